/*
 * Loads figures into report templates in two ways. One method checks for matching filed records
 * and hands the loading to ReportLondingClass. The other walks an XmlDocument and writes cell text
 * into a list of template rows. AnalysisXML_FJS builds an apply key from the selected company's
 * QYSH, the entity's CWBBLBDM and its SSSQQ–SSSQZ period, queries ServerConfigManager for SB_SBJLB
 * records over that same period, and then either calls ReportLonding or shows a message box and
 * returns false. AnalysisXML_YBQY picks one of four table names, reads each row element under that
 * table's root tag, and maps each row's tblc number to a listTemplate index through fixed
 * per-range offsets. Both methods change objects the caller passes in rather than returning new
 * data, and both rethrow any exception unchanged.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using Mibeto.KJPT.Client.Server;
using Mibeto.KJPT.Client.Server.MibetoService;
using Mibeto.KJPT.ClientEntity.GeneralEntity.MyClasses;
using CSharpDevelopmentTool;
using CSharpDevelopmentTool.HttpFtpRequest;
using System.Xml;

namespace Mibeto.KJPT.Client.Commons
{
    #region 综合信息报告类

    /// <summary>
    /// 综合信息报告类
    /// 时间：2016年1月25日
    /// </summary>
    public static partial class ReportSummaryInformationsClass
    {
        /// <summary>
        /// 分析XML报文——附加税
        /// 时间：2016年7月28日
        /// </summary>
        /// <param name="listTemplate"></param>
        /// <param name="bbmb"></param>
        /// <param name="curEntity"></param>
        /// <returns></returns>
        static bool AnalysisXML_FJS(List<SB_MBBEntity> listTemplate, SB_BBMBEntity bbmb, UC_JRQYCWGYXXFKEntity curEntity)
        {
            // The method returns true only after ReportLonding has been called and returned. It
            // returns false after the message box. Every other outcome is an exception passed up
            // by the catch below.
            try
            {
                // The key combines the selected company's QYSH, the report category CWBBLBDM and
                // the period bounds parsed from curEntity's strings. DateTime.Parse throws
                // FormatException if SSSQQ or SSSQZ is not a parseable date, and that happens
                // before any server call is made. The query filter below parses the same two
                // strings again, so the key and the filter always describe the same period.
                string applyKey = Common.GetApplyKey(App.SelectedQYXX.QYSH, curEntity.CWBBLBDM, DateTime.Parse(curEntity.SSSQQ), DateTime.Parse(curEntity.SSSQZ));
                //根据条件获取申报记录表，暂时只支持查询本系统提交申报的数据
                var sbxx = ServerConfigManager.ScreenSB_SBJLB(new SB_SBJLBEntity
                {
                    NSRSBH = App.SelectedQYXX.QYSH,
                    PZZLDM = "BDA0610678",
                    SSSQQ = DateTime.Parse(curEntity.SSSQQ),
                    SSSQZ = DateTime.Parse(curEntity.SSSQZ),
                    SBZT = 2
                });
                // A null result and an empty list are handled alike: both show the message and
                // return false without touching the template.
                if (sbxx != null && sbxx.Count > 0)
                {
                    // The loop body returns on its first pass, so ReportLonding runs once whether
                    // one record or many match. The matched record itself is not passed on; only
                    // the template, bbmb and the apply key go to the loader.
                    foreach (var item in sbxx)
                    {
                        // The loading is delegated entirely. listTemplate and bbmb go to
                        // ReportLondingClass.ReportLonding together with the apply key built above
                        // and the literal "1", and this method writes nothing into the template
                        // itself.
                        ReportLondingClass.ReportLonding(listTemplate, bbmb, applyKey, "1");
                        // True means at least one record matched the filter and ReportLonding
                        // returned without throwing.
                        return true;
                    }
                }
                else
                {
                    // The message tells the taxpayer that the additional tax (fee) return can only
                    // be looked up from filings submitted through this system.
                    Common.ShowMesssgeBoxMibeto("尊敬的纳税人：" + Environment.NewLine + "附加税（费）申报表暂时只支持查询本系统提交申报的数据！");
                    // False here means no matching record exists. listTemplate and bbmb are left
                    // exactly as the caller passed them.
                    return false;
                }
                // This is reached only if the result reports a positive Count yet yields no item
                // when enumerated.
                return false;
            }
            catch (Exception)
            {
                // A bare throw keeps the original stack trace. Callers must therefore expect
                // FormatException from the date parsing as well as whatever the query or the
                // loader throws.
                throw;
            }
        }
        /// <summary>
        /// 分析XML——一般企业
        /// </summary>
        /// <param name="xd"></param>
        /// <param name="listTemplate"></param>
        /// <param name="name"></param>
        static void AnalysisXML_YBQY(XmlDocument xd, List<SB_MBBEntity> listTemplate, string name)
        {
            // Every branch copies strings straight into listTemplate entries. The entries are
            // objects changed in place, so the caller sees the new values in its own list. No
            // numeric check is made on the text, and an index computed past the list's end throws
            // ArgumentOutOfRangeException, which the catch below passes on.
            try
            {
                // Only four table names are recognised. Any other name matches no case and leaves
                // listTemplate unchanged.
                switch (name)
                {
                    case "资产负债表":
                        // Only the first zcfzb element is read. If the document has none, the
                        // indexer returns null and reading ChildNodes throws
                        // NullReferenceException. Each child element of zcfzb other than length is
                        // one balance-sheet row.
                        foreach (XmlNode xn in xd.GetElementsByTagName("zcfzb")[0].ChildNodes)
                        {
                            // Text, comment and whitespace nodes are skipped, as is an element
                            // named length, so only row elements reach the mapping below.
                            if (xn.NodeType == XmlNodeType.Element && !xn.Name.Equals("length"))
                            {
                                // The values are reset for every row. An amount child that is
                                // absent from the XML therefore writes an empty string over
                                // whatever the template held, rather than leaving the old value in
                                // place.
                                int tblc = 0;
                                string nowyearValue = "";
                                string lastyearValue = "";
                                // Children are matched by name in any order. If a name appears
                                // twice, the later value replaces the earlier one.
                                foreach (XmlNode xn1 in xn.ChildNodes)
                                {
                                    switch (xn1.Name)
                                    {
                                        case "zcfzb_tblc":
                                            // When the text is not an integer, TryParse stores 0
                                            // in tblc. A row with an unparseable or missing
                                            // zcfzb_tblc is therefore written to index 0.
                                            int.TryParse(xn1.InnerText, out tblc);
                                            break;
                                        case "zcfzb_xmmc":
                                            string Name = xn1.InnerText;
                                            break;
                                        case "zcfzb_qmye":
                                            // qmye goes to column L3 for asset rows and to L7 for
                                            // liability and equity rows. ncye goes to L4 or L8 in
                                            // the same way.
                                            nowyearValue = xn1.InnerText;
                                            break;
                                        case "zcfzb_ncye":
                                            lastyearValue = xn1.InnerText;
                                            break;
                                        default:
                                            break;
                                    }
                                }
                                // Assets use the left column pair (L3/L4) and liabilities and
                                // equity use the right pair (L7/L8) of the same entries, so one
                                // listTemplate entry can hold an asset row and a liability row
                                // side by side. Each range of row numbers is shifted by an offset
                                // that leaves gaps, and some later row numbers then fill those
                                // gaps. Rows 0 to 2 keep their own number as the index.
                                if (tblc <= 2)//流动资产
                                {
                                    // Example: row 2 writes its qmye text to listTemplate[2].L3
                                    // and its ncye text to listTemplate[2].L4.
                                    listTemplate[tblc].L3 = nowyearValue;
                                    listTemplate[tblc].L4 = lastyearValue;
                                }
                                else if (tblc >= 3 && tblc <= 9)
                                {
                                    // An offset of +1 skips index 3, which row 32 fills. Row 3
                                    // lands at index 4 and row 9 at index 10.
                                    listTemplate[tblc + 1].L3 = nowyearValue;
                                    listTemplate[tblc + 1].L4 = lastyearValue;
                                }
                                else if (tblc >= 10 && tblc <= 12)
                                {
                                    // An offset of +2 skips index 11, which row 33 fills. Rows 10
                                    // to 12 land at indexes 12 to 14.
                                    listTemplate[tblc + 2].L3 = nowyearValue;
                                    listTemplate[tblc + 2].L4 = lastyearValue;
                                }
                                else if (tblc >= 13 && tblc <= 31)//非流动资产
                                {
                                    // An offset of +3 places rows 13 to 31 at indexes 16 to 34. No
                                    // branch writes index 15 in the asset columns.
                                    listTemplate[tblc + 3].L3 = nowyearValue;
                                    listTemplate[tblc + 3].L4 = lastyearValue;
                                }
                                else if (tblc == 32)
                                {
                                    // tblc - 32 + 3 is always 3 here, which puts row 32 into the
                                    // slot left before the block for rows 3 to 9.
                                    listTemplate[tblc - 32 + 3].L3 = nowyearValue;
                                    listTemplate[tblc - 32 + 3].L4 = lastyearValue;
                                }
                                else if (tblc == 33)
                                {
                                    // Row 33 fills index 11, the slot between the blocks for rows
                                    // 3 to 9 and rows 10 to 12.
                                    listTemplate[tblc - 33 + 11].L3 = nowyearValue;
                                    listTemplate[tblc - 33 + 11].L4 = lastyearValue;
                                }
                                else if (tblc >= 34 && tblc <= 35)//流动负债
                                {
                                    // From row 34 on, values go into L7/L8. Rows 34 and 35 land at
                                    // indexes 1 and 2, so the right-hand side starts one entry
                                    // later than the left and no branch writes index 0 of L7/L8.
                                    listTemplate[tblc - 34 + 1].L7 = nowyearValue;
                                    listTemplate[tblc - 34 + 1].L8 = lastyearValue;
                                }
                                else if (tblc >= 36 && tblc <= 43)
                                {
                                    // Rows 36 to 43 land at indexes 4 to 11, leaving index 3 for
                                    // row 65.
                                    listTemplate[tblc - 36 + 4].L7 = nowyearValue;
                                    listTemplate[tblc - 36 + 4].L8 = lastyearValue;
                                }
                                else if (tblc >= 44 && tblc <= 46)
                                {
                                    // Rows 44 to 46 land at indexes 13 to 15, leaving index 12 for
                                    // row 66.
                                    listTemplate[tblc - 44 + 13].L7 = nowyearValue;
                                    listTemplate[tblc - 44 + 13].L8 = lastyearValue;
                                }
                                else if (tblc >= 47 && tblc <= 48)
                                {
                                    // Rows 47 and 48 land at indexes 17 and 18. Rows 67 and 68
                                    // fill indexes 19 and 20, and no branch writes index 16 on
                                    // this side.
                                    listTemplate[tblc - 47 + 17].L7 = nowyearValue;
                                    listTemplate[tblc - 47 + 17].L8 = lastyearValue;
                                }
                                else if (tblc >= 49 && tblc <= 51)
                                {
                                    // Rows 49 to 51 land at indexes 21 to 23.
                                    listTemplate[tblc - 49 + 21].L7 = nowyearValue;
                                    listTemplate[tblc - 49 + 21].L8 = lastyearValue;
                                }
                                else if (tblc >= 52 && tblc <= 55)
                                {
                                    // Rows 52 to 55 land at indexes 25 to 28. Row 63 fills index
                                    // 24, and no branch writes index 29 on this side.
                                    listTemplate[tblc - 52 + 25].L7 = nowyearValue;
                                    listTemplate[tblc - 52 + 25].L8 = lastyearValue;
                                }
                                else if (tblc == 56)
                                {
                                    // Row 56 lands at index 30, the last slot before indexes 31 to
                                    // 33, which rows 69 to 71 fill.
                                    listTemplate[tblc - 56 + 30].L7 = nowyearValue;
                                    listTemplate[tblc - 56 + 30].L8 = lastyearValue;
                                }
                                else if (tblc >= 57 && tblc <= 58)//非流动负债
                                {
                                    // Rows 57 and 58 land at indexes 34 and 35.
                                    listTemplate[tblc - 57 + 34].L7 = nowyearValue;
                                    listTemplate[tblc - 57 + 34].L8 = lastyearValue;
                                }
                                else if (tblc >= 59 && tblc <= 62)
                                {
                                    // Rows 59 to 62 land at indexes 37 to 40, and index 36 is left
                                    // for row 64. Index 40 is the highest this table writes, so
                                    // the template needs at least 41 entries.
                                    listTemplate[tblc - 59 + 37].L7 = nowyearValue;
                                    listTemplate[tblc - 59 + 37].L8 = lastyearValue;
                                }
                                else if (tblc == 63)
                                {
                                    // Row 63 fills index 24, between the blocks for rows 49 to 51
                                    // and rows 52 to 55.
                                    listTemplate[tblc - 63 + 24].L7 = nowyearValue;
                                    listTemplate[tblc - 63 + 24].L8 = lastyearValue;
                                }
                                else if (tblc == 64)
                                {
                                    // Row 64 fills index 36, between the blocks for rows 57 to 58
                                    // and rows 59 to 62.
                                    listTemplate[tblc - 64 + 36].L7 = nowyearValue;
                                    listTemplate[tblc - 64 + 36].L8 = lastyearValue;
                                }
                                else if (tblc == 65)//所有者权益（或股东权益）
                                {
                                    // Rows 65 to 71 each drop into one gap left in the right
                                    // columns: row 65 goes to 3, 66 to 12, 67 to 19, 68 to 20, 69
                                    // to 31, 70 to 32 and 71 to 33.
                                    listTemplate[tblc - 65 + 3].L7 = nowyearValue;
                                    listTemplate[tblc - 65 + 3].L8 = lastyearValue;
                                }
                                else if (tblc == 66)
                                {
                                    listTemplate[tblc - 66 + 12].L7 = nowyearValue;
                                    listTemplate[tblc - 66 + 12].L8 = lastyearValue;
                                }
                                else if (tblc == 67)
                                {
                                    listTemplate[tblc - 67 + 19].L7 = nowyearValue;
                                    listTemplate[tblc - 67 + 19].L8 = lastyearValue;
                                }
                                else if (tblc == 68)
                                {
                                    listTemplate[tblc - 68 + 20].L7 = nowyearValue;
                                    listTemplate[tblc - 68 + 20].L8 = lastyearValue;
                                }
                                else if (tblc == 69)
                                {
                                    listTemplate[tblc - 69 + 31].L7 = nowyearValue;
                                    listTemplate[tblc - 69 + 31].L8 = lastyearValue;
                                }
                                else if (tblc == 70)
                                {
                                    listTemplate[tblc - 70 + 32].L7 = nowyearValue;
                                    listTemplate[tblc - 70 + 32].L8 = lastyearValue;
                                }
                                else if (tblc == 71)
                                {
                                    // Row 71 is the highest mapped number. Rows numbered 72 or
                                    // above match no branch and are dropped.
                                    listTemplate[tblc - 71 + 33].L7 = nowyearValue;
                                    listTemplate[tblc - 71 + 33].L8 = lastyearValue;
                                }
                            }
                        }
                        break;
                    case "利润表":
                        // The profit table is read the same way as the balance sheet, taking
                        // lrb_tblc, lrb_bnje and lrb_snje from the first lrb element. Current-year
                        // amounts go to L2 and prior-year amounts to L3.
                        foreach (XmlNode xn in xd.GetElementsByTagName("lrb")[0].ChildNodes)
                        {
                            if (xn.NodeType == XmlNodeType.Element && !xn.Name.Equals("length"))
                            {
                                int tblc = 0;
                                string nowyearValue = "";
                                string lastyearValue = "";
                                // As above, the children may appear in any order, and a value
                                // missing from the XML leaves an empty string.
                                foreach (XmlNode xn1 in xn.ChildNodes)
                                {
                                    switch (xn1.Name)
                                    {
                                        case "lrb_tblc":
                                            int.TryParse(xn1.InnerText, out tblc);
                                            break;
                                        case "lrb_hmc":
                                            string Name = xn1.InnerText;
                                            break;
                                        case "lrb_bnje":
                                            nowyearValue = xn1.InnerText;
                                            break;
                                        case "lrb_snje":
                                            lastyearValue = xn1.InnerText;
                                            break;
                                        default:
                                            break;
                                    }
                                }
                                // A 34-entry template is treated as a compacted layout. Rows 15
                                // and 17 have no slot and are dropped, and the later rows shift
                                // left to close the gaps. A template of any other size uses the
                                // plain mapping of row number minus one.
                                if (listTemplate.Count == 34)
                                {
                                    // Row numbers start at 1 in this table, so rows 1 to 14 land
                                    // at indexes 0 to 13.
                                    if (tblc<=14)
                                    {
                                        listTemplate[tblc-1].L2 = nowyearValue;
                                        listTemplate[tblc-1].L3 = lastyearValue;
                                    }
                                    else if (tblc ==16)
                                    {
                                        // Row 16 takes index 14, the slot that row 15 would
                                        // otherwise have had.
                                        listTemplate[tblc-2].L2 = nowyearValue;
                                        listTemplate[tblc-2].L3 = lastyearValue;
                                    }
                                    else if (tblc>=18&&tblc<=36)
                                    {
                                        // Rows 18 to 36 land at indexes 15 to 33, which fills the
                                        // 34-entry list exactly. Row 37 and above are dropped.
                                        listTemplate[tblc-3].L2 = nowyearValue;
                                        listTemplate[tblc-3].L3 = lastyearValue;
                                    }
                                }
                                else
                                {
                                    // Row n goes to index n-1, so the template must have at least
                                    // as many entries as the highest row number in the XML.
                                    listTemplate[tblc-1].L2 = nowyearValue;
                                    listTemplate[tblc-1].L3 = lastyearValue;
                                }
                            }
                        }
                        break;
                    case "现金流量表":
                        // The cash flow table reads xjllb_tblc, xjllb_bnje and xjllb_snje from the
                        // first xjllb element and writes them to L2 and L3.
                        foreach (XmlNode xn in xd.GetElementsByTagName("xjllb")[0].ChildNodes)
                        {
                            if (xn.NodeType == XmlNodeType.Element && !xn.Name.Equals("length"))
                            {
                                int tblc = 0;
                                string nowyearValue = "";
                                string lastyearValue = "";
                                foreach (XmlNode xn1 in xn.ChildNodes)
                                {
                                    switch (xn1.Name)
                                    {
                                        case "xjllb_tblc":
                                            int.TryParse(xn1.InnerText, out tblc);
                                            break;
                                        case "xjllb_hmc":
                                            string Name = xn1.InnerText;
                                            break;
                                        case "xjllb_bnje":
                                            nowyearValue = xn1.InnerText;
                                            break;
                                        case "xjllb_snje":
                                            lastyearValue = xn1.InnerText;
                                            break;
                                        default:
                                            break;
                                    }
                                }
                                // Rows 0 to 10 keep their number as the index. Each later block
                                // shifts one step further: rows 11 to 22 go to indexes 12 to 23
                                // and rows 23 to 35 go to 25 to 37. As a result, no branch writes
                                // indexes 11 and 24, and rows above 35 are dropped.
                                if (tblc<=10)
                                {
                                    // Example: row 10 writes its bnje text to listTemplate[10].L2
                                    // and its snje text to listTemplate[10].L3.
                                    listTemplate[tblc].L2 = nowyearValue;
                                    listTemplate[tblc].L3 = lastyearValue;
                                }
                                else if (tblc>=11&&tblc<=22)
                                {
                                    // Example: row 11 lands at index 12 and row 22 at index 23.
                                    listTemplate[tblc+1].L2 = nowyearValue;
                                    listTemplate[tblc+1].L3 = lastyearValue;
                                }
                                else if (tblc>=23&&tblc<=35)
                                {
                                    // Example: row 23 lands at index 25 and row 35 at index 37,
                                    // the highest index this table writes, so the template needs
                                    // at least 38 entries.
                                    listTemplate[tblc + 2].L2 = nowyearValue;
                                    listTemplate[tblc + 2].L3 = lastyearValue;
                                }
                            }
                        }
                        break;
                    case "所有者权益变动表":
                        // Each row of the owners' equity table carries twenty amounts, ten for the
                        // current year and ten for the prior year, and the whole set is copied
                        // into a single template entry.
                        foreach (XmlNode xn in xd.GetElementsByTagName("syzqybdb")[0].ChildNodes)
                        {
                            if (xn.NodeType == XmlNodeType.Element && !xn.Name.Equals("length"))
                            {
                                // All amounts start empty for each row, so a child missing from
                                // the XML clears the matching template column instead of keeping
                                // its old value.
                                int tblc = 0;
                                string nowyearHmc = "";
                                string nowyearSszb = "";
                                string nowyearQtqygjyxg1 = "";
                                string nowyearqtqygjyxz1 = "";
                                string nowyearQtqygjqt1 = "";
                                string nowyearZbgj = "";
                                string nowyearKcg = "";
                                string nowyearQtzhsy = "";
                                string nowyearYygj = "";
                                string nowyearWfplr = "";
                                string nowyearSyzqyhj = "";
                                string lastyearSszb = "";
                                string lastyearQtqygjyxg2 = "";
                                string lastyearQtqygjyxz2 = "";
                                string lastyearQtqygjqt2 = "";
                                string lastyearZbgj = "";
                                string lastyearKcg = "";
                                string lastyearQtzhsy = "";
                                string lastyearYygj = "";
                                string lastyearWfplr = "";
                                string lastyearSyzqyhj = "";
                                // Six of the amount tags (qtqygjyxg, qtqygjyxz and qtqygjqt, each
                                // with suffix 1 or 2) have no syzqybdb_ prefix. The ones ending in
                                // 1 are written with the current-year columns and the ones ending
                                // in 2 with the prior-year columns.
                                foreach (XmlNode xn1 in xn.ChildNodes)
                                {
                                    switch (xn1.Name)
                                    {
                                        case "syzqybdb_tblc":
                                            int.TryParse(xn1.InnerText, out tblc);
                                            break;
                                        case "syzqybdb_bnje_hmc":
                                            nowyearHmc = xn1.InnerText;
                                            break;
                                        case "syzqybdb_bnje_sszb":
                                            nowyearSszb = xn1.InnerText;
                                            break;
                                        case "qtqygjyxg1":
                                            nowyearQtqygjyxg1 = xn1.InnerText;
                                            break;
                                        case "qtqygjyxz1":
                                            nowyearqtqygjyxz1 = xn1.InnerText;
                                            break;
                                        case "qtqygjqt1":
                                            nowyearQtqygjqt1 = xn1.InnerText;
                                            break;
                                        case "syzqybdb_bnje_zbgj":
                                            nowyearZbgj = xn1.InnerText;
                                            break;
                                        case "syzqybdb_bnje_kcg":
                                            nowyearKcg = xn1.InnerText;
                                            break;
                                        case "syzqybdb_bnje_qtzhsy":
                                            nowyearQtzhsy = xn1.InnerText;
                                            break;
                                        case "syzqybdb_bnje_yygj":
                                            nowyearYygj = xn1.InnerText;
                                            break;
                                        case "syzqybdb_bnje_wfplr":
                                            nowyearWfplr = xn1.InnerText;
                                            break;
                                        case "syzqybdb_bnje_syzqyhj":
                                            nowyearSyzqyhj = xn1.InnerText;
                                            break;
                                        case "syzqybdb_snje_sszb":
                                            lastyearSszb = xn1.InnerText;
                                            break;
                                        case "qtqygjyxg2":
                                            lastyearQtqygjyxg2 = xn1.InnerText;
                                            break;
                                        case "qtqygjyxz2":
                                            lastyearQtqygjyxz2 = xn1.InnerText;
                                            break;
                                        case "qtqygjqt2":
                                            lastyearQtqygjqt2 = xn1.InnerText;
                                            break;
                                        case "syzqybdb_snje_zbgj":
                                            lastyearZbgj = xn1.InnerText;
                                            break;
                                        case "syzqybdb_snje_kcg":
                                            lastyearKcg = xn1.InnerText;
                                            break;
                                        case "syzqybdb_snje_qtzhsy":
                                            lastyearQtzhsy = xn1.InnerText;
                                            break;
                                        case "syzqybdb_snje_yygj":
                                            lastyearYygj = xn1.InnerText;
                                            break;
                                        case "syzqybdb_snje_wfplr":
                                            lastyearWfplr = xn1.InnerText;
                                            break;
                                        case "syzqybdb_snje_syzqyhj":
                                            lastyearSyzqyhj = xn1.InnerText;
                                            break;
                                        default:
                                            break;
                                    }
                                }
                                // Every branch uses the same column layout. Current-year values
                                // fill L2 to L11 and prior-year values fill L12 to L21, in the
                                // order sszb, the three qtqygj values, zbgj, kcg, qtzhsy, yygj,
                                // wfplr, syzqyhj. Rows 1 to 3 land at indexes 0 to 2.
                                if (tblc<=3)
                                {
                                    // Example: row 1 fills all twenty columns of listTemplate[0].
                                    listTemplate[tblc-1].L2 = nowyearSszb;
                                    listTemplate[tblc-1].L3 = nowyearQtqygjyxg1;
                                    listTemplate[tblc-1].L4 = nowyearqtqygjyxz1;
                                    listTemplate[tblc-1].L5 = nowyearQtqygjqt1;
                                    listTemplate[tblc-1].L6 = nowyearZbgj;
                                    listTemplate[tblc-1].L7 = nowyearKcg;
                                    listTemplate[tblc-1].L8 = nowyearQtzhsy;
                                    listTemplate[tblc-1].L9 = nowyearYygj;
                                    listTemplate[tblc-1].L10 = nowyearWfplr;
                                    listTemplate[tblc-1].L11 = nowyearSyzqyhj;
                                    listTemplate[tblc-1].L12 = lastyearSszb;
                                    listTemplate[tblc-1].L13 = lastyearQtqygjyxg2;
                                    listTemplate[tblc-1].L14 = lastyearQtqygjyxz2;
                                    listTemplate[tblc-1].L15 = lastyearQtqygjqt2;
                                    listTemplate[tblc-1].L16 = lastyearZbgj;
                                    listTemplate[tblc-1].L17 = lastyearKcg;
                                    listTemplate[tblc-1].L18 = lastyearQtzhsy;
                                    listTemplate[tblc-1].L19 = lastyearYygj;
                                    listTemplate[tblc-1].L20 = lastyearWfplr;
                                    listTemplate[tblc-1].L21 = lastyearSyzqyhj;
                                }
                                else if (tblc>=4&&tblc<=6)
                                {
                                    // Rows 4 to 6 keep their own number as the index, which skips
                                    // index 3; row 27 fills that slot.
                                    listTemplate[tblc].L2 = nowyearSszb;
                                    listTemplate[tblc].L3 = nowyearQtqygjyxg1;
                                    listTemplate[tblc].L4 = nowyearqtqygjyxz1;
                                    listTemplate[tblc].L5 = nowyearQtqygjqt1;
                                    listTemplate[tblc].L6 = nowyearZbgj;
                                    listTemplate[tblc].L7 = nowyearKcg;
                                    listTemplate[tblc].L8 = nowyearQtzhsy;
                                    listTemplate[tblc].L9 = nowyearYygj;
                                    listTemplate[tblc].L10 = nowyearWfplr;
                                    listTemplate[tblc].L11 = nowyearSyzqyhj;
                                    listTemplate[tblc].L12 = lastyearSszb;
                                    listTemplate[tblc].L13 = lastyearQtqygjyxg2;
                                    listTemplate[tblc].L14 = lastyearQtqygjyxz2;
                                    listTemplate[tblc].L15 = lastyearQtqygjqt2;
                                    listTemplate[tblc].L16 = lastyearZbgj;
                                    listTemplate[tblc].L17 = lastyearKcg;
                                    listTemplate[tblc].L18 = lastyearQtzhsy;
                                    listTemplate[tblc].L19 = lastyearYygj;
                                    listTemplate[tblc].L20 = lastyearWfplr;
                                    listTemplate[tblc].L21 = lastyearSyzqyhj;
                                }
                                else if (tblc>=13&&tblc<=14)
                                {
                                    // Rows 13 and 14 land at indexes 7 and 8. Rows 7 to 12 match
                                    // no branch and are dropped.
                                    listTemplate[tblc-13+7].L2 = nowyearSszb;
                                    listTemplate[tblc-13+7].L3 = nowyearQtqygjyxg1;
                                    listTemplate[tblc-13+7].L4 = nowyearqtqygjyxz1;
                                    listTemplate[tblc-13+7].L5 = nowyearQtqygjqt1;
                                    listTemplate[tblc-13+7].L6 = nowyearZbgj;
                                    listTemplate[tblc-13+7].L7 = nowyearKcg;
                                    listTemplate[tblc-13+7].L8 = nowyearQtzhsy;
                                    listTemplate[tblc-13+7].L9 = nowyearYygj;
                                    listTemplate[tblc-13+7].L10 = nowyearWfplr;
                                    listTemplate[tblc-13+7].L11 = nowyearSyzqyhj;
                                    listTemplate[tblc-13+7].L12 = lastyearSszb;
                                    listTemplate[tblc-13+7].L13 = lastyearQtqygjyxg2;
                                    listTemplate[tblc-13+7].L14 = lastyearQtqygjyxz2;
                                    listTemplate[tblc-13+7].L15 = lastyearQtqygjqt2;
                                    listTemplate[tblc-13+7].L16 = lastyearZbgj;
                                    listTemplate[tblc-13+7].L17 = lastyearKcg;
                                    listTemplate[tblc-13+7].L18 = lastyearQtzhsy;
                                    listTemplate[tblc-13+7].L19 = lastyearYygj;
                                    listTemplate[tblc-13+7].L20 = lastyearWfplr;
                                    listTemplate[tblc-13+7].L21 = lastyearSyzqyhj;
                                }
                                else if (tblc>=15&&tblc<=26)
                                {
                                    // Rows 15 to 26 land at indexes 10 to 21, leaving index 9 for
                                    // row 28. Index 21 is the highest written, so the template
                                    // needs at least 22 entries.
                                    listTemplate[tblc-15+10].L2 = nowyearSszb;
                                    listTemplate[tblc-15+10].L3 = nowyearQtqygjyxg1;
                                    listTemplate[tblc-15+10].L4 = nowyearqtqygjyxz1;
                                    listTemplate[tblc-15+10].L5 = nowyearQtqygjqt1;
                                    listTemplate[tblc-15+10].L6 = nowyearZbgj;
                                    listTemplate[tblc-15+10].L7 = nowyearKcg;
                                    listTemplate[tblc-15+10].L8 = nowyearQtzhsy;
                                    listTemplate[tblc-15+10].L9 = nowyearYygj;
                                    listTemplate[tblc-15+10].L10 = nowyearWfplr;
                                    listTemplate[tblc-15+10].L11 = nowyearSyzqyhj;
                                    listTemplate[tblc-15+10].L12 = lastyearSszb;
                                    listTemplate[tblc-15+10].L13 = lastyearQtqygjyxg2;
                                    listTemplate[tblc-15+10].L14 = lastyearQtqygjyxz2;
                                    listTemplate[tblc-15+10].L15 = lastyearQtqygjqt2;
                                    listTemplate[tblc-15+10].L16 = lastyearZbgj;
                                    listTemplate[tblc-15+10].L17 = lastyearKcg;
                                    listTemplate[tblc-15+10].L18 = lastyearQtzhsy;
                                    listTemplate[tblc-15+10].L19 = lastyearYygj;
                                    listTemplate[tblc-15+10].L20 = lastyearWfplr;
                                    listTemplate[tblc-15+10].L21 = lastyearSyzqyhj;
                                }
                                else if (tblc==27)
                                {
                                    // Row 27 fills index 3, between rows 3 and 4.
                                    listTemplate[3].L2 = nowyearSszb;
                                    listTemplate[3].L3 = nowyearQtqygjyxg1;
                                    listTemplate[3].L4 = nowyearqtqygjyxz1;
                                    listTemplate[3].L5 = nowyearQtqygjqt1;
                                    listTemplate[3].L6 = nowyearZbgj;
                                    listTemplate[3].L7 = nowyearKcg;
                                    listTemplate[3].L8 = nowyearQtzhsy;
                                    listTemplate[3].L9 = nowyearYygj;
                                    listTemplate[3].L10 = nowyearWfplr;
                                    listTemplate[3].L11 = nowyearSyzqyhj;
                                    listTemplate[3].L12 = lastyearSszb;
                                    listTemplate[3].L13 = lastyearQtqygjyxg2;
                                    listTemplate[3].L14 = lastyearQtqygjyxz2;
                                    listTemplate[3].L15 = lastyearQtqygjqt2;
                                    listTemplate[3].L16 = lastyearZbgj;
                                    listTemplate[3].L17 = lastyearKcg;
                                    listTemplate[3].L18 = lastyearQtzhsy;
                                    listTemplate[3].L19 = lastyearYygj;
                                    listTemplate[3].L20 = lastyearWfplr;
                                    listTemplate[3].L21 = lastyearSyzqyhj;
                                }
                                else if (tblc==28)
                                {
                                    // Row 28 fills index 9, between rows 14 and 15. Rows above 28
                                    // match no branch and are dropped.
                                    listTemplate[9].L2 = nowyearSszb;
                                    listTemplate[9].L3 = nowyearQtqygjyxg1;
                                    listTemplate[9].L4 = nowyearqtqygjyxz1;
                                    listTemplate[9].L5 = nowyearQtqygjqt1;
                                    listTemplate[9].L6 = nowyearZbgj;
                                    listTemplate[9].L7 = nowyearKcg;
                                    listTemplate[9].L8 = nowyearQtzhsy;
                                    listTemplate[9].L9 = nowyearYygj;
                                    listTemplate[9].L10 = nowyearWfplr;
                                    listTemplate[9].L11 = nowyearSyzqyhj;
                                    listTemplate[9].L12 = lastyearSszb;
                                    listTemplate[9].L13 = lastyearQtqygjyxg2;
                                    listTemplate[9].L14 = lastyearQtqygjyxz2;
                                    listTemplate[9].L15 = lastyearQtqygjqt2;
                                    listTemplate[9].L16 = lastyearZbgj;
                                    listTemplate[9].L17 = lastyearKcg;
                                    listTemplate[9].L18 = lastyearQtzhsy;
                                    listTemplate[9].L19 = lastyearYygj;
                                    listTemplate[9].L20 = lastyearWfplr;
                                    listTemplate[9].L21 = lastyearSyzqyhj;
                                }
                            }
                        }
                        break;
                }

            }
            catch (Exception)
            {
                // Exceptions are rethrown unchanged. These include NullReferenceException when the
                // expected root tag is absent and ArgumentOutOfRangeException when a computed
                // index falls outside listTemplate.
                throw;
            }
        }
    }

    #endregion
}
