/*
 * Fetches one taxpayer's financial statements for a period from a remote service and turns the
 * reply into dictionaries of rows keyed by line number. The single static method, in the partial
 * class GetReportBaseData, runs in fixed stages. It builds a taxML request, picks a service id
 * from the statement-type code, loads the reply into an XmlDocument and reads the status. For a
 * success code it then walks each statement section in turn, writing into one
 * FinancialBaseDataEntity. Later sections can replace dictionaries that earlier ones filled, so
 * the order of the sections shapes the result, and all state lives in locals and the returned
 * entity.
 */
using Mibeto.KJPT.ClientEntity;
using System;
using System.Collections.Generic;
using System.Xml;

namespace Mibeto.KJPT.Client.Commons
{
    public static partial class GetReportBaseData
    {

        #region
        /// <summary>
        /// 根据纳税人登记序号获得财务报表
        /// </summary>
        /// <param name="DJXH"></param>
        /// <param name="SSSQ"></param>
        /// <returns></returns>
        public static FinancialBaseDataEntity GetFinancialBaseData(string DJXH, DateTime SSSQ, DateTime SSSZ, string CWBBLB_DM)
        {
            // Builds a request from the registration number, statement-type code and period, calls
            // the service matching the code, and parses the reply into keyed row tables on the
            // returned entity. Tables are parsed only when returnCode is "100". A "105" reply gets
            // empty tables. Any other code returns the entity with only returnCode and
            // returnMessage set. With "100", a reply with no balance-sheet node returns null for
            // every code except ZL1001002.
            try
            {
                // Every stage writes into this one instance, from the status fields to each table,
                // and it is what the method returns unless the balance-sheet check returns null.
                // If anything throws, this partly filled instance is dropped, because the catch
                // block rethrows instead of returning it.
                FinancialBaseDataEntity entity = new FinancialBaseDataEntity();
                // The service reads the registration number, statement-type code and period start
                // and end from this business element. The two dates go through
                // Common.ConvertToStringForJS, so their text form is whatever that helper
                // produces.
                string 请求报文 = @"<?xml version=""1.0"" encoding=""UTF-8""?><taxML><business comment=""金融企业基础数据请求报文"">   <djxh>" + DJXH
                   + @"</djxh>   <zlbsxl_dm>" + CWBBLB_DM + @"</zlbsxl_dm>   <sssq_q>" + Common.ConvertToStringForJS(SSSQ) + @"</sssq_q>   <sssq_z>" + Common.ConvertToStringForJS(SSSZ) + @"</sssq_z></business></taxML>";
                // Null here means no service was called. Only the cases below assign it, and there
                // is no default case to supply a fallback.
                string strReturn = null;
                // The statement-type code picks the service id. A code not listed here leaves
                // strReturn null, and LoadXml then throws ArgumentNullException.
                switch (CWBBLB_DM)
                {
                    // ZL1001001 is the only code whose balance-sheet line numbers pass through the
                    // remap table below. It is also the only code that fills dSYZQYBDB_FJRL from
                    // its own syzqybdb node.
                    case "ZL1001001":
                        #region
                        // doServiceForNew takes the service id and the request text. The string it
                        // returns is the only input to the XML parsing below, so its content
                        // decides every table the entity gets.
                        strReturn = Common.doServiceForNew("HXZG.CWBB.YBQYJCSJ", 请求报文);
                        #endregion
                        break;
                    // For ZL1001003 the balance sheet, lrb_yb and xjllb_yb all sit under
                    // cwbb2013Xqy/body/xqyCwbbxx, and the lrb, xjllb and syzqybdb switches skip
                    // this code.
                    case "ZL1001003":
                        #region
                        strReturn = Common.doServiceForNew("HXZG.CWBB.XQYJCSJ", 请求报文);
                        #endregion
                        break;
                    // ZL1001002 has a service id but no node path in any later switch. After a
                    // success code it is spared the null return, so its tables can come only from
                    // the paths read for every code, such as qyKjzdCwbb.
                    case "ZL1001002":
                        #region
                        strReturn = Common.doServiceForNew("HXZG.CWBB.CWBB2005JCSJ", 请求报文);
                        #endregion
                        break;
                    // ZL1001036 has a path for each of the four code-driven sections, zcfzb, lrb,
                    // xjllb and syzqybdb, all under cwbb2013JrqyYhl/body/jrqyyhlcwbbxx.
                    case "ZL1001036":
                        #region
                        strReturn = Common.doServiceForNew("HXZG.CWBB.JRQYYHLJCSJ", 请求报文);
                        #endregion
                        break;
                    // ZL1001038 reads the same four code-driven sections under
                    // cwbb2013JrqyBxl/body/jrqybxlCwbbxx.
                    case "ZL1001038":
                        #region
                        strReturn = Common.doServiceForNew("HXZG.CWBB.JRQYBXLJCSJ", 请求报文);
                        #endregion
                        break;
                    // These last two cases have no #region wrappers. #region lines only mark
                    // folding and change nothing when the code runs, so the cases behave alike.
                    case "ZL1001039":
                        // ZL1001039 reads its balance sheet from cwbb2013JrqyDbl. That is also the
                        // subtree the fixed lrbjlrfpb path reads for every code.
                        strReturn = Common.doServiceForNew("HXZG.CWBB.JRQYDBLJCSJ", 请求报文);
                        break;
                    // ZL1001037 reads all four code-driven sections under
                    // cwbb2013JrqyZql/body/cwbb2013JrqyZqlxx.
                    case "ZL1001037":
                        strReturn = Common.doServiceForNew("HXZG.CWBB.JRQYZQLJCSJ", 请求报文);
                        break;
                }
                // One parsed document serves every later query. Each section uses an absolute path
                // from the document root, so the sections do not depend on one another's position
                // in the tree. They depend only on the order in which they assign the entity's
                // dictionaries.
                XmlDocument doc = new XmlDocument();
                // With no resolver, the parser never fetches external DTDs or entities that the
                // reply refers to.
                doc.XmlResolver = null;
                // Reply text that is not well-formed XML makes LoadXml throw XmlException. That
                // exception reaches the catch block and is rethrown to the caller.
                doc.LoadXml(strReturn);
                // A reply without taxML/business leaves root null, and the loop below throws
                // NullReferenceException.
                XmlNode root = doc.SelectSingleNode("taxML/business");
                // Only direct child elements of business are read for status. If returnCode or
                // returnMessage appears twice, the last one wins.
                foreach (XmlNode node in root.ChildNodes)
                {
                    // Text, whitespace and comment nodes under business are passed over, so
                    // indentation in the reply has no effect on the status read.
                    if (node.NodeType == XmlNodeType.Element)
                    {
                        // The switch compares element names case-sensitively, so a returnCode
                        // spelled with other casing would not be read.
                        switch (node.Name)
                        {
                            case "returnCode":
                                // InnerText joins all text below the element. If returnCode had
                                // child elements, their text would be run together into one
                                // string.
                                entity.returnCode = node.InnerText;
                                break;
                            case "returnMessage":
                                entity.returnMessage = node.InnerText;
                                break;
                            default:
                                break;
                        }
                    }
                }
                // A reply with no returnCode element leaves it null, so this comparison throws
                // NullReferenceException.
                if (entity.returnCode.Equals("100"))
                {
                    #region  

                    // No case matches ZL1001002, so cwbbxx stays null for it. That sends control
                    // to the else-if branch below, which lets this code carry on.
                    XmlNode cwbbxx = null;
                    // Each statement type has its own returnData subtree. ZL1001002 has no entry
                    // here or in the later path switches, so its tables can come only from the
                    // sections that read fixed paths.
                    switch (CWBBLB_DM)
                    {
                        case "ZL1001003":
                            #region
                            cwbbxx = doc.SelectSingleNode("taxML/business/returnData/cwbb2013Xqy/body/xqyCwbbxx/zcfzb");
                            #endregion
                            break;
                        case "ZL1001001":
                            #region
                            cwbbxx = doc.SelectSingleNode("taxML/business/returnData/cwbb2013Ybqy/body/YbqyCwbbxx/zcfzb");
                            #endregion
                            break;
                        case "ZL1001036":
                            #region
                            cwbbxx = doc.SelectSingleNode("taxML/business/returnData/cwbb2013JrqyYhl/body/jrqyyhlcwbbxx/zcfzb");
                            #endregion
                            break;
                        case "ZL1001038":
                            #region
                            cwbbxx = doc.SelectSingleNode("taxML/business/returnData/cwbb2013JrqyBxl/body/jrqybxlCwbbxx/zcfzb");
                            #endregion
                            break;
                        case "ZL1001037":
                            cwbbxx = doc.SelectSingleNode("taxML/business/returnData/cwbb2013JrqyZql/body/cwbb2013JrqyZqlxx/zcfzb");
                            break;
                        case "ZL1001039":
                            cwbbxx = doc.SelectSingleNode("taxML/business/returnData/cwbb2013JrqyDbl/body/cwbb2013JrqyDblxx/zcfzb");
                            break;
                    }
                    // A missing balance-sheet node is the only check in the success path that can
                    // end the method early. The other sections just skip their parsing when their
                    // node is absent.
                    if (cwbbxx != null)
                    {
                        // The balance-sheet table is created only when its node exists. It is
                        // replaced again below if the reply also has a qyKjzdCwbb balance sheet.
                        entity.dZCFZB = new Dictionary<string, ZCFZB>();

                        // Only direct children of zcfzb are visited. Rows nested deeper are not
                        // found.
                        foreach (XmlNode node in cwbbxx.ChildNodes)
                        {
                            // Only zcfzb_tbxx elements are rows. Any other child of zcfzb is
                            // ignored.
                            if (node.NodeType == XmlNodeType.Element && node.Name.Equals("zcfzb_tbxx"))
                            {
                                // Each row gets its own ZCFZB, so values from one row cannot carry
                                // into the next. In this layout only NCYE and NMYE are filled, and
                                // HC is left as the constructor set it.
                                ZCFZB zcfzb = new ZCFZB();
                                // The key comes from the row's line-number element. It stays null
                                // if the row has none, and then ContainsKey below throws
                                // ArgumentNullException.
                                string key = null;
                                // Child elements are read in document order. When several elements
                                // in a row mean the same thing, their order decides which value is
                                // kept.
                                foreach (XmlNode nodezcfzb in node.ChildNodes)
                                {
                                    // Inside this switch, "continue" and "break" both move on to
                                    // the next child element, because nothing follows the switch
                                    // in the loop body.
                                    if (nodezcfzb.NodeType == XmlNodeType.Element)
                                    {
                                        switch (nodezcfzb.Name)
                                        {
                                            // The reply can name the same two values in several
                                            // ways. zcfzb_ncs, zcfzb_ncye, zcfzb_qcye and ncye all
                                            // feed NCYE, and zcfzb_nms, zcfzb_qmye and qmye all
                                            // feed NMYE. When a row has more than one, the element
                                            // later in document order wins.
                                            case "zcfzb_ncs":
                                                zcfzb.NCYE = nodezcfzb.InnerText;
                                                break;
                                            case "zcfzb_nms":
                                                zcfzb.NMYE = nodezcfzb.InnerText;
                                                break;
                                            // For ZL1001001, int.Parse accepts surrounding
                                            // whitespace. " 55 " passes the 50 test, then Trim
                                            // gives "55" and the key becomes "56". Text too large
                                            // for an int, such as "99999999999", throws
                                            // OverflowException. A negative number such as "-3" is
                                            // below 50 and becomes key "-3".
                                            case "zcfzb_tblc":
                                                #region  如果是金融行业  取消的代码 进行转义处理
                                                // Only ZL1001001 remaps line numbers. For every
                                                // other code, the raw text becomes the key.
                                                if (CWBBLB_DM == "ZL1001001")
                                                {
                                                    // An empty line number is skipped and the key stays
                                                    // as it was. Text that is not an integer makes
                                                    // int.Parse throw FormatException, which leaves the
                                                    // method.
                                                    if (string.IsNullOrEmpty(nodezcfzb.InnerText)) continue;
                                                    else if (int.Parse(nodezcfzb.InnerText) < 50)
                                                    {
                                                        // Line numbers below 50 are used unchanged as the
                                                        // key. For example, "12" gives key "12".
                                                        key = nodezcfzb.InnerText;
                                                        // A key below 50 is the raw text, not trimmed, so "
                                                        // 12" and "12" are different keys. Unlike the branch
                                                        // for 50 and above, a later line-number element
                                                        // below 50 in the same row overwrites a key that is
                                                        // already set.
                                                        continue;
                                                    }
                                                    else  //添加 如果代次不为空， 代次位置的key为空时   进行从上得最后一项+1
                                                    {
                                                        // Numbers of 50 and above are remapped only while
                                                        // this row has no key yet. A second line-number
                                                        // element in the same row cannot override a key that
                                                        // is already set.
                                                        if (!string.IsNullOrWhiteSpace(key) || string.IsNullOrEmpty(nodezcfzb.InnerText)) continue;
                                                        else
                                                        {
                                                            // The remap is a fixed table. 61 becomes 50, 50
                                                            // through 56 each move up by one, and 62 becomes 58.
                                                            // Then 57 becomes 59, 58 becomes 60, 59 becomes 61
                                                            // and 60 becomes 62. For example, "55" gives key
                                                            // "56" and "60" gives key "62".
                                                            if (nodezcfzb.InnerText.Trim().Equals("61")) { key = "50"; continue; }
                                                            else if (nodezcfzb.InnerText.Trim().Equals("50"))
                                                            {
                                                                // Across the thirteen inputs from 50 to 62, the
                                                                // table gives thirteen different keys, also 50 to
                                                                // 62. Two rows with different source numbers in that
                                                                // range therefore never land on the same key.
                                                                key = "51";
                                                                continue;
                                                            }
                                                            else if (nodezcfzb.InnerText.Trim().Equals("51"))
                                                            {
                                                                // Example: a row with zcfzb_tblc "51" gets key "52"
                                                                // and a row with "52" gets key "53", so both stay
                                                                // separate in dZCFZB.
                                                                key = "52";
                                                                continue;
                                                            }
                                                            else if (nodezcfzb.InnerText.Trim().Equals("52"))
                                                            {
                                                                key = "53";
                                                                continue;
                                                            }
                                                            else if (nodezcfzb.InnerText.Trim().Equals("53"))
                                                            {
                                                                key = "54";
                                                                continue;
                                                            }
                                                            else if (nodezcfzb.InnerText.Trim().Equals("54"))
                                                            {
                                                                key = "55";
                                                                continue;
                                                            }
                                                            else if (nodezcfzb.InnerText.Trim().Equals("55"))
                                                            {
                                                                key = "56";
                                                                continue;
                                                            }
                                                            else if (nodezcfzb.InnerText.Trim().Equals("56"))
                                                            {
                                                                key = "57";
                                                                continue;
                                                            }
                                                            else if (nodezcfzb.InnerText.Trim().Equals("62"))
                                                            {
                                                                // 62 is tested between 56 and 57. Each test compares
                                                                // against a different literal, so the order of the
                                                                // tests does not change the result.
                                                                key = "58";
                                                                continue;
                                                            }
                                                            else if (nodezcfzb.InnerText.Trim().Equals("57"))
                                                            {
                                                                key = "59";
                                                                continue;
                                                            }
                                                            else if (nodezcfzb.InnerText.Trim().Equals("58"))
                                                            {

                                                                key = "60";
                                                                continue;
                                                            }
                                                            else if (nodezcfzb.InnerText.Trim().Equals("59"))
                                                            {
                                                                key = "61";
                                                                continue;
                                                            }
                                                            else if (nodezcfzb.InnerText.Trim().Equals("60"))
                                                            {
                                                                // 60 is the last entry in the table and maps to the
                                                                // highest key, 62.
                                                                key = "62";
                                                                continue;
                                                            }
                                                            // A number of 50 or more that is not in the table,
                                                            // such as "63", sets no key. The row then reaches
                                                            // the dictionary with a null key.
                                                            continue;
                                                        }
                                                    }
                                                }
                                                else
                                                {
                                                    // Any text is kept as the key here, including an
                                                    // empty string, and it is not trimmed.
                                                    key = nodezcfzb.InnerText; continue;
                                                }
                                            #endregion
                                            // The item name is not stored. Rows are identified
                                            // only by their line number.
                                            case "zcfzb_xmmc":
                                                // zcfzb_xmmc is matched only to pass over it.
                                                // Without this case it would reach default, with the
                                                // same outcome.
                                                continue;
                                            case "zcfzb_qmye":
                                                // zcfzb_qmye feeds the same NMYE as zcfzb_nms. If a
                                                // row carries zcfzb_nms and then zcfzb_qmye, the
                                                // zcfzb_qmye value is kept.
                                                zcfzb.NMYE = nodezcfzb.InnerText;
                                                continue;
                                            case "zcfzb_ncye":
                                                zcfzb.NCYE = nodezcfzb.InnerText;
                                                continue;
                                            // Plain tblc sets the key for every code, including
                                            // ZL1001001, without the remap above.
                                            case "tblc":
                                                // A tblc that comes after a remapped zcfzb_tblc
                                                // replaces the remapped key with its raw text. For
                                                // ZL1001001, a zcfzb_tblc of 50 or more that comes
                                                // after tblc is ignored, because the key is already
                                                // set.
                                                key = nodezcfzb.InnerText;
                                                continue;
                                            case "qmye":
                                                zcfzb.NMYE = nodezcfzb.InnerText;
                                                continue;
                                            case "ncye":
                                                zcfzb.NCYE = nodezcfzb.InnerText;
                                                continue;
                                            case "zcfzb_qcye":
                                                zcfzb.NCYE = nodezcfzb.InnerText;
                                                continue;
                                            // A child name not listed above lands here and leaves
                                            // the row unchanged.
                                            default:
                                                break;
                                        }
                                    }
                                }
                                // A repeated line number replaces the earlier row, so the last row
                                // in document order wins.
                                if (!entity.dZCFZB.ContainsKey(key))
                                    entity.dZCFZB.Add(key, zcfzb);
                                else
                                    entity.dZCFZB[key] = zcfzb;
                            }
                        }
                    }
                    else if (!CWBBLB_DM.Equals("ZL1001002"))
                    {
                        // The entity, with the returnCode and returnMessage read above, is
                        // discarded here. None of the later sections run, and neither does the 105
                        // block.
                        return null;
                    }
                    // lrb starts null. A code with no case below keeps it null and skips the
                    // income-statement parsing.
                    XmlNode lrb = null;
                    // ZL1001003 and ZL1001039 read no lrb here. The cwbb2013Xqy income data come
                    // from lrb_yb below instead.
                    switch (CWBBLB_DM)
                    {
                        case "ZL1001003":
                        case "ZL1001039":
                            break;
                        case "ZL1001001":
                            lrb = doc.SelectSingleNode("taxML/business/returnData/cwbb2013Ybqy/body/YbqyCwbbxx/lrb");
                            break;
                        case "ZL1001036":
                            lrb = doc.SelectSingleNode("taxML/business/returnData/cwbb2013JrqyYhl/body/jrqyyhlcwbbxx/lrb");
                            break;
                        case "ZL1001038":
                            lrb = doc.SelectSingleNode("taxML/business/returnData/cwbb2013JrqyBxl/body/jrqybxlCwbbxx/lrb");
                            break;
                        case "ZL1001037":
                            lrb = doc.SelectSingleNode("taxML/business/returnData/cwbb2013JrqyZql/body/cwbb2013JrqyZqlxx/lrb");
                            break;
                    }
                    if (lrb != null)
                    {
                        // dLRB is set here only when the lrb node exists. The qyKjzdCwbb section
                        // further down and the 105 block are the other places that assign dLRB.
                        entity.dLRB = new Dictionary<string, LRB>();
                        foreach (XmlNode node in lrb.ChildNodes)
                        {
                            // Only lrb_tbxx elements are rows.
                            if (node.NodeType == XmlNodeType.Element && node.Name.Equals("lrb_tbxx"))
                            {
                                // A fresh LRB per row. In this layout only BQJE and SNJE are
                                // filled, not XM, BYS or BNLJS.
                                LRB lrb1 = new LRB();
                                string key = null;
                                foreach (XmlNode lrbNode in node.ChildNodes)
                                {
                                    if (node.NodeType == XmlNodeType.Element)
                                    {
                                        // Three naming schemes share two fields. lrb_bqje, bqje
                                        // and lrb_bnje all set BQJE, and lrb_snje and snje set
                                        // SNJE. The element later in document order wins.
                                        switch (lrbNode.Name)
                                        {
                                            // The key is the raw text, neither trimmed nor
                                            // remapped, even for ZL1001001. The same number can
                                            // therefore give different keys in dLRB and dZCFZB.
                                            case "lrb_tblc":
                                                key = lrbNode.InnerText;
                                                break;
                                            case "lrb_bqje":
                                                lrb1.BQJE = lrbNode.InnerText;
                                                break;
                                            case "lrb_snje":
                                                lrb1.SNJE = lrbNode.InnerText;
                                                break;
                                            case "tblc":
                                                key = lrbNode.InnerText;
                                                break;
                                            case "bqje":
                                                lrb1.BQJE = lrbNode.InnerText;
                                                break;
                                            case "snje":
                                                lrb1.SNJE = lrbNode.InnerText;
                                                break;
                                            // lrb_bnje writes BQJE, not SNJE. A row that carries
                                            // lrb_bqje and then lrb_bnje keeps the lrb_bnje value.
                                            case "lrb_bnje":
                                                lrb1.BQJE = lrbNode.InnerText;
                                                break;
                                            default:
                                                break;
                                        }
                                    }
                                }
                                // A repeated line number replaces the earlier row. A row without a
                                // line-number element leaves the key null, and ContainsKey throws
                                // ArgumentNullException.
                                if (!entity.dLRB.ContainsKey(key))
                                    entity.dLRB.Add(key, lrb1);
                                else
                                    entity.dLRB[key] = lrb1;
                            }
                        }
                    }

                    // This path does not depend on the statement-type code. It is read whenever
                    // the reply carries a cwbb2013Xqy lrb_yb node.
                    XmlNode lrb_yb_Xqy = doc.SelectSingleNode("taxML/business/returnData/cwbb2013Xqy/body/xqyCwbbxx/lrb_yb");
                    // For ZL1001003 this is the only income data read. For other codes it adds a
                    // second table alongside dLRB whenever the reply carries the node.
                    if (lrb_yb_Xqy != null)
                    {
                        entity.dLRB_YB_XQY = new Dictionary<string, LRB_XJLLB>();
                        foreach (XmlNode node in lrb_yb_Xqy.ChildNodes)
                        {
                            // Only lrb_yb_tbxx children are rows. Other children of lrb_yb are
                            // ignored.
                            if (node.NodeType == XmlNodeType.Element && node.Name.Equals("lrb_yb_tbxx"))
                            {
                                // LRB_XJLLB carries BYJE and BNLJJE. The monthly cash-flow table
                                // read below uses the same type.
                                LRB_XJLLB lrb_xj = new LRB_XJLLB();
                                string key = null;
                                // The key comes only from lrb_yb_tblc. A plain tblc element is not
                                // read in this table.
                                foreach (XmlNode lrbNode in node.ChildNodes)
                                {
                                    if (node.NodeType == XmlNodeType.Element)
                                    {
                                        // Each row keeps the current-month amount and the
                                        // year-to-date amount under its line number.
                                        switch (lrbNode.Name)
                                        {
                                            // The line-number text becomes the key as it stands,
                                            // with no trim and no remap.
                                            case "lrb_yb_tblc":
                                                key = lrbNode.InnerText;
                                                break;
                                            case "lrb_yb_bnljje":
                                                lrb_xj.BNLJJE = lrbNode.InnerText;
                                                break;
                                            case "lrb_yb_byje":
                                                lrb_xj.BYJE = lrbNode.InnerText;
                                                break;
                                            default:
                                                break;
                                        }
                                    }
                                }
                                // Duplicate line numbers keep the last row. A missing line number
                                // gives a null key, and ContainsKey throws.
                                if (!entity.dLRB_YB_XQY.ContainsKey(key))
                                    entity.dLRB_YB_XQY.Add(key, lrb_xj);
                                else
                                    entity.dLRB_YB_XQY[key] = lrb_xj;
                            }
                        }
                    }
                    // xjllb stays null for ZL1001002, ZL1001003 and ZL1001039, and for any other
                    // code without a case.
                    XmlNode xjllb = null;
                    // ZL1001003 and ZL1001039 read no cash-flow table here. For cwbb2013Xqy it
                    // comes from xjllb_yb below.
                    switch (CWBBLB_DM)
                    {
                        case "ZL1001003":
                        case "ZL1001039":
                            break;
                        case "ZL1001001":
                            xjllb = doc.SelectSingleNode("taxML/business/returnData/cwbb2013Ybqy/body/YbqyCwbbxx/xjllb");
                            break;
                        case "ZL1001036":
                            xjllb = doc.SelectSingleNode("taxML/business/returnData/cwbb2013JrqyYhl/body/jrqyyhlcwbbxx/xjllb");
                            break;
                        case "ZL1001038":
                            xjllb = doc.SelectSingleNode("taxML/business/returnData/cwbb2013JrqyBxl/body/jrqybxlCwbbxx/xjllb");
                            break;
                        case "ZL1001037":
                            xjllb = doc.SelectSingleNode("taxML/business/returnData/cwbb2013JrqyZql/body/cwbb2013JrqyZqlxx/xjllb");
                            break;
                    }
                    if (xjllb != null)
                    {
                        // dXJLLB is created only when the node exists. For codes that skip this
                        // section, the entity keeps whatever dXJLLB held before.
                        entity.dXJLLB = new Dictionary<string, XJLLB>();
                        foreach (XmlNode node in xjllb.ChildNodes)
                        {
                            if (node.NodeType == XmlNodeType.Element && node.Name.Equals("xjllb_tbxx"))
                            {
                                // A fresh XJLLB per row, so amounts from one row never appear in
                                // the next.
                                XJLLB xjlb1 = new XJLLB();
                                string key = null;
                                foreach (XmlNode xjllbNode in node.ChildNodes)
                                {
                                    if (node.NodeType == XmlNodeType.Element)
                                    {
                                        // As with the income statement, the prefixed names, the
                                        // plain names and xjllb_bnje share BQJE and SNJE. The
                                        // later element in document order wins.
                                        switch (xjllbNode.Name)
                                        {
                                            // xjllb_tblc and tblc both set the key, and the one
                                            // later in the row wins.
                                            case "xjllb_tblc":
                                                key = xjllbNode.InnerText;
                                                break;
                                            case "xjllb_bqje":
                                                xjlb1.BQJE = xjllbNode.InnerText;
                                                break;
                                            case "xjllb_snje":
                                                xjlb1.SNJE = xjllbNode.InnerText;
                                                break;
                                            case "tblc":
                                                key = xjllbNode.InnerText;
                                                break;
                                            case "bqje":
                                                xjlb1.BQJE = xjllbNode.InnerText;
                                                break;
                                            case "snje":
                                                xjlb1.SNJE = xjllbNode.InnerText;
                                                break;
                                            // xjllb_bnje fills BQJE, the same field as xjllb_bqje
                                            // and bqje.
                                            case "xjllb_bnje":
                                                xjlb1.BQJE = xjllbNode.InnerText;
                                                break;
                                            default:
                                                break;
                                        }
                                    }
                                }
                                // Duplicate line numbers keep the last row, and a missing line
                                // number makes ContainsKey throw.
                                if (!entity.dXJLLB.ContainsKey(key))
                                    entity.dXJLLB.Add(key, xjlb1);
                                else
                                    entity.dXJLLB[key] = xjlb1;
                            }
                        }
                    }
                    // This path is read for any statement-type code whenever the reply contains
                    // it.
                    XmlNode xjllb_yb_Xqy = doc.SelectSingleNode("taxML/business/returnData/cwbb2013Xqy/body/xqyCwbbxx/xjllb_yb");
                    if (xjllb_yb_Xqy != null)
                    {
                        // This dictionary uses the same row type as dLRB_YB_XQY, so both hold BYJE
                        // and BNLJJE per line number.
                        entity.dXJLLB_YB_XQY = new Dictionary<string, LRB_XJLLB>();
                        foreach (XmlNode node in xjllb_yb_Xqy.ChildNodes)
                        {
                            // Only xjllb_yb_tbxx children are rows. Other children are ignored.
                            if (node.NodeType == XmlNodeType.Element && node.Name.Equals("xjllb_yb_tbxx"))
                            {
                                // A fresh row object per xjllb_yb_tbxx element.
                                LRB_XJLLB lrb_xj = new LRB_XJLLB();
                                string key = null;
                                foreach (XmlNode lrbNode in node.ChildNodes)
                                {
                                    if (node.NodeType == XmlNodeType.Element)
                                    {
                                        switch (lrbNode.Name)
                                        {
                                            // Only the xjllb_yb_ prefixed names are read here.
                                            // Plain tblc, bqje or snje elements are ignored.
                                            case "xjllb_yb_tblc":
                                                key = lrbNode.InnerText;
                                                break;
                                            case "xjllb_yb_bnljje":
                                                lrb_xj.BNLJJE = lrbNode.InnerText;
                                                break;
                                            case "xjllb_yb_byje":
                                                lrb_xj.BYJE = lrbNode.InnerText;
                                                break;
                                            default:
                                                break;
                                        }
                                    }
                                }
                                // Duplicate line numbers keep the last row, and a missing line
                                // number makes ContainsKey throw.
                                if (!entity.dXJLLB_YB_XQY.ContainsKey(key))
                                    entity.dXJLLB_YB_XQY.Add(key, lrb_xj);
                                else
                                    entity.dXJLLB_YB_XQY[key] = lrb_xj;
                            }
                        }
                    }
                    // syzqybdb stays null for ZL1001001, ZL1001002 and ZL1001003, so those codes
                    // leave dSYZQYBDB as it was.
                    XmlNode syzqybdb = null;
                    // ZL1001003 and ZL1001001 read no equity-change table here. ZL1001001's own
                    // equity table is read further down into dSYZQYBDB_FJRL.
                    switch (CWBBLB_DM)
                    {
                        case "ZL1001003":
                        case "ZL1001001":
                            break;
                        case "ZL1001036":
                            syzqybdb = doc.SelectSingleNode("taxML/business/returnData/cwbb2013JrqyYhl/body/jrqyyhlcwbbxx/syzqybdb");
                            break;
                        case "ZL1001038":
                            syzqybdb = doc.SelectSingleNode("taxML/business/returnData/cwbb2013JrqyBxl/body/jrqybxlCwbbxx/syzqybdb");
                            break;
                        case "ZL1001037":
                            syzqybdb = doc.SelectSingleNode("taxML/business/returnData/cwbb2013JrqyZql/body/cwbb2013JrqyZqlxx/syzqybdb");
                            break;
                        case "ZL1001039":
                            syzqybdb = doc.SelectSingleNode("taxML/business/returnData/cwbb2013JrqyYhl/body/jrqyyhlcwbbxx/syzqybdb");
                            break;
                    }
                    if (syzqybdb != null)
                    {
                        // dSYZQYBDB is replaced only when its node exists.
                        entity.dSYZQYBDB = new Dictionary<string, SYZQYBDB>();
                        foreach (XmlNode node in syzqybdb.ChildNodes)
                        {
                            // Only syzqybdb_tbxx children are rows.
                            if (node.NodeType == XmlNodeType.Element && node.Name.Equals("syzqybdb_tbxx"))
                            {
                                // A fresh SYZQYBDB per row, so a field missing from a row stays at
                                // the value the constructor gave it.
                                SYZQYBDB sys = new SYZQYBDB();
                                string key = null;
                                foreach (XmlNode sysNode in node.ChildNodes)
                                {
                                    if (node.NodeType == XmlNodeType.Element)
                                    {
                                        // Three naming sets fill the same eighteen fields: the
                                        // syzqybdb_ prefix, the bnje_/snje_ prefix and the bn_/sn_
                                        // prefix. Each field keeps whichever matching element
                                        // comes last in the row.
                                        switch (sysNode.Name)
                                        {
                                            // Example: a row with syzqybdb_bnje_jkcg "10" followed
                                            // by bn_j_kcg "12" ends with BNJE_MGS_JKCG set to
                                            // "12".
                                            case "syzqybdb_bnje_sszb":
                                                sys.BNJE_MGS_SSZB = sysNode.InnerText;
                                                break;
                                            case "syzqybdb_bnje_zbgj":
                                                sys.BNJE_MGS_ZBGJ = sysNode.InnerText;
                                                break;
                                            case "syzqybdb_bnje_jkcg":
                                                sys.BNJE_MGS_JKCG = sysNode.InnerText;
                                                break;
                                            case "syzqybdb_bnje_yygj":
                                                sys.BNJE_MGS_YYGJ = sysNode.InnerText;
                                                break;
                                            case "syzqybdb_bnje_ybfxzb":
                                                sys.BNJE_MGS_YBFXZB = sysNode.InnerText;
                                                break;
                                            case "syzqybdb_bnje_wfplr":
                                                sys.BNJE_MGS_WFPLR = sysNode.InnerText;
                                                break;
                                            case "syzqybdb_bnje_qt":
                                                sys.BNJE_MGS_QT = sysNode.InnerText;
                                                break;
                                            // syzqybdb_bnje_ssgdqy, bnje_ssgdqy and bn_ssgtqy all
                                            // fill BNJE_SSGDQY. Each spelling is matched exactly
                                            // as written.
                                            case "syzqybdb_bnje_ssgdqy":
                                                sys.BNJE_SSGDQY = sysNode.InnerText;
                                                break;
                                            case "syzqybdb_bnje_syzqyhj":
                                                sys.BNJE_SYZQYHJ = sysNode.InnerText;
                                                break;
                                            case "syzqybdb_snje_sszb":
                                                sys.SNJE_MGS_SSZB = sysNode.InnerText;
                                                break;
                                            case "syzqybdb_snje_zbgj":
                                                sys.SNJE_MGS_ZBGJ = sysNode.InnerText;
                                                break;
                                            case "syzqybdb_snje_jkcg":
                                                sys.SNJE_MGS_JKCG = sysNode.InnerText;
                                                break;
                                            case "syzqybdb_snje_yygj":
                                                sys.SNJE_MGS_YYGJ = sysNode.InnerText;
                                                break;
                                            case "syzqybdb_snje_ybfxzb":
                                                sys.SNJE_MGS_YBFXZB = sysNode.InnerText;
                                                break;
                                            case "syzqybdb_snje_wfplr":
                                                sys.SNJE_MGS_WFPLR = sysNode.InnerText;
                                                break;
                                            case "syzqybdb_snje_qt":
                                                sys.SNJE_MGS_QT = sysNode.InnerText;
                                                break;
                                            case "syzqybdb_snje_ssgdqy":
                                                sys.SNJE_SSGDQY = sysNode.InnerText;
                                                break;
                                            case "syzqybdb_snje_syzqyhj":
                                                sys.SNJE_SYZQYHJ = sysNode.InnerText;
                                                break;

                                            // The key can come from syzqybdb_tblc or from plain
                                            // tblc, and the later one wins.
                                            case "syzqybdb_tblc":
                                                key = sysNode.InnerText;
                                                break;
                                            case "bnje_sszb":
                                                sys.BNJE_MGS_SSZB = sysNode.InnerText;
                                                break;
                                            case "bnje_zbgj":
                                                sys.BNJE_MGS_ZBGJ = sysNode.InnerText;
                                                break;
                                            // bnje_kcg feeds BNJE_MGS_JKCG, the same field as
                                            // syzqybdb_bnje_jkcg and bn_j_kcg.
                                            case "bnje_kcg":
                                                sys.BNJE_MGS_JKCG = sysNode.InnerText;
                                                break;
                                            case "bnje_yygj":
                                                sys.BNJE_MGS_YYGJ = sysNode.InnerText;
                                                break;
                                            case "bnje_ybfxzb":
                                                sys.BNJE_MGS_YBFXZB = sysNode.InnerText;
                                                break;
                                            case "bnje_wfplr":
                                                sys.BNJE_MGS_WFPLR = sysNode.InnerText;
                                                break;
                                            case "bnje_qt":
                                                sys.BNJE_MGS_QT = sysNode.InnerText;
                                                break;
                                            case "bnje_ssgdqy":
                                                sys.BNJE_SSGDQY = sysNode.InnerText;
                                                break;
                                            case "bnje_syzqyhj":
                                                sys.BNJE_SYZQYHJ = sysNode.InnerText;
                                                break;
                                            case "snje_sszb":
                                                sys.SNJE_MGS_SSZB = sysNode.InnerText;
                                                break;
                                            case "snje_zbgj":
                                                sys.SNJE_MGS_ZBGJ = sysNode.InnerText;
                                                break;
                                            case "snje_kcg":
                                                sys.SNJE_MGS_JKCG = sysNode.InnerText;
                                                break;
                                            case "snje_yygj":
                                                sys.SNJE_MGS_YYGJ = sysNode.InnerText;
                                                break;
                                            case "snje_ybfxzb":
                                                sys.SNJE_MGS_YBFXZB = sysNode.InnerText;
                                                break;
                                            case "snje_wfplr":
                                                sys.SNJE_MGS_WFPLR = sysNode.InnerText;
                                                break;
                                            case "snje_qt":
                                                sys.SNJE_MGS_QT = sysNode.InnerText;
                                                break;
                                            case "snje_ssgdqy":
                                                sys.SNJE_SSGDQY = sysNode.InnerText;
                                                break;
                                            case "snje_syzqyhj":
                                                sys.SNJE_SYZQYHJ = sysNode.InnerText;
                                                break;

                                            // tblc sets the key here as well, so a row can carry
                                            // either syzqybdb_tblc or tblc.
                                            case "tblc":
                                                key = sysNode.InnerText;
                                                break;
                                            case "bn_sszb":
                                                sys.BNJE_MGS_SSZB = sysNode.InnerText;
                                                break;
                                            case "bn_zbgj":
                                                sys.BNJE_MGS_ZBGJ = sysNode.InnerText;
                                                break;
                                            case "bn_j_kcg":
                                                sys.BNJE_MGS_JKCG = sysNode.InnerText;
                                                break;
                                            case "bn_yygj":
                                                sys.BNJE_MGS_YYGJ = sysNode.InnerText;
                                                break;
                                            case "bn_ybfxzb":
                                                sys.BNJE_MGS_YBFXZB = sysNode.InnerText;
                                                break;
                                            case "bn_wfplr":
                                                sys.BNJE_MGS_WFPLR = sysNode.InnerText;
                                                break;
                                            case "bn_qt":
                                                sys.BNJE_MGS_QT = sysNode.InnerText;
                                                break;
                                            case "bn_ssgtqy":
                                                sys.BNJE_SSGDQY = sysNode.InnerText;
                                                break;
                                            case "bn_syzqyhj":
                                                sys.BNJE_SYZQYHJ = sysNode.InnerText;
                                                break;
                                            case "sn_sszb":
                                                sys.SNJE_MGS_SSZB = sysNode.InnerText;
                                                break;
                                            case "sn_zbgj":
                                                sys.SNJE_MGS_ZBGJ = sysNode.InnerText;
                                                break;
                                            case "sn_j_kcg":
                                                sys.SNJE_MGS_JKCG = sysNode.InnerText;
                                                break;
                                            case "sn_yygj":
                                                sys.SNJE_MGS_YYGJ = sysNode.InnerText;
                                                break;
                                            case "sn_ybfxzb":
                                                sys.SNJE_MGS_YBFXZB = sysNode.InnerText;
                                                break;
                                            case "sn_wfplr":
                                                sys.SNJE_MGS_WFPLR = sysNode.InnerText;
                                                break;
                                            case "sn_qt":
                                                sys.SNJE_MGS_QT = sysNode.InnerText;
                                                break;
                                            case "sn_ssgtqy":
                                                sys.SNJE_SSGDQY = sysNode.InnerText;
                                                break;
                                            case "sn_syzqyhj":
                                                sys.SNJE_SYZQYHJ = sysNode.InnerText;
                                                break;
                                            default:
                                                break;
                                        }
                                    }
                                }

                                // Duplicate line numbers keep the last row, and a missing line
                                // number makes ContainsKey throw.
                                if (!entity.dSYZQYBDB.ContainsKey(key))
                                    entity.dSYZQYBDB.Add(key, sys);
                                else
                                    entity.dSYZQYBDB[key] = sys;
                            }
                        }
                    }
                    // This path is read for any statement-type code. It holds data only when the
                    // reply carries the cwbb2013JrqyDbl profit and distribution node.
                    XmlNode lrjlrfpb = doc.SelectSingleNode("taxML/business/returnData/cwbb2013JrqyDbl/body/cwbb2013JrqyDblxx/lrbjlrfpb");
                    if (lrjlrfpb != null)
                    {
                        // Only this section and the 105 block assign dLRJLRFPB.
                        entity.dLRJLRFPB = new Dictionary<string, LRJLRFPB>();
                        foreach (XmlNode node in lrjlrfpb.ChildNodes)
                        {
                            // Only lrbjlrfpb_tbxx children are rows.
                            if (node.NodeType == XmlNodeType.Element && node.Name.Equals("lrbjlrfpb_tbxx"))
                            {
                                // A fresh LRJLRFPB per row.
                                LRJLRFPB fpb = new LRJLRFPB();
                                string key = null;
                                // The row reads only three names. Other children, a plain tblc
                                // among them, are ignored.
                                foreach (XmlNode fpbNode in node.ChildNodes)
                                {
                                    if (node.NodeType == XmlNodeType.Element)
                                    {
                                        // SNS and BNS come straight from the prefixed elements.
                                        // There are no alternative names for them.
                                        switch (fpbNode.Name)
                                        {
                                            // The key is the raw text of lrbjlrfpb_tblc, neither
                                            // trimmed nor remapped.
                                            case "lrbjlrfpb_tblc":
                                                key = fpbNode.InnerText;
                                                break;
                                            case "lrbjlrfpb_sns":
                                                fpb.SNS = fpbNode.InnerText;
                                                break;
                                            case "lrbjlrfpb_bns":
                                                fpb.BNS = fpbNode.InnerText;
                                                break;
                                            default:
                                                break;
                                        }
                                    }
                                }
                                // Duplicate line numbers keep the last row, and a missing line
                                // number makes ContainsKey throw.
                                if (!entity.dLRJLRFPB.ContainsKey(key))
                                    entity.dLRJLRFPB.Add(key, fpb);
                                else
                                    entity.dLRJLRFPB[key] = fpb;
                            }
                        }
                    }
                    // This section reads the same syzqybdb element name as the one above, but
                    // under cwbb2013Ybqy, and it fills a different dictionary.
                    XmlNode syzqybdbNB_Ybqy_Fjrl = null;
                    // Only ZL1001001 has this second equity-change table.
                    switch (CWBBLB_DM)
                    {
                        case "ZL1001001":
                            syzqybdbNB_Ybqy_Fjrl = doc.SelectSingleNode("taxML/business/returnData/cwbb2013Ybqy/body/YbqyCwbbxx/syzqybdb");
                            break;
                    }
                    if (syzqybdbNB_Ybqy_Fjrl != null)
                    {
                        // dSYZQYBDB_FJRL is created here only for ZL1001001 when the node is
                        // present. Other codes leave it untouched.
                        entity.dSYZQYBDB_FJRL = new Dictionary<string, SYZQYBDB_FJRL>();
                        foreach (XmlNode node in syzqybdbNB_Ybqy_Fjrl.ChildNodes)
                        {
                            // The element name is the same as in the other equity table, but rows
                            // land in a separate dictionary with its own field set.
                            if (node.NodeType == XmlNodeType.Element && node.Name.Equals("syzqybdb_tbxx"))
                            {
                                // SYZQYBDB_FJRL has its own field names, without the MGS part used
                                // by SYZQYBDB.
                                SYZQYBDB_FJRL sys = new SYZQYBDB_FJRL();
                                string key = null;
                                foreach (XmlNode sysNode in node.ChildNodes)
                                {
                                    if (node.NodeType == XmlNodeType.Element)
                                    {
                                        switch (sysNode.Name)
                                        {
                                            // Only syzqybdb_tblc sets the key here. A plain tblc
                                            // element is ignored in this table, unlike in
                                            // dSYZQYBDB above.
                                            case "syzqybdb_tblc":
                                                key = sysNode.InnerText;
                                                break;
                                            case "syzqybdb_bnje_sszb":
                                                sys.BNJE_SSZB = sysNode.InnerText;
                                                break;
                                            case "syzqybdb_bnje_zbgj":
                                                sys.BNJE_ZBGJ = sysNode.InnerText;
                                                break;
                                            // syzqybdb_bnje_kcg fills BNJE_JKCG. The jkcg spelling
                                            // that the section above reads is not matched in this
                                            // table.
                                            case "syzqybdb_bnje_kcg":
                                                sys.BNJE_JKCG = sysNode.InnerText;
                                                break;
                                            case "syzqybdb_bnje_yygj":
                                                sys.BNJE_YYGJ = sysNode.InnerText;
                                                break;
                                            case "syzqybdb_bnje_wfplr":
                                                sys.BNJE_WFPLR = sysNode.InnerText;
                                                break;
                                            case "syzqybdb_bnje_syzqyhj":
                                                sys.BNJE_SYZQYHJ = sysNode.InnerText;
                                                break;
                                            case "syzqybdb_snje_qtzhsy":
                                                sys.BNJE_QTZHSY = sysNode.InnerText;
                                                break;
                                            case "syzqybdb_snje_sszb":
                                                sys.SNJE_SSZB = sysNode.InnerText;
                                                break;
                                            case "syzqybdb_snje_zbgj":
                                                sys.SNJE_ZBGJ = sysNode.InnerText;
                                                break;
                                            case "syzqybdb_snje_kcg":
                                                sys.SNJE_JKCG = sysNode.InnerText;
                                                break;
                                            case "syzqybdb_snje_yygj":
                                                sys.SNJE_YYGJ = sysNode.InnerText;
                                                break;
                                            case "syzqybdb_snje_wfplr":
                                                sys.SNJE_WFPLR = sysNode.InnerText;
                                                break;
                                            case "syzqybdb_snje_syzqyhj":
                                                sys.SNJE_SYZQYHJ = sysNode.InnerText;
                                                break;
                                            default:
                                                break;
                                        }
                                    }
                                }

                                // Duplicate line numbers keep the last row, and a missing line
                                // number makes ContainsKey throw.
                                if (!entity.dSYZQYBDB_FJRL.ContainsKey(key))
                                    entity.dSYZQYBDB_FJRL.Add(key, sys);
                                else
                                    entity.dSYZQYBDB_FJRL[key] = sys;
                            }
                        }
                    }
                    #region 解析企业会计准则财务报表
                    // This path is read for any statement-type code. When it exists it replaces
                    // any balance sheet built above, so it must run after those sections.
                    XmlNode zcfzbKjzdDJ = doc.SelectSingleNode("taxML/business/returnData/qyKjzdCwbb/zcfzb");
                    if (zcfzbKjzdDJ != null)
                    {
                        entity.dZCFZB = new Dictionary<string, ZCFZB>();
                        foreach (XmlNode node in zcfzbKjzdDJ.ChildNodes)
                        {
                            // A fresh row object is made for every child node. Only element
                            // children with a non-empty fblc are kept.
                            ZCFZB zcfzb = new ZCFZB();
                            // Unlike the other sections, any element child counts as a row here,
                            // whatever its name. A child with no fblc is dropped by the HC check
                            // below.
                            if (node.NodeType == XmlNodeType.Element)
                            {
                                // In this layout fblc is both the key and HC, and ncs and qms feed
                                // NCYE and NMYE.
                                foreach (XmlNode nodezcfzb in node.ChildNodes)
                                {
                                    if (nodezcfzb.NodeType == XmlNodeType.Element)
                                    {
                                        switch (nodezcfzb.Name)
                                        {
                                            // fblc becomes HC and then the key, as raw, untrimmed
                                            // text, so " 5" and "5" would be separate keys.
                                            case "fblc":
                                                zcfzb.HC = nodezcfzb.InnerText;
                                                break;
                                            case "ncs":
                                                zcfzb.NCYE = nodezcfzb.InnerText;
                                                break;
                                            case "qms":
                                                zcfzb.NMYE = nodezcfzb.InnerText;
                                                break;
                                            default:
                                                break;
                                        }
                                    }
                                }
                                // Add is used without a ContainsKey check, so a repeated fblc
                                // throws ArgumentException.
                                if (!string.IsNullOrEmpty(zcfzb.HC))
                                    entity.dZCFZB.Add(zcfzb.HC, zcfzb);
                            }
                        }
                    }
                    // This path is read for any statement-type code. When it exists it replaces
                    // any income statement built above.
                    XmlNode lrbKjzdDJ = doc.SelectSingleNode("taxML/business/returnData/qyKjzdCwbb/lrb");
                    if (lrbKjzdDJ != null)
                    {
                        // This dictionary replaces any dLRB built from the code-driven lrb path,
                        // so that table's rows are gone when qyKjzdCwbb/lrb is present.
                        entity.dLRB = new Dictionary<string, LRB>();
                        foreach (XmlNode node in lrbKjzdDJ.ChildNodes)
                        {
                            // As in the balance-sheet loop above, a row object is made for every
                            // child, text nodes included. Only elements with a non-empty fblc are
                            // stored.
                            LRB lrb1 = new LRB();
                            if (node.NodeType == XmlNodeType.Element)
                            {
                                foreach (XmlNode nodezcfzb in node.ChildNodes)
                                {
                                    if (nodezcfzb.NodeType == XmlNodeType.Element)
                                    {
                                        // In this layout fblc is stored in XM and used as the key.
                                        // The amounts go to BYS and BNLJS, not to the BQJE and
                                        // SNJE fields used above.
                                        switch (nodezcfzb.Name)
                                        {
                                            // fblc goes into XM, and XM then serves as the
                                            // dictionary key.
                                            case "fblc":
                                                lrb1.XM = nodezcfzb.InnerText;
                                                break;
                                            case "bys":
                                                lrb1.BYS = nodezcfzb.InnerText;
                                                break;
                                            case "bnljs":
                                                lrb1.BNLJS = nodezcfzb.InnerText;
                                                break;
                                            default:
                                                break;
                                        }
                                    }
                                }
                                // With a repeated fblc the first row is kept, unlike the earlier
                                // tables where the last row wins.
                                if (!string.IsNullOrEmpty(lrb1.XM) && !entity.dLRB.ContainsKey(lrb1.XM))
                                    entity.dLRB.Add(lrb1.XM, lrb1);
                            }
                        }
                    }
                    #endregion
                    #endregion
                }
                #region 如果无法解析直接初始化
                // Code "105" gives every table a fresh empty dictionary, so callers can index them
                // without null checks. dLRB_NB_XQY, dSYZQYBDB_DBL and dXJLLB_NB_XQY are assigned
                // only here in this method.
                if (entity.returnCode.Equals("105"))
                {
                    // The 105 block runs after the success block, but one returnCode cannot equal
                    // both "100" and "105". This block therefore never overwrites tables parsed
                    // for a success reply.
                    entity.dZCFZB = new Dictionary<string, ZCFZB>();
                    entity.dLRB = new Dictionary<string, LRB>();
                    entity.dLRB_YB_XQY = new Dictionary<string, LRB_XJLLB>();
                    entity.dLRB_NB_XQY = new Dictionary<string, LRB_XJLLB>();
                    entity.dLRJLRFPB = new Dictionary<string, LRJLRFPB>();
                    entity.dSYZQYBDB = new Dictionary<string, SYZQYBDB>();
                    entity.dSYZQYBDB_DBL = new Dictionary<string, SYZQYBDB_DBL>();
                    entity.dSYZQYBDB_FJRL = new Dictionary<string, SYZQYBDB_FJRL>();
                    entity.dXJLLB = new Dictionary<string, XJLLB>();
                    entity.dXJLLB_YB_XQY = new Dictionary<string, LRB_XJLLB>();
                    entity.dXJLLB_NB_XQY = new Dictionary<string, LRB_XJLLB>();
                }
                #endregion
                // Tables that no section assigned keep whatever value the entity's constructor
                // gave them.
                return entity;
            }
            catch (Exception ex)
            {
                // The caught exception is rethrown, so every failure above reaches the caller,
                // from a null reply to a duplicate key. The method never returns a partial entity
                // after an error.
                throw ex;
            }
        }
        #endregion
    }
}
