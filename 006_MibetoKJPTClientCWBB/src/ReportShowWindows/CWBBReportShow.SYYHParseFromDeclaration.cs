/*
 * Parses an XML reply from a tax service into report rows for four financial statements, keyed by
 * template code. It reads the reply code first and returns only the error text when the code is
 * not "100". Otherwise it loads the EA_SYYH report templates, indexes them by template name, and
 * writes values from the balance sheet, income statement, cash flow statement and owners' equity
 * change statement elements into the matching template rows by position. Each filled list goes
 * into the result under its template code, a SYYH_CWBB_FLAG records which statements carried rows,
 * and filer fields from the balance sheet's nsrxxForm block are returned as SBXX.
 */
using Mibeto.KJPT.Client.Commons;
using Mibeto.KJPT.ClientBLL;
using Mibeto.KJPT.ClientEntity;
using Mibeto.KJPT.ClientEntity.GeneralEntity;
using MyClasses = Mibeto.KJPT.ClientEntity.GeneralEntity.MyClasses;
using System;
using System.Collections.Generic;
using System.Xml;

namespace Mibeto.KJPT.Client.CWBB.ReportShowWindows
{
    public partial class CWBBReportShow
    {
        /// <summary>
        /// Static, so one instance is shared by every call. Only ZQGS_CWBB_Has_been_detail and
        /// BXZJGS_CWBB_Has_been_detail still write it, and they never return it; every parser that
        /// returns filer details fills its own new instance on each call instead.
        /// </summary>
        private static MyClasses.CWBB_GY_SBXX SBXX = new MyClasses.CWBB_GY_SBXX();

