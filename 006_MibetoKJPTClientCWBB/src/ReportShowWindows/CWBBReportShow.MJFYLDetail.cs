/*
 * Fetches a filed financial statement set from the tax back end as XML and turns it into row lists
 * for four report templates, either for a modal viewer or as grid controls. The instance method
 * requests the XML, checks the return code, indexes the report templates by name, copies filer
 * fields and grid values into template-based row lists, and hands the dictionary to
 * MJFYL_CWBBShowWindow. The static method takes an already loaded document and template map, runs
 * the same grid-to-row mapping, and adds ReportDataGrid controls to the caller's dictionary
 * instead. Both place each XML grid row into a template row by a running index that jumps over
 * fixed row numbers, so XML rows and template rows must stay in step.
 */
using Mibeto.KJPT.Client.Commons;
using Mibeto.KJPT.ClientBLL;
using Mibeto.KJPT.ClientEntity;
using Mibeto.KJPT.ClientEntity.GeneralEntity.MyClasses;
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Xml;
using System.Windows.Controls.Primitives;

namespace Mibeto.KJPT.Client.CWBB.ReportShowWindows
{
    public partial class CWBBReportShow
    {
        /// <summary>
        /// Shows the detail of a filed statement, with curEntity driving the request. On a success
        /// code a modal window opens and the call blocks until the user closes it. On any other
        /// code the server message is shown and the method returns. Exceptions from the request,
        /// parsing or template lookups reach the caller after the waiting window is closed.
        /// </summary>
        public void MJFYL_CWBB_Has_been_declared_detail(string strSBUUID, string strPZZLDM, string qysh, string ZSXMMC, UC_JRQYCWGYXXFKEntity curEntity)
        {
            //显示等待
            LoadlingWindow loading = new LoadlingWindow();
            // Created before the try so the nsrxxForm branch can fill it; its fields are only ever
            // set from nsrxxForm children.
            CWBB_GY_SBXX SBXX = new CWBB_GY_SBXX();
            try
            {
                // Shown before the blocking request; the failure path, the success path before the
                // report window opens, and the catch block each close it.
                loading.Show();

                //查询明细
                string returnString = ReportDetailXML(curEntity, "HXZG.CWBB.MJFYLZZCWBBMX");

                // The response text is parsed whole; a reply that is not well-formed XML makes
                // LoadXml throw XmlException, which goes to the catch block.
                XmlDocument templatexd = new XmlDocument();
                // With a null resolver the parser does not fetch external DTDs or entities that
                // the response refers to, so loading stays within the string.
                templatexd.XmlResolver = null;
                templatexd.LoadXml(returnString);

                //判断操作成功标志
                string returnMessage = Convert.ToString(templatexd.SelectSingleNode("taxML/business/returnMessage").InnerText);
                // Both lookups assume the taxML/business envelope; if either node is missing,
                // SelectSingleNode returns null and reading InnerText throws
                // NullReferenceException, which the catch block handles. The message is read on
                // every path but shown only on failure.
                string returnCode = Convert.ToString(templatexd.SelectSingleNode("taxML/business/returnCode").InnerText);
                // Collects everything the viewer needs, keyed by report template name plus SBXX
                // for the filer record; the ContainsKey checks below use these keys to avoid
                // adding a section twice.
                Dictionary<string, object> ReturnDictionary = new Dictionary<string, object>();
                // Only the exact text 100 counts as success; any other code, including padded or
                // empty text, takes the failure branch.
                if (returnCode.Equals("100"))
                {
                    //成功
                    //获取报表名称    
                    UC_SB_CWBBBBMBBLL curBBLL = new UC_SB_CWBBBBMBBLL();
                    // Loads every stored template in the EA_MJFYL category; a null result leaves
                    // dTemplate empty, and the lookups by name further down then throw
                    // KeyNotFoundException.
                    List<UC_SB_BBMBEntity> ListBBEntity = curBBLL.ScreenUC_SB_BBMB(new UC_SB_BBMBEntity() { MBLB = "EA_MJFYL" });
                    Dictionary<string, UC_SB_BBMBEntity> dTemplate = new Dictionary<string, UC_SB_BBMBEntity>();
                    if (ListBBEntity != null)
                    {
                        // Indexes templates by name; when two templates share a name the first one
                        // returned is kept and later ones are ignored.
                        foreach (UC_SB_BBMBEntity curTempalteEntity in ListBBEntity)
                        {
                            //判断报表是否存在  
                            if (!dTemplate.ContainsKey(curTempalteEntity.MBMC))
                            {
                                // Because of the ContainsKey test this Add never meets a duplicate
                                // key.
                                dTemplate.Add(curTempalteEntity.MBMC, curTempalteEntity);
                            }
                        }
                    }
                    //获取模版         
                    //灏嗚繑鍥炵殑xml鏍煎紡杞负鏁版嵁
                    XmlNode returnDataXmlRoot = templatexd.SelectSingleNode("taxML/business/returnData/" + "cwbbMjfylzz");//鑾峰彇瑙ｆ瀽item鍚庣殑xml鏍硅妭鐐            
                    // When the response has no cwbbMjfylzz node no template lists are built, and
                    // the viewer receives a dictionary holding only SBXX.
                    if (returnDataXmlRoot != null)
                    {
                        #region 鍙橀噺
                        // Each list is built from the stored template content and already holds
                        // one entry per template row; the XML below only overwrites cells of
                        // existing rows and never adds rows. All four template names must be
                        // present in dTemplate or the indexer throws before any data is read.
                        List<ClientEntity.MJFYL_ZCFZBEntity> ListZCFZB = ReportHelper.GetTemplate<ClientEntity.MJFYL_ZCFZBEntity>("MJFYL_ZCFZB", dTemplate["MJFYL_ZCFZB"].MBNR);
                        List<ClientEntity.MJFYL_XJLLB_NBEntity> ListXJLLB = ReportHelper.GetTemplate<ClientEntity.MJFYL_XJLLB_NBEntity>("MJFYL_XJLLB_NB", dTemplate["MJFYL_XJLLB_NB"].MBNR);
                        List<ClientEntity.MJFYL_YWHDBEntity> ListYWHD = ReportHelper.GetTemplate<ClientEntity.MJFYL_YWHDBEntity>("MJFYL_YWHDB", dTemplate["MJFYL_YWHDB"].MBNR);
                        List<ClientEntity.MJFYL_SYMJZCBEntity> ListSYMJZC = ReportHelper.GetTemplate<ClientEntity.MJFYL_SYMJZCBEntity>("MJFYL_SYMJZCB", dTemplate["MJFYL_SYMJZCB"].MBNR);
                        #endregion
                        // Sections are matched by element name, so their order in the response
                        // does not matter; elements with other names fall through the switch
                        // untouched.
                        foreach (XmlNode root in returnDataXmlRoot.ChildNodes)
                        {
                            if (root.NodeType == XmlNodeType.Element)
                            {
                                #region 澶勭悊鏁版嵁
                                // The balance sheet, activity and cash flow sections share one
                                // pattern: a grid child whose row elements map in order onto
                                // template rows through a counter with fixed gaps.
                                switch (root.Name)
                                {
                                    case "nsrxxForm":
                                        // Non-element children such as comments carry names like
                                        // #comment, match no case below, and so write nothing to
                                        // SBXX.
                                        foreach (XmlNode item in root)
                                        {
                                            if (root.NodeType == XmlNodeType.Element)
                                            {
                                                //璧嬪€肩撼绋庝汉淇℃伅
                                                switch (item.Name)
                                                {
                                                    // Filer identity and the tax period bounds are
                                                    // copied as raw text, with no format or date check.
                                                    case "nsrsbh":
                                                        SBXX.NSRSBH = item.InnerText;
                                                        break;
                                                    case "nsrmc":
                                                        SBXX.NSRMC = item.InnerText;
                                                        break;
                                                    case "bsrq":
                                                        SBXX.BSRQ = item.InnerText;
                                                        break;
                                                    case "skssqq":
                                                        SBXX.SKSSQQ = item.InnerText;
                                                        break;
                                                    case "skssqz":
                                                        SBXX.SKSSQZ = item.InnerText;
                                                        break;
                                                }
                                            }
                                        }
                                        break;
                                    // Balance sheet section: rows of zcfzbmjfylGrid are mapped
                                    // onto ListZCFZB. If the section has no such grid, the guard
                                    // after the loop still adds the template list unchanged.
                                    case "zcfzb":
                                        //浼樺厛璧嬪€肩埗鑺傜偣
                                        foreach (XmlNode item in root)
                                        {
                                            if (root.NodeType == XmlNodeType.Element)
                                            {
                                                switch (item.Name)
                                                {
                                                    case "zcfzbmjfylGrid":
                                                        // A grid with no children skips the mapping but
                                                        // still adds the list, so the viewer gets the
                                                        // template rows as loaded.
                                                        if (item != null && item.ChildNodes.Count > 0)
                                                        {
                                                            // The counter starts at 1, so template row 0 is
                                                            // never written and keeps whatever the template gave
                                                            // it.
                                                            int curCount = 1;
                                                            // Every child node of the grid counts as one row and
                                                            // advances the counter, whatever its type.
                                                            foreach (XmlNode grid in item.ChildNodes)
                                                            {
                                                                //璺宠繃鏃犳暟鎹€
                                                                if (curCount == 11 || curCount == 30)
                                                                {
                                                                    // Template rows 11 and 30 receive no XML row, and
                                                                    // the next check jumps rows 24 and 25 together.
                                                                    // Worked mapping: XML rows 1–10 go to template rows
                                                                    // 1–10, rows 11–22 to 12–23, rows 23–26 to 26–29,
                                                                    // and row 27 onward to 31 onward.
                                                                    curCount = curCount + 1;
                                                                }
                                                                // Checked after the 11/30 test; neither of those
                                                                // jumps lands on 24, so at most one jump applies to
                                                                // any one XML row.
                                                                if (curCount == 24)
                                                                {
                                                                    curCount = curCount + 2;
                                                                }
                                                                // This tests the section node, already known to be
                                                                // an element, so it passes for every grid row.
                                                                if (root.NodeType == XmlNodeType.Element)
                                                                {
                                                                    foreach (XmlNode xml in grid.ChildNodes)
                                                                    {
                                                                        if (root.NodeType == XmlNodeType.Element)
                                                                        {
                                                                            #region 鍒ゆ柇鍏蜂綋瀛楁
                                                                            // Each known child name writes its text, unparsed,
                                                                            // into one fixed column of the current template row;
                                                                            // other child names are ignored. The list is indexed
                                                                            // only inside these cases, so an XML row past the
                                                                            // end of the template throws
                                                                            // ArgumentOutOfRangeException only when it holds a
                                                                            // known child.
                                                                            switch (xml.Name)
                                                                            {
                                                                                case "qmyeZc":
                                                                                    ListZCFZB[curCount].L3 = xml.InnerText;
                                                                                    break;
                                                                                case "ncyeZc":
                                                                                    ListZCFZB[curCount].L4 = xml.InnerText;
                                                                                    break;
                                                                                case "qmyeQy":
                                                                                    ListZCFZB[curCount].L7 = xml.InnerText;
                                                                                    break;
                                                                                case "ncyeQy":
                                                                                    ListZCFZB[curCount].L8 = xml.InnerText;
                                                                                    break;

                                                                            }
                                                                            #endregion
                                                                        }
                                                                    }
                                                                    // Advanced once per grid row after its cells are
                                                                    // copied, so the gap checks at the top of the loop
                                                                    // see the next target row.
                                                                    curCount = curCount + 1;
                                                                }
                                                            }
                                                        }
                                                        // Added inside the grid case, so a section with two
                                                        // zcfzbmjfylGrid children makes this Add throw
                                                        // ArgumentException on the second one.
                                                        ReturnDictionary.Add("MJFYL_ZCFZB", ListZCFZB);//鍔犺浇鍒版槑缁嗚〃鍒楄〃  
                                                        break;
                                                }
                                            }
                                        }
                                        // Covers a zcfzb section without a grid child: the
                                        // unfilled template list is still handed over, so the key
                                        // exists whenever the section appears.
                                        if (!ReturnDictionary.ContainsKey("MJFYL_ZCFZB"))
                                        {
                                            ReturnDictionary.Add("MJFYL_ZCFZB", ListZCFZB);//鍔犺浇鍒版槑缁嗚〃鍒楄〃  
                                        }
                                        break;
                                    // Activity statement section: same pattern as the balance
                                    // sheet, with one gap in the template rows.
                                    case "ywhdb":
                                        //浼樺厛璧嬪€肩埗鑺傜偣
                                        foreach (XmlNode item in root)
                                        {
                                            if (root.NodeType == XmlNodeType.Element)
                                            {
                                                switch (item.Name)
                                                {
                                                    case "ywhdbmjfylGrid":
                                                        if (item != null && item.ChildNodes.Count > 0)
                                                        {
                                                            int curCount = 1;
                                                            foreach (XmlNode grid in item.ChildNodes)
                                                            {
                                                                //璺宠繃鏃犳暟鎹€
                                                                if (curCount == 9)
                                                                {
                                                                    // Template row 9 receives no XML row: XML rows 1–8
                                                                    // fill rows 1–8, and XML row k from 9 onward fills
                                                                    // row k+1, so XML row 9 lands on row 10.
                                                                    curCount = curCount + 1;
                                                                }
                                                                if (root.NodeType == XmlNodeType.Element)
                                                                {
                                                                    foreach (XmlNode xml in grid.ChildNodes)
                                                                    {
                                                                        if (root.NodeType == XmlNodeType.Element)
                                                                        {
                                                                            #region 鍒ゆ柇鍏蜂綋瀛楁
                                                                            // Unlike the balance sheet, xmmc also overwrites the
                                                                            // text in L2 of the template row, replacing whatever
                                                                            // the template held there.
                                                                            switch (xml.Name)
                                                                            {
                                                                                case "xmmc":
                                                                                    ListYWHD[curCount].L2 = xml.InnerText;
                                                                                    break;
                                                                                case "fxdxbys":
                                                                                    ListYWHD[curCount].L4 = xml.InnerText;
                                                                                    break;
                                                                                case "xdxbys":
                                                                                    ListYWHD[curCount].L5 = xml.InnerText;
                                                                                    break;
                                                                                case "hjbys":
                                                                                    ListYWHD[curCount].L6 = xml.InnerText;
                                                                                    break;
                                                                                case "fxdxbnljs":
                                                                                    ListYWHD[curCount].L7 = xml.InnerText;
                                                                                    break;
                                                                                case "xdxbnljs":
                                                                                    ListYWHD[curCount].L8 = xml.InnerText;
                                                                                    break;
                                                                                case "hjbnljs":
                                                                                    ListYWHD[curCount].L9 = xml.InnerText;
                                                                                    break;
                                                                            }
                                                                            #endregion
                                                                        }
                                                                    }
                                                                    // Advanced after the cells are copied, so the row-9
                                                                    // check runs against the next target row.
                                                                    curCount = curCount + 1;
                                                                }
                                                            }
                                                        }
                                                        // Same single-add rule as the balance sheet: two
                                                        // ywhdbmjfylGrid children in one section make this
                                                        // Add throw.
                                                        ReturnDictionary.Add("MJFYL_YWHDB", ListYWHD);//鍔犺浇鍒版槑缁嗚〃鍒楄〃  
                                                        break;
                                                }
                                            }
                                        }
                                        // Hands over the unfilled template list when the ywhdb
                                        // section had no grid child.
                                        if (!ReturnDictionary.ContainsKey("MJFYL_YWHDB"))
                                        {
                                            ReturnDictionary.Add("MJFYL_YWHDB", ListYWHD);//鍔犺浇鍒版槑缁嗚〃鍒楄〃  
                                        }
                                        break;
                                    // Cash flow section: only the je child is copied, into L3,
                                    // with gaps at template rows 14 and 25.
                                    case "xjllb":
                                        //浼樺厛璧嬪€肩埗鑺傜偣
                                        foreach (XmlNode item in root)
                                        {
                                            if (root.NodeType == XmlNodeType.Element)
                                            {
                                                switch (item.Name)
                                                {
                                                    case "xjllbmjfylGrid":
                                                        if (item != null && item.ChildNodes.Count > 0)
                                                        {
                                                            int curCount = 1;
                                                            foreach (XmlNode grid in item.ChildNodes)
                                                            {
                                                                //璺宠繃鏃犳暟鎹€
                                                                if (curCount == 14 || curCount == 25)
                                                                {
                                                                    // XML rows 1–13 fill rows 1–13, rows 14–23 fill
                                                                    // 15–24, and XML row k from 24 onward fills row k+2;
                                                                    // for example XML row 24 finds the counter at 25 and
                                                                    // lands on 26.
                                                                    curCount = curCount + 1;
                                                                }
                                                                if (root.NodeType == XmlNodeType.Element)
                                                                {
                                                                    foreach (XmlNode xml in grid.ChildNodes)
                                                                    {
                                                                        if (root.NodeType == XmlNodeType.Element)
                                                                        {
                                                                            #region 鍒ゆ柇鍏蜂綋瀛楁
                                                                            switch (xml.Name)
                                                                            {
                                                                                case "je":
                                                                                    // Text is stored unparsed; an XML row past the end
                                                                                    // of the template throws here.
                                                                                    ListXJLLB[curCount].L3 = xml.InnerText;
                                                                                    break;
                                                                            }
                                                                            #endregion
                                                                        }
                                                                    }
                                                                    // Advanced once per grid row so the 14/25 checks see
                                                                    // the next target row.
                                                                    curCount = curCount + 1;
                                                                }
                                                            }
                                                        }
                                                        // A second xjllbmjfylGrid in the same section makes
                                                        // this Add throw ArgumentException.
                                                        ReturnDictionary.Add("MJFYL_XJLLB_NB", ListXJLLB);//鍔犺浇鍒版槑缁嗚〃鍒楄〃  
                                                        break;
                                                }
                                            }
                                        }
                                        // Hands over the unfilled template list when the xjllb
                                        // section had no grid child.
                                        if (!ReturnDictionary.ContainsKey("MJFYL_XJLLB_NB"))
                                        {
                                            ReturnDictionary.Add("MJFYL_XJLLB_NB", ListXJLLB);//鍔犺浇鍒版槑缁嗚〃鍒楄〃  
                                        }
                                        break;
                                }
                                #endregion
                            }
                        }
                    }
                    // SBXX is added on every success path, even when cwbbMjfylzz is absent. In
                    // that case its filer fields are empty.
                    ReturnDictionary.Add("SBXX", SBXX);//鍔犺浇鍒版槑缁嗚〃鍒楄〃                      
                    // Closed before ShowDialog because the report window is modal and this method
                    // does not return until the user closes it.
                    loading.Close();
                    //显示报表
                    MJFYL_CWBBShowWindow win = new MJFYL_CWBBShowWindow(ReturnDictionary);
                    // The viewer receives the dictionary itself, including the row lists filled
                    // above.
                    win.ShowDialog();
                }
                else
                {
                    // The waiting window is closed first so it does not stay open while the
                    // message box waits for the user.
                    loading.Close();
                    //返回失败状态
                    Common.ShowMesssgeBoxMibeto(returnMessage);
                    return;
                }

            }
            catch (Exception ex)
            {
                // Closes the waiting window on any failure, such as a missing template name, an
                // out-of-range row or a parse error, before passing the exception on.
                loading.Close();
                throw ex;
            }

        }


