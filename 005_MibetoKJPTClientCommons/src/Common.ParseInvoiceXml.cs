/*
 * Turns two XML replies, each wrapped in a taxML/business envelope, into one dictionary of typed
 * invoice rows and their totals. GetParseXml loads the first string, checks its returnCode, and
 * reads five invoice sections into lists with one FPHJ total each. It then loads the second
 * string, checks it the same way, and reads two more sections into the JX-aliased types, each with
 * its own total object. Every section stores its list under one key and its total under a related
 * key, and a missing section still stores an empty list and a default total. A code other than
 * "100" in either reply shows that reply's message and makes the method return null.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;
using JX = Mibeto.KJPT.ClientEntity.JXFPHZEntity;
using static Mibeto.KJPT.ClientEntity.XXFPHZEntity;

namespace Mibeto.KJPT.Client.Commons
{
    /// <summary>
    /// 公共类
    /// </summary>
    public static partial class Common
    {
        /// <summary>
        /// 解析接口XML数据
        /// </summary>
        /// <param name="XXReturnXml"></param>
        /// <param name="JXReturnXml"></param>
        /// <returns></returns>
        public static Dictionary<string, object> GetParseXml(string XXReturnXml, string JXReturnXml)
        {
            // Entries are added with Dictionary.Add, which throws on a duplicate key. The keys
            // used below are all distinct because the default string comparer is case-sensitive,
            // so "zzsZp" from the first reply and "zzszp" from the second do not collide. When
            // both replies succeed the dictionary ends up with 14 entries: ten from the first
            // reply's five sections and four from the second reply's two.
            Dictionary<string, object> inVoices = new Dictionary<string, object>();
            XmlDocument doc = new XmlDocument();
            // Clearing XmlResolver stops LoadXml from fetching any external DTD or entity the
            // reply refers to, so the parse works only from the text in the string.
            doc.XmlResolver = null;
            // LoadXml throws XmlException on malformed text or ArgumentNullException on a null
            // string. Nothing here catches either one, so the exception reaches the caller before
            // any entry is added.
            doc.LoadXml(XXReturnXml);

            // SelectSingleNode returns null when the path is absent, and reading InnerText on null
            // throws NullReferenceException, so every reply must carry both returnMessage and
            // returnCode. The XPath uses unprefixed names with no namespace manager, so it matches
            // only elements that are in no namespace.
            string returnMessage = Convert.ToString(doc.SelectSingleNode("taxML/business/returnMessage").InnerText);
            string returnCode = Convert.ToString(doc.SelectSingleNode("taxML/business/returnCode").InnerText);

            // Only the exact string "100" counts as success, compared ordinally. Any other code,
            // including one with surrounding whitespace, goes to the else branch, which shows the
            // message and returns null.
            if (returnCode.Equals("100"))
            {
                // 增值税正票
                XmlNode zzsZp = doc.SelectSingleNode("taxML/business/returnData/zzsZp");
                // A missing zzsZp section is not an error. The else branch stores an empty list
                // and a default total, so a caller can still look up both keys.
                if (zzsZp != null)
                {
                    // Each section below follows the same pattern: a list of rows, one total
                    // object, and a counter that starts at 1 and numbers the rows.
                    List<ZZSZP> zz = new List<ZZSZP>();
                    FPHJ zzh = new FPHJ();
                    // The counter advances only inside the matched case, so whitespace, comments
                    // or children with other names use up no number. Example: children zzsZpMx, a
                    // comment, then zzsZpMx give XH "1" and "2".
                    int index = 1;
                    foreach (XmlNode node in zzsZp)
                    {
                        // A new row object is made for every child node, including text and
                        // comment nodes. Only a child whose element name matches the detail case
                        // is filled and kept; the others are discarded.
                        ZZSZP ev = new ZZSZP();
                        if (node.NodeType == XmlNodeType.Element)
                        {
                            switch (node.Name)
                            {
                                case "zzsZpMx":
                                    // Fields are matched by element name only. Unknown names, and
                                    // text or comment nodes (named "#text" and "#comment"), fall
                                    // through the switch. If a field element appears twice, the
                                    // later value overwrites the earlier one, and a missing field
                                    // leaves its property unassigned.
                                    foreach (XmlNode node1 in node)
                                    {
                                        switch (node1.Name)
                                        {
                                            case "je":
                                                ev.JE = node1.InnerText;
                                                break;
                                            case "se":
                                                ev.SE = node1.InnerText;
                                                break;
                                            case "kprq":
                                                ev.KPRQ = node1.InnerText;
                                                break;
                                            case "gfmc":
                                                ev.GFMC = node1.InnerText;
                                                break;
                                            case "gfnsrsbh":
                                                ev.GFNSRSBH = node1.InnerText;
                                                break;
                                            case "xfmc":
                                                ev.XFMC = node1.InnerText;
                                                break;
                                            case "fphm":
                                                ev.FPHM = node1.InnerText;
                                                break;
                                            case "fpdm":
                                                ev.FPDM = node1.InnerText;
                                                break;
                                        }
                                    }
                                    // The post-increment assigns the current number and then
                                    // advances it, so the first kept row gets "1" and the next row
                                    // gets "2".
                                    ev.XH = (index++).ToString();
                                    zz.Add(ev);
                                    break;
                            }
                        }
                    }
                    zzh.FPFSHJ = zz.Count;
                    zzh.FPJEHJ = zz.Sum(v => Convert.ToDouble(v.JE));
                    zzh.FPSEHJ = zz.Sum(v => Convert.ToDouble(v.SE));

                    // The rows are stored under the section name and the total under the same name
                    // with "Hj" appended. The ptfp and dkfp sections follow the same naming rule.
                    inVoices.Add("zzsZp", zz);
                    inVoices.Add("zzsZpHj", zzh);
                }
                else
                {
                    inVoices.Add("zzsZp", new List<ZZSZP>());
                    inVoices.Add("zzsZpHj", new FPHJ());
                }

                // 机动车票
                XmlNode jdcFp = doc.SelectSingleNode("taxML/business/returnData/jdcFp");
                // The vehicle rows name their amounts fpje and fpse instead of je and se, so the
                // totals below sum FPJE and FPSE. The rows also keep hzfpbz and the seller's tax
                // number xfnsrsbh.
                if (jdcFp != null)
                {
                    List<JDCFP> jd = new List<JDCFP>();
                    FPHJ jdh = new FPHJ();
                    int index = 1;
                    // Only children named jdcFpMx become rows. Other children are skipped without
                    // using up a row number.
                    foreach (XmlNode node in jdcFp)
                    {
                        JDCFP ev = new JDCFP();
                        if (node.NodeType == XmlNodeType.Element)
                        {
                            switch (node.Name)
                            {
                                case "jdcFpMx":
                                    foreach (XmlNode node1 in node)
                                    {
                                        switch (node1.Name)
                                        {
                                            case "fphm":
                                                ev.FPHM = node1.InnerText;
                                                break;
                                            case "fpdm":
                                                ev.FPDM = node1.InnerText;
                                                break;
                                            case "fpje":
                                                ev.FPJE = node1.InnerText;
                                                break;
                                            case "fpse":
                                                ev.FPSE = node1.InnerText;
                                                break;
                                            case "kprq":
                                                ev.KPRQ = node1.InnerText;
                                                break;
                                            case "hzfpbz":
                                                ev.HZFPBZ = node1.InnerText;
                                                break;
                                            case "xfnsrsbh":
                                                ev.XFNSRSBH = node1.InnerText;
                                                break;
                                            case "gfnsrmc":
                                                ev.GFNSRMC = node1.InnerText;
                                                break;
                                            case "gfnsrsbh":
                                                ev.GFNSRSBH = node1.InnerText;
                                                break;
                                        }
                                    }
                                    // Numbering restarts at 1 in each section because every
                                    // section declares its own counter.
                                    ev.XH = (index++).ToString();
                                    jd.Add(ev);
                                    break;
                            }
                        }
                    }
                    jdh.FPFSHJ = jd.Count;
                    jdh.FPJEHJ = jd.Sum(v => Convert.ToDouble(v.FPJE));
                    jdh.FPSEHJ = jd.Sum(v => Convert.ToDouble(v.FPSE));

                    // Rows are stored under "jdcFp" and the total under "jdcFpHj". These differ by
                    // case from the "jdcfp" keys the second reply adds later.
                    inVoices.Add("jdcFp", jd);
                    inVoices.Add("jdcFpHj", jdh);
                }
                else
                {
                    inVoices.Add("jdcFp", new List<JDCFP>());
                    inVoices.Add("jdcFpHj", new FPHJ());
                }

                // 货运发票
                XmlNode hyFp = doc.SelectSingleNode("taxML/business/returnData/hyFp");
                // Freight rows use fpje and fpse for their amounts, as the vehicle rows do, and
                // record buyer fields but no seller name.
                if (hyFp != null)
                {
                    List<HYFP> hy = new List<HYFP>();
                    FPHJ hyh = new FPHJ();
                    int index = 1;
                    // Detail rows are the hyFpMx children. Rows are numbered in document order.
                    foreach (XmlNode node in hyFp)
                    {
                        HYFP ev = new HYFP();
                        if (node.NodeType == XmlNodeType.Element)
                        {
                            switch (node.Name)
                            {
                                case "hyFpMx":
                                    foreach (XmlNode node1 in node)
                                    {
                                        switch (node1.Name)
                                        {
                                            case "fphm":
                                                ev.FPHM = node1.InnerText;
                                                break;
                                            case "fpdm":
                                                ev.FPDM = node1.InnerText;
                                                break;
                                            case "fpje":
                                                ev.FPJE = node1.InnerText;
                                                break;
                                            case "fpse":
                                                ev.FPSE = node1.InnerText;
                                                break;
                                            case "hzfpbz":
                                                ev.HZFPBZ = node1.InnerText;
                                                break;
                                            case "kprq":
                                                ev.KPRQ = node1.InnerText;
                                                break;
                                            case "gfnsrsbh":
                                                ev.GFNSRSBH = node1.InnerText;
                                                break;
                                            case "gfnsrmc":
                                                ev.GFNSRMC = node1.InnerText;
                                                break;
                                        }
                                    }
                                    ev.XH = (index++).ToString();
                                    hy.Add(ev);
                                    break;
                            }
                        }
                    }
                    // FPFSHJ counts only the hyFpMx rows, and the two sums read FPJE and FPSE.
                    hyh.FPFSHJ = hy.Count;
                    hyh.FPJEHJ = hy.Sum(v => Convert.ToDouble(v.FPJE));
                    hyh.FPSEHJ = hy.Sum(v => Convert.ToDouble(v.FPSE));

                    inVoices.Add("hyFp", hy);
                    inVoices.Add("hyFpHj", hyh);
                }
                else
                {
                    inVoices.Add("hyFp", new List<HYFP>());
                    inVoices.Add("hyFpHj", new FPHJ());
                }

                // 通用发票
                XmlNode ptfp = doc.SelectSingleNode("taxML/business/returnData/ptfp");
                // General invoice rows use je and se like the first section and carry the same set
                // of fields.
                if (ptfp != null)
                {
                    List<PTFP> ptf = new List<PTFP>();
                    FPHJ ptfh = new FPHJ();
                    int index = 1;
                    foreach (XmlNode node in ptfp)
                    {
                        PTFP ev = new PTFP();
                        if (node.NodeType == XmlNodeType.Element)
                        {
                            switch (node.Name)
                            {
                                case "ptfpMx":
                                    foreach (XmlNode node1 in node)
                                    {
                                        switch (node1.Name)
                                        {
                                            case "je":
                                                ev.JE = node1.InnerText;
                                                break;
                                            case "se":
                                                ev.SE = node1.InnerText;
                                                break;
                                            case "kprq":
                                                ev.KPRQ = node1.InnerText;
                                                break;
                                            case "gfnsrsbh":
                                                ev.GFNSRSBH = node1.InnerText;
                                                break;
                                            case "gfmc":
                                                ev.GFMC = node1.InnerText;
                                                break;
                                            case "xfmc":
                                                ev.XFMC = node1.InnerText;
                                                break;
                                            case "fphm":
                                                ev.FPHM = node1.InnerText;
                                                break;
                                            case "fpdm":
                                                ev.FPDM = node1.InnerText;
                                                break;
                                        }
                                    }
                                    ev.XH = (index++).ToString();
                                    ptf.Add(ev);
                                    break;
                            }
                        }
                    }
                    // Totals sum JE and SE, so a non-numeric je or se here throws and aborts the
                    // parse.
                    ptfh.FPFSHJ = ptf.Count;
                    ptfh.FPJEHJ = ptf.Sum(v => Convert.ToDouble(v.JE));
                    ptfh.FPSEHJ = ptf.Sum(v => Convert.ToDouble(v.SE));

                    inVoices.Add("ptfp", ptf);
                    inVoices.Add("ptfpHj", ptfh);
                }
                else
                {
                    inVoices.Add("ptfp", new List<PTFP>());
                    inVoices.Add("ptfpHj", new FPHJ());
                }

                XmlNode dkfp = doc.SelectSingleNode("taxML/business/returnData/dkfp");
                // The dkfp section reads its detail rows from children named "ptfpMx", the same
                // element name the ptfp section uses, and also keeps bssj. Its ptf and ptfh
                // variables are scoped to this block, so they are separate from the ptfp block's
                // lists.
                if (dkfp != null)
                {
                    List<DKFP> ptf = new List<DKFP>();
                    FPHJ ptfh = new FPHJ();
                    int index = 1;
                    foreach (XmlNode node in dkfp)
                    {
                        DKFP ev = new DKFP();
                        if (node.NodeType == XmlNodeType.Element)
                        {
                            switch (node.Name)
                            {
                                case "ptfpMx":
                                    foreach (XmlNode node1 in node)
                                    {
                                        switch (node1.Name)
                                        {
                                            case "je":
                                                ev.JE = node1.InnerText;
                                                break;
                                            case "se":
                                                ev.SE = node1.InnerText;
                                                break;
                                            case "kprq":
                                                ev.KPRQ = node1.InnerText;
                                                break;
                                            case "bssj":
                                                ev.BSSJ = node1.InnerText;
                                                break;
                                            case "gfmc":
                                                ev.GFMC = node1.InnerText;
                                                break;
                                            case "gfnsrsbh":
                                                ev.GFNSRSBH = node1.InnerText;
                                                break;
                                            case "xfmc":
                                                ev.XFMC = node1.InnerText;
                                                break;
                                            case "fphm":
                                                ev.FPHM = node1.InnerText;
                                                break;
                                            case "fpdm":
                                                ev.FPDM = node1.InnerText;
                                                break;
                                        }
                                    }
                                    ev.XH = (index++).ToString();
                                    ptf.Add(ev);
                                    break;
                            }
                        }
                    }
                    // The count and sums follow the ptfp section, using JE and SE.
                    ptfh.FPFSHJ = ptf.Count;
                    ptfh.FPJEHJ = ptf.Sum(v => Convert.ToDouble(v.JE));
                    ptfh.FPSEHJ = ptf.Sum(v => Convert.ToDouble(v.SE));

                    // Rows are stored under "dkfp" and the total under "dkfpHj".
                    inVoices.Add("dkfp", ptf);
                    inVoices.Add("dkfpHj", ptfh);
                }
                else
                {
                    inVoices.Add("dkfp", new List<DKFP>());
                    inVoices.Add("dkfpHj", new FPHJ());
                }
            }
            else
            {
                // The message comes from the reply itself, and ShowMesssgeBoxMibeto shows it
                // before null is returned. Callers must check for null before reading any key, and
                // the second reply is never parsed on this path.
                ShowMesssgeBoxMibeto(returnMessage);
                return null;
            }

            //判断认证发票是否成功
            doc = new XmlDocument();
            doc.XmlResolver = null;
            doc.LoadXml(JXReturnXml);
            // The second reply has the same requirement: both returnMessage and returnCode must
            // exist, or InnerText throws on a null node.
            returnMessage = Convert.ToString(doc.SelectSingleNode("taxML/business/returnMessage").InnerText);
            returnCode = Convert.ToString(doc.SelectSingleNode("taxML/business/returnCode").InnerText);
            // If this code is not "100", the method returns null. Everything already gathered from
            // the first reply in inVoices is then discarded, even though that reply succeeded.
            if (returnCode.Equals("100"))
            {
                //增值税发票
                XmlNode zzszp = doc.SelectSingleNode("taxML/business/returnData/zzszp");
                // The section names in this reply are lowercase, "zzszp" and "jdcfp", and XPath
                // matching is case-sensitive, so the first reply's "zzsZp" or "jdcFp" elements
                // would not match here.
                if (zzszp != null)
                {
                    var tempVar = new List<JX.ZZSZP>();
                    var zzszpL = new JX.ZZSZP.FPHZ();
                    int index = 1;
                    // Rows here are the "fp" children. Unlike the first reply, the row object is
                    // created only once a child matches, so nothing is built for skipped nodes.
                    foreach (XmlNode node in zzszp)
                    {
                        if (node.NodeType == XmlNodeType.Element)
                        {
                            switch (node.Name)
                            {
                                case "fp":
                                    var jdcfpMx = new JX.ZZSZP();
                                    foreach (XmlNode node1 in node)
                                    {
                                        // This inner loop checks NodeType before comparing names,
                                        // so text and comment children are skipped outright rather
                                        // than falling through the switch.
                                        if (node1.NodeType == XmlNodeType.Element)
                                        {
                                            switch (node1.Name)
                                            {
                                                case "hm":
                                                    jdcfpMx.hm = node1.InnerText;
                                                    break;
                                                case "dm":
                                                    jdcfpMx.dm = node1.InnerText;
                                                    break;
                                                case "kprq":
                                                    jdcfpMx.kprq = node1.InnerText;
                                                    break;
                                                case "gfnsrsbh":
                                                    jdcfpMx.gfnsrsbh = node1.InnerText;
                                                    break;
                                                case "xfnsrsbh":
                                                    jdcfpMx.xfnsrsbh = node1.InnerText;
                                                    break;
                                                case "xfmc":
                                                    jdcfpMx.xfmc = node1.InnerText;
                                                    break;
                                                case "je":
                                                    jdcfpMx.je = node1.InnerText;
                                                    break;
                                                case "se":
                                                    jdcfpMx.se = node1.InnerText;
                                                    break;
                                                case "rzsj":
                                                    jdcfpMx.rzsj = node1.InnerText;
                                                    break;
                                                case "sftg":
                                                    jdcfpMx.sftg = node1.InnerText;
                                                    break;
                                            }
                                        }
                                    }
                                    // The lowercase xh gets the same 1-based numbering, counting
                                    // only "fp" elements.
                                    jdcfpMx.xh = (index++).ToString();
                                    tempVar.Add(jdcfpMx);
                                    break;
                            }
                        }
                    }
                    zzszpL.Rzfs = tempVar.Count;
                    zzszpL.Hjje = tempVar.Sum(v => Convert.ToDouble(v.je));
                    zzszpL.Hjse = tempVar.Sum(v => Convert.ToDouble(v.se));

                    // The rows and the total are stored under "zzszp" and "zzszphz", which are
                    // distinct from the first reply's keys.
                    inVoices.Add("zzszp", tempVar);
                    inVoices.Add("zzszphz", zzszpL);
                }
                else
                {
                    inVoices.Add("zzszp", new List<JX.ZZSZP>());
                    inVoices.Add("zzszphz", new JX.ZZSZP.FPHZ());
                }

                //机动车
                XmlNode jdcfp = doc.SelectSingleNode("taxML/business/returnData/jdcfp");
                // Vehicle rows in this reply are the "fprzxx" children and carry more fields than
                // the first reply's vehicle rows, including ssyf, fplxdm and czymc.
                if (jdcfp != null)
                {
                    var tempVar2 = new List<JX.JDCFP>();
                    var jdcfpL = new JX.JDCFP.FPHZ();
                    int index = 1;
                    foreach (XmlNode node in jdcfp)
                    {
                        if (node.NodeType == XmlNodeType.Element)
                        {
                            switch (node.Name)
                            {
                                case "fprzxx":
                                    var jdcfpMx = new JX.JDCFP();
                                    foreach (XmlNode node1 in node)
                                    {
                                        if (node1.NodeType == XmlNodeType.Element)
                                        {
                                            switch (node1.Name)
                                            {
                                                case "fphm":
                                                    jdcfpMx.fphm = node1.InnerText;
                                                    break;
                                                case "fpdm":
                                                    jdcfpMx.fpdm = node1.InnerText;
                                                    break;
                                                case "je":
                                                    jdcfpMx.je = node1.InnerText;
                                                    break;
                                                case "se":
                                                    jdcfpMx.se = node1.InnerText;
                                                    break;
                                                case "sftg":
                                                    jdcfpMx.sftg = node1.InnerText;
                                                    break;
                                                case "czymc":
                                                    jdcfpMx.czymc = node1.InnerText;
                                                    break;
                                                case "rzsj":
                                                    jdcfpMx.rzsj = node1.InnerText;
                                                    break;
                                                case "ssyf":
                                                    jdcfpMx.ssyf = node1.InnerText;
                                                    break;
                                                case "fplxdm":
                                                    jdcfpMx.fplxdm = node1.InnerText;
                                                    break;
                                                case "kprq":
                                                    jdcfpMx.kprq = node1.InnerText;
                                                    break;
                                                case "xfmc":
                                                    jdcfpMx.xfmc = node1.InnerText;
                                                    break;
                                                case "xfnsrsbh":
                                                    jdcfpMx.xfnsrsbh = node1.InnerText;
                                                    break;
                                            }
                                        }
                                    }
                                    jdcfpMx.xh = (index++).ToString();
                                    tempVar2.Add(jdcfpMx);
                                    break;
                            }
                        }
                    }
                    // This total type keeps the row count in Count rather than Rzfs, so code that
                    // reads totals has to treat the two FPHZ types separately.
                    jdcfpL.Count = tempVar2.Count;
                    jdcfpL.Hjje = tempVar2.Sum(v => Convert.ToDouble(v.je));
                    jdcfpL.Hjse = tempVar2.Sum(v => Convert.ToDouble(v.se));

                    // The rows and the total are stored under "jdcfp" and "jdcfphz". Because
                    // matching is case-sensitive, these stay separate from "jdcFp" and "jdcFpHj".
                    inVoices.Add("jdcfp", tempVar2);
                    inVoices.Add("jdcfphz", jdcfpL);
                }
                else
                {
                    inVoices.Add("jdcfp", new List<JX.JDCFP>());
                    inVoices.Add("jdcfphz", new JX.JDCFP.FPHZ());
                }
            }
            else
            {
                ShowMesssgeBoxMibeto(returnMessage);
                return null;
            }
            // Execution reaches this point only when both replies returned "100". Every value is
            // either a list of rows (possibly empty) or that list's total object, stored as
            // object, so callers must cast each one by its key back to the concrete List or total
            // type.
            return inVoices;
        }
    }
}