        /// <summary>
        /// Returns a dictionary whose shape depends on the reply. On failure it holds only "Error"
        /// with the reply message. On success it always holds "xfs_flag" and "SBXX", plus
        /// "EA_SYYHC00125", "EA_SYYHC00126", "EA_SYYHC00127" and "EA_SYYHA06148" for each statement
        /// element present in the reply.
        /// </summary>
        public static Dictionary<string, object> SYYHParseFromDeclaration(string Xml)
        {
            XmlDocument xdoc = new XmlDocument();
            // LoadXml throws XmlException on malformed text, and nothing here catches it, so a bad
            // reply propagates to the caller.
            xdoc.LoadXml(Xml);
            // Both returnMessage and returnCode must exist or InnerText is read on null and throws
            // NullReferenceException; the message is read before the code is checked, so it is
            // required even on success.
            string errorMessage = Convert.ToString(xdoc.SelectSingleNode("taxML/business/returnMessage").InnerText);
            string resultCode = Convert.ToString(xdoc.SelectSingleNode("taxML/business/returnCode").InnerText);
            Dictionary<string, object> dic = new Dictionary<string, object>();
            // This local shadows the static SBXX field, so every write below goes to this call's
            // own instance and the static one is left untouched.
            MyClasses.CWBB_GY_SBXX SBXX = new MyClasses.CWBB_GY_SBXX();
            // Only the exact string "100" counts as success; the comparison is ordinal, so "100 "
            // or "0100" takes the error path and no flag or SBXX entry is returned.
            if (!resultCode.Equals("100"))
            {
                dic.Add("Error", errorMessage);
                return dic;
            }

            //决定报表模板格式
            var BBMB = new UC_SB_CWBBBBMBBLL().ScreenUC_SB_BBMB(new UC_SB_BBMBEntity { MBLB = "EA_SYYH" });
            Dictionary<string, UC_SB_BBMBEntity> dicMB = new Dictionary<string, UC_SB_BBMBEntity>();
            if (BBMB != null)
            {
                foreach (UC_SB_BBMBEntity item in BBMB)
                {
                    // When two templates share a name, the first one returned wins and later ones
                    // are ignored.
                    if (!dicMB.ContainsKey(item.MBMC))
                    {
                        dicMB.Add(item.MBMC, item);
                    }
                }
            }
            MyClasses.SYYH_CWBB_FLAG hbFlag = new MyClasses.SYYH_CWBB_FLAG();
            // If the reply has no syyhCwbbMx node, no statement keys are added and the result
            // carries only the untouched flag object and an empty SBXX.
            XmlNode rzgs = xdoc.SelectSingleNode("taxML/business/returnData/syyhCwbbMx");
            if (rzgs != null)
            {
                // All four templates are looked up before any statement is read, so a missing name
                // throws KeyNotFoundException even if the reply contains only one statement.
                // Values are later written by row position, so the row order inside each template
                // decides which report line a value lands on.
                List<EA_SYYHA06148Entity> dataList1 = ReportHelper.GetTemplate<EA_SYYHA06148Entity>("EA_SYYHA06148", dicMB["EA_SYYHA06148"].MBNR);
                List<EA_SYYHC00125Entity> dataList2 = ReportHelper.GetTemplate<EA_SYYHC00125Entity>("EA_SYYHC00125", dicMB["EA_SYYHC00125"].MBNR);
                List<EA_SYYHC00126Entity> dataList3 = ReportHelper.GetTemplate<EA_SYYHC00126Entity>("EA_SYYHC00126", dicMB["EA_SYYHC00126"].MBNR);
                List<EA_SYYHC00127Entity> dataList4 = ReportHelper.GetTemplate<EA_SYYHC00127Entity>("EA_SYYHC00127", dicMB["EA_SYYHC00127"].MBNR);
                // Only element children are handled; each is switched on its name, and unknown
                // statement names fall through to the default case and are skipped.
                foreach (XmlNode item1 in rzgs.ChildNodes)
                {
                    if (item1.NodeType == XmlNodeType.Element)
                    {
                        switch (item1.Name)
                        {
                            case "zcfzb": //【 资产负债表 】
                                // The balance sheet element holds two kinds of children: the filer
                                // block and the row grid; any other child name matches no case and
                                // is ignored.
                                foreach (XmlNode item2 in item1)
                                {
                                    if (item1.NodeType == XmlNodeType.Element)
                                    {
                                        switch (item2.Name)
                                        {
                                            // Filer identity fields are copied into this call's
                                            // SBXX only from the balance sheet's nsrxxForm block.
                                            // Other statements never update SBXX.
                                            case "nsrxxForm":
                                                // Every matching child of nsrxxForm sets one SBXX
                                                // field; when a field name appears more than once,
                                                // the last value is the one kept.
                                                foreach (XmlNode item3 in item2.ChildNodes)
                                                {
                                                    if (item1.NodeType == XmlNodeType.Element)
                                                    {
                                                        foreach (XmlNode item4 in item2.ChildNodes)
                                                        {
                                                            if (item1.NodeType == XmlNodeType.Element)
                                                            {
                                                                switch (item4.Name)
                                                                {
                                                                    case "nsrsbh":
                                                                        SBXX.NSRSBH = item4.InnerText;
                                                                        break;
                                                                    case "nsrmc":
                                                                        SBXX.NSRMC = item4.InnerText;
                                                                        break;
                                                                    case "bsrq":
                                                                        SBXX.BSRQ = item4.InnerText;
                                                                        break;
                                                                    case "skssqq":
                                                                        SBXX.SKSSQQ = item4.InnerText;
                                                                        break;
                                                                    case "skssqz":
                                                                        SBXX.SKSSQZ = item4.InnerText;
                                                                        break;
                                                                    default:
                                                                        break;
                                                                }
                                                            }
                                                        }
                                                    }
                                                }
                                                break;
                                            // The balance sheet key is added only inside this
                                            // case, so a zcfzb element without a zcfzbsyyhGrid
                                            // child leaves "EA_SYYHC00125" out of the result.
                                            case "zcfzbsyyhGrid":
                                                if (item2 != null && item2.ChildNodes.Count > 0)
                                                {
                                                    // Rows start at template index 1, so the first grid
                                                    // row fills dataList2[1] and dataList2[0] keeps its
                                                    // template content; a grid with more rows than the
                                                    // template holds throws ArgumentOutOfRangeException.
                                                    int index = 1;
                                                    // The flag is set as soon as the grid has any child,
                                                    // before any value is copied.
                                                    hbFlag.HBCWBB_ZCFZB = true;
                                                    foreach (XmlNode item5 in item2.ChildNodes)
                                                    {
                                                        if (item1.NodeType == XmlNodeType.Element)
                                                        {
                                                            foreach (XmlNode item6 in item5.ChildNodes)
                                                            {
                                                                if (item1.NodeType == XmlNodeType.Element)
                                                                {
                                                                    // Fields named with Zc go to L3 and L4, fields named
                                                                    // with Qy go to L6 and L7; column L5 is never
                                                                    // written here, so it keeps whatever the template
                                                                    // supplied.
                                                                    switch (item6.Name)
                                                                    {
                                                                        case "qmyeZc":
                                                                            dataList2[index].L3 = item6.InnerText;
                                                                            break;
                                                                        case "ncyeZc":
                                                                            dataList2[index].L4 = item6.InnerText;
                                                                            break;
                                                                        case "qmyeQy":
                                                                            dataList2[index].L6 = item6.InnerText;
                                                                            break;
                                                                        case "ncyeQy":
                                                                            dataList2[index].L7 = item6.InnerText;
                                                                            break;
                                                                        default:
                                                                            break;
                                                                    }
                                                                }
                                                            }
                                                            // The index advances once per grid row, whether or
                                                            // not any of its fields matched a case, keeping grid
                                                            // rows and template rows aligned one to one.
                                                            index++;
                                                        }
                                                    }
                                                }
                                                // Dictionary.Add throws ArgumentException on a
                                                // repeated key, so a second balance sheet grid in
                                                // one reply makes the whole parse fail.
                                                dic.Add("EA_SYYHC00125", dataList2);
                                                break;
                                        }
                                    }
                                }
                                break;
                            case "lrb":  //利润表
                                // Only the first child of lrb is read as the row container; any
                                // further children are ignored.
                                XmlNode zcfzbNodeLrb = item1.FirstChild;
                                if (zcfzbNodeLrb != null && zcfzbNodeLrb.ChildNodes.Count > 0)
                                {
                                    // Income statement rows start at template index 0, unlike the
                                    // balance sheet and cash flow lists.
                                    int lrbindex = 0;
                                    hbFlag.HBCWBB_LRB = true;
                                    foreach (XmlNode node in zcfzbNodeLrb.ChildNodes)
                                    {
                                        if (item1.NodeType == XmlNodeType.Element)
                                        {
                                            // Template row 23 is skipped and keeps its template
                                            // content. For example, the 23rd XML row fills index
                                            // 22, then the index becomes 23, is bumped to 24, and
                                            // the 24th XML row fills index 24, so every later row
                                            // lands one position further down.
                                            if (lrbindex == 23)
                                            {
                                                lrbindex += 1;
                                            }
                                            foreach (XmlNode item5 in node.ChildNodes)
                                            {
                                                if (item1.NodeType == XmlNodeType.Element)
                                                {
                                                    switch (item5.Name)
                                                    {
                                                        case "bqje":
                                                            dataList3[lrbindex].L3 = item5.InnerText;
                                                            break;
                                                        case "sqje":
                                                            dataList3[lrbindex].L4 = item5.InnerText;
                                                            break;
                                                        default:
                                                            break;
                                                    }
                                                }
                                            }
                                            lrbindex += 1;
                                        }
                                    }
                                }
                                // Added whenever an lrb element exists, even with no rows; the
                                // list then holds only template content and HBCWBB_LRB stays as
                                // constructed.
                                dic.Add("EA_SYYHC00126", dataList3);
                                break;
                            case "xjllb":  // 现金流量表
                                // As with lrb, only the first child of xjllb is treated as the row
                                // container.
                                XmlNode zcfzbNodeXJLL = item1.FirstChild;
                                if (zcfzbNodeXJLL != null && zcfzbNodeXJLL.ChildNodes.Count > 0)
                                {
                                    int index = 1;
                                    hbFlag.HBCWBB_XJLLB = true;
                                    foreach (XmlNode node in zcfzbNodeXJLL.ChildNodes)
                                    {
                                        if (item1.NodeType == XmlNodeType.Element)
                                        {
                                            // Template rows 0, 15 and 25 are never written.
                                            // Starting at 1, XML rows 1 to 14 fill indexes 1 to
                                            // 14; the 15th row finds index 15, is bumped to 16,
                                            // and rows shift by one until the 24th row finds 25
                                            // and is bumped to 26, so rows from there on sit two
                                            // places after their XML position.
                                            if (index == 15 || index == 25)
                                            {
                                                index += 1;
                                            }
                                            foreach (XmlNode item5 in node.ChildNodes)
                                            {
                                                if (item1.NodeType == XmlNodeType.Element)
                                                {
                                                    switch (item5.Name)
                                                    {
                                                        case "bqje":
                                                            dataList4[index].L3 = item5.InnerText;
                                                            break;
                                                        case "sqje":
                                                            dataList4[index].L4 = item5.InnerText;
                                                            break;
                                                        default:
                                                            break;
                                                    }
                                                }
                                            }
                                            // The index advances once per row container, so one
                                            // XML row always consumes one template row regardless
                                            // of which fields it carries.
                                            index += 1;
                                        }
                                    }
                                }
                                // Added whenever an xjllb element exists, with or without rows.
                                dic.Add("EA_SYYHC00127", dataList4);
                                break;
                            case "syzqybdb"://所有者权益变动表
                                // Only the first child of syzqybdb is read as the row container.
                                XmlNode zcfzbNodeSYZQYBDB = item1.FirstChild;
                                if (zcfzbNodeSYZQYBDB != null && zcfzbNodeSYZQYBDB.ChildNodes.Count > 0)
                                {
                                    // Equity change rows start at template index 0 with no skipped
                                    // rows, so XML row n fills dataList1[n - 1].
                                    int index = 0;
                                    hbFlag.HBCWBB_SYZQYBDB = true;
                                    foreach (XmlNode item5 in zcfzbNodeSYZQYBDB.ChildNodes)
                                    {
                                        if (item1.NodeType == XmlNodeType.Element)
                                        {
                                            foreach (XmlNode item6 in item5.ChildNodes)
                                            {
                                                if (item1.NodeType == XmlNodeType.Element)
                                                {
                                                    // Fields prefixed bn fill columns L3 to L9 and
                                                    // fields prefixed sn fill L11 to L17, in matching
                                                    // order; L10 is never written and keeps its template
                                                    // content.
                                                    switch (item6.Name)
                                                    {
                                                        case "bnsszbhgb":
                                                            dataList1[index].L3 = item6.InnerText;
                                                            break;
                                                        case "bnzbgj":
                                                            dataList1[index].L4 = item6.InnerText;
                                                            break;
                                                        case "bnjkcg":
                                                            dataList1[index].L5 = item6.InnerText;
                                                            break;
                                                        case "bnyygj":
                                                            dataList1[index].L6 = item6.InnerText;
                                                            break;
                                                        case "bnybfxzb":
                                                            dataList1[index].L7 = item6.InnerText;
                                                            break;
                                                        case "bnwfplr":
                                                            dataList1[index].L8 = item6.InnerText;
                                                            break;
                                                        case "bnsyzqyhj":
                                                            dataList1[index].L9 = item6.InnerText;
                                                            break;
                                                        case "snsszbhgb":
                                                            dataList1[index].L11 = item6.InnerText;
                                                            break;
                                                        case "snzbgj":
                                                            dataList1[index].L12 = item6.InnerText;
                                                            break;
                                                        case "snjkcg":
                                                            dataList1[index].L13 = item6.InnerText;
                                                            break;
                                                        case "snyygj":
                                                            dataList1[index].L14 = item6.InnerText;
                                                            break;
                                                        case "snybfxzb":
                                                            dataList1[index].L15 = item6.InnerText;
                                                            break;
                                                        case "snwfplr":
                                                            dataList1[index].L16 = item6.InnerText;
                                                            break;
                                                        case "snsyzqyhj":
                                                            dataList1[index].L17 = item6.InnerText;
                                                            break;
                                                        default:
                                                            break;
                                                    }
                                                }
                                            }
                                            index += 1;
                                        }
                                    }
                                }
                                // Added whenever a syzqybdb element exists, even with no rows.
                                dic.Add("EA_SYYHA06148", dataList1);
                                break;
                            default:
                                break;
                        }
                    }
                }
            }
            // Added on every successful parse, so callers can read which statements carried rows
            // even when syyhCwbbMx was absent.
            dic.Add("xfs_flag", hbFlag);
            // This is a new instance for each call, so a later call does not change an object a
            // caller already holds.
            dic.Add("SBXX", SBXX);
            return dic;
        }
    }
}