        /// <summary>
        /// MJFYL_CWBB_Has_been_detail
        /// </summary>
        public static Dictionary<string, object> MJFYL_CWBB_Has_been_detail(XmlDocument xd, Dictionary<string, ClientEntity.UC_SB_BBMBEntity> dTemplate, Dictionary<string, object> ReturnDictionary, bool IsEnable)
        {
            // Works on an already loaded document: it reads only the cwbbMjfylzz part of xd, fills
            // the same template row lists, and adds one ReportDataGrid per report to
            // ReturnDictionary, which is modified in place and also returned. IsEnable is only
            // passed on to GenerateForm. No return code is checked and no filer data is read here.
            try
            {
                #region 鍙橀噺
                XmlNode returnDataXmlRoot = xd.SelectSingleNode("taxML/business/returnData/" + "cwbbMjfylzz");//鑾峰彇瑙ｆ瀽item鍚庣殑xml鏍硅妭鐐            
                // Without cwbbMjfylzz the dictionary comes back unchanged; not even the SYMJZCB
                // grid is added.
                if (returnDataXmlRoot != null)
                {
                    #region 鍙橀噺
                    // The caller's dTemplate must hold all four template names; a missing one
                    // throws KeyNotFoundException, which the catch block rethrows.
                    List<ClientEntity.MJFYL_ZCFZBEntity> ListZCFZB = ReportHelper.GetTemplate<ClientEntity.MJFYL_ZCFZBEntity>("MJFYL_ZCFZB", dTemplate["MJFYL_ZCFZB"].MBNR);
                    List<ClientEntity.MJFYL_XJLLB_NBEntity> ListXJLLB = ReportHelper.GetTemplate<ClientEntity.MJFYL_XJLLB_NBEntity>("MJFYL_XJLLB_NB", dTemplate["MJFYL_XJLLB_NB"].MBNR);
                    List<ClientEntity.MJFYL_YWHDBEntity> ListYWHD = ReportHelper.GetTemplate<ClientEntity.MJFYL_YWHDBEntity>("MJFYL_YWHDB", dTemplate["MJFYL_YWHDB"].MBNR);
                    // This list is never filled from the XML; it only becomes a grid after the
                    // loop.
                    List<ClientEntity.MJFYL_SYMJZCBEntity> ListSYMJZC = ReportHelper.GetTemplate<ClientEntity.MJFYL_SYMJZCBEntity>("MJFYL_SYMJZCB", dTemplate["MJFYL_SYMJZCB"].MBNR);
                    #endregion
                    // Only zcfzb, ywhdb and xjllb are handled; any other section, including
                    // nsrxxForm, is ignored here.
                    foreach (XmlNode root in returnDataXmlRoot.ChildNodes)
                    {
                        if (root.NodeType == XmlNodeType.Element)
                        {
                            #region 澶勭悊鏁版嵁
                            switch (root.Name)
                            {
                                case "zcfzb":
                                    //浼樺厛璧嬪€肩埗鑺傜偣
                                    foreach (XmlNode item in root)
                                    {
                                        if (root.NodeType == XmlNodeType.Element)
                                        {
                                            switch (item.Name)
                                            {
                                                case "zcfzbmjfylGrid":
                                                    if (item != null && item.ChildNodes.Count > 0)
                                                    {
                                                        // Same row mapping as the instance method: XML rows
                                                        // 1–10 go to template rows 1–10, 11–22 to 12–23,
                                                        // 23–26 to 26–29, and 27 onward to 31 onward. Both
                                                        // copies must change together or the viewer and the
                                                        // grids will place values in different rows.
                                                        int curCount = 1;
                                                        foreach (XmlNode grid in item.ChildNodes)
                                                        {
                                                            //璺宠繃鏃犳暟鎹€
                                                            if (curCount == 11 || curCount == 30)
                                                            {
                                                                curCount = curCount + 1;
                                                            }
                                                            if (curCount == 24)
                                                            {
                                                                curCount = curCount + 2;
                                                            }
                                                            if (root.NodeType == XmlNodeType.Element)
                                                            {
                                                                foreach (XmlNode xml in grid.ChildNodes)
                                                                {
                                                                    if (root.NodeType == XmlNodeType.Element)
                                                                    {
                                                                        #region 鍒ゆ柇鍏蜂綋瀛楁
                                                                        switch (xml.Name)
                                                                        {
                                                                            case "qmyeZc":
                                                                                // The list is indexed only inside these cases, so an
                                                                                // over-long grid fails here with
                                                                                // ArgumentOutOfRangeException.
                                                                                ListZCFZB[curCount].L3 = xml.InnerText;
                                                                                break;
                                                                            case "ncyeZc":
                                                                                ListZCFZB[curCount].L4 = xml.InnerText;
                                                                                break;
                                                                            case "qmyeQy":
                                                                                ListZCFZB[curCount].L7 = xml.InnerText;
                                                                                break;
                                                                            case "ncyeQy":
                                                                                ListZCFZB[curCount].L8 = xml.InnerText;
                                                                                break;

                                                                        }
                                                                        #endregion
                                                                    }
                                                                }
                                                                curCount = curCount + 1;
                                                            }
                                                        }
                                                    }
                                                    break;
                                            }
                                        }
                                    }
                                    //鐢熸垚鎶ヨ〃
                                    ReportDataGrid<MJFYL_ZCFZBEntity> dg1 = ReportHelper.GenerateForm<ClientEntity.MJFYL_ZCFZBEntity>("MJFYL_ZCFZB", "MJFYL_ZCFZB", dTemplate["MJFYL_ZCFZB"].MBNR, ListZCFZB, IsEnable);
                                    // The grid is built and added once per zcfzb element, whether
                                    // or not a grid child was found; a second zcfzb element, or a
                                    // caller dictionary that already holds this key, makes Add
                                    // throw ArgumentException.
                                    ReturnDictionary.Add("MJFYL_ZCFZB", dg1);//鍔犺浇鍒版槑缁嗚〃鍒楄〃                      
                                    break;
                                case "ywhdb":
                                    //浼樺厛璧嬪€肩埗鑺傜偣
                                    foreach (XmlNode item in root)
                                    {
                                        if (root.NodeType == XmlNodeType.Element)
                                        {
                                            switch (item.Name)
                                            {
                                                case "ywhdbmjfylGrid":
                                                    if (item != null && item.ChildNodes.Count > 0)
                                                    {
                                                        int curCount = 1;
                                                        foreach (XmlNode grid in item.ChildNodes)
                                                        {
                                                            //璺宠繃鏃犳暟鎹€
                                                            if (curCount == 9)
                                                            {
                                                                // Row 9 is skipped as in the instance method, so XML
                                                                // row 9 lands on template row 10.
                                                                curCount = curCount + 1;
                                                            }
                                                            if (root.NodeType == XmlNodeType.Element)
                                                            {
                                                                foreach (XmlNode xml in grid.ChildNodes)
                                                                {
                                                                    if (root.NodeType == XmlNodeType.Element)
                                                                    {
                                                                        #region 鍒ゆ柇鍏蜂綋瀛楁
                                                                        switch (xml.Name)
                                                                        {
                                                                            case "xmmc":
                                                                                // As in the instance method, xmmc overwrites the L2
                                                                                // text of the template row.
                                                                                ListYWHD[curCount].L2 = xml.InnerText;
                                                                                break;
                                                                            case "fxdxbys":
                                                                                ListYWHD[curCount].L4 = xml.InnerText;
                                                                                break;
                                                                            case "xdxbys":
                                                                                ListYWHD[curCount].L5 = xml.InnerText;
                                                                                break;
                                                                            case "hjbys":
                                                                                ListYWHD[curCount].L6 = xml.InnerText;
                                                                                break;
                                                                            case "fxdxbnljs":
                                                                                ListYWHD[curCount].L7 = xml.InnerText;
                                                                                break;
                                                                            case "xdxbnljs":
                                                                                ListYWHD[curCount].L8 = xml.InnerText;
                                                                                break;
                                                                            case "hjbnljs":
                                                                                ListYWHD[curCount].L9 = xml.InnerText;
                                                                                break;
                                                                        }
                                                                        #endregion
                                                                    }
                                                                }
                                                                curCount = curCount + 1;
                                                            }
                                                        }
                                                    }
                                                    break;
                                            }
                                        }
                                    }
                                    // GenerateForm receives the filled list together with the
                                    // caller's IsEnable flag.
                                    ReportDataGrid<MJFYL_YWHDBEntity> dg2 = ReportHelper.GenerateForm<ClientEntity.MJFYL_YWHDBEntity>("MJFYL_YWHDB", "MJFYL_YWHDB", dTemplate["MJFYL_YWHDB"].MBNR, ListYWHD, IsEnable);
                                    // Added once per ywhdb element; a duplicate element or an
                                    // existing key makes Add throw.
                                    ReturnDictionary.Add("MJFYL_YWHDB", dg2);//鍔犺浇鍒版槑缁嗚〃鍒楄〃  
                                    break;
                                case "xjllb":
                                    //浼樺厛璧嬪€肩埗鑺傜偣
                                    foreach (XmlNode item in root)
                                    {
                                        if (root.NodeType == XmlNodeType.Element)
                                        {
                                            switch (item.Name)
                                            {
                                                case "xjllbmjfylGrid":
                                                    if (item != null && item.ChildNodes.Count > 0)
                                                    {
                                                        int curCount = 1;
                                                        foreach (XmlNode grid in item.ChildNodes)
                                                        {
                                                            //璺宠繃鏃犳暟鎹€
                                                            if (curCount == 14 || curCount == 25)
                                                            {
                                                                // Rows 14 and 25 are skipped as in the instance
                                                                // method: XML row 14 lands on 15, and XML row 24 on
                                                                // 26.
                                                                curCount = curCount + 1;
                                                            }
                                                            if (root.NodeType == XmlNodeType.Element)
                                                            {
                                                                foreach (XmlNode xml in grid.ChildNodes)
                                                                {
                                                                    if (root.NodeType == XmlNodeType.Element)
                                                                    {
                                                                        #region 鍒ゆ柇鍏蜂綋瀛楁
                                                                        switch (xml.Name)
                                                                        {
                                                                            case "je":
                                                                                // Only je is copied; other child names leave the row
                                                                                // unchanged.
                                                                                ListXJLLB[curCount].L3 = xml.InnerText;
                                                                                break;
                                                                        }
                                                                        #endregion
                                                                    }
                                                                }
                                                                curCount = curCount + 1;
                                                            }
                                                        }
                                                    }
                                                    break;
                                            }
                                        }
                                    }
                                    ReportDataGrid<MJFYL_XJLLB_NBEntity> dg3 = ReportHelper.GenerateForm<ClientEntity.MJFYL_XJLLB_NBEntity>("MJFYL_XJLLB_NB", "MJFYL_XJLLB_NB", dTemplate["MJFYL_XJLLB_NB"].MBNR, ListXJLLB, IsEnable);
                                    // Added once per xjllb element; a duplicate element or an
                                    // existing key makes Add throw.
                                    ReturnDictionary.Add("MJFYL_XJLLB_NB", dg3);//鍔犺浇鍒版槑缁嗚〃鍒楄〃 
                                    break;
                            }
                            #endregion                            
                        }
                    }
                    // Added after the loop whenever cwbbMjfylzz exists, so this grid shows the
                    // template rows as loaded, with no values from the XML.
                    ReportDataGrid<MJFYL_SYMJZCBEntity> dg4 = ReportHelper.GenerateForm<ClientEntity.MJFYL_SYMJZCBEntity>("MJFYL_SYMJZCB", "MJFYL_SYMJZCB", dTemplate["MJFYL_SYMJZCB"].MBNR, ListSYMJZC, IsEnable);
                    // Throws ArgumentException if the caller's dictionary already holds this key.
                    ReturnDictionary.Add("MJFYL_SYMJZCB", dg4);//鍔犺浇鍒版槑缁嗚〃鍒楄〃  
                }
                #endregion
                // Returns the same dictionary instance the caller passed in.
                return ReturnDictionary;
            }
            catch (Exception ex)
            {
                // Entries added before a failure stay in the caller's dictionary, since it is
                // modified in place.
                throw ex;
            }

        }

    }
}
