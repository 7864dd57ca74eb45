/*
 * Fetches the base data for the oil and natural gas value-added tax report from a remote service
 * and maps the XML reply into a YYTRQZZSBaseDataEntity. The request carries djxh and the period
 * bounds. The reply has a status pair in its outer document. When the code is "100", it also holds
 * a second XML document stored as text inside returnData. That inner document is parsed again and
 * split by element name into header, form and grid collections on the entity. A second method
 * fills the class's shared ReportDataBase from GetBasicDataSDSA00000, using the selected
 * enterprise and the period stored in App for a given PZZLDM, and returns it.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using Mibeto.KJPT.ClientEntity;
using Mibeto.KJPT.ClientBLL;

namespace Mibeto.KJPT.Client.Commons
{
    /// <summary>
    /// 填报界面初始化的数据类
    /// </summary>
    public static partial class ReportInitClass
    {
        /// <summary>
        /// 获取原油天然气的主表的基础数据
        /// </summary>
        /// <param name="djxh">登记序号</param>
        /// <param name="ssqq">所属期起</param>
        /// <param name="ssqz">所属止起</param>
        /// <returns>在该页面初始化的基础数据，以供后续的计算或填报</returns>
        public static YYTRQZZSBaseDataEntity GetReportBaseData_YYTRQ(string djxh, string ssqq, string ssqz)
        {
            // The entity is created before the call so that every path that returns, including a
            // non-"100" code or an empty returnData, hands back an instance carrying at least
            // returnCode and returnMessage.
            YYTRQZZSBaseDataEntity bdEntity = new YYTRQZZSBaseDataEntity();
            // The request is built by concatenating djxh, ssqq and ssqz directly into the element
            // text, so each value lands in the XML exactly as passed, with no escaping. The same
            // sid value, HXZG.ZZS.YYTRQJCSJ, is passed again as the first argument of the service
            // call on the next line.
            string queryString = @"<?xml version=""1.0"" encoding=""UTF-8""?><taxML> <business comment=""原油天然气增值税基础数据"" sid=""HXZG.ZZS.YYTRQJCSJ"">         <djxh>" + djxh + "</djxh>         <sssq_q>" + ssqq + "</sssq_q>         <sssq_z>" + ssqz + "</sssq_z> </business></taxML>";

            // doServiceForNew returns the reply as a string. Everything below expects that string
            // to be well-formed XML, because XmlDocument.LoadXml throws an XmlException on
            // malformed input and nothing in this method catches it.
            string respString = Common.doServiceForNew("HXZG.ZZS.YYTRQJCSJ", queryString);
            System.Xml.XmlDocument xmlDoc = new System.Xml.XmlDocument();
            // With XmlResolver set to null, LoadXml does not resolve external DTDs or entities
            // referenced by the reply. Parsing therefore depends only on the reply string itself.
            xmlDoc.XmlResolver = null;
            xmlDoc.LoadXml(respString);
            
            
            // Both paths are read from the document root, so the reply must contain
            // taxML/business/returnCode and returnMessage. SelectSingleNode returns null for an
            // absent node, and reading InnerText on null raises a NullReferenceException before
            // any other field is filled.
            bdEntity.returnCode = xmlDoc.SelectSingleNode("taxML/business/returnCode").InnerText;
            bdEntity.returnMessage = xmlDoc.SelectSingleNode("taxML/business/returnMessage").InnerText;

            // Only the exact string "100" leads into payload parsing, because string.Equals is
            // ordinal and case-sensitive. Any other code, including "100" with surrounding
            // whitespace, returns the entity with only the two status fields set by this method.
            if (bdEntity.returnCode.Equals("100"))
            {
                // returnData holds an entire XML document as escaped text rather than as child
                // elements. That is why its InnerText is loaded into a second XmlDocument below
                // instead of walking bodyNode's children. This path must also exist when the code
                // is "100", or the next line fails on null.
                System.Xml.XmlNode bodyNode = xmlDoc.SelectSingleNode("taxML/business/returnData");
                //判断是否有数据
                if (!string.IsNullOrEmpty(bodyNode.InnerText))
                {
                    // The inner document gets the same null resolver as the outer one. The text
                    // taken from returnData must itself be well-formed XML, or LoadXml throws and
                    // the caller receives the exception instead of a partial entity.
                    System.Xml.XmlDocument doc = new System.Xml.XmlDocument();
                    doc.XmlResolver = null;
                    doc.LoadXml(bodyNode.InnerText);
                    // Walking the inner document's top-level children passes over the XML
                    // declaration, comments and whitespace nodes. Only the taxML root element is
                    // entered, so any data outside that element is not read.
                    foreach (System.Xml.XmlNode node1 in doc.ChildNodes)
                    {
                        if (node1.NodeType == System.Xml.XmlNodeType.Element && node1.Name == "taxML") //根据节点类型和节点名称进行过滤，才能得到想要的数据
                        {
                            // Each child of taxML is dispatched by its name to one of four
                            // branches. Children with other names are ignored, and a name that
                            // appears twice runs its branch twice.
                            foreach (System.Xml.XmlNode node2 in node1.ChildNodes)
                            {
                                // Filtering on NodeType skips text, whitespace and comment nodes.
                                // This matters most in the grid branches below, where every
                                // element child produces a row object and a whitespace node would
                                // otherwise become an empty row.
                                if (node2.NodeType == System.Xml.XmlNodeType.Element)
                                {
                                    //主体部分，当前页面所填报数据，申报表数据
                                    if (node2.Name == "sbYytrqzzssbSbbdxxVO")
                                    {
                                        // The children of sbYytrqzzssbSbbdxxVO are the yytrqzzssb
                                        // section (header, row grid and form) and the yysfjssb row
                                        // list; any other child name falls through the switch
                                        // unread.
                                        foreach (System.Xml.XmlNode node21 in node2.ChildNodes)
                                        {
                                            if (node21.NodeType == System.Xml.XmlNodeType.Element)
                                            {
                                                // Both recognised sections are handled in one switch
                                                // on the child's name. A section that is absent from
                                                // the reply leaves the matching entity members
                                                // untouched by this method.
                                                switch (node21.Name)
                                                {
                                                    case "yytrqzzssb":
                                                        // yytrqzzssb is read in three parts by child name:
                                                        // sbbhead fills sbbheadData, sbxxGrid fills
                                                        // listyytrqzzssbData and fjxxForm fills
                                                        // fjxxFormData.
                                                        foreach (System.Xml.XmlNode node22 in node21.ChildNodes)
                                                        {
                                                            if (node22.NodeType == System.Xml.XmlNodeType.Element)
                                                            {
                                                                // Children of yytrqzzssb with any other name are
                                                                // skipped. The three parts may appear in any order,
                                                                // because each branch writes to its own member of
                                                                // the entity.
                                                                switch (node22.Name)
                                                                {
                                                                    case "sbbhead":
                                                                        // Header values are written into the sbbheadData
                                                                        // object that the entity already holds; this branch
                                                                        // does not create that object. If a child element
                                                                        // repeats, the last one wins. If a child is missing,
                                                                        // its field keeps whatever value sbbheadData had
                                                                        // before.
                                                                        foreach (System.Xml.XmlNode node221 in node22.ChildNodes)
                                                                        {
                                                                            if (node221.NodeType == System.Xml.XmlNodeType.Element)
                                                                            {
                                                                                // Each header child is copied as raw text with no
                                                                                // conversion. For example, skssqq and skssqz stay
                                                                                // strings exactly as the service sent them, even
                                                                                // though they are period bounds.
                                                                                switch (node221.Name)
                                                                                {
                                                                                    case "nsrsbh":
                                                                                        bdEntity.sbbheadData.nsrsbh = node221.InnerText;
                                                                                        break;
                                                                                    case "nsrmc":
                                                                                        bdEntity.sbbheadData.nsrmc = node221.InnerText;
                                                                                        break;
                                                                                    case "skssqq":
                                                                                        bdEntity.sbbheadData.skssqq = node221.InnerText;
                                                                                        break;
                                                                                    case "skssqz":
                                                                                        bdEntity.sbbheadData.skssqz = node221.InnerText;
                                                                                        break;
                                                                                    case "sbsxDm1":
                                                                                        bdEntity.sbbheadData.sbsxDm1 = node221.InnerText;
                                                                                        break;
                                                                                    case "sbrq1":
                                                                                        bdEntity.sbbheadData.sbrq1 = node221.InnerText;
                                                                                        break;
                                                                                }
                                                                            }
                                                                        }
                                                                        break;
                                                                    case "sbxxGrid":
                                                                        // The list is replaced, not extended, each time an
                                                                        // sbxxGrid element is met. If the reply contains two
                                                                        // sbxxGrid elements under yytrqzzssb, only the rows
                                                                        // of the last one remain on the entity.
                                                                        bdEntity.listyytrqzzssbData = new List<YYTRQZZSBaseDataEntity.yytrqzzssb>();
                                                                        // Every element child of sbxxGrid becomes one
                                                                        // yytrqzzssb row, whatever that child's own name.
                                                                        // For example, three row elements produce a list of
                                                                        // three rows in document order.
                                                                        foreach (System.Xml.XmlNode node223 in node22.ChildNodes)
                                                                        {
                                                                            if (node223.NodeType == System.Xml.XmlNodeType.Element)
                                                                            {
                                                                                // A fresh row object is made per row element, so
                                                                                // fields never carry over from the previous row. A
                                                                                // row element with no recognised children still
                                                                                // yields a row whose fields are all unset.
                                                                                YYTRQZZSBaseDataEntity.yytrqzzssb tmpEntity = new YYTRQZZSBaseDataEntity.yytrqzzssb();
                                                                                foreach (System.Xml.XmlNode node2231 in node223.ChildNodes)
                                                                                {
                                                                                    if (node2231.NodeType == System.Xml.XmlNodeType.Element)
                                                                                    {
                                                                                        // Row values such as jssl, dhl, zhrmbje and yrkse
                                                                                        // are kept as text exactly as received; any numeric
                                                                                        // parsing or calculation happens elsewhere. An
                                                                                        // unknown child name is ignored, and a repeated one
                                                                                        // overwrites the earlier value within the same row.
                                                                                        switch (node2231.Name)
                                                                                        {
                                                                                            case "ewbhxh":
                                                                                                tmpEntity.ewbhxh = node2231.InnerText;
                                                                                                break;
                                                                                            case "yqtmc":
                                                                                                tmpEntity.yqtmc = node2231.InnerText;
                                                                                                break;
                                                                                            case "yscppm":
                                                                                                tmpEntity.yscppm = node2231.InnerText;
                                                                                                break;
                                                                                            case "xssxr":
                                                                                                tmpEntity.xssxr = node2231.InnerText;
                                                                                                break;
                                                                                            case "jssl":
                                                                                                tmpEntity.jssl = node2231.InnerText;
                                                                                                break;
                                                                                            case "sl1":
                                                                                                tmpEntity.sl1 = node2231.InnerText;
                                                                                                break;
                                                                                            case "swssl":
                                                                                                tmpEntity.swssl = node2231.InnerText;
                                                                                                break;
                                                                                            case "wb":
                                                                                                tmpEntity.wb = node2231.InnerText;
                                                                                                break;
                                                                                            case "dhl":
                                                                                                tmpEntity.dhl = node2231.InnerText;
                                                                                                break;
                                                                                            case "zhrmbje":
                                                                                                tmpEntity.zhrmbje = node2231.InnerText;
                                                                                                break;
                                                                                            case "swsxsze":
                                                                                                tmpEntity.swsxsze = node2231.InnerText;
                                                                                                break;
                                                                                            case "swsxsfykce":
                                                                                                tmpEntity.swsxsfykce = node2231.InnerText;
                                                                                                break;
                                                                                            case "yrkse":
                                                                                                tmpEntity.yrkse = node2231.InnerText;
                                                                                                break;
                                                                                            case "rdpzuuid":
                                                                                                tmpEntity.rdpzuuid = node2231.InnerText;
                                                                                                break;
                                                                                        }
                                                                                    }
                                                                                }
                                                                                // The row is added only after all of its children
                                                                                // have been read. Even a row missing every known
                                                                                // field is still appended, so the list length always
                                                                                // equals the number of element children of sbxxGrid.
                                                                                bdEntity.listyytrqzzssbData.Add(tmpEntity);
                                                                            }
                                                                        }

                                                                        break;

                                                                    case "fjxxForm":
                                                                        // Form values are written into the fjxxFormData
                                                                        // object that the entity already holds, following
                                                                        // the same rules as the header. The last duplicate
                                                                        // wins, and absent children leave their fields as
                                                                        // they were.
                                                                        foreach (System.Xml.XmlNode node222 in node22.ChildNodes)
                                                                        {
                                                                            if (node222.NodeType == System.Xml.XmlNodeType.Element)
                                                                            {
                                                                                // The fjxxForm children are all copied as plain
                                                                                // text, including the agent and acceptance fields
                                                                                // and the administrative-area fields xzqhsf, xzqhds
                                                                                // and xzqhqx. None of these values is validated or
                                                                                // converted here.
                                                                                switch (node222.Name)
                                                                                {

                                                                                    case "bsr":
                                                                                        bdEntity.fjxxFormData.bsr = node222.InnerText;
                                                                                        break;
                                                                                    case "sfdlsb":
                                                                                        bdEntity.fjxxFormData.sfdlsb = node222.InnerText;
                                                                                        break;
                                                                                    case "dlrsfzjhm1":
                                                                                        bdEntity.fjxxFormData.dlrsfzjhm1 = node222.InnerText;
                                                                                        break;
                                                                                    case "dlrsfzjzlDm1":
                                                                                        bdEntity.fjxxFormData.dlrsfzjzlDm1 = node222.InnerText;
                                                                                        break;
                                                                                    case "swdlrmc":
                                                                                        bdEntity.fjxxFormData.swdlrmc = node222.InnerText;
                                                                                        break;
                                                                                    case "swdlrdz":
                                                                                        bdEntity.fjxxFormData.swdlrdz = node222.InnerText;
                                                                                        break;
                                                                                    case "slr":
                                                                                        bdEntity.fjxxFormData.slr = node222.InnerText;
                                                                                        break;
                                                                                    case "slrq":
                                                                                        bdEntity.fjxxFormData.slrq = node222.InnerText;
                                                                                        break;
                                                                                    case "shr":
                                                                                        bdEntity.fjxxFormData.shr = node222.InnerText;
                                                                                        break;
                                                                                    case "shrq":
                                                                                        bdEntity.fjxxFormData.shrq = node222.InnerText;
                                                                                        break;
                                                                                    case "xzqhsf":
                                                                                        bdEntity.fjxxFormData.xzqhsf = node222.InnerText;
                                                                                        break;
                                                                                    case "xzqhds":
                                                                                        bdEntity.fjxxFormData.xzqhds = node222.InnerText;
                                                                                        break;
                                                                                    case "xzqhqx":
                                                                                        bdEntity.fjxxFormData.xzqhqx = node222.InnerText;
                                                                                        break;
                                                                                    case "jdxzDm":
                                                                                        bdEntity.fjxxFormData.jdxzDm = node222.InnerText;
                                                                                        break;
                                                                                }
                                                                            }
                                                                        }
                                                                        break;
                                                                }
                                                            }
                                                        }
                                                        break;
                                                    case "yysfjssb":
                                                        // The yysfjssb list is recreated when this section
                                                        // is met, so a second yysfjssb element discards the
                                                        // rows read from the first.
                                                        bdEntity.listyysfjssbData = new List<YYTRQZZSBaseDataEntity.yysfjssb>();
                                                        // Each element child of yysfjssb becomes one
                                                        // yysfjssb row in document order. For example, two
                                                        // row elements give a list of two rows, even if one
                                                        // of them carries only sybh.
                                                        foreach (System.Xml.XmlNode node23 in node21.ChildNodes)
                                                        {
                                                            if (node23.NodeType == System.Xml.XmlNodeType.Element)
                                                            {
                                                                // A new row object per element keeps rows
                                                                // independent. Amounts such as jsyj, ynse, jmse,
                                                                // yjse1 and ybtse stay strings exactly as received,
                                                                // with no arithmetic between them in this method.
                                                                YYTRQZZSBaseDataEntity.yysfjssb tmpEntity = new YYTRQZZSBaseDataEntity.yysfjssb();
                                                                foreach (System.Xml.XmlNode node231 in node23.ChildNodes)
                                                                {
                                                                    if (node231.NodeType == System.Xml.XmlNodeType.Element)
                                                                    {
                                                                        switch (node231.Name)
                                                                        {
                                                                            case "sybh":
                                                                                tmpEntity.sybh = node231.InnerText;
                                                                                break;
                                                                            case "rdpzuuid":
                                                                                tmpEntity.rdpzuuid = node231.InnerText;
                                                                                break;
                                                                            case "zsxmDm":
                                                                                tmpEntity.zsxmDm = node231.InnerText;
                                                                                break;
                                                                            case "zspmDm":
                                                                                tmpEntity.zspmDm = node231.InnerText;
                                                                                break;
                                                                            case "jsyj":
                                                                                tmpEntity.jsyj = node231.InnerText;
                                                                                break;
                                                                            case "sl1":
                                                                                tmpEntity.sl1 = node231.InnerText;
                                                                                break;
                                                                            case "ynse":
                                                                                tmpEntity.ynse = node231.InnerText;
                                                                                break;
                                                                            case "jmse":
                                                                                tmpEntity.jmse = node231.InnerText;
                                                                                break;
                                                                            case "yjse1":
                                                                                tmpEntity.yjse1 = node231.InnerText;
                                                                                break;
                                                                            case "ybtse":
                                                                                tmpEntity.ybtse = node231.InnerText;
                                                                                break;
                                                                        }
                                                                    }
                                                                }
                                                                // Rows are appended after their children are read,
                                                                // so a row with no recognised children is still
                                                                // added.
                                                                bdEntity.listyysfjssbData.Add(tmpEntity);
                                                            }
                                                        }
                                                        break;
                                                }
                                            }
                                        }
                                    }

                                    //识别代码等部分
                                    else if (node2.Name == "resbxxGrid")
                                    {
                                        // listsbxxData is replaced when a resbxxGrid element is
                                        // met, so only the last such element's rows survive if it
                                        // repeats.
                                        bdEntity.listsbxxData = new List<YYTRQZZSBaseDataEntity.sbxx>();
                                        foreach (System.Xml.XmlNode node22 in node2.ChildNodes)
                                        {
                                            if (node22.NodeType == System.Xml.XmlNodeType.Element)
                                            {
                                                // Each element child of resbxxGrid becomes one sbxx
                                                // row. The djxh stored on a row is the value in the
                                                // reply, not the djxh argument, so a caller
                                                // comparing the two sees what the service returned.
                                                YYTRQZZSBaseDataEntity.sbxx tmpSBXX = new YYTRQZZSBaseDataEntity.sbxx();
                                                foreach (System.Xml.XmlNode node221 in node22.ChildNodes)
                                                {
                                                    if (node221.NodeType == System.Xml.XmlNodeType.Element)
                                                    {
                                                        // Every recognised field, including code fields such
                                                        // as zspmDm and zsxmDm and values such as zsl, sl1
                                                        // and yjse, is copied as text. Unknown children are
                                                        // ignored, and a duplicated child overwrites the
                                                        // earlier value within the same row.
                                                        switch (node221.Name)
                                                        {
                                                            case "zspmDm":
                                                                tmpSBXX.zspmDm = node221.InnerText;
                                                                break;
                                                            case "sbqxDm":
                                                                tmpSBXX.sbqxDm = node221.InnerText;
                                                                break;
                                                            case "rdzsuuid":
                                                                tmpSBXX.rdzsuuid = node221.InnerText;
                                                                break;
                                                            case "hyDm":
                                                                tmpSBXX.hyDm = node221.InnerText;
                                                                break;
                                                            case "nsqxDm":
                                                                tmpSBXX.nsqxDm = node221.InnerText;
                                                                break;
                                                            case "jkqxDm":
                                                                tmpSBXX.jkqxDm = node221.InnerText;
                                                                break;
                                                            case "zsxmDm":
                                                                tmpSBXX.zsxmDm = node221.InnerText;
                                                                break;
                                                            case "zgswskfjDm":
                                                                tmpSBXX.zgswskfjDm = node221.InnerText;
                                                                break;
                                                            case "sfysb":
                                                                tmpSBXX.sfysb = node221.InnerText;
                                                                break;
                                                            case "zsl":
                                                                tmpSBXX.zsl = node221.InnerText;
                                                                break;
                                                            case "rdyxqq":
                                                                tmpSBXX.rdyxqq = node221.InnerText;
                                                                break;
                                                            case "rdpzuuid":
                                                                tmpSBXX.rdpzuuid = node221.InnerText;
                                                                break;
                                                            case "zsdlfsDm":
                                                                tmpSBXX.zsdlfsDm = node221.InnerText;
                                                                break;
                                                            case "rdyxqz":
                                                                tmpSBXX.rdyxqz = node221.InnerText;
                                                                break;
                                                            case "zfsbz":
                                                                tmpSBXX.zfsbz = node221.InnerText;
                                                                break;
                                                            case "djxh":
                                                                tmpSBXX.djxh = node221.InnerText;
                                                                break;
                                                            case "sl1":
                                                                tmpSBXX.sl1 = node221.InnerText;
                                                                break;
                                                            case "qzd":
                                                                tmpSBXX.qzd = node221.InnerText;
                                                                break;
                                                            case "wzsyhdjsyj":
                                                                tmpSBXX.wzsyhdjsyj = node221.InnerText;
                                                                break;
                                                            case "yjse":
                                                                tmpSBXX.yjse = node221.InnerText;
                                                                break;
                                                            case "ysbje":
                                                                tmpSBXX.ysbje = node221.InnerText;
                                                                break;
                                                        }
                                                    }
                                                }
                                                // The row is added whether or not any field matched,
                                                // so the row count follows the number of element
                                                // children.
                                                bdEntity.listsbxxData.Add(tmpSBXX);
                                            }
                                        }
                                    }
                                    //减免
                                    else if (node2.Name == "jmxxGrid")
                                    {
                                        // jmxxGrid rows are appended to listjmxxGridData as the
                                        // entity already holds it; this branch creates no new
                                        // list. Rows from repeated jmxxGrid elements therefore
                                        // accumulate in that one list instead of replacing each
                                        // other.
                                        foreach (System.Xml.XmlNode node21 in node2.ChildNodes)
                                        {
                                            if (node21.NodeType == System.Xml.XmlNodeType.Element)
                                            {
                                                // One jmxxGrid object is created per element child.
                                                // The start and end fields jmqxq and jmqxz are kept
                                                // as raw strings, and the code and value fields are
                                                // kept as text too, including jzfd, jzsl and jzed.
                                                YYTRQZZSBaseDataEntity.jmxxGrid tmpJmxxGrid = new YYTRQZZSBaseDataEntity.jmxxGrid();
                                                foreach (System.Xml.XmlNode node211 in node21.ChildNodes)
                                                {
                                                    if (node211.NodeType == System.Xml.XmlNodeType.Element)
                                                    {
                                                        switch (node211.Name)
                                                        {
                                                            case "yhpzuuid":
                                                                tmpJmxxGrid.yhpzuuid = node211.InnerText;
                                                                break;
                                                            case "djxh":
                                                                tmpJmxxGrid.djxh = node211.InnerText;
                                                                break;
                                                            case "jmsspsxDm":
                                                                tmpJmxxGrid.jmsspsxDm = node211.InnerText;
                                                                break;
                                                            case "zsxmDm":
                                                                tmpJmxxGrid.zsxmDm = node211.InnerText;
                                                                break;
                                                            case "zspmDm":
                                                                tmpJmxxGrid.zspmDm = node211.InnerText;
                                                                break;
                                                            case "jmxmdlDm":
                                                                tmpJmxxGrid.jmxmdlDm = node211.InnerText;
                                                                break;
                                                            case "jmxmxlDm":
                                                                tmpJmxxGrid.jmxmxlDm = node211.InnerText;
                                                                break;
                                                            case "jmwjDm":
                                                                tmpJmxxGrid.jmwjDm = node211.InnerText;
                                                                break;
                                                            case "jmlxDm":
                                                                tmpJmxxGrid.jmlxDm = node211.InnerText;
                                                                break;
                                                            case "jmfsDm":
                                                                tmpJmxxGrid.jmfsDm = node211.InnerText;
                                                                break;
                                                            case "jmzlxDm":
                                                                tmpJmxxGrid.jmzlxDm = node211.InnerText;
                                                                break;
                                                            case "jmqxq":
                                                                tmpJmxxGrid.jmqxq = node211.InnerText;
                                                                break;
                                                            case "jmqxz":
                                                                tmpJmxxGrid.jmqxz = node211.InnerText;
                                                                break;
                                                            case "ssjmxzhzDm":
                                                                tmpJmxxGrid.ssjmxzhzDm = node211.InnerText;
                                                                break;
                                                            case "ssjmxzdlDm":
                                                                tmpJmxxGrid.ssjmxzdlDm = node211.InnerText;
                                                                break;
                                                            case "ssjmxzxlDm":
                                                                tmpJmxxGrid.ssjmxzxlDm = node211.InnerText;
                                                                break;
                                                            case "jzfd":
                                                                tmpJmxxGrid.jzfd = node211.InnerText;
                                                                break;
                                                            case "jzsl":
                                                                tmpJmxxGrid.jzsl = node211.InnerText;
                                                                break;
                                                            case "jzed":
                                                                tmpJmxxGrid.jzed = node211.InnerText;
                                                                break;
                                                            case "sjjzrq":
                                                                tmpJmxxGrid.sjjzrq = node211.InnerText;
                                                                break;
                                                        }
                                                    }
                                                }
                                                // Each row is appended after all of its children are
                                                // processed. A row with no recognised fields still
                                                // counts as an entry.
                                                bdEntity.listjmxxGridData.Add(tmpJmxxGrid);
                                            }
                                        }
                                    }

                                    else if (node2.Name == "yjxxGrid")
                                    {
                                        // listyjxxGridData is replaced when a yjxxGrid element is
                                        // met, so a repeated yjxxGrid keeps only its last set of
                                        // rows.
                                        bdEntity.listyjxxGridData = new List<YYTRQZZSBaseDataEntity.yjxxGrid>();
                                        foreach (System.Xml.XmlNode node21 in node2.ChildNodes)
                                        {
                                            if (node21.NodeType == System.Xml.XmlNodeType.Element)
                                            {
                                                // Each element child of yjxxGrid becomes one
                                                // yjxxGrid row. The amounts yjze and yjye and the
                                                // period bounds skssqq and skssqz are kept as
                                                // received strings.
                                                YYTRQZZSBaseDataEntity.yjxxGrid tmpEntity = new YYTRQZZSBaseDataEntity.yjxxGrid();
                                                foreach (System.Xml.XmlNode node211 in node21.ChildNodes)
                                                {
                                                    if (node211.NodeType == System.Xml.XmlNodeType.Element)
                                                    {
                                                        switch (node211.Name)
                                                        {
                                                            case "yjskuuid":
                                                                tmpEntity.yjskuuid = node211.InnerText;
                                                                break;
                                                            case "zsxmDm":
                                                                tmpEntity.zsxmDm = node211.InnerText;
                                                                break;
                                                            case "zspmDm":
                                                                tmpEntity.zspmDm = node211.InnerText;
                                                                break;
                                                            case "djxh":
                                                                tmpEntity.djxh = node211.InnerText;
                                                                break;
                                                            case "skssqq":
                                                                tmpEntity.skssqq = node211.InnerText;
                                                                break;
                                                            case "skssqz":
                                                                tmpEntity.skssqz = node211.InnerText;
                                                                break;
                                                            case "yjze":
                                                                tmpEntity.yjze = node211.InnerText;
                                                                break;
                                                            case "yjye":
                                                                tmpEntity.yjye = node211.InnerText;
                                                                break;
                                                            case "sksxDm":
                                                                tmpEntity.sksxDm = node211.InnerText;
                                                                break;
                                                            case "zgswskfjDm":
                                                                tmpEntity.zgswskfjDm = node211.InnerText;
                                                                break;
                                                            case "sjgsdq":
                                                                tmpEntity.sjgsdq = node211.InnerText;
                                                                break;
                                                            case "hyDm":
                                                                tmpEntity.hyDm = node211.InnerText;
                                                                break;
                                                        }
                                                    }
                                                }

                                                // The row is added after its children are read; rows
                                                // appear in the list in document order.
                                                bdEntity.listyjxxGridData.Add(tmpEntity);


                                            }
                                        }

                                    }
                                }
                            }
                        }
                    }
                }
            }
            // The same entity is returned on every path that does not throw. Callers tell success
            // from failure through returnCode. A "100" reply with an empty returnData returns an
            // entity whose data members were not touched by this method.
            return bdEntity;
        }

        /// <summary>
        /// 获取数据
        /// </summary>
        /// <param name="PZZLDM">凭证类型代码</param>
        /// <param name="GNZJ">功能主键</param>
        /// <param name="StartTime">税款所属期</param>
        /// <param name="EndTime">申报期限</param>
        /// <param name="YearReport">年度关期戳</param>
        /// <returns></returns>
        public static object ReportGetDataBaseSDSANB(string PZZLDM, string GNZJ, DateTime StartTime, DateTime EndTime, YearReportProcessEnum YearReport)
        {
            // Any exception raised by the App lookups, the date conversions or the data call is
            // caught and raised again to the caller.
            try
            {
                // The three named cases each assign the result of the same GetBasicDataSDSA00000
                // call with the same arguments. For these values, YearReport does not change the
                // data fetched. Any other value goes to default, which leaves ReportDataBase as it
                // was, so the method returns whatever an earlier call stored there.
                switch (YearReport)
                {
                    // The enterprise key is App.SelectedQYXX.QYSH. The period comes from
                    // EnterpriseReportStatusList, indexed first by that key and then by PZZLDM.
                    // SBSSQQ and SBSSQZ must be values Convert.ToDateTime accepts, or its
                    // exception reaches the caller through the rethrow below.
                    case YearReportProcessEnum.None:
                        //获取JSON格式数据
                        ReportDataBase = GetBasicDataSDSA00000(App.SelectedQYXX.QYSH, Convert.ToDateTime(App.EnterpriseReportStatusList[App.SelectedQYXX.QYSH][PZZLDM].SBSSQQ), Convert.ToDateTime(App.EnterpriseReportStatusList[App.SelectedQYXX.QYSH][PZZLDM].SBSSQZ));
                        break;
                    // This case repeats the lookup and call of the None case unchanged, so opening
                    // from the enterprise information report yields the same base data for the
                    // same PZZLDM and period.
                    case YearReportProcessEnum.OpenQYInfoReport:
                        //获取JSON格式数据
                        ReportDataBase = GetBasicDataSDSA00000(App.SelectedQYXX.QYSH, Convert.ToDateTime(App.EnterpriseReportStatusList[App.SelectedQYXX.QYSH][PZZLDM].SBSSQQ), Convert.ToDateTime(App.EnterpriseReportStatusList[App.SelectedQYXX.QYSH][PZZLDM].SBSSQZ));
                        break;
                    // OpenHSQJReport falls through to OpenAllReport, so both values run the single
                    // block below.
                    case YearReportProcessEnum.OpenHSQJReport:
                    case YearReportProcessEnum.OpenAllReport:
                        new AnnualIncomeTaxBaseDataEntity();
                        //获取JSON格式数据
                        ReportDataBase = GetBasicDataSDSA00000(App.SelectedQYXX.QYSH, Convert.ToDateTime(App.EnterpriseReportStatusList[App.SelectedQYXX.QYSH][PZZLDM].SBSSQQ), Convert.ToDateTime(App.EnterpriseReportStatusList[App.SelectedQYXX.QYSH][PZZLDM].SBSSQZ));
                        break;
                    // An unlisted YearReport value makes no service call; the previously stored
                    // ReportDataBase is returned unchanged.
                    default:
                        break;
                }
                // The result is the shared ReportDataBase member, not a local value. After this
                // call, other members of the class that read ReportDataBase see the same object.
                return ReportDataBase;
            }
            catch (Exception ex)
            {
                // The caught exception is passed on as is, so callers handle the same exception
                // types that the lookups and the data call raise.
                throw ex;
            }
        }

    }
}
