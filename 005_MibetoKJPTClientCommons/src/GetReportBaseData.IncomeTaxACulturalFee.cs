/*
 * Fetches two kinds of report base data from a remote service and maps the XML replies onto entity
 * objects. Each method builds a taxML request from the taxpayer code, the period bounds and, where
 * used, App.SelectedQYXX.QYBZZD_1, then sends it through Common.doServiceForNew. It loads the
 * reply into an XmlDocument and reads returnCode and returnMessage before anything else. Lists are
 * created and filled only when returnCode is "100". The income-tax method reads the jcsj header
 * values before any row section because every row entity copies them, and it also writes the
 * shared static SDSSQXW; both methods rethrow any exception unchanged.
 */
using Mibeto.KJPT.ClientEntity;
using System;
using System.Collections.Generic;
using System.Xml;

namespace Mibeto.KJPT.Client.Commons
{
    public static partial class GetReportBaseData
    {
        /// <summary>
        /// 获取所得税A类基础数据
        /// </summary>
        public static CorporateIncomeTaxABaseDataEntity GetCorporateIncomeTaxABaseData(string dutyParagraph,
            DateTime beginTaxReportingPeriod, DateTime endTaxReportingPeriod)
        {
            // Returned even when returnCode is not "100". In that case this method sets only
            // returnCode and returnMessage, and leaves every list and the ZJG entity unassigned.
            CorporateIncomeTaxABaseDataEntity entity = new CorporateIncomeTaxABaseDataEntity();

            try
            {
                // The request is assembled by string concatenation: nsrsbh takes dutyParagraph,
                // djxh takes App.SelectedQYXX.QYBZZD_1, and both period bounds are formatted by
                // Common.ConvertToStringForJS.
                string postData = "<?xml version=\"1.0\" encoding=\"UTF-8\"?><taxML><business comment=\"2015企业所得税月（季）度纳税申报表基础数据查询请求报文\">"
                    + "   <nsrsbh>" + dutyParagraph + "</nsrsbh>"
                    + "   <djxh>" + App.SelectedQYXX.QYBZZD_1 + "</djxh>"
                    + "   <sssq_q>" + Common.ConvertToStringForJS(beginTaxReportingPeriod) + "</sssq_q>"
                    + "   <sssq_z>" + Common.ConvertToStringForJS(endTaxReportingPeriod) + "</sssq_z>"
                    + "</business></taxML>";
                // The first argument names the remote operation. The reply string is parsed below
                // as a taxML document rooted at taxML/business, like the request.
                string returnResult = Common.doServiceForNew("HXZG.SDS.JDSDSAJCSJ", postData);

                XmlDocument xmlDoc = new XmlDocument();
                // LoadXml throws XmlException if the reply is not well-formed XML. The catch at
                // the end passes that exception on to the caller.
                xmlDoc.LoadXml(returnResult);

                // SelectSingleNode returns null when the path matches nothing, so a reply without
                // returnCode or returnMessage throws NullReferenceException on InnerText instead
                // of producing a partly filled entity.
                entity.returnCode = xmlDoc.SelectSingleNode("taxML/business/returnCode").InnerText;
                entity.returnMessage = xmlDoc.SelectSingleNode("taxML/business/returnMessage").InnerText;

                // String.Equals(string) is ordinal and case-sensitive, so only the exact text
                // "100" is accepted. A code such as " 100" with a space skips all parsing below.
                if (entity.returnCode.Equals("100"))
                {
                    // All six containers are created only on this path, so callers that read them
                    // must check returnCode first. An optional section that is absent leaves its
                    // list empty rather than null.
                    entity.listQYSDS_A_YJD_JCSJ = new List<QYSDS_A_YJD_JCSJEntity>();
                    entity.listQYSDS_A_fb1_YJD_JCSJ = new List<QYSDS_A_FB1_YJD_JCSJEntity>();
                    entity.listQYSDS_A_fb2_YJD_JCSJ = new List<QYSDS_A_FB2_YJD_JCSJEntity>();
                    entity.listQYSDS_A_fb3_YJD_JCSJ = new List<QYSDS_A_FB3_YJD_JCSJEntity>();
                    entity.QYSDS_A_ZJG_JCSJEntity = new QYSDS_A_ZJGQYXX_JCSJEntity();
                    entity.listFZJGXX = new List<QYSDS_A_FZJGQYXX_JCSJEntity>();

                    // Holds the jcsj header values. It is never added to a list itself; it is the
                    // source that every zb, fb1, fb2 and fb3 row copies from, so this loop must
                    // finish before those sections run.
                    var tempJcsjEntity = new QYSDS_A_YJD_JCSJEntity();
                    // Unlike fzjgfpb and fb1 to fb3, this path is not null-checked, so a reply
                    // that passed the "100" check must contain zb/jcsj or the foreach throws.
                    var jcsjNode = xmlDoc.SelectSingleNode("taxML/business/returnData/zb/jcsj");
                    foreach (XmlNode node in jcsjNode.ChildNodes)
                    {
                        // Filters out whitespace, text and comment nodes. Elements whose names
                        // match no case are skipped silently.
                        if (node.NodeType == XmlNodeType.Element)
                        {
                            switch (node.Name)
                            {
                                // MBNDKS, YQNDDJSE, YJS, SNYNSSDE, SWJGQDYJSE, HJBL, FZJGFTSDSE
                                // and FPBL fall back to "0.0" when their element is present but
                                // empty; for example <mbndks/> yields "0.0". The default applies
                                // only to an element that appears, so an absent element leaves the
                                // property as the entity was created.
                                case "mbndks":
                                    tempJcsjEntity.MBNDKS = node.InnerText;
                                    if (string.IsNullOrEmpty(tempJcsjEntity.MBNDKS)) tempJcsjEntity.MBNDKS = "0.0";
                                    break;
                                case "yqnddjse":
                                    tempJcsjEntity.YQNDDJSE = node.InnerText;
                                    if (string.IsNullOrEmpty(tempJcsjEntity.YQNDDJSE)) tempJcsjEntity.YQNDDJSE = "0.0";
                                    break;
                                case "yjs":
                                    tempJcsjEntity.YJS = node.InnerText;
                                    if (string.IsNullOrEmpty(tempJcsjEntity.YJS)) tempJcsjEntity.YJS = "0.0";
                                    break;
                                // This case and the others without a fallback store whatever text
                                // the element has, including an empty string.
                                case "yjfsDm":
                                    tempJcsjEntity.YJFSDM = node.InnerText;
                                    break;
                                case "snynssde":
                                    tempJcsjEntity.SNYNSSDE = node.InnerText;
                                    if (string.IsNullOrEmpty(tempJcsjEntity.SNYNSSDE)) tempJcsjEntity.SNYNSSDE = "0.0";
                                    break;
                                case "swjgqdyjse":
                                    tempJcsjEntity.SWJGQDYJSE = node.InnerText;
                                    if (string.IsNullOrEmpty(tempJcsjEntity.SWJGQDYJSE)) tempJcsjEntity.SWJGQDYJSE = "0.0";
                                    break;
                                // hznsqylb is kept raw here; IsFZJG is derived from it after the
                                // loop.
                                case "hznsqylb":
                                    tempJcsjEntity.HZNSQYLB = node.InnerText;
                                    break;
                                case "kdqsszyqy":
                                    tempJcsjEntity.KDQSSZYQY = node.InnerText;
                                    break;
                                case "fzjgJxfp": 
                                    tempJcsjEntity.FZJGJXFP = node.InnerText;
                                    break;
                                case "hjqylx":
                                    tempJcsjEntity.HJQYLX = node.InnerText;
                                    break;
                                // Same "0.0" fallback as mbndks, so an empty <hjbl/> is stored as
                                // "0.0", not "".
                                case "hjbl":
                                    tempJcsjEntity.HJBL = node.InnerText;
                                    if (string.IsNullOrEmpty(tempJcsjEntity.HJBL)) tempJcsjEntity.HJBL = "0.0";
                                    break;
                                case "fzjgftsdse":
                                    tempJcsjEntity.FZJGFTSDSE = node.InnerText;
                                    if (string.IsNullOrEmpty(tempJcsjEntity.FZJGFTSDSE)) tempJcsjEntity.FZJGFTSDSE = "0.0";
                                    break;
                                case "fpbl":
                                    tempJcsjEntity.FPBL = node.InnerText;
                                    if (string.IsNullOrEmpty(tempJcsjEntity.FPBL)) tempJcsjEntity.FPBL = "0.0";
                                    break;
                                case "xmbyj":
                                    tempJcsjEntity.XMBYJ = node.InnerText;
                                    break;
                                // Element names are matched case-sensitively, so csgjxzhjzhyBz,
                                // isXWQY and the other mixed-case names must match the reply
                                // exactly.
                                case "csgjxzhjzhyBz":
                                    tempJcsjEntity.CSGJXZHJZHYBZ = node.InnerText;
                                    break;
                                case "isXWQY":
                                    tempJcsjEntity.IsXWQY = node.InnerText;
                                    break;
                                case "hydm":
                                    tempJcsjEntity.HYDM = node.InnerText;
                                    break;
                                // These two flags are copied only into zb rows, not into fb1, fb2
                                // or fb3 rows.
                                case "isysbsqcwbbbz":
                                    tempJcsjEntity.isysbsqcwbbbz = node.InnerText;
                                    break;
                                case "isysbbqcwbbbz":
                                    tempJcsjEntity.isysbbqcwbbbz = node.InnerText;
                                    break;
                            }
                        }
                    }
                    // IsFZJG is "1" when HZNSQYLB is "0" or "1" and "0" for any other value; for
                    // example "2" or "" both give "0". It is computed after the jcsj loop so that
                    // it sees the final hznsqylb value, and before the row sections that copy it.
                    if (tempJcsjEntity.HZNSQYLB.Equals("0") || tempJcsjEntity.HZNSQYLB.Equals("1"))
                        tempJcsjEntity.IsFZJG = "1";
                    else
                        tempJcsjEntity.IsFZJG = "0";
                    // fzjgfpb is optional. When it is absent, the ZJG entity keeps the state it
                    // was created with and listFZJGXX stays empty.
                    var fzjgfpbNode = xmlDoc.SelectSingleNode("taxML/business/returnData/fzjgfpb");
                    if (fzjgfpbNode != null)
                    {
                        // Enumerating an XmlNode directly walks its ChildNodes, the same as the
                        // loops that name ChildNodes explicitly.
                        foreach (XmlNode node in fzjgfpbNode)
                        {
                            if (node.NodeType == XmlNodeType.Element)
                            {
                                // Only a child named zjgxx fills the single ZJG entity; every
                                // other element child becomes its own list entry. If several zjgxx
                                // elements appear, later values overwrite earlier ones field by
                                // field.
                                if (node.Name.Equals("zjgxx"))
                                {
                                    // Fields of zjgxx are stored as raw text with no "0.0"
                                    // fallback, so an empty element gives an empty string.
                                    foreach (XmlNode node1 in node)
                                    {
                                        if (node1.NodeType == XmlNodeType.Element)
                                        {
                                            switch (node1.Name)
                                            {
                                                case "zjgdjxh":
                                                    entity.QYSDS_A_ZJG_JCSJEntity.ZJG_DJXH = node1.InnerText;
                                                    break;
                                                case "zjgnsrsbh":
                                                    entity.QYSDS_A_ZJG_JCSJEntity.ZJG_QYSH = node1.InnerText;
                                                    break;
                                                case "zjgnsrsmc":
                                                    entity.QYSDS_A_ZJG_JCSJEntity.ZJG_QYMC = node1.InnerText;
                                                    break;
                                                case "ynsdse":
                                                    entity.QYSDS_A_ZJG_JCSJEntity.ZJG_YNSDSE = node1.InnerText;
                                                    break;
                                                case "zjgftsdse":
                                                    entity.QYSDS_A_ZJG_JCSJEntity.ZJG_FTSDSE = node1.InnerText;
                                                    break;
                                                case "zjgczjzfpsdse":
                                                    entity.QYSDS_A_ZJG_JCSJEntity.ZJG_CZJZFPSDSE = node1.InnerText;
                                                    break;
                                                case "fzjgftdsdse":
                                                    entity.QYSDS_A_ZJG_JCSJEntity.FZJG_FTSDSE = node1.InnerText;
                                                    break;
                                                // sfxsdfjm and xsdfjmfd also occur in the per-branch
                                                // entries below. Here they go to the ZJG entity, not
                                                // to any list entry.
                                                case "sfxsdfjm":
                                                    entity.QYSDS_A_ZJG_JCSJEntity.SFXSDFJM = node1.InnerText;
                                                    break;
                                                case "xsdfjmfd":
                                                    entity.QYSDS_A_ZJG_JCSJEntity.XSDFJMFD = node1.InnerText;
                                                    break;
                                            }
                                        }
                                    }
                                }
                                else
                                {
                                    // Any non-zjgxx element is read with the same field switch
                                    // whatever its name. For example, two fzjgxx children give two
                                    // entries in document order, and a child with no matching
                                    // fields still adds an entry whose fields are unset.
                                    var tempFzjgXxEntity = new QYSDS_A_FZJGQYXX_JCSJEntity();
                                    foreach (XmlNode node1 in node)
                                    {
                                        if (node1.NodeType == XmlNodeType.Element)
                                        {
                                            switch (node1.Name)
                                            {
                                                case "fzjgnsrsbh":
                                                    tempFzjgXxEntity.FZJG_QYSH = node1.InnerText;
                                                    break;
                                                case "fzjgdjxh":
                                                    // A DJXH of exactly "0" is stored as an empty
                                                    // string. Any other text, including an empty one, is
                                                    // kept as is.
                                                    if (node1.InnerText != "0")
                                                        tempFzjgXxEntity.FZJG_DJXH = node1.InnerText;
                                                    else
                                                        tempFzjgXxEntity.FZJG_DJXH = "";
                                                    break;
                                                case "fzjgmc":
                                                    tempFzjgXxEntity.FZJG_QYMC = node1.InnerText;
                                                    break;
                                                case "fzjglxlb":
                                                    tempFzjgXxEntity.FZJG_LXLB = node1.InnerText;
                                                    break;
                                                // Like the other branch fields, FZJG_SRZE,
                                                // FZJG_GZZE, FZJG_ZCZE, FPBL and FPSE keep the raw
                                                // text with no numeric fallback.
                                                case "fzjgsrze":
                                                    tempFzjgXxEntity.FZJG_SRZE = node1.InnerText;
                                                    break;
                                                case "fzjggzze":
                                                    tempFzjgXxEntity.FZJG_GZZE = node1.InnerText;
                                                    break;
                                                case "fzjgzcze":
                                                    tempFzjgXxEntity.FZJG_ZCZE = node1.InnerText;
                                                    break;
                                                // This fpbl is read from the branch element and is
                                                // separate from the header FPBL read from jcsj,
                                                // which gets the "0.0" fallback.
                                                case "fpbl":
                                                    tempFzjgXxEntity.FPBL = node1.InnerText;
                                                    break;
                                                case "fpse":
                                                    tempFzjgXxEntity.FPSE = node1.InnerText;
                                                    break;
                                                case "sfxsdfjm":
                                                    tempFzjgXxEntity.SFXSDFJM = node1.InnerText;
                                                    break;
                                                case "xsdfjmje":
                                                    tempFzjgXxEntity.XSDFJMJE = node1.InnerText;
                                                    break;
                                                case "xsdfjmfd":
                                                    tempFzjgXxEntity.XSDFJMFD = node1.InnerText;
                                                    break;
                                            }
                                        }
                                    }
                                    // Added only after all of the child's fields are read, so the
                                    // list preserves the reply's document order.
                                    entity.listFZJGXX.Add(tempFzjgXxEntity);
                                }
                            }
                        }
                    }
                    // zb was already required by the jcsj lookup above, so it is not null-checked
                    // here either.
                    var zbNode = xmlDoc.SelectSingleNode("taxML/business/returnData/zb");
                    foreach (XmlNode node in zbNode.ChildNodes)
                    {
                        // Text and whitespace nodes are named #text, so this name check alone
                        // filters them out. Each zbMx element becomes one row in
                        // listQYSDS_A_YJD_JCSJ, and other children such as jcsj are skipped.
                        if (node.Name.Equals("zbMx"))
                        {
                            // Rows reuse the jcsj entity type: HC, BQJE and LJJE come from the
                            // row, and the remaining fields come from the header copy below.
                            var tempZbmxEntity = new QYSDS_A_YJD_JCSJEntity();
                            foreach (XmlNode node1 in node.ChildNodes)
                            {
                                if (node1.NodeType == XmlNodeType.Element)
                                {
                                    switch (node1.Name)
                                    {
                                        // The row key goes into HC. In the attachment sections it
                                        // comes from fblc instead of zblc.
                                        case "zblc":
                                            tempZbmxEntity.HC = node1.InnerText;
                                            break;
                                        case "bqje":
                                            tempZbmxEntity.BQJE = node1.InnerText;
                                            break;
                                        case "ljje":
                                            tempZbmxEntity.LJJE = node1.InnerText;
                                            // HC is set only once zblc has been read, so this
                                            // match requires zblc to precede ljje inside the row.
                                            // With rows 11, 12 and 13, the static SDSSQXW ends up
                                            // holding row 12's ljje; a second row 12 would
                                            // overwrite it, and with no row 12 this method does
                                            // not assign SDSSQXW at all.
                                            if (tempZbmxEntity.HC == "12")
                                            {
                                                SDSSQXW = node1.InnerText;
                                            }
                                            break;
                                    }
                                }
                            }
                            // Every row receives the full set of header values, including the
                            // derived IsFZJG. With three zbMx elements, all three rows carry
                            // identical header values alongside their own HC, BQJE and LJJE.
                            tempZbmxEntity.MBNDKS = tempJcsjEntity.MBNDKS;
                            tempZbmxEntity.YQNDDJSE = tempJcsjEntity.YQNDDJSE;
                            tempZbmxEntity.YJS = tempJcsjEntity.YJS;
                            tempZbmxEntity.YJFSDM = tempJcsjEntity.YJFSDM;
                            tempZbmxEntity.SNYNSSDE = tempJcsjEntity.SNYNSSDE;
                            tempZbmxEntity.SWJGQDYJSE = tempJcsjEntity.SWJGQDYJSE;
                            tempZbmxEntity.HZNSQYLB = tempJcsjEntity.HZNSQYLB;
                            tempZbmxEntity.KDQSSZYQY = tempJcsjEntity.KDQSSZYQY;
                            tempZbmxEntity.FZJGJXFP = tempJcsjEntity.FZJGJXFP;
                            tempZbmxEntity.HJQYLX = tempJcsjEntity.HJQYLX;
                            tempZbmxEntity.HJBL = tempJcsjEntity.HJBL;
                            tempZbmxEntity.FZJGFTSDSE = tempJcsjEntity.FZJGFTSDSE;
                            tempZbmxEntity.FPBL = tempJcsjEntity.FPBL;
                            tempZbmxEntity.XMBYJ = tempJcsjEntity.XMBYJ;
                            tempZbmxEntity.CSGJXZHJZHYBZ = tempJcsjEntity.CSGJXZHJZHYBZ;
                            tempZbmxEntity.IsFZJG = tempJcsjEntity.IsFZJG;
                            tempZbmxEntity.IsXWQY = tempJcsjEntity.IsXWQY;
                            tempZbmxEntity.HYDM = tempJcsjEntity.HYDM;
                            // Only zb rows receive isysbbqcwbbbz and isysbsqcwbbbz.
                            tempZbmxEntity.isysbbqcwbbbz = tempJcsjEntity.isysbbqcwbbbz;
                            tempZbmxEntity.isysbsqcwbbbz = tempJcsjEntity.isysbsqcwbbbz;
                            entity.listQYSDS_A_YJD_JCSJ.Add(tempZbmxEntity);
                        }
                    }
                    // fb1 is optional. When it is absent, listQYSDS_A_fb1_YJD_JCSJ stays an empty
                    // list rather than null.
                    var fb1Node = xmlDoc.SelectSingleNode("taxML/business/returnData/fb1");
                    if (fb1Node != null)
                    {
                        foreach (XmlNode node in fb1Node.ChildNodes)
                        {
                            // As with zb, the name check alone skips text nodes. Each fb1Mx
                            // element becomes one entry in document order.
                            if (node.Name.Equals("fb1Mx"))
                            {
                                var tempZbmxEntity = new QYSDS_A_FB1_YJD_JCSJEntity();
                                foreach (XmlNode node1 in node.ChildNodes)
                                {
                                    if (node1.NodeType == XmlNodeType.Element)
                                    {
                                        switch (node1.Name)
                                        {
                                            case "fblc":
                                                tempZbmxEntity.HC = node1.InnerText;
                                                break;
                                            case "bqje":
                                                tempZbmxEntity.BQJE = node1.InnerText;
                                                break;
                                            // jmxzDm is read only for fb1 and fb3 rows. It has no
                                            // counterpart in zb or fb2.
                                            case "jmxzDm":
                                                tempZbmxEntity.JMXZDM = node1.InnerText;
                                                break;
                                            case "ljje":
                                                tempZbmxEntity.LJJE = node1.InnerText;
                                                break;
                                        }
                                    }
                                }
                                // Same header copy as for zb rows, except the two isys flags,
                                // which are not set here.
                                tempZbmxEntity.MBNDKS = tempJcsjEntity.MBNDKS;
                                tempZbmxEntity.YQNDDJSE = tempJcsjEntity.YQNDDJSE;
                                tempZbmxEntity.YJS = tempJcsjEntity.YJS;
                                tempZbmxEntity.YJFSDM = tempJcsjEntity.YJFSDM;
                                tempZbmxEntity.SNYNSSDE = tempJcsjEntity.SNYNSSDE;
                                tempZbmxEntity.SWJGQDYJSE = tempJcsjEntity.SWJGQDYJSE;
                                tempZbmxEntity.HZNSQYLB = tempJcsjEntity.HZNSQYLB;
                                tempZbmxEntity.KDQSSZYQY = tempJcsjEntity.KDQSSZYQY;
                                tempZbmxEntity.FZJGJXFP = tempJcsjEntity.FZJGJXFP;
                                tempZbmxEntity.HJQYLX = tempJcsjEntity.HJQYLX;
                                tempZbmxEntity.HJBL = tempJcsjEntity.HJBL;
                                tempZbmxEntity.FZJGFTSDSE = tempJcsjEntity.FZJGFTSDSE;
                                tempZbmxEntity.FPBL = tempJcsjEntity.FPBL;
                                tempZbmxEntity.XMBYJ = tempJcsjEntity.XMBYJ;
                                tempZbmxEntity.CSGJXZHJZHYBZ = tempJcsjEntity.CSGJXZHJZHYBZ;
                                tempZbmxEntity.IsFZJG = tempJcsjEntity.IsFZJG;
                                tempZbmxEntity.IsXWQY = tempJcsjEntity.IsXWQY;
                                tempZbmxEntity.HYDM = tempJcsjEntity.HYDM;
                                entity.listQYSDS_A_fb1_YJD_JCSJ.Add(tempZbmxEntity);
                            }
                        }
                    }
                    // The presence of fb2 alone decides IsFirtTimeApply. An fb2 element sets it to
                    // false even when it has no fb2Mx children, and its absence sets it to true.
                    // Outside the "100" path, this flag is not assigned by this method.
                    var fb2Node = xmlDoc.SelectSingleNode("taxML/business/returnData/fb2");
                    if (fb2Node != null)
                    {
                        entity.IsFirtTimeApply = false;
                        foreach (XmlNode node in fb2Node.ChildNodes)
                        {
                            if (node.Name.Equals("fb2Mx"))
                            {
                                // fb2 rows have no BQJE or LJJE. Their values arrive under
                                // differently named elements mapped to the FB2_ properties.
                                var tempZbmxEntity = new QYSDS_A_FB2_YJD_JCSJEntity();
                                foreach (XmlNode node1 in node.ChildNodes)
                                {
                                    if (node1.NodeType == XmlNodeType.Element)
                                    {
                                        switch (node1.Name)
                                        {
                                            case "fblc":
                                                tempZbmxEntity.HC = node1.InnerText;
                                                break;
                                            // The element-to-property mapping is fixed: fwjzw_ljzj
                                            // to FB2_3L, jqsb_ljzj to FB2_6L, hj_ljzj_kjzj to
                                            // FB2_13L and hj_ljzj_zczj to FB2_14L. Other fb2Mx
                                            // children are ignored.
                                            case "fwjzw_ljzj":
                                                tempZbmxEntity.FB2_3L = node1.InnerText;
                                                break;
                                            case "jqsb_ljzj":
                                                tempZbmxEntity.FB2_6L = node1.InnerText;
                                                break;
                                            case "hj_ljzj_kjzj":
                                                tempZbmxEntity.FB2_13L = node1.InnerText;
                                                break;
                                            case "hj_ljzj_zczj":
                                                tempZbmxEntity.FB2_14L = node1.InnerText;
                                                break;
                                        }
                                    }
                                }
                                // Header copy as in fb1, without the two isys flags.
                                tempZbmxEntity.MBNDKS = tempJcsjEntity.MBNDKS;
                                tempZbmxEntity.YQNDDJSE = tempJcsjEntity.YQNDDJSE;
                                tempZbmxEntity.YJS = tempJcsjEntity.YJS;
                                tempZbmxEntity.YJFSDM = tempJcsjEntity.YJFSDM;
                                tempZbmxEntity.SNYNSSDE = tempJcsjEntity.SNYNSSDE;
                                tempZbmxEntity.SWJGQDYJSE = tempJcsjEntity.SWJGQDYJSE;
                                tempZbmxEntity.HZNSQYLB = tempJcsjEntity.HZNSQYLB;
                                tempZbmxEntity.KDQSSZYQY = tempJcsjEntity.KDQSSZYQY;
                                tempZbmxEntity.FZJGJXFP = tempJcsjEntity.FZJGJXFP;
                                tempZbmxEntity.HJQYLX = tempJcsjEntity.HJQYLX;
                                tempZbmxEntity.HJBL = tempJcsjEntity.HJBL;
                                tempZbmxEntity.FZJGFTSDSE = tempJcsjEntity.FZJGFTSDSE;
                                tempZbmxEntity.FPBL = tempJcsjEntity.FPBL;
                                tempZbmxEntity.XMBYJ = tempJcsjEntity.XMBYJ;
                                tempZbmxEntity.CSGJXZHJZHYBZ = tempJcsjEntity.CSGJXZHJZHYBZ;
                                tempZbmxEntity.IsFZJG = tempJcsjEntity.IsFZJG;
                                tempZbmxEntity.IsXWQY = tempJcsjEntity.IsXWQY;
                                tempZbmxEntity.HYDM = tempJcsjEntity.HYDM;
                                entity.listQYSDS_A_fb2_YJD_JCSJ.Add(tempZbmxEntity);
                            }
                        }
                    }
                    else
                    {
                        entity.IsFirtTimeApply = true;
                    }
                    // fb3 is parsed exactly like fb1, with the same four row fields, into
                    // listQYSDS_A_fb3_YJD_JCSJ.
                    var fb3Node = xmlDoc.SelectSingleNode("taxML/business/returnData/fb3");
                    if (fb3Node != null)
                    {
                        foreach (XmlNode node in fb3Node.ChildNodes)
                        {
                            if (node.Name.Equals("fb3Mx"))
                            {
                                var tempZbmxEntity = new QYSDS_A_FB3_YJD_JCSJEntity();
                                foreach (XmlNode node1 in node.ChildNodes)
                                {
                                    if (node1.NodeType == XmlNodeType.Element)
                                    {
                                        switch (node1.Name)
                                        {
                                            case "fblc":
                                                tempZbmxEntity.HC = node1.InnerText;
                                                break;
                                            case "bqje":
                                                tempZbmxEntity.BQJE = node1.InnerText;
                                                break;
                                            case "jmxzDm":
                                                tempZbmxEntity.JMXZDM = node1.InnerText;
                                                break;
                                            case "ljje":
                                                tempZbmxEntity.LJJE = node1.InnerText;
                                                break;
                                        }
                                    }
                                }
                                // Header copy as in fb1 and fb2, without the two isys flags.
                                tempZbmxEntity.MBNDKS = tempJcsjEntity.MBNDKS;
                                tempZbmxEntity.YQNDDJSE = tempJcsjEntity.YQNDDJSE;
                                tempZbmxEntity.YJS = tempJcsjEntity.YJS;
                                tempZbmxEntity.YJFSDM = tempJcsjEntity.YJFSDM;
                                tempZbmxEntity.SNYNSSDE = tempJcsjEntity.SNYNSSDE;
                                tempZbmxEntity.SWJGQDYJSE = tempJcsjEntity.SWJGQDYJSE;
                                tempZbmxEntity.HZNSQYLB = tempJcsjEntity.HZNSQYLB;
                                tempZbmxEntity.KDQSSZYQY = tempJcsjEntity.KDQSSZYQY;
                                tempZbmxEntity.FZJGJXFP = tempJcsjEntity.FZJGJXFP;
                                tempZbmxEntity.HJQYLX = tempJcsjEntity.HJQYLX;
                                tempZbmxEntity.HJBL = tempJcsjEntity.HJBL;
                                tempZbmxEntity.FZJGFTSDSE = tempJcsjEntity.FZJGFTSDSE;
                                tempZbmxEntity.FPBL = tempJcsjEntity.FPBL;
                                tempZbmxEntity.XMBYJ = tempJcsjEntity.XMBYJ;
                                tempZbmxEntity.CSGJXZHJZHYBZ = tempJcsjEntity.CSGJXZHJZHYBZ;
                                tempZbmxEntity.IsFZJG = tempJcsjEntity.IsFZJG;
                                tempZbmxEntity.IsXWQY = tempJcsjEntity.IsXWQY;
                                tempZbmxEntity.HYDM = tempJcsjEntity.HYDM;
                                entity.listQYSDS_A_fb3_YJD_JCSJ.Add(tempZbmxEntity);
                            }
                        }
                    }
                }
            }
            catch (System.Exception)
            {
                // A bare throw rethrows the caught exception with its original stack trace, so
                // this block does not change what callers see. The return below is reached only
                // when no exception occurred.
                throw;
            }
            return entity;
        }

