/*
 * Code-behind for a WPF form that asks a remote service for the financial-report filing records of
 * the companies whose names match the search box, and lists those records in a grid. Sreach_Click
 * filters the in-memory company list SreachSource, has WriteXml build the batch request, sends it
 * through Common.doServiceForNew and turns each returned record into a UC_JRQYCWGYXXFKEntity bound
 * to GridList. ReportDetailXML builds and sends a per-report detail request from the fields of one
 * such entity and returns the raw reply. Six Analysis_CWBB_* methods each take a reply document
 * and a template dictionary for one enterprise category: general, small, insurance, guarantee,
 * bank or securities. Each method loads its templates through ReportHelper.GetTemplate and fills
 * the template rows from the XML, matching by row number (tblc) or, in two tables, by item name.
 * Each returns a dictionary from template name to the filled list.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;
using Mibeto.KJPT.Client.Commons;
using Mibeto.KJPT.ClientEntity;
using Mibeto.KJPT.ClientEntity.GeneralEntity;
using Mibeto.KJPT.ClientEntity.GeneralEntity.MyClasses;

namespace Mibeto.KJPT.Orange.CWXX
{
    /// <summary>
    /// 财务信息EXECL批量查询
    /// </summary> 
    public partial class CwbbgyxxSreach
    {

        /// <summary>
        /// One searchable company: Sreach_Click matches the search text against Name, and WriteXml
        /// sends Id as a djxh element. Both start as empty strings, so the Contains filter never
        /// meets a null Name unless a caller sets one.
        /// </summary>
        private class CompanyItem
        {
            private string _id = "";

            public string Id
            {
                get { return _id; }
                set { _id = value; }
            }

            private string _name = "";

            public string Name
            {
                get { return _name; }
                set { _name = value; }
            }

        }
        
        /// <summary>
        /// This is the only source the search filters. The constructor fills it once, and no method
        /// here adds or removes entries afterwards.
        /// </summary>
        List<CompanyItem> SreachSource = new List<CompanyItem>();

        /// <summary>
        /// 构造函数
        /// </summary>
        public CwbbgyxxSreach()
        {
            // InitializeComponent has to run first, because Sreach_Click relies on the named
            // controls Qymc and GridList that it creates. The loop below touches no controls.
            InitializeComponent();
            // This builds five entries named "0号公司" to "4号公司". All five get the same Id string, so
            // whatever subset the filter picks, the request repeats that one djxh once per match.
            // For example, searching "号公司" matches all five and sends five identical djxh
            // elements.
            for (int i = 0; i < 5; i++)
            {
                CompanyItem tem = new CompanyItem();
                tem.Id = "10000000000000000001";
                tem.Name = i + "号公司";
                SreachSource.Add(tem);
            }

        }
        /// <summary>
        /// 查询
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Sreach_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            // The loading window is created outside the try so that the catch can close it. It is
            // constructed on every click, but it is only shown once the search box is known to be
            // non-empty.
            LoadlingWindow loadwindow = new LoadlingWindow();
            try
            {
                // With an empty search box the handler does nothing at all: no request is sent,
                // the grid keeps its current rows, and the loading window is never shown.
                if (!string.IsNullOrEmpty(Qymc.Text))
                {
                    loadwindow.Show();
                    // string.Contains does a case-sensitive ordinal substring match. Searching "2"
                    // keeps only "2号公司", while "号" keeps all five. If nothing matches, info is
                    // empty and a request is still sent, with an empty qyshs element.
                    List<CompanyItem> info = SreachSource.Where(p => p.Name.Contains(Qymc.Text)).ToList();
                    List<UC_JRQYCWGYXXFKEntity> listOfPiLiangChaXunEntity = new List<UC_JRQYCWGYXXFKEntity>();
                    // The handler waits here for the string reply, so the UI thread is busy until
                    // doServiceForNew returns. The first argument selects the service and the
                    // second is the request body from WriteXml.
                    string strResXmlForInterface = Common.doServiceForNew("YZSFWPT.NSRXX.PLCXCWBBLSSB", WriteXml(info));
                    XmlDocument xmldoc = new XmlDocument();
                    // Setting XmlResolver to null stops the document from fetching any external
                    // DTD or entity that the reply refers to. LoadXml throws XmlException on text
                    // that is not well-formed, and the catch below handles that.
                    xmldoc.XmlResolver = null;
                    xmldoc.LoadXml(strResXmlForInterface);
                    // If either returnMessage or returnCode is absent, SelectSingleNode returns
                    // null and reading InnerText throws a NullReferenceException. That exception
                    // reaches the catch, which closes the loading window.
                    string outmessage = xmldoc.SelectSingleNode("taxML/business/returnMessage").InnerText.ToString();
                    string returnCode = xmldoc.SelectSingleNode("taxML/business/returnCode").InnerText.ToString();
                    // Records are read only when returnCode is exactly "100". Any other code skips
                    // parsing, so the empty list is bound below and the grid is cleared.
                    if (returnCode == "100")
                    {
                        // The reply is read as returnData, then group elements, then record
                        // elements, then leaf fields. At every level, non-element nodes such as
                        // text are skipped, and a missing returnData also leaves the list empty.
                        XmlNode returnNode = xmldoc.SelectSingleNode("taxML/business/returnData");
                        if (returnNode != null)
                        {
                            foreach (XmlNode childNode in returnNode.ChildNodes)
                            {
                                if (childNode.NodeType == XmlNodeType.Element)
                                {
                                    foreach (XmlNode subNode in childNode.ChildNodes)
                                    {
                                        if (subNode.NodeType == XmlNodeType.Element)
                                        {
                                            // Each record element becomes one entity. A leaf that
                                            // is missing leaves the matching property at its
                                            // default, and leaves with other names are ignored.
                                            UC_JRQYCWGYXXFKEntity piLiangChaXunEntity = new UC_JRQYCWGYXXFKEntity();
                                            foreach (XmlNode leaf in subNode.ChildNodes)
                                            {
                                                if (leaf.NodeType != XmlNodeType.Element) continue;
                                                // The five properties filled here are CWBBLBDM,
                                                // CWBBLBMC, CWBBXH, SSSQQ and SSSQZ. These are
                                                // exactly the ones ReportDetailXML reads, so a grid
                                                // row carries everything its detail request needs.
                                                switch (leaf.Name)
                                                {
                                                    case "zlbsxl_dm":
                                                        piLiangChaXunEntity.CWBBLBDM = leaf.InnerText;
                                                        break;
                                                    case "zlbsxl_mc":
                                                        piLiangChaXunEntity.CWBBLBMC = leaf.InnerText;
                                                        break;
                                                    case "zlsl":
                                                        piLiangChaXunEntity.ZLSL = leaf.InnerText;
                                                        break;
                                                    case "sbrq":
                                                        piLiangChaXunEntity.SBRQ = leaf.InnerText;
                                                        break;
                                                    case "sssq_q":
                                                        piLiangChaXunEntity.SSSQQ = leaf.InnerText;
                                                        break;
                                                    case "sssq_z":
                                                        piLiangChaXunEntity.SSSQZ = leaf.InnerText;
                                                        break;
                                                    case "zlbscjuuid":
                                                        piLiangChaXunEntity.CWBBXH = leaf.InnerText;
                                                        break;
                                                }
                                            }

                                            listOfPiLiangChaXunEntity.Add(piLiangChaXunEntity);
                                        }
                                    }

                                }
                            }
                        }
                    }

                    // Clearing ItemsSource before assigning makes the grid drop its previous
                    // binding and rows before taking the freshly built list.
                    GridList.ItemsSource = null;
                    GridList.ItemsSource = listOfPiLiangChaXunEntity;
                    // This close covers only the success path. The catch closes the window when
                    // any step above throws, so it is not left open either way.
                    loadwindow.Close();
                }
            }
            catch (Exception ex)
            {
                // The window is closed before the exception is passed on, so a failed request or
                // parse still removes the loading indicator and the caller still sees the error.
                loadwindow.Close();
                throw ex;
            }
        }
        /// <summary>
        /// 第二步:组织调用服务明细报文xml 参数表：身份信息、财务报表类别代码、上期截至日期；
        /// </summary>
        /// <param name="curEntity"></param>
        /// <returns></returns>
        private string ReportDetailXML(UC_JRQYCWGYXXFKEntity curEntity, string strSID)
        {
            try
            {
                // The request carries a fixed djxh literal, not one from the entity. It also
                // carries the report category code, the report serial CWBBXH and the period start
                // and end. Convert.ToDateTime parses the SSSQQ and SSSQZ strings that Sreach_Click
                // stored: a null string gives DateTime.MinValue, and text it cannot parse throws
                // FormatException, which the catch passes on. Entity values are concatenated into
                // the XML as they are.
                String stringSendXml =
                    "<?xml version=\"1.0\" encoding=\"UTF-8\"?><taxML comment=\"" + curEntity.CWBBLBMC +
                    "财务报表申报明细请求报文\">" +
                    "  <business>" +
                    "       <djxh>10000000000000000001</djxh>" +
                    "       <zlbsxl_dm>" + curEntity.CWBBLBDM + "</zlbsxl_dm>" +
                    "       <zlbscjuuid>" + curEntity.CWBBXH + "</zlbscjuuid>" +
                    "       <sssq_q>" + Common.ConvertToStringForJS(Convert.ToDateTime(curEntity.SSSQQ)) + "</sssq_q>" +
                    "       <sssq_z>" + Common.ConvertToStringForJS(Convert.ToDateTime(curEntity.SSSQZ)) + "</sssq_z>" +
                    "  </business>" +
                    "</taxML>";
                //获取服务端返回的通用申报信息的xml
                string strResXmlForInterface = Common.doServiceForNew(strSID, stringSendXml);
                // The reply is returned unparsed, with no check of returnCode. The caller decides
                // how to load and read it.
                return strResXmlForInterface;
            }
            catch (Exception e)
            {
                // The exception is passed to the caller unchanged in type; this method adds no
                // handling of its own.
                throw e;
            }
        }

        /// <summary>
        /// 解析一般企业财务报表
        /// </summary>
        /// <param name="xd_YBQY"></param>
        /// <param name="dKey_Value"></param>
        /// <returns></returns>
        private Dictionary<string, Object> Analysis_CWBB_YBQY(XmlDocument xd_YBQY, Dictionary<string, UC_SB_BBMBEntity> dTemplate)
        {
            #region 一般企业财务报表DATA 分别是：资产负债表VP_QYCWBB_ZCFZB 利润表VP_QYCWBB_LRB 现金流量表VP_QYCWBB_XJLLB 所有者权益变动表VP_QYCWBB_SYZQYBDB

            //资产负债表的数据
            List<GeneralCorporateZCFZBEntity> dataZCFZB_new = ReportHelper.GetTemplate<GeneralCorporateZCFZBEntity>("GeneralCorporateZCFZB_NEW", dTemplate["GeneralCorporateZCFZB_NEW"].MBNR);
            // All seven templates are loaded before any XML is read, so dTemplate must contain
            // every one of these keys. A missing key throws KeyNotFoundException even when the
            // reply has no such table. Each call passes the template name together with that
            // template's MBNR content.
            List<GeneralCorporateZCFZBEntity> dataZCFZB_old = ReportHelper.GetTemplate<GeneralCorporateZCFZBEntity>("GeneralCorporateZCFZB", dTemplate["GeneralCorporateZCFZB"].MBNR);

            //所有者权益变动表的数据
            List<GeneralCorporateSYZQYBDB_NBEntity> dataSYZQYBDB_NB =
                ReportHelper.GetTemplate<GeneralCorporateSYZQYBDB_NBEntity>("GeneralCorporateSYZQYBDB_NB", dTemplate["GeneralCorporateSYZQYBDB_NB"].MBNR);
            List<GeneralCorporateSYZQYBDBEntity> dataSYZQYBDB =
                ReportHelper.GetTemplate<GeneralCorporateSYZQYBDBEntity>("GeneralCorporateSYZQYBDB", dTemplate["GeneralCorporateSYZQYBDB"].MBNR);
            //利润表的数据
            List<GeneralCorporateLRBEntity> dataLRB_new =
                  ReportHelper.GetTemplate<GeneralCorporateLRBEntity>("GeneralCorporateLRB_NEW", dTemplate["GeneralCorporateLRB_NEW"].MBNR);
            List<GeneralCorporateLRBEntity> dataLRB =
                  ReportHelper.GetTemplate<GeneralCorporateLRBEntity>("GeneralCorporateLRB", dTemplate["GeneralCorporateLRB"].MBNR);

            //现金流量表的数据
            List<GeneralCorporateXJLLBEntity> dataXJLLB =
                ReportHelper.GetTemplate<GeneralCorporateXJLLBEntity>("GeneralCorporateXJLLB", dTemplate["GeneralCorporateXJLLB"].MBNR);

            // AllResult maps template names to filled lists. Each table node adds at most one key,
            // and the key depends on the node's child count. The balance sheet yields
            // GeneralCorporateZCFZB_NEW or GeneralCorporateZCFZB, equity changes yield
            // GeneralCorporateSYZQYBDB or GeneralCorporateSYZQYBDB_NB, the profit table yields
            // GeneralCorporateLRB_NEW or GeneralCorporateLRB, and cash flow yields
            // GeneralCorporateXJLLB. A table node that is missing adds nothing.
            Dictionary<string, Object> AllResult = new Dictionary<string, object>();

            #region 分析资产负债表数据
            // When the balance-sheet node is absent, the whole block is skipped and no
            // balance-sheet key appears in the result.
            XmlNode returnNode = xd_YBQY.SelectSingleNode("taxML/business/returnData/cwbb2013Ybqy/body/YbqyCwbbxx/zcfzb");
            if (returnNode != null)
            {
                // This dictionary goes from row-number text to the pair of amounts. The branch
                // test below uses ChildNodes.Count, which counts every child node, comments
                // included, not only zcfzb_tbxx elements. XmlDocument drops insignificant
                // whitespace by default, so an indented reply still counts only its element and
                // comment children. A count of 63 selects the _NEW template and 61 the older one.
                Dictionary<string, ZCFZB> dictionaryZCFZB = new Dictionary<string, ZCFZB>();
                //新准则是63行的
                if (returnNode.ChildNodes.Count == 63)
                {

                    // Only zcfzb_tbxx elements are read as rows. Inside a row, zcfzb_qmye goes to
                    // NMYE and zcfzb_ncye to NCYE, and any other element is ignored.
                    foreach (XmlNode childNode in returnNode.ChildNodes)
                    {
                        if (childNode.NodeType == XmlNodeType.Element)
                        {
                            if (childNode.Name.Equals("zcfzb_tbxx"))
                            {
                                ZCFZB zcfzb = new ZCFZB();
                                // hang stays null if a row has no zcfzb_tblc. ContainsKey(null)
                                // then throws ArgumentNullException and ends the whole method. Row
                                // numbers are compared as text, so "05" and "5" are different
                                // keys.
                                string hang = null;
                                foreach (XmlNode subNode in childNode.ChildNodes)
                                {
                                    if (subNode.NodeType == XmlNodeType.Element)
                                    {
                                        switch (subNode.Name)
                                        {
                                            case "zcfzb_tblc":
                                                hang = subNode.InnerText;
                                                break;
                                            case "zcfzb_qmye":
                                                zcfzb.NMYE = subNode.InnerText;
                                                break;
                                            case "zcfzb_ncye":
                                                zcfzb.NCYE = subNode.InnerText;
                                                break;
                                        }

                                    }
                                }
                                // When two rows share a row number, the later one replaces the
                                // earlier entry, so the last occurrence in the reply wins.
                                if (!dictionaryZCFZB.ContainsKey(hang))
                                {
                                    dictionaryZCFZB.Add(hang, zcfzb);
                                }
                                else
                                {
                                    dictionaryZCFZB[hang] = zcfzb;
                                }

                            }
                        }
                    }
                    // Each template row can carry two row keys. Field1 fills QMYE1/NCYE1 and
                    // Field2 fills QMYE2/NCYE2. For example, a row with Field1 "1" and Field2 "32"
                    // takes tblc 1's qmye into QMYE1 and tblc 32's qmye into QMYE2. An empty key,
                    // or one with no matching reply row, leaves the template's own values as they
                    // were.
                    for (int i = 0; i < dataZCFZB_new.Count; i++)
                    {
                        if (!string.IsNullOrEmpty(dataZCFZB_new[i].Field1))
                        {
                            if (dictionaryZCFZB.ContainsKey(dataZCFZB_new[i].Field1))
                            {
                                dataZCFZB_new[i].QMYE1 = dictionaryZCFZB[dataZCFZB_new[i].Field1].NMYE;
                                dataZCFZB_new[i].NCYE1 = dictionaryZCFZB[dataZCFZB_new[i].Field1].NCYE;
                            }
                        }

                        if (!string.IsNullOrEmpty(dataZCFZB_new[i].Field2))
                        {
                            if (dictionaryZCFZB.ContainsKey(dataZCFZB_new[i].Field2))
                            {
                                dataZCFZB_new[i].QMYE2 = dictionaryZCFZB[dataZCFZB_new[i].Field2].NMYE;
                                dataZCFZB_new[i].NCYE2 = dictionaryZCFZB[dataZCFZB_new[i].Field2].NCYE;
                            }

                        }
                    }
                    // This branch fills the 63-child layout into the _NEW template and stores it
                    // under that name.
                    AllResult.Add("GeneralCorporateZCFZB_NEW", dataZCFZB_new);

                }
                //省局给的是61行的
                else if (returnNode.ChildNodes.Count == 61)
                {
                    // The parsing is the same as in the 63-child branch, but the rows go into the
                    // older template that was loaded as GeneralCorporateZCFZB.
                    foreach (XmlNode childNode in returnNode.ChildNodes)
                    {
                        if (childNode.NodeType == XmlNodeType.Element)
                        {
                            if (childNode.Name.Equals("zcfzb_tbxx"))
                            {
                                ZCFZB zcfzb = new ZCFZB();
                                string hang = null;
                                foreach (XmlNode subNode in childNode.ChildNodes)
                                {
                                    if (subNode.NodeType == XmlNodeType.Element)
                                    {
                                        switch (subNode.Name)
                                        {
                                            case "zcfzb_tblc":
                                                hang = subNode.InnerText;
                                                break;
                                            case "zcfzb_qmye":
                                                zcfzb.NMYE = subNode.InnerText;
                                                break;
                                            case "zcfzb_ncye":
                                                zcfzb.NCYE = subNode.InnerText;
                                                break;
                                        }

                                    }
                                }
                                if (!dictionaryZCFZB.ContainsKey(hang))
                                {
                                    dictionaryZCFZB.Add(hang, zcfzb);
                                }
                                else
                                {
                                    dictionaryZCFZB[hang] = zcfzb;
                                }

                            }
                        }
                    }
                    for (int i = 0; i < dataZCFZB_old.Count; i++)
                    {
                        if (!string.IsNullOrEmpty(dataZCFZB_old[i].Field1))
                        {
                            if (dictionaryZCFZB.ContainsKey(dataZCFZB_old[i].Field1))
                            {
                                dataZCFZB_old[i].QMYE1 = dictionaryZCFZB[dataZCFZB_old[i].Field1].NMYE;
                                dataZCFZB_old[i].NCYE1 = dictionaryZCFZB[dataZCFZB_old[i].Field1].NCYE;
                            }
                        }

                        if (!string.IsNullOrEmpty(dataZCFZB_old[i].Field2))
                        {
                            if (dictionaryZCFZB.ContainsKey(dataZCFZB_old[i].Field2))
                            {
                                dataZCFZB_old[i].QMYE2 = dictionaryZCFZB[dataZCFZB_old[i].Field2].NMYE;
                                dataZCFZB_old[i].NCYE2 = dictionaryZCFZB[dataZCFZB_old[i].Field2].NCYE;
                            }

                        }
                    }
                    // The older layout is stored under the template name without the _NEW suffix.
                    AllResult.Add("GeneralCorporateZCFZB", dataZCFZB_old);
                }
                else
                {
                    // Any other child count fills nothing. The _NEW template is still returned as
                    // loaded, so a balance-sheet key exists whenever the node does.
                    AllResult.Add("GeneralCorporateZCFZB_NEW", dataZCFZB_new);
                }
            }
            #endregion
            #region 分析所有者权益变动表数据

            // Equity changes are filled by list position, not through a dictionary. Each row's
            // syzqybdb_tblc chooses the index that the following amount elements write to.
            returnNode = xd_YBQY.SelectSingleNode("taxML/business/returnData/cwbb2013Ybqy/body/YbqyCwbbxx/syzqybdb");
            if (returnNode != null)
            {
                // hang is shared by all rows of this section and starts at 0. Within a row,
                // syzqybdb_tblc must come before the amounts. A row whose amounts come first, or
                // which has no tblc, writes into the index left over from the previous row.
                int hang = 0;
                // A count of 26 children selects the template loaded as GeneralCorporateSYZQYBDB.
                // A count of 21 selects the _NB template, which has two extra qtzhsy columns.
                if (returnNode.ChildNodes.Count == 26)
                {
                    foreach (XmlNode childNode in returnNode.ChildNodes)
                    {
                        if (childNode.NodeType != XmlNodeType.Element) continue;
                        foreach (XmlNode subNode in childNode.ChildNodes)
                        {
                            if (subNode.NodeType != XmlNodeType.Element) continue;

                            switch (subNode.Name)
                            {
                                case "syzqybdb_tblc":
                                    // Row numbers are 1-based, so tblc 1 fills index 0.
                                    // Non-numeric text throws FormatException. A row number beyond
                                    // the template's count throws ArgumentOutOfRangeException at
                                    // the first amount write.
                                    hang = Convert.ToInt32(subNode.InnerText) - 1;
                                    break;
                                case "syzqybdb_bnje_sszb":
                                    dataSYZQYBDB[hang].BNJE_SSZB = subNode.InnerText;

                                    break;
                                case "syzqybdb_bnje_zbgj":
                                    dataSYZQYBDB[hang].BNJE_ZBGJ = subNode.InnerText;
                                    break;
                                case "syzqybdb_bnje_kcg":
                                    dataSYZQYBDB[hang].BNJE_JKCG = subNode.InnerText;
                                    break;
                                case "syzqybdb_bnje_yygj":
                                    dataSYZQYBDB[hang].BNJE_YYGJ = subNode.InnerText;
                                    break;
                                case "syzqybdb_bnje_wfplr":
                                    dataSYZQYBDB[hang].BNJE_WFPLR = subNode.InnerText;
                                    break;
                                case "syzqybdb_bnje_syzqyhj":
                                    dataSYZQYBDB[hang].BNJE_SYZQYHJ = subNode.InnerText;
                                    break;
                                case "syzqybdb_snje_sszb":
                                    dataSYZQYBDB[hang].SNJE_SSZB = subNode.InnerText;

                                    break;
                                case "syzqybdb_snje_zbgj":
                                    dataSYZQYBDB[hang].SNJE_ZBGJ = subNode.InnerText;
                                    break;
                                case "syzqybdb_snje_kcg":
                                    dataSYZQYBDB[hang].SNJE_JKCG = subNode.InnerText;
                                    break;
                                case "syzqybdb_snje_yygj":
                                    dataSYZQYBDB[hang].SNJE_YYGJ = subNode.InnerText;
                                    break;
                                case "syzqybdb_snje_wfplr":
                                    dataSYZQYBDB[hang].SNJE_WFPLR = subNode.InnerText;
                                    break;
                                case "syzqybdb_snje_syzqyhj":
                                    dataSYZQYBDB[hang].SNJE_SYZQYHJ = subNode.InnerText;
                                    break;
                            }
                        }
                    }
                    // Only the 26-child layout is stored under GeneralCorporateSYZQYBDB. The other
                    // branches store the _NB template.
                    AllResult.Add("GeneralCorporateSYZQYBDB", dataSYZQYBDB);
                }
                else if (returnNode.ChildNodes.Count == 21)
                {
                    // This 21-child layout accepts every amount element the 26-child layout does,
                    // plus syzqybdb_bnje_qtzhsy and syzqybdb_snje_qtzhsy.
                    foreach (XmlNode childNode in returnNode.ChildNodes)
                    {
                        if (childNode.NodeType != XmlNodeType.Element) continue;
                        foreach (XmlNode subNode in childNode.ChildNodes)
                        {
                            if (subNode.NodeType != XmlNodeType.Element) continue;

                            switch (subNode.Name)
                            {
                                case "syzqybdb_tblc":
                                    // Indexes 0 to 10 come straight from tblc 1 to 11. From index
                                    // 11 up, five are subtracted: tblc 12 gives 11 − 5 = 6 and
                                    // tblc 16 gives 10. Indexes 6 to 10 can therefore be reached
                                    // from two row numbers, for example 7 and 12, and the row read
                                    // later wins on each field it sets.
                                    hang = Convert.ToInt32(subNode.InnerText) - 1;
                                    if (hang >= 11)
                                    {
                                        hang -= 5;
                                    }
                                    break;
                                case "syzqybdb_bnje_sszb":
                                    dataSYZQYBDB_NB[hang].BNJE_SSZB = subNode.InnerText;

                                    break;
                                case "syzqybdb_bnje_zbgj":
                                    dataSYZQYBDB_NB[hang].BNJE_ZBGJ = subNode.InnerText;
                                    break;
                                case "syzqybdb_bnje_kcg":
                                    dataSYZQYBDB_NB[hang].BNJE_JKCG = subNode.InnerText;
                                    break;
                                case "syzqybdb_bnje_yygj":
                                    dataSYZQYBDB_NB[hang].BNJE_YYGJ = subNode.InnerText;
                                    break;
                                case "syzqybdb_bnje_wfplr":
                                    dataSYZQYBDB_NB[hang].BNJE_WFPLR = subNode.InnerText;
                                    break;
                                case "syzqybdb_bnje_syzqyhj":
                                    dataSYZQYBDB_NB[hang].BNJE_SYZQYHJ = subNode.InnerText;
                                    break;
                                case "syzqybdb_snje_sszb":
                                    dataSYZQYBDB_NB[hang].SNJE_SSZB = subNode.InnerText;

                                    break;
                                case "syzqybdb_snje_zbgj":
                                    dataSYZQYBDB_NB[hang].SNJE_ZBGJ = subNode.InnerText;
                                    break;
                                case "syzqybdb_snje_kcg":
                                    dataSYZQYBDB_NB[hang].SNJE_JKCG = subNode.InnerText;
                                    break;
                                case "syzqybdb_snje_yygj":
                                    dataSYZQYBDB_NB[hang].SNJE_YYGJ = subNode.InnerText;
                                    break;
                                case "syzqybdb_snje_wfplr":
                                    dataSYZQYBDB_NB[hang].SNJE_WFPLR = subNode.InnerText;
                                    break;
                                case "syzqybdb_snje_syzqyhj":
                                    dataSYZQYBDB_NB[hang].SNJE_SYZQYHJ = subNode.InnerText;
                                    break;
                                case "syzqybdb_bnje_qtzhsy":
                                    dataSYZQYBDB_NB[hang].BNJE_QTZHSY = subNode.InnerText;

                                    break;
                                case "syzqybdb_snje_qtzhsy":
                                    dataSYZQYBDB_NB[hang].SNJE_QTZHSY = subNode.InnerText;
                                    break;

                            }
                        }
                    }
                    // The _NB template is stored whether it was filled by the 21-child branch or
                    // left as loaded by the fallback below.
                    AllResult.Add("GeneralCorporateSYZQYBDB_NB", dataSYZQYBDB_NB);
                }
                else
                {
                    // Any child count other than 26 or 21 leaves the _NB template unfilled but
                    // still stored, so an equity key exists whenever the node does.
                    AllResult.Add("GeneralCorporateSYZQYBDB_NB", dataSYZQYBDB_NB);
                }

            }


            #endregion

            #region 分析利润表数据
            // The profit table is also filled by list position. i2 is declared outside the node
            // check because the cash-flow section below reuses it.
            returnNode = xd_YBQY.SelectSingleNode("taxML/business/returnData/cwbb2013Ybqy/body/YbqyCwbbxx/lrb");
            int i2 = 0;
            if (returnNode != null)
            {
                // A count of 33 children selects the _NEW template, with index tblc − 1. lrb_bnje
                // goes to BQJE and lrb_snje to SQJE. As with equity changes, each row's tblc must
                // come before its amounts, because i2 carries over from the previous row.
                if (returnNode.ChildNodes.Count == 33)
                {
                    foreach (XmlNode vChildNode in returnNode.ChildNodes)
                    {
                        XmlNode childNode = vChildNode;
                        if (childNode.NodeType != XmlNodeType.Element) continue;
                        foreach (XmlNode xmlNode in childNode.ChildNodes)
                        {
                            XmlNode subNode = xmlNode;
                            if (subNode.NodeType != XmlNodeType.Element) continue;

                            switch (subNode.Name)
                            {
                                case "lrb_tblc":
                                    // Row numbers are 1-based. Non-numeric text throws
                                    // FormatException, and a number past the template's end throws
                                    // when an amount is written.
                                    i2 = Convert.ToInt32(subNode.InnerText) - 1;
                                    break;
                                case "lrb_bnje":
                                    dataLRB_new[i2].BQJE = subNode.InnerText;
                                    break;

                                case "lrb_snje":
                                    dataLRB_new[i2].SQJE = subNode.InnerText;
                                    break;
                            }
                        }
                    }
                    AllResult.Add("GeneralCorporateLRB_NEW", dataLRB_new);
                }
                else if (returnNode.ChildNodes.Count == 21)
                {
                    // A count of 21 children fills the older GeneralCorporateLRB template, and row
                    // numbers are remapped to its positions below.
                    foreach (XmlNode vChildNode in returnNode.ChildNodes)
                    {
                        XmlNode childNode = vChildNode;
                        if (childNode.NodeType != XmlNodeType.Element) continue;
                        foreach (XmlNode xmlNode in childNode.ChildNodes)
                        {
                            XmlNode subNode = xmlNode;
                            if (subNode.NodeType != XmlNodeType.Element) continue;

                            switch (subNode.Name)
                            {
                                case "lrb_tblc":
                                    i2 = Convert.ToInt32(subNode.InnerText) - 1;

                                    // Indexes 0 to 12 come from tblc 1 to 13 unchanged. Indexes 13
                                    // to 17 move down one, so tblc 14 gives 12 and tblc 18 gives
                                    // 16. Indexes 29 to 31 move down twelve, so tblc 30 gives 17
                                    // and tblc 32 gives 19. tblc 13 and 14 both end at 12, and the
                                    // one read later wins. Indexes 18 to 28 are not moved.
                                    if (i2 >= 13 && i2 <= 17)
                                    {
                                        i2 -= 1;

                                    }
                                    else if (i2 >= 29 && i2 <= 31)
                                    {
                                        i2 -= 12;
                                    }
                                   
                                    break;
                                case "lrb_bnje":
                                    dataLRB[i2].BQJE = subNode.InnerText;
                                    break;

                                case "lrb_snje":
                                    dataLRB[i2].SQJE = subNode.InnerText;
                                    break;
                            }
                        }
                    }
                    AllResult.Add("GeneralCorporateLRB", dataLRB);
                }
                else
                {
                    // Any other child count returns the _NEW template unfilled, so a profit key
                    // exists whenever the node does.
                    AllResult.Add("GeneralCorporateLRB_NEW", dataLRB_new);
                }

            }
            #endregion
            #region 分析现金流量数据
            // Cash flow is matched by row-number text through a dictionary. Every element child of
            // xjllb is taken as a row, with no check of its name.
            returnNode = xd_YBQY.SelectSingleNode("taxML/business/returnData/cwbb2013Ybqy/body/YbqyCwbbxx/xjllb");
            if (returnNode != null)
            {
                // A node with no children skips the fill, but the unfilled template is still
                // stored below.
                if (returnNode.ChildNodes.Count > 0)
                {
                    i2 = 0;
                    Dictionary<string, XJLLB> dicXjllb = new Dictionary<string, XJLLB>();
                    foreach (XmlNode childNode in returnNode.ChildNodes)
                    {
                        if (childNode.NodeType == XmlNodeType.Element)
                        {

                            XJLLB xjllb = new XJLLB();
                            // hang stays null for a row without xjllb_tblc, and ContainsKey then
                            // throws ArgumentNullException. A repeated row number keeps the last
                            // row.
                            string hang = null;
                            foreach (XmlNode subNode in childNode.ChildNodes)
                            {
                                if (subNode.NodeType == XmlNodeType.Element)
                                {
                                    switch (subNode.Name)
                                    {
                                        case "xjllb_tblc":
                                            hang = subNode.InnerText;
                                            break;
                                        case "xjllb_bnje":
                                            xjllb.BQJE = subNode.InnerText;
                                            break;
                                        case "xjllb_snje":
                                            xjllb.SNJE = subNode.InnerText;
                                            break;

                                    }

                                }
                            }
                            if (!dicXjllb.ContainsKey(hang))
                            {
                                dicXjllb.Add(hang, xjllb);
                            }
                            else
                            {
                                dicXjllb[hang] = xjllb;
                            }

                        }
                    }
                    // Each template row has a single key, Field. A match fills BQJE and SNJE from
                    // xjllb_bnje and xjllb_snje, and rows whose Field is empty or unmatched keep
                    // their values.
                    for (i2 = 0; i2 < dataXJLLB.Count; i2++)
                    {
                        if (!string.IsNullOrEmpty(dataXJLLB[i2].Field))
                        {
                            if (dicXjllb.ContainsKey(dataXJLLB[i2].Field))
                            {
                                dataXJLLB[i2].BQJE = dicXjllb[dataXJLLB[i2].Field].BQJE;
                                dataXJLLB[i2].SNJE = dicXjllb[dataXJLLB[i2].Field].SNJE;
                            }
                        }
                    }
                }
                // The cash-flow key is added whenever the node exists, even if it had no children.
                AllResult.Add("GeneralCorporateXJLLB", dataXJLLB);
            }
            #endregion

            // Callers must look up keys in the returned dictionary before reading them, because a
            // missing table node leaves its key out.
            return AllResult;

            #endregion
        }

        /// <summary>
        /// 解析小企业财务报表
        /// </summary>
        /// <param name="xd_XQY"></param>
        /// <param name="dKey_Value"></param>
        /// <returns></returns>
        private Dictionary<string, Object> Analysis_CWBB_XQY(XmlDocument xd_XQY, Dictionary<string, UC_SB_BBMBEntity> dTemplate)
        {
            // This result always ends up with exactly three keys: SmallEnterprisesZCFZB,
            // SmallEnterprisesLRBYB and SmallEnterprisesXJLLBYB. Monthly and annual tables share
            // the LRBYB and XJLLBYB lists.
            Dictionary<string, object> AllResult = new Dictionary<string, object>();
            #region 小企业财务报表DATA 分别是：资产负债表 利润表（月季报  年报） 现金流量表（月季报  年报）
            //资产负债表的数据
            List<SmallEnterprisesZCFZBEntity> dataZCFZB = ReportHelper.GetTemplate<SmallEnterprisesZCFZBEntity>("SmallEnterprisesZCFZB", dTemplate["SmallEnterprisesZCFZB"].MBNR);
            //利润表的数据
            List<SmallEnterprisesLRBYBEntity> dataSmallEnterprisesLRBYB = ReportHelper.GetTemplate<SmallEnterprisesLRBYBEntity>("SmallEnterprisesLRBYB", dTemplate["SmallEnterprisesLRBYB"].MBNR);

            //现金流量表的数据
            List<SmallEnterprisesXJLLBYBEntity> dataSmallEnterprisesXJLLBYB = ReportHelper.GetTemplate<SmallEnterprisesXJLLBYBEntity>("SmallEnterprisesXJLLBYB", dTemplate["SmallEnterprisesXJLLBYB"].MBNR);
            #endregion
            // i is shared by every section below. After the balance-sheet fill loop it equals
            // dataZCFZB.Count; if that section is skipped it stays 0. An index-based profit row
            // read before any tblc in it uses whatever value is left here.
            int i = 0;
            #region 分析资产负债表
            // In this category the path segments are cwbb2013Xqy and xqyCwbbxx, with a lowercase
            // x, unlike the general-enterprise paths.
            XmlNode returnNode = xd_XQY.SelectSingleNode("taxML/business/returnData/cwbb2013Xqy/body/xqyCwbbxx/zcfzb");

            //资产  总计
            Dictionary<string, ZCFZB> dictionaryZCFZB = new Dictionary<string, ZCFZB>();
            // A missing or empty node skips the fill. The template is still added below, so the
            // balance-sheet key is always present.
            if (returnNode != null && returnNode.ChildNodes.Count > 0)
            {
                foreach (XmlNode childNode in returnNode.ChildNodes)
                {
                    if (childNode.NodeType == XmlNodeType.Element)
                    {
                        if (childNode.Name.Equals("zcfzb_tbxx"))
                        {
                            ZCFZB zcfzb = new ZCFZB();
                            string hang = null;
                            foreach (XmlNode subNode in childNode.ChildNodes)
                            {
                                if (subNode.NodeType == XmlNodeType.Element)
                                {
                                    switch (subNode.Name)
                                    {
                                        case "zcfzb_tblc":
                                            hang = subNode.InnerText;
                                            break;
                                        case "zcfzb_qmye":
                                            zcfzb.NMYE = subNode.InnerText;
                                            break;
                                        case "zcfzb_ncye":
                                            zcfzb.NCYE = subNode.InnerText;
                                            break;
                                    }

                                }
                            }
                            // Duplicate row numbers keep the last row. A row without zcfzb_tblc
                            // leaves hang null, and ContainsKey then throws ArgumentNullException.
                            if (!dictionaryZCFZB.ContainsKey(hang))
                            {
                                dictionaryZCFZB.Add(hang, zcfzb);
                            }
                            else
                            {
                                dictionaryZCFZB[hang] = zcfzb;
                            }

                        }
                    }
                }
                // Field1 fills QMYE1/NCYE1 and Field2 fills QMYE2/NCYE2 from the matching row's
                // zcfzb_qmye and zcfzb_ncye. Empty or unmatched keys leave the template row as it
                // was.
                for (i = 0; i < dataZCFZB.Count; i++)
                {
                    if (!string.IsNullOrEmpty(dataZCFZB[i].Field1))
                    {
                        if (dictionaryZCFZB.ContainsKey(dataZCFZB[i].Field1))
                        {
                            dataZCFZB[i].QMYE1 = dictionaryZCFZB[dataZCFZB[i].Field1].NMYE;
                            dataZCFZB[i].NCYE1 = dictionaryZCFZB[dataZCFZB[i].Field1].NCYE;
                        }
                    }

                    if (!string.IsNullOrEmpty(dataZCFZB[i].Field2))
                    {
                        if (dictionaryZCFZB.ContainsKey(dataZCFZB[i].Field2))
                        {
                            dataZCFZB[i].QMYE2 = dictionaryZCFZB[dataZCFZB[i].Field2].NMYE;
                            dataZCFZB[i].NCYE2 = dictionaryZCFZB[dataZCFZB[i].Field2].NCYE;
                        }

                    }
                }

            }
            // The balance sheet is added unconditionally, whether or not the node was found.
            AllResult.Add("SmallEnterprisesZCFZB", dataZCFZB);
            #endregion

            #region 分析月度利润表
            // The monthly profit table is filled by position. lrb_yb_tblc 1 goes to index 0, and
            // the following amounts in that row go to BNLJJE and BYJE.
            returnNode = xd_XQY.SelectSingleNode("taxML/business/returnData/cwbb2013Xqy/body/xqyCwbbxx/lrb_yb");
            if (returnNode != null)
            {
                if (returnNode.ChildNodes.Count > 0)
                {
                    foreach (XmlNode vChildNode in returnNode.ChildNodes)
                    {
                        XmlNode childNode = vChildNode;
                        if (childNode.NodeType != XmlNodeType.Element) continue;
                        foreach (XmlNode xmlNode in childNode.ChildNodes)
                        {
                            XmlNode subNode = xmlNode;
                            if (subNode.NodeType != XmlNodeType.Element) continue;

                            switch (subNode.Name)
                            {
                                case "lrb_yb_tblc":
                                    // Non-numeric text throws FormatException. Because i is
                                    // shared, a row whose amounts come before its tblc writes to
                                    // the previous row's index. For the first row, that is the
                                    // index left over from the balance-sheet loop.
                                    i = Convert.ToInt32(subNode.InnerText) - 1;

                                    break;
                                case "lrb_yb_bnljje":
                                    dataSmallEnterprisesLRBYB[i].BNLJJE = subNode.InnerText;
                                    break;

                                case "lrb_yb_byje":
                                    dataSmallEnterprisesLRBYB[i].BYJE = subNode.InnerText;
                                    break;
                            }
                        }
                    }
                }
                // The key is added when the node exists; the guard at the end of the method adds
                // it otherwise.
                AllResult.Add("SmallEnterprisesLRBYB", dataSmallEnterprisesLRBYB);
            }
            #endregion
            #region 分析月度现金流量表

            // The monthly cash-flow table is matched by row-number text. Every element child is
            // treated as a row, and a repeated number keeps the last one.
            returnNode = xd_XQY.SelectSingleNode("taxML/business/returnData/cwbb2013Xqy/body/xqyCwbbxx/xjllb_yb");
            if (returnNode != null)
            {
                if (returnNode.ChildNodes.Count > 0)
                {
                    i = 0;
                    Dictionary<string, XJLLB> dicXjllb = new Dictionary<string, XJLLB>();
                    foreach (XmlNode vChildNode in returnNode.ChildNodes)
                    {
                        XmlNode childNode = vChildNode;
                        if (childNode.NodeType != XmlNodeType.Element) continue;
                        XJLLB xjllb = new XJLLB();
                        string hang = null;
                        foreach (XmlNode xmlNode in childNode.ChildNodes)
                        {
                            XmlNode subNode = xmlNode;
                            if (subNode.NodeType != XmlNodeType.Element) continue;

                            switch (subNode.Name)
                            {
                                case "xjllb_yb_tblc":
                                    hang = subNode.InnerText;
                                    break;
                                case "xjllb_yb_bnljje":
                                    xjllb.BNLJJE = subNode.InnerText;
                                    break;

                                case "xjllb_yb_byje":
                                    xjllb.BYJE = subNode.InnerText;
                                    break;
                            }
                        }
                        if (!dicXjllb.ContainsKey(hang))
                        {
                            dicXjllb.Add(hang, xjllb);
                        }
                        else
                        {
                            dicXjllb[hang] = xjllb;
                        }
                    }
                    // A template row whose Field matches takes BNLJJE and BYJE from
                    // xjllb_yb_bnljje and xjllb_yb_byje. Empty or unmatched keys leave it
                    // unchanged.
                    for (i = 0; i < dataSmallEnterprisesXJLLBYB.Count; i++)
                    {
                        if (!string.IsNullOrEmpty(dataSmallEnterprisesXJLLBYB[i].Field))
                        {
                            if (dicXjllb.ContainsKey(dataSmallEnterprisesXJLLBYB[i].Field))
                            {
                                dataSmallEnterprisesXJLLBYB[i].BNLJJE = dicXjllb[dataSmallEnterprisesXJLLBYB[i].Field].BNLJJE;
                                dataSmallEnterprisesXJLLBYB[i].BYJE = dicXjllb[dataSmallEnterprisesXJLLBYB[i].Field].BYJE;
                            }
                        }

                    }
                }
                // The key is added when the node exists, even without children.
                AllResult.Add("SmallEnterprisesXJLLBYB", dataSmallEnterprisesXJLLBYB);
            }
            #endregion
            #region 分析年度利润表

            // The annual profit table writes into the same list as the monthly one,
            // dataSmallEnterprisesLRBYB. It runs second, so where both replies fill a row, the
            // annual values overwrite the monthly ones.
            returnNode = xd_XQY.SelectSingleNode("taxML/business/returnData/cwbb2013Xqy/body/xqyCwbbxx/lrb_nb");
            if (returnNode != null)
            {
                if (returnNode.ChildNodes.Count > 0)
                {
                    foreach (XmlNode vChildNode in returnNode.ChildNodes)
                    {
                        XmlNode childNode = vChildNode;
                        if (childNode.NodeType != XmlNodeType.Element) continue;
                        foreach (XmlNode xmlNode in childNode.ChildNodes)
                        {
                            XmlNode subNode = xmlNode;
                            if (subNode.NodeType != XmlNodeType.Element) continue;

                            switch (subNode.Name)
                            {
                                case "lrb_nb_tblc":
                                    i = Convert.ToInt32(subNode.InnerText) - 1;

                                    break;
                                case "lrb_nb_bnljje":
                                    dataSmallEnterprisesLRBYB[i].BNLJJE = subNode.InnerText;
                                    break;

                                case "lrb_nb_byje":
                                    dataSmallEnterprisesLRBYB[i].BYJE = subNode.InnerText;
                                    break;
                            }
                        }
                    }
                }
                // The key is added only if the monthly section has not added it; either way it
                // refers to the same list object.
                if (!AllResult.ContainsKey("SmallEnterprisesLRBYB"))
                {
                    AllResult.Add("SmallEnterprisesLRBYB", dataSmallEnterprisesLRBYB);
                }

            }
            #endregion
            #region 分析年度现金流量表

            // The annual cash-flow table also fills the shared XJLLBYB list and runs after the
            // monthly one, so annual values win on rows both tables match.
            returnNode = xd_XQY.SelectSingleNode("taxML/business/returnData/cwbb2013Xqy/body/xqyCwbbxx/xjllb_nb");
            if (returnNode != null)
            {
                if (returnNode.ChildNodes.Count > 0)
                {
                    i = 0;
                    Dictionary<string, XJLLB> dicXjllb = new Dictionary<string, XJLLB>();
                    foreach (XmlNode vChildNode in returnNode.ChildNodes)
                    {
                        XmlNode childNode = vChildNode;
                        if (childNode.NodeType != XmlNodeType.Element) continue;
                        XJLLB xjllb = new XJLLB();
                        string hang = null;
                        foreach (XmlNode xmlNode in childNode.ChildNodes)
                        {
                            XmlNode subNode = xmlNode;
                            if (subNode.NodeType != XmlNodeType.Element) continue;

                            switch (subNode.Name)
                            {
                                case "xjllb_nb_tblc":
                                    hang = subNode.InnerText;
                                    break;
                                case "xjllb_nb_bnljje":
                                    xjllb.BNLJJE = subNode.InnerText;
                                    break;

                                // The annual table's xjllb_nb_snje is stored in BYJE, the same
                                // property the monthly table's xjllb_yb_byje fills.
                                case "xjllb_nb_snje":
                                    xjllb.BYJE = subNode.InnerText;
                                    break;

                            }
                        }
                        if (!dicXjllb.ContainsKey(hang))
                        {
                            dicXjllb.Add(hang, xjllb);
                        }
                        else
                        {
                            dicXjllb[hang] = xjllb;
                        }
                    }
                    for (i = 0; i < dataSmallEnterprisesXJLLBYB.Count; i++)
                    {
                        if (!string.IsNullOrEmpty(dataSmallEnterprisesXJLLBYB[i].Field))
                        {
                            if (dicXjllb.ContainsKey(dataSmallEnterprisesXJLLBYB[i].Field))
                            {
                                dataSmallEnterprisesXJLLBYB[i].BNLJJE = dicXjllb[dataSmallEnterprisesXJLLBYB[i].Field].BNLJJE;
                                dataSmallEnterprisesXJLLBYB[i].BYJE = dicXjllb[dataSmallEnterprisesXJLLBYB[i].Field].BYJE;
                            }
                        }
                    }
                }
                // The key is added only if the monthly cash-flow section did not already add it.
                if (!AllResult.ContainsKey("SmallEnterprisesXJLLBYB"))
                {
                    AllResult.Add("SmallEnterprisesXJLLBYB", dataSmallEnterprisesXJLLBYB);
                }

            }
            // These two final checks add the profit and cash-flow keys even when none of their
            // nodes existed. The returned dictionary always holds all three small-enterprise keys.
            if (!AllResult.ContainsKey("SmallEnterprisesXJLLBYB"))
            {
                AllResult.Add("SmallEnterprisesXJLLBYB", dataSmallEnterprisesXJLLBYB);
            }
            if (!AllResult.ContainsKey("SmallEnterprisesLRBYB"))
            {
                AllResult.Add("SmallEnterprisesLRBYB", dataSmallEnterprisesLRBYB);
            }
            #endregion

            // Any list may still be exactly as loaded from its template if the reply had no data
            // for it.
            return AllResult;
        }
        /// <summary>
        /// 解析保险企业财务报表
        /// </summary>
        /// <param name="xd_BXL"></param>
        /// <param name="dKey_Value"></param>
        /// <returns></returns>
        private Dictionary<string, Object> Analysis_CWBB_BXL(XmlDocument xd_BXL, Dictionary<string, UC_SB_BBMBEntity> dTemplate)
        {
            // The insurance keys InsuranceXJLLB, InsuranceLRB and InsuranceSYZQYBDB are added only
            // when their nodes exist. InsuranceZCFZB is always added.
            Dictionary<string, object> AllResult = new Dictionary<string, object>();
            #region 保险企业财务报表DATA 分别是：资产负债表 利润表 现金流量表
            //资产负债表的数据
            List<InsuranceZCFZBEntity> ListZCFZB = ReportHelper.GetTemplate<InsuranceZCFZBEntity>("InsuranceZCFZB", dTemplate["InsuranceZCFZB"].MBNR);
            //利润表的数据
            List<InsuranceLRBEntity> ListLRB = ReportHelper.GetTemplate<InsuranceLRBEntity>("InsuranceLRB", dTemplate["InsuranceLRB"].MBNR);

            //现金流量表的数据
            List<InsuranceXJLLBEntity> ListXJLLB = ReportHelper.GetTemplate<InsuranceXJLLBEntity>("InsuranceXJLLB", dTemplate["InsuranceXJLLB"].MBNR);


            // All four templates are loaded first, so dTemplate must hold every one of these keys
            // or KeyNotFoundException is thrown.
            List<InsuranceSYZQYBDBEntity> ListSYZQYBDB = ReportHelper.GetTemplate<InsuranceSYZQYBDBEntity>("InsuranceSYZQYBDB", dTemplate["InsuranceSYZQYBDB"].MBNR);
            #endregion
            #region 分析现金流量表
            // The "//" before body is the XPath descendant axis, so body is found at any depth
            // below cwbb2013JrqyBxl. The same holds for the other three insurance paths.
            XmlNode returnNode = xd_BXL.SelectSingleNode("taxML/business/returnData/cwbb2013JrqyBxl//body/jrqybxlCwbbxx/xjllb");
            if (returnNode != null)
            {
                // When the node has no children, no values are copied, but the template is still
                // stored below.
                if (returnNode.ChildNodes.Count > 0)
                {
                    //现金流量表    
                    Dictionary<string, InsuranceXJLLBEntity> dictionaryXjllb = new Dictionary<string, InsuranceXJLLBEntity>();

                    foreach (XmlNode vChildNode in returnNode.ChildNodes)
                    {
                        XmlNode childNode = vChildNode;
                        if (childNode.NodeType != XmlNodeType.Element) continue;

                        InsuranceXJLLBEntity xjllb = new InsuranceXJLLBEntity();
                        // hang starts as an empty string, not null. A row without tblc is stored
                        // under the empty key instead of throwing, and only the first such row is
                        // kept.
                        string hang = "";
                        foreach (XmlNode subNode in childNode.ChildNodes)
                        {
                            if (subNode.NodeType != XmlNodeType.Element) continue;

                            switch (subNode.Name)
                            {
                                case "tblc":
                                    hang = subNode.InnerText;
                                    break;
                                case "snje":
                                    xjllb.SNJE = subNode.InnerText;
                                    break;
                                case "bqje":
                                    xjllb.BQJE = subNode.InnerText;
                                    break;
                                case "xmmc":
                                    xjllb.Project = subNode.InnerText;
                                    break;
                            }
                        }
                        // Here the first row with a given number wins and later duplicates are
                        // dropped, unlike the balance-sheet sections, where the last row wins.
                        if (!dictionaryXjllb.ContainsKey(hang))
                        {
                            dictionaryXjllb.Add(hang, xjllb);
                        }
                    }
                    // Values are copied only into template fields that are still null or empty, so
                    // any amount already in the template is kept. Field feeds SNJE/BQJE and Field1
                    // feeds SNJE1/BQJE1. Both lookups call ContainsKey directly, which throws
                    // ArgumentNullException if either key is null.
                    foreach (InsuranceXJLLBEntity temp in ListXJLLB)
                    {
                        if (dictionaryXjllb.ContainsKey(temp.Field))
                        {
                            if (string.IsNullOrEmpty(temp.SNJE)) temp.SNJE = dictionaryXjllb[temp.Field].SNJE;
                            if (string.IsNullOrEmpty(temp.BQJE)) temp.BQJE = dictionaryXjllb[temp.Field].BQJE;
                        }
                        if (dictionaryXjllb.ContainsKey(temp.Field1))
                        {
                            if (string.IsNullOrEmpty(temp.SNJE1)) temp.SNJE1 = dictionaryXjllb[temp.Field1].SNJE;
                            if (string.IsNullOrEmpty(temp.BQJE1)) temp.BQJE1 = dictionaryXjllb[temp.Field1].BQJE;
                        }
                    }

                }
                // The cash-flow key is added whenever the node exists.
                AllResult.Add("InsuranceXJLLB", ListXJLLB);
            }
            #endregion
            #region 分析利润表
            // The profit table uses the same unprefixed tags as cash flow (tblc, snje, bqje, xmmc)
            // and the same first-row-wins dictionary.
            returnNode = xd_BXL.SelectSingleNode("taxML/business/returnData/cwbb2013JrqyBxl//body/jrqybxlCwbbxx/lrb");
            if (returnNode != null)
            {
                if (returnNode.ChildNodes.Count > 0)
                {
                    Dictionary<string, InsuranceLRBEntity> dictionaryLRB = new Dictionary<string, InsuranceLRBEntity>();

                    foreach (XmlNode vChildNode in returnNode.ChildNodes)
                    {
                        XmlNode childNode = vChildNode;
                        if (childNode.NodeType != XmlNodeType.Element) continue;
                        InsuranceLRBEntity lrb = new InsuranceLRBEntity();
                        string hang = "";
                        foreach (XmlNode subNode in childNode.ChildNodes)
                        {
                            if (subNode.NodeType != XmlNodeType.Element) continue;

                            switch (subNode.Name)
                            {
                                case "tblc":
                                    hang = subNode.InnerText;
                                    break;
                                case "snje":
                                    lrb.SNJE = subNode.InnerText;
                                    break;
                                case "bqje":
                                    lrb.BQJE = subNode.InnerText;
                                    break;
                                case "xmmc":
                                    lrb.Project = subNode.InnerText;
                                    break;
                            }
                        }
                        if (!dictionaryLRB.ContainsKey(hang))
                        {
                            dictionaryLRB.Add(hang, lrb);
                        }
                    }

                    // This fill uses the same rule: Field and Field1 each fill their pair only
                    // where the template value is empty, and a null key makes ContainsKey throw.
                    foreach (InsuranceLRBEntity temp in ListLRB)
                    {
                        if (dictionaryLRB.ContainsKey(temp.Field))
                        {
                            if (string.IsNullOrEmpty(temp.SNJE)) temp.SNJE = dictionaryLRB[temp.Field].SNJE;
                            if (string.IsNullOrEmpty(temp.BQJE)) temp.BQJE = dictionaryLRB[temp.Field].BQJE;
                        }
                        if (dictionaryLRB.ContainsKey(temp.Field1))
                        {
                            if (string.IsNullOrEmpty(temp.SNJE1)) temp.SNJE1 = dictionaryLRB[temp.Field1].SNJE;
                            if (string.IsNullOrEmpty(temp.BQJE1)) temp.BQJE1 = dictionaryLRB[temp.Field1].BQJE;
                        }
                    }
                   
                }
                // The profit key is added whenever the node exists.
                AllResult.Add("InsuranceLRB", ListLRB);
            }
            #endregion
            #region 分析所有者权益变动表
            // In equity changes the row number is stored in the entity's own Field. That Field is
            // both the dictionary key and what template rows are matched against.
            returnNode = xd_BXL.SelectSingleNode("taxML/business/returnData/cwbb2013JrqyBxl//body/jrqybxlCwbbxx/syzqybdb");
            if (returnNode != null)
            {
                if (returnNode.ChildNodes.Count > 0)
                {
                    Dictionary<string, InsuranceSYZQYBDBEntity> dictionarySYZQYBDB = new Dictionary<string, InsuranceSYZQYBDBEntity>();
                    foreach (XmlNode childNode in returnNode.ChildNodes)
                    {
                        if (childNode.NodeType != XmlNodeType.Element) continue;
                        InsuranceSYZQYBDBEntity syzqybdb = new InsuranceSYZQYBDBEntity();
                        foreach (XmlNode subNode in childNode.ChildNodes)
                        {
                            if (subNode.NodeType != XmlNodeType.Element) continue;

                            switch (subNode.Name)
                            {
                                // Tags starting bn_ go to BNJE_ properties and tags starting sn_
                                // go to SNJE_ properties. bn_ssgtqy and sn_ssgtqy feed BNJE_SSGDQY
                                // and SNJE_SSGDQY.
                                case "tblc":
                                    syzqybdb.Field = subNode.InnerText;
                                    break;
                                case "bn_sszb":
                                    syzqybdb.BNJE_MGS_SSZB = subNode.InnerText;
                                    break;
                                case "bn_zbgj":
                                    syzqybdb.BNJE_MGS_ZBGJ = subNode.InnerText;
                                    break;
                                case "bn_j_kcg":
                                    syzqybdb.BNJE_MGS_JKCG = subNode.InnerText;
                                    break;
                                case "bn_yygj":
                                    syzqybdb.BNJE_MGS_YYGJ = subNode.InnerText;
                                    break;
                                case "bn_ybfxzb":
                                    syzqybdb.BNJE_MGS_YBFXZB = subNode.InnerText;
                                    break;
                                case "bn_wfplr":
                                    syzqybdb.BNJE_MGS_WFPLR = subNode.InnerText;
                                    break;
                                case "bn_qt":
                                    syzqybdb.BNJE_MGS_QT = subNode.InnerText;
                                    break;
                                case "bn_ssgtqy":
                                    syzqybdb.BNJE_SSGDQY = subNode.InnerText;
                                    break;
                                case "bn_syzqyhj":
                                    syzqybdb.BNJE_SYZQYHJ = subNode.InnerText;
                                    break;
                                case "sn_sszb":
                                    syzqybdb.SNJE_MGS_SSZB = subNode.InnerText;
                                    break;
                                case "sn_zbgj":
                                    syzqybdb.SNJE_MGS_ZBGJ = subNode.InnerText;
                                    break;
                                case "sn_j_kcg":
                                    syzqybdb.SNJE_MGS_JKCG = subNode.InnerText;
                                    break;
                                case "sn_yygj":
                                    syzqybdb.SNJE_MGS_YYGJ = subNode.InnerText;
                                    break;
                                case "sn_ybfxzb":
                                    syzqybdb.SNJE_MGS_YBFXZB = subNode.InnerText;
                                    break;
                                case "sn_wfplr":
                                    syzqybdb.SNJE_MGS_WFPLR = subNode.InnerText;
                                    break;
                                case "sn_qt":
                                    syzqybdb.SNJE_MGS_QT = subNode.InnerText;
                                    break;
                                case "sn_ssgtqy":
                                    syzqybdb.SNJE_SSGDQY = subNode.InnerText;
                                    break;
                                case "sn_syzqyhj":
                                    syzqybdb.SNJE_SYZQYHJ = subNode.InnerText;
                                    break;
                            }
                        }
                        // The first row with each row number is kept, and later duplicates are
                        // dropped.
                        if (!dictionarySYZQYBDB.ContainsKey(syzqybdb.Field))
                        {
                            dictionarySYZQYBDB.Add(syzqybdb.Field, syzqybdb);
                        }

                    }

                    // For a matched template row, each BNJE_ and SNJE_ amount is copied only when
                    // the template's own value is null or empty. Amounts already present in the
                    // template stay as they are.
                    foreach (InsuranceSYZQYBDBEntity temp in ListSYZQYBDB)
                    {
                        if (dictionarySYZQYBDB.ContainsKey(temp.Field))
                        {
                            if (string.IsNullOrEmpty(temp.BNJE_MGS_SSZB))
                                temp.BNJE_MGS_SSZB = dictionarySYZQYBDB[temp.Field].BNJE_MGS_SSZB;
                            if (string.IsNullOrEmpty(temp.BNJE_MGS_ZBGJ))
                                temp.BNJE_MGS_ZBGJ = dictionarySYZQYBDB[temp.Field].BNJE_MGS_ZBGJ;
                            if (string.IsNullOrEmpty(temp.BNJE_MGS_JKCG))
                                temp.BNJE_MGS_JKCG = dictionarySYZQYBDB[temp.Field].BNJE_MGS_JKCG;
                            if (string.IsNullOrEmpty(temp.BNJE_MGS_YYGJ))
                                temp.BNJE_MGS_YYGJ = dictionarySYZQYBDB[temp.Field].BNJE_MGS_YYGJ;
                            if (string.IsNullOrEmpty(temp.BNJE_MGS_YBFXZB))
                                temp.BNJE_MGS_YBFXZB = dictionarySYZQYBDB[temp.Field].BNJE_MGS_YBFXZB;
                            if (string.IsNullOrEmpty(temp.BNJE_MGS_WFPLR))
                                temp.BNJE_MGS_WFPLR = dictionarySYZQYBDB[temp.Field].BNJE_MGS_WFPLR;
                            if (string.IsNullOrEmpty(temp.BNJE_MGS_WFPLR))
                                temp.BNJE_MGS_WFPLR = dictionarySYZQYBDB[temp.Field].BNJE_MGS_WFPLR;
                            if (string.IsNullOrEmpty(temp.BNJE_MGS_QT))
                                temp.BNJE_MGS_QT = dictionarySYZQYBDB[temp.Field].BNJE_MGS_QT;
                            if (string.IsNullOrEmpty(temp.BNJE_SSGDQY))
                                temp.BNJE_SSGDQY = dictionarySYZQYBDB[temp.Field].BNJE_SSGDQY;
                            if (string.IsNullOrEmpty(temp.BNJE_SYZQYHJ))
                                temp.BNJE_SYZQYHJ = dictionarySYZQYBDB[temp.Field].BNJE_SYZQYHJ;
                            if (string.IsNullOrEmpty(temp.SNJE_MGS_SSZB))
                                temp.SNJE_MGS_SSZB = dictionarySYZQYBDB[temp.Field].SNJE_MGS_SSZB;
                            if (string.IsNullOrEmpty(temp.SNJE_MGS_ZBGJ))
                                temp.SNJE_MGS_ZBGJ = dictionarySYZQYBDB[temp.Field].SNJE_MGS_ZBGJ;
                            if (string.IsNullOrEmpty(temp.SNJE_MGS_JKCG))
                                temp.SNJE_MGS_JKCG = dictionarySYZQYBDB[temp.Field].SNJE_MGS_JKCG;
                            if (string.IsNullOrEmpty(temp.SNJE_MGS_YYGJ))
                                temp.SNJE_MGS_YYGJ = dictionarySYZQYBDB[temp.Field].SNJE_MGS_YYGJ;
                            if (string.IsNullOrEmpty(temp.SNJE_MGS_YBFXZB))
                                temp.SNJE_MGS_YBFXZB = dictionarySYZQYBDB[temp.Field].SNJE_MGS_YBFXZB;
                            if (string.IsNullOrEmpty(temp.SNJE_MGS_WFPLR))
                                temp.SNJE_MGS_WFPLR = dictionarySYZQYBDB[temp.Field].SNJE_MGS_WFPLR;
                            if (string.IsNullOrEmpty(temp.SNJE_MGS_QT))
                                temp.SNJE_MGS_QT = dictionarySYZQYBDB[temp.Field].SNJE_MGS_QT;
                            if (string.IsNullOrEmpty(temp.SNJE_SSGDQY))
                                temp.SNJE_SSGDQY = dictionarySYZQYBDB[temp.Field].SNJE_SSGDQY;
                            if (string.IsNullOrEmpty(temp.SNJE_SSGDQY))
                                temp.SNJE_SSGDQY = dictionarySYZQYBDB[temp.Field].SNJE_SSGDQY;
                            if (string.IsNullOrEmpty(temp.SNJE_SYZQYHJ))
                                temp.SNJE_SYZQYHJ = dictionarySYZQYBDB[temp.Field].SNJE_SYZQYHJ;
                        }
                    }
                }
                // The equity key is added whenever the node exists.
                AllResult.Add("InsuranceSYZQYBDB", ListSYZQYBDB);
            }
            #endregion
            #region 分析资产负债表
            // The insurance balance sheet reads zcfzb_tbxx rows but with unprefixed tblc, qmye and
            // ncye tags. It fills the NMS/NCS properties, not QMYE/NCYE.
            returnNode = xd_BXL.SelectSingleNode("taxML/business/returnData/cwbb2013JrqyBxl//body/jrqybxlCwbbxx/zcfzb");
            Dictionary<string, ZCFZB> dictionaryZCFZB = new Dictionary<string, ZCFZB>();

            //资产  总计
            if (returnNode != null && returnNode.ChildNodes.Count > 0)
            {
                foreach (XmlNode childNode in returnNode.ChildNodes)
                {
                    if (childNode.NodeType == XmlNodeType.Element)
                    {
                        if (childNode.Name.Equals("zcfzb_tbxx"))
                        {
                            ZCFZB zcfzb = new ZCFZB();
                            // A row without tblc leaves hang null and ContainsKey throws
                            // ArgumentNullException. A repeated number keeps the last row.
                            string hang = null;
                            foreach (XmlNode subNode in childNode.ChildNodes)
                            {
                                if (subNode.NodeType == XmlNodeType.Element)
                                {
                                    switch (subNode.Name)
                                    {
                                        case "tblc":
                                            hang = subNode.InnerText;
                                            break;
                                        case "qmye":
                                            zcfzb.NMYE = subNode.InnerText;
                                            break;
                                        case "ncye":
                                            zcfzb.NCYE = subNode.InnerText;
                                            break;
                                    }

                                }
                            }
                            if (!dictionaryZCFZB.ContainsKey(hang))
                            {
                                dictionaryZCFZB.Add(hang, zcfzb);
                            }
                            else
                            {
                                dictionaryZCFZB[hang] = zcfzb;
                            }

                        }
                    }
                }
                // Field1 fills NMS1/NCS1 and Field2 fills NMS2/NCS2. These are overwritten
                // unconditionally, unlike the fill-if-empty rule used by the other insurance
                // tables.
                for (int i = 0; i < ListZCFZB.Count; i++)
                {
                    if (!string.IsNullOrEmpty(ListZCFZB[i].Field1))
                    {
                        if (dictionaryZCFZB.ContainsKey(ListZCFZB[i].Field1))
                        {
                            ListZCFZB[i].NMS1 = dictionaryZCFZB[ListZCFZB[i].Field1].NMYE;
                            ListZCFZB[i].NCS1 = dictionaryZCFZB[ListZCFZB[i].Field1].NCYE;
                        }
                    }

                    if (!string.IsNullOrEmpty(ListZCFZB[i].Field2))
                    {
                        if (dictionaryZCFZB.ContainsKey(ListZCFZB[i].Field2))
                        {
                            ListZCFZB[i].NMS2 = dictionaryZCFZB[ListZCFZB[i].Field2].NMYE;
                            ListZCFZB[i].NCS2 = dictionaryZCFZB[ListZCFZB[i].Field2].NCYE;
                        }

                    }
                }

            }
            // The balance-sheet key is always added, filled or not.
            AllResult.Add("InsuranceZCFZB", ListZCFZB);
            #endregion

            return AllResult;
        }
        /// <summary>
        /// 解析担保业财务报表
        /// </summary>
        /// <param name="xd_DBL"></param>
        /// <param name="dKey_Value"></param>
        /// <returns></returns>
        private Dictionary<string, Object> Analysis_CWBB_DBL(XmlDocument xd_DBL, Dictionary<string, UC_SB_BBMBEntity> dTemplate)
        {
            // GuaranteeLRJLRFPB and GuaranteeSYZQYZJBDB are always in the result. GuaranteeZCFZB
            // appears only when its node exists.
            Dictionary<string, object> AllResult = new Dictionary<string, object>();
            #region 担保类财务报表DATA 分别是：企业财务报表所有者权益（或股东权益）变动表 利润及利润分配表 企业财务报表资产负债表
            //企业财务报表所有者权益（或股东权益）变动表
            List<GuaranteeSYZQYZJBDBEntity> dataSYZQYZJBDB = ReportHelper.GetTemplate<GuaranteeSYZQYZJBDBEntity>("GuaranteeSYZQYZJBDB", dTemplate["GuaranteeSYZQYZJBDB"].MBNR);

            //利润及利润分配表
            List<GuaranteeLRJLRFPBEntity> dataLRJLRFPB = ReportHelper.GetTemplate<GuaranteeLRJLRFPBEntity>("GuaranteeLRJLRFPB", dTemplate["GuaranteeLRJLRFPB"].MBNR);

            //企业财务报表资产负债表
            List<GuaranteeZCFZBEntity> dataZCFZB = ReportHelper.GetTemplate<GuaranteeZCFZBEntity>("GuaranteeZCFZB", dTemplate["GuaranteeZCFZB"].MBNR);

            #endregion


            #region 分析利润及利润分配表
            // This path names body directly under cwbb2013JrqyDbl. The other two guarantee paths
            // use "//body", which also matches deeper nesting.
            XmlNode returnNode = xd_DBL.SelectSingleNode("taxML/business/returnData/cwbb2013JrqyDbl/body/cwbb2013JrqyDblxx/lrbjlrfpb");
            // When the node is missing, an error message box is shown through Common. The method
            // then carries on, and the unfilled template is still returned below.
            if (returnNode == null)
            {
                Common.ShowErrorMesssgeBoxMibeto("没有所有者权益（或股东权益）增减变动表【担保类】的详细信息");
            }
            //利润表    
            Dictionary<string, LRJLRFPB> dicLRJLRFPB = new Dictionary<string, LRJLRFPB>();

            if (returnNode != null && returnNode.ChildNodes.Count > 0)
            {
                foreach (XmlNode childNode in returnNode.ChildNodes)
                {
                    if (childNode.NodeType != XmlNodeType.Element) continue;
                    // Only lrbjlrfpb_tbxx elements are treated as rows, and other children are
                    // skipped.
                    if (!childNode.Name.Equals("lrbjlrfpb_tbxx")) continue;
                    LRJLRFPB lrjlrfpb = new LRJLRFPB();
                    string hang = null;
                    foreach (XmlNode subNode in childNode.ChildNodes)
                    {
                        if (subNode.NodeType != XmlNodeType.Element) continue;

                        switch (subNode.Name)
                        {
                            case "lrbjlrfpb_tblc":
                                hang = subNode.InnerText;
                                break;
                            case "lrbjlrfpb_sns":
                                lrjlrfpb.SNS = subNode.InnerText;
                                break;
                            case "lrbjlrfpb_bns":
                                lrjlrfpb.BNS = subNode.InnerText;
                                break;

                        }

                    }
                    // A row without lrbjlrfpb_tblc leaves hang null and ContainsKey throws. A
                    // repeated number keeps the last row.
                    if (!dicLRJLRFPB.ContainsKey(hang))
                    {
                        dicLRJLRFPB.Add(hang, lrjlrfpb);
                    }
                    else
                    {
                        dicLRJLRFPB[hang] = lrjlrfpb;
                    }
                }

                // Field1 fills SNS1/BNS1 and Field2 fills SNS2/BNS2 from lrbjlrfpb_sns and
                // lrbjlrfpb_bns. Empty or unmatched keys leave the row unchanged.
                for (int i = 0; i < dataLRJLRFPB.Count; i++)
                {
                    if (!string.IsNullOrEmpty(dataLRJLRFPB[i].Field1))
                    {
                        if (dicLRJLRFPB.ContainsKey(dataLRJLRFPB[i].Field1))
                        {
                            dataLRJLRFPB[i].SNS1 = dicLRJLRFPB[dataLRJLRFPB[i].Field1].SNS;
                            dataLRJLRFPB[i].BNS1 = dicLRJLRFPB[dataLRJLRFPB[i].Field1].BNS;
                        }
                    }

                    if (!string.IsNullOrEmpty(dataLRJLRFPB[i].Field2))
                    {
                        if (dicLRJLRFPB.ContainsKey(dataLRJLRFPB[i].Field2))
                        {
                            dataLRJLRFPB[i].SNS2 = dicLRJLRFPB[dataLRJLRFPB[i].Field2].SNS;
                            dataLRJLRFPB[i].BNS2 = dicLRJLRFPB[dataLRJLRFPB[i].Field2].BNS;
                        }

                    }
                }

            }
            // This key is added unconditionally, whether or not the node was found.
            AllResult.Add("GuaranteeLRJLRFPB", dataLRJLRFPB);
            #endregion


            #region 分析所有者权益增减变动表
            returnNode = xd_DBL.SelectSingleNode("taxML/business/returnData/cwbb2013JrqyDbl//body/cwbb2013JrqyDblxx/syzqyzjbdb");
            // A missing node again shows a message box and continues, so the equity template is
            // returned unfilled.
            if (returnNode == null)
            {
                Common.ShowErrorMesssgeBoxMibeto("没有所有者权益变动表【担保类】的详细信息");
            }
            if (returnNode != null && returnNode.ChildNodes.Count > 0)
            {
                Dictionary<string, SYZQYBDB_DBL> dictionarySYZQYBDB = new Dictionary<string, SYZQYBDB_DBL>();
                foreach (XmlNode childNode in returnNode.ChildNodes)
                {
                    if (childNode.NodeType != XmlNodeType.Element) continue;
                    // Only syzqyzjbdb_tbxx elements count as rows, and each carries a single
                    // amount, syzqyzjbdb_je.
                    if (!childNode.Name.Equals("syzqyzjbdb_tbxx")) continue;

                    SYZQYBDB_DBL syzqybdb = new SYZQYBDB_DBL();
                    string hang = null;
                    foreach (XmlNode subNode in childNode.ChildNodes)
                    {
                        if (subNode.NodeType != XmlNodeType.Element) continue;

                        switch (subNode.Name)
                        {
                            case "syzqyzjbdb_tblc":
                                hang = subNode.InnerText;
                                break;
                            case "syzqyzjbdb_je":
                                syzqybdb.JE = subNode.InnerText;
                                break;

                        }

                    }
                    // A row without a row number makes ContainsKey throw. A repeated number keeps
                    // the last row.
                    if (!dictionarySYZQYBDB.ContainsKey(hang))
                    {
                        dictionarySYZQYBDB.Add(hang, syzqybdb);
                    }
                    else
                    {
                        dictionarySYZQYBDB[hang] = syzqybdb;
                    }
                }

                // Field1 fills JE1 and Field2 fills JE2. Empty or unmatched keys leave the
                // template values as they were.
                for (int i = 0; i < dataSYZQYZJBDB.Count; i++)
                {
                    if (!string.IsNullOrEmpty(dataSYZQYZJBDB[i].Field1))
                    {
                        if (dictionarySYZQYBDB.ContainsKey(dataSYZQYZJBDB[i].Field1))
                        {
                            dataSYZQYZJBDB[i].JE1 = dictionarySYZQYBDB[dataSYZQYZJBDB[i].Field1].JE;

                        }
                    }

                    if (!string.IsNullOrEmpty(dataSYZQYZJBDB[i].Field2))
                    {
                        if (dictionarySYZQYBDB.ContainsKey(dataSYZQYZJBDB[i].Field2))
                        {
                            dataSYZQYZJBDB[i].JE2 = dictionarySYZQYBDB[dataSYZQYZJBDB[i].Field2].JE;

                        }

                    }
                }

            }
            // This key is added unconditionally, like the profit table.
            AllResult.Add("GuaranteeSYZQYZJBDB", dataSYZQYZJBDB);
            #endregion
            #region 分析资产负债表数据
            returnNode = xd_DBL.SelectSingleNode("taxML/business/returnData/cwbb2013JrqyDbl//body/cwbb2013JrqyDblxx/zcfzb");
            if (returnNode != null)
            {
                if (returnNode.ChildNodes.Count > 0)
                {
                    // Rows are indexed twice: by row-number text, where the last duplicate wins,
                    // and by trimmed item name, where the first wins. The name index is used only
                    // as a fallback when the number match left a value empty.
                    Dictionary<string, ZCFZB> ListWithOutProject = new Dictionary<string, ZCFZB>();
                    Dictionary<string, ZCFZB> ListWithProject = new Dictionary<string, ZCFZB>();
                    //省局有两个版本的    此版本指的是和银行一样，用 xxx_tblc进行区别
                    foreach (XmlNode childNode in returnNode.ChildNodes)
                    {
                        if (childNode.NodeType != XmlNodeType.Element) continue;

                        if (!childNode.Name.Equals("zcfzb_tbxx")) continue;

                        ZCFZB zcfzb = new ZCFZB();
                        string hang = null;
                        // project starts empty, so a row without zcfzb_xmmc, or with a blank one,
                        // is never added to the name index.
                        string project = "";
                        foreach (XmlNode subNode in childNode.ChildNodes)
                        {
                            if (subNode.NodeType != XmlNodeType.Element) continue;

                            switch (subNode.Name)
                            {
                                case "zcfzb_tblc":
                                    hang = subNode.InnerText;
                                    break;
                                case "zcfzb_xmmc":
                                    // The name is trimmed before use. Template names are trimmed
                                    // too, so surrounding spaces on either side do not block a
                                    // match.
                                    if (!string.IsNullOrEmpty(subNode.InnerText))
                                        project = subNode.InnerText.Trim();
                                    break;
                                case "zcfzb_nms":
                                    zcfzb.NMYE = subNode.InnerText;
                                    break;
                                case "zcfzb_ncs":
                                    zcfzb.NCYE = subNode.InnerText;
                                    break;
                            }

                        }
                        // A row without zcfzb_tblc leaves hang null and ContainsKey throws
                        // ArgumentNullException before the name is indexed.
                        if (!ListWithOutProject.ContainsKey(hang))
                        {
                            ListWithOutProject.Add(hang, zcfzb);
                        }
                        else
                        {
                            ListWithOutProject[hang] = zcfzb;
                        }
                        // ContainsKey with the empty string is a valid call. The inner check then
                        // keeps empty names out, and a name seen before is not replaced.
                        if (!ListWithProject.ContainsKey(project))
                        {

                            if (!string.IsNullOrEmpty(project))
                                ListWithProject.Add(project, zcfzb);


                        }

                    }


                    // Number matching runs first and fills NMS1/NCS1 and NMS2/NCS2 unconditionally
                    // from zcfzb_nms and zcfzb_ncs.
                    for (int i = 0; i < dataZCFZB.Count; i++)
                    {
                        if (!string.IsNullOrEmpty(dataZCFZB[i].Field1))
                        {
                            if (ListWithOutProject.ContainsKey(dataZCFZB[i].Field1))
                            {
                                dataZCFZB[i].NMS1 = ListWithOutProject[dataZCFZB[i].Field1].NMYE;
                                dataZCFZB[i].NCS1 = ListWithOutProject[dataZCFZB[i].Field1].NCYE;
                            }
                        }

                        if (!string.IsNullOrEmpty(dataZCFZB[i].Field2))
                        {
                            if (ListWithOutProject.ContainsKey(dataZCFZB[i].Field2))
                            {
                                dataZCFZB[i].NMS2 = ListWithOutProject[dataZCFZB[i].Field2].NMYE;
                                dataZCFZB[i].NCS2 = ListWithOutProject[dataZCFZB[i].Field2].NCYE;
                            }

                        }
                        // The name fallback fills only values still empty after the number match.
                        // For example, if Field1 matched no row but Project1 trimmed equals some
                        // row's xmmc, that row's amounts land in NMS1 and NCS1.
                        if (!string.IsNullOrEmpty(dataZCFZB[i].Project1))
                        {
                            if (ListWithProject.ContainsKey(dataZCFZB[i].Project1.Trim()))
                            {
                                if (string.IsNullOrEmpty(dataZCFZB[i].NMS1))
                                    dataZCFZB[i].NMS1 = ListWithProject[dataZCFZB[i].Project1.Trim()].NMYE;
                                if (string.IsNullOrEmpty(dataZCFZB[i].NCS1))
                                    dataZCFZB[i].NCS1 = ListWithProject[dataZCFZB[i].Project1.Trim()].NCYE;
                            }
                        }

                        if (!string.IsNullOrEmpty(dataZCFZB[i].Project2))
                        {
                            if (ListWithProject.ContainsKey(dataZCFZB[i].Project2.Trim()))
                            {
                                if (string.IsNullOrEmpty(dataZCFZB[i].NMS2))
                                    dataZCFZB[i].NMS2 = ListWithProject[dataZCFZB[i].Project2.Trim()].NMYE;
                                if (string.IsNullOrEmpty(dataZCFZB[i].NCS2))
                                    dataZCFZB[i].NCS2 = ListWithProject[dataZCFZB[i].Project2.Trim()].NCYE;
                            }

                        }
                    }
                }
                // The balance sheet is added only when its node exists, so callers cannot assume a
                // GuaranteeZCFZB key.
                AllResult.Add("GuaranteeZCFZB", dataZCFZB);
            }
            #endregion               
            return AllResult;
        }
        /// <summary>
        /// 解析银行财务报表
        /// </summary>
        /// <param name="xd_YHL"></param>
        /// <param name="dKey_Value"></param>
        /// <returns></returns>
        private Dictionary<string, Object> Analysis_CWBB_YHL(XmlDocument xd_YHL, Dictionary<string, UC_SB_BBMBEntity> dTemplate)
        {
            // BankZCFZB is always in the result. BankSYZQYBDB, BankLRB and BankXJLLB appear only
            // when their nodes exist.
            Dictionary<string, object> AllResult = new Dictionary<string, object>();
            #region 银行类财务报表DATA 分别是：所有者权益(股东权益)变动表  利润表 现金流量表  资产负债表
            //所有者权益(股东权益)变动表
            List<BankSYZQYBDBEntity> dataSYZQYBDB = ReportHelper.GetTemplate<BankSYZQYBDBEntity>("BankSYZQYBDB", dTemplate["BankSYZQYBDB"].MBNR);
            //利润表
            List<BankLRBEntity> dataLRB = ReportHelper.GetTemplate<BankLRBEntity>("BankLRB", dTemplate["BankLRB"].MBNR);
            //现金流量表
            List<BankXJLLBEntity> dataXJLLB = ReportHelper.GetTemplate<BankXJLLBEntity>("BankXJLLB", dTemplate["BankXJLLB"].MBNR);
            //资产负债表
            List<BankZCFZBEntity> dataZCFZB = ReportHelper.GetTemplate<BankZCFZBEntity>("BankZCFZB", dTemplate["BankZCFZB"].MBNR);
            #endregion

            #region 分析所有者权益变动表
            // As in the insurance paths, "//body" finds body at any depth below cwbb2013JrqyYhl,
            // and the container element is jrqyyhlcwbbxx in lowercase.
            XmlNode returnNode = xd_YHL.SelectSingleNode("taxML/business/returnData/cwbb2013JrqyYhl//body/jrqyyhlcwbbxx/syzqybdb");
            if (returnNode != null)
            {
                if (returnNode.ChildNodes.Count > 0)
                {
                    Dictionary<string, BankSYZQYBDBEntity> dictionarySYZQYBDB = new Dictionary<string, BankSYZQYBDBEntity>();
                    foreach (XmlNode childNode in returnNode.ChildNodes)
                    {
                        if (childNode.NodeType != XmlNodeType.Element) continue;
                        // Every element child of syzqybdb is treated as a row, with no check of
                        // its name.
                        BankSYZQYBDBEntity syzqybdb = new BankSYZQYBDBEntity();

                        foreach (XmlNode subNode in childNode.ChildNodes)
                        {
                            if (subNode.NodeType != XmlNodeType.Element) continue;

                            switch (subNode.Name)
                            {
                                // The row number goes into Field, which is the match key. The tags
                                // below are unprefixed, such as bnje_sszb and snje_sszb.
                                case "syzqybdb_tblc":
                                    syzqybdb.Field = subNode.InnerText;
                                    break;
                                case "xmmc":
                                    syzqybdb.Project = subNode.InnerText;
                                    break;
                                case "bnje_sszb":
                                    syzqybdb.BNJE_MGS_SSZB = subNode.InnerText;
                                    break;
                                case "bnje_zbgj":
                                    syzqybdb.BNJE_MGS_ZBGJ = subNode.InnerText;
                                    break;
                                case "bnje_kcg":
                                    syzqybdb.BNJE_MGS_JKCG = subNode.InnerText;
                                    break;
                                case "bnje_yygj":
                                    syzqybdb.BNJE_MGS_YYGJ = subNode.InnerText;
                                    break;
                                case "bnje_ybfxzb":
                                    syzqybdb.BNJE_MGS_YBFXZB = subNode.InnerText;
                                    break;
                                case "bnje_wfplr":
                                    syzqybdb.BNJE_MGS_WFPLR = subNode.InnerText;
                                    break;
                                case "bnje_qt":
                                    syzqybdb.BNJE_MGS_QT = subNode.InnerText;
                                    break;
                                case "bnje_ssgdqy":
                                    syzqybdb.BNJE_SSGDQY = subNode.InnerText;
                                    break;
                                case "bnje_syzqyhj":
                                    syzqybdb.BNJE_SYZQYHJ = subNode.InnerText;
                                    break;
                                case "snje_sszb":
                                    syzqybdb.SNJE_MGS_SSZB = subNode.InnerText;
                                    break;
                                case "snje_zbgj":
                                    syzqybdb.SNJE_MGS_ZBGJ = subNode.InnerText;
                                    break;
                                case "snje_kcg":
                                    syzqybdb.SNJE_MGS_JKCG = subNode.InnerText;
                                    break;
                                case "snje_yygj":
                                    syzqybdb.SNJE_MGS_YYGJ = subNode.InnerText;
                                    break;
                                case "snje_ybfxzb":
                                    syzqybdb.SNJE_MGS_YBFXZB = subNode.InnerText;
                                    break;
                                case "snje_wfplr":
                                    syzqybdb.SNJE_MGS_WFPLR = subNode.InnerText;
                                    break;
                                case "snje_qt":
                                    syzqybdb.SNJE_MGS_QT = subNode.InnerText;
                                    break;
                                case "snje_ssgdqy":
                                    syzqybdb.SNJE_SSGDQY = subNode.InnerText;
                                    break;
                                case "snje_syzqyhj":
                                    syzqybdb.SNJE_SYZQYHJ = subNode.InnerText;
                                    break;
                            }
                        }
                        // The first row for each row number wins, and later duplicates are
                        // ignored.
                        if (!dictionarySYZQYBDB.ContainsKey(syzqybdb.Field))
                        {
                            dictionarySYZQYBDB.Add(syzqybdb.Field, syzqybdb);
                        }

                    }
                    // A matched template row takes each BNJE_ and SNJE_ amount only where its own
                    // value is null or empty, so amounts already in the template are never
                    // replaced.
                    foreach (BankSYZQYBDBEntity temp in dataSYZQYBDB)
                    {
                        if (dictionarySYZQYBDB.ContainsKey(temp.Field))
                        {

                            if (string.IsNullOrEmpty(temp.BNJE_MGS_SSZB))
                                temp.BNJE_MGS_SSZB = dictionarySYZQYBDB[temp.Field].BNJE_MGS_SSZB;
                            if (string.IsNullOrEmpty(temp.BNJE_MGS_ZBGJ))
                                temp.BNJE_MGS_ZBGJ = dictionarySYZQYBDB[temp.Field].BNJE_MGS_ZBGJ;
                            if (string.IsNullOrEmpty(temp.BNJE_MGS_JKCG))
                                temp.BNJE_MGS_JKCG = dictionarySYZQYBDB[temp.Field].BNJE_MGS_JKCG;
                            if (string.IsNullOrEmpty(temp.BNJE_MGS_YYGJ))
                                temp.BNJE_MGS_YYGJ = dictionarySYZQYBDB[temp.Field].BNJE_MGS_YYGJ;
                            if (string.IsNullOrEmpty(temp.BNJE_MGS_YBFXZB))
                                temp.BNJE_MGS_YBFXZB = dictionarySYZQYBDB[temp.Field].BNJE_MGS_YBFXZB;
                            if (string.IsNullOrEmpty(temp.BNJE_MGS_WFPLR))
                                temp.BNJE_MGS_WFPLR = dictionarySYZQYBDB[temp.Field].BNJE_MGS_WFPLR;
                            if (string.IsNullOrEmpty(temp.BNJE_MGS_WFPLR))
                                temp.BNJE_MGS_WFPLR = dictionarySYZQYBDB[temp.Field].BNJE_MGS_WFPLR;
                            if (string.IsNullOrEmpty(temp.BNJE_MGS_QT))
                                temp.BNJE_MGS_QT = dictionarySYZQYBDB[temp.Field].BNJE_MGS_QT;
                            if (string.IsNullOrEmpty(temp.BNJE_SSGDQY))
                                temp.BNJE_SSGDQY = dictionarySYZQYBDB[temp.Field].BNJE_SSGDQY;
                            if (string.IsNullOrEmpty(temp.BNJE_SYZQYHJ))
                                temp.BNJE_SYZQYHJ = dictionarySYZQYBDB[temp.Field].BNJE_SYZQYHJ;
                            if (string.IsNullOrEmpty(temp.SNJE_MGS_SSZB))
                                temp.SNJE_MGS_SSZB = dictionarySYZQYBDB[temp.Field].SNJE_MGS_SSZB;
                            if (string.IsNullOrEmpty(temp.SNJE_MGS_ZBGJ))
                                temp.SNJE_MGS_ZBGJ = dictionarySYZQYBDB[temp.Field].SNJE_MGS_ZBGJ;
                            if (string.IsNullOrEmpty(temp.SNJE_MGS_JKCG))
                                temp.SNJE_MGS_JKCG = dictionarySYZQYBDB[temp.Field].SNJE_MGS_JKCG;
                            if (string.IsNullOrEmpty(temp.SNJE_MGS_YYGJ))
                                temp.SNJE_MGS_YYGJ = dictionarySYZQYBDB[temp.Field].SNJE_MGS_YYGJ;
                            if (string.IsNullOrEmpty(temp.SNJE_MGS_YBFXZB))
                                temp.SNJE_MGS_YBFXZB = dictionarySYZQYBDB[temp.Field].SNJE_MGS_YBFXZB;
                            if (string.IsNullOrEmpty(temp.SNJE_MGS_WFPLR))
                                temp.SNJE_MGS_WFPLR = dictionarySYZQYBDB[temp.Field].SNJE_MGS_WFPLR;
                            if (string.IsNullOrEmpty(temp.SNJE_MGS_QT))
                                temp.SNJE_MGS_QT = dictionarySYZQYBDB[temp.Field].SNJE_MGS_QT;
                            if (string.IsNullOrEmpty(temp.SNJE_SSGDQY))
                                temp.SNJE_SSGDQY = dictionarySYZQYBDB[temp.Field].SNJE_SSGDQY;
                            if (string.IsNullOrEmpty(temp.SNJE_SSGDQY))
                                temp.SNJE_SSGDQY = dictionarySYZQYBDB[temp.Field].SNJE_SSGDQY;
                            if (string.IsNullOrEmpty(temp.SNJE_SYZQYHJ))
                                temp.SNJE_SYZQYHJ = dictionarySYZQYBDB[temp.Field].SNJE_SYZQYHJ;
                        }
                    }
                }
                // The equity key is added whenever the node exists.
                AllResult.Add("BankSYZQYBDB", dataSYZQYBDB);
            }
            #endregion
            #region 分析利润表数据
            returnNode = xd_YHL.SelectSingleNode("taxML/business/returnData/cwbb2013JrqyYhl//body/jrqyyhlcwbbxx/lrb");
            if (returnNode != null)
            {
                if (returnNode.ChildNodes.Count > 0)
                {

                    //利润表    
                    Dictionary<string, BankLRBEntity> dicBankLRB = new Dictionary<string, BankLRBEntity>();

                    foreach (XmlNode childNode in returnNode.ChildNodes)
                    {
                        if (childNode.NodeType != XmlNodeType.Element) continue;
                        BankLRBEntity bankLrb = new BankLRBEntity();
                        // hang starts empty, so a row without lrb_tblc is stored under the empty
                        // key rather than throwing.
                        string hang = "";
                        foreach (XmlNode subNode in childNode.ChildNodes)
                        {
                            if (subNode.NodeType != XmlNodeType.Element) continue;

                            switch (subNode.Name)
                            {
                                case "lrb_tblc":
                                    hang = subNode.InnerText;
                                    break;
                                case "xmmc":
                                    bankLrb.Project = subNode.InnerText;
                                    break;
                                case "lrb_bqje":
                                    bankLrb.BQJE = subNode.InnerText;
                                    break;
                                case "lrb_snje":
                                    bankLrb.SNJE = subNode.InnerText;
                                    break;
                            }

                        }
                        // The first row per number is kept.
                        if (!dicBankLRB.ContainsKey(hang))
                        {
                            dicBankLRB.Add(hang, bankLrb);
                        }
                    }

                    // Field fills SNJE/BQJE and Field1 fills SNJE1/BQJE1, each only where empty. A
                    // null Field or Field1 makes ContainsKey throw.
                    foreach (BankLRBEntity temp in dataLRB)
                    {
                        if (dicBankLRB.ContainsKey(temp.Field))
                        {

                            if (string.IsNullOrEmpty(temp.SNJE)) temp.SNJE = dicBankLRB[temp.Field].SNJE;
                            if (string.IsNullOrEmpty(temp.BQJE)) temp.BQJE = dicBankLRB[temp.Field].BQJE;
                        }
                        if (dicBankLRB.ContainsKey(temp.Field1))
                        {

                            if (string.IsNullOrEmpty(temp.SNJE1)) temp.SNJE1 = dicBankLRB[temp.Field1].SNJE;
                            if (string.IsNullOrEmpty(temp.BQJE1)) temp.BQJE1 = dicBankLRB[temp.Field1].BQJE;
                        }
                    }
                }
                // The profit key is added whenever the node exists.
                AllResult.Add("BankLRB", dataLRB);
            }
            #endregion

            #region 分析现金流量表
            // Cash flow follows the same pattern as the profit table: empty starting key, first
            // row per number kept, and fill only where empty.
            returnNode = xd_YHL.SelectSingleNode("taxML/business/returnData/cwbb2013JrqyYhl//body/jrqyyhlcwbbxx/xjllb");
            if (returnNode != null)
            {
                if (returnNode.ChildNodes.Count > 0)
                {
                    //现金流量表                                   
                    Dictionary<string, BankXJLLBEntity> dicBankXJLLB = new Dictionary<string, BankXJLLBEntity>();
                    foreach (XmlNode childNode in returnNode.ChildNodes)
                    {
                        if (childNode.NodeType != XmlNodeType.Element) continue;

                        BankXJLLBEntity bankXjllb = new BankXJLLBEntity();
                        string hang = "";
                        foreach (XmlNode subNode in childNode.ChildNodes)
                        {
                            if (subNode.NodeType != XmlNodeType.Element) continue;

                            switch (subNode.Name)
                            {
                                case "xjllb_tblc":
                                    hang = subNode.InnerText;
                                    break;
                                case "xmmc":
                                    bankXjllb.Project = subNode.InnerText;
                                    break;
                                case "xjllb_snje":
                                    bankXjllb.SNJE = subNode.InnerText;
                                    break;
                                case "xjllb_bqje":
                                    bankXjllb.BQJE = subNode.InnerText;
                                    break;

                            }

                        }
                        if (!dicBankXJLLB.ContainsKey(hang))
                        {
                            dicBankXJLLB.Add(hang, bankXjllb);
                        }
                    }

                    // Field and Field1 feed SNJE/BQJE and SNJE1/BQJE1 from xjllb_snje and
                    // xjllb_bqje.
                    foreach (BankXJLLBEntity temp in dataXJLLB)
                    {
                        if (dicBankXJLLB.ContainsKey(temp.Field))
                        {

                            if (string.IsNullOrEmpty(temp.SNJE)) temp.SNJE = dicBankXJLLB[temp.Field].SNJE;
                            if (string.IsNullOrEmpty(temp.BQJE)) temp.BQJE = dicBankXJLLB[temp.Field].BQJE;
                        }
                        if (dicBankXJLLB.ContainsKey(temp.Field1))
                        {

                            if (string.IsNullOrEmpty(temp.SNJE1)) temp.SNJE1 = dicBankXJLLB[temp.Field1].SNJE;
                            if (string.IsNullOrEmpty(temp.BQJE1)) temp.BQJE1 = dicBankXJLLB[temp.Field1].BQJE;
                        }
                    }
                }
                // The cash-flow key is added whenever the node exists.
                AllResult.Add("BankXJLLB", dataXJLLB);
            }
            #endregion

            #region 分析资产负债表数据
            // The bank balance sheet reads zcfzb_tbxx rows with zcfzb_qmye and zcfzb_ncye and
            // fills NMS/NCS properties.
            returnNode = xd_YHL.SelectSingleNode("taxML/business/returnData/cwbb2013JrqyYhl//body/jrqyyhlcwbbxx/zcfzb");

            //资产  总计
            Dictionary<string, ZCFZB> dictionaryZCFZB = new Dictionary<string, ZCFZB>();

            // A missing or empty node skips the fill, but the template is still added below.
            if (returnNode != null && returnNode.ChildNodes.Count > 0)
            {
                foreach (XmlNode childNode in returnNode.ChildNodes)
                {
                    if (childNode.NodeType != XmlNodeType.Element) continue;
                    if (!childNode.Name.Equals("zcfzb_tbxx")) continue;

                    ZCFZB zcfzb = new ZCFZB();
                    string hang = null;
                    foreach (XmlNode subNode in childNode.ChildNodes)
                    {
                        if (subNode.NodeType != XmlNodeType.Element) continue;

                        switch (subNode.Name)
                        {
                            case "zcfzb_tblc":
                                hang = subNode.InnerText;
                                break;
                            case "zcfzb_qmye":
                                zcfzb.NMYE = subNode.InnerText;
                                break;
                            case "zcfzb_ncye":
                                zcfzb.NCYE = subNode.InnerText;
                                break;
                        }

                    }
                    // A row without zcfzb_tblc makes ContainsKey throw. A repeated number keeps
                    // the last row.
                    if (!dictionaryZCFZB.ContainsKey(hang))
                    {
                        dictionaryZCFZB.Add(hang, zcfzb);
                    }
                    else
                    {
                        dictionaryZCFZB[hang] = zcfzb;
                    }

                }
                // Field1 fills NMS1/NCS1 and Field2 fills NMS2/NCS2, overwriting unconditionally.
                // Empty or unmatched keys are skipped.
                for (int i = 0; i < dataZCFZB.Count; i++)
                {
                    if (!string.IsNullOrEmpty(dataZCFZB[i].Field1))
                    {
                        if (dictionaryZCFZB.ContainsKey(dataZCFZB[i].Field1))
                        {
                            dataZCFZB[i].NMS1 = dictionaryZCFZB[dataZCFZB[i].Field1].NMYE;
                            dataZCFZB[i].NCS1 = dictionaryZCFZB[dataZCFZB[i].Field1].NCYE;
                        }
                    }

                    if (!string.IsNullOrEmpty(dataZCFZB[i].Field2))
                    {
                        if (dictionaryZCFZB.ContainsKey(dataZCFZB[i].Field2))
                        {
                            dataZCFZB[i].NMS2 = dictionaryZCFZB[dataZCFZB[i].Field2].NMYE;
                            dataZCFZB[i].NCS2 = dictionaryZCFZB[dataZCFZB[i].Field2].NCYE;
                        }

                    }
                }

            }
            // The balance-sheet key is always added.
            AllResult.Add("BankZCFZB", dataZCFZB);
            #endregion

            return AllResult;
        }
        /// <summary>
        /// 解析证券业财务报表
        /// </summary>
        /// <param name="xd_ZQL"></param>
        /// <param name="dKey_Value"></param>
        /// <returns></returns>
        private Dictionary<string, Object> Analysis_CWBB_ZQL(XmlDocument xd_ZQL, Dictionary<string, UC_SB_BBMBEntity> dTemplate)
        {
            // SecurityZCFZB, SecurityXJLLB, SecurityLRB and SecuritySYZQYBDB are each added only
            // when their node exists, so this result can be empty.
            Dictionary<string, object> AllResult = new Dictionary<string, object>();
            #region 证券企业财务报表DATA 分别是：企业财务报表资产负债表 现金流量表  利润表   所有者权益(股东权益)变动表

            //资产负债表
            List<SecurityZCFZBEntity> dataZCFZB = ReportHelper.GetTemplate<SecurityZCFZBEntity>("SecurityZCFZB", dTemplate["SecurityZCFZB"].MBNR);
            //现金流量表
            List<SecurityXJLLBEntity> dataXJLLB = ReportHelper.GetTemplate<SecurityXJLLBEntity>("SecurityXJLLB", dTemplate["SecurityXJLLB"].MBNR);
            //利润表
            List<SecurityLRBEntity> dataLRB = ReportHelper.GetTemplate<SecurityLRBEntity>("SecurityLRB", dTemplate["SecurityLRB"].MBNR);
            //所有者权益(股东权益)变动表
            List<SecuritySYZQYBDBEntity> dataSYZQYBDB = ReportHelper.GetTemplate<SecuritySYZQYBDBEntity>("SecuritySYZQYBDB", dTemplate["SecuritySYZQYBDB"].MBNR);
            #endregion

            #region 分析现金流量表
            // "//body" matches body at any depth below cwbb2013JrqyZql. The container element here
            // is cwbb2013JrqyZqlxx.
            XmlNode returnNode = xd_ZQL.SelectSingleNode("taxML/business/returnData/cwbb2013JrqyZql//body/cwbb2013JrqyZqlxx/xjllb");
            if (returnNode != null)
            {
                if (returnNode.ChildNodes.Count > 0)
                {
                    //现金流量表                                   
                    Dictionary<string, SecurityXJLLBEntity> dicBankXJLLB = new Dictionary<string, SecurityXJLLBEntity>();

                    foreach (XmlNode childNode in returnNode.ChildNodes)
                    {
                        if (childNode.NodeType != XmlNodeType.Element) continue;

                        SecurityXJLLBEntity xjllb = new SecurityXJLLBEntity();
                        // hang starts empty, so a row without xjllb_tblc goes under the empty key,
                        // and the first row per number wins.
                        string hang = "";
                        foreach (XmlNode subNode in childNode.ChildNodes)
                        {
                            if (subNode.NodeType != XmlNodeType.Element) continue;

                            switch (subNode.Name)
                            {
                                case "xjllb_tblc":
                                    hang = subNode.InnerText;
                                    break;
                                case "xjllb_snje":
                                    xjllb.SNJE = subNode.InnerText;
                                    break;
                                case "xjllb_bqje":
                                    xjllb.BQJE = subNode.InnerText;
                                    break;
                            }
                        }
                        if (!dicBankXJLLB.ContainsKey(hang))
                        {
                            dicBankXJLLB.Add(hang, xjllb);
                        }
                    }
                    // Field and Field1 fill SNJE/BQJE and SNJE1/BQJE1 only where the template
                    // value is null or empty.
                    foreach (SecurityXJLLBEntity temp in dataXJLLB)
                    {
                        if (dicBankXJLLB.ContainsKey(temp.Field))
                        {
                            if (string.IsNullOrEmpty(temp.SNJE)) temp.SNJE = dicBankXJLLB[temp.Field].SNJE;
                            if (string.IsNullOrEmpty(temp.BQJE)) temp.BQJE = dicBankXJLLB[temp.Field].BQJE;
                        }
                        if (dicBankXJLLB.ContainsKey(temp.Field1))
                        {
                            if (string.IsNullOrEmpty(temp.SNJE1)) temp.SNJE1 = dicBankXJLLB[temp.Field1].SNJE;
                            if (string.IsNullOrEmpty(temp.BQJE1)) temp.BQJE1 = dicBankXJLLB[temp.Field1].BQJE;
                        }
                    }

                }

                // The cash-flow key is added whenever the node exists.
                AllResult.Add("SecurityXJLLB", dataXJLLB);
            }
            #endregion

            #region 分析利润表
            // The profit table uses the same dictionary and fill-if-empty rule as cash flow, with
            // the lrb_tblc, lrb_snje and lrb_bqje tags.
            returnNode = xd_ZQL.SelectSingleNode("taxML/business/returnData/cwbb2013JrqyZql//body/cwbb2013JrqyZqlxx/lrb");
            if (returnNode != null)
            {
                if (returnNode.ChildNodes.Count > 0)
                {
                    Dictionary<string, SecurityLRBEntity> dicBankLRB = new Dictionary<string, SecurityLRBEntity>();

                    foreach (XmlNode childNode in returnNode.ChildNodes)
                    {
                        if (childNode.NodeType != XmlNodeType.Element) continue;

                        SecurityLRBEntity bankLrb = new SecurityLRBEntity();
                        string hang = "";

                        foreach (XmlNode subNode in childNode.ChildNodes)
                        {
                            if (subNode.NodeType != XmlNodeType.Element) continue;

                            switch (subNode.Name)
                            {
                                case "lrb_tblc":
                                    hang = subNode.InnerText;
                                    break;
                                case "lrb_snje":
                                    bankLrb.SNJE = subNode.InnerText;
                                    break;
                                case "lrb_bqje":
                                    bankLrb.BQJE = subNode.InnerText;
                                    break;

                            }

                        }
                        if (!dicBankLRB.ContainsKey(hang))
                        {
                            dicBankLRB.Add(hang, bankLrb);
                        }
                    }

                    // A null Field or Field1 on a template row makes ContainsKey throw. Otherwise
                    // unmatched rows are left alone.
                    foreach (SecurityLRBEntity temp in dataLRB)
                    {
                        if (dicBankLRB.ContainsKey(temp.Field))
                        {
                            if (string.IsNullOrEmpty(temp.SNJE)) temp.SNJE = dicBankLRB[temp.Field].SNJE;
                            if (string.IsNullOrEmpty(temp.BQJE)) temp.BQJE = dicBankLRB[temp.Field].BQJE;
                        }

                        if (dicBankLRB.ContainsKey(temp.Field1))
                        {
                            if (string.IsNullOrEmpty(temp.SNJE1)) temp.SNJE1 = dicBankLRB[temp.Field1].SNJE;
                            if (string.IsNullOrEmpty(temp.BQJE1)) temp.BQJE1 = dicBankLRB[temp.Field1].BQJE;
                        }

                    }

                }
                // The profit key is added whenever the node exists.
                AllResult.Add("SecurityLRB", dataLRB);
            }
            #endregion

            #region 分析所有者权益变动表

            // In this category the equity tags carry the syzqybdb_ prefix and use jkcg, unlike the
            // bank tags without a prefix.
            returnNode = xd_ZQL.SelectSingleNode("taxML/business/returnData/cwbb2013JrqyZql//body/cwbb2013JrqyZqlxx/syzqybdb");

            if (returnNode != null)
            {
                if (returnNode.ChildNodes.Count > 0)
                {
                    Dictionary<string, SecuritySYZQYBDBEntity> dictionarySYZQYBDB = new Dictionary<string, SecuritySYZQYBDBEntity>();
                    foreach (XmlNode childNode in returnNode.ChildNodes)
                    {

                        if (childNode.NodeType != XmlNodeType.Element) continue;

                        SecuritySYZQYBDBEntity syzqybdb = new SecuritySYZQYBDBEntity();
                        foreach (XmlNode subNode in childNode.ChildNodes)
                        {
                            if (subNode.NodeType != XmlNodeType.Element) continue;

                            switch (subNode.Name)
                            {
                                case "syzqybdb_tblc":
                                    syzqybdb.Field = subNode.InnerText;
                                    break;
                                case "syzqybdb_bnje_sszb":
                                    syzqybdb.BNJE_MGS_SSZB = subNode.InnerText;
                                    break;
                                case "syzqybdb_bnje_zbgj":
                                    syzqybdb.BNJE_MGS_ZBGJ = subNode.InnerText;
                                    break;
                                case "syzqybdb_bnje_jkcg":
                                    syzqybdb.BNJE_MGS_JKCG = subNode.InnerText;
                                    break;
                                case "syzqybdb_bnje_yygj":
                                    syzqybdb.BNJE_MGS_YYGJ = subNode.InnerText;
                                    break;
                                case "syzqybdb_bnje_ybfxzb":
                                    syzqybdb.BNJE_MGS_YBFXZB = subNode.InnerText;
                                    break;
                                case "syzqybdb_bnje_wfplr":
                                    syzqybdb.BNJE_MGS_WFPLR = subNode.InnerText;
                                    break;
                                case "syzqybdb_bnje_qt":
                                    syzqybdb.BNJE_MGS_QT = subNode.InnerText;
                                    break;
                                case "syzqybdb_bnje_ssgdqy":
                                    syzqybdb.BNJE_SSGDQY = subNode.InnerText;
                                    break;
                                case "syzqybdb_bnje_syzqyhj":
                                    syzqybdb.BNJE_SYZQYHJ = subNode.InnerText;
                                    break;
                                case "syzqybdb_snje_sszb":
                                    syzqybdb.SNJE_MGS_SSZB = subNode.InnerText;
                                    break;
                                case "syzqybdb_snje_zbgj":
                                    syzqybdb.SNJE_MGS_ZBGJ = subNode.InnerText;
                                    break;
                                case "syzqybdb_snje_jkcg":
                                    syzqybdb.SNJE_MGS_JKCG = subNode.InnerText;
                                    break;
                                case "syzqybdb_snje_yygj":
                                    syzqybdb.SNJE_MGS_YYGJ = subNode.InnerText;
                                    break;
                                case "syzqybdb_snje_ybfxzb":
                                    syzqybdb.SNJE_MGS_YBFXZB = subNode.InnerText;
                                    break;
                                case "syzqybdb_snje_wfplr":
                                    syzqybdb.SNJE_MGS_WFPLR = subNode.InnerText;
                                    break;
                                case "syzqybdb_snje_qt":
                                    syzqybdb.SNJE_MGS_QT = subNode.InnerText;
                                    break;
                                case "syzqybdb_snje_ssgdqy":
                                    syzqybdb.SNJE_SSGDQY = subNode.InnerText;
                                    break;
                                case "syzqybdb_snje_syzqyhj":
                                    syzqybdb.SNJE_SYZQYHJ = subNode.InnerText;
                                    break;
                            }
                        }
                        // The first row per row number wins, with the row number taken from Field.
                        if (!dictionarySYZQYBDB.ContainsKey(syzqybdb.Field))
                        {
                            dictionarySYZQYBDB.Add(syzqybdb.Field, syzqybdb);
                        }
                    }
                    // Each amount of a matched template row is copied only when it is still null
                    // or empty.
                    foreach (SecuritySYZQYBDBEntity temp in dataSYZQYBDB)
                    {
                        if (dictionarySYZQYBDB.ContainsKey(temp.Field))
                        {
                            if (string.IsNullOrEmpty(temp.BNJE_MGS_SSZB))
                                temp.BNJE_MGS_SSZB = dictionarySYZQYBDB[temp.Field].BNJE_MGS_SSZB;
                            if (string.IsNullOrEmpty(temp.BNJE_MGS_ZBGJ))
                                temp.BNJE_MGS_ZBGJ = dictionarySYZQYBDB[temp.Field].BNJE_MGS_ZBGJ;
                            if (string.IsNullOrEmpty(temp.BNJE_MGS_JKCG))
                                temp.BNJE_MGS_JKCG = dictionarySYZQYBDB[temp.Field].BNJE_MGS_JKCG;
                            if (string.IsNullOrEmpty(temp.BNJE_MGS_YYGJ))
                                temp.BNJE_MGS_YYGJ = dictionarySYZQYBDB[temp.Field].BNJE_MGS_YYGJ;
                            if (string.IsNullOrEmpty(temp.BNJE_MGS_YBFXZB))
                                temp.BNJE_MGS_YBFXZB = dictionarySYZQYBDB[temp.Field].BNJE_MGS_YBFXZB;
                            if (string.IsNullOrEmpty(temp.BNJE_MGS_WFPLR))
                                temp.BNJE_MGS_WFPLR = dictionarySYZQYBDB[temp.Field].BNJE_MGS_WFPLR;
                            if (string.IsNullOrEmpty(temp.BNJE_MGS_WFPLR))
                                temp.BNJE_MGS_WFPLR = dictionarySYZQYBDB[temp.Field].BNJE_MGS_WFPLR;
                            if (string.IsNullOrEmpty(temp.BNJE_MGS_QT))
                                temp.BNJE_MGS_QT = dictionarySYZQYBDB[temp.Field].BNJE_MGS_QT;
                            if (string.IsNullOrEmpty(temp.BNJE_SSGDQY))
                                temp.BNJE_SSGDQY = dictionarySYZQYBDB[temp.Field].BNJE_SSGDQY;
                            if (string.IsNullOrEmpty(temp.BNJE_SYZQYHJ))
                                temp.BNJE_SYZQYHJ = dictionarySYZQYBDB[temp.Field].BNJE_SYZQYHJ;
                            if (string.IsNullOrEmpty(temp.SNJE_MGS_SSZB))
                                temp.SNJE_MGS_SSZB = dictionarySYZQYBDB[temp.Field].SNJE_MGS_SSZB;
                            if (string.IsNullOrEmpty(temp.SNJE_MGS_ZBGJ))
                                temp.SNJE_MGS_ZBGJ = dictionarySYZQYBDB[temp.Field].SNJE_MGS_ZBGJ;
                            if (string.IsNullOrEmpty(temp.SNJE_MGS_JKCG))
                                temp.SNJE_MGS_JKCG = dictionarySYZQYBDB[temp.Field].SNJE_MGS_JKCG;
                            if (string.IsNullOrEmpty(temp.SNJE_MGS_YYGJ))
                                temp.SNJE_MGS_YYGJ = dictionarySYZQYBDB[temp.Field].SNJE_MGS_YYGJ;
                            if (string.IsNullOrEmpty(temp.SNJE_MGS_YBFXZB))
                                temp.SNJE_MGS_YBFXZB = dictionarySYZQYBDB[temp.Field].SNJE_MGS_YBFXZB;
                            if (string.IsNullOrEmpty(temp.SNJE_MGS_WFPLR))
                                temp.SNJE_MGS_WFPLR = dictionarySYZQYBDB[temp.Field].SNJE_MGS_WFPLR;
                            if (string.IsNullOrEmpty(temp.SNJE_MGS_QT))
                                temp.SNJE_MGS_QT = dictionarySYZQYBDB[temp.Field].SNJE_MGS_QT;
                            if (string.IsNullOrEmpty(temp.SNJE_SSGDQY))
                                temp.SNJE_SSGDQY = dictionarySYZQYBDB[temp.Field].SNJE_SSGDQY;
                            if (string.IsNullOrEmpty(temp.SNJE_SSGDQY))
                                temp.SNJE_SSGDQY = dictionarySYZQYBDB[temp.Field].SNJE_SSGDQY;
                            if (string.IsNullOrEmpty(temp.SNJE_SYZQYHJ))
                                temp.SNJE_SYZQYHJ = dictionarySYZQYBDB[temp.Field].SNJE_SYZQYHJ;
                        }
                    }
                }
                // The equity key is added whenever the node exists.
                AllResult.Add("SecuritySYZQYBDB", dataSYZQYBDB);
            }
            #endregion

            #region 分析资产负债表数据
            // The securities balance sheet uses the same two indexes as the guarantee one, by
            // number and by trimmed name. It fills the QMYE/NCYE properties instead of NMS/NCS.
            returnNode = xd_ZQL.SelectSingleNode("taxML/business/returnData/cwbb2013JrqyZql//body/cwbb2013JrqyZqlxx/zcfzb");
            if (returnNode != null)
            {
                if (returnNode.ChildNodes.Count > 0)
                {
                    Dictionary<string, ZCFZB> ListWithOutProject = new Dictionary<string, ZCFZB>();
                    Dictionary<string, ZCFZB> ListWithProject = new Dictionary<string, ZCFZB>();
                    //资产  总计

                    foreach (XmlNode childNode in returnNode.ChildNodes)
                    {
                        if (childNode.NodeType != XmlNodeType.Element) continue;

                        if (!childNode.Name.Equals("zcfzb_tbxx")) continue;

                        ZCFZB zcfzb = new ZCFZB();
                        string hang = null;
                        // project starts empty, as in the guarantee table. A row with no xmmc, or
                        // with an empty one, skips the name lookup instead of failing on a null
                        // key.
                        string project = "";
                        foreach (XmlNode subNode in childNode.ChildNodes)
                        {
                            if (subNode.NodeType != XmlNodeType.Element) continue;

                            switch (subNode.Name)
                            {
                                case "zcfzb_tblc":
                                    hang = subNode.InnerText;
                                    break;
                                case "zcfzb_qmye":
                                    zcfzb.NMYE = subNode.InnerText;
                                    break;
                                // Here the item-name tag is the unprefixed xmmc, not zcfzb_xmmc as
                                // in the guarantee table.
                                case "xmmc":
                                    if (!string.IsNullOrEmpty(subNode.InnerText)) project = subNode.InnerText.Trim();
                                    break;
                                case "zcfzb_ncye":
                                    zcfzb.NCYE = subNode.InnerText;
                                    break;
                            }

                        }
                        // A row without zcfzb_tblc makes ContainsKey throw. A repeated number
                        // keeps the last row.
                        if (!ListWithOutProject.ContainsKey(hang))
                        {
                            ListWithOutProject.Add(hang, zcfzb);
                        }
                        else
                        {
                            ListWithOutProject[hang] = zcfzb;
                        }
                        // Only non-empty names are indexed, and the first row with a given name is
                        // kept.
                        if (!ListWithProject.ContainsKey(project))
                        {
                            if (!string.IsNullOrEmpty(project))
                                ListWithProject.Add(project, zcfzb);
                        }

                    }
                    // Number matching overwrites QMYE1/NCYE1 and QMYE2/NCYE2 unconditionally,
                    // before the name fallback runs.
                    for (int i = 0; i < dataZCFZB.Count; i++)
                    {
                        if (!string.IsNullOrEmpty(dataZCFZB[i].Field1))
                        {
                            if (ListWithOutProject.ContainsKey(dataZCFZB[i].Field1))
                            {
                                dataZCFZB[i].QMYE1 = ListWithOutProject[dataZCFZB[i].Field1].NMYE;
                                dataZCFZB[i].NCYE1 = ListWithOutProject[dataZCFZB[i].Field1].NCYE;
                            }
                        }

                        if (!string.IsNullOrEmpty(dataZCFZB[i].Field2))
                        {
                            if (ListWithOutProject.ContainsKey(dataZCFZB[i].Field2))
                            {
                                dataZCFZB[i].QMYE2 = ListWithOutProject[dataZCFZB[i].Field2].NMYE;
                                dataZCFZB[i].NCYE2 = ListWithOutProject[dataZCFZB[i].Field2].NCYE;
                            }

                        }
                        // The name fallback fills only fields still empty after number matching.
                        // Template names are trimmed before lookup.
                        if (!string.IsNullOrEmpty(dataZCFZB[i].Project1))
                        {
                            if (ListWithProject.ContainsKey(dataZCFZB[i].Project1.Trim()))
                            {
                                if (string.IsNullOrEmpty(dataZCFZB[i].QMYE1))
                                    dataZCFZB[i].QMYE1 = ListWithProject[dataZCFZB[i].Project1.Trim()].NMYE;
                                if (string.IsNullOrEmpty(dataZCFZB[i].NCYE1))
                                    dataZCFZB[i].NCYE1 = ListWithProject[dataZCFZB[i].Project1.Trim()].NCYE;
                            }
                        }

                        if (!string.IsNullOrEmpty(dataZCFZB[i].Project2))
                        {
                            if (ListWithProject.ContainsKey(dataZCFZB[i].Project2.Trim()))
                            {
                                if (string.IsNullOrEmpty(dataZCFZB[i].QMYE2))
                                    dataZCFZB[i].QMYE2 = ListWithProject[dataZCFZB[i].Project2.Trim()].NMYE;
                                if (string.IsNullOrEmpty(dataZCFZB[i].NCYE2))
                                    dataZCFZB[i].NCYE2 = ListWithProject[dataZCFZB[i].Project2.Trim()].NCYE;
                            }
                        }

                    }
                }
                // The balance sheet is added only when its node exists.
                AllResult.Add("SecurityZCFZB", dataZCFZB);
            }
            #endregion
            // Callers should check for each Security key, because any table node that is missing
            // leaves its key out.
            return AllResult;
        }

        /// <summary>
        /// 组织批量查询财务报表历史申报概要信息请求报文
        /// </summary>
        /// <param name="cls"></param>
        /// <returns></returns>
        private string WriteXml(List<CompanyItem> cls)
        {
            // The request asks for the period 1999-01-01 to 2099-01-01, so every filing date of
            // the listed companies falls inside it. The company list follows inside qyshs.
            string sendXml = "<?xml version=\"1.0\" encoding=\"UTF-8\"?><taxML comment=\"批量查询财务报表历史申报概要信息请求报文\"><business><sssq_q>1999-01-01</sssq_q><sssq_z>2099-01-01</sssq_z><qyshs>";
            // There is one djxh element per company, in list order. Repeated ids are sent
            // repeatedly, and an empty list gives an empty qyshs element. Ids are inserted into
            // the XML as they are.
            foreach (CompanyItem item in cls)
            {
                sendXml = sendXml + "<djxh>" + item.Id + "</djxh>";
            }
            // Closing the open elements completes the document. The string is returned unsent;
            // Sreach_Click passes it to the service.
            return sendXml + "</qyshs></business></taxML>";
        }
    }
}
