/*
 * Fetches the base data for a monthly or quarterly corporate income tax return from a remote
 * service and turns the XML reply into entity lists. For an update it also builds ready-made
 * report grids. GetCorporateIncomeTaxABaseData chooses one of two request messages, sends it
 * through Common.doServiceForNew, and parses the reply only when returnCode is "100". A block of
 * shared header fields is read first and then copied onto every main-table and schedule row, so
 * that block must be parsed before the row loops. On the update path, templates are filled from a
 * nested submitted-form section and returned through the ReturnDictionary reference parameter,
 * keyed by template name. All parsed values stay strings; only blank numeric header fields are
 * replaced by "0.0".
 */
using Mibeto.KJPT.Client.Commons;
using Mibeto.KJPT.Client.Server;
using Mibeto.KJPT.Client.Server.MibetoService;
using Mibeto.KJPT.ClientEntity;
using Mibeto.KJPT.ClientEntity.GeneralEntity.MyClasses;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Xml;

namespace Mibeto.KJPT.Client.Commons
{
    /// <summary>
    /// 取得填报企业所得税申报表所需要的申报基础数据
    /// </summary>
    public static partial class GetReportBaseData
    {
        /// <summary>
        /// The returned entity always carries returnCode and returnMessage; the list properties are
        /// assigned only when the code is "100". ReturnDictionary is replaced, not appended to, so
        /// whatever the caller passed in is discarded. It receives entries only on the update path:
        /// the grids, the XWBZ flag and the foreign-investment header. dutyParagraph is used only
        /// in the first-filing request, and UC_GYXX is read only when IsUpdateReport is true.
        /// App.SelectedQYXX must be set before the call because both request messages read its
        /// QYBZZD_1.
        /// </summary>
        public static CorporateIncomeTaxABaseDataEntity GetCorporateIncomeTaxABaseData(string dutyParagraph,
            DateTime beginTaxReportingPeriod, DateTime endTaxReportingPeriod, bool IsUpdateReport,
            UC_GYXXEntity UC_GYXX, ref Dictionary<string, object> ReturnDictionary)
        {
            // The network call, the parsing and every fixed index into a template list all run
            // inside this try. Any exception reaches the catch and is rethrown, so a missing
            // required node, a template shorter than the indexes used, or a missing template key
            // ends the call without returning a partial entity.
            try
            {
                // This runs before anything can fail or return. A reply with an error code
                // therefore still leaves the caller with a fresh, empty dictionary rather than its
                // own earlier contents. Because the dictionary is new on every call, the Add calls
                // further down cannot collide with keys left over from an earlier call.
                ReturnDictionary = new Dictionary<string, object>();

                // The status fields are set on this instance whatever the outcome. The list
                // properties are set only inside the "100" branch, so callers must check
                // returnCode before reading them.
                var returnEntity = new CorporateIncomeTaxABaseDataEntity();
                // First-filing request: the taxpayer number from dutyParagraph, the djxh from the
                // selected enterprise, and both period bounds formatted by
                // Common.ConvertToStringForJS. Each value is concatenated into the markup as it
                // is. On the update path this string is built but then replaced before anything is
                // sent.
                string sMessage = "<?xml version=\"1.0\" encoding=\"UTF-8\"?>" +
                                    "<taxML>" +
                                    "<business comment=\"2015企业所得税月（季）度纳税申报表基础数据查询请求报文\">" +
                                    "   <nsrsbh>" + dutyParagraph + "</nsrsbh>" +
                                    "   <djxh>" + App.SelectedQYXX.QYBZZD_1 + "</djxh>" +
                                    "   <sssq_q>" + Common.ConvertToStringForJS(beginTaxReportingPeriod) + "</sssq_q>" +
                                    "   <sssq_z>" + Common.ConvertToStringForJS(endTaxReportingPeriod) + "</sssq_z>" +
                                    "</business>" +
                                    "</taxML>";
                // Both branches below assign this before LoadXml reads it, so the empty start
                // value never reaches the parser.
                string sReturn = "";
                // An update of an existing filing uses a different service code. It identifies the
                // earlier filing by UC_GYXX.PZXH and UC_GYXX.SBUUID instead of the taxpayer
                // number, so UC_GYXX must be non-null whenever IsUpdateReport is true.
                if (IsUpdateReport)
                {
                    // The update message keeps djxh and both period bounds but drops nsrsbh and
                    // adds pzxh and sbuuid. The rest of the envelope matches the first-filing
                    // request, so both replies are read with the same taxML/business paths.
                    sMessage = "<?xml version=\"1.0\" encoding=\"UTF-8\"?>" +
                                    "<taxML>" +
                                    "<business comment=\"2015企业所得税月（季）度纳税申报表基础数据查询请求报文\">" +
                                    "   <djxh>" + App.SelectedQYXX.QYBZZD_1 + "</djxh>" +
                                    "   <sssq_q>" + Common.ConvertToStringForJS(beginTaxReportingPeriod) + "</sssq_q>" +
                                    "   <sssq_z>" + Common.ConvertToStringForJS(endTaxReportingPeriod) + "</sssq_z>" +
                                    "   <pzxh>" + UC_GYXX.PZXH + "</pzxh>" +
                                    "   <sbuuid>" + UC_GYXX.SBUUID + "</sbuuid>" +
                                    "</business>" +
                                    "</taxML>";
                    // The update reply is the one read by the IsUpdateReport block further down
                    // for the qysdsczzsyjdSbbdxxVO section. When that section is missing, each of
                    // its SelectSingleNode lookups returns null and the matching template keeps
                    // its own values.
                    sReturn = Common.doServiceForNew("HXZG.SDS.JDSDSASBGZJCSJ", sMessage);
                }
                else
                {
                    // First-filing query, sent with the nsrsbh message built above. The
                    // IsUpdateReport block later in the method is skipped for this reply.
                    sReturn = Common.doServiceForNew("HXZG.SDS.JDSDSAJCSJ", sMessage);
                }
                // One XmlDocument holds the whole reply. Every later section is looked up in it by
                // absolute XPath from taxML/business, so the order of those lookups does not
                // depend on element order in the reply.
                XmlDocument xmldatas = new XmlDocument();
                // Clearing XmlResolver stops the parser from fetching external DTDs or entities
                // that the reply might reference while LoadXml runs.
                xmldatas.XmlResolver = null;
                // LoadXml throws on a reply that is not well-formed XML, including an empty
                // string. The catch then rethrows that exception to the caller.
                xmldatas.LoadXml(sReturn);
                // These two nodes are read with no null check. Every reply, successful or not,
                // must contain taxML/business/returnCode and returnMessage, or InnerText on a null
                // node throws.
                returnEntity.returnCode = xmldatas.SelectSingleNode("taxML/business/returnCode").InnerText;
                returnEntity.returnMessage = xmldatas.SelectSingleNode("taxML/business/returnMessage").InnerText;
                // The comparison is an exact, case-sensitive string match, so only the string
                // "100" leads into parsing. Any other code, such as an empty string or " 100" with
                // a leading space, returns the entity with just the status fields.
                if (returnEntity.returnCode.Equals("100"))
                {

                    // All six containers are created before any section is read. Each list is
                    // therefore non-null on success even when its section is missing or empty, and
                    // code that consumes the entity can iterate without null checks.
                    returnEntity.listQYSDS_A_YJD_JCSJ = new List<QYSDS_A_YJD_JCSJEntity>();
                    returnEntity.listQYSDS_A_fb1_YJD_JCSJ = new List<QYSDS_A_FB1_YJD_JCSJEntity>();
                    returnEntity.listQYSDS_A_fb2_YJD_JCSJ = new List<QYSDS_A_FB2_YJD_JCSJEntity>();
                    returnEntity.listQYSDS_A_fb3_YJD_JCSJ = new List<QYSDS_A_FB3_YJD_JCSJEntity>();
                    // The head-office entity exists even when no zjgxx node arrives; in that case
                    // it keeps whatever its constructor sets.
                    returnEntity.QYSDS_A_ZJG_JCSJEntity = new QYSDS_A_ZJGQYXX_JCSJEntity();
                    returnEntity.listFZJGXX = new List<QYSDS_A_FZJGQYXX_JCSJEntity>();

                    #region --- 获取月（季）度其它申报表必填项数据
                    // YJDBTXEntity holds the header fields only and is never added to a list
                    // itself. Its values are copied onto every row built from zb, fb1, fb2 and fb3
                    // below, so this loop and the IsFZJG rule after it must finish before those
                    // loops run.
                    QYSDS_A_YJD_JCSJEntity YJDBTXEntity = new QYSDS_A_YJD_JCSJEntity();
                    // zb/jcsj has no null check, so a successful reply without it throws here. If
                    // a header element appears twice, the later occurrence overwrites the earlier
                    // one, because each case simply assigns.
                    foreach (Object obj in xmldatas.SelectSingleNode("taxML/business/returnData/zb/jcsj").ChildNodes)
                    {
                        // ChildNodes yields XmlNode objects, so the as-cast never produces null
                        // here; the NodeType check that follows does the actual filtering.
                        XmlNode node = obj as XmlNode;
                        // Whitespace, text and comment nodes between elements are skipped. Only
                        // element names reach the switch, and unknown names fall to the default
                        // case and are ignored.
                        if (node.NodeType != XmlNodeType.Element)
                        {
                            continue;
                        }
                        switch (node.Name)
                        {
                            // The eight numeric header fields (mbndks, yqnddjse, yjs, snynssde,
                            // swjgqdyjse, hjbl, fzjgftsdse, fpbl) turn an empty element into
                            // "0.0". Code and flag fields such as yjfsDm, hznsqylb or hydm are
                            // kept as received, empty or not.
                            case "mbndks":
                                {
                                    YJDBTXEntity.MBNDKS = node.InnerText;
                                    // IsNullOrEmpty catches only the empty string, so
                                    // whitespace-only text stays unchanged. For example, <mbndks/>
                                    // gives "0.0", and <mbndks>1200.50</mbndks> keeps "1200.50"
                                    // with no parsing or rounding.
                                    if (string.IsNullOrEmpty(YJDBTXEntity.MBNDKS))
                                    {
                                        YJDBTXEntity.MBNDKS = "0.0";
                                    }
                                    break;
                                }
                            // Same empty-to-"0.0" rule as mbndks. The default is written only when
                            // the element is present but empty; a missing element leaves the
                            // property as the entity initialised it.
                            case "yqnddjse":
                                {
                                    YJDBTXEntity.YQNDDJSE = node.InnerText;
                                    if (string.IsNullOrEmpty(YJDBTXEntity.YQNDDJSE))
                                    {
                                        YJDBTXEntity.YQNDDJSE = "0.0";
                                    }
                                    break;
                                }
                            // yjs follows the numeric default rule. The value is not converted to
                            // a number here, so a non-numeric string passes through unchanged to
                            // every row.
                            case "yjs":
                                {
                                    YJDBTXEntity.YJS = node.InnerText;
                                    if (string.IsNullOrEmpty(YJDBTXEntity.YJS))
                                    {
                                        YJDBTXEntity.YJS = "0.0";
                                    }
                                    break;
                                }
                            // yjfsDm has no default. An empty element leaves YJFSDM as an empty
                            // string, and that is copied onto every row as it stands.
                            case "yjfsDm":
                                {
                                    YJDBTXEntity.YJFSDM = node.InnerText;
                                    break;
                                }
                            // snynssde follows the "0.0" default, like the other amounts.
                            case "snynssde":
                                {
                                    YJDBTXEntity.SNYNSSDE = node.InnerText;
                                    if (string.IsNullOrEmpty(YJDBTXEntity.SNYNSSDE))
                                    {
                                        YJDBTXEntity.SNYNSSDE = "0.0";
                                    }
                                    break;
                                }
                            // swjgqdyjse follows the same "0.0" default.
                            case "swjgqdyjse":
                                {
                                    YJDBTXEntity.SWJGQDYJSE = node.InnerText;
                                    if (string.IsNullOrEmpty(YJDBTXEntity.SWJGQDYJSE))
                                    {
                                        YJDBTXEntity.SWJGQDYJSE = "0.0";
                                    }
                                    break;
                                }
                            // HZNSQYLB is kept exactly as received, because the IsFZJG rule after
                            // the loop compares it with exact string equality.
                            case "hznsqylb":
                                {
                                    YJDBTXEntity.HZNSQYLB = node.InnerText;
                                    break;
                                }
                            case "kdqsszyqy":
                                {
                                    YJDBTXEntity.KDQSSZYQY = node.InnerText;
                                    break;
                                }
                            // fzjgJxfp and the flag fields after it are copied as received, with
                            // no default.
                            case "fzjgJxfp":
                                {
                                    YJDBTXEntity.FZJGJXFP = node.InnerText;
                                    break;
                                }
                            // hjqylx is stored without normalising; only its companion hjbl gets
                            // the numeric default.
                            case "hjqylx":
                                {
                                    YJDBTXEntity.HJQYLX = node.InnerText;
                                    break;
                                }
                            // hjbl follows the "0.0" default.
                            case "hjbl":
                                {
                                    YJDBTXEntity.HJBL = node.InnerText;
                                    if (string.IsNullOrEmpty(YJDBTXEntity.HJBL))
                                    {
                                        YJDBTXEntity.HJBL = "0.0";
                                    }
                                    break;
                                }
                            // fzjgftsdse follows the "0.0" default.
                            case "fzjgftsdse":
                                {
                                    YJDBTXEntity.FZJGFTSDSE = node.InnerText;
                                    if (string.IsNullOrEmpty(YJDBTXEntity.FZJGFTSDSE))
                                    {
                                        YJDBTXEntity.FZJGFTSDSE = "0.0";
                                    }
                                    break;
                                }
                            // The header fpbl here is separate from the per-branch fpbl read in
                            // the allocation section. Both elements share a name but are found
                            // under different parents, so they never overwrite each other.
                            case "fpbl":
                                {
                                    YJDBTXEntity.FPBL = node.InnerText;
                                    if (string.IsNullOrEmpty(YJDBTXEntity.FPBL))
                                    {
                                        YJDBTXEntity.FPBL = "0.0";
                                    }
                                    break;
                                }
                            // xmbyj and csgjxzhjzhyBz are stored as received.
                            case "xmbyj":
                                {
                                    YJDBTXEntity.XMBYJ = node.InnerText;
                                    break;
                                }
                            // csgjxzhjzhyBz lands in CSGJXZHJZHYBZ; the element name's mixed case
                            // is dropped in the property name.
                            case "csgjxzhjzhyBz":
                                {
                                    YJDBTXEntity.CSGJXZHJZHYBZ = node.InnerText;
                                    break;
                                }
                            // isXWQY is copied unchanged onto every row.
                            case "isXWQY":
                                {
                                    YJDBTXEntity.IsXWQY = node.InnerText;
                                    break;
                                }
                            // hydm is copied onto every row. It is unrelated to the hyDm element
                            // of the fixed-asset schedule, which is looked up in dictHXDMMX.
                            case "hydm":
                                {
                                    YJDBTXEntity.HYDM = node.InnerText;
                                    break;
                                }
                            // isysbsqcwbbbz and isysbbqcwbbbz differ in one letter and map to
                            // properties of the same spelling. Only the zb rows receive them
                            // later; the fb1, fb2 and fb3 rows do not.
                            case "isysbsqcwbbbz":
                                {
                                    YJDBTXEntity.isysbsqcwbbbz = node.InnerText;
                                    break;
                                }
                            // Second of the two look-alike flags. Keep the mapping one-to-one when
                            // editing, because swapping them would not show up as a compile error.
                            case "isysbbqcwbbbz":
                                {
                                    YJDBTXEntity.isysbbqcwbbbz = node.InnerText;
                                    break;
                                }
                            default:
                                break;
                        }
                    }
                    // IsFZJG is derived, not read. It becomes "1" when HZNSQYLB is exactly "0" or
                    // "1", and "0" for anything else. For example, "2" or an empty string gives
                    // "0". Equals is called on HZNSQYLB, so it must be non-null at this point,
                    // either from the reply or from the entity's initial value.
                    if (YJDBTXEntity.HZNSQYLB.Equals("0") || YJDBTXEntity.HZNSQYLB.Equals("1"))
                    {
                        // The derived flag is a string, not a bool, because it is copied straight
                        // into string properties on every row.
                        YJDBTXEntity.IsFZJG = "1";
                    }
                    else
                    {
                        // This branch also covers an empty HZNSQYLB, so a reply that sends
                        // <hznsqylb/> gets IsFZJG "0".
                        YJDBTXEntity.IsFZJG = "0";
                    }
                    #endregion

                    #region --- 获取分支机构分配表必填项数据
                    // The allocation section is optional. When it is absent, listFZJGXX stays
                    // empty and the head-office entity keeps its initial field values.
                    XmlNode Node = xmldatas.SelectSingleNode("taxML/business/returnData/fzjgfpb");
                    if (Node != null)
                    {
                        // Enumerating an XmlNode walks its direct children. A child named zjgxx
                        // fills the single head-office entity; every other element child, whatever
                        // its name, becomes one branch entity appended to listFZJGXX.
                        foreach (Object obj in Node)
                        {
                            // Same element filter as in the header loop, so whitespace between
                            // branch elements never creates empty branch rows.
                            XmlNode node = obj as XmlNode;
                            if (node.NodeType != XmlNodeType.Element)
                            {
                                continue;
                            }
                            // Several zjgxx children would all write into the same
                            // QYSDS_A_ZJG_JCSJEntity, with later values overwriting earlier ones
                            // field by field.
                            if (node.Name.Equals("zjgxx"))
                            {
                                // Only element children are mapped. Head-office amounts are stored
                                // as received, with no "0.0" default, unlike the header block.
                                foreach (Object obj2 in node)
                                {
                                    XmlNode innerNode = obj2 as XmlNode;
                                    if (innerNode.NodeType != XmlNodeType.Element)
                                    {
                                        continue;
                                    }
                                    // Head-office field map: zjgdjxh goes to ZJG_DJXH, zjgnsrsbh
                                    // to ZJG_QYSH, zjgnsrsmc to ZJG_QYMC, and the amount elements
                                    // go to their ZJG_ or FZJG_ properties. Unknown children are
                                    // ignored.
                                    switch (innerNode.Name)
                                    {
                                        case "zjgdjxh":
                                            {
                                                returnEntity.QYSDS_A_ZJG_JCSJEntity.ZJG_DJXH = innerNode.InnerText;
                                                break;
                                            }
                                        case "zjgnsrsbh":
                                            {
                                                returnEntity.QYSDS_A_ZJG_JCSJEntity.ZJG_QYSH = innerNode.InnerText;
                                                break;
                                            }
                                        case "zjgnsrsmc":
                                            {
                                                returnEntity.QYSDS_A_ZJG_JCSJEntity.ZJG_QYMC = innerNode.InnerText;
                                                break;
                                            }
                                        case "ynsdse":
                                            {
                                                returnEntity.QYSDS_A_ZJG_JCSJEntity.ZJG_YNSDSE = innerNode.InnerText;
                                                break;
                                            }
                                        case "zjgftsdse":
                                            {
                                                returnEntity.QYSDS_A_ZJG_JCSJEntity.ZJG_FTSDSE = innerNode.InnerText;
                                                break;
                                            }
                                        case "zjgczjzfpsdse":
                                            {
                                                returnEntity.QYSDS_A_ZJG_JCSJEntity.ZJG_CZJZFPSDSE = innerNode.InnerText;
                                                break;
                                            }
                                        // fzjgftdsdse is stored on the head-office entity as
                                        // FZJG_FTSDSE. It belongs to this entity's field set, not
                                        // to a branch row.
                                        case "fzjgftdsdse":
                                            {
                                                returnEntity.QYSDS_A_ZJG_JCSJEntity.FZJG_FTSDSE = innerNode.InnerText;
                                                break;
                                            }
                                        // sfxsdfjm and xsdfjmfd also appear in branch elements.
                                        // Here they fill the head-office entity only.
                                        case "sfxsdfjm":
                                            {
                                                returnEntity.QYSDS_A_ZJG_JCSJEntity.SFXSDFJM = innerNode.InnerText;
                                                break;
                                            }
                                        case "xsdfjmfd":
                                            {
                                                returnEntity.QYSDS_A_ZJG_JCSJEntity.XSDFJMFD = innerNode.InnerText;
                                                break;
                                            }
                                        default:
                                            {
                                                break;
                                            }
                                    }
                                }
                                // This continue keeps the zjgxx node from also being parsed as a
                                // branch below, which would otherwise add a spurious branch entry
                                // built from head-office fields.
                                continue;
                            }
                            // A new entity is created per branch element, so rows never share
                            // state. A branch child with no recognised fields still produces an
                            // entry with unset properties.
                            QYSDS_A_FZJGQYXX_JCSJEntity XFZJGXXBXEntity = new QYSDS_A_FZJGQYXX_JCSJEntity();
                            // Branch children are mapped by name. Unlike the header block, no
                            // amount here gets a "0.0" default.
                            foreach (Object obj2 in node)
                            {
                                XmlNode innerNode = obj2 as XmlNode;
                                if (innerNode.NodeType != XmlNodeType.Element)
                                {
                                    continue;
                                }
                                switch (innerNode.Name)
                                {
                                    case "fzjgnsrsbh":
                                        {
                                            XFZJGXXBXEntity.FZJG_QYSH = innerNode.InnerText;
                                            break;
                                        }
                                    case "fzjgdjxh":
                                        {
                                            // A djxh of exactly "0" is stored as an empty string;
                                            // any other value, such as "00", is kept. For example,
                                            // <fzjgdjxh>0</fzjgdjxh> gives "", and
                                            // <fzjgdjxh>10101</fzjgdjxh> gives "10101".
                                            XFZJGXXBXEntity.FZJG_DJXH = innerNode.InnerText == "0" ? "" : innerNode.InnerText;
                                            break;
                                        }
                                    case "fzjgmc":
                                        {
                                            XFZJGXXBXEntity.FZJG_QYMC = innerNode.InnerText;
                                            break;
                                        }
                                    // fzjglxlb is kept on this list entity. The update-path branch
                                    // grid, by contrast, skips the same element name.
                                    case "fzjglxlb":
                                        {
                                            XFZJGXXBXEntity.FZJG_LXLB = innerNode.InnerText;
                                            break;
                                        }
                                    // The three total elements fzjgsrze, fzjggzze and fzjgzcze map
                                    // to FZJG_SRZE, FZJG_GZZE and FZJG_ZCZE. The update-path grid
                                    // maps them to differently named properties.
                                    case "fzjgsrze":
                                        {
                                            XFZJGXXBXEntity.FZJG_SRZE = innerNode.InnerText;
                                            break;
                                        }
                                    case "fzjggzze":
                                        {
                                            XFZJGXXBXEntity.FZJG_GZZE = innerNode.InnerText;
                                            break;
                                        }
                                    case "fzjgzcze":
                                        {
                                            XFZJGXXBXEntity.FZJG_ZCZE = innerNode.InnerText;
                                            break;
                                        }
                                    // fpbl here is the per-branch value and fpse the per-branch
                                    // amount. They do not interact with the header FPBL read
                                    // earlier.
                                    case "fpbl":
                                        {
                                            XFZJGXXBXEntity.FPBL = innerNode.InnerText;
                                            break;
                                        }
                                    case "fpse":
                                        {
                                            XFZJGXXBXEntity.FPSE = innerNode.InnerText;
                                            break;
                                        }
                                    // sfxsdfjm, xsdfjmje and xsdfjmfd complete the branch entity
                                    // and are copied verbatim.
                                    case "sfxsdfjm":
                                        {
                                            XFZJGXXBXEntity.SFXSDFJM = innerNode.InnerText;
                                            break;
                                        }
                                    case "xsdfjmje":
                                        {
                                            XFZJGXXBXEntity.XSDFJMJE = innerNode.InnerText;
                                            break;
                                        }
                                    case "xsdfjmfd":
                                        {
                                            XFZJGXXBXEntity.XSDFJMFD = innerNode.InnerText;
                                            break;
                                        }
                                    default:
                                        {
                                            break;
                                        }
                                }
                            }
                            // Rows are appended in document order, so listFZJGXX keeps the order
                            // the service sent and consumers can rely on index positions matching
                            // the reply.
                            returnEntity.listFZJGXX.Add(XFZJGXXBXEntity);

                        }

                    }
                    #endregion

                    #region --- 获取月（季）度主表必填项数据
                    // Node is reused for each section in turn. zb itself needs no check here,
                    // because the earlier read of zb/jcsj would already have thrown if zb were
                    // missing.
                    Node = xmldatas.SelectSingleNode("taxML/business/returnData/zb");
                    // Children are filtered by name only. Text and comment nodes carry names such
                    // as #text or #comment, so they fail the zbMx test too, and the jcsj child
                    // handled above is skipped the same way.
                    foreach (XmlNode zbMx in Node.ChildNodes)
                    {
                        if (!zbMx.Name.Equals("zbMx"))
                        {
                            continue;
                        }
                        // The header entity type is reused for each main-table row. It holds both
                        // the row values (HC, BQJE, LJJE) and the header fields copied in
                        // afterwards.
                        QYSDS_A_YJD_JCSJEntity mx = new QYSDS_A_YJD_JCSJEntity();
                        // Inside a row, non-element children are skipped and unknown names are
                        // ignored. Repeated elements overwrite earlier ones.
                        foreach (Object obj in zbMx.ChildNodes)
                        {
                            XmlNode node = obj as XmlNode;
                            if (node.NodeType != XmlNodeType.Element)
                            {
                                continue;
                            }
                            switch (node.Name)
                            {
                                // zblc gives the row number HC as text. The ljje case compares
                                // against it, so zblc must come before ljje inside zbMx for the
                                // row-12 check to see it.
                                case "zblc":
                                    {
                                        mx.HC = node.InnerText;
                                        break;
                                    }
                                // The period amount is stored as received. There is no "0.0"
                                // default at row level.
                                case "bqje":
                                    {
                                        mx.BQJE = node.InnerText;
                                        break;

                                    }
                                // Row 12's cumulative amount is also stored in SDSSQXW, a static
                                // member of this class, so the value outlives the call. For
                                // example, a zbMx with zblc 12 and ljje 3500.00 sets SDSSQXW to
                                // "3500.00". If no row 12 arrives, SDSSQXW keeps whatever an
                                // earlier call left.
                                case "ljje":
                                    {
                                        mx.LJJE = node.InnerText;
                                        //固定0表行次12为所得税税额
                                        if (mx.HC == "12")
                                        {
                                            // The comparison is an exact string match, so zblc
                                            // "012" would not trigger this assignment.
                                            SDSSQXW = node.InnerText;
                                        }
                                        break;
                                    }
                                default:
                                    {
                                        break;
                                    }

                            }
                        }
                        // Every row gets its own copy of the header values, taken after the "0.0"
                        // defaults and the IsFZJG rule. Consumers can therefore read any single
                        // row without the header entity.
                        mx.MBNDKS = YJDBTXEntity.MBNDKS;
                        mx.YQNDDJSE = YJDBTXEntity.YQNDDJSE;
                        mx.YJS = YJDBTXEntity.YJS;
                        mx.YJFSDM = YJDBTXEntity.YJFSDM;
                        mx.SNYNSSDE = YJDBTXEntity.SNYNSSDE;
                        mx.SWJGQDYJSE = YJDBTXEntity.SWJGQDYJSE;
                        mx.HZNSQYLB = YJDBTXEntity.HZNSQYLB;
                        mx.KDQSSZYQY = YJDBTXEntity.KDQSSZYQY;
                        mx.FZJGJXFP = YJDBTXEntity.FZJGJXFP;
                        mx.HJQYLX = YJDBTXEntity.HJQYLX;
                        mx.HJBL = YJDBTXEntity.HJBL;
                        mx.FZJGFTSDSE = YJDBTXEntity.FZJGFTSDSE;
                        mx.FPBL = YJDBTXEntity.FPBL;
                        mx.XMBYJ = YJDBTXEntity.XMBYJ;
                        mx.CSGJXZHJZHYBZ = YJDBTXEntity.CSGJXZHJZHYBZ;
                        // IsFZJG is copied after derivation, so rows never see HZNSQYLB's raw
                        // value in this field.
                        mx.IsFZJG = YJDBTXEntity.IsFZJG;
                        mx.IsXWQY = YJDBTXEntity.IsXWQY;
                        mx.HYDM = YJDBTXEntity.HYDM;
                        // Only main-table rows receive these two flags; the fb1, fb2 and fb3
                        // copies below leave them out.
                        mx.isysbbqcwbbbz = YJDBTXEntity.isysbbqcwbbbz;
                        mx.isysbsqcwbbbz = YJDBTXEntity.isysbsqcwbbbz;
                        // Rows are added in reply order, and listQYSDS_A_YJD_JCSJ holds one entry
                        // per zbMx element.
                        returnEntity.listQYSDS_A_YJD_JCSJ.Add(mx);
                    }


                    #endregion

                    #region --- 获取月（季）度主表附表一（1）必填项数据
                    // fb1 is optional. When it is absent, listQYSDS_A_fb1_YJD_JCSJ stays empty,
                    // and nothing else changes.
                    Node = xmldatas.SelectSingleNode("taxML/business/returnData/fb1");
                    if (Node != null)
                    {
                        // The children of fb1 are checked by name only, without a NodeType test.
                        // Non-element nodes are still skipped because their names never equal
                        // fb1Mx.
                        foreach (Object obj in Node.ChildNodes)
                        {
                            XmlNode fb1Xml = obj as XmlNode;
                            if (!fb1Xml.Name.Equals("fb1Mx"))
                            {
                                continue;
                            }
                            // One entity per fb1Mx element. Its row number comes from fblc, not
                            // zblc.
                            QYSDS_A_FB1_YJD_JCSJEntity fb1Mx = new QYSDS_A_FB1_YJD_JCSJEntity();
                            foreach (Object obj2 in fb1Xml.ChildNodes)
                            {
                                XmlNode node = obj2 as XmlNode;
                                if (node.NodeType != XmlNodeType.Element)
                                {
                                    continue;
                                }
                                switch (node.Name)
                                {
                                    // Schedule rows read fblc as their row number. Unlike
                                    // main-table rows, they also carry a jmxzDm code next to the
                                    // period and cumulative amounts.
                                    case "fblc":
                                        {
                                            fb1Mx.HC = node.InnerText;
                                            break;
                                        }
                                    case "bqje":
                                        {
                                            fb1Mx.BQJE = node.InnerText;
                                            break;

                                        }
                                    // jmxzDm is stored raw here. The update path later resolves
                                    // similar codes through lst, but this list is never resolved.
                                    case "jmxzDm":
                                        {
                                            fb1Mx.JMXZDM = node.InnerText;
                                            break;
                                        }
                                    case "ljje":
                                        {
                                            fb1Mx.LJJE = node.InnerText;
                                            break;
                                        }
                                    default:
                                        {
                                            break;
                                        }

                                }
                            }
                            // Same header copy as for the main-table rows, without isysbbqcwbbbz
                            // and isysbsqcwbbbz.
                            fb1Mx.MBNDKS = YJDBTXEntity.MBNDKS;
                            fb1Mx.YQNDDJSE = YJDBTXEntity.YQNDDJSE;
                            fb1Mx.YJS = YJDBTXEntity.YJS;
                            fb1Mx.YJFSDM = YJDBTXEntity.YJFSDM;
                            fb1Mx.SNYNSSDE = YJDBTXEntity.SNYNSSDE;
                            fb1Mx.SWJGQDYJSE = YJDBTXEntity.SWJGQDYJSE;
                            fb1Mx.HZNSQYLB = YJDBTXEntity.HZNSQYLB;
                            fb1Mx.KDQSSZYQY = YJDBTXEntity.KDQSSZYQY;
                            fb1Mx.FZJGJXFP = YJDBTXEntity.FZJGJXFP;
                            fb1Mx.HJQYLX = YJDBTXEntity.HJQYLX;
                            fb1Mx.HJBL = YJDBTXEntity.HJBL;
                            fb1Mx.FZJGFTSDSE = YJDBTXEntity.FZJGFTSDSE;
                            fb1Mx.FPBL = YJDBTXEntity.FPBL;
                            fb1Mx.XMBYJ = YJDBTXEntity.XMBYJ;
                            fb1Mx.CSGJXZHJZHYBZ = YJDBTXEntity.CSGJXZHJZHYBZ;
                            fb1Mx.IsFZJG = YJDBTXEntity.IsFZJG;
                            fb1Mx.IsXWQY = YJDBTXEntity.IsXWQY;
                            fb1Mx.HYDM = YJDBTXEntity.HYDM;
                            // Rows stay in reply order.
                            returnEntity.listQYSDS_A_fb1_YJD_JCSJ.Add(fb1Mx);
                        }
                    }
                    #endregion

                    #region --- 获取月（季）度主表附表二（2）必填项数据
                    // Whether fb2 is present decides IsFirtTimeApply: present gives false, absent
                    // gives true. An fb2 element with no fb2Mx children still counts as present,
                    // giving false with an empty list.
                    Node = xmldatas.SelectSingleNode("taxML/business/returnData/fb2");
                    if (Node != null)
                    {
                        // Set before the row loop, so a failure while parsing fb2 rows cannot
                        // leave a stale value in a returned entity; the exception propagates
                        // instead.
                        returnEntity.IsFirtTimeApply = false;
                        foreach (Object obj in Node.ChildNodes)
                        {
                            XmlNode fb2Xml = obj as XmlNode;
                            if (!fb2Xml.Name.Equals("fb2Mx"))
                            {
                                continue;
                            }
                            // Each fb2Mx row has its own entity. Only HC and the four FB2_ fields
                            // come from the row itself.
                            QYSDS_A_FB2_YJD_JCSJEntity fb2Mx = new QYSDS_A_FB2_YJD_JCSJEntity();
                            foreach (Object obj2 in fb2Xml.ChildNodes)
                            {
                                XmlNode node = obj2 as XmlNode;
                                if (node.NodeType != XmlNodeType.Element)
                                {
                                    continue;
                                }
                                switch (node.Name)
                                {
                                    // fb2 rows map fwjzw_ljzj, jqsb_ljzj, hj_ljzj_kjzj and
                                    // hj_ljzj_zczj to FB2_3L, FB2_6L, FB2_13L and FB2_14L. They
                                    // have no BQJE or LJJE.
                                    case "fblc":
                                        {
                                            fb2Mx.HC = node.InnerText;
                                            break;
                                        }
                                    case "fwjzw_ljzj":
                                        {
                                            fb2Mx.FB2_3L = node.InnerText;
                                            break;

                                        }
                                    case "jqsb_ljzj":
                                        {
                                            fb2Mx.FB2_6L = node.InnerText;
                                            break;

                                        }
                                    case "hj_ljzj_kjzj":
                                        {
                                            fb2Mx.FB2_13L = node.InnerText;
                                            break;

                                        }
                                    case "hj_ljzj_zczj":
                                        {
                                            fb2Mx.FB2_14L = node.InnerText;
                                            break;

                                        }
                                    default:
                                        {
                                            break;
                                        }

                                }
                            }
                            // Same header copy as the fb1 rows.
                            fb2Mx.MBNDKS = YJDBTXEntity.MBNDKS;
                            fb2Mx.YQNDDJSE = YJDBTXEntity.YQNDDJSE;
                            fb2Mx.YJS = YJDBTXEntity.YJS;
                            fb2Mx.YJFSDM = YJDBTXEntity.YJFSDM;
                            fb2Mx.SNYNSSDE = YJDBTXEntity.SNYNSSDE;
                            fb2Mx.SWJGQDYJSE = YJDBTXEntity.SWJGQDYJSE;
                            fb2Mx.HZNSQYLB = YJDBTXEntity.HZNSQYLB;
                            fb2Mx.KDQSSZYQY = YJDBTXEntity.KDQSSZYQY;
                            fb2Mx.FZJGJXFP = YJDBTXEntity.FZJGJXFP;
                            fb2Mx.HJQYLX = YJDBTXEntity.HJQYLX;
                            fb2Mx.HJBL = YJDBTXEntity.HJBL;
                            fb2Mx.FZJGFTSDSE = YJDBTXEntity.FZJGFTSDSE;
                            fb2Mx.FPBL = YJDBTXEntity.FPBL;
                            fb2Mx.XMBYJ = YJDBTXEntity.XMBYJ;
                            fb2Mx.CSGJXZHJZHYBZ = YJDBTXEntity.CSGJXZHJZHYBZ;
                            fb2Mx.IsFZJG = YJDBTXEntity.IsFZJG;
                            fb2Mx.IsXWQY = YJDBTXEntity.IsXWQY;
                            fb2Mx.HYDM = YJDBTXEntity.HYDM;
                            returnEntity.listQYSDS_A_fb2_YJD_JCSJ.Add(fb2Mx);
                        }
                    }
                    else
                    {
                        // Only the absence of fb2 sets this to true. fb1 and fb3 play no part in
                        // the decision.
                        returnEntity.IsFirtTimeApply = true;
                    }
                    #endregion

                    #region --- 获取月（季）度主表附表三（3）必填项数据
                    // fb3 is parsed like fb1, with the same four element names. If it is absent,
                    // the list stays empty and IsFirtTimeApply is unaffected.
                    Node = xmldatas.SelectSingleNode("taxML/business/returnData/fb3");
                    if (Node != null)
                    {
                        foreach (Object obj in Node.ChildNodes)
                        {
                            XmlNode fb3Xml = obj as XmlNode;
                            if (!fb3Xml.Name.Equals("fb3Mx"))
                            {
                                continue;
                            }
                            // One entity per fb3Mx element, filled from fblc, bqje, jmxzDm and
                            // ljje.
                            QYSDS_A_FB3_YJD_JCSJEntity fb3Mx = new QYSDS_A_FB3_YJD_JCSJEntity();
                            foreach (Object obj2 in fb3Xml.ChildNodes)
                            {
                                XmlNode node = obj2 as XmlNode;
                                if (node.NodeType != XmlNodeType.Element)
                                {
                                    continue;
                                }
                                switch (node.Name)
                                {
                                    case "fblc":
                                        {
                                            fb3Mx.HC = node.InnerText;
                                            break;
                                        }
                                    case "bqje":
                                        {
                                            fb3Mx.BQJE = node.InnerText;
                                            break;

                                        }
                                    // As in fb1, jmxzDm is kept as the raw code.
                                    case "jmxzDm":
                                        {
                                            fb3Mx.JMXZDM = node.InnerText;
                                            break;
                                        }
                                    case "ljje":
                                        {
                                            fb3Mx.LJJE = node.InnerText;
                                            break;
                                        }
                                    default:
                                        {
                                            break;
                                        }

                                }
                            }
                            // Same header copy as the fb1 and fb2 rows.
                            fb3Mx.MBNDKS = YJDBTXEntity.MBNDKS;
                            fb3Mx.YQNDDJSE = YJDBTXEntity.YQNDDJSE;
                            fb3Mx.YJS = YJDBTXEntity.YJS;
                            fb3Mx.YJFSDM = YJDBTXEntity.YJFSDM;
                            fb3Mx.SNYNSSDE = YJDBTXEntity.SNYNSSDE;
                            fb3Mx.SWJGQDYJSE = YJDBTXEntity.SWJGQDYJSE;
                            fb3Mx.HZNSQYLB = YJDBTXEntity.HZNSQYLB;
                            fb3Mx.KDQSSZYQY = YJDBTXEntity.KDQSSZYQY;
                            fb3Mx.FZJGJXFP = YJDBTXEntity.FZJGJXFP;
                            fb3Mx.HJQYLX = YJDBTXEntity.HJQYLX;
                            fb3Mx.HJBL = YJDBTXEntity.HJBL;
                            fb3Mx.FZJGFTSDSE = YJDBTXEntity.FZJGFTSDSE;
                            fb3Mx.FPBL = YJDBTXEntity.FPBL;
                            fb3Mx.XMBYJ = YJDBTXEntity.XMBYJ;
                            fb3Mx.CSGJXZHJZHYBZ = YJDBTXEntity.CSGJXZHJZHYBZ;
                            fb3Mx.IsFZJG = YJDBTXEntity.IsFZJG;
                            fb3Mx.IsXWQY = YJDBTXEntity.IsXWQY;
                            fb3Mx.HYDM = YJDBTXEntity.HYDM;
                            // Appended in reply order, like the other schedule lists.
                            returnEntity.listQYSDS_A_fb3_YJD_JCSJ.Add(fb3Mx);
                        }
                    }
                    #endregion

                    #region --- 获取分支机构分配表部分
                    // Runs only for an update. It fills local template copies from the
                    // submitted-form section of the reply and stores the finished grids in
                    // ReturnDictionary. The first-filing path skips all of it and returns with
                    // ReturnDictionary empty.
                    if (IsUpdateReport)
                    {
                        // lst is fetched once and shared by every lookup of an item code below. An
                        // entry whose SCBM equals the trimmed code supplies SCMC as display text.
                        // The filter uses a fixed key with QYBZ = 1.
                        List<US_CSGLEntity> lst = ServerConfigManager.ScreenUS_CSGL(new US_CSGLEntity() { ZJ_CSLJGL = "579E414981B44D0ABD097785C3544D74", QYBZ = 1 });
                        // isGD is never changed, so every GenerateForm call below receives false.
                        bool isGD = false;
                        // The indexer throws KeyNotFoundException for a missing name. The
                        // "IncomeTaxAFor2015" set must therefore contain IncomeTaxA_ZB,
                        // IncomeTaxA_FB1, IncomeTaxA_FB2, IncomeTaxA_FB3, IncomeTaxA_FZJGFPBMX1,
                        // IncomeTaxA_FZJGFPBMX2 and JMQYCGWGQYXXBGB_MX1 to MX4.
                        Dictionary<string, UC_SB_BBMBEntity> dictMBSB = Common.GetSDSJBABBMB("IncomeTaxAFor2015");
                        // dictHXDMMX maps a code to a name for the hyDm value of the fixed-asset
                        // schedule. Codes not in it are shown as the bare code.
                        Dictionary<string, string> dictHXDMMX = Common.QueryHXDMMX();
                        // GetTemplate yields one entity per template row, and the parsing below
                        // writes by fixed position. templateA needs at least 33 rows because index
                        // 32 is written; otherwise an ArgumentOutOfRangeException ends the call.
                        List<QuarterlyReportA2014Entity> templateA = ReportHelper.GetTemplate<QuarterlyReportA2014Entity>(
                                "IncomeTaxA_ZB", dictMBSB["IncomeTaxA_ZB"].MBNR);
                        // templateFB1 receives the head-office values at index 0 only, so a single
                        // template row is enough.
                        List<IncomeTaxAllocationTable2014MX1Entity> templateFB1 = ReportHelper.GetTemplate<IncomeTaxAllocationTable2014MX1Entity>(
                                "IncomeTaxA_FZJGFPBMX1", dictMBSB["IncomeTaxA_FZJGFPBMX1"].MBNR);
                        // templateFB1MX is built from the FZJGFPBMX1 definition but typed as the
                        // branch-row entity and cleared at once. It starts empty and ends up
                        // holding only the rows parsed from fzjgGrid. Its grid is later generated
                        // with the FZJGFPBMX2 definition.
                        List<IncomeTaxAllocationTable2014MX2Entity> templateFB1MX = ReportHelper.GetTemplate<IncomeTaxAllocationTable2014MX2Entity>(
                                "IncomeTaxA_FZJGFPBMX1", dictMBSB["IncomeTaxA_FZJGFPBMX1"].MBNR);
                        templateFB1MX.Clear();

                        // template2015_FB1 must have at least 34 rows, because index 33 is written
                        // by qt3.
                        List<QuarterlyReportA2015FB1Entity> template2015_FB1 = ReportHelper.GetTemplate<QuarterlyReportA2015FB1Entity>(
                                "IncomeTaxA_FB1", dictMBSB["IncomeTaxA_FB1"].MBNR);
                        // template2015_FB2 is indexed by ewbhxh minus one. It must have a row for
                        // every ewbhxh the reply sends, and at least 9 rows for the qyLx case on
                        // index 8.
                        List<QuarterlyReportA2015FB2Entity> template2015_FB2 = ReportHelper.GetTemplate<QuarterlyReportA2015FB2Entity>(
                                "IncomeTaxA_FB2", dictMBSB["IncomeTaxA_FB2"].MBNR);
                        // template2015_FB3 must have at least 30 rows, because index 29 is written
                        // by qtzxyhqt2.
                        List<QuarterlyReportA2015FB3Entity> template2015_FB3 = ReportHelper.GetTemplate<QuarterlyReportA2015FB3Entity>(
                                "IncomeTaxA_FB3", dictMBSB["IncomeTaxA_FB3"].MBNR);
                        // The four foreign-investment lists are loaded only to get typed lists and
                        // are cleared below.
                        List<JMQYCGWGQYXXBGB_MX1Entity> templateFB1MX1 = ReportHelper.GetTemplate<JMQYCGWGQYXXBGB_MX1Entity>(
                                "JMQYCGWGQYXXBGB_MX1", dictMBSB["JMQYCGWGQYXXBGB_MX1"].MBNR);
                        List<JMQYCGWGQYXXBGB_MX2Entity> templateFB1MX2 = ReportHelper.GetTemplate<JMQYCGWGQYXXBGB_MX2Entity>(
                                "JMQYCGWGQYXXBGB_MX2", dictMBSB["JMQYCGWGQYXXBGB_MX2"].MBNR);
                        List<JMQYCGWGQYXXBGB_MX3Entity> templateFB1MX3 = ReportHelper.GetTemplate<JMQYCGWGQYXXBGB_MX3Entity>(
                                "JMQYCGWGQYXXBGB_MX3", dictMBSB["JMQYCGWGQYXXBGB_MX3"].MBNR);
                        List<JMQYCGWGQYXXBGB_MX4Entity> templateFB1MX4 = ReportHelper.GetTemplate<JMQYCGWGQYXXBGB_MX4Entity>(
                                "JMQYCGWGQYXXBGB_MX4", dictMBSB["JMQYCGWGQYXXBGB_MX4"].MBNR);
                        // After clearing, each grid shows only rows built from the reply. A reply
                        // without those sections produces grids with no data rows.
                        templateFB1MX1.Clear();
                        templateFB1MX2.Clear();
                        templateFB1MX3.Clear();
                        templateFB1MX4.Clear();

                        #region A表

                        // The main-table values come from qysdsyjdyjnssbbalFrom. When it is
                        // missing, templateA keeps the template's own values and the grid is built
                        // from those.
                        XmlNode ndiaXml = xmldatas.SelectSingleNode("taxML/business/returnData/qysdsczzsyjdSbbdxxVO/qysdsyjdyjnssbbal/qysdsyjdyjnssbbalFrom");
                        if (ndiaXml != null)
                        {
                            // Each element child writes at most two cells. Unknown names and the
                            // explicitly ignored names below change nothing.
                            foreach (Object obj in ndiaXml.ChildNodes)
                            {
                                XmlNode xmlnode = obj as XmlNode;
                                if (xmlnode.NodeType != XmlNodeType.Element)
                                {
                                    continue;
                                }
                                // The usual pattern: a name ending in Bq writes BNJE and one
                                // ending in Lj writes LJJE of the indexed row. For example, yysrBq
                                // writes templateA[1].BNJE and yysrLj writes templateA[1].LJJE.
                                // Index 0 is never written here.
                                switch (xmlnode.Name)
                                {
                                    case "yysrBq":
                                        {
                                            templateA[1].BNJE = xmlnode.InnerText;
                                            break;
                                        }
                                    case "yysrLj":
                                        {
                                            templateA[1].LJJE = xmlnode.InnerText;
                                            break;
                                        }
                                    // Index 2 takes the yycb pair.
                                    case "yycbBq":
                                        {
                                            templateA[2].BNJE = xmlnode.InnerText;
                                            break;
                                        }
                                    case "yycbLj":
                                        {
                                            templateA[2].LJJE = xmlnode.InnerText;
                                            break;
                                        }
                                    case "lrzeBq":
                                        {
                                            templateA[3].BNJE = xmlnode.InnerText;
                                            break;
                                        }
                                    case "lrzeLj":
                                        {
                                            templateA[3].LJJE = xmlnode.InnerText;
                                            break;
                                        }
                                    // tdywjsdynssde fills index 4. The index follows the
                                    // template's row order, not the element order in the reply.
                                    case "tdywjsdynssdeBq":
                                        {
                                            templateA[4].BNJE = xmlnode.InnerText;
                                            break;
                                        }
                                    case "tdywjsdynssdeLj":
                                        {
                                            templateA[4].LJJE = xmlnode.InnerText;
                                            break;
                                        }
                                    // bzssr writes index 5. A later bzssrhsjjmynssde element
                                    // writes the same cells.
                                    case "bzssrBq":
                                        {
                                            templateA[5].BNJE = xmlnode.InnerText;
                                            break;
                                        }
                                    case "bzssrLj":
                                        {
                                            templateA[5].LJJE = xmlnode.InnerText;
                                            break;
                                        }
                                    // The mssr and jzmzynssde pairs are matched but write nothing,
                                    // so they act like the default case.
                                    case "mssrBq":
                                        {
                                            break;
                                        }
                                    case "mssrLj":
                                        {
                                            break;
                                        }
                                    case "jzmzynssdeBq":
                                        {
                                            break;
                                        }
                                    case "jzmzynssdeLj":
                                        {
                                            break;
                                        }
                                    // These write the same index-5 cells as bzssrBq and bzssrLj.
                                    // Whichever of the two pairs comes later in the reply decides
                                    // the final values.
                                    case "bzssrhsjjmynssdeBq":
                                        {
                                            templateA[5].BNJE = xmlnode.InnerText;
                                            break;
                                        }
                                    case "bzssrhsjjmynssdeLj":
                                        {
                                            templateA[5].LJJE = xmlnode.InnerText;
                                            break;
                                        }
                                    // Index 7 takes mbyqndks. Index 6 is filled by gdzcjszjkcte
                                    // further down the switch, since case order has no effect on
                                    // which row is written.
                                    case "mbyqndksBq":
                                        {
                                            templateA[7].BNJE = xmlnode.InnerText;
                                            break;
                                        }
                                    case "mbyqndksLj":
                                        {
                                            templateA[7].LJJE = xmlnode.InnerText;
                                            break;
                                        }
                                    // Index 8 takes the sjlre pair.
                                    case "sjlreBq":
                                        {
                                            templateA[8].BNJE = xmlnode.InnerText;
                                            break;
                                        }
                                    case "sjlreLj":
                                        {
                                            templateA[8].LJJE = xmlnode.InnerText;
                                            break;
                                        }
                                    // Index 9 takes sl1 for BNJE and slLj for LJJE, so the Bq
                                    // suffix rule does not hold here.
                                    case "sl1":
                                        {
                                            templateA[9].BNJE = xmlnode.InnerText;
                                            break;
                                        }
                                    case "slLj":
                                        {
                                            templateA[9].LJJE = xmlnode.InnerText;
                                            break;
                                        }
                                    // Index 10 takes ynsdse, under the same name as the
                                    // head-office element elsewhere but from a different parent
                                    // node.
                                    case "ynsdseBq":
                                        {
                                            templateA[10].BNJE = xmlnode.InnerText;
                                            break;
                                        }
                                    case "ynsdseLj":
                                        {
                                            templateA[10].LJJE = xmlnode.InnerText;
                                            break;
                                        }
                                    // xxwlqyjmsdse values are matched and dropped.
                                    case "xxwlqyjmsdseBq":
                                        {
                                            break;
                                        }
                                    case "xxwlqyjmsdseLj":
                                        {
                                            break;
                                        }
                                    // Index 11 takes the jmsdse pair.
                                    case "jmsdseBq":
                                        {
                                            templateA[11].BNJE = xmlnode.InnerText;
                                            break;
                                        }
                                    case "jmsdseLj":
                                        {
                                            templateA[11].LJJE = xmlnode.InnerText;
                                            break;
                                        }
                                    // Indexes 12, 14, 16 and 18 receive only LJJE; their BNJE
                                    // keeps the template value. Indexes 0, 17, 24 and 26 receive
                                    // nothing at all.
                                    case "sjyyjsdseLj":
                                        {
                                            templateA[12].LJJE = xmlnode.InnerText;
                                            break;
                                        }
                                    // Index 13 takes the tdywyjzsdse pair.
                                    case "tdywyjzsdseBq":
                                        {
                                            templateA[13].BNJE = xmlnode.InnerText;
                                            break;
                                        }
                                    case "tdywyjzsdseLj":
                                        {
                                            templateA[13].LJJE = xmlnode.InnerText;
                                            break;
                                        }
                                    // Only the cumulative value arrives for index 14.
                                    case "ybtsdseLj":
                                        {
                                            templateA[14].LJJE = xmlnode.InnerText;
                                            break;
                                        }
                                    // Index 15 takes both values of yqnddjzbqdjsdse.
                                    case "yqnddjzbqdjsdseBq":
                                        {
                                            templateA[15].BNJE = xmlnode.InnerText;
                                            break;
                                        }
                                    case "yqnddjzbqdjsdseLj":
                                        {
                                            templateA[15].LJJE = xmlnode.InnerText;
                                            break;
                                        }
                                    // Only the cumulative value arrives for index 16.
                                    case "byjsjybtsdseLj":
                                        {
                                            templateA[16].LJJE = xmlnode.InnerText;
                                            break;
                                        }
                                    // Only the cumulative value arrives for index 18.
                                    case "synsndynssdeLj":
                                        {
                                            templateA[18].LJJE = xmlnode.InnerText;
                                            break;
                                        }
                                    // Index 19 takes byjynssde. Index 21 takes byjynsdse, which
                                    // differs by one letter, so keep the two mappings distinct.
                                    case "byjynssdeBq":
                                        {
                                            templateA[19].BNJE = xmlnode.InnerText;
                                            break;
                                        }
                                    case "byjynssdeLj":
                                        {
                                            templateA[19].LJJE = xmlnode.InnerText;
                                            break;
                                        }
                                    // Index 20 takes asnpjeyjSl.
                                    case "asnpjeyjSlBq":
                                        {
                                            templateA[20].BNJE = xmlnode.InnerText;
                                            break;
                                        }
                                    case "asnpjeyjSlLj":
                                        {
                                            templateA[20].LJJE = xmlnode.InnerText;
                                            break;
                                        }
                                    // byjynsdse goes to index 21, not to index 19 like the
                                    // look-alike name above.
                                    case "byjynsdseBq":
                                        {
                                            templateA[21].BNJE = xmlnode.InnerText;
                                            break;
                                        }
                                    case "byjynsdseLj":
                                        {
                                            templateA[21].LJJE = xmlnode.InnerText;
                                            break;
                                        }
                                    // Index 22 takes asnpjeXxwlqyjmsdse.
                                    case "asnpjeXxwlqyjmsdseBq":
                                        {
                                            templateA[22].BNJE = xmlnode.InnerText;
                                            break;
                                        }
                                    case "asnpjeXxwlqyjmsdseLj":
                                        {
                                            templateA[22].LJJE = xmlnode.InnerText;
                                            break;
                                        }
                                    // Index 23 takes byjsjynsdse.
                                    case "byjsjynsdseBq":
                                        {
                                            templateA[23].BNJE = xmlnode.InnerText;
                                            break;
                                        }
                                    case "byjsjynsdseLj":
                                        {
                                            templateA[23].LJJE = xmlnode.InnerText;
                                            break;
                                        }
                                    // Index 25 takes byjswjgqdyjsdse. Index 24 is skipped and
                                    // keeps its template value.
                                    case "byjswjgqdyjsdseBq":
                                        {
                                            templateA[25].BNJE = xmlnode.InnerText;
                                            break;
                                        }
                                    case "byjswjgqdyjsdseLj":
                                        {
                                            templateA[25].LJJE = xmlnode.InnerText;
                                            break;
                                        }
                                    // Index 27 takes the period value from zjgyftsdseBq.
                                    case "zjgyftsdseBq":
                                        {
                                            templateA[27].BNJE = xmlnode.InnerText;
                                            break;
                                        }
                                    // zjgljyftdsdse has no Lj suffix but fills index 27's LJJE,
                                    // pairing with zjgyftsdseBq.
                                    case "zjgljyftdsdse":
                                        {
                                            templateA[27].LJJE = xmlnode.InnerText;
                                            break;
                                        }
                                    // Index 28 takes czjzfpsdse.
                                    case "czjzfpsdseBq":
                                        {
                                            templateA[28].BNJE = xmlnode.InnerText;
                                            break;
                                        }
                                    case "czjzfpsdseLj":
                                        {
                                            templateA[28].LJJE = xmlnode.InnerText;
                                            break;
                                        }
                                    // Index 29 takes fzjgyftsdse.
                                    case "fzjgyftsdseBq":
                                        {
                                            templateA[29].BNJE = xmlnode.InnerText;
                                            break;
                                        }
                                    case "fzjgyftsdseLj":
                                        {
                                            templateA[29].LJJE = xmlnode.InnerText;
                                            break;
                                        }
                                    // Index 30 takes zjgdlscjybmyftsdse.
                                    case "zjgdlscjybmyftsdseBq":
                                        {
                                            templateA[30].BNJE = xmlnode.InnerText;
                                            break;
                                        }
                                    case "zjgdlscjybmyftsdseLj":
                                        {
                                            templateA[30].LJJE = xmlnode.InnerText;
                                            break;
                                        }
                                    // These two elements are matched and ignored.
                                    case "zjgycxfjjgyftsdsebqje":
                                        {
                                            break;
                                        }
                                    case "zjgycxfjjgyftsdseljje":
                                        {
                                            break;
                                        }
                                    // fpbl, with no suffix, fills index 31's BNJE; fzjgfpblLj
                                    // fills its LJJE.
                                    case "fpbl":
                                        {
                                            templateA[31].BNJE = xmlnode.InnerText;
                                            break;
                                        }
                                    case "fzjgfpblLj":
                                        {
                                            templateA[31].LJJE = xmlnode.InnerText;
                                            break;
                                        }
                                    // Index 32, the highest index written in templateA, takes
                                    // fzjgfpsdse. This is what sets the minimum template size.
                                    case "fzjgfpsdseBq":
                                        {
                                            templateA[32].BNJE = xmlnode.InnerText;
                                            break;
                                        }
                                    case "fzjgfpsdseLj":
                                        {
                                            templateA[32].LJJE = xmlnode.InnerText;
                                            break;
                                        }
                                    // gdzcjszjkcte fills index 6. Its place at the end of the
                                    // switch does not matter; only element order in the reply
                                    // matters when two cases share a cell.
                                    case "gdzcjszjkctjeBq":
                                        {
                                            templateA[6].BNJE = xmlnode.InnerText;
                                            break;
                                        }
                                    case "gdzcjszjkctjeLj":
                                        {
                                            templateA[6].LJJE = xmlnode.InnerText;
                                            break;
                                        }
                                    // sfsyxxwlqy is the one value here stored in ReturnDictionary
                                    // rather than a template, under key "XWBZ". When the element
                                    // is absent, the key is simply missing, so callers must test
                                    // for it.
                                    case "sfsyxxwlqy":
                                        {
                                            // Add throws on a duplicate key, so the reply may
                                            // contain this element at most once per call.
                                            ReturnDictionary.Add("XWBZ", xmlnode.InnerText);
                                            break;
                                        }
                                    default:
                                        break;
                                }
                            }
                        }
                        #endregion

                        #region 主表附表份码取数

                        // Schedule-1 values. Suffixes map Bq to BQJE and Lj to LJJE, because this
                        // template entity uses BQJE, not BNJE. When the node is missing,
                        // template2015_FB1 keeps its template values.
                        XmlNode bzsryxssd = xmldatas.SelectSingleNode("taxML/business/returnData/qysdsczzsyjdSbbdxxVO/bzssrhsjljmbw/qysdsyjdyjnssbFbOne");
                        if (bzsryxssd != null)
                        {
                            foreach (Object obj in bzsryxssd.ChildNodes)
                            {
                                XmlNode xmlnode = obj as XmlNode;
                                if (xmlnode.NodeType != XmlNodeType.Element)
                                {
                                    continue;
                                }
                                // Non-element nodes are skipped. Unknown names leave every row
                                // untouched.
                                switch (xmlnode.Name)
                                {
                                    // The hj pair fills index 0, the only schedule-1 index written
                                    // by a total element.
                                    case "hjBq":
                                        {
                                            template2015_FB1[0].BQJE = xmlnode.InnerText;
                                            break;
                                        }
                                    case "hjLj":
                                        {
                                            template2015_FB1[0].LJJE = xmlnode.InnerText;
                                            break;
                                        }
                                    // Index 1 takes bzssrBq for the period value.
                                    case "bzssrBq":
                                        {
                                            template2015_FB1[1].BQJE = xmlnode.InnerText;
                                            break;
                                        }
                                    // The cumulative element is named bzzsrLj while the period one
                                    // is bzssrBq; both fill index 1.
                                    case "bzzsrLj":
                                        {
                                            template2015_FB1[1].LJJE = xmlnode.InnerText;
                                            break;
                                        }
                                    case "mssrBq":
                                        {
                                            template2015_FB1[2].BQJE = xmlnode.InnerText;
                                            break;
                                        }
                                    case "mssrLj":
                                        {
                                            template2015_FB1[2].LJJE = xmlnode.InnerText;
                                            break;
                                        }
                                    // Indexes 3 to 10 follow the suffix pattern one pair per row,
                                    // in template order.
                                    case "gzlxsrBq":
                                        {
                                            template2015_FB1[3].BQJE = xmlnode.InnerText;
                                            break;
                                        }
                                    case "gzlxsrLj":
                                        {
                                            template2015_FB1[3].LJJE = xmlnode.InnerText;
                                            break;
                                        }
                                    case "dfzfzqlxsrBq":
                                        {
                                            template2015_FB1[4].BQJE = xmlnode.InnerText;
                                            break;
                                        }
                                    case "dfzfzqlxsrLj":
                                        {
                                            template2015_FB1[4].LJJE = xmlnode.InnerText;
                                            break;
                                        }
                                    // These long names map one pair to one index, without
                                    // exceptions, up to index 10.
                                    case "fhtjdjmqyzjdgxhldqyxsyBq":
                                        {
                                            template2015_FB1[5].BQJE = xmlnode.InnerText;
                                            break;
                                        }
                                    case "fhtjdjmqyzjdgxhldqyxsyLj":
                                        {
                                            template2015_FB1[5].LJJE = xmlnode.InnerText;
                                            break;
                                        }
                                    case "fhtjdfylzzdsrBq":
                                        {
                                            template2015_FB1[6].BQJE = xmlnode.InnerText;
                                            break;
                                        }
                                    case "fhtjdfylzzdsrLj":
                                        {
                                            template2015_FB1[6].LJJE = xmlnode.InnerText;
                                            break;
                                        }
                                    case "zqtzjjtzzqddmssrBq":
                                        {
                                            template2015_FB1[7].BQJE = xmlnode.InnerText;
                                            break;
                                        }
                                    case "zqtzjjtzzqddmssrLj":
                                        {
                                            template2015_FB1[7].LJJE = xmlnode.InnerText;
                                            break;
                                        }
                                    case "zqtzjjglrqddmssrBq":
                                        {
                                            template2015_FB1[8].BQJE = xmlnode.InnerText;
                                            break;
                                        }
                                    case "zqtzjjglrqddmssrLj":
                                        {
                                            template2015_FB1[8].LJJE = xmlnode.InnerText;
                                            break;
                                        }
                                    case "zgqjfzjzjjqddsrBq":
                                        {
                                            template2015_FB1[9].BQJE = xmlnode.InnerText;
                                            break;
                                        }
                                    case "zgqjfzjzjjqddsrLj":
                                        {
                                            template2015_FB1[9].LJJE = xmlnode.InnerText;
                                            break;
                                        }
                                    case "szdqqyqddjzhzhhfcjkxdsrBq":
                                        {
                                            template2015_FB1[10].BQJE = xmlnode.InnerText;
                                            break;
                                        }
                                    case "szdqqyqddjzhzhhfcjkxdsrLj":
                                        {
                                            template2015_FB1[10].LJJE = xmlnode.InnerText;
                                            break;
                                        }
                                    // Indexes 11, 12, 17, 27, 28, 31, 32 and 33 are item rows
                                    // whose code comes in an element without suffix. The code is
                                    // looked up in lst by trimmed SCBM. On a match, JMXZDM gets
                                    // SCMC and JMXZ gets the raw code; otherwise only JMXZDM is
                                    // set, to the raw code.
                                    case "mssrqt1":
                                        {
                                            // InnerText of an existing element is a string, so
                                            // this guard lets every element through and an empty
                                            // code still reaches the lookup.
                                            if (xmlnode.InnerText == null)
                                            {
                                                break;
                                            }
                                            // Trim applies to the comparison only. The value
                                            // stored in JMXZ below keeps any surrounding
                                            // whitespace from the reply.
                                            List<US_CSGLEntity> ja = lst.Where(p => p.SCBM == xmlnode.InnerText.Trim()).ToList();
                                            // ToList always returns a list, so Count alone
                                            // decides, and only the first match is used when
                                            // several entries share the SCBM.
                                            if (ja != null && ja.Count > 0)
                                            {
                                                // JMXZDM holds the display name and JMXZ the code.
                                                // This is the reverse of what their names might
                                                // suggest, so keep the pair together when editing.
                                                template2015_FB1[11].JMXZDM = ja[0].SCMC;
                                                template2015_FB1[11].JMXZ = xmlnode.InnerText;
                                            }
                                            else
                                            {
                                                // On no match JMXZ keeps the template value, so a
                                                // stale code from the template can sit next to a raw
                                                // code in JMXZDM.
                                                template2015_FB1[11].JMXZDM = xmlnode.InnerText;
                                            }
                                            break;
                                        }
                                    // The item code and the two amounts arrive in separate
                                    // elements but all write index 11, in any order.
                                    case "mssrqt1Bq":
                                        {
                                            template2015_FB1[11].BQJE = xmlnode.InnerText;
                                            break;
                                        }
                                    case "mssrqt1Lj":
                                        {
                                            template2015_FB1[11].LJJE = xmlnode.InnerText;
                                            break;
                                        }
                                    case "mssrqt2":
                                        {
                                            if (xmlnode.InnerText == null)
                                            {
                                                break;
                                            }
                                            List<US_CSGLEntity> ja = lst.Where(p => p.SCBM == xmlnode.InnerText.Trim()).ToList();
                                            if (ja != null && ja.Count > 0)
                                            {
                                                template2015_FB1[12].JMXZDM = ja[0].SCMC;
                                                template2015_FB1[12].JMXZ = xmlnode.InnerText;
                                            }
                                            else
                                            {
                                                template2015_FB1[12].JMXZDM = xmlnode.InnerText;
                                            }
                                            break;
                                        }
                                    case "mssrqt2Bq":
                                        {
                                            template2015_FB1[12].BQJE = xmlnode.InnerText;
                                            break;
                                        }
                                    case "mssrqt2Lj":
                                        {
                                            template2015_FB1[12].LJJE = xmlnode.InnerText;
                                            break;
                                        }
                                    // Index 13 onwards repeats the suffix pattern until the next
                                    // item row at 17.
                                    case "jjsrBq":
                                        {
                                            template2015_FB1[13].BQJE = xmlnode.InnerText;
                                            break;
                                        }
                                    case "jjsrLj":
                                        {
                                            template2015_FB1[13].LJJE = xmlnode.InnerText;
                                            break;
                                        }
                                    case "zhlyzysccpqddsrBq":
                                        {
                                            template2015_FB1[14].BQJE = xmlnode.InnerText;
                                            break;
                                        }
                                    case "zhlyzysccpqddsrLj":
                                        {
                                            template2015_FB1[14].LJJE = xmlnode.InnerText;
                                            break;
                                        }
                                    case "jrbxdjgqddsllxbfsrBq":
                                        {
                                            template2015_FB1[15].BQJE = xmlnode.InnerText;
                                            break;
                                        }
                                    case "jrbxdjgqddsllxbfsrLj":
                                        {
                                            template2015_FB1[15].LJJE = xmlnode.InnerText;
                                            break;
                                        }
                                    case "qddzgtljszqlxsrBq":
                                        {
                                            template2015_FB1[16].BQJE = xmlnode.InnerText;
                                            break;
                                        }
                                    case "qddzgtljszqlxsrLj":
                                        {
                                            template2015_FB1[16].LJJE = xmlnode.InnerText;
                                            break;
                                        }
                                    // jjsrqt applies the same lookup rule to index 17.
                                    case "jjsrqt":
                                        {
                                            if (xmlnode.InnerText == null)
                                            {
                                                break;
                                            }
                                            List<US_CSGLEntity> ja = lst.Where(p => p.SCBM == xmlnode.InnerText.Trim()).ToList();
                                            if (ja != null && ja.Count > 0)
                                            {
                                                template2015_FB1[17].JMXZDM = ja[0].SCMC;
                                                template2015_FB1[17].JMXZ = xmlnode.InnerText;
                                            }
                                            else
                                            {
                                                template2015_FB1[17].JMXZDM = xmlnode.InnerText;
                                            }
                                            break;
                                        }
                                    case "jjsrqtBq":
                                        {
                                            template2015_FB1[17].BQJE = xmlnode.InnerText;
                                            break;
                                        }
                                    case "jjsrqtLj":
                                        {
                                            template2015_FB1[17].LJJE = xmlnode.InnerText;
                                            break;
                                        }
                                    // Index 18 takes sdjm, and indexes 19 to 26 follow, one pair
                                    // per row.
                                    case "sdjmBq":
                                        {
                                            template2015_FB1[18].BQJE = xmlnode.InnerText;
                                            break;
                                        }
                                    case "sdjmLj":
                                        {
                                            template2015_FB1[18].LJJE = xmlnode.InnerText;
                                            break;
                                        }
                                    case "llmyyxmBq":
                                        {
                                            template2015_FB1[19].BQJE = xmlnode.InnerText;
                                            break;
                                        }
                                    case "llmyyxmLj":
                                        {
                                            template2015_FB1[19].LJJE = xmlnode.InnerText;
                                            break;
                                        }
                                    case "msxmBq":
                                        {
                                            template2015_FB1[20].BQJE = xmlnode.InnerText;
                                            break;
                                        }
                                    case "msxmLj":
                                        {
                                            template2015_FB1[20].LJJE = xmlnode.InnerText;
                                            break;
                                        }
                                    case "jbzsxmBq":
                                        {
                                            template2015_FB1[21].BQJE = xmlnode.InnerText;
                                            break;
                                        }
                                    case "jbzsxmLj":
                                        {
                                            template2015_FB1[21].LJJE = xmlnode.InnerText;
                                            break;
                                        }
                                    case "gjzdfcdggjcssxmBq":
                                        {
                                            template2015_FB1[22].BQJE = xmlnode.InnerText;
                                            break;
                                        }
                                    case "gjzdfcdggjcssxmLj":
                                        {
                                            template2015_FB1[22].LJJE = xmlnode.InnerText;
                                            break;
                                        }
                                    case "fhtjdhjbhjnjsxmBq":
                                        {
                                            template2015_FB1[23].BQJE = xmlnode.InnerText;
                                            break;
                                        }
                                    case "fhtjdhjbhjnjsxmLj":
                                        {
                                            template2015_FB1[23].LJJE = xmlnode.InnerText;
                                            break;
                                        }
                                    case "fhtjdjszrxmBq":
                                        {
                                            template2015_FB1[24].BQJE = xmlnode.InnerText;
                                            break;
                                        }
                                    case "fhtjdjszrxmLj":
                                        {
                                            template2015_FB1[24].LJJE = xmlnode.InnerText;
                                            break;
                                        }
                                    case "ssqjfzjzxmBq":
                                        {
                                            template2015_FB1[25].BQJE = xmlnode.InnerText;
                                            break;
                                        }
                                    case "ssqjfzjzxmLj":
                                        {
                                            template2015_FB1[25].LJJE = xmlnode.InnerText;
                                            break;
                                        }
                                    case "jnfwgssshtnyglxmBq":
                                        {
                                            template2015_FB1[26].BQJE = xmlnode.InnerText;
                                            break;
                                        }
                                    case "jnfwgssshtnyglxmLj":
                                        {
                                            template2015_FB1[26].LJJE = xmlnode.InnerText;
                                            break;
                                        }
                                    // sdjmqt1 and sdjmqt2 resolve codes for indexes 27 and 28 by
                                    // the same rule.
                                    case "sdjmqt1":
                                        {
                                            if (xmlnode.InnerText == null)
                                            {
                                                break;
                                            }
                                            List<US_CSGLEntity> ja = lst.Where(p => p.SCBM == xmlnode.InnerText.Trim()).ToList();
                                            if (ja != null && ja.Count > 0)
                                            {
                                                template2015_FB1[27].JMXZDM = ja[0].SCMC;
                                                template2015_FB1[27].JMXZ = xmlnode.InnerText;
                                            }
                                            else
                                            {
                                                template2015_FB1[27].JMXZDM = xmlnode.InnerText;
                                            }
                                            break;
                                        }
                                    case "sdjmqt1Bq":
                                        {
                                            template2015_FB1[27].BQJE = xmlnode.InnerText;
                                            break;
                                        }
                                    case "sdjmqt1Lj":
                                        {
                                            template2015_FB1[27].LJJE = xmlnode.InnerText;
                                            break;
                                        }
                                    case "sdjmqt2":
                                        {
                                            if (xmlnode.InnerText == null)
                                            {
                                                break;
                                            }
                                            List<US_CSGLEntity> ja = lst.Where(p => p.SCBM == xmlnode.InnerText.Trim()).ToList();
                                            if (ja != null && ja.Count > 0)
                                            {
                                                template2015_FB1[28].JMXZDM = ja[0].SCMC;
                                                template2015_FB1[28].JMXZ = xmlnode.InnerText;
                                            }
                                            else
                                            {
                                                template2015_FB1[28].JMXZDM = xmlnode.InnerText;
                                            }
                                            break;
                                        }
                                    case "sdjmqt2Bq":
                                        {
                                            template2015_FB1[28].BQJE = xmlnode.InnerText;
                                            break;
                                        }
                                    case "sdjmqt2Lj":
                                        {
                                            template2015_FB1[28].LJJE = xmlnode.InnerText;
                                            break;
                                        }
                                    // Indexes 29 and 30 are plain amount rows between the two
                                    // groups of item rows.
                                    case "xcpxgyxjsyffyjjkcBq":
                                        {
                                            template2015_FB1[29].BQJE = xmlnode.InnerText;
                                            break;
                                        }
                                    case "xcpxgyxjsyffyjjkcLj":
                                        {
                                            template2015_FB1[29].LJJE = xmlnode.InnerText;
                                            break;
                                        }
                                    // dkynssde fills index 30, the last fixed-name amount row of
                                    // schedule 1.
                                    case "dkynssdeBq":
                                        {
                                            template2015_FB1[30].BQJE = xmlnode.InnerText;
                                            break;
                                        }
                                    case "dkynssdeLj":
                                        {
                                            template2015_FB1[30].LJJE = xmlnode.InnerText;
                                            break;
                                        }
                                    // qt1, qt2 and qt3 fill indexes 31 to 33. qt3 reaches index
                                    // 33, the highest index in template2015_FB1.
                                    case "qt1":
                                        {
                                            if (xmlnode.InnerText == null)
                                            {
                                                break;
                                            }
                                            List<US_CSGLEntity> ja = lst.Where(p => p.SCBM == xmlnode.InnerText.Trim()).ToList();
                                            if (ja != null && ja.Count > 0)
                                            {
                                                template2015_FB1[31].JMXZDM = ja[0].SCMC;
                                                template2015_FB1[31].JMXZ = xmlnode.InnerText;
                                            }
                                            else
                                            {
                                                template2015_FB1[31].JMXZDM = xmlnode.InnerText;
                                            }
                                            break;
                                        }
                                    case "qt1Bq":
                                        {
                                            template2015_FB1[31].BQJE = xmlnode.InnerText;
                                            break;
                                        }
                                    case "qt1Lj":
                                        {
                                            template2015_FB1[31].LJJE = xmlnode.InnerText;
                                            break;
                                        }
                                    case "qt2":
                                        {
                                            if (xmlnode.InnerText == null)
                                            {
                                                break;
                                            }
                                            List<US_CSGLEntity> ja = lst.Where(p => p.SCBM == xmlnode.InnerText.Trim()).ToList();
                                            if (ja != null && ja.Count > 0)
                                            {
                                                template2015_FB1[32].JMXZDM = ja[0].SCMC;
                                                template2015_FB1[32].JMXZ = xmlnode.InnerText;
                                            }
                                            else
                                            {
                                                template2015_FB1[32].JMXZDM = xmlnode.InnerText;
                                            }
                                            break;
                                        }
                                    case "qt2Bq":
                                        {
                                            template2015_FB1[32].BQJE = xmlnode.InnerText;
                                            break;
                                        }
                                    case "qt2Lj":
                                        {
                                            template2015_FB1[32].LJJE = xmlnode.InnerText;
                                            break;
                                        }
                                    // qt3 writes the last row; a template with fewer than 34 rows
                                    // fails here.
                                    case "qt3":
                                        {
                                            if (xmlnode.InnerText == null)
                                            {
                                                break;
                                            }
                                            List<US_CSGLEntity> ja = lst.Where(p => p.SCBM == xmlnode.InnerText.Trim()).ToList();
                                            if (ja != null && ja.Count > 0)
                                            {
                                                template2015_FB1[33].JMXZDM = ja[0].SCMC;
                                                template2015_FB1[33].JMXZ = xmlnode.InnerText;
                                            }
                                            else
                                            {
                                                template2015_FB1[33].JMXZDM = xmlnode.InnerText;
                                            }
                                            break;
                                        }
                                    case "qt3Bq":
                                        {
                                            template2015_FB1[33].BQJE = xmlnode.InnerText;
                                            break;
                                        }
                                    case "qt3Lj":
                                        {
                                            template2015_FB1[33].LJJE = xmlnode.InnerText;
                                            break;
                                        }
                                    // Unknown names leave the template untouched.
                                    default:
                                        break;
                                }
                            }
                        }
                        #endregion

                        #region 附表六（2014表第9表）取数
                        // Fixed-asset schedule. Each element child is one row, and its ewbhxh
                        // gives a 1-based row number, so ewbhxh 3 writes template2015_FB2[2]. A
                        // row without ewbhxh throws when InnerText is read on null, and a
                        // non-numeric value makes int.Parse throw.
                        XmlNode fbllXml = xmldatas.SelectSingleNode("taxML/business/returnData/qysdsczzsyjdSbbdxxVO/gdzcjszjbYjdbw/gdzcjszjkcFbFrie");
                        // When the node is missing, template2015_FB2 keeps all its template
                        // values.
                        if (fbllXml != null)
                        {
                            foreach (Object obj in fbllXml.ChildNodes)
                            {
                                XmlNode fbll = obj as XmlNode;
                                if (fbll.NodeType != XmlNodeType.Element)
                                {
                                    continue;
                                }
                                // The row index is computed before the inner loop, so it is known
                                // whatever position ewbhxh has among its siblings.
                                int i1 = 0;
                                // For a row whose ewbhxh is present this check always passes. The
                                // parse below then sets the index, for example "1" gives 0 and "9"
                                // gives 8.
                                if (fbll.SelectSingleNode("ewbhxh").InnerText != null)
                                    i1 = int.Parse(fbll.SelectSingleNode("ewbhxh").InnerText) - 1;
                                // Unlike the other loops, children are not filtered by NodeType.
                                // Text nodes named #text fall to the default case and are ignored.
                                foreach (Object obj2 in fbll.ChildNodes)
                                {
                                    XmlNode innerNode = obj2 as XmlNode;
                                    // ewbhxh and hmc are matched but not stored, because the row
                                    // number has already been used and the row name comes from the
                                    // template.
                                    switch (innerNode.Name)
                                    {
                                        // ewbhxh is skipped here because the row index was already
                                        // taken from it before this loop.
                                        case "ewbhxh":
                                            {
                                                break;
                                            }
                                        case "hmc":
                                            {
                                                break;
                                            }
                                        // A template cell holding "*" is kept, and the reply value
                                        // is written only when the cell is something else. Equals
                                        // is called on the template value, so every such property
                                        // must be non-null on each row the reply addresses.
                                        case "fwjzwyz":
                                            {
                                                if (template2015_FB2[i1].FWJZWYZ.Equals("*"))
                                                {
                                                    break;
                                                }
                                                template2015_FB2[i1].FWJZWYZ = innerNode.InnerText;
                                                break;
                                            }
                                        // Same "*" guard; each cell is guarded independently, so a
                                        // row can mix kept and overwritten cells.
                                        case "fwjzwbqzjkce":
                                            {
                                                if (template2015_FB2[i1].FWJZWBQZJE.Equals("*"))
                                                {
                                                    break;
                                                }
                                                template2015_FB2[i1].FWJZWBQZJE = innerNode.InnerText;
                                                break;
                                            }
                                        case "fwjzwljzjkce":
                                            {
                                                if (template2015_FB2[i1].FWJZWLJZJE.Equals("*"))
                                                {
                                                    break;
                                                }
                                                template2015_FB2[i1].FWJZWLJZJE = innerNode.InnerText;
                                                break;
                                            }
                                        // The jqsbhqtgdzc group repeats the pattern for its three
                                        // cells.
                                        case "jqsbhqtgdzcyz":
                                            {
                                                if (template2015_FB2[i1].JQSBHQTGDZCYZ.Equals("*"))
                                                {
                                                    break;
                                                }
                                                template2015_FB2[i1].JQSBHQTGDZCYZ = innerNode.InnerText;
                                                break;
                                            }
                                        case "jqsbhqtgdzcbqzjkce":
                                            {
                                                if (template2015_FB2[i1].JQSBHQTGDZCBQZJE.Equals("*"))
                                                {
                                                    break;
                                                }
                                                template2015_FB2[i1].JQSBHQTGDZCBQZJE = innerNode.InnerText;
                                                break;
                                            }
                                        case "jqsbhqtgdzcljzjkce":
                                            {
                                                if (template2015_FB2[i1].JQSBHQTGDZCLJZJE.Equals("*"))
                                                {
                                                    break;
                                                }
                                                template2015_FB2[i1].JQSBHQTGDZCLJZJE = innerNode.InnerText;
                                                break;
                                            }
                                        // The hj cells follow the same guard, one property per
                                        // element.
                                        case "hjyz":
                                            {
                                                if (template2015_FB2[i1].HJYZ.Equals("*"))
                                                {
                                                    break;
                                                }
                                                template2015_FB2[i1].HJYZ = innerNode.InnerText;
                                                break;
                                            }
                                        // Element and property names differ in word order, for
                                        // example hjkjzjebqzje goes to HJBQZJEKJZJE. This pairing
                                        // is the only link between them.
                                        case "hjkjzjebqzje":
                                            {
                                                if (template2015_FB2[i1].HJBQZJEKJZJE.Equals("*"))
                                                {
                                                    break;
                                                }
                                                template2015_FB2[i1].HJBQZJEKJZJE = innerNode.InnerText;
                                                break;
                                            }
                                        case "hjzczjebqzje":
                                            {
                                                if (template2015_FB2[i1].HJBQZJEZCZJE.Equals("*"))
                                                {
                                                    break;
                                                }
                                                template2015_FB2[i1].HJBQZJEZCZJE = innerNode.InnerText;
                                                break;
                                            }
                                        // hjbqzjkcebqzje goes to HJBQZJESSJSZJE, another pairing
                                        // that has to be matched by hand when editing.
                                        case "hjbqzjkcebqzje":
                                            {
                                                if (template2015_FB2[i1].HJBQZJESSJSZJE.Equals("*"))
                                                {
                                                    break;
                                                }
                                                template2015_FB2[i1].HJBQZJESSJSZJE = innerNode.InnerText;
                                                break;
                                            }
                                        case "hjnstzebqzje":
                                            {
                                                if (template2015_FB2[i1].HJBQZJENSTZE.Equals("*"))
                                                {
                                                    break;
                                                }
                                                template2015_FB2[i1].HJBQZJENSTZE = innerNode.InnerText;
                                                break;
                                            }
                                        // The last cell pairs follow the same guard.
                                        // hjjszjyhtjeljzjkce goes to HJLJZJEJSZJTJE, whose
                                        // spelling differs from its period twin HJBQZJEJSZJYHTJE.
                                        case "hjjszjyhtjebqzje":
                                            {
                                                if (template2015_FB2[i1].HJBQZJEJSZJYHTJE.Equals("*"))
                                                {
                                                    break;
                                                }
                                                template2015_FB2[i1].HJBQZJEJSZJYHTJE = innerNode.InnerText;
                                                break;
                                            }
                                        case "hjkjzjeljzjkce":
                                            {
                                                if (template2015_FB2[i1].HJLJZJEKJZJE.Equals("*"))
                                                {
                                                    break;
                                                }
                                                template2015_FB2[i1].HJLJZJEKJZJE = innerNode.InnerText;
                                                break;
                                            }
                                        case "hjzczjeljzjkce":
                                            {
                                                if (template2015_FB2[i1].HJLJZJEZCZJE.Equals("*"))
                                                {
                                                    break;
                                                }
                                                template2015_FB2[i1].HJLJZJEZCZJE = innerNode.InnerText;
                                                break;
                                            }
                                        case "hjbqzjkceljzjkce":
                                            {
                                                if (template2015_FB2[i1].HJLJZJESSJSZJE.Equals("*"))
                                                {
                                                    break;
                                                }
                                                template2015_FB2[i1].HJLJZJESSJSZJE = innerNode.InnerText;
                                                break;
                                            }
                                        case "hjnstzeljzjkce":
                                            {
                                                if (template2015_FB2[i1].HJLJZJENSTZE.Equals("*"))
                                                {
                                                    break;
                                                }
                                                template2015_FB2[i1].HJLJZJENSTZE = innerNode.InnerText;
                                                break;
                                            }
                                        case "hjjszjyhtjeljzjkce":
                                            {
                                                if (template2015_FB2[i1].HJLJZJEJSZJTJE.Equals("*"))
                                                {
                                                    break;
                                                }
                                                template2015_FB2[i1].HJLJZJEJSZJTJE = innerNode.InnerText;
                                                break;
                                            }
                                        // hyDm applies only on the row with ewbhxh 2 (index 1). An
                                        // empty value is ignored. A known code is shown as
                                        // "code|name", for example code C with name N gives "C|N";
                                        // an unknown code is written alone.
                                        case "hyDm":
                                            {
                                                if (string.IsNullOrEmpty(innerNode.InnerText))
                                                {
                                                    break;
                                                }
                                                // The row check comes before the lookup, so hyDm on
                                                // any other row never touches XM.
                                                if (i1 != 1)
                                                {
                                                    break;
                                                }
                                                // ContainsKey is used before the indexer so that an
                                                // unknown code falls back to the bare code instead
                                                // of throwing.
                                                if (dictHXDMMX.ContainsKey(innerNode.InnerText))
                                                {
                                                    template2015_FB2[1].XM = innerNode.InnerText + "|" + dictHXDMMX[innerNode.InnerText];
                                                }
                                                else
                                                {
                                                    template2015_FB2[1].XM = innerNode.InnerText;
                                                }
                                                break;
                                            }
                                        // qyLx follows the same pattern on the row with ewbhxh 9
                                        // (index 8), with Common.dicSDSQYLX as the name table.
                                        case "qyLx":
                                            {
                                                if (string.IsNullOrEmpty(innerNode.InnerText))
                                                {
                                                    break;
                                                }
                                                // On any other row, qyLx is ignored, even when it is
                                                // non-empty.
                                                if (i1 != 8)
                                                {
                                                    break;
                                                }
                                                if (Common.dicSDSQYLX.ContainsKey(innerNode.InnerText))
                                                {
                                                    template2015_FB2[8].XM = innerNode.InnerText + "|" + Common.dicSDSQYLX[innerNode.InnerText];
                                                }
                                                else
                                                {
                                                    template2015_FB2[8].XM = innerNode.InnerText;
                                                }
                                                break;
                                            }
                                        default:
                                            break;
                                    }
                                }
                            }
                        }
                        #endregion

                        #region 附表8（2014表第11表）取数
                        // Schedule-3 values. hj fills index 0, and each named pair fills one index
                        // up to 27, with Bq going to BQJE and Lj to LJJE. When the node is
                        // missing, template2015_FB3 keeps its values.
                        XmlNode eight = xmldatas.SelectSingleNode("taxML/business/returnData/qysdsczzsyjdSbbdxxVO/jmsdsemxbbw/jmsdsemxbFbThree");
                        if (eight != null)
                        {
                            foreach (Object obj in eight.ChildNodes)
                            {
                                XmlNode xmlnode = obj as XmlNode;
                                if (xmlnode.NodeType != XmlNodeType.Element)
                                {
                                    continue;
                                }
                                switch (xmlnode.Name)
                                {
                                    // jzmzlx is matched and ignored, like an unknown name.
                                    case "jzmzlx":
                                        {
                                            break;

                                        }
                                    // Index 0 takes the hj totals.
                                    case "hjBq":
                                        {
                                            template2015_FB3[0].BQJE = xmlnode.InnerText;
                                            break;
                                        }
                                    case "hjLj":
                                        {
                                            template2015_FB3[0].LJJE = xmlnode.InnerText;
                                            break;
                                        }
                                    case "fhtjdxxwlqyBq":
                                        {
                                            template2015_FB3[1].BQJE = xmlnode.InnerText;
                                            break;
                                        }
                                    case "fhtjdxxwlqyLj":
                                        {
                                            template2015_FB3[1].LJJE = xmlnode.InnerText;
                                            break;
                                        }
                                    case "jbzsBq":
                                        {
                                            template2015_FB3[2].BQJE = xmlnode.InnerText;
                                            break;
                                        }
                                    case "jbzsLj":
                                        {
                                            template2015_FB3[2].LJJE = xmlnode.InnerText;
                                            break;
                                        }
                                    case "gjxyzdfcdgxjsqyBq":
                                        {
                                            template2015_FB3[3].BQJE = xmlnode.InnerText;
                                            break;
                                        }
                                    case "gjxyzdfcdgxjsqyLj":
                                        {
                                            template2015_FB3[3].LJJE = xmlnode.InnerText;
                                            break;
                                        }
                                    case "jmdffxsdsdmzzzdfqyBq":
                                        {
                                            template2015_FB3[4].BQJE = xmlnode.InnerText;
                                            break;
                                        }
                                    case "jmdffxsdsdmzzzdfqyLj":
                                        {
                                            template2015_FB3[4].LJJE = xmlnode.InnerText;
                                            break;
                                        }
                                    case "qtzxyhBq":
                                        {
                                            template2015_FB3[5].BQJE = xmlnode.InnerText;
                                            break;
                                        }
                                    case "qtzxyhLj":
                                        {
                                            template2015_FB3[5].LJJE = xmlnode.InnerText;
                                            break;
                                        }
                                    // Indexes 6 to 27 follow the same suffix pattern in template
                                    // order, with no exceptions.
                                    case "jjtqhshpdxqxsldgxjsqyBq":
                                        {
                                            template2015_FB3[6].BQJE = xmlnode.InnerText;
                                            break;
                                        }
                                    case "jjtqhshpdxqxsldgxjsqyLj":
                                        {
                                            template2015_FB3[6].LJJE = xmlnode.InnerText;
                                            break;
                                        }
                                    case "yjxwhsydwzzqyBq":
                                        {
                                            template2015_FB3[7].BQJE = xmlnode.InnerText;
                                            break;
                                        }
                                    case "yjxwhsydwzzqyLj":
                                        {
                                            template2015_FB3[7].LJJE = xmlnode.InnerText;
                                            break;
                                        }
                                    case "dmqyBq":
                                        {
                                            template2015_FB3[8].BQJE = xmlnode.InnerText;
                                            break;
                                        }
                                    case "dmqyLj":
                                        {
                                            template2015_FB3[8].LJJE = xmlnode.InnerText;
                                            break;
                                        }
                                    case "szdqssyzdqyBq":
                                        {
                                            template2015_FB3[9].BQJE = xmlnode.InnerText;
                                            break;
                                        }
                                    case "szdqssyzdqyLj":
                                        {
                                            template2015_FB3[9].LJJE = xmlnode.InnerText;
                                            break;
                                        }
                                    case "szdqlcxysBq":
                                        {
                                            template2015_FB3[10].BQJE = xmlnode.InnerText;
                                            break;
                                        }
                                    case "szdqlcxysLj":
                                        {
                                            template2015_FB3[10].LJJE = xmlnode.InnerText;
                                            break;
                                        }
                                    case "szdqdcjjyqyBq":
                                        {
                                            template2015_FB3[11].BQJE = xmlnode.InnerText;
                                            break;
                                        }
                                    case "szdqdcjjyqyLj":
                                        {
                                            template2015_FB3[11].LJJE = xmlnode.InnerText;
                                            break;
                                        }
                                    case "jsxjxfwqyBq":
                                        {
                                            template2015_FB3[12].BQJE = xmlnode.InnerText;
                                            break;
                                        }
                                    case "jsxjxfwqyLj":
                                        {
                                            template2015_FB3[12].LJJE = xmlnode.InnerText;
                                            break;
                                        }
                                    case "xjkndqxbqyBq":
                                        {
                                            template2015_FB3[13].BQJE = xmlnode.InnerText;
                                            break;
                                        }
                                    case "xjkndqxbqyLj":
                                        {
                                            template2015_FB3[13].LJJE = xmlnode.InnerText;
                                            break;
                                        }
                                    case "xjkshegstsjjkfqxbqyBq":
                                        {
                                            template2015_FB3[14].BQJE = xmlnode.InnerText;
                                            break;
                                        }
                                    case "xjkshegstsjjkfqxbqyLj":
                                        {
                                            template2015_FB3[14].LJJE = xmlnode.InnerText;
                                            break;
                                        }
                                    // Indexes 15 to 20 belong to the jcdl group, one pair per row.
                                    case "zchcjzdqtcyjyqyBq":
                                        {
                                            template2015_FB3[15].BQJE = xmlnode.InnerText;
                                            break;
                                        }
                                    case "zchcjzdqtcyjyqyLj":
                                        {
                                            template2015_FB3[15].LJJE = xmlnode.InnerText;
                                            break;
                                        }
                                    case "jcdlxkxyldbjcdlqyBq":
                                        {
                                            template2015_FB3[16].BQJE = xmlnode.InnerText;
                                            break;
                                        }
                                    case "jcdlxkxyldbjcdlqyLj":
                                        {
                                            template2015_FB3[16].LJJE = xmlnode.InnerText;
                                            break;
                                        }
                                    case "jcdlxkxyldewjcdlqyBq":
                                        {
                                            template2015_FB3[17].BQJE = xmlnode.InnerText;
                                            break;
                                        }
                                    case "jcdlxkxyldewjcdlqyLj":
                                        {
                                            template2015_FB3[17].LJJE = xmlnode.InnerText;
                                            break;
                                        }
                                    case "tzcgbsyrmbjcdlqyBq":
                                        {
                                            template2015_FB3[18].BQJE = xmlnode.InnerText;
                                            break;
                                        }
                                    case "tzcgbsyrmbjcdlqyLj":
                                        {
                                            template2015_FB3[18].LJJE = xmlnode.InnerText;
                                            break;
                                        }
                                    case "xbjcdlsjqyBq":
                                        {
                                            template2015_FB3[19].BQJE = xmlnode.InnerText;
                                            break;
                                        }
                                    case "xbjcdlsjqyLj":
                                        {
                                            template2015_FB3[19].LJJE = xmlnode.InnerText;
                                            break;
                                        }
                                    case "gjghbjnzdjcdlsjqyBq":
                                        {
                                            template2015_FB3[20].BQJE = xmlnode.InnerText;
                                            break;
                                        }
                                    case "gjghbjnzdjcdlsjqyLj":
                                        {
                                            template2015_FB3[20].LJJE = xmlnode.InnerText;
                                            break;
                                        }
                                    case "fhtjdrjqyBq":
                                        {
                                            template2015_FB3[21].BQJE = xmlnode.InnerText;
                                            break;
                                        }
                                    case "fhtjdrjqyLj":
                                        {
                                            template2015_FB3[21].LJJE = xmlnode.InnerText;
                                            break;
                                        }
                                    case "gjghbjnzdrjqyBq":
                                        {
                                            template2015_FB3[22].BQJE = xmlnode.InnerText;
                                            break;
                                        }
                                    case "gjghbjnzdrjqyLj":
                                        {
                                            template2015_FB3[22].LJJE = xmlnode.InnerText;
                                            break;
                                        }
                                    // Indexes 23 to 27 continue the pattern up to xdhfwyhzqqy at
                                    // 27.
                                    case "szxbdqdgllcyqyBq":
                                        {
                                            template2015_FB3[23].BQJE = xmlnode.InnerText;
                                            break;
                                        }
                                    case "szxbdqdgllcyqyLj":
                                        {
                                            template2015_FB3[23].LJJE = xmlnode.InnerText;
                                            break;
                                        }
                                    case "fhtjdschzpscryzmypqyBq":
                                        {
                                            template2015_FB3[24].BQJE = xmlnode.InnerText;
                                            break;
                                        }
                                    case "fhtjdschzpscryzmypqyLj":
                                        {
                                            template2015_FB3[24].LJJE = xmlnode.InnerText;
                                            break;
                                        }
                                    case "zgcgjgxjsqyBq":
                                        {
                                            template2015_FB3[25].BQJE = xmlnode.InnerText;
                                            break;
                                        }
                                    case "zgcgjgxjsqyLj":
                                        {
                                            template2015_FB3[25].LJJE = xmlnode.InnerText;
                                            break;
                                        }
                                    case "xsgdqssyhqyBq":
                                        {
                                            template2015_FB3[26].BQJE = xmlnode.InnerText;
                                            break;
                                        }
                                    case "xsgdqssyhqyLj":
                                        {
                                            template2015_FB3[26].LJJE = xmlnode.InnerText;
                                            break;
                                        }
                                    case "xdhfwyhzqqyBq":
                                        {
                                            template2015_FB3[27].BQJE = xmlnode.InnerText;
                                            break;
                                        }
                                    case "xdhfwyhzqqyLj":
                                        {
                                            template2015_FB3[27].LJJE = xmlnode.InnerText;
                                            break;
                                        }
                                    // Unlike schedule 1, the item rows 28 and 29 here always set
                                    // JMXZ to the raw code. On a miss they also set JMXZDM to it,
                                    // so both properties hold the code when lst has no match.
                                    case "qtzxyhqt1":
                                        {
                                            if (xmlnode.InnerText == null)
                                            {
                                                break;
                                            }
                                            List<US_CSGLEntity> ja = lst.Where(p => p.SCBM == xmlnode.InnerText.Trim()).ToList();
                                            if (ja != null && ja.Count > 0)
                                            {
                                                // On a match, JMXZ keeps the untrimmed code and
                                                // JMXZDM gets SCMC, the same split as in schedule 1.
                                                template2015_FB3[28].JMXZ = xmlnode.InnerText;
                                                template2015_FB3[28].JMXZDM = ja[0].SCMC;
                                            }
                                            else
                                            {
                                                // Writing both properties on a miss means no
                                                // template value survives in this row, unlike the
                                                // schedule-1 item rows.
                                                template2015_FB3[28].JMXZDM = xmlnode.InnerText;
                                                template2015_FB3[28].JMXZ = xmlnode.InnerText;
                                            }
                                            break;
                                        }
                                    case "qtzxyhqt1Bq":
                                        {
                                            template2015_FB3[28].BQJE = xmlnode.InnerText;
                                            break;
                                        }
                                    case "qtzxyhqt1Lj":
                                        {
                                            template2015_FB3[28].LJJE = xmlnode.InnerText;
                                            break;
                                        }
                                    // qtzxyhqt2 writes index 29, the highest index in
                                    // template2015_FB3.
                                    case "qtzxyhqt2":
                                        {
                                            if (xmlnode.InnerText == null)
                                            {
                                                break;
                                            }
                                            List<US_CSGLEntity> ja = lst.Where(p => p.SCBM == xmlnode.InnerText.Trim()).ToList();
                                            if (ja != null && ja.Count > 0)
                                            {
                                                template2015_FB3[29].JMXZ = xmlnode.InnerText;
                                                template2015_FB3[29].JMXZDM = ja[0].SCMC;
                                            }
                                            else
                                            {
                                                template2015_FB3[29].JMXZDM = xmlnode.InnerText;
                                                template2015_FB3[29].JMXZ = xmlnode.InnerText;
                                            }
                                            break;
                                        }
                                    case "qtzxyhqt2Bq":
                                        {
                                            template2015_FB3[29].BQJE = xmlnode.InnerText;
                                            break;
                                        }
                                    case "qtzxyhqt2Lj":
                                        {
                                            template2015_FB3[29].LJJE = xmlnode.InnerText;
                                            break;
                                        }
                                    default:
                                        break;
                                }

                            }
                        }
                        #endregion

                        #region 附表4（2014表第3表）取数

                        // three is the head-office form, and four is the branch grid below. The
                        // head-office values go into templateFB1[0], so that template needs at
                        // least one row.
                        XmlNode three = xmldatas.SelectSingleNode("taxML/business/returnData/qysdsczzsyjdSbbdxxVO/qysdsyjdsbczzsQysdshznsfzjgsdsfpsbb/qysdshznsfzjgsdsfpsbbzjgFrom");
                        // Both nodes are looked up together but handled independently; either may
                        // be missing.
                        XmlNode four = xmldatas.SelectSingleNode("taxML/business/returnData/qysdsczzsyjdSbbdxxVO/qysdsyjdsbczzsQysdshznsfzjgsdsfpsbb/qysdshznsfzjgsdsfpsbbfzjgGrid");
                        // When the form is missing, templateFB1 keeps its template values.
                        if (three != null)
                        {
                            foreach (Object obj in three.ChildNodes)
                            {
                                XmlNode xmlnode = obj as XmlNode;
                                if (xmlnode.NodeType != XmlNodeType.Element)
                                {
                                    continue;
                                }
                                switch (xmlnode.Name)
                                {
                                    // zjgmc, sfxsdfjm and xsdfjmfd are matched but not stored in
                                    // the head-office template row.
                                    case "zjgmc":
                                        {

                                            break;
                                        }
                                    case "zjgnsrsbh":
                                        {
                                            // zjgnsrsbh fills ZJGNSRSBH, and the four amount
                                            // elements fill their same-named properties on row 0.
                                            templateFB1[0].ZJGNSRSBH = xmlnode.InnerText;
                                            break;
                                        }
                                    case "ynsdse":
                                        {
                                            templateFB1[0].YNSDSE = xmlnode.InnerText;
                                            break;
                                        }
                                    case "zjgftsdse":
                                        {
                                            templateFB1[0].ZJGFTSDSE = xmlnode.InnerText;
                                            break;
                                        }
                                    case "zjgczjzfpsdse":
                                        {
                                            templateFB1[0].ZJGCZJZFPSDSE = xmlnode.InnerText;
                                            break;
                                        }
                                    // fzjgftdsdse fills FZJGFTSDSE on the head-office template
                                    // row.
                                    case "fzjgftdsdse":
                                        {
                                            templateFB1[0].FZJGFTSDSE = xmlnode.InnerText;
                                            break;
                                        }
                                    // sfxsdfjm is stored on branch rows below, but not on the
                                    // head-office template row.
                                    case "sfxsdfjm":
                                        {

                                            break;
                                        }
                                    case "xsdfjmfd":
                                        {

                                            break;
                                        }
                                    default:
                                        break;
                                }
                            }
                        }
                        // Each element child of fzjgGrid becomes a new branch row, appended to
                        // templateFB1MX in reply order. A missing grid leaves that list empty.
                        if (four != null)
                        {
                            foreach (Object obj in four.ChildNodes)
                            {
                                XmlNode xmlnode = obj as XmlNode;
                                if (xmlnode.NodeType != XmlNodeType.Element)
                                {
                                    continue;
                                }
                                // A fresh entity per grid child, so branch rows never share
                                // values.
                                IncomeTaxAllocationTable2014MX2Entity mx = new IncomeTaxAllocationTable2014MX2Entity();
                                foreach (Object obj2 in xmlnode.ChildNodes)
                                {
                                    XmlNode node = obj2 as XmlNode;
                                    if (node.NodeType != XmlNodeType.Element)
                                    {
                                        continue;
                                    }
                                    switch (node.Name)
                                    {
                                        // fzjgdjxh, fzjgzgswjDm and fzjglxlb are read past without
                                        // being stored, so the grid has no column fed from them.
                                        case "fzjgdjxh":
                                            {
                                                break;
                                            }
                                        case "fzjgzgswjDm":
                                            {
                                                break;
                                            }
                                        case "fzjglxlb":
                                            {

                                                break;
                                            }
                                        case "fzjgnsrsbh":
                                            {
                                                mx.FZJGNSRSBH = node.InnerText;
                                                break;

                                            }
                                        case "fzjgmc":
                                            {
                                                mx.FZJGMC = node.InnerText;
                                                break;

                                            }
                                        // fzjgsrze, fzjggzze and fzjgzcze map to YYSR, ZGXQ and
                                        // ZCZE.
                                        case "fzjgsrze":
                                            {
                                                mx.YYSR = node.InnerText;
                                                break;

                                            }
                                        case "fzjggzze":
                                            {
                                                mx.ZGXQ = node.InnerText;
                                                break;

                                            }
                                        case "fzjgzcze":
                                            {
                                                mx.ZCZE = node.InnerText;
                                                break;

                                            }
                                        // fpbl goes to FPBL and fpse to FPSDSE.
                                        case "fpbl":
                                            {
                                                mx.FPBL = node.InnerText;
                                                break;

                                            }
                                        case "fpse":
                                            {
                                                mx.FPSDSE = node.InnerText;
                                                break;

                                            }
                                        case "sfxsdfjm":
                                            {
                                                mx.SFXSDFJM = node.InnerText;
                                                break;

                                            }
                                        case "xsdfjmje":
                                            {
                                                mx.XSDFJMJE = node.InnerText;
                                                break;

                                            }
                                        case "xsdfjmfd":
                                            {
                                                mx.XSDFJMFD = node.InnerText;
                                                break;

                                            }
                                        default:
                                            break;

                                    }

                                }
                                // A grid child with no recognised fields still adds an empty row.
                                templateFB1MX.Add(mx);
                            }
                        }
                        #endregion

                        #region (2015表第3表)A201030居民企业参股外国企业信息报告表   取数

                        // Foreign-investment report: one header node and four repeating lists,
                        // each optional and handled independently. A missing node leaves its list
                        // empty, because the lists were cleared after loading.
                        XmlNode cgxxgg = xmldatas.SelectSingleNode("taxML/business/returnData/qysdsczzsyjdSbbdxxVO/cgwgqyxxbgbYw/cgwgqyxxbgbYwFrie/cgwgxxbgbZbxx");
                        XmlNode cywgqygdxx = xmldatas.SelectSingleNode("taxML/business/returnData/qysdsczzsyjdSbbdxxVO/cgwgqyxxbgbYw/cgwgqyxxbgbYwFrie/cywgqyTengqGdxx");
                        XmlNode xtzgrygq = xmldatas.SelectSingleNode("taxML/business/returnData/qysdsczzsyjdSbbdxxVO/cgwgqyxxbgbYw/cgwgqyxxbgbYwFrie/zgjmgrdrwgqyggqkVo");
                        XmlNode xtsgzygq = xmldatas.SelectSingleNode("taxML/business/returnData/qysdsczzsyjdSbbdxxVO/cgwgqyxxbgbYw/cgwgqyxxbgbYwFrie/bgrsgwgqygfqkVo");
                        XmlNode xtczrymc = xmldatas.SelectSingleNode("taxML/business/returnData/qysdsczzsyjdSbbdxxVO/cgwgqyxxbgbYw/cgwgqyxxbgbYwFrie/bgrczwgqygfqkVo");
                        // The header is built only when its node exists; otherwise
                        // ReturnDictionary gets no JMQYCGWGQYXXBGB_BT key.
                        if (cgxxgg != null)
                        {
                            // This header is a standalone entity, not a template row. It is
                            // returned through ReturnDictionary rather than a grid.
                            UC_SB_JMQYCGWGQYXXBGB_BTEntity YWBIFLWYW = new UC_SB_JMQYCGWGQYXXBGB_BTEntity();
                            foreach (Object obj in cgxxgg.ChildNodes)
                            {
                                XmlNode xmlnode = obj as XmlNode;
                                if (xmlnode.NodeType != XmlNodeType.Element)
                                {
                                    continue;
                                }
                                switch (xmlnode.Name)
                                {
                                    case "wgqyzwmc":
                                        {
                                            YWBIFLWYW.WGQYMC = xmlnode.InnerText;
                                            break;
                                        }
                                    case "wgqyzwcld":
                                        {
                                            YWBIFLWYW.CLD = xmlnode.InnerText;
                                            break;
                                        }
                                    case "wgqywwmc":
                                        {
                                            YWBIFLWYW.WGQYMC_WW = xmlnode.InnerText;
                                            break;
                                        }
                                    case "wgqywwcld":
                                        {
                                            YWBIFLWYW.CLD_WW = xmlnode.InnerText;
                                            break;
                                        }
                                    case "szgnssbh":
                                        {
                                            YWBIFLWYW.SZGNSRSBH = xmlnode.InnerText;
                                            break;
                                        }
                                    case "zyywlx":
                                        {
                                            YWBIFLWYW.ZYYWLX = xmlnode.InnerText;
                                            break;
                                        }
                                    case "bgrcgbl":
                                        {
                                            YWBIFLWYW.BGRCGBL = xmlnode.InnerText;
                                            break;
                                        }
                                    default:
                                        break;
                                }
                            }
                            // Add means the header key is written once per call, which holds
                            // because the loop above builds a single entity.
                            ReturnDictionary.Add("JMQYCGWGQYXXBGB_BT", YWBIFLWYW);
                        }

                        // Each element child becomes one MX1 row, appended in reply order.
                        if (cywgqygdxx != null)
                        {

                            foreach (Object obj in cywgqygdxx.ChildNodes)
                            {
                                XmlNode xmlnode = obj as XmlNode;
                                if (xmlnode.NodeType != XmlNodeType.Element)
                                {
                                    continue;
                                }
                                // A fresh entity per child, filled from up to seven named
                                // elements.
                                JMQYCGWGQYXXBGB_MX1Entity mx = new JMQYCGWGQYXXBGB_MX1Entity();
                                foreach (Object obj2 in xmlnode.ChildNodes)
                                {
                                    XmlNode node = obj2 as XmlNode;
                                    if (node.NodeType != XmlNodeType.Element)
                                    {
                                        continue;
                                    }
                                    switch (node.Name)
                                    {
                                        case "cggdzwmc":
                                            {
                                                mx.CGGDMC = node.InnerText;
                                                break;
                                            }
                                        case "cggdwwmc":
                                            {
                                                mx.CGGDMC_WW = node.InnerText;
                                                break;

                                            }
                                        case "jzdhcldzw":
                                            {
                                                mx.JZDHCLD = node.InnerText;
                                                break;

                                            }
                                        case "jzdhcldww":
                                            {
                                                mx.JZDHCLD_WW = node.InnerText;
                                                break;

                                            }
                                        // cglx is stored as CGLXKey. The Key suffix marks the only
                                        // code-valued field here; the others are kept as text.
                                        case "cglx":
                                            {
                                                mx.CGLXKey = node.InnerText;
                                                break;


                                            }
                                        case "cgbl":
                                            {
                                                mx.CGBL = node.InnerText;
                                                break;

                                            }
                                        case "qyfeqsrq":
                                            {
                                                mx.QSRQ = node.InnerText;
                                                break;

                                            }
                                        default:
                                            break;

                                    }

                                }
                                // Rows go into the cleared list, so the grid shows only reply
                                // rows.
                                templateFB1MX1.Add(mx);
                            }
                        }

                        // MX2 rows follow the same per-child pattern.
                        if (xtzgrygq != null)
                        {

                            foreach (Object obj in xtzgrygq.ChildNodes)
                            {
                                XmlNode xmlnode = obj as XmlNode;
                                if (xmlnode.NodeType != XmlNodeType.Element)
                                {
                                    continue;
                                }
                                // A fresh entity per child.
                                JMQYCGWGQYXXBGB_MX2Entity mx = new JMQYCGWGQYXXBGB_MX2Entity();
                                foreach (Object obj2 in xmlnode.ChildNodes)
                                {
                                    XmlNode node = obj2 as XmlNode;
                                    if (node.NodeType != XmlNodeType.Element)
                                    {
                                        continue;
                                    }
                                    switch (node.Name)
                                    {
                                        case "zgmjgrxm":
                                            {
                                                mx.ZGJMGRXM = node.InnerText;
                                                break;
                                            }
                                        case "zgjnczd":
                                            {
                                                mx.ZGJNCZD = node.InnerText;
                                                break;

                                            }
                                        // sfzjlx is stored as ZJZLKey, and sfzjhm goes to SFSBH.
                                        case "sfzjlx":
                                            {
                                                mx.ZJZLKey = node.InnerText;
                                                break;

                                            }
                                        case "sfzjhm":
                                            {
                                                mx.SFSBH = node.InnerText;
                                                break;

                                            }
                                        case "zw":
                                            {
                                                mx.ZW = node.InnerText;
                                                break;

                                            }
                                        case "rzrqq":
                                            {
                                                mx.RZRQ_Q = node.InnerText;
                                                break;

                                            }
                                        case "rzrqz":
                                            {
                                                mx.RZRQ_Z = node.InnerText;
                                                break;

                                            }
                                        default:
                                            break;

                                    }

                                }
                                // Appended in reply order.
                                templateFB1MX2.Add(mx);
                            }
                        }

                        // MX3 rows, same pattern. bsggflx goes to BSGGFLXKey as a code.
                        if (xtsgzygq != null)
                        {

                            foreach (Object obj in xtsgzygq.ChildNodes)
                            {
                                XmlNode xmlnode = obj as XmlNode;
                                if (xmlnode.NodeType != XmlNodeType.Element)
                                {
                                    continue;
                                }
                                // A fresh entity per child.
                                JMQYCGWGQYXXBGB_MX3Entity mx = new JMQYCGWGQYXXBGB_MX3Entity();
                                foreach (Object obj2 in xmlnode.ChildNodes)
                                {
                                    XmlNode node = obj2 as XmlNode;
                                    if (node.NodeType != XmlNodeType.Element)
                                    {
                                        continue;
                                    }
                                    switch (node.Name)
                                    {
                                        // bsggflx is the code-valued field, stored under a
                                        // Key-suffixed property.
                                        case "bsggflx":
                                            {
                                                mx.BSGGFLXKey = node.InnerText;
                                                break;
                                            }
                                        case "jyrq":
                                            {
                                                mx.JYRQ = node.InnerText;
                                                break;

                                            }
                                        case "sgfs":
                                            {
                                                mx.SGFS = node.InnerText;
                                                break;

                                            }
                                        case "sgqbgrzwgqycgfe":
                                            {
                                                mx.SGQCGFE = node.InnerText;
                                                break;

                                            }
                                        case "sghbgrzwgqycgfe":
                                            {
                                                mx.SGHCGFE = node.InnerText;
                                                break;

                                            }
                                        default:
                                            break;


                                    }

                                }
                                // Appended in reply order.
                                templateFB1MX3.Add(mx);
                            }
                        }
                        // MX4 rows mirror MX3, with the bczgflx code going to BCZGFLXKey.
                        if (xtczrymc != null)
                        {

                            foreach (Object obj in xtczrymc.ChildNodes)
                            {
                                XmlNode xmlnode = obj as XmlNode;
                                if (xmlnode.NodeType != XmlNodeType.Element)
                                {
                                    continue;
                                }
                                // A fresh entity per child.
                                JMQYCGWGQYXXBGB_MX4Entity mx = new JMQYCGWGQYXXBGB_MX4Entity();
                                foreach (Object obj2 in xmlnode.ChildNodes)
                                {
                                    XmlNode node = obj2 as XmlNode;
                                    if (node.NodeType != XmlNodeType.Element)
                                    {
                                        continue;
                                    }
                                    switch (node.Name)
                                    {
                                        // bczgflx is the code-valued field, stored under
                                        // BCZGFLXKey.
                                        case "bczgflx":
                                            {
                                                mx.BCZGFLXKey = node.InnerText;
                                                break;
                                            }
                                        case "czrq":
                                            {
                                                mx.CZRQ = node.InnerText;
                                                break;

                                            }
                                        case "czfs":
                                            {
                                                mx.CZFS = node.InnerText;
                                                break;

                                            }
                                        case "czqbgrzwgqycgfe":
                                            {
                                                mx.CZQCGFE = node.InnerText;
                                                break;

                                            }
                                        case "czhbgrzwgqycgfe":
                                            {
                                                mx.CZHCGFE = node.InnerText;
                                                break;

                                            }
                                        default:
                                            break;


                                    }

                                }
                                // Appended in reply order.
                                templateFB1MX4.Add(mx);
                            }
                        }
                        #endregion

                        // Grids are built only after every template is filled, because
                        // GenerateForm receives the lists in their final state.
                        ReportDataGrid<QuarterlyReportA2014Entity> template11 = ReportHelper.GenerateForm<QuarterlyReportA2014Entity>("IncomeTaxA_ZB", "IncomeTaxAZB", dictMBSB["IncomeTaxA_ZB"].MBNR, templateA, isGD);
                        // GridPointEntity gives cells as column and row. This merges columns 2 and
                        // 3 of row 0, and the merges below join column 2 across rows 27 to 30 and
                        // rows 31 to 32.
                        template11.MergeCells(new GridPointEntity() { ColumnPoint = 2, RowPoint = 0 }, new GridPointEntity() { ColumnPoint = 3, RowPoint = 0 }, false);
                        // The second and third merges pass true as the last argument, and the
                        // first passes false.
                        template11.MergeCells(new GridPointEntity() { ColumnPoint = 2, RowPoint = 27 }, new GridPointEntity() { ColumnPoint = 2, RowPoint = 30 }, true);
                        template11.MergeCells(new GridPointEntity() { ColumnPoint = 2, RowPoint = 31 }, new GridPointEntity() { ColumnPoint = 2, RowPoint = 32 }, true);
                        // The alignment calls address the same numbers, 26, 27 and 31, that the
                        // merges start from.
                        template11.SetCellAlignment("2", "26", System.Windows.TextAlignment.Center);
                        template11.SetCellAlignment("2", "27", System.Windows.TextAlignment.Center);
                        template11.SetCellAlignment("2", "31", System.Windows.TextAlignment.Center);
                        // The numbers 0, 17, 24 and 26 passed here are exactly the templateA
                        // indexes that the parsing above never writes.
                        template11.SetCellFontWeight("2", "0", System.Windows.FontWeights.Bold);
                        template11.SetCellFontWeight("2", "17", System.Windows.FontWeights.Bold);
                        template11.SetCellFontWeight("2", "24", System.Windows.FontWeights.Bold);
                        template11.SetCellFontWeight("2", "26", System.Windows.FontWeights.Bold);
                        // Each grid is stored under its template name. Add cannot collide because
                        // ReturnDictionary was recreated at the start of the call.
                        ReturnDictionary.Add("IncomeTaxA_ZB", template11);

                        // The FB1 grid is built from template2015_FB1 as filled above, including
                        // the resolved JMXZDM names.
                        ReportDataGrid<QuarterlyReportA2015FB1Entity> gridFB1 = ReportHelper.GenerateForm<QuarterlyReportA2015FB1Entity>("IncomeTaxA_FB1", "IncomeTaxAFB1", dictMBSB["IncomeTaxA_FB1"].MBNR, template2015_FB1, isGD);
                        // The same header merge as the main table: columns 2 and 3 of row 0.
                        gridFB1.MergeCells(new GridPointEntity() { ColumnPoint = 2, RowPoint = 0 }, new GridPointEntity() { ColumnPoint = 3, RowPoint = 0 }, false);
                        ReturnDictionary.Add("IncomeTaxA_FB1", gridFB1);

                        // The FB2 grid uses template2015_FB2, with the "*" cells unchanged.
                        ReportDataGrid<QuarterlyReportA2015FB2Entity> gridFB2 = ReportHelper.GenerateForm<QuarterlyReportA2015FB2Entity>("IncomeTaxA_FB2", "IncomeTaxAFB2", dictMBSB["IncomeTaxA_FB2"].MBNR, template2015_FB2, isGD);
                        // The FB2 merge spans column 1 row 0 to column 2 row 3, a wider block than
                        // the other grids.
                        gridFB2.MergeCells(new GridPointEntity() { ColumnPoint = 1, RowPoint = 0 }, new GridPointEntity() { ColumnPoint = 2, RowPoint = 3 }, false);
                        // The header text is set after the merge so it lands in the merged area's
                        // top-left cell.
                        gridFB2.SetCellValue("行次", "0", "0", false, false, ReportHelper.Location.Header);
                        ReturnDictionary.Add("IncomeTaxA_FB2", gridFB2);

                        // The FB3 grid gets the same row-0 merge as FB1.
                        ReportDataGrid<QuarterlyReportA2015FB3Entity> gridFB3 = ReportHelper.GenerateForm<QuarterlyReportA2015FB3Entity>("IncomeTaxA_FB3", "IncomeTaxAFB3", dictMBSB["IncomeTaxA_FB3"].MBNR, template2015_FB3, isGD);
                        gridFB3.MergeCells(new GridPointEntity() { ColumnPoint = 2, RowPoint = 0 }, new GridPointEntity() { ColumnPoint = 3, RowPoint = 0 }, false);
                        ReturnDictionary.Add("IncomeTaxA_FB3", gridFB3);

                        // The head-office grid uses the FZJGFPBMX1 definition with templateFB1.
                        ReportDataGrid<IncomeTaxAllocationTable2014MX1Entity> gridFZJGFPBMX1 = ReportHelper.GenerateForm<IncomeTaxAllocationTable2014MX1Entity>("IncomeTaxA_FZJGFPBMX1", "IncomeTaxAFZJGFPBMX1", dictMBSB["IncomeTaxA_FZJGFPBMX1"].MBNR, templateFB1, isGD);
                        ReturnDictionary.Add("IncomeTaxA_FZJGFPBMX1", gridFZJGFPBMX1);
                        // The branch grid uses the FZJGFPBMX2 definition with the rows parsed from
                        // fzjgGrid, although its list was typed from the FZJGFPBMX1 load.
                        ReportDataGrid<IncomeTaxAllocationTable2014MX2Entity> gridFZJGFPBMX2 = ReportHelper.GenerateForm<IncomeTaxAllocationTable2014MX2Entity>("IncomeTaxA_FZJGFPBMX2", "IncomeTaxAFZJGFPBMX2", dictMBSB["IncomeTaxA_FZJGFPBMX2"].MBNR, templateFB1MX, isGD);
                        ReturnDictionary.Add("IncomeTaxA_FZJGFPBMX2", gridFZJGFPBMX2);
                        // The four foreign-investment grids follow, each under its own key, with
                        // rows only from the reply.
                        ReportDataGrid<JMQYCGWGQYXXBGB_MX1Entity> gridMX1 = ReportHelper.GenerateForm<JMQYCGWGQYXXBGB_MX1Entity>("JMQYCGWGQYXXBGB_MX1", "JMQYCGWGQYXXBGBMX1", dictMBSB["JMQYCGWGQYXXBGB_MX1"].MBNR, templateFB1MX1, isGD);
                        ReturnDictionary.Add("JMQYCGWGQYXXBGB_MX1", gridMX1);
                        // MX2 and the grids after it are added regardless of whether their
                        // sections were present, so every key exists on the update path.
                        ReportDataGrid<JMQYCGWGQYXXBGB_MX2Entity> gridMX2 = ReportHelper.GenerateForm<JMQYCGWGQYXXBGB_MX2Entity>("JMQYCGWGQYXXBGB_MX2", "JMQYCGWGQYXXBGBMX2", dictMBSB["JMQYCGWGQYXXBGB_MX2"].MBNR, templateFB1MX2, isGD);
                        ReturnDictionary.Add("JMQYCGWGQYXXBGB_MX2", gridMX2);
                        ReportDataGrid<JMQYCGWGQYXXBGB_MX3Entity> gridMX3 = ReportHelper.GenerateForm<JMQYCGWGQYXXBGB_MX3Entity>("JMQYCGWGQYXXBGB_MX3", "JMQYCGWGQYXXBGBMX3", dictMBSB["JMQYCGWGQYXXBGB_MX3"].MBNR, templateFB1MX3, isGD);
                        ReturnDictionary.Add("JMQYCGWGQYXXBGB_MX3", gridMX3);
                        // The last grid, MX4, completes the fixed set of ten grid keys on the
                        // update path.
                        ReportDataGrid<JMQYCGWGQYXXBGB_MX4Entity> gridMX4 = ReportHelper.GenerateForm<JMQYCGWGQYXXBGB_MX4Entity>("JMQYCGWGQYXXBGB_MX4", "JMQYCGWGQYXXBGBMX4", dictMBSB["JMQYCGWGQYXXBGB_MX4"].MBNR, templateFB1MX4, isGD);
                        ReturnDictionary.Add("JMQYCGWGQYXXBGB_MX4", gridMX4);
                    }
                    #endregion
                }
                // A code other than "100" reaches here directly, with the list properties unset
                // and ReturnDictionary empty.
                return returnEntity;
            }
            catch (Exception ex)
            {

                // There is no fallback result. Any failure anywhere above reaches the caller as an
                // exception.
                throw ex;
            }

        }
    }
}
