/*
 * Fetches an insurance company's filed financial statements from a remote service as XML and turns
 * them into template-based row lists for a display window. The detail method gets the XML through
 * ReportDetailXML and checks the return code. It then loads the template set for financial
 * enterprises and fills the balance sheet, income statement, cash flow statement and owner's
 * equity change statement, in that order, into one dictionary keyed by template name. Most rows
 * are placed by the row number each XML record carries, moved to template positions by fixed
 * offsets; the equity change statement is filled in record order instead. The dictionary, with
 * per-statement flags, goes to a modal display window, and a loading window covers the time from
 * the request until that window opens or an error occurs.
 */
using Mibeto.KJPT.Client.Commons;
using Mibeto.KJPT.Client.Server;
using Mibeto.KJPT.ClientBLL;
using Mibeto.KJPT.ClientEntity;
using Mibeto.KJPT.ClientEntity.GeneralEntity.MyClasses;
using System;
using System.Collections.Generic;
using System.Xml;
using System.Windows;

namespace Mibeto.KJPT.Client.CWBB.ReportShowWindows
{
    /// <summary>
    /// 保险公司财务报表展示
    /// </summary>
    public class BXGS_CWBBReportShow
    {
        /// <summary>
        /// -- 此属性值不显示
        /// </summary>
        /// <param name="ReportValue"></param>
        /// <returns></returns>
        public static bool isSetValue(string ReportValue)
        {
            // Only two exact strings return false: the double dash with a space between and a lone
            // asterisk. The comparison is ordinal and case-sensitive, so a value with extra spaces
            // around a mark counts as settable. ReportValue must not be null, because Equals is
            // called on it.
            if (ReportValue.Equals("— —") || ReportValue.Equals("*"))
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// 1.32财务报表反馈明细
        /// </summary>
        /// <param name="strSBUUID"></param>
        /// <param name="strPZZLDM"></param>
        /// <param name="qysh"></param>
        /// <param name="ZSXMMC"></param>
        public void  BXGS_CWBB_Has_been_declared_detail(string strSBUUID, string strPZZLDM, string qysh, string ZSXMMC, UC_JRQYCWGYXXFKEntity curEntity)
        {
             // This service id selects the branch in ReportDetailXML that builds a request. For
             // any other id that method returns null.
             string SID = "HXZG.CWBB.BXGSCWBBMX";
            // Created before the try so that the catch block can close it on any failure.
            LoadlingWindow win = new LoadlingWindow();
            try
            {
                // Shown before the request so that it covers both the remote call and the parsing
                // below.
                win.Show();
                // Built empty here and passed to the display window as it stands.
                Dictionary<string, ZSPMXX> ZSPMXXDict = new Dictionary<string, ZSPMXX>();
                // Collects each statement's row list under its upper-case template name, plus the
                // flag object under xfs_flag. The display window receives this dictionary as a
                // whole.
                Dictionary<string, object> dic = new Dictionary<string, object>();
                // A failing request throws out of the try. The catch then closes the loading
                // window and rethrows.
                string returnJBXXXML = ReportDetailXML(curEntity,SID);
                XmlDocument Doc_jbxx = new XmlDocument();
                Doc_jbxx.LoadXml(returnJBXXXML);
                // Both returnMessage and returnCode must be present in the reply. SelectSingleNode
                // yields null for a missing path, so reading InnerText would throw into the catch.
                string returnMessage = System.Convert.ToString(Doc_jbxx.SelectSingleNode("taxML/business/returnMessage").InnerText); //返回结果描述
                string returnCode = System.Convert.ToString(Doc_jbxx.SelectSingleNode("taxML/business/returnCode").InnerText); //服务器返回编码                

                // Only the code 100 leads to building the statements. Any other code shows the
                // server's message and ends the method.
                if (returnCode.Equals("100"))
                {
                    List<UC_SB_BBMBEntity> MBPZLists;
                    Dictionary<string, UC_SB_BBMBEntity> MBPZListsDic = new Dictionary<string, UC_SB_BBMBEntity>();
                    // Loads every template whose MBLB is FinancialEnterprises. The four BXGS
                    // templates and the three DDQY fallback templates used below must all be among
                    // them.
                    MBPZLists = new UC_SB_CWBBBBMBBLL().ScreenUC_SB_BBMB(new UC_SB_BBMBEntity { MBLB = "FinancialEnterprises" });


                    // A null result leaves the lookup empty, so the first template access below
                    // throws KeyNotFoundException.
                    if (MBPZLists != null)
                    {
                        foreach (UC_SB_BBMBEntity item in MBPZLists)
                        {
                            // When two templates share a name, the first one is kept. Later
                            // duplicates are skipped so that Add does not throw.
                            if (!MBPZListsDic.ContainsKey(item.MBMC))
                            {
                                MBPZListsDic.Add(item.MBMC, item);
                            }
                        }
                    }

                    //***********************************begin 总账科目信息，财务报表信息，报表类型 ***********************************
                    BXGS_CWBB_FLAG cwbb_flag = new BXGS_CWBB_FLAG();
                    //1.保险公司资产负债表模板                    
                    {
                        // Unlike the other statements, this grid has no null check. It must be
                        // present in the reply, or reading ChildNodes throws.
                        XmlNode zcfzb_node = Doc_jbxx.SelectSingleNode("taxML/business/returnData/bxgsCwbbMx/qykjzzbxgszcfzbVO/bdxxGrid");
                        // The template rows are parsed from the stored MBNR content. The indexer
                        // throws KeyNotFoundException if no template named BXGS_CWBB_ZCFZB was
                        // loaded. The largest index written below is 42, so the template must
                        // yield at least 43 rows.
                        List<BXGS_CWBB_ZCFZBEntity> CWBB_ZCFZB_DTO = ReportHelper.GetTemplate<BXGS_CWBB_ZCFZBEntity>("BXGS_CWBB_ZCFZB", MBPZListsDic["BXGS_CWBB_ZCFZB"].MBNR);
                        // Declared outside the record loop, so it keeps the last row number
                        // parsed. A record's ewbhxh element must come before its value elements,
                        // or those values land on the previous record's row. A record without
                        // ewbhxh reuses the previous number.
                        int ewbhxh = 0;
                        Dictionary<string, CWBBZCFZB> zcfzbzkmxxDict = new Dictionary<string, CWBBZCFZB>();
                        // An empty grid skips the filling but still adds the bare template to dic
                        // below.
                        if (zcfzb_node.ChildNodes.Count > 0)
                        {
                            cwbb_flag.CWBB_ZCFZB = "1";
                            foreach (XmlNode childNode in zcfzb_node.ChildNodes)
                            {
                                // Whitespace and comment nodes between records are skipped.
                                if (childNode.NodeType != XmlNodeType.Element)
                                    continue;
                                // Only zcfzbdxxGridlb elements count as records. Any other element
                                // child of the grid is ignored.
                                if (childNode.Name.Equals("zcfzbdxxGridlb"))
                                {
                                    CWBBZCFZB tempZcfzbZKMXXDto = new CWBBZCFZB();
                                    foreach (XmlNode grandChildNode in childNode.ChildNodes)
                                    {
                                        // Within a record only element children are read, and any
                                        // element name not listed in the switch is ignored.
                                        if (grandChildNode.NodeType == XmlNodeType.Element)
                                        {
                                            switch (grandChildNode.Name)
                                            {
                                                case "ewbhxh"://-------------------逻辑栏号------------------------
                                                    // int.Parse throws FormatException on a non-numeric
                                                    // row number, and the catch then aborts the whole
                                                    // display.
                                                    ewbhxh = int.Parse(grandChildNode.InnerText);
                                                    break;
                                                case "qmyeZc"://-------------------期末余额------------------------
                                                    // For the end-of-period asset column L2, rows 1 to
                                                    // 14 keep their position. Rows 15 to 19 shift by 2,
                                                    // 20 and 21 by 3, 22 by 5, 23 to 25 by 8, and 32 by
                                                    // 10. For example, row 17 lands at index 19, row 24
                                                    // at 32 and row 32 at 42. Numbers with no branch
                                                    // here, such as 0, 26 to 31, 33 and 39, write
                                                    // nothing in this column.
                                                    if (ewbhxh > 0 && ewbhxh < 13)
                                                    {
                                                        CWBB_ZCFZB_DTO[ewbhxh].L2 = grandChildNode.InnerText;
                                                    }
                                                    // Rows 13 and 14 get the same identity placement as
                                                    // rows 1 to 12, through a separate branch.
                                                    if (ewbhxh == 13 || ewbhxh == 14)
                                                    {
                                                        CWBB_ZCFZB_DTO[ewbhxh].L2 = grandChildNode.InnerText;
                                                    }
                                                    if (ewbhxh == 15 || ewbhxh == 16 || ewbhxh == 17 || ewbhxh == 18 || ewbhxh == 19)
                                                    {
                                                        // Shifting by 2 leaves slots 15 and 16 open, and
                                                        // rows 34 and 35 fill them further down.
                                                        CWBB_ZCFZB_DTO[ewbhxh + 2].L2 = grandChildNode.InnerText;
                                                    }
                                                    if (ewbhxh == 20 || ewbhxh == 21)
                                                    {
                                                        // Row 20 lands at 23 and row 21 at 24, which leaves
                                                        // slot 22 open for row 36.
                                                        CWBB_ZCFZB_DTO[ewbhxh + 3].L2 = grandChildNode.InnerText;
                                                    }
                                                    if (ewbhxh == 22)
                                                    {
                                                        // Row 22 lands at 27, which leaves slots 25 and 26
                                                        // open for rows 37 and 38.
                                                        CWBB_ZCFZB_DTO[ewbhxh + 5].L2 = grandChildNode.InnerText;
                                                    }
                                                    if (ewbhxh == 23 || ewbhxh == 25 || ewbhxh == 24)
                                                    {
                                                        // Rows 23, 24 and 25 land at 31, 32 and 33, which
                                                        // leaves 28 to 30 open for rows 40 to 42.
                                                        CWBB_ZCFZB_DTO[ewbhxh + 8].L2 = grandChildNode.InnerText;
                                                    }
                                                    if (ewbhxh == 32)
                                                    {
                                                        // Row 32 lands at 42, the highest slot this
                                                        // statement uses.
                                                        CWBB_ZCFZB_DTO[ewbhxh + 10].L2 = grandChildNode.InnerText;
                                                    }

                                                    if (ewbhxh == 34)
                                                    {
                                                        // From row 34 on, fixed targets fill the slots the
                                                        // shifts left open: 34 and 35 go to 15 and 16, 36
                                                        // goes to 22, and 37 and 38 go to 25 and 26.
                                                        CWBB_ZCFZB_DTO[15].L2 = grandChildNode.InnerText;
                                                    }
                                                    if (ewbhxh == 35)
                                                    {
                                                        CWBB_ZCFZB_DTO[16].L2 = grandChildNode.InnerText;
                                                    }
                                                    if (ewbhxh == 36)
                                                    {
                                                        CWBB_ZCFZB_DTO[22].L2 = grandChildNode.InnerText;
                                                    }
                                                    if (ewbhxh == 37)
                                                    {
                                                        CWBB_ZCFZB_DTO[25].L2 = grandChildNode.InnerText;
                                                    }
                                                    if (ewbhxh == 38)
                                                    {
                                                        CWBB_ZCFZB_DTO[26].L2 = grandChildNode.InnerText;
                                                    }
                                                    if (ewbhxh >= 40 && ewbhxh <= 42)
                                                    {
                                                        // Rows 40 to 42 are moved back by 12 into slots 28
                                                        // to 30, between row 22's slot 27 and row 23's slot
                                                        // 31.
                                                        CWBB_ZCFZB_DTO[ewbhxh - 12].L2 = grandChildNode.InnerText;
                                                    }
                                                    break;
                                                // The beginning-of-year asset column L3 uses exactly
                                                // the same row-to-index mapping as L2 above. A
                                                // change to one mapping must be repeated in the
                                                // other.
                                                case "ncyeZc"://-------------------年初余额------------------------
                                                    if (ewbhxh > 0 && ewbhxh < 13)
                                                    {
                                                        CWBB_ZCFZB_DTO[ewbhxh].L3 = grandChildNode.InnerText;
                                                    }                                                    
                                                    if (ewbhxh == 13 || ewbhxh == 14)
                                                    {
                                                        CWBB_ZCFZB_DTO[ewbhxh].L3 = grandChildNode.InnerText;
                                                    }
                                                    if (ewbhxh == 15 || ewbhxh == 16 || ewbhxh == 17 || ewbhxh == 18 || ewbhxh == 19)
                                                    {
                                                        CWBB_ZCFZB_DTO[ewbhxh + 2].L3 = grandChildNode.InnerText;
                                                    }
                                                    if (ewbhxh == 20 || ewbhxh == 21)
                                                    {
                                                        CWBB_ZCFZB_DTO[ewbhxh + 3].L3 = grandChildNode.InnerText;
                                                    }
                                                    if (ewbhxh == 22)
                                                    {
                                                        CWBB_ZCFZB_DTO[ewbhxh + 5].L3 = grandChildNode.InnerText;
                                                    }
                                                    if (ewbhxh == 23 || ewbhxh == 25 || ewbhxh == 24)
                                                    {
                                                        CWBB_ZCFZB_DTO[ewbhxh + 8].L3 = grandChildNode.InnerText;
                                                    }
                                                    if (ewbhxh == 32)
                                                    {
                                                        CWBB_ZCFZB_DTO[ewbhxh + 10].L3 = grandChildNode.InnerText;
                                                    }

                                                    if (ewbhxh == 34)
                                                    {
                                                        CWBB_ZCFZB_DTO[15].L3 = grandChildNode.InnerText;
                                                    }
                                                    if (ewbhxh == 35)
                                                    {
                                                        CWBB_ZCFZB_DTO[16].L3 = grandChildNode.InnerText;
                                                    }
                                                    if (ewbhxh == 36)
                                                    {
                                                        CWBB_ZCFZB_DTO[22].L3 = grandChildNode.InnerText;
                                                    }
                                                    if (ewbhxh == 37)
                                                    {
                                                        CWBB_ZCFZB_DTO[25].L3 = grandChildNode.InnerText;
                                                    }
                                                    if (ewbhxh == 38)
                                                    {
                                                        CWBB_ZCFZB_DTO[26].L3 = grandChildNode.InnerText;
                                                    }
                                                    if (ewbhxh >= 40 && ewbhxh <= 42)
                                                    {
                                                        CWBB_ZCFZB_DTO[ewbhxh - 12].L3 = grandChildNode.InnerText;
                                                    }
                                                    break;
                                                case "qmyeQy"://-------------------期末余额------------------------
                                                    // The end-of-period column L5 on the other side has
                                                    // its own mapping. Rows 1 to 12 keep their position,
                                                    // rows 13 to 23 and 25 move down one, and row 24 has
                                                    // no branch and writes nothing here. For example,
                                                    // row 20 lands at 21 and row 25 at 26, so slot 25
                                                    // stays empty in this column.
                                                    if (ewbhxh > 0 && ewbhxh < 13)
                                                    {
                                                        CWBB_ZCFZB_DTO[ewbhxh].L5 = grandChildNode.InnerText;
                                                    }
                                                    if (ewbhxh == 13 || ewbhxh == 14 || ewbhxh == 15 || ewbhxh == 16 || ewbhxh == 17 || ewbhxh == 18 || ewbhxh == 19 || ewbhxh == 20 || ewbhxh == 21 || ewbhxh == 22 || ewbhxh == 23 || ewbhxh == 25)
                                                    {
                                                        CWBB_ZCFZB_DTO[ewbhxh + 1].L5 = grandChildNode.InnerText;
                                                    }
                                                    if (ewbhxh >= 26 && ewbhxh <= 30)
                                                    {
                                                        // Rows 26 to 30 move by 7 into slots 33 to 37. For
                                                        // example, row 28 lands at 35.
                                                        CWBB_ZCFZB_DTO[ewbhxh + 7].L5 = grandChildNode.InnerText;
                                                    }
                                                    if (ewbhxh == 31 || ewbhxh == 32)
                                                    {
                                                        // Rows 31 and 32 move by 10 into slots 41 and 42.
                                                        CWBB_ZCFZB_DTO[ewbhxh + 10].L5 = grandChildNode.InnerText;
                                                    }
                                                    if (ewbhxh == 33)
                                                    {
                                                        // Row 33 goes back to slot 13, which the shift of
                                                        // rows 13 and up by one leaves free.
                                                        CWBB_ZCFZB_DTO[33 - 20].L5 = grandChildNode.InnerText;
                                                    }
                                                    if (ewbhxh == 39)
                                                    {
                                                        // Rows 39 to 43 are moved back by 12 into slots 27
                                                        // to 31, continuing right after row 25's slot 26.
                                                        CWBB_ZCFZB_DTO[39 - 12].L5 = grandChildNode.InnerText;
                                                    }
                                                    if (ewbhxh >= 40 && ewbhxh <= 42)
                                                    {
                                                        CWBB_ZCFZB_DTO[ewbhxh - 12].L5 = grandChildNode.InnerText;
                                                    }
                                                    if (ewbhxh == 43)
                                                    {
                                                        CWBB_ZCFZB_DTO[43 - 12].L5 = grandChildNode.InnerText;
                                                    }
                                                    if (ewbhxh == 44)
                                                    {
                                                        // Rows 44 to 47 go to fixed slots 32, 38, 39 and 40.
                                                        // These are the positions left between the shifted
                                                        // groups 26–30 at 33–37 and 31–32 at 41–42.
                                                        CWBB_ZCFZB_DTO[32].L5 = grandChildNode.InnerText;
                                                    }
                                                    if (ewbhxh == 45)
                                                    {
                                                        CWBB_ZCFZB_DTO[38].L5 = grandChildNode.InnerText;
                                                    }
                                                    if (ewbhxh == 46)
                                                    {
                                                        CWBB_ZCFZB_DTO[39].L5 = grandChildNode.InnerText;
                                                    }
                                                    if (ewbhxh == 47)
                                                    {
                                                        CWBB_ZCFZB_DTO[40].L5 = grandChildNode.InnerText;
                                                    }
                                                    break;
                                                case "ncyeQy"://-------------------年初余额------------------------
                                                    // The beginning-of-year column L6 mirrors the L5
                                                    // mapping exactly. Keep the two in step when either
                                                    // changes.
                                                    if (ewbhxh > 0 && ewbhxh < 13)
                                                    {
                                                        CWBB_ZCFZB_DTO[ewbhxh].L6 = grandChildNode.InnerText;
                                                    }
                                                    if (ewbhxh == 13 || ewbhxh == 14 || ewbhxh == 15 || ewbhxh == 16 || ewbhxh == 17 || ewbhxh == 18 || ewbhxh == 19 || ewbhxh == 20 || ewbhxh == 21 || ewbhxh == 22 || ewbhxh == 23 || ewbhxh == 25)
                                                    {
                                                        CWBB_ZCFZB_DTO[ewbhxh + 1].L6 = grandChildNode.InnerText;
                                                    }
                                                    if (ewbhxh >= 26 && ewbhxh <= 30)
                                                    {
                                                        CWBB_ZCFZB_DTO[ewbhxh + 7].L6 = grandChildNode.InnerText;
                                                    }
                                                    if (ewbhxh == 31 || ewbhxh == 32)
                                                    {
                                                        CWBB_ZCFZB_DTO[ewbhxh + 10].L6 = grandChildNode.InnerText;
                                                    }
                                                    if (ewbhxh == 33)
                                                    {
                                                        CWBB_ZCFZB_DTO[33 - 20].L6 = grandChildNode.InnerText;
                                                    }
                                                    if (ewbhxh == 39)
                                                    {
                                                        CWBB_ZCFZB_DTO[39 - 12].L6 = grandChildNode.InnerText;
                                                    }
                                                    if (ewbhxh >= 40 && ewbhxh <= 42)
                                                    {
                                                        CWBB_ZCFZB_DTO[ewbhxh - 12].L6 = grandChildNode.InnerText;
                                                    }
                                                    if (ewbhxh == 43)
                                                    {
                                                        CWBB_ZCFZB_DTO[43 - 12].L6 = grandChildNode.InnerText;
                                                    }
                                                    if (ewbhxh == 44)
                                                    {
                                                        CWBB_ZCFZB_DTO[32].L6 = grandChildNode.InnerText;
                                                    }
                                                    if (ewbhxh == 45)
                                                    {
                                                        CWBB_ZCFZB_DTO[38].L6 = grandChildNode.InnerText;
                                                    }
                                                    if (ewbhxh == 46)
                                                    {
                                                        CWBB_ZCFZB_DTO[39].L6 = grandChildNode.InnerText;
                                                    }
                                                    if (ewbhxh == 47)
                                                    {
                                                        CWBB_ZCFZB_DTO[40].L6 = grandChildNode.InnerText;
                                                    }
                                                    break;
                                            }
                                        }
                                    }
                                }
                            }
                        }
                        // Added even when the grid has no records, so this key is always present
                        // with at least the bare template. ToUpper leaves the already upper-case
                        // name unchanged.
                        dic.Add("BXGS_CWBB_ZCFZB".ToUpper(), CWBB_ZCFZB_DTO);
                    }

                    //2.保险公司利润表
                    {
                        // Unlike the balance sheet, a missing income statement grid is allowed and
                        // is handled by the else branch below.
                        XmlNode lrb_node = Doc_jbxx.SelectSingleNode("taxML/business/returnData/bxgsCwbbMx/qykjzzbxgslrbVO/lrbGrid");

                        //************************ begin 保险公司企业会计利润表不为空 ************************
                        if (lrb_node != null)
                        {
                            cwbb_flag.CWBB_LRB = "1";
                            // ***********************************begin 保险公司企业会计利润表模板***********************************
                            if (lrb_node.ChildNodes.Count > 0)
                            {
                                // The highest index written below is 40, so this template must
                                // yield at least 41 rows. A missing BXGS_CWBB_LRB template throws
                                // KeyNotFoundException.
                                List<BXGS_CWBB_LRBEntity> CWBB_LRB_DTO = ReportHelper.GetTemplate<BXGS_CWBB_LRBEntity>("BXGS_CWBB_LRB", MBPZListsDic["BXGS_CWBB_LRB"].MBNR);

                                int ewbhxh = 0;
                                // Every element child of the grid is taken as a record, with no
                                // check on its name. The row number carries over between records
                                // here too.
                                foreach (XmlNode childNode in lrb_node.ChildNodes)
                                {
                                    if (childNode.NodeType != XmlNodeType.Element)
                                        continue;
                                    foreach (XmlNode grandChildNode in childNode.ChildNodes)
                                    {
                                        if (grandChildNode.NodeType == XmlNodeType.Element)
                                        {
                                            switch (grandChildNode.Name)
                                            {
                                                case "ewbhxh":
                                                    ewbhxh = int.Parse(grandChildNode.InnerText);
                                                    break;
                                                // The current-period amount goes to L3. Rows 10 to
                                                // 31 and 37 to 40 keep their position. Rows 1 to 9
                                                // move up one into slots 0 to 8, and row 34 fills
                                                // the freed slot 9. Rows 32 and 33 go to 35 and 36,
                                                // while 35 and 36 go to 32 and 33. For example, row
                                                // 5 lands at 4 and row 32 at 35. Slot 34 is never
                                                // written.
                                                case "bqje":
                                                    if (ewbhxh == 32)
                                                    {
                                                        CWBB_LRB_DTO[35].L3 = grandChildNode.InnerText;
                                                    }
                                                    if (ewbhxh == 33)
                                                    {
                                                        CWBB_LRB_DTO[36].L3 = grandChildNode.InnerText;
                                                    }
                                                    if (ewbhxh == 34)
                                                    {
                                                        CWBB_LRB_DTO[9].L3 = grandChildNode.InnerText;
                                                    }
                                                    if (ewbhxh == 35)
                                                    {
                                                        CWBB_LRB_DTO[32].L3 = grandChildNode.InnerText;
                                                    }
                                                    if (ewbhxh == 36)
                                                    {
                                                        CWBB_LRB_DTO[33].L3 = grandChildNode.InnerText;
                                                    }
                                                    if (ewbhxh == 37)
                                                    {
                                                        CWBB_LRB_DTO[37].L3 = grandChildNode.InnerText;
                                                    }
                                                    if (ewbhxh == 38)
                                                    {
                                                        CWBB_LRB_DTO[38].L3 = grandChildNode.InnerText;
                                                    }
                                                    if (ewbhxh == 39)
                                                    {
                                                        CWBB_LRB_DTO[39].L3 = grandChildNode.InnerText;
                                                    }
                                                    if (ewbhxh == 40)
                                                    {
                                                        CWBB_LRB_DTO[40].L3 = grandChildNode.InnerText;
                                                    }
                                                    if (ewbhxh <= 31 && ewbhxh > 9)
                                                    {
                                                        CWBB_LRB_DTO[ewbhxh].L3 = grandChildNode.InnerText;
                                                    }
                                                    if (ewbhxh <= 9)
                                                    {
                                                        // A row number of 0 or below also reaches this
                                                        // branch and would index below zero, so row numbers
                                                        // must start at 1.
                                                        CWBB_LRB_DTO[ewbhxh - 1].L3 = grandChildNode.InnerText;
                                                    }
                                                    break;
                                                // The prior-period amount goes to L4 with the same
                                                // mapping as L3. The else-if chain here and the
                                                // separate ifs above give the same result, because
                                                // no row number meets two of the conditions.
                                                case "sqje":
                                                    if (ewbhxh == 32)
                                                    {
                                                        CWBB_LRB_DTO[35].L4 = grandChildNode.InnerText;
                                                    }
                                                    if (ewbhxh == 33)
                                                    {
                                                        CWBB_LRB_DTO[36].L4 = grandChildNode.InnerText;
                                                    }
                                                    if (ewbhxh == 34)
                                                    {
                                                        CWBB_LRB_DTO[9].L4 = grandChildNode.InnerText;
                                                    }
                                                    else if (ewbhxh == 35)
                                                    {
                                                        CWBB_LRB_DTO[32].L4 = grandChildNode.InnerText;
                                                    }
                                                    else if (ewbhxh == 36)
                                                    {
                                                        CWBB_LRB_DTO[33].L4 = grandChildNode.InnerText;
                                                    }
                                                    else if (ewbhxh == 37)
                                                    {
                                                        CWBB_LRB_DTO[37].L4 = grandChildNode.InnerText;
                                                    }
                                                    else if (ewbhxh == 38)
                                                    {
                                                        CWBB_LRB_DTO[38].L4 = grandChildNode.InnerText;
                                                    }
                                                    else if (ewbhxh == 39)
                                                    {
                                                        CWBB_LRB_DTO[39].L4 = grandChildNode.InnerText;
                                                    }
                                                    else if (ewbhxh == 40)
                                                    {
                                                        CWBB_LRB_DTO[40].L4 = grandChildNode.InnerText;
                                                    }
                                                    else if (ewbhxh <= 31 && ewbhxh > 9)
                                                    {
                                                        CWBB_LRB_DTO[ewbhxh].L4 = grandChildNode.InnerText;
                                                    }
                                                    else if (ewbhxh <= 9)
                                                    {
                                                        CWBB_LRB_DTO[ewbhxh - 1].L4 = grandChildNode.InnerText;
                                                    }
                                                    break;
                                            }
                                        }
                                    }
                                }
                                // Stored under the upper-case template name, which the display
                                // window receives along with the others.
                                dic.Add("BXGS_CWBB_LRB".ToUpper(), CWBB_LRB_DTO);
                                //  ***********************************end 保险公司企业会计利润表模板***********************************
                            }
                        }
                        //************************ begin 利润表为空，截获空指针异常问题 ************************
                        else
                        {
                            // The flag is still set to 1 when the grid is absent, and an unfilled
                            // template stands in for the statement.
                            cwbb_flag.CWBB_LRB = "1";
                            // Falls back to the DDQY_CWBB_LRB template, parsed into BXGS income
                            // statement rows and stored under the BXGS key, so the display window
                            // finds the key in either case. That template must be among those
                            // loaded above.
                            List<BXGS_CWBB_LRBEntity> CWBBLRB_dto = ReportHelper.GetTemplate<BXGS_CWBB_LRBEntity>("DDQY_CWBB_LRB", MBPZListsDic["DDQY_CWBB_LRB"].MBNR);
                            dic.Add("BXGS_CWBB_LRB".ToUpper(), CWBBLRB_dto);
                        }
                        //************************ end 利润表为空，截获空指针异常问题 ************************

                    }
                    
                    //3.保险公司现金流量表模板
                    {
                        // As with the income statement, a missing cash flow grid is handled by the
                        // else branch.
                        XmlNode xjllb_node = Doc_jbxx.SelectSingleNode("taxML/business/returnData/bxgsCwbbMx/qykjzzbxgsxjllbVO/xjllbGrid");
                        if (xjllb_node != null)
                        {
                            cwbb_flag.CWBB_LLB = "1";
                            // A grid that is present but empty adds no cash flow entry to dic.
                            if (xjllb_node.ChildNodes.Count > 0)
                            {
                                // The highest index written below is 40, so this template must
                                // yield at least 41 rows.
                                List<BXGS_CWBB_XJLLBEntity> CWBB_XJLLB_DTO = ReportHelper.GetTemplate<BXGS_CWBB_XJLLBEntity>("BXGS_CWBB_XJLLB", MBPZListsDic["BXGS_CWBB_XJLLB"].MBNR);
                                int ewbhxh = 0;
                                foreach (XmlNode childNode in xjllb_node.ChildNodes)
                                {
                                    if (childNode.NodeType != XmlNodeType.Element)
                                        continue;
                                    foreach (XmlNode grandChildNode in childNode.ChildNodes)
                                    {
                                        if (grandChildNode.NodeType == XmlNodeType.Element)
                                        {
                                            switch (grandChildNode.Name)
                                            {
                                                case "ewbhxh":
                                                    // Same carry-over rule as the other statements: the
                                                    // row number must precede the amounts in each
                                                    // record.
                                                    ewbhxh = int.Parse(grandChildNode.InnerText);
                                                    break;
                                                case "bqje":
                                                    // The current-period amount goes to L3. Rows up to
                                                    // 13 keep their position, 14 to 23 move down one,
                                                    // and 24 goes to 26. Rows 25 to 29 move by 3 into 28
                                                    // to 32, and 30 to 36 move by 4 into 34 to 40. Rows
                                                    // 37 and 38 fill the freed slots 27 and 33. For
                                                    // example, row 20 lands at 21 and row 30 at 34.
                                                    if (ewbhxh == 37)
                                                    {
                                                        CWBB_XJLLB_DTO[27].L3 = grandChildNode.InnerText;
                                                    }
                                                    if (ewbhxh == 38)
                                                    {
                                                        CWBB_XJLLB_DTO[33].L3 = grandChildNode.InnerText;
                                                    }
                                                    // This branch also catches row 0, which goes to slot
                                                    // 0. A negative number would index below zero. Slots
                                                    // 14 and 25 are never written.
                                                    if (ewbhxh <= 13)
                                                    {
                                                        CWBB_XJLLB_DTO[ewbhxh].L3 = grandChildNode.InnerText;
                                                    }
                                                    if (ewbhxh <= 23 && ewbhxh > 13)
                                                    {
                                                        CWBB_XJLLB_DTO[ewbhxh + 1].L3 = grandChildNode.InnerText;
                                                    }
                                                    if (ewbhxh == 24)
                                                    {
                                                        CWBB_XJLLB_DTO[ewbhxh + 2].L3 = grandChildNode.InnerText;
                                                    }
                                                    if (ewbhxh <= 29 && ewbhxh > 24)
                                                    {
                                                        CWBB_XJLLB_DTO[ewbhxh + 3].L3 = grandChildNode.InnerText;
                                                    }
                                                    if (ewbhxh <= 36 && ewbhxh > 29)
                                                    {
                                                        CWBB_XJLLB_DTO[ewbhxh + 4].L3 = grandChildNode.InnerText;
                                                    }
                                                    break;
                                                case "sqje":
                                                    // The prior-period amount goes to L4 through the
                                                    // same mapping as L3 above. Keep the two in step
                                                    // when either changes.
                                                    if (ewbhxh == 37)
                                                    {
                                                        CWBB_XJLLB_DTO[27].L4 = grandChildNode.InnerText;
                                                    }
                                                    if (ewbhxh == 38)
                                                    {
                                                        CWBB_XJLLB_DTO[33].L4 = grandChildNode.InnerText;
                                                    }
                                                    if (ewbhxh <= 13)
                                                    {
                                                        CWBB_XJLLB_DTO[ewbhxh].L4 = grandChildNode.InnerText;
                                                    }
                                                     if (ewbhxh <= 23 && ewbhxh > 13)
                                                    {
                                                        CWBB_XJLLB_DTO[ewbhxh + 1].L4 = grandChildNode.InnerText;
                                                    }
                                                    if (ewbhxh == 24)
                                                    {
                                                        CWBB_XJLLB_DTO[ewbhxh + 2].L4 = grandChildNode.InnerText;
                                                    }
                                                    if (ewbhxh <= 29 && ewbhxh > 24)
                                                    {
                                                        CWBB_XJLLB_DTO[ewbhxh + 3].L4 = grandChildNode.InnerText;
                                                    }
                                                     if (ewbhxh <= 36 && ewbhxh > 29)
                                                    {
                                                        CWBB_XJLLB_DTO[ewbhxh + 4].L4 = grandChildNode.InnerText;
                                                    }
                                                    break;
                                            }
                                        }
                                    }
                                }
                                // Stored under the upper-case BXGS cash flow name.
                                dic.Add("BXGS_CWBB_XJLLB".ToUpper(), CWBB_XJLLB_DTO);

                            }

                        }
                        else
                        {
                            cwbb_flag.CWBB_LLB = "1";
                            // Falls back to the DDQY_CWBB_XJLLB template, stored under the BXGS
                            // key, so the display window finds the entry whether or not the grid
                            // was returned.
                            List<BXGS_CWBB_XJLLBEntity> CWBBXJLLB_dto = ReportHelper.GetTemplate<BXGS_CWBB_XJLLBEntity>("DDQY_CWBB_XJLLB", MBPZListsDic["DDQY_CWBB_XJLLB"].MBNR);
                            dic.Add("BXGS_CWBB_XJLLB".ToUpper(), CWBBXJLLB_dto);
                        }

                    }

                    //4.保险公司所有者权益变动表
                    {
                        // A missing equity change grid is handled by the else branch, like the
                        // income and cash flow statements.
                        XmlNode syzqybdb_node = Doc_jbxx.SelectSingleNode("taxML/business/returnData/bxgsCwbbMx/qykjzzbxgssyzqybdVO/syzqybdbGrid");
                        //************************ begin 所有者权益变动表不为空 ************************
                        if (syzqybdb_node != null)
                        {
                            cwbb_flag.CWBB_SYZQYBDB = "1";
                            // A grid that is present but empty adds no entry for this statement.
                            if (syzqybdb_node.ChildNodes.Count > 0)
                            {
                                // Records are placed by position, so the template must have at
                                // least as many rows as there are element records, or the indexer
                                // throws.
                                List<BXGS_CWBB_SYZQYBDBEntity> CWBB_SYZQYBDB_DTO = ReportHelper.GetTemplate<BXGS_CWBB_SYZQYBDBEntity>("BXGS_CWBB_SYZQYBDB", MBPZListsDic["BXGS_CWBB_SYZQYBDB"].MBNR);
                                // Counts element records only. Records are placed in document
                                // order rather than by row number, so the first record fills row
                                // 0.
                                int count = 0;
                                foreach (XmlNode childNode in syzqybdb_node.ChildNodes)
                                {
                                    if (childNode.NodeType != XmlNodeType.Element)
                                        continue;
                                    foreach (XmlNode grandChildNode in childNode.ChildNodes)
                                    {
                                        if (grandChildNode.NodeType == XmlNodeType.Element)
                                        {
                                            switch (grandChildNode.Name)
                                            {
                                                case "ewbhxh"://逻辑栏号
                                                    // The record's row number is kept as text in column
                                                    // L2 and is not used for placement.
                                                    CWBB_SYZQYBDB_DTO[count].L2 = grandChildNode.InnerText;
                                                    break;
                                                case "bnsszbhgb"://本年实收资本（或股本）
                                                    // Columns L3 to L9 take the current-year values and
                                                    // L10 to L16 the prior-year values, with fields in
                                                    // the same order in both halves. For example, the
                                                    // current-year undistributed profit goes to L8 and
                                                    // its prior-year counterpart to L15.
                                                    CWBB_SYZQYBDB_DTO[count].L3 = grandChildNode.InnerText;
                                                    break;
                                                case "bnzbgj"://本年资本公积
                                                    CWBB_SYZQYBDB_DTO[count].L4 = grandChildNode.InnerText;
                                                    break;
                                                case "bnjkcg"://本年减：库存股
                                                    CWBB_SYZQYBDB_DTO[count].L5 = grandChildNode.InnerText;
                                                    break;
                                                case "bnyygj"://本年盈余公积
                                                    CWBB_SYZQYBDB_DTO[count].L6 = grandChildNode.InnerText;
                                                    break;
                                                case "bnybfxzb"://本年一般风险准备
                                                    CWBB_SYZQYBDB_DTO[count].L7 = grandChildNode.InnerText;
                                                    break;
                                                case "bnwfplr"://本年未分配利润
                                                    CWBB_SYZQYBDB_DTO[count].L8 = grandChildNode.InnerText;
                                                    break;
                                                case "bnsyzqyhj"://本年所有者权益合计
                                                    CWBB_SYZQYBDB_DTO[count].L9 = grandChildNode.InnerText;
                                                    break;
                                                case "snsszbhgb"://上年实收资本（或股本）
                                                    CWBB_SYZQYBDB_DTO[count].L10 = grandChildNode.InnerText;
                                                    break;
                                                case "snzbgj"://上年资本公积
                                                    CWBB_SYZQYBDB_DTO[count].L11 = grandChildNode.InnerText;
                                                    break;
                                                case "snjkcg"://上年减：库存股
                                                    CWBB_SYZQYBDB_DTO[count].L12 = grandChildNode.InnerText;
                                                    break;
                                                case "snyygj"://上年盈余公积
                                                    CWBB_SYZQYBDB_DTO[count].L13 = grandChildNode.InnerText;
                                                    break;
                                                case "snybfxzb"://上年一般风险准备
                                                    CWBB_SYZQYBDB_DTO[count].L14 = grandChildNode.InnerText;
                                                    break;
                                                case "snwfplr"://上年未分配利润
                                                    CWBB_SYZQYBDB_DTO[count].L15 = grandChildNode.InnerText;
                                                    break;
                                                case "snsyzqyhj"://上年所有者权益合计
                                                    CWBB_SYZQYBDB_DTO[count].L16 = grandChildNode.InnerText;
                                                    break;
                                            }
                                        }
                                    }
                                    // Advanced after every element record, even one with no
                                    // recognised fields, so the next record always takes the next
                                    // template row.
                                    count++;
                                }
                                dic.Add("BXGS_CWBB_SYZQYBDB".ToUpper(), CWBB_SYZQYBDB_DTO);
                            }
                        }
                        //************************ 所有者权益变动表为空，截获空指针异常问题 ************************
                        else
                        {
                            // As in the other fallbacks, the flag is still set to 1 when the grid
                            // is absent.
                            cwbb_flag.CWBB_SYZQYBDB = "1";
                            // Falls back to the DDQY_CWBB_SYZQYBDB template, stored under the BXGS
                            // key. That template must be among those loaded above.
                            List<BXGS_CWBB_SYZQYBDBEntity> CWBBSYZQYBDB_dto = ReportHelper.GetTemplate<BXGS_CWBB_SYZQYBDBEntity>("DDQY_CWBB_SYZQYBDB", MBPZListsDic["DDQY_CWBB_SYZQYBDB"].MBNR);
                            dic.Add("BXGS_CWBB_SYZQYBDB".ToUpper(), CWBBSYZQYBDB_dto);
                        }
                        
                    }

                    // The filed-statement flags travel to the show window inside the same
                    // dictionary, under the key xfs_flag that the window reads.
                    dic.Add("xfs_flag", cwbb_flag);

                    //***********************************end 总账科目信息，财务报表信息，报表类型 ***********************************

                    win.Close();
                    // The loading window is closed just before this, so it is gone when the modal
                    // window opens. The three dates come from curEntity's SBRQ, SSSQZ and SSSQQ in
                    // that order, and each must be convertible to a date.
                    BXGS_CWBBShowWindow bxgsCWBBShowWindow = new BXGS_CWBBShowWindow(dic, ZSPMXXDict, Convert.ToDateTime(curEntity.SBRQ), Convert.ToDateTime(curEntity.SSSQZ), Convert.ToDateTime(curEntity.SSSQQ));
                    // ShowDialog blocks until the user closes the display window, so this method
                    // returns only after that.
                    bxgsCWBBShowWindow.ShowDialog();

                }
                else
                {
                    // For any code other than 100, the loading window is closed before the
                    // server's returnMessage appears in a message box, so the two never overlap.
                    win.Close();
                    Common.ShowMesssgeBoxMibeto(returnMessage);
                }
            }
            catch (Exception ex)
            {
                // Closing here keeps the loading window from staying on screen when the request,
                // the XML parsing or a template lookup fails. The exception is then passed on to
                // the caller.
                win.Close();
                throw ex;
            }
        }

        /// <summary>
        /// 1.31保险公司财务报表反馈明细 返回xml
        /// </summary>
        /// <param name="curEntity"></param>
        /// <param name="strSID"></param>
        /// <returns></returns>
        private string ReportDetailXML(UC_JRQYCWGYXXFKEntity curEntity, string strSID)
        {
            try
            {
                // Stays null for any service id other than the one handled below. The caller's
                // LoadXml would then throw.
                string ReturnXML = null;
                if (strSID == "HXZG.CWBB.BXGSCWBBMX")
                {
                    // The request carries only CWBBXH, inserted verbatim as the text of the
                    // zlbscjuuid element with no escaping.
                    string InputXML = "<?xml version=\"1.0\" encoding=\"UTF-8\"?>" +
                                       "<taxML>" +
                                       "  <business  comment=\"保险公司财务报表申报明细\">" +
                                       "       <zlbscjuuid>" + curEntity.CWBBXH + "</zlbscjuuid>" +
                                       "  </business>" +
                                       "</taxML>";
                    // Sends the request through Common.doServiceForNew under the given service id
                    // and keeps its reply as the response XML.
                    ReturnXML = Common.doServiceForNew(strSID, InputXML);
                }
                // Returns the raw reply. The caller parses it and reads returnCode and
                // returnMessage.
                return ReturnXML;
            }
            catch (Exception ex)
            {
                // Rethrows to the caller, whose catch closes the loading window before passing the
                // exception on.
                throw ex;
            }
        }



    }
}
