/*
 * Fetches one filed report from the service by its sbuuid, parses the taxML reply and shows the
 * result in a modal report window. GLYWWL_Show makes a single call through Common.ReportDetailXML
 * and reads the reply's returnCode. On "100" it walks a fixed series of section nodes under
 * taxML/business/returnData and turns each section's rows into entity objects or lists. Every
 * result goes into one string-keyed dictionary, which is handed with the declaration date to
 * GLYWWLReportShowWindow. Any other code shows the server's returnMessage instead. dicSsjysmc
 * turns one coded field into display text, and the ListSKXX field carries the period bounds into
 * the same dictionary.
 */
using Mibeto.KJPT.Client.Commons;
using Mibeto.KJPT.ClientEntity;
using System;
using System.Collections.Generic;
using Mibeto.KJPT.ClientEntity.GeneralEntity.MyClasses;
using Mibeto.KJPT.Client.GLYWWL;
using Mibeto.KJPT.Client.Server.GLYWWLNBService;
using System.Xml;

namespace Mibeto.KJPT.Client.GLYWWL.ReportShowWindows
{
    /// <summary>
    /// Stateless between calls apart from ListSKXX, which each GLYWWL_Show call replaces before
    /// filling it. One instance can therefore serve successive reports, each call building its own
    /// parse results from scratch.
    /// </summary>
    public class GLYWWLReportShow
    {
        /// <summary>
        /// Holds the period bounds of the report under the keys SKSSQQ and SKSSQZ. It is replaced
        /// on every GLYWWL_Show call once the reply has been loaded. In the success branch the same
        /// dictionary instance is added to the window data under the key ListSKXX.
        /// </summary>
        Dictionary<string, string> ListSKXX;
        /// <summary>
        /// Returns display text for the ssjysmc code of the G000000 header. The codes "0" through
        /// "8" each map to a fixed name, and any other value comes back exactly as passed in. For
        /// example, "2" yields its listed name while "9" yields "9". A null key would make
        /// ContainsKey throw ArgumentNullException, but the only caller passes XmlNode.InnerText,
        /// which is a string.
        /// </summary>
        private string dicSsjysmc(string key)
        {
            // The nine-entry table is built afresh on every call rather than kept in a field, so
            // each lookup costs one small dictionary allocation. Keys are compared ordinally and
            // case-sensitively, as Dictionary<string, string> does by default.
            Dictionary<string, string> newDic = new Dictionary<string, string>();
            newDic.Add("0", "非上市公司");
            newDic.Add("1", "上海证券交易所");
            newDic.Add("2", "深圳证券交易所");
            newDic.Add("3", "香港证券交易所");
            newDic.Add("4", "纳斯达克上市公司");
            newDic.Add("5", "美国证券交易所");
            newDic.Add("6", "纽约证券交易所");
            newDic.Add("7", "伦敦证券交易所");
            newDic.Add("8", "新加坡证券交易所");
            // ContainsKey guards the indexer because the indexer throws KeyNotFoundException for
            // an unknown key. Unknown codes are passed through rather than failing the whole
            // report.
            if (newDic.ContainsKey(key))
            {
                return newDic[key];
            }
            else
            {
                // The fallback keeps any value the table does not list visible to the user as the
                // raw code instead of losing it.
                return key;
            }
        }
        /// <summary>
        /// Runs fetch, parse and display synchronously on the caller's thread. sbuuid selects the
        /// filed report on the service, and curEntity supplies the period bounds and the SBRQ date
        /// given to the window. It returns without opening a window when the reply code is not
        /// "100". Any exception from the service call, the XML load, a missing reply node or a
        /// number conversion reaches the caller only after the loading window has been closed.
        /// </summary>
        public void GLYWWL_Show(string sbuuid, UC_GYXXEntity curEntity)
        {
            // The loading window is shown during the service call and the parsing. It is closed
            // before the modal report opens, before an error reply is shown and in the catch, so
            // it never stays over the report.
            LoadlingWindow loading = new LoadlingWindow();
            // Everything from showing the loading window to opening the report sits in one try
            // block, so a failure at any step passes through the single catch below.
            try
            {
                loading.Show();
                // The first argument names the report detail to fetch and the third is a caption.
                // Only the returned string is used, and it must be a taxML document for the
                // parsing below to work.
                string str_out = Common.ReportDetailXML("HXZG.SDS.NDSDSGLYWWLBGBSBMX", sbuuid, "关联义务往来报告表申报明细");

                //创建XML用来存储返回的已申报的报表数据
                System.Xml.XmlDocument xmlDoc = new System.Xml.XmlDocument();
                // LoadXml throws XmlException for a malformed or empty reply. That exception ends
                // in the catch, which closes the loading window and passes it on.
                xmlDoc.LoadXml(str_out);
                // Both paths start at the document root. If returnMessage or returnCode is
                // missing, SelectSingleNode returns null and the InnerText access throws
                // NullReferenceException before the code is checked. The message is read even on
                // success because it is needed only in the error branch.
                string str_MSG = xmlDoc.SelectSingleNode("taxML/business/returnMessage").InnerText;
                string str_CODE = xmlDoc.SelectSingleNode("taxML/business/returnCode").InnerText;

                // Collects every parsed section under a fixed key for the report window. The
                // values have mixed types: lists of entities, single entities, plain strings and
                // the flag object. The window must therefore cast each key to the type stored
                // here. Each key is added at most once per call, since Dictionary.Add throws
                // ArgumentException on a repeated key.
                Dictionary<string, object> dic_tos = new Dictionary<string, object>();

                // Replaced on every call, so bounds from an earlier report never reach a later
                // one. It is filled before the return code is checked, but it is added to dic_tos
                // only in the success branch.
                ListSKXX = new Dictionary<string, string>();
                // SSSQQ and SSSQZ are copied as they are, including null values. A null curEntity
                // throws NullReferenceException here, inside the try, and ends in the catch.
                ListSKXX.Add("SKSSQQ", curEntity.SSSQQ);
                ListSKXX.Add("SKSSQZ", curEntity.SSSQZ);

                //已申报gn2018
                UC_SB_GN2016BTEntity gn2018 = new UC_SB_GN2016BTEntity();
                // One holder per section is created before the code check. Every key added later
                // therefore has at least an empty list or a default entity, even when its XML
                // section is missing from the reply.
                List<UC_SB_GN2016_QYNBXXEntity> list_qynbxxy = new List<UC_SB_GN2016_QYNBXXEntity> { };
                List<UC_SB_GN2016_GLRYXXEntity> list_glryxxy = new List<UC_SB_GN2016_GLRYXXEntity> { };
                List<UC_SB_GN2016_QYGDXXEntity> list_qygdxxy = new List<UC_SB_GN2016_QYGDXXEntity> { };

                // Despite its list_ prefix, list_glhzbt is a single entity filled from the G100000
                // header form. list_qtxx below is likewise one entity, filled from the G110000
                // qtxxForm.
                UC_SB_GN2016_GLHZBTEntity list_glhzbt = new UC_SB_GN2016_GLHZBTEntity();
                // The G100000 row list. It receives one entry per gljyxxGridlbVO element, in
                // document order.
                List<UC_SB_GN2016_GLHZMXEntity> list_glhzmx = new List<UC_SB_GN2016_GLHZMXEntity> { };
                List<UC_SB_GN2016_GLGXBEntity> list_glgxbmx = new List<UC_SB_GN2016_GLGXBEntity> { };
                List<UC_SB_GN2016_YXZCEntity> list_yxzcmx = new List<UC_SB_GN2016_YXZCEntity> { };
                List<UC_SB_GN2016_WXZCEntity> list_wxzcmx = new List<UC_SB_GN2016_WXZCEntity> { };
                List<UC_SB_GN2016_YXZCSYEntity> list_yxzcsy = new List<UC_SB_GN2016_YXZCSYEntity> { };
                List<UC_SB_GN2016_WXZCSYEntity> list_wxzcsy = new List<UC_SB_GN2016_WXZCSYEntity> { };
                List<UC_SB_GN2016_JYZCJYEntity> list_jyzcjy = new List<UC_SB_GN2016_JYZCJYEntity> { };
                // The two lists share the entity type SB_GN2016_RTZJEntity. glrrzjGridlbVO rows go
                // to list_rtzj0 with BZ "0", and glrczjGridlbVO rows go to list_rtzj1 with BZ "1".
                List<SB_GN2016_RTZJEntity> list_rtzj0 = new List<SB_GN2016_RTZJEntity> { };
                List<SB_GN2016_RTZJEntity> list_rtzj1 = new List<SB_GN2016_RTZJEntity> { };
                List<UC_SB_GN2016_GLLWEntity> list_glllw = new List<UC_SB_GN2016_GLLWEntity> { };
                List<UC_SB_GN2016_QYTZQKEntity> list_gltzqk = new List<UC_SB_GN2016_QYTZQKEntity> { };
                List<UC_SB_GN2016_QYFPQKEntity> list_qygxfqk = new List<UC_SB_GN2016_QYFPQKEntity> { };
                List<UC_SB_GN2016_QYGDQKEntity> list_qygdgl = new List<UC_SB_GN2016_QYGDQKEntity> { };
                List<UC_SB_GN2016_CBJBXXEntity> list_cbjybgz = new List<UC_SB_GN2016_CBJBXXEntity> { };
                List<UC_SB_GN2016_CYFXXEntity> list_gjycyfgl = new List<UC_SB_GN2016_CYFXXEntity> { };
                List<UC_SB_GN2016_DWZFEntity> list_dwzfqk = new List<UC_SB_GN2016_DWZFEntity> { };
                // A single entity, not a list. Only the four listed qtxxForm elements are copied
                // into it, and anything absent keeps the entity's default.
                UC_SB_GN2016_CBBTEntity list_qtxx = new UC_SB_GN2016_CBBTEntity();
                List<UC_SB_GN2016_CWZKGBEntity> list_gbglywbgz = new List<UC_SB_GN2016_CWZKGBEntity> { };
                List<UC_SB_GN2016_CWZKHBEntity> list_hbglywbgz = new List<UC_SB_GN2016_CWZKHBEntity> { };
                // list_gbbgz and list_gbbgywbgz share UC_SB_GN2016_YSFBBEntity and the same field
                // mapping. They differ only in the XML grid they are read from: G114010 and
                // G114011.
                List<UC_SB_GN2016_YSFBBEntity> list_gbbgz = new List<UC_SB_GN2016_YSFBBEntity> { };
                List<UC_SB_GN2016_YSFBBEntity> list_gbbgywbgz = new List<UC_SB_GN2016_YSFBBEntity> { };
                // list_qygcysbht and list_qygcysbhtywb likewise share UC_SB_GN2016_CYSTMDEntity
                // and one mapping. They are filled from the G114020 and G114021 grids
                // respectively.
                List<UC_SB_GN2016_CYSTMDEntity> list_qygcysbht = new List<UC_SB_GN2016_CYSTMDEntity> { };
                List<UC_SB_GN2016_CYSTMDEntity> list_qygcysbhtywb = new List<UC_SB_GN2016_CYSTMDEntity> { };
                List<UC_SB_GN2016_JWGLXXEntity> list_glfxxhj = new List<UC_SB_GN2016_JWGLXXEntity> { };
                // The flag object reaches the window under "flag". The three properties set here
                // are fixed to "Y" whatever the reply holds. The remaining G-named properties are
                // set only from children of the qyndglywwlbg2016_jdxx node.
                FLAGFOR_GLYWWL flag = new FLAGFOR_GLYWWL();
                flag.G000000 = "Y";
                flag.G100000 = "Y";
                flag.G101000 = "Y";
                // Only the exact string "100" counts as success. A value with surrounding spaces
                // or a different spelling such as "0100" takes the error branch and shows
                // returnMessage.
                if (str_CODE.Equals("100"))
                {
                    // The jdxx node carries one child per section flag. When it is missing, the
                    // flag object is not added at all.
                    XmlNode xmlqyndreport1 = xmlDoc.SelectSingleNode("taxML/business/returnData/qyndglywwlbg2016_jdxx");
                    if (xmlqyndreport1 != null)
                    {
                        // Enumerating an XmlNode directly walks its child nodes. Text or comment
                        // children carry names such as #text and fall to the default case, as does
                        // any element whose name is not listed.
                        foreach (XmlNode xnode in xmlqyndreport1)
                        {
                            // Each recognised child sets the flag property of the same name to its
                            // inner text. A repeated child overwrites the earlier value, so the
                            // last one wins. Properties with no child keep whatever the new
                            // FLAGFOR_GLYWWL object starts with.
                            switch (xnode.Name)
                            {
                                case "G102000":
                                    flag.G102000 = xnode.InnerText;
                                    break;
                                case "G103000":
                                    flag.G103000 = xnode.InnerText;
                                    break;
                                case "G104000":
                                    flag.G104000 = xnode.InnerText;
                                    break;
                                case "G105000":
                                    flag.G105000 = xnode.InnerText;
                                    break;
                                case "G106000":
                                    flag.G106000 = xnode.InnerText;
                                    break;
                                case "G107000":
                                    flag.G107000 = xnode.InnerText;
                                    break;
                                case "G108000":
                                    flag.G108000 = xnode.InnerText;
                                    break;
                                case "G109000":
                                    flag.G109000 = xnode.InnerText;
                                    break;
                                case "G110000":
                                    flag.G110000 = xnode.InnerText;
                                    break;
                                case "G111000":
                                    flag.G111000 = xnode.InnerText;
                                    break;
                                case "G112000":
                                    flag.G112000 = xnode.InnerText;
                                    break;
                                case "G113010":
                                    flag.G113010 = xnode.InnerText;
                                    break;
                                case "G113020":
                                    flag.G113020 = xnode.InnerText;
                                    break;
                                case "G114010":
                                    flag.G114010 = xnode.InnerText;
                                    break;
                                case "G114011":
                                    flag.G114011 = xnode.InnerText;
                                    break;
                                case "G114020":
                                    flag.G114020 = xnode.InnerText;
                                    break;
                                case "G114021":
                                    flag.G114021 = xnode.InnerText;
                                    break;
                                case "G114030":
                                    flag.G114030 = xnode.InnerText;
                                    break;
                                case "G114031":
                                    flag.G114031 = xnode.InnerText;
                                    break;
                                // Unlisted flag names, including G000000, G100000 and G101000, are
                                // ignored here. Those three keep the "Y" set above.
                                default:
                                    break;
                            }
                        }
                        // Added only inside the jdxx branch. For a reply without that node the
                        // dictionary has no "flag" key, and the window must cope with the key
                        // being absent.
                        dic_tos.Add("flag", flag);
                    }

                    // The G000000 node mixes one header form with three kinds of repeating row
                    // elements, all read in a single pass over its children.
                    XmlNode xmlG000000 = xmlDoc.SelectSingleNode("taxML/business/returnData/qyndglywwlbg2016_G000000");
                    if (xmlG000000 != null)
                    {
                        // Children are sorted by name. jbxxForm fills the single gn2018 header.
                        // Each gdxx, bmxx or ryxx element becomes one new row in its list, so
                        // several elements of one name give several rows in document order.
                        foreach (XmlNode xnode in xmlG000000.ChildNodes)
                        {

                            // The four name checks are separate if statements rather than else-if,
                            // so every child is compared with all four names. Because the names
                            // differ, a child matches at most one of them.
                            if (xnode.Name == "jbxxForm")
                            {
                                foreach (XmlNode xsnode in xnode.ChildNodes)
                                {
                                    // Each listed element writes one gn2018 property, and the
                                    // pairing is defined only by this switch, not by either name.
                                    // The window's reading of every gn2018 property depends on
                                    // this table, so element and property should be changed here
                                    // together.
                                    switch (xsnode.Name)
                                    {
                                        case "nsrmc":
                                            gn2018.NSRMC101 = xsnode.InnerText;
                                            break;
                                        case "nsrsbh":
                                            gn2018.NSRSBH102 = xsnode.InnerText;
                                            break;
                                        case "zcdgjmc":
                                            gn2018.SSHYMXDM103 = xsnode.InnerText;
                                            break;
                                        case "zcdsfmc":
                                            gn2018.CYRS104 = xsnode.InnerText;
                                            break;
                                        case "zcddjsmc":
                                            gn2018.ZCZE105 = xsnode.InnerText;
                                            break;
                                        case "jydgjmc":
                                            gn2018.JWZZKGJMQY106 = xsnode.InnerText;
                                            break;
                                        case "jydsfmc":
                                            gn2018.CSGJFXZHJZHY107 = xsnode.InnerText;
                                            break;
                                        case "jyddjsmc":
                                            gn2018.JWGLJY108 = xsnode.InnerText;
                                            break;
                                        case "jyfw":
                                            gn2018.SSGS109 = xsnode.InnerText;
                                            break;
                                        case "zggsjg":
                                            gn2018.SYDKJZZHKJZD201 = xsnode.InnerText;
                                            break;
                                        case "zgdsjg":
                                            gn2018.KJDACFD202 = xsnode.InnerText;
                                            break;
                                        case "zczbbzmc":
                                            gn2018.KJHSRJ203 = xsnode.InnerText;
                                            break;
                                        case "zczb":
                                            if (!string.IsNullOrEmpty(xsnode.InnerText))
                                            {
                                                gn2018.JZBWB204 = Convert.ToDouble(xsnode.InnerText).ToString("N2");
                                            }
                                            break;
                                        case "tzzebzmc":
                                            gn2018.KJZCHGJSFSSBH205 = xsnode.InnerText;
                                            break;
                                        case "tzze":
                                            // Same rule as zczb: only non-empty tzze text is
                                            // parsed and shown with two decimals and group
                                            // separators. Empty text leaves GDZCZJFF206 untouched,
                                            // and unparsable text throws.
                                            if (!string.IsNullOrEmpty(xsnode.InnerText))
                                            {
                                                gn2018.GDZCZJFF206 = Convert.ToDouble(xsnode.InnerText).ToString("N2");
                                            }
                                            break;
                                        case "djzclxmc":
                                            gn2018.CHCBJSFF207 = xsnode.InnerText;
                                            break;
                                        case "hymc":
                                            gn2018.HZSSHSFF208 = xsnode.InnerText;
                                            break;
                                        case "sfdlfr":
                                            gn2018.SDSKJHSFF209 = xsnode.InnerText;
                                            break;
                                        case "fddbr":
                                            gn2018.QYSH = xsnode.InnerText;
                                            break;
                                        case "sfdlhs":
                                            gn2018.QYMC = xsnode.InnerText;
                                            break;
                                        case "sykjzdzeDm":
                                            gn2018.SSKSSJ = xsnode.InnerText;
                                            break;
                                        case "ssjysmc":
                                            // ssjysmc is the only header field translated before
                                            // storage. Codes "0" to "8" become display names
                                            // through dicSsjysmc, and any other value is stored as
                                            // received.
                                            gn2018.GXJSQYZSQDSJ = dicSsjysmc(xsnode.InnerText);
                                            break;
                                        case "sfyss":
                                            gn2018.SSJZRQ = xsnode.InnerText;
                                            break;
                                        case "ssgpdm":
                                            gn2018.GXJSQYZSBH = xsnode.InnerText;
                                            break;
                                        case "jzbwbmc":
                                            gn2018.CPFWSYGDDFW = xsnode.InnerText;
                                            break;
                                        case "sfqyjtzzkgqy":
                                            gn2018.SFFSZDAQZLSG = xsnode.InnerText;
                                            break;
                                        case "qyjtzzkgqymc":
                                            gn2018.SDYHJDWFWGXW = xsnode.InnerText;
                                            break;
                                        case "zzkgqyszgjmc":
                                            gn2018.SFFSTPSXW = xsnode.InnerText;
                                            break;
                                        case "sfgbbsqy":
                                            gn2018.QYCLRQ = xsnode.InnerText;
                                            break;
                                        case "gljyndtqzllxDm":
                                            gn2018.RJQYZSQDRQ = xsnode.InnerText;
                                            break;
                                        case "sfyydj":
                                            gn2018.RJQYRDZSBH = xsnode.InnerText;
                                            break;
                                        case "sfqdcbftxy":
                                            gn2018.RJCPDJZSBH = xsnode.InnerText;
                                            break;
                                        // Elements not listed in jbxxForm are ignored, so extra
                                        // fields in the reply cannot break parsing.
                                        default:
                                            break;
                                    }
                                }

                            }
                            //股东信息
                            if (xnode.Name == "gdxx")
                            {
                                // A fresh entity is created for each gdxx element. Elements
                                // missing from a given gdxx keep that property at the entity's
                                // default rather than a value from the previous shareholder.
                                UC_SB_GN2016_QYGDXXEntity gdxx = new UC_SB_GN2016_QYGDXXEntity();
                                foreach (XmlNode xsnode in xnode.ChildNodes)
                                {
                                    switch (xsnode.Name)
                                    {
                                        case "gdmc":
                                            gdxx.GDMC = xsnode.InnerText;
                                            break;
                                        case "gdglflxmc":
                                            gdxx.GDLX = xsnode.InnerText;
                                            break;
                                        case "gjhdqszmc":
                                            gdxx.GJDQ = xsnode.InnerText;
                                            break;
                                        case "djzclxmc":
                                            gdxx.ZCLX = xsnode.InnerText;
                                            break;
                                        case "sfzjlxmc":
                                            gdxx.ZJZL = xsnode.InnerText;
                                            break;
                                        case "sfzjhm":
                                            gdxx.ZJHM = xsnode.InnerText;
                                            break;
                                        case "cgqssj":
                                            gdxx.CGQSRQ = xsnode.InnerText;
                                            break;
                                        case "cgbl":
                                            gdxx.CGBL = xsnode.InnerText;
                                            break;
                                        default:
                                            break;
                                    }
                                }
                                // The row is added after the inner loop, so even a gdxx element
                                // with no recognised children yields an entry in the list.
                                list_qygdxxy.Add(gdxx);
                            }

                            // Each bmxx element becomes one row with up to four fields. Its ywfw
                            // element goes to ZZFW and zgrs to YGSL.
                            if (xnode.Name == "bmxx")
                            {

                                // Created per element for the same reason as gdxx: no values carry
                                // over between rows.
                                UC_SB_GN2016_QYNBXXEntity bmxx = new UC_SB_GN2016_QYNBXXEntity();
                                foreach (XmlNode xsnode in xnode.ChildNodes)
                                {
                                    switch (xsnode.Name)
                                    {
                                        case "bmmc":
                                            bmxx.BMMC = xsnode.InnerText;
                                            break;
                                        case "ywfw":
                                            bmxx.ZZFW = xsnode.InnerText;
                                            break;
                                        case "zgrs":
                                            bmxx.YGSL = xsnode.InnerText;
                                            break;
                                        case "sjbmmc":
                                            bmxx.SJBMMC = xsnode.InnerText;
                                            break;
                                        default:
                                            break;
                                    }
                                }
                                list_qynbxxy.Add(bmxx);
                            }
                            // Each ryxx element becomes one row. rzrqq and rzrqz fill QSRQ and
                            // JZRQ, and wtfmc fills WRFMC.
                            if (xnode.Name == "ryxx")
                            {

                                UC_SB_GN2016_GLRYXXEntity ryxx = new UC_SB_GN2016_GLRYXXEntity();
                                foreach (XmlNode xsnode in xnode.ChildNodes)
                                {
                                    switch (xsnode.Name)
                                    {
                                        case "zwmc":
                                            ryxx.ZWMC = xsnode.InnerText;
                                            break;
                                        case "xm":
                                            ryxx.XM = xsnode.InnerText;
                                            break;
                                        case "gjhdqszmc":
                                            ryxx.GJDQ = xsnode.InnerText;
                                            break;
                                        case "sfzjlxmc":
                                            ryxx.ZJMC = xsnode.InnerText;
                                            break;
                                        case "sfzjhm":
                                            ryxx.ZJHM = xsnode.InnerText;
                                            break;
                                        case "rzrqq":
                                            ryxx.QSRQ = xsnode.InnerText;
                                            break;
                                        case "rzrqz":
                                            ryxx.JZRQ = xsnode.InnerText;
                                            break;
                                        case "wtfmc":
                                            ryxx.WRFMC = xsnode.InnerText;
                                            break;
                                        default:
                                            break;
                                    }
                                }
                                list_glryxxy.Add(ryxx);
                            }
                        }
                    }
                    // These four keys are added whether or not the G000000 node was present. A
                    // reply without it gives the window three empty lists and an unfilled gn2018
                    // rather than missing keys.
                    dic_tos.Add("G000000GD", list_qygdxxy);
                    dic_tos.Add("G000000RY", list_glryxxy);
                    dic_tos.Add("G000000BM", list_qynbxxy);
                    dic_tos.Add("G000000", gn2018);

                    // The G100000 header form is reached by a full path. If it is absent,
                    // list_glhzbt keeps default property values and is still added under
                    // G100000_title.
                    XmlNode xmlqyndreport25 = xmlDoc.SelectSingleNode("taxML/business/returnData/qyndglywwlbg2016_G100000/qtglxxForm");
                    if (xmlqyndreport25 != null)
                    {
                        // Only the eight listed elements are copied. Both sfqdcbftxy and
                        // gljyndtqzllxDm also appear in the G000000 header switch, but here they
                        // fill CBFTXY and ZBTQZL of the G100000 header.
                        foreach (XmlNode xsnode in xmlqyndreport25.ChildNodes)
                        {
                            switch (xsnode.Name)
                            {
                                case "glzqtzje":
                                    list_glhzbt.PJGLZWTZJE = xsnode.InnerText;
                                    break;
                                case "qytzje":
                                    list_glhzbt.PJQYTZJE = xsnode.InnerText;
                                    break;
                                case "zzbl":
                                    list_glhzbt.ZZBL = xsnode.InnerText;
                                    break;
                                case "sfqdcbftxy":
                                    list_glhzbt.CBFTXY = xsnode.InnerText;
                                    break;
                                case "sjftcbje":
                                    list_glhzbt.SJFTCBJE = xsnode.InnerText;
                                    break;
                                case "bnjrzfje":
                                    list_glhzbt.JRZFJE = xsnode.InnerText;
                                    break;
                                case "bntcbcje":
                                    list_glhzbt.TCBCJE = xsnode.InnerText;
                                    break;
                                case "gljyndtqzllxDm":
                                    list_glhzbt.ZBTQZL = xsnode.InnerText;
                                    break;
                                default:
                                    break;
                            }
                        }
                    }


                    // G100000 is selected a second time to walk its row elements. Children other
                    // than gljyxxGridlbVO, including the qtglxxForm handled above, are skipped by
                    // the name check.
                    XmlNode xmlqyndreport26 = xmlDoc.SelectSingleNode("taxML/business/returnData/qyndglywwlbg2016_G100000");
                    if (xmlqyndreport26 != null)
                    {
                        // Declared outside the row loop, so the row number read from ewbhxh
                        // carries over from one row to the next. A row without its own ewbhxh is
                        // judged by the previous row's number. Before the first ewbhxh it is null,
                        // and the "11"/"12" comparisons simply fail.
                        string str_ewbhxh = null;
                        foreach (XmlNode xmlqyndreport in xmlqyndreport26.ChildNodes)
                        {
                            if ("gljyxxGridlbVO".Equals(xmlqyndreport.Name))
                            {

                                //复杂逻辑
                                UC_SB_GN2016_GLHZMXEntity mx = new UC_SB_GN2016_GLHZMXEntity();
                                // Elements are handled in document order, which matters for the
                                // jyzje case below.
                                foreach (XmlNode xsnode in xmlqyndreport.ChildNodes)
                                {

                                    // ewbhxh is only remembered for the jyzje decision and is not
                                    // stored on the row entity. The other fields are copied
                                    // straight into mx.
                                    switch (xsnode.Name)
                                    {
                                        case "ewbhxh":
                                            str_ewbhxh = xsnode.InnerText;
                                            break;
                                        case "ewbhmc":
                                            mx.GLJYLX = xsnode.InnerText;
                                            break;
                                        case "jwgljyje":
                                            mx.JWGLJYJE = xsnode.InnerText;
                                            break;
                                        case "jngljyje":
                                            mx.JNGLJYJE = xsnode.InnerText;
                                            break;
                                        case "gljyhj":
                                            mx.GLJYHJ = xsnode.InnerText;
                                            break;
                                        case "jyzje":
                                            // The decision uses str_ewbhxh as it stands when jyzje
                                            // is reached, so it depends on ewbhxh coming before
                                            // jyzje in the row. A row with ewbhxh "11" and jyzje
                                            // "500" gets JYZJE "——", while ewbhxh "3" with the
                                            // same jyzje keeps "500".
                                            if ("11".Equals(str_ewbhxh) || "12".Equals(str_ewbhxh))
                                            {
                                                mx.JYZJE = "——";
                                            }
                                            else
                                            {
                                                mx.JYZJE = xsnode.InnerText;
                                            }
                                            break;
                                        default:
                                            break;
                                    }
                                }
                                // Every gljyxxGridlbVO element yields a row, even one with no
                                // recognised fields.
                                list_glhzmx.Add(mx);
                            }
                        }
                    }

                    // Both G100000 keys are added even when the section is absent: a default
                    // header entity and a possibly empty row list.
                    dic_tos.Add("G100000_title", list_glhzbt);
                    dic_tos.Add("G100000_mx", list_glhzmx);

                    // G101000 rows, one per glgxbGridlbVO element. An absent section gives an
                    // empty list under G101000.
                    XmlNode xmlqyndreport27 = xmlDoc.SelectSingleNode("taxML/business/returnData/qyndglywwlbg2016_G101000");
                    if (xmlqyndreport27 != null)
                    {
                        foreach (XmlNode xmlqyndreport in xmlqyndreport27.ChildNodes)
                        {
                            if ("glgxbGridlbVO".Equals(xmlqyndreport.Name))
                            {
                                //复杂逻辑
                                UC_SB_GN2016_GLGXBEntity glgxb = new UC_SB_GN2016_GLGXBEntity();
                                // Eight fields are copied per row. The nsrsbh element fills ZJHM,
                                // and qsrq and jzrq fill QSRQ and JZRQ.
                                foreach (XmlNode xsnode in xmlqyndreport.ChildNodes)
                                {
                                    switch (xsnode.Name)
                                    {
                                        case "glfmc":
                                            glgxb.GLFMC = xsnode.InnerText;
                                            break;
                                        case "gdglflxmc":
                                            glgxb.GLFLX = xsnode.InnerText;
                                            break;
                                        case "gjhdqszmc":
                                            glgxb.GJDQ = xsnode.InnerText;
                                            break;
                                        case "sfzjlxmc":
                                            glgxb.ZJZL = xsnode.InnerText;
                                            break;
                                        case "nsrsbh":
                                            glgxb.ZJHM = xsnode.InnerText;
                                            break;
                                        case "glgxlxmc":
                                            glgxb.GLGXLX = xsnode.InnerText;
                                            break;
                                        case "qsrq":
                                            glgxb.QSRQ = xsnode.InnerText;
                                            break;
                                        case "jzrq":
                                            glgxb.JZRQ = xsnode.InnerText;
                                            break;
                                        default:
                                            break;
                                    }
                                }
                                // Added after the field loop, so rows keep the order they have in
                                // the reply.
                                list_glgxbmx.Add(glgxb);
                            }
                        }
                    }
                    dic_tos.Add("G101000", list_glgxbmx);

                    // G102000 through G106000, and G108000, use the same five-element pattern:
                    // ewbhmc to GLJYLX, glfmc, gljynrmc, jyje and bl to JYBL. Each uses its own
                    // row element name and entity type. A child whose name differs from the
                    // expected one is skipped, so a renamed row element yields an empty list
                    // rather than an error.
                    XmlNode xmlqyndreport28 = xmlDoc.SelectSingleNode("taxML/business/returnData/qyndglywwlbg2016_G102000");
                    if (xmlqyndreport28 != null)
                    {
                        foreach (XmlNode xmlqyndreport in xmlqyndreport28.ChildNodes)
                        {
                            // Only yxzcsyqjybGridlbVO children count as rows in G102000. All
                            // values are kept as text, so no conversion can fail here.
                            if ("yxzcsyqjybGridlbVO".Equals(xmlqyndreport.Name))
                            {
                                //复杂逻辑
                                UC_SB_GN2016_YXZCEntity mx = new UC_SB_GN2016_YXZCEntity();
                                foreach (XmlNode xsnode in xmlqyndreport.ChildNodes)
                                {
                                    switch (xsnode.Name)
                                    {
                                        case "ewbhmc":
                                            mx.GLJYLX = xsnode.InnerText;
                                            break;
                                        case "glfmc":
                                            mx.GLFMC = xsnode.InnerText;
                                            break;
                                        case "gljynrmc":
                                            mx.GLJYNR = xsnode.InnerText;
                                            break;
                                        case "jyje":
                                            mx.JYJE = xsnode.InnerText;
                                            break;
                                        case "bl":
                                            mx.JYBL = xsnode.InnerText;
                                            break;
                                        default:
                                            break;
                                    }
                                }
                                list_yxzcmx.Add(mx);
                            }
                        }
                    }
                    // The G102000 key is added regardless of whether the section existed, with an
                    // empty list in that case.
                    dic_tos.Add("G102000", list_yxzcmx);

                    // G103000 rows come from wxzcsyqjybGridlbVO elements and use the same
                    // five-field mapping as G102000.
                    XmlNode xmlqyndreport29 = xmlDoc.SelectSingleNode("taxML/business/returnData/qyndglywwlbg2016_G103000");
                    if (xmlqyndreport29 != null)
                    {
                        foreach (XmlNode xmlqyndreport in xmlqyndreport29.ChildNodes)
                        {
                            if ("wxzcsyqjybGridlbVO".Equals(xmlqyndreport.Name))
                            {
                                //复杂逻辑
                                UC_SB_GN2016_WXZCEntity mx = new UC_SB_GN2016_WXZCEntity();
                                foreach (XmlNode xsnode in xmlqyndreport.ChildNodes)
                                {
                                    switch (xsnode.Name)
                                    {
                                        case "ewbhmc":
                                            mx.GLJYLX = xsnode.InnerText;
                                            break;
                                        case "glfmc":
                                            mx.GLFMC = xsnode.InnerText;
                                            break;
                                        case "gljynrmc":
                                            mx.GLJYNR = xsnode.InnerText;
                                            break;
                                        case "jyje":
                                            mx.JYJE = xsnode.InnerText;
                                            break;
                                        case "bl":
                                            mx.JYBL = xsnode.InnerText;
                                            break;
                                        default:
                                            break;
                                    }
                                }
                                list_wxzcmx.Add(mx);
                            }
                        }
                    }
                    dic_tos.Add("G103000", list_wxzcmx);

                    // G104000 rows come from yxzcshyqjybGridlbVO elements, differing from the
                    // G102000 row name only by the extra "h", with the same mapping.
                    XmlNode xmlqyndreport30 = xmlDoc.SelectSingleNode("taxML/business/returnData/qyndglywwlbg2016_G104000");
                    if (xmlqyndreport30 != null)
                    {
                        foreach (XmlNode xmlqyndreport in xmlqyndreport30.ChildNodes)
                        {
                            if ("yxzcshyqjybGridlbVO".Equals(xmlqyndreport.Name))
                            {
                                //复杂逻辑
                                UC_SB_GN2016_YXZCSYEntity mx = new UC_SB_GN2016_YXZCSYEntity();
                                foreach (XmlNode xsnode in xmlqyndreport.ChildNodes)
                                {
                                    switch (xsnode.Name)
                                    {
                                        case "ewbhmc":
                                            mx.GLJYLX = xsnode.InnerText;
                                            break;
                                        case "glfmc":
                                            mx.GLFMC = xsnode.InnerText;
                                            break;
                                        case "gljynrmc":
                                            mx.GLJYNR = xsnode.InnerText;
                                            break;
                                        case "jyje":
                                            mx.JYJE = xsnode.InnerText;
                                            break;
                                        case "bl":
                                            mx.JYBL = xsnode.InnerText;
                                            break;
                                        default:
                                            break;
                                    }
                                }
                                list_yxzcsy.Add(mx);
                            }
                        }
                    }
                    dic_tos.Add("G104000", list_yxzcsy);

                    // G105000 rows come from wxzcshyqjybGridlbVO elements, again with the
                    // five-field mapping.
                    XmlNode xmlqyndreport31 = xmlDoc.SelectSingleNode("taxML/business/returnData/qyndglywwlbg2016_G105000");
                    if (xmlqyndreport31 != null)
                    {
                        foreach (XmlNode xmlqyndreport in xmlqyndreport31.ChildNodes)
                        {
                            if ("wxzcshyqjybGridlbVO".Equals(xmlqyndreport.Name))
                            {
                                //复杂逻辑
                                UC_SB_GN2016_WXZCSYEntity mx = new UC_SB_GN2016_WXZCSYEntity();
                                foreach (XmlNode xsnode in xmlqyndreport.ChildNodes)
                                {
                                    switch (xsnode.Name)
                                    {
                                        case "ewbhmc":
                                            mx.GLJYLX = xsnode.InnerText;
                                            break;
                                        case "glfmc":
                                            mx.GLFMC = xsnode.InnerText;
                                            break;
                                        case "gljynrmc":
                                            mx.GLJYNR = xsnode.InnerText;
                                            break;
                                        case "jyje":
                                            mx.JYJE = xsnode.InnerText;
                                            break;
                                        case "bl":
                                            mx.JYBL = xsnode.InnerText;
                                            break;
                                        default:
                                            break;
                                    }
                                }
                                list_wxzcsy.Add(mx);
                            }
                        }
                    }
                    dic_tos.Add("G105000", list_wxzcsy);

                    // G106000 rows come from jrzcjybGridlbVO elements and fill
                    // UC_SB_GN2016_JYZCJYEntity with the same five fields.
                    XmlNode xmlqyndreport32 = xmlDoc.SelectSingleNode("taxML/business/returnData/qyndglywwlbg2016_G106000");
                    if (xmlqyndreport32 != null)
                    {
                        foreach (XmlNode xmlqyndreport in xmlqyndreport32.ChildNodes)
                        {
                            if ("jrzcjybGridlbVO".Equals(xmlqyndreport.Name))
                            {
                                //复杂逻辑
                                UC_SB_GN2016_JYZCJYEntity mx = new UC_SB_GN2016_JYZCJYEntity();
                                foreach (XmlNode xsnode in xmlqyndreport.ChildNodes)
                                {
                                    switch (xsnode.Name)
                                    {
                                        case "ewbhmc":
                                            mx.GLJYLX = xsnode.InnerText;
                                            break;
                                        case "glfmc":
                                            mx.GLFMC = xsnode.InnerText;
                                            break;
                                        case "gljynrmc":
                                            mx.GLJYNR = xsnode.InnerText;
                                            break;
                                        case "jyje":
                                            mx.JYJE = xsnode.InnerText;
                                            break;
                                        case "bl":
                                            mx.JYBL = xsnode.InnerText;
                                            break;
                                        default:
                                            break;
                                    }
                                }
                                list_jyzcjy.Add(mx);
                            }
                        }
                    }
                    dic_tos.Add("G106000", list_jyzcjy);

                    // G107000 holds two row kinds in one section. Both go through an identical
                    // field mapping and are told apart only by the BZ value set before the fields
                    // are read.
                    XmlNode xmlqyndreport33 = xmlDoc.SelectSingleNode("taxML/business/returnData/qyndglywwlbg2016_G107000");
                    if (xmlqyndreport33 != null)
                    {
                        foreach (XmlNode xmlqyndreport in xmlqyndreport33.ChildNodes)
                        {
                            if ("glrrzjGridlbVO".Equals(xmlqyndreport.Name))
                            {

                                SB_GN2016_RTZJEntity mx = new SB_GN2016_RTZJEntity();
                                // BZ "0" marks glrrzjGridlbVO rows. It is set before the field
                                // loop, and no element in the switch changes it.
                                mx.BZ = "0";
                                foreach (XmlNode xsnode in xmlqyndreport.ChildNodes)
                                {
                                    switch (xsnode.Name)
                                    {
                                        // This section reads gljylx for GLJYLX, whereas the other
                                        // detail sections read ewbhmc.
                                        case "gljylx":
                                            mx.GLJYLX = xsnode.InnerText;
                                            break;
                                        case "glfmc":
                                            mx.GLFMC = xsnode.InnerText;
                                            break;
                                        case "gljynrmc":
                                            mx.GLJYNR = xsnode.InnerText;
                                            break;
                                        case "jdje":
                                            // The five numeric fields are converted without an
                                            // empty check. An empty or non-numeric jdje, bnsjzyts,
                                            // jwgljyjelx, jngljyjelx or ndpjglzqtzje element
                                            // throws FormatException, and the whole display ends
                                            // in the catch. Parsing follows the current culture,
                                            // so "1.5" and "1,5" are read differently depending on
                                            // the decimal separator.
                                            mx.JDJE = Convert.ToDouble(xsnode.InnerText);
                                            break;
                                        case "bnsjzyts":
                                            mx.SJZYTS = Convert.ToDouble(xsnode.InnerText);
                                            break;
                                        case "jwgljyjelx":
                                            mx.JWGLJYJE = Convert.ToDouble(xsnode.InnerText);
                                            break;
                                        case "jngljyjelx":
                                            mx.JNGLJYJE = Convert.ToDouble(xsnode.InnerText);
                                            break;
                                        case "ndpjglzqtzje":
                                            mx.PJGLZQTZJE = Convert.ToDouble(xsnode.InnerText);
                                            break;
                                        default:
                                            break;
                                    }
                                }
                                list_rtzj0.Add(mx);

                            }
                            // This is a separate if, not an else, so each child is tested against
                            // both row names. Since the names differ, at most one branch runs per
                            // child.
                            if ("glrczjGridlbVO".Equals(xmlqyndreport.Name))
                            {
                                //复杂逻辑

                                SB_GN2016_RTZJEntity mx = new SB_GN2016_RTZJEntity();
                                // BZ "1" marks glrczjGridlbVO rows. The mapping below repeats the
                                // glrrzjGridlbVO one, including the unguarded number conversions.
                                mx.BZ = "1";
                                foreach (XmlNode xsnode in xmlqyndreport.ChildNodes)
                                {
                                    switch (xsnode.Name)
                                    {
                                        case "gljylx":
                                            mx.GLJYLX = xsnode.InnerText;
                                            break;
                                        case "glfmc":
                                            mx.GLFMC = xsnode.InnerText;
                                            break;
                                        case "gljynrmc":
                                            mx.GLJYNR = xsnode.InnerText;
                                            break;
                                        case "jdje":
                                            mx.JDJE = Convert.ToDouble(xsnode.InnerText);
                                            break;
                                        case "bnsjzyts":
                                            mx.SJZYTS = Convert.ToDouble(xsnode.InnerText);
                                            break;
                                        case "jwgljyjelx":
                                            mx.JWGLJYJE = Convert.ToDouble(xsnode.InnerText);
                                            break;
                                        case "jngljyjelx":
                                            mx.JNGLJYJE = Convert.ToDouble(xsnode.InnerText);
                                            break;
                                        case "ndpjglzqtzje":
                                            mx.PJGLZQTZJE = Convert.ToDouble(xsnode.InnerText);
                                            break;
                                        default:
                                            break;
                                    }
                                }
                                list_rtzj1.Add(mx);

                            }
                        }
                    }
                    // The two kinds reach the window under separate keys, G107000bz0 and
                    // G107000bz1, matching the BZ values. Both are present even when the section
                    // is absent.
                    dic_tos.Add("G107000bz0", list_rtzj0);
                    dic_tos.Add("G107000bz1", list_rtzj1);

                    // G108000 rows come from gllwbGridlbVO elements with the five-field mapping
                    // used for G102000.
                    XmlNode xmlqyndreport34 = xmlDoc.SelectSingleNode("taxML/business/returnData/qyndglywwlbg2016_G108000");
                    if (xmlqyndreport34 != null)
                    {
                        foreach (XmlNode xmlqyndreport in xmlqyndreport34.ChildNodes)
                        {
                            if ("gllwbGridlbVO".Equals(xmlqyndreport.Name))
                            {
                                //复杂逻辑
                                UC_SB_GN2016_GLLWEntity mx = new UC_SB_GN2016_GLLWEntity();
                                foreach (XmlNode xsnode in xmlqyndreport.ChildNodes)
                                {
                                    switch (xsnode.Name)
                                    {
                                        case "ewbhmc":
                                            mx.GLJYLX = xsnode.InnerText;
                                            break;
                                        case "glfmc":
                                            mx.GLFMC = xsnode.InnerText;
                                            break;
                                        case "gljynrmc":
                                            mx.GLJYNR = xsnode.InnerText;
                                            break;
                                        case "jyje":
                                            mx.JYJE = xsnode.InnerText;
                                            break;
                                        case "bl":
                                            mx.JYBL = xsnode.InnerText;
                                            break;
                                        default:
                                            break;
                                    }
                                }
                                list_glllw.Add(mx);
                            }
                        }
                    }
                    dic_tos.Add("G108000", list_glllw);

                    // G109000 holds three child kinds, each gathered into its own list:
                    // qyxtzbGridlbVO rows, gxhlfpForm forms and qwwgdqkGridlbVO rows. Every
                    // gxhlfpForm element adds one list entry even though it is a form.
                    XmlNode xmlqyndreport35 = xmlDoc.SelectSingleNode("taxML/business/returnData/qyndglywwlbg2016_G109000");
                    if (xmlqyndreport35 != null)
                    {
                        foreach (XmlNode xmlqyndreport in xmlqyndreport35.ChildNodes)
                        {
                            if ("qyxtzbGridlbVO".Equals(xmlqyndreport.Name))
                            {
                                //复杂逻辑
                                UC_SB_GN2016_QYTZQKEntity mx = new UC_SB_GN2016_QYTZQKEntity();
                                // zbgjje fills ZBFJJE. All four values stay as text.
                                foreach (XmlNode xsnode in xmlqyndreport.ChildNodes)
                                {
                                    switch (xsnode.Name)
                                    {
                                        case "syzqyje":
                                            mx.SYZQYJE = xsnode.InnerText;
                                            break;
                                        case "sszbje":
                                            mx.SSZBJE = xsnode.InnerText;
                                            break;
                                        case "zbgjje":
                                            mx.ZBFJJE = xsnode.InnerText;
                                            break;
                                        case "pjqytzje":
                                            mx.PJQYTZJE = xsnode.InnerText;
                                            break;
                                        default:
                                            break;
                                    }
                                }
                                list_gltzqk.Add(mx);
                            }
                            if ("gxhlfpForm".Equals(xmlqyndreport.Name))
                            {
                                //复杂逻辑
                                UC_SB_GN2016_QYFPQKEntity mx = new UC_SB_GN2016_QYFPQKEntity();
                                // The gxhlfpForm entries copy five amounts. jwglfgd, jwfglfgd,
                                // jnglfgd and jnfglfgd fill JWGLJE, JWFGLJE, JNGLJE and JNFGLJE.
                                foreach (XmlNode xsnode in xmlqyndreport.ChildNodes)
                                {
                                    switch (xsnode.Name)
                                    {
                                        case "gxhlje":
                                            mx.GXHLJE = xsnode.InnerText;
                                            break;
                                        case "jwglfgd":
                                            mx.JWGLJE = xsnode.InnerText;
                                            break;
                                        case "jwfglfgd":
                                            mx.JWFGLJE = xsnode.InnerText;
                                            break;
                                        case "jnglfgd":
                                            mx.JNGLJE = xsnode.InnerText;
                                            break;
                                        case "jnfglfgd":
                                            mx.JNFGLJE = xsnode.InnerText;
                                            break;
                                        default:
                                            break;
                                    }
                                }
                                list_qygxfqk.Add(mx);
                            }
                            if ("qwwgdqkGridlbVO".Equals(xmlqyndreport.Name))
                            {
                                //复杂逻辑
                                UC_SB_GN2016_QYGDQKEntity mx = new UC_SB_GN2016_QYGDQKEntity();
                                // The qwwgdqkGridlbVO rows copy shareholder type, name, region and
                                // the gxhlje amount.
                                foreach (XmlNode xsnode in xmlqyndreport.ChildNodes)
                                {
                                    switch (xsnode.Name)
                                    {
                                        case "gdglflxmc":
                                            mx.GDLX = xsnode.InnerText;
                                            break;
                                        case "gdmc":
                                            mx.GDMC = xsnode.InnerText;
                                            break;
                                        case "gjhdqszmc":
                                            mx.GJDQ = xsnode.InnerText;
                                            break;
                                        case "gxhlje":
                                            mx.GXHLJE = xsnode.InnerText;
                                            break;
                                        default:
                                            break;
                                    }
                                }
                                list_qygdgl.Add(mx);
                            }
                        }
                    }
                    // The three G109000 keys are always added, with empty lists for any kind not
                    // present in the reply.
                    dic_tos.Add("G109000QY", list_gltzqk);
                    dic_tos.Add("G109000GX", list_qygxfqk);
                    dic_tos.Add("G109000BGB", list_qygdgl);

                    // The G110000 sub-grids are found with paths relative to the section node.
                    // jbxxGrid, cyfxxGrid and qtxxForm must therefore be its direct children to be
                    // read.
                    XmlNode xmlqyndreport36 = xmlDoc.SelectSingleNode("taxML/business/returnData/qyndglywwlbg2016_G110000");
                    if (xmlqyndreport36 != null)
                    {
                        // Each missing sub-grid is skipped on its own, so a reply can carry any
                        // subset of the three.
                        XmlNode jbxxNode = xmlqyndreport36.SelectSingleNode("jbxxGrid");
                        if (jbxxNode != null)
                        {
                            foreach (XmlNode xmlnode in jbxxNode.ChildNodes)
                            {
                                //复杂逻辑
                                if ("jbxxGridlbVO".Equals(xmlnode.Name))
                                {
                                    // A new entity is created per jbxxGridlbVO row. Eleven
                                    // elements map to agreement, date and amount properties, and
                                    // qdrq1 fills QDRQ.
                                    UC_SB_GN2016_CBJBXXEntity mx = new UC_SB_GN2016_CBJBXXEntity();
                                    foreach (XmlNode xsnode in xmlnode.ChildNodes)
                                    {
                                        switch (xsnode.Name)
                                        {
                                            case "cbftxymc":
                                                mx.CBFTXY = xsnode.InnerText;
                                                break;
                                            case "cbftxysjnrlxMc":
                                                mx.YXSJNR = xsnode.InnerText;
                                                break;
                                            case "qdrq1":
                                                mx.QDRQ = xsnode.InnerText;
                                                break;
                                            case "xyqxq":
                                                mx.XYQSRQ = xsnode.InnerText;
                                                break;
                                            case "xyqxz":
                                                mx.XYZZRQ = xsnode.InnerText;
                                                break;
                                            case "bndyqsybzMc":
                                                mx.YQSYZEBZ = xsnode.InnerText;
                                                break;
                                            case "bndyqsyje":
                                                mx.YQSYZEJE = xsnode.InnerText;
                                                break;
                                            case "bndsjfscbbzMc":
                                                mx.SJFSCBZEBZ = xsnode.InnerText;
                                                break;
                                            case "bndsjfscbje":
                                                mx.SJFSCBZEJE = xsnode.InnerText;
                                                break;
                                            case "bndsjsybzMc":
                                                mx.SJSYZEBZ = xsnode.InnerText;
                                                break;
                                            case "bndsjsyje":
                                                mx.SJSYZEJE = xsnode.InnerText;
                                                break;
                                            default:
                                                break;
                                        }
                                    }
                                    // Rows are kept in reply order, and rows with no recognised
                                    // fields are still added.
                                    list_cbjybgz.Add(mx);
                                }
                            }
                        }

                        // The cyfxxGrid rows describe the parties. Only cyfxxGridlbVO children are
                        // added to list_gjycyfgl.
                        XmlNode cyfxxNode = xmlqyndreport36.SelectSingleNode("cyfxxGrid");
                        if (cyfxxNode != null)
                        {
                            // Declared once for the grid loop and reassigned with a new entity
                            // before each row is filled, so no values leak from one row to the
                            // next.
                            UC_SB_GN2016_CYFXXEntity mx;
                            foreach (XmlNode xmlnode in cyfxxNode.ChildNodes)
                            {
                                //复杂逻辑
                                if ("cyfxxGridlbVO".Equals(xmlnode.Name))
                                {
                                    // Fifteen elements are copied as text, covering the currency,
                                    // amount and RMB figures for three amount groups plus the
                                    // agreement name.
                                    mx = new UC_SB_GN2016_CYFXXEntity();
                                    foreach (XmlNode xsnode in xmlnode.ChildNodes)
                                    {
                                        switch (xsnode.Name)
                                        {
                                            case "xygcyfmc":
                                                mx.XYGCYFMC = xsnode.InnerText;
                                                break;
                                            case "gjhdqszMc":
                                                mx.GJDQ = xsnode.InnerText;
                                                break;
                                            case "glgxlxMc":
                                                mx.GLGXLX = xsnode.InnerText;
                                                break;
                                            case "xyzxrqq":
                                                mx.XYQSRQ = xsnode.InnerText;
                                                break;
                                            case "xyzxrqz":
                                                mx.XYZZRQ = xsnode.InnerText;
                                                break;
                                            case "ftcbbzMc":
                                                mx.SJFTCBBZ = xsnode.InnerText;
                                                break;
                                            case "ftcbje":
                                                mx.SJFTCBJE = xsnode.InnerText;
                                                break;
                                            case "ftcbrmb":
                                                mx.SJFTCBRMB = xsnode.InnerText;
                                                break;
                                            case "jrzfbzMc":
                                                mx.JRZFBZ = xsnode.InnerText;
                                                break;
                                            case "jrzfje":
                                                mx.JRZFJE = xsnode.InnerText;
                                                break;
                                            case "jrzfrmb":
                                                mx.JRZFRMB = xsnode.InnerText;
                                                break;
                                            case "tcbcbzMc":
                                                mx.TCBCBZ = xsnode.InnerText;
                                                break;
                                            case "tcbcje":
                                                mx.TCBCJE = xsnode.InnerText;
                                                break;
                                            case "tcbcrmb":
                                                mx.TCBCRMB = xsnode.InnerText;
                                                break;
                                            case "cbftxymc":
                                                mx.CBFTXYMC = xsnode.InnerText;
                                                break;
                                            default:
                                                break;
                                        }
                                    }
                                    // Every cyfxxGridlbVO element becomes one row of the
                                    // G110000CYFXX list.
                                    list_gjycyfgl.Add(mx);
                                }

                                if ("hj".Equals(xmlnode.Name))
                                {
                                    mx = new UC_SB_GN2016_CYFXXEntity();
                                    //set empty
                                    mx.XYGCYFMC = "--";
                                    mx.GJDQ = "--";
                                    mx.GLGXLX = "--";
                                    mx.XYQSRQ = "--";
                                    mx.XYZZRQ = "--";
                                    mx.SJFTCBBZ = "--";
                                    mx.SJFTCBRMB = "--";
                                    mx.JRZFBZ = "--";
                                    mx.JRZFRMB = "--";
                                    mx.TCBCBZ = "--";
                                    mx.TCBCRMB = "--";
                                    mx.CBFTXYMC = "--";

                                    foreach (XmlNode xsnode in xmlnode.ChildNodes)
                                    {
                                        switch (xsnode.Name)
                                        {
                                            case "ftcbrmbhj":
                                                mx.SJFTCBJE = xsnode.InnerText;
                                                break;
                                            case "jrzfrmbhj":
                                                mx.JRZFJE = xsnode.InnerText;
                                                break;
                                            case "tcbcrmbhj":
                                                mx.TCBCJE = xsnode.InnerText;
                                                break;
                                            default:
                                                break;
                                        }
                                    }
                                }
                            }
                        }

                        // The single qtxxForm fills the list_qtxx entity. Only sfczfxycyf, bgzzqk,
                        // fxycyfsm and bgzzsm are read.
                        XmlNode qtxxNode = xmlqyndreport36.SelectSingleNode("qtxxForm");
                        if (qtxxNode != null)
                        {

                            foreach (XmlNode xsnode in qtxxNode.ChildNodes)
                            {
                                switch (xsnode.Name)
                                {
                                    case "sfczfxycyf":
                                        list_qtxx.XYCGQK = xsnode.InnerText;
                                        break;
                                    case "bgzzqk":
                                        list_qtxx.XYBGHZZQK = xsnode.InnerText;
                                        break;
                                    case "fxycyfsm":
                                        list_qtxx.FXYCYFSM = xsnode.InnerText;
                                        break;
                                    case "bgzzsm":
                                        list_qtxx.BGZZSM = xsnode.InnerText;
                                        break;
                                    default:
                                        break;
                                }
                            }
                        }
                    }
                    // These three keys are added whether or not G110000 existed. The window then
                    // gets a default entity and empty lists.
                    dic_tos.Add("G110000QTXX", list_qtxx);
                    dic_tos.Add("G110000JBXX", list_cbjybgz);
                    dic_tos.Add("G110000CYFXX", list_gjycyfgl);

                    // G111000 is reached through its dwzfkxqkbGrid child in one path. If either
                    // level is missing, the G111000 list stays empty.
                    XmlNode xmlqyndreport37 = xmlDoc.SelectSingleNode("taxML/business/returnData/qyndglywwlbg2016_G111000/dwzfkxqkbGrid");
                    if (xmlqyndreport37 != null)
                    {
                        foreach (XmlNode xmlnode in xmlqyndreport37.ChildNodes)
                        {
                            //复杂逻辑
                            if ("dwzfkxqkbGridlbVO".Equals(xmlnode.Name))
                            {
                                // Each dwzfkxqkbGridlbVO row keeps just two amounts: bndxjwzfje
                                // goes to BNDXJWZFJE and bndxjwglfzfje to JWGLFJFJE.
                                UC_SB_GN2016_DWZFEntity mx = new UC_SB_GN2016_DWZFEntity();
                                foreach (XmlNode xsnode in xmlnode.ChildNodes)
                                {
                                    switch (xsnode.Name)
                                    {
                                        case "bndxjwzfje":
                                            mx.BNDXJWZFJE = xsnode.InnerText;
                                            break;
                                        case "bndxjwglfzfje":
                                            mx.JWGLFJFJE = xsnode.InnerText;
                                            break;
                                        default:
                                            break;
                                    }
                                }
                                list_dwzfqk.Add(mx);
                            }
                        }
                    }
                    // Always added, with an empty list when the grid is absent.
                    dic_tos.Add("G111000", list_dwzfqk);


                    // G112000 rows are read from the qyndglywwlbg2016_G112000hj node's glfxxhj
                    // child, and the key used is plain G112000.
                    XmlNode xmlqyndreport38 = xmlDoc.SelectSingleNode("taxML/business/returnData/qyndglywwlbg2016_G112000hj/glfxxhj");
                    if (xmlqyndreport38 != null)
                    {
                        foreach (XmlNode xmlqyndreport in xmlqyndreport38.ChildNodes)
                        {
                            // Only glfxxhjlbVO children become rows. Each row copies up to
                            // twenty-two text fields into UC_SB_GN2016_JWGLXXEntity.
                            if ("glfxxhjlbVO".Equals(xmlqyndreport.Name))
                            {
                                //复杂逻辑
                                UC_SB_GN2016_JWGLXXEntity mx = new UC_SB_GN2016_JWGLXXEntity();
                                foreach (XmlNode xsnode in xmlqyndreport.ChildNodes)
                                {
                                    switch (xsnode.Name)
                                    {
                                        case "nsrmc":
                                            mx.NSRMC = xsnode.InnerText;
                                            break;
                                        case "nsrsbh":
                                            mx.NSRSBH = xsnode.InnerText;
                                            break;
                                        case "zcdgjMc":
                                            mx.ZCDZGJDQ = xsnode.InnerText;
                                            break;
                                        case "jydgjMc":
                                            mx.JYDZGJDQ = xsnode.InnerText;
                                            break;
                                        case "jyfw":
                                            mx.YYFW = xsnode.InnerText;
                                            break;
                                        case "sysdsxzdszmc":
                                            mx.SZMC = xsnode.InnerText;
                                            break;
                                        case "sjsf":
                                            mx.SJSF = xsnode.InnerText;
                                            break;
                                        case "zczbbzMc":
                                            mx.ZCZBBZ = xsnode.InnerText;
                                            break;
                                        // zczb and tzze are stored as received here, without the
                                        // two-decimal formatting applied in the G000000 header.
                                        case "zczb":
                                            mx.ZCZBJE = xsnode.InnerText;
                                            break;
                                        case "tzzebzMc":
                                            mx.TZZEBZ = xsnode.InnerText;
                                            break;
                                        case "tzze":
                                            mx.TZZEJE = xsnode.InnerText;
                                            break;
                                        case "ssyh":
                                            mx.SSYH = xsnode.InnerText;
                                            break;
                                        case "hyMc":
                                            mx.SSHY = xsnode.InnerText;
                                            break;
                                        case "nsndqsrq":
                                            mx.QSRQ = xsnode.InnerText;
                                            break;
                                        case "nsndjzrq":
                                            mx.JZRQ = xsnode.InnerText;
                                            break;
                                        case "sfdlfr":
                                            mx.DLFr = xsnode.InnerText;
                                            break;
                                        case "fddbr":
                                            mx.FDDBR = xsnode.InnerText;
                                            break;
                                        case "sfdlhs":
                                            mx.DLHS = xsnode.InnerText;
                                            break;
                                        case "sfbzgbcwbb":
                                            mx.BZGBCWBB = xsnode.InnerText;
                                            break;
                                        case "sfyss":
                                            mx.SSGS = xsnode.InnerText;
                                            break;
                                        case "ssgpdm":
                                            mx.SSGPDM = xsnode.InnerText;
                                            break;
                                        // ssjysmc is stored as received in these rows, without the
                                        // dicSsjysmc translation used for the G000000 header, so
                                        // the raw code reaches the window.
                                        case "ssjysmc":
                                            mx.SSJYS = xsnode.InnerText;
                                            break;
                                        case "jzbwbMc":
                                            mx.JZBWB = xsnode.InnerText;
                                            break;
                                        default:
                                            break;
                                    }
                                }
                                // Rows are added in document order. The flag object's G112000
                                // value is read separately from jdxx, and nothing here checks it.
                                list_glfxxhj.Add(mx);

                            }
                        }
                    }
                    dic_tos.Add("G112000", list_glfxxhj);

                    // The G113010 grid and its bz note are looked up independently. Either can be
                    // present without the other.
                    XmlNode xmlqyndreport39 = xmlDoc.SelectSingleNode("taxML/business/returnData/qyndglywwlbg2016_G113010/ndgljycwzkGrid");

                    // The bz note is stored as a plain string. When it is missing, string.Empty is
                    // stored, so the G113010bz key always exists for the window.
                    XmlNode xmlqyndreport2402 = xmlDoc.SelectSingleNode("taxML/business/returnData/qyndglywwlbg2016_G113010/bz");
                    if (xmlqyndreport2402 != null)
                    {
                        dic_tos.Add("G113010bz", xmlqyndreport2402.InnerText);
                    }
                    else
                    {
                        dic_tos.Add("G113010bz", string.Empty);
                    }

                    if (xmlqyndreport39 != null)
                    {
                        foreach (XmlNode xmlnode in xmlqyndreport39.ChildNodes)
                        {
                            //复杂逻辑
                            if ("ndgljycwzkGridlbVO".Equals(xmlnode.Name))
                            {
                                // Each ndgljycwzkGridlbVO row copies four amounts and the hj total
                                // as text. No sum is checked against the parts.
                                UC_SB_GN2016_CWZKGBEntity mx = new UC_SB_GN2016_CWZKGBEntity();
                                foreach (XmlNode xsnode in xmlnode.ChildNodes)
                                {
                                    switch (xsnode.Name)
                                    {
                                        case "jwgljyje":
                                            mx.JWGLJY = xsnode.InnerText;
                                            break;
                                        case "jwfgljyje":
                                            mx.JWFGLJY = xsnode.InnerText;
                                            break;
                                        case "jngljyje":
                                            mx.JNGLJY = xsnode.InnerText;
                                            break;
                                        case "jnfgljyje":
                                            mx.JNFGLJY = xsnode.InnerText;
                                            break;
                                        case "hj":
                                            mx.HJ = xsnode.InnerText;
                                            break;
                                        default:
                                            break;
                                    }
                                }
                                list_gbglywbgz.Add(mx);
                            }
                        }
                    }
                    // Always added, possibly empty.
                    dic_tos.Add("G113010", list_gbglywbgz);

                    // G113020 repeats the G113010 handling with a different grid name,
                    // ndgljycwzkhbGrid, and its own bz note and entity type.
                    XmlNode xmlqyndreport40 = xmlDoc.SelectSingleNode("taxML/business/returnData/qyndglywwlbg2016_G113020/ndgljycwzkhbGrid");

                    // As with G113010, a missing note gives string.Empty under G113020bz rather
                    // than an absent key.
                    XmlNode xmlqyndreport2403 = xmlDoc.SelectSingleNode("taxML/business/returnData/qyndglywwlbg2016_G113020/bz");
                    if (xmlqyndreport2403 != null)
                    {
                        dic_tos.Add("G113020bz", xmlqyndreport2403.InnerText);
                    }
                    else
                    {
                        dic_tos.Add("G113020bz", string.Empty);
                    }
                    if (xmlqyndreport40 != null)
                    {
                        foreach (XmlNode xmlnode in xmlqyndreport40.ChildNodes)
                        {
                            //复杂逻辑
                            if ("ndgljycwzkhbGridlbVO".Equals(xmlnode.Name))
                            {
                                // The row mapping matches G113010 field for field, but fills
                                // UC_SB_GN2016_CWZKHBEntity.
                                UC_SB_GN2016_CWZKHBEntity mx = new UC_SB_GN2016_CWZKHBEntity();
                                foreach (XmlNode xsnode in xmlnode.ChildNodes)
                                {
                                    switch (xsnode.Name)
                                    {
                                        case "jwgljyje":
                                            mx.JWGLJY = xsnode.InnerText;
                                            break;
                                        case "jwfgljyje":
                                            mx.JWFGLJY = xsnode.InnerText;
                                            break;
                                        case "jngljyje":
                                            mx.JNGLJY = xsnode.InnerText;
                                            break;
                                        case "jnfgljyje":
                                            mx.JNFGLJY = xsnode.InnerText;
                                            break;
                                        case "hj":
                                            mx.HJ = xsnode.InnerText;
                                            break;
                                        default:
                                            break;
                                    }
                                }
                                list_hbglywbgz.Add(mx);
                            }
                        }
                    }
                    dic_tos.Add("G113020", list_hbglywbgz);

                    // G114010 and G114011 share UC_SB_GN2016_YSFBBEntity and the same eleven-field
                    // mapping. Only the grid and row element names differ: gbbgGrid/gbbgGridlbVO
                    // here and gbbgywbGrid/gbbgywbGridlbVO below.
                    XmlNode xmlqyndreport41 = xmlDoc.SelectSingleNode("taxML/business/returnData/qyndglywwlbg2016_G114010/gbbgGrid");
                    if (xmlqyndreport41 != null)
                    {
                        foreach (XmlNode xmlnode in xmlqyndreport41.ChildNodes)
                        {
                            //复杂逻辑
                            if ("gbbgGridlbVO".Equals(xmlnode.Name))
                            {
                                // Per row, lcsy fills CLSY and bnjtdsqysds fills JTQYSDS. All
                                // values stay as text.
                                UC_SB_GN2016_YSFBBEntity mx = new UC_SB_GN2016_YSFBBEntity();
                                foreach (XmlNode xsnode in xmlnode.ChildNodes)
                                {
                                    switch (xsnode.Name)
                                    {
                                        case "gjhdqszMc":
                                            mx.GJDQ = xsnode.InnerText;
                                            break;
                                        case "fglfsr":
                                            mx.SRFGL = xsnode.InnerText;
                                            break;
                                        case "glfsr":
                                            mx.SRGLF = xsnode.InnerText;
                                            break;
                                        case "zjsr":
                                            mx.SRZJ = xsnode.InnerText;
                                            break;
                                        case "sqlr":
                                            mx.SQLR = xsnode.InnerText;
                                            break;
                                        case "yjnqysds":
                                            mx.YJNQYSDS = xsnode.InnerText;
                                            break;
                                        case "bnjtdsqysds":
                                            mx.JTQYSDS = xsnode.InnerText;
                                            break;
                                        case "zczb":
                                            mx.ZCZB = xsnode.InnerText;
                                            break;
                                        case "lcsy":
                                            mx.CLSY = xsnode.InnerText;
                                            break;
                                        case "gyrs":
                                            mx.GYRS = xsnode.InnerText;
                                            break;
                                        case "yxzc":
                                            mx.YXZC = xsnode.InnerText;
                                            break;
                                        default:
                                            break;
                                    }
                                }
                                list_gbbgz.Add(mx);
                            }
                        }
                    }
                    // Always added, possibly as an empty list.
                    dic_tos.Add("G114010", list_gbbgz);

                    // The G114011 rows mirror G114010 field for field and go to a separate list
                    // and key.
                    XmlNode xmlqyndreport42 = xmlDoc.SelectSingleNode("taxML/business/returnData/qyndglywwlbg2016_G114011/gbbgywbGrid");
                    if (xmlqyndreport42 != null)
                    {
                        foreach (XmlNode xmlnode in xmlqyndreport42.ChildNodes)
                        {
                            //复杂逻辑
                            if ("gbbgywbGridlbVO".Equals(xmlnode.Name))
                            {
                                UC_SB_GN2016_YSFBBEntity mx = new UC_SB_GN2016_YSFBBEntity();
                                foreach (XmlNode xsnode in xmlnode.ChildNodes)
                                {
                                    switch (xsnode.Name)
                                    {
                                        case "gjhdqszMc":
                                            mx.GJDQ = xsnode.InnerText;
                                            break;
                                        case "fglfsr":
                                            mx.SRFGL = xsnode.InnerText;
                                            break;
                                        case "glfsr":
                                            mx.SRGLF = xsnode.InnerText;
                                            break;
                                        case "zjsr":
                                            mx.SRZJ = xsnode.InnerText;
                                            break;
                                        case "sqlr":
                                            mx.SQLR = xsnode.InnerText;
                                            break;
                                        case "yjnqysds":
                                            mx.YJNQYSDS = xsnode.InnerText;
                                            break;
                                        case "bnjtdsqysds":
                                            mx.JTQYSDS = xsnode.InnerText;
                                            break;
                                        case "zczb":
                                            mx.ZCZB = xsnode.InnerText;
                                            break;
                                        case "lcsy":
                                            mx.CLSY = xsnode.InnerText;
                                            break;
                                        case "gyrs":
                                            mx.GYRS = xsnode.InnerText;
                                            break;
                                        case "yxzc":
                                            mx.YXZC = xsnode.InnerText;
                                            break;
                                        default:
                                            break;
                                    }
                                }
                                list_gbbgywbgz.Add(mx);
                            }
                        }
                    }
                    // Always added, possibly as an empty list.
                    dic_tos.Add("G114011", list_gbbgywbgz);

                    // G114020 and G114021 share UC_SB_GN2016_CYSTMDEntity and a sixteen-field
                    // mapping. The rows come from kgqyywhdxxGridlbVO here and
                    // kgqyywhdxxywbGridlbVO below.
                    XmlNode xmlqyndreport43 = xmlDoc.SelectSingleNode("taxML/business/returnData/qyndglywwlbg2016_G114020/kgqyywhdxxGrid");
                    if (xmlqyndreport43 != null)
                    {
                        foreach (XmlNode xmlnode in xmlqyndreport43.ChildNodes)
                        {
                            //复杂逻辑
                            if ("kgqyywhdxxGridlbVO".Equals(xmlnode.Name))
                            {
                                // Every listed element is copied as text. sccb1 fills SCZZ and
                                // tglwcbje fills LWFW.
                                UC_SB_GN2016_CYSTMDEntity mx = new UC_SB_GN2016_CYSTMDEntity();
                                foreach (XmlNode xsnode in xmlnode.ChildNodes)
                                {
                                    switch (xsnode.Name)
                                    {
                                        case "gjhdqszMc":
                                            mx.GJDQ = xsnode.InnerText;
                                            break;
                                        case "cystmc":
                                            mx.STMC = xsnode.InnerText;
                                            break;
                                        case "zcszd":
                                            mx.STZCDZ = xsnode.InnerText;
                                            break;
                                        case "yffy":
                                            mx.YF = xsnode.InnerText;
                                            break;
                                        case "wxzcje":
                                            mx.CYGLWXZC = xsnode.InnerText;
                                            break;
                                        case "wpcgfje":
                                            mx.CG = xsnode.InnerText;
                                            break;
                                        case "sccb1":
                                            mx.SCZZ = xsnode.InnerText;
                                            break;
                                        case "xsfyje":
                                            mx.XSSCYXFX = xsnode.InnerText;
                                            break;
                                        case "glfyje":
                                            mx.XZGLZFZC = xsnode.InnerText;
                                            break;
                                        case "tglwcbje":
                                            mx.LWFW = xsnode.InnerText;
                                            break;
                                        case "rzje":
                                            mx.JTNBRZ = xsnode.InnerText;
                                            break;
                                        case "jrfw":
                                            mx.JRFW = xsnode.InnerText;
                                            break;
                                        case "bxfje":
                                            mx.BX = xsnode.InnerText;
                                            break;
                                        case "cygf":
                                            mx.CYGFHQTQYSY = xsnode.InnerText;
                                            break;
                                        case "fyyqy":
                                            mx.FYYQY = xsnode.InnerText;
                                            break;
                                        case "qt":
                                            mx.QT = xsnode.InnerText;
                                            break;
                                        default:
                                            break;
                                    }
                                }
                                list_qygcysbht.Add(mx);
                            }
                        }
                    }
                    // Always added, possibly as an empty list.
                    dic_tos.Add("G114020", list_qygcysbht);

                    // The G114021 rows repeat the G114020 mapping exactly, read from the ywb grid.
                    XmlNode xmlqyndreport44 = xmlDoc.SelectSingleNode("taxML/business/returnData/qyndglywwlbg2016_G114021/kgqyywhdxxywbGrid");
                    if (xmlqyndreport44 != null)
                    {
                        foreach (XmlNode xmlnode in xmlqyndreport44.ChildNodes)
                        {
                            //复杂逻辑
                            if ("kgqyywhdxxywbGridlbVO".Equals(xmlnode.Name))
                            {
                                UC_SB_GN2016_CYSTMDEntity mx = new UC_SB_GN2016_CYSTMDEntity();
                                foreach (XmlNode xsnode in xmlnode.ChildNodes)
                                {
                                    switch (xsnode.Name)
                                    {
                                        case "gjhdqszMc":
                                            mx.GJDQ = xsnode.InnerText;
                                            break;
                                        case "cystmc":
                                            mx.STMC = xsnode.InnerText;
                                            break;
                                        case "zcszd":
                                            mx.STZCDZ = xsnode.InnerText;
                                            break;
                                        case "yffy":
                                            mx.YF = xsnode.InnerText;
                                            break;
                                        case "wxzcje":
                                            mx.CYGLWXZC = xsnode.InnerText;
                                            break;
                                        case "wpcgfje":
                                            mx.CG = xsnode.InnerText;
                                            break;
                                        case "sccb1":
                                            mx.SCZZ = xsnode.InnerText;
                                            break;
                                        case "xsfyje":
                                            mx.XSSCYXFX = xsnode.InnerText;
                                            break;
                                        case "glfyje":
                                            mx.XZGLZFZC = xsnode.InnerText;
                                            break;
                                        case "tglwcbje":
                                            mx.LWFW = xsnode.InnerText;
                                            break;
                                        case "rzje":
                                            mx.JTNBRZ = xsnode.InnerText;
                                            break;
                                        case "jrfw":
                                            mx.JRFW = xsnode.InnerText;
                                            break;
                                        case "bxfje":
                                            mx.BX = xsnode.InnerText;
                                            break;
                                        case "cygf":
                                            mx.CYGFHQTQYSY = xsnode.InnerText;
                                            break;
                                        case "fyyqy":
                                            mx.FYYQY = xsnode.InnerText;
                                            break;
                                        case "qt":
                                            mx.QT = xsnode.InnerText;
                                            break;
                                        default:
                                            break;
                                    }
                                }
                                list_qygcysbhtywb.Add(mx);
                            }
                        }
                    }
                    // Always added, possibly as an empty list.
                    dic_tos.Add("G114021", list_qygcysbhtywb);

                    // Only the bz text inside the G114030 fjsmbForm is kept. A missing section,
                    // form or bz gives string.Empty, so the key is always present.
                    XmlNode xmlqyndreport45 = xmlDoc.SelectSingleNode("taxML/business/returnData/qyndglywwlbg2016_G114030/fjsmbForm/bz");
                    if (xmlqyndreport45 != null)
                    {
                        dic_tos.Add("G114030", xmlqyndreport45.InnerText);
                    }
                    else
                    {
                        dic_tos.Add("G114030", string.Empty);
                    }

                    // The same rule applies to the G114031 fjsmbywbForm: bz text, or string.Empty
                    // when any level is missing.
                    XmlNode xmlqyndreport46 = xmlDoc.SelectSingleNode("taxML/business/returnData/qyndglywwlbg2016_G114031/fjsmbywbForm/bz");
                    if (xmlqyndreport46 != null)
                    {
                        dic_tos.Add("G114031", xmlqyndreport46.InnerText);
                    }
                    else
                    {
                        dic_tos.Add("G114031", string.Empty);
                    }
                    // The field's dictionary instance itself is handed over, so the window sees
                    // the bounds set at the start of this call.
                    dic_tos.Add("ListSKXX", ListSKXX);
                }
                else
                {
                    // On any code other than "100", the loading window is closed first, then the
                    // server's returnMessage is shown after a fixed prefix. No report window opens
                    // and nothing is thrown to the caller.
                    loading.Close();
                    Common.ShowErrorMesssgeBoxMibeto("打开已申报信息出错，返回消息：" + str_MSG);
                    return;
                }

                //数据获取后向主窗口传值
                GLYWWLReportShowWindow reportshow = new GLYWWLReportShowWindow(dic_tos, curEntity.SBRQ);
                // Closed after the window is constructed and before ShowDialog, which blocks until
                // the user closes the report. A failure in the window's constructor still reaches
                // the catch and its Close call.
                loading.Close();
                reportshow.ShowDialog();
            }
            catch (Exception ex)
            {
                // This Close covers failures from the service call, the XML load, missing reply
                // nodes and number conversion. The exception then goes on to the caller unhandled
                // here.
                loading.Close();
                throw ex;
            }
        }

    }
}