        /// <summary>
        /// 获取文化事业建设费月报表基础数据
        /// </summary>
        /// <param name="reportCategory">1：月报表，2：代扣代扣报告表</param>
        public static CulturalUndertakingBaseDataEntity GetCulturalUndertakingBaseData(string dutyParagraph,
            DateTime beginTaxReportingPeriod, DateTime endTaxReportingPeriod, string reportCategory)
        {
            // For category "2", only returnCode, returnMessage and ggysfyxcekc are filled.
            // Category "1" can additionally get listWHSYJSFSBB and isqzd.
            CulturalUndertakingBaseDataEntity entity = new CulturalUndertakingBaseDataEntity();

            try
            {
                string postData = null;
                string returnResult = null;
                // Only "1" and "2" send a request. For any other category, postData and
                // returnResult stay null, LoadXml below fails, and the exception reaches the
                // caller.
                switch (reportCategory)
                {
                    case "1":
                        // Category 1 sends djxh from App.SelectedQYXX.QYBZZD_1 and formats both
                        // bounds directly with the yyyy-MM-dd pattern rather than through
                        // Common.ConvertToStringForJS.
                        postData = "<?xml version=\"1.0\" encoding=\"UTF-8\"?><taxML><business comment=\"文化事业建设基础数据查询请求报文\">"
                        + "   <nsrsbh>" + dutyParagraph + "</nsrsbh>"
                        + "   <djxh>" + App.SelectedQYXX.QYBZZD_1 + "</djxh>"
                        + "   <sssq_q>" + beginTaxReportingPeriod.ToString("yyyy-MM-dd") + "</sssq_q>"
                        + "   <sssq_z>" + endTaxReportingPeriod.ToString("yyyy-MM-dd") + "</sssq_z>"
                        + "</business></taxML>";
                        // Unlike the category 2 call, this one passes a third argument "Y" to
                        // doServiceForNew.
                        returnResult = Common.doServiceForNew("HXZG.WHSYJSF.YGZJCSJ_", postData, "Y");
                        break;
                    case "2":
                        // Category 2 sends no djxh, declares GBK in its XML prolog instead of
                        // UTF-8, and calls a different service name.
                        postData = "<?xml version=\"1.0\" encoding=\"GBK\"?><taxML><business comment=\"文化事业建设费代扣代缴报告表基础数据查询请求报文\">"
                        + "   <nsrsbh>" + dutyParagraph + "</nsrsbh>"
                        + "   <sssq_q>" + beginTaxReportingPeriod.ToString("yyyy-MM-dd") + "</sssq_q>"
                        + "   <sssq_z>" + endTaxReportingPeriod.ToString("yyyy-MM-dd") + "</sssq_z>"
                        + "</business></taxML>";
                        returnResult = Common.doServiceForNew("WHSY_BGB_QueryJCSJ", postData);
                        break;
                }

                XmlDocument xmlDoc = new XmlDocument();
                // Both categories share the parsing from here on, whichever request was sent.
                xmlDoc.LoadXml(returnResult);

                // The reply must contain taxML/business; otherwise parentNode is null and the
                // foreach throws.
                var parentNode = xmlDoc.SelectSingleNode("taxML/business");
                // Code and message are found by scanning the children rather than by a path. A
                // repeated element leaves the last value, and a missing one leaves the property
                // unassigned by this method.
                foreach (XmlNode node in parentNode.ChildNodes)
                {
                    if (node.NodeType == XmlNodeType.Element)
                    {
                        switch (node.Name)
                        {
                            case "returnCode":
                                entity.returnCode = node.InnerText;
                                break;
                            case "returnMessage":
                                entity.returnMessage = node.InnerText;
                                break;
                        }
                    }
                }

                // Only the exact ordinal text "100" leads on to reading returnData. Any other code
                // returns the entity with just the code and message.
                if (entity.returnCode.Equals("100"))
                {
                    // Read for both categories before the switch, so a reply of either kind that
                    // passed the code check must contain returnData/ggysfyxcekc or InnerText on a
                    // null node throws.
                    entity.ggysfyxcekc = xmlDoc.SelectSingleNode("taxML/business/returnData/ggysfyxcekc").InnerText;
                    switch (reportCategory)
                    {
                        case "1":
                            // Created only for category 1 on the "100" path. It stays empty if the
                            // reply has no whsyjsf elements.
                            entity.listWHSYJSFSBB = new List<WHSYJSFSBBEntity>();
                            // Scans every returnData child, so whsyjsf rows and the isqzd flag may
                            // appear in any order and among other elements, which are ignored.
                            var tempNode = xmlDoc.SelectSingleNode("taxML/business/returnData");
                            foreach (XmlNode node in tempNode.ChildNodes)
                            {
                                if (node.Name.Equals("whsyjsf"))
                                {
                                    // Each whsyjsf element becomes one entity in document order.
                                    // Its lc, byjs and bnlj children map to Field, BYJE and BNLJ;
                                    // other children are skipped.
                                    var tempWhsyjsfEntity = new WHSYJSFSBBEntity();
                                    foreach (XmlNode node1 in node.ChildNodes)
                                    {
                                        if (node1.NodeType == XmlNodeType.Element)
                                        {
                                            switch (node1.Name)
                                            {
                                                case "lc":
                                                    tempWhsyjsfEntity.Field = node1.InnerText;
                                                    break;
                                                case "byjs":
                                                    tempWhsyjsfEntity.BYJE = node1.InnerText;
                                                    break;
                                                case "bnlj":
                                                    tempWhsyjsfEntity.BNLJ = node1.InnerText;
                                                    break;
                                            }
                                        }
                                    }
                                    // Added after its fields are read, even when none of lc, byjs
                                    // or bnlj were present.
                                    entity.listWHSYJSFSBB.Add(tempWhsyjsfEntity);
                                }
                                else if (node.Name.Equals("isqzd"))
                                {
                                    // If isqzd appears more than once, the last value wins. If it
                                    // is absent, isqzd is not assigned here.
                                    entity.isqzd = node.InnerText;
                                }
                            }
                            break;
                        case "2":
                            // Category 2 reads nothing beyond the code, message and ggysfyxcekc,
                            // so listWHSYJSFSBB is never created for it.
                            break;
                    }
                }
            }
            catch (Exception)
            {
                // Rethrows unchanged, as in the income-tax method, so failures from the request,
                // LoadXml or a missing node reach the caller with their original stack trace.
                throw;
            }
            return entity;
        }
    }
}
