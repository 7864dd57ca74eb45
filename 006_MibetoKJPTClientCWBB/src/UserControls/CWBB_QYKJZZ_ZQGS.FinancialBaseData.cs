/*
 * Fetches a securities-firm financial statement base data set from a tax service, copies it into
 * four report grids, and wraps report XML in the submission envelope. GetFinancialBaseData sends
 * the taxpayer's registration value and period to "HXZG.CWBB.ZQGSJCSJ" and parses the response
 * into four dictionaries keyed by the ewbhxh row code. WriteReportBasicData then looks up each
 * grid row's code in those dictionaries and writes the matching values into fixed columns,
 * collecting the names of formula cells that SetCellValue reports. JointSubmitXMLHeadAndEnd builds
 * the taxML request around already-serialized report XML, reading taxpayer details from
 * App.SelectedQYXX and the period from the dtSSKSRQ and dtSSJSRQ fields shared with the rest of
 * the partial class.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;

using Mibeto.KJPT.ClientBLL;
using Mibeto.KJPT.ClientEntity;
using Mibeto.KJPT.Client.Commons;

using System.Xml;
using System.Xml.XPath;
using Microsoft.Win32;
using Mibeto.KJPT.Client.Server;


namespace Mibeto.KJPT.Client.CWBB.UserControls
{
    /// <summary>
    /// CWBB_QYKJZZ_ZQGS.xaml 的交互逻辑
    /// </summary>
    public partial class CWBB_QYKJZZ_ZQGS : UserControl
    {
        /// <summary>
        /// 拼接XML头和尾
        /// </summary>
        /// <param name="XML"></param>
        /// <param name="sbNew"></param>
        /// <param name="zlsl"></param>
        /// <param name="zlbsdlDm"></param>
        /// <param name="zlbsxlDm"></param>
        /// <param name="sBSZLDM"></param>
        private void JointSubmitXMLHeadAndEnd(string XML, StringBuilder sbNew, int zlsl, string zlbsdlDm, string zlbsxlDm, string sBSZLDM)
        {
            // Builds the whole submission document into the caller's StringBuilder rather than
            // returning a string, so the caller reads the result from sbNew afterwards. Elements
            // are appended in schema order, each followed by Environment.NewLine. The only parts
            // that vary are the taxpayer fields from App.SelectedQYXX, the period fields of the
            // control, the four parameters, and whatever Common.GetJRQYSubmit appends.
            try
            {
                // Clearing first means a reused builder never carries content from a previous call
                // into the new document.
                sbNew.Clear();

                sbNew.Append(@"<?xml version=""1.0"" encoding=""UTF-8""?>" + Environment.NewLine);
                // The root element carries the default namespace and the xsi namespace. Every
                // child element appended below therefore belongs to that default namespace.
                sbNew.Append(@"<taxML xsi:type=""HXZGSB01341Request"" bbh=""String"" xmlbh=""String"" xmlmc=""String"" xsi:schemaLocation=""http://www.chinatax.gov.cn/dataspec/ TaxMLBw_HXZG_SB_01341_Request_V1.0.xsd"" xmlns=""http://www.chinatax.gov.cn/dataspec/"" xmlns:xsi=""http://www.w3.org/2001/XMLSchema-instance"">" + Environment.NewLine);
                sbNew.Append(@"<SB100VO>" + Environment.NewLine);
                sbNew.Append(@"<SB100BdxxVO>" + Environment.NewLine);
                sbNew.Append(@"<zlbsuuid></zlbsuuid>" + Environment.NewLine);
                // The djxh value comes from QYBZZD_1 of the selected company and is written again
                // inside SBCjbmxGridlb further down. Both places must read the same value, so a
                // change to the source has to be made in both.
                sbNew.Append(@"<djxh>" + App.SelectedQYXX.QYBZZD_1 + "</djxh>" + Environment.NewLine);
                sbNew.Append(@"<nsrsbh>" + App.SelectedQYXX.QYSH + "</nsrsbh>" + Environment.NewLine);
                // Only the taxpayer name goes through SecurityElement.Escape, which turns
                // characters such as < and & into entities. The other inserted values are appended
                // exactly as they are.
                sbNew.Append(@"<nsrmc>" + System.Security.SecurityElement.Escape(App.SelectedQYXX.QYMC) + "</nsrmc>" + Environment.NewLine);
                sbNew.Append(@"<zlbsdlDm>" + zlbsdlDm + "</zlbsdlDm>" + Environment.NewLine);
                sbNew.Append(@"<zlbsxlDm>" + zlbsxlDm + "</zlbsxlDm>" + Environment.NewLine);
                // zllx is a fixed literal. zlsl is the int count passed by the caller, turned into
                // text by string concatenation.
                sbNew.Append(@"<zllx>1</zllx>" + Environment.NewLine);
                sbNew.Append(@"<zlsl>" + zlsl + "</zlsl>" + Environment.NewLine);
                sbNew.Append(@"<cfdz></cfdz>" + Environment.NewLine);

                // The report XML is placed inside cjbdxml verbatim, without escaping. Its markup
                // therefore becomes child content of cjbdxml instead of text, so XML should hold a
                // fragment without its own XML declaration.
                sbNew.Append(@"<cjbdxml>" + XML + "</cjbdxml>" + Environment.NewLine);
                sbNew.Append(@"<SBCjbmxGrid>" + Environment.NewLine);
                sbNew.Append(@"<SBCjbmxGridlb>" + Environment.NewLine);
                sbNew.Append(@"<zlbsuuid></zlbsuuid>" + Environment.NewLine);
                sbNew.Append(@"<djxh>" + App.SelectedQYXX.QYBZZD_1 + "</djxh>" + Environment.NewLine);
                // The period start and end come from the control's dtSSKSRQ and dtSSJSRQ values,
                // formatted as four-digit year, two-digit month and two-digit day joined by
                // hyphens. The same two values are repeated in ZlbssldjNsrxxVO below.
                sbNew.Append(@"<ssqq>" + dtSSKSRQ.ToString("yyyy-MM-dd") + "</ssqq>" + Environment.NewLine);
                sbNew.Append(@"<ssqz>" + dtSSJSRQ.ToString("yyyy-MM-dd") + "</ssqz>" + Environment.NewLine);
                // sBSZLDM is the only caller-supplied value inside the grid list entry. The uuid
                // elements in that entry are sent empty.
                sbNew.Append(@"<bszlDm>" + sBSZLDM + "</bszlDm>" + Environment.NewLine);
                sbNew.Append(@"<zlbscjuuid></zlbscjuuid>" + Environment.NewLine);
                sbNew.Append(@"</SBCjbmxGridlb>" + Environment.NewLine);
                sbNew.Append(@"</SBCjbmxGrid>" + Environment.NewLine);

                sbNew.Append(@"</SB100BdxxVO>" + Environment.NewLine);

                // These three elements are fixed literals. They are not driven by parameters, so
                // every call produces the same values here.
                sbNew.Append(@"<slswsxDm>SLSXA061008019</slswsxDm>" + Environment.NewLine);
                sbNew.Append(@"<ywbwname>gov.gt3.vo.sbzs.sb.sb117.Qykjzqgsywbw</ywbwname>" + Environment.NewLine);
                sbNew.Append(@"<xmlCode>TaxMLbw_qykjzqgsxxcj_V1.0.xsd</xmlCode>" + Environment.NewLine);

                sbNew.Append(@"</SB100VO>" + Environment.NewLine);

                // ZlbssldjNsrxxVO sits after SB100VO closes and beside it under taxML, not inside
                // it.
                sbNew.Append(@"<ZlbssldjNsrxxVO>" + Environment.NewLine);
                sbNew.Append(@"<ssqq>" + dtSSKSRQ.ToString("yyyy-MM-dd") + "</ssqq>" + Environment.NewLine);
                sbNew.Append(@"<ssqz>" + dtSSJSRQ.ToString("yyyy-MM-dd") + "</ssqz>" + Environment.NewLine);
                sbNew.Append(@"</ZlbssldjNsrxxVO>" + Environment.NewLine);


                // Common.GetJRQYSubmit receives the same builder and is called after every other
                // section but before the closing root tag. Whatever it appends therefore ends up
                // as the last child of taxML, and moving this call below the closing tag would
                // place that content outside the document element.
                Common.GetJRQYSubmit(sbNew);

                sbNew.Append("</taxML>" + Environment.NewLine);
            }
            catch (Exception ex) { throw ex; }
        }

        /// <summary>
        /// 获取基础数据
        /// </summary>
        /// <param name="DJXH">税局内部编号</param>
        /// <param name="SSSQ">所属时期起</param>
        /// <param name="SSSZ">所属时期止</param>
        /// <param name="CWBBLB_DM">财务报表类别代码（小)</param>
        /// <returns></returns>
        private FinancialBaseDataEntity GetFinancialBaseData(string DJXH, DateTime SSSQ, DateTime SSSZ, string CWBBLB_DM)
        {
            // Sends one request and turns the reply into a FinancialBaseDataEntity. The entity
            // holds returnCode and returnMessage, plus four dictionaries mapping the ewbhxh row
            // code to a row entity for the balance sheet, profit, cash flow and equity change
            // tables. Callers should inspect returnCode: only "100" fills the dictionaries, "105"
            // gives empty ones, and any other code leaves them as the new entity built them.
            try
            {
                // The request string built next (named responseXML) has a taxML root and a
                // business element. That element holds djxh and the two period bounds, each
                // formatted by Common.ConvertToStringForJS. CWBBLB_DM is not placed in the
                // request.
                FinancialBaseDataEntity resultInfo = new FinancialBaseDataEntity();

                //XML格式: <business comment="证券公司财务报表基础数据"><djxh>登记序号</djxh><sssq_q>所属时期起</sssq_q><sssq_z>所属时期止</sssq_z></business>
                string responseXML = "<?xml version=\"1.0\" encoding=\"UTF-8\"?><taxML><business comment=\"证券公司财务报表基础数据\">" +
                   "   <djxh>" + DJXH + "</djxh>" +
                   "   <sssq_q>" + Common.ConvertToStringForJS(SSSQ) + "</sssq_q>" +
                   "   <sssq_z>" + Common.ConvertToStringForJS(SSSZ) + "</sssq_z></business></taxML>";

                // The whole exchange with the service happens inside Common.doServiceForNew. This
                // method only receives the reply text for the given service id.
                string resultXML = Common.doServiceForNew("HXZG.CWBB.ZQGSJCSJ", responseXML);

                XmlDocument dom = new XmlDocument();
                // LoadXml throws XmlException if the reply is not well-formed XML, and that
                // exception passes through the catch below to the caller.
                dom.LoadXml(resultXML);
                // The path has no namespace prefix, so it matches only a reply whose taxML and
                // business elements are in no namespace. The loop below reads this node's children
                // directly, so the reply must contain that element.
                XmlNode businessNode = dom.SelectSingleNode("taxML/business");

                //解析返回的结果XML
                foreach (XmlNode node in businessNode.ChildNodes)
                {
                    // Only element children named returnCode or returnMessage are read. Other
                    // elements such as returnData are skipped here and navigated separately below.
                    if (node.NodeType == XmlNodeType.Element)
                    {
                        switch (node.Name)
                        {
                            case "returnCode":
                                resultInfo.returnCode = node.InnerText;
                                break;
                            case "returnMessage":
                                resultInfo.returnMessage = node.InnerText;
                                break;
                        }
                    }
                }

                // The code is compared as an exact string. For example, "100" takes the parsing
                // branch, "105" yields empty dictionaries, and any other value leaves the entity
                // with only the code and message set.
                if (resultInfo.returnCode.Equals("100"))   //读取成功
                {
                    // Table data is expected under returnData/cwbbZqgs. If that node is absent on
                    // a "100" reply, the dictionaries are not created here and the entity is
                    // returned with only code and message.
                    XmlNode returnDataNode = dom.SelectSingleNode("taxML/business/returnData/cwbbZqgs");
                    if (returnDataNode != null)
                    {
                        // Fresh dictionaries are created for all four tables before parsing. A
                        // table missing from the reply therefore shows up as an empty dictionary,
                        // not a null one.
                        resultInfo.ZQGS_ZCFZB = new Dictionary<string, ZQGS_ZCFZB>();
                        resultInfo.ZQGS_LRB = new Dictionary<string, ZQGS_LRB>();
                        resultInfo.ZQGS_XJLLB = new Dictionary<string, ZQGS_XJLLB>();
                        resultInfo.ZQGS_SYZQYB = new Dictionary<string, ZQGS_SYZQYB>();

                        // Each element child of cwbbZqgs is dispatched by name to one of the four
                        // table parsers. Unknown names fall through the switch and are ignored.
                        foreach (XmlNode recordsNode in returnDataNode.ChildNodes)
                        {
                            if (recordsNode.NodeType == XmlNodeType.Element)
                            {
                                switch (recordsNode.Name)
                                {
                                    case "zcfzb":
                                        // Only the first child of the table element is treated as
                                        // the record container, so the nesting is table, then
                                        // container, then records, then fields. Records in any
                                        // later sibling container are not read.
                                        XmlNode zcfzDataNode = recordsNode.FirstChild;
                                        if (zcfzDataNode != null)
                                        {
                                            // Each child of the container becomes one entity, and
                                            // its fields are filled from that child's own children
                                            // by element name.
                                            foreach (XmlNode recordNode in zcfzDataNode.ChildNodes)
                                            {
                                                ZQGS_ZCFZB dataEntity = new ZQGS_ZCFZB();
                                                if (recordsNode.NodeType == XmlNodeType.Element)
                                                {
                                                    foreach (XmlNode entityNode in recordNode.ChildNodes)
                                                    {
                                                        if (recordsNode.NodeType == XmlNodeType.Element)
                                                        {
                                                            // Field elements are matched by exact name, and
                                                            // unrecognised names are ignored. ewbhxh becomes the
                                                            // dictionary key HC. The asset-side name and
                                                            // balances go to L1 to L3, and the equity-side name
                                                            // and balances go to L4 to L6.
                                                            switch (entityNode.Name)
                                                            {
                                                                case "ewbhxh":
                                                                    dataEntity.HC = entityNode.InnerText;
                                                                    break;
                                                                case "zcxmmc":
                                                                    dataEntity.L1 = entityNode.InnerText;
                                                                    break;
                                                                case "qmyeZc"://期末余额（资产）
                                                                    dataEntity.L2 = entityNode.InnerText;
                                                                    break;
                                                                case "ncyeZc"://年初余额（资产）
                                                                    dataEntity.L3 = entityNode.InnerText;
                                                                    break;
                                                                case "qyxmmc":
                                                                    dataEntity.L4 = entityNode.InnerText;
                                                                    break;
                                                                case "qmyeQy"://期末余额（权益）
                                                                    dataEntity.L5 = entityNode.InnerText;
                                                                    break;
                                                                case "ncyeQy"://年初余额（权益）
                                                                    dataEntity.L6 = entityNode.InnerText;
                                                                    break;
                                                            }
                                                        }
                                                    }

                                                    // A record is kept only if its row code is non-empty
                                                    // and not already present, so the first record with
                                                    // a given code wins. For example, two records with
                                                    // ewbhxh "3" leave only the first one under key "3".
                                                    if (!resultInfo.ZQGS_ZCFZB.ContainsKey(dataEntity.HC) && !string.IsNullOrEmpty(dataEntity.HC))
                                                    {
                                                        resultInfo.ZQGS_ZCFZB.Add(dataEntity.HC, dataEntity);
                                                    }
                                                }
                                            }
                                        }
                                        break;
                                    case "lrb":
                                        // The profit table follows the same container-and-record
                                        // layout. Each record has four fields: row code, item
                                        // name, current amount (bqje into L2) and prior amount
                                        // (sqje into L3).
                                        XmlNode lrbDataNode = recordsNode.FirstChild;
                                        if (lrbDataNode != null)
                                        {
                                            foreach (XmlNode recordNode in lrbDataNode.ChildNodes)
                                            {
                                                ZQGS_LRB dataEntity = new ZQGS_LRB();
                                                if (recordsNode.NodeType == XmlNodeType.Element)
                                                {
                                                    foreach (XmlNode entityNode in recordNode.ChildNodes)
                                                    {
                                                        if (recordsNode.NodeType == XmlNodeType.Element)
                                                        {
                                                            switch (entityNode.Name)
                                                            {
                                                                case "ewbhxh":
                                                                    dataEntity.HC = entityNode.InnerText;
                                                                    break;
                                                                case "xmmc":
                                                                    dataEntity.L1 = entityNode.InnerText;
                                                                    break;
                                                                case "bqje":
                                                                    dataEntity.L2 = entityNode.InnerText;
                                                                    break;
                                                                case "sqje":
                                                                    dataEntity.L3 = entityNode.InnerText;
                                                                    break;
                                                            }
                                                        }
                                                    }

                                                    // The same first-wins, non-empty-key rule applies to
                                                    // profit rows.
                                                    if (!resultInfo.ZQGS_LRB.ContainsKey(dataEntity.HC) && !string.IsNullOrEmpty(dataEntity.HC))
                                                    {
                                                        resultInfo.ZQGS_LRB.Add(dataEntity.HC, dataEntity);
                                                    }
                                                }
                                            }
                                        }
                                        break;
                                    case "xjllb":
                                        // The cash flow table uses the same element names and the
                                        // same L1 to L3 mapping as the profit table.
                                        XmlNode xjllbDataNode = recordsNode.FirstChild;
                                        if (xjllbDataNode != null)
                                        {
                                            foreach (XmlNode recordNode in xjllbDataNode.ChildNodes)
                                            {
                                                ZQGS_XJLLB dataEntity = new ZQGS_XJLLB();
                                                if (recordsNode.NodeType == XmlNodeType.Element)
                                                {
                                                    foreach (XmlNode entityNode in recordNode.ChildNodes)
                                                    {
                                                        if (recordsNode.NodeType == XmlNodeType.Element)
                                                        {
                                                            switch (entityNode.Name)
                                                            {
                                                                case "ewbhxh":
                                                                    dataEntity.HC = entityNode.InnerText;
                                                                    break;
                                                                case "xmmc":
                                                                    dataEntity.L1 = entityNode.InnerText;
                                                                    break;
                                                                case "bqje":
                                                                    dataEntity.L2 = entityNode.InnerText;
                                                                    break;
                                                                case "sqje":
                                                                    dataEntity.L3 = entityNode.InnerText;
                                                                    break;
                                                            }
                                                        }
                                                    }

                                                    // The same first-wins, non-empty-key rule applies to
                                                    // cash flow rows.
                                                    if (!resultInfo.ZQGS_XJLLB.ContainsKey(dataEntity.HC) && !string.IsNullOrEmpty(dataEntity.HC))
                                                    {
                                                        resultInfo.ZQGS_XJLLB.Add(dataEntity.HC, dataEntity);
                                                    }
                                                }
                                            }
                                        }
                                        break;
                                    case "syzqybdb":
                                        // The equity change table carries the item name plus eight
                                        // current-year (bn prefix) and eight prior-year (sn
                                        // prefix) amounts per row, filling L1 to L17.
                                        XmlNode syzqybdbDataNode = recordsNode.FirstChild;
                                        if (syzqybdbDataNode != null)
                                        {
                                            foreach (XmlNode recordNode in syzqybdbDataNode.ChildNodes)
                                            {
                                                ZQGS_SYZQYB dataEntity = new ZQGS_SYZQYB();
                                                if (recordsNode.NodeType == XmlNodeType.Element)
                                                {
                                                    foreach (XmlNode entityNode in recordNode.ChildNodes)
                                                    {
                                                        if (recordsNode.NodeType == XmlNodeType.Element)
                                                        {
                                                            // Current-year values map to L2 to L9 and prior-year
                                                            // values to L10 to L17. WriteReportBasicData relies
                                                            // on this when it writes Ln into grid column n for n
                                                            // from 2 to 17.
                                                            switch (entityNode.Name)
                                                            {
                                                                case "ewbhxh":
                                                                    dataEntity.HC = entityNode.InnerText;
                                                                    break;
                                                                case "xmmc":
                                                                    dataEntity.L1 = entityNode.InnerText;
                                                                    break;
                                                                case "bnsszbhgb":
                                                                    dataEntity.L2 = entityNode.InnerText;
                                                                    break;
                                                                case "bnzbgj":
                                                                    dataEntity.L3 = entityNode.InnerText;
                                                                    break;
                                                                case "bnjkcg":
                                                                    dataEntity.L4 = entityNode.InnerText;
                                                                    break;
                                                                case "bnyygj":
                                                                    dataEntity.L5 = entityNode.InnerText;
                                                                    break;
                                                                case "bnybfxzb":
                                                                    dataEntity.L6 = entityNode.InnerText;
                                                                    break;
                                                                case "bnwfplr":
                                                                    dataEntity.L7 = entityNode.InnerText;
                                                                    break;
                                                                // In the current-year group, bnsyzqyhj goes to L9
                                                                // and bnwbbbzsce to L8. The prior-year group maps
                                                                // snwbbbzsce to L16 and snsyzqyhj to L17.
                                                                case "bnsyzqyhj":
                                                                    dataEntity.L9 = entityNode.InnerText;
                                                                    break;
                                                                case "bnwbbbzsce":
                                                                    dataEntity.L8 = entityNode.InnerText;
                                                                    break;
                                                                case "snsszbhgb":
                                                                    dataEntity.L10 = entityNode.InnerText;
                                                                    break;
                                                                case "snzbgj":
                                                                    dataEntity.L11 = entityNode.InnerText;
                                                                    break;
                                                                case "snjkcg":
                                                                    dataEntity.L12 = entityNode.InnerText;
                                                                    break;
                                                                case "snyygj":
                                                                    dataEntity.L13 = entityNode.InnerText;
                                                                    break;
                                                                case "snybfxzb":
                                                                    dataEntity.L14 = entityNode.InnerText;
                                                                    break;
                                                                case "snwfplr":
                                                                    dataEntity.L15 = entityNode.InnerText;
                                                                    break;
                                                                case "snwbbbzsce":
                                                                    dataEntity.L16 = entityNode.InnerText;
                                                                    break;
                                                                case "snsyzqyhj":
                                                                    dataEntity.L17 = entityNode.InnerText;
                                                                    break;
                                                            }
                                                        }
                                                    }

                                                    // The same first-wins, non-empty-key rule applies to
                                                    // equity change rows.
                                                    if (!resultInfo.ZQGS_SYZQYB.ContainsKey(dataEntity.HC) && !string.IsNullOrEmpty(dataEntity.HC))
                                                    {
                                                        resultInfo.ZQGS_SYZQYB.Add(dataEntity.HC, dataEntity);
                                                    }
                                                }
                                            }
                                        }
                                        break;
                                }
                            }
                        }
                        // The parsed entity is returned as soon as all four tables have been read.
                        return resultInfo;
                    }
                    else if (resultInfo.returnCode.Equals("105"))  //无基础数据
                    {
                        // A "105" reply still yields four empty dictionaries. WriteReportBasicData
                        // then sees Count zero and writes nothing, without having to handle null.
                        resultInfo.ZQGS_ZCFZB = new Dictionary<string, ZQGS_ZCFZB>();
                        resultInfo.ZQGS_LRB = new Dictionary<string, ZQGS_LRB>();
                        resultInfo.ZQGS_XJLLB = new Dictionary<string, ZQGS_XJLLB>();
                        resultInfo.ZQGS_SYZQYB = new Dictionary<string, ZQGS_SYZQYB>();
                    }
                }
                // Reached for "105" and for every code other than "100". Here the dictionaries are
                // whatever the FinancialBaseDataEntity constructor left.
                return resultInfo;
            }
            catch (Exception ex) { throw ex; }
        }

        /// <summary>
        /// 处理基础数据
        /// </summary>
        /// <param name="reportDictionary">报表集合</param>
        /// <param name="financialBaseDataEntity">基础数据实体</param>
        /// <param name="formulaCellNames">公式单元格名称</param>
        private Dictionary<string, object> WriteReportBasicData(Dictionary<string, object> reportDictionary, FinancialBaseDataEntity financialBaseDataEntity, ref List<string> formulaCellNames)
        {
            // Copies the parsed base data into the four report grids stored in reportDictionary
            // and returns the same dictionary. Each SetCellValue call may return a cell name.
            // Non-empty names are added to formulaCellNames, which is passed by ref because it is
            // replaced at the end with a de-duplicated list. reportDictionary must hold the keys
            // "FirmAccountantProfit", "FirmAccountantCFS" and "FirmAccountantSOCIE", and also
            // "FirmAccountantBalance" when balance sheet data is non-null, or the indexer throws
            // KeyNotFoundException.
            try
            {
                // Holds the result of the latest SetCellValue call. It is overwritten by every
                // write and only collected when non-empty.
                string formulaCellName = null;

                // Grids are filled only when the control's _CZWDBH field is null or empty.
                // Otherwise no cell is written and the method only de-duplicates the incoming
                // list.
                if (string.IsNullOrEmpty(_CZWDBH))
                {
                    #region 资产负债表
                    // The balance sheet grid is fetched only when its dictionary is non-null.
                    // Unlike the other three tables, an empty dictionary still runs the row loop,
                    // and each lookup simply misses.
                    if (financialBaseDataEntity.ZQGS_ZCFZB != null)
                    {
                        ReportDataGrid<FirmAccountantBalanceEntity> firm_balance = reportDictionary["FirmAccountantBalance"] as ReportDataGrid<FirmAccountantBalanceEntity>;
                        for (int i = 0; i < firm_balance.DataSource.Count; i++)
                        {
                            // A row is filled only if it has a name in the asset column (L1) or
                            // the equity column (L4). Rows with neither are skipped even when a
                            // matching code exists.
                            if (!string.IsNullOrEmpty(firm_balance.DataSource[i].L1.ToString()) || !string.IsNullOrEmpty(firm_balance.DataSource[i].L4.ToString()))
                            {
                                // The grid row ID is one greater than the ewbhxh code, so the key
                                // is ID minus one. For example, a row with ID 5 reads the record
                                // stored under "4".
                                if (financialBaseDataEntity.ZQGS_ZCFZB.ContainsKey((firm_balance.DataSource[i].ID - 1).ToString()))
                                {
                                    // Arguments are the value, the target column as text, and the
                                    // zero-based list index i as text, so columns 2, 3, 5 and 6
                                    // receive L2, L3, L5 and L6. The item name columns 1 and 4 are
                                    // left as the grid already has them.
                                    formulaCellName = firm_balance.SetCellValue(financialBaseDataEntity.ZQGS_ZCFZB[(firm_balance.DataSource[i].ID - 1).ToString()].L2, "2", i.ToString(), false, false);
                                    if (!string.IsNullOrEmpty(formulaCellName))
                                    {
                                        // Only non-empty returned names are kept. The same name
                                        // can be returned by several writes, and duplicates are
                                        // removed at the end.
                                        formulaCellNames.Add(formulaCellName);
                                    }
                                    formulaCellName = firm_balance.SetCellValue(financialBaseDataEntity.ZQGS_ZCFZB[(firm_balance.DataSource[i].ID - 1).ToString()].L3, "3", i.ToString(), false, false);
                                    if (!string.IsNullOrEmpty(formulaCellName))
                                    {
                                        formulaCellNames.Add(formulaCellName);
                                    }
                                    formulaCellName = firm_balance.SetCellValue(financialBaseDataEntity.ZQGS_ZCFZB[(firm_balance.DataSource[i].ID - 1).ToString()].L5, "5", i.ToString(), false, false);
                                    if (!string.IsNullOrEmpty(formulaCellName))
                                    {
                                        formulaCellNames.Add(formulaCellName);
                                    }
                                    formulaCellName = firm_balance.SetCellValue(financialBaseDataEntity.ZQGS_ZCFZB[(firm_balance.DataSource[i].ID - 1).ToString()].L6, "6", i.ToString(), false, false);
                                    if (!string.IsNullOrEmpty(formulaCellName))
                                    {
                                        formulaCellNames.Add(formulaCellName);
                                    }
                                }
                            }
                        }
                    }
                    #endregion

                    #region 利润表
                    // firm_profit, firm_CFS and firm_SOCIE are fields of the control, not locals,
                    // so assigning them here also changes what other members of the class see.
                    firm_profit = reportDictionary["FirmAccountantProfit"] as ReportDataGrid<FirmAccountantProfitEntity>;
                    for (int i = 0; i < firm_profit.DataSource.Count; i++)
                    {
                        // The dictionary does not change inside the loop, so a null or empty
                        // profit dictionary ends the loop on its first pass and no profit cell is
                        // written.
                        if (financialBaseDataEntity.ZQGS_LRB == null || financialBaseDataEntity.ZQGS_LRB.Count == 0)
                        {
                            break;
                        }

                        // Only rows with a non-empty item name in L1 are considered for data.
                        if (!string.IsNullOrEmpty(firm_profit.DataSource[i].L1))
                        {
                            // Profit rows use the ID directly as the key, with no minus one. A row
                            // with ID 7 reads the record stored under "7".
                            if (financialBaseDataEntity.ZQGS_LRB.ContainsKey(firm_profit.DataSource[i].ID.ToString()))
                            {
                                // The current amount (L2) goes to column 2 and the prior amount
                                // (L3) to column 3 of the same row.
                                formulaCellName = firm_profit.SetCellValue(financialBaseDataEntity.ZQGS_LRB[firm_profit.DataSource[i].ID.ToString()].L2, "2", i.ToString(), false, false);
                                if (!string.IsNullOrEmpty(formulaCellName))
                                {
                                    formulaCellNames.Add(formulaCellName);
                                }
                                formulaCellName = firm_profit.SetCellValue(financialBaseDataEntity.ZQGS_LRB[firm_profit.DataSource[i].ID.ToString()].L3, "3", i.ToString(), false, false);
                                if (!string.IsNullOrEmpty(formulaCellName))
                                {
                                    formulaCellNames.Add(formulaCellName);
                                }
                            }
                        }
                    }
                    // The grid was read with an as cast, so this stores the same object reference
                    // back under the same key. The edits are already visible through the
                    // dictionary either way.
                    reportDictionary["FirmAccountantProfit"] = firm_profit;
                    #endregion

                    #region 现金流量表
                    // The cash flow grid is processed like the profit grid, with the same
                    // null-or-empty early exit and L1 name check.
                    firm_CFS = reportDictionary["FirmAccountantCFS"] as ReportDataGrid<FirmAccountantCFSEntity>;
                    for (int i = 0; i < firm_CFS.DataSource.Count; i++)
                    {
                        if (financialBaseDataEntity.ZQGS_XJLLB == null || financialBaseDataEntity.ZQGS_XJLLB.Count == 0)
                        {
                            break;
                        }

                        if (!string.IsNullOrEmpty(firm_CFS.DataSource[i].L1))
                        {
                            // Unlike the profit table, cash flow rows subtract one from the ID. A
                            // row with ID 10 reads code "9".
                            if (financialBaseDataEntity.ZQGS_XJLLB.ContainsKey((firm_CFS.DataSource[i].ID - 1).ToString()))
                            {
                                formulaCellName = firm_CFS.SetCellValue(financialBaseDataEntity.ZQGS_XJLLB[(firm_CFS.DataSource[i].ID - 1).ToString()].L2, "2", i.ToString(), false, false);
                                if (!string.IsNullOrEmpty(formulaCellName))
                                {
                                    formulaCellNames.Add(formulaCellName);
                                }
                                formulaCellName = firm_CFS.SetCellValue(financialBaseDataEntity.ZQGS_XJLLB[(firm_CFS.DataSource[i].ID - 1).ToString()].L3, "3", i.ToString(), false, false);
                                if (!string.IsNullOrEmpty(formulaCellName))
                                {
                                    formulaCellNames.Add(formulaCellName);
                                }
                            }
                        }
                    }
                    reportDictionary["FirmAccountantCFS"] = firm_CFS;
                    #endregion

                    #region 所有者权益变动表
                    // The equity change grid uses the same early exit as the profit and cash flow
                    // grids.
                    firm_SOCIE = reportDictionary["FirmAccountantSOCIE"] as ReportDataGrid<FirmAccountantSOCIEEntity>;
                    for (int i = 0; i < firm_SOCIE.DataSource.Count; i++)
                    {
                        if (financialBaseDataEntity.ZQGS_SYZQYB == null || financialBaseDataEntity.ZQGS_SYZQYB.Count == 0)
                        {
                            break;
                        }

                        // Here the filled-row test looks at L2, not L1.
                        if (!string.IsNullOrEmpty(firm_SOCIE.DataSource[i].L2))
                        {
                            // The key is ID minus one, so a row with ID 3 reads code "2".
                            if (financialBaseDataEntity.ZQGS_SYZQYB.ContainsKey((firm_SOCIE.DataSource[i].ID - 1).ToString()))
                            {
                                // Sixteen writes follow, one per value: column n receives Ln for n
                                // from 2 to 17. This covers the eight current-year and eight
                                // prior-year amounts in the order parsed by GetFinancialBaseData.
                                formulaCellName = firm_SOCIE.SetCellValue(financialBaseDataEntity.ZQGS_SYZQYB[(firm_SOCIE.DataSource[i].ID - 1).ToString()].L2, "2", i.ToString(), false, false);
                                if (!string.IsNullOrEmpty(formulaCellName))
                                {
                                    formulaCellNames.Add(formulaCellName);
                                }
                                formulaCellName = firm_SOCIE.SetCellValue(financialBaseDataEntity.ZQGS_SYZQYB[(firm_SOCIE.DataSource[i].ID - 1).ToString()].L3, "3", i.ToString(), false, false);
                                if (!string.IsNullOrEmpty(formulaCellName))
                                {
                                    formulaCellNames.Add(formulaCellName);
                                }
                                formulaCellName = firm_SOCIE.SetCellValue(financialBaseDataEntity.ZQGS_SYZQYB[(firm_SOCIE.DataSource[i].ID - 1).ToString()].L4, "4", i.ToString(), false, false);
                                if (!string.IsNullOrEmpty(formulaCellName))
                                {
                                    formulaCellNames.Add(formulaCellName);
                                }
                                formulaCellName = firm_SOCIE.SetCellValue(financialBaseDataEntity.ZQGS_SYZQYB[(firm_SOCIE.DataSource[i].ID - 1).ToString()].L5, "5", i.ToString(), false, false);
                                if (!string.IsNullOrEmpty(formulaCellName))
                                {
                                    formulaCellNames.Add(formulaCellName);
                                }
                                formulaCellName = firm_SOCIE.SetCellValue(financialBaseDataEntity.ZQGS_SYZQYB[(firm_SOCIE.DataSource[i].ID - 1).ToString()].L6, "6", i.ToString(), false, false);
                                if (!string.IsNullOrEmpty(formulaCellName))
                                {
                                    formulaCellNames.Add(formulaCellName);
                                }
                                formulaCellName = firm_SOCIE.SetCellValue(financialBaseDataEntity.ZQGS_SYZQYB[(firm_SOCIE.DataSource[i].ID - 1).ToString()].L7, "7", i.ToString(), false, false);
                                if (!string.IsNullOrEmpty(formulaCellName))
                                {
                                    formulaCellNames.Add(formulaCellName);
                                }
                                formulaCellName = firm_SOCIE.SetCellValue(financialBaseDataEntity.ZQGS_SYZQYB[(firm_SOCIE.DataSource[i].ID - 1).ToString()].L8, "8", i.ToString(), false, false);
                                if (!string.IsNullOrEmpty(formulaCellName))
                                {
                                    formulaCellNames.Add(formulaCellName);
                                }
                                formulaCellName = firm_SOCIE.SetCellValue(financialBaseDataEntity.ZQGS_SYZQYB[(firm_SOCIE.DataSource[i].ID - 1).ToString()].L9, "9", i.ToString(), false, false);
                                if (!string.IsNullOrEmpty(formulaCellName))
                                {
                                    formulaCellNames.Add(formulaCellName);
                                }
                                formulaCellName = firm_SOCIE.SetCellValue(financialBaseDataEntity.ZQGS_SYZQYB[(firm_SOCIE.DataSource[i].ID - 1).ToString()].L10, "10", i.ToString(), false, false);
                                if (!string.IsNullOrEmpty(formulaCellName))
                                {
                                    formulaCellNames.Add(formulaCellName);
                                }
                                formulaCellName = firm_SOCIE.SetCellValue(financialBaseDataEntity.ZQGS_SYZQYB[(firm_SOCIE.DataSource[i].ID - 1).ToString()].L11, "11", i.ToString(), false, false);
                                if (!string.IsNullOrEmpty(formulaCellName))
                                {
                                    formulaCellNames.Add(formulaCellName);
                                }
                                formulaCellName = firm_SOCIE.SetCellValue(financialBaseDataEntity.ZQGS_SYZQYB[(firm_SOCIE.DataSource[i].ID - 1).ToString()].L12, "12", i.ToString(), false, false);
                                if (!string.IsNullOrEmpty(formulaCellName))
                                {
                                    formulaCellNames.Add(formulaCellName);
                                }
                                formulaCellName = firm_SOCIE.SetCellValue(financialBaseDataEntity.ZQGS_SYZQYB[(firm_SOCIE.DataSource[i].ID - 1).ToString()].L13, "13", i.ToString(), false, false);
                                if (!string.IsNullOrEmpty(formulaCellName))
                                {
                                    formulaCellNames.Add(formulaCellName);
                                }
                                formulaCellName = firm_SOCIE.SetCellValue(financialBaseDataEntity.ZQGS_SYZQYB[(firm_SOCIE.DataSource[i].ID - 1).ToString()].L14, "14", i.ToString(), false, false);
                                if (!string.IsNullOrEmpty(formulaCellName))
                                {
                                    formulaCellNames.Add(formulaCellName);
                                }
                                formulaCellName = firm_SOCIE.SetCellValue(financialBaseDataEntity.ZQGS_SYZQYB[(firm_SOCIE.DataSource[i].ID - 1).ToString()].L15, "15", i.ToString(), false, false);
                                if (!string.IsNullOrEmpty(formulaCellName))
                                {
                                    formulaCellNames.Add(formulaCellName);
                                }
                                formulaCellName = firm_SOCIE.SetCellValue(financialBaseDataEntity.ZQGS_SYZQYB[(firm_SOCIE.DataSource[i].ID - 1).ToString()].L16, "16", i.ToString(), false, false);
                                if (!string.IsNullOrEmpty(formulaCellName))
                                {
                                    formulaCellNames.Add(formulaCellName);
                                }
                                formulaCellName = firm_SOCIE.SetCellValue(financialBaseDataEntity.ZQGS_SYZQYB[(firm_SOCIE.DataSource[i].ID - 1).ToString()].L17, "17", i.ToString(), false, false);
                                if (!string.IsNullOrEmpty(formulaCellName))
                                {
                                    formulaCellNames.Add(formulaCellName);
                                }
                            }
                        }
                    }
                    reportDictionary["FirmAccountantSOCIE"] = firm_SOCIE;
                    #endregion
                }

                // Collapsing through a HashSet removes duplicate cell names, but HashSet
                // enumeration order is not guaranteed, so the new list may not follow the order in
                // which names were added. Assigning a new list through the ref parameter makes the
                // caller's variable point to it.
                formulaCellNames = new HashSet<string>(formulaCellNames).ToList();
                // The dictionary returned is the same instance that was passed in, with its grids
                // filled in place.
                return reportDictionary;
            }
            catch (Exception ex) { throw ex; }
        }
    }
}
