/*
 * Fetches the detail of a declared financial report as XML through ReportDetailXML, checks its
 * return code and, on success, fills report templates with the reply's values for display.
 * Template rows are loaded by category through the BLL and keyed by name. Three of them (a balance
 * sheet and two profit statement pages) are parsed into row lists, and the reply's grids overwrite
 * their value columns, while a CWBB_GY_SBXX collects the taxpayer header. All pieces go into one
 * dictionary keyed by template name plus "SBXX", which is handed to a modal BXZJGS_CWBBShowWindow.
 * A loading window opens first and is closed on every path: before the result dialog, before the
 * failure message, and in the catch before rethrowing.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Mibeto.KJPT.ClientEntity.GeneralEntity.MyClasses;
using Mibeto.KJPT.ClientBLL;
using Mibeto.KJPT.ClientEntity;
using Mibeto.KJPT.Client.Commons;
using System.Xml;
using System.Windows;

namespace Mibeto.KJPT.Client.CWBB.ReportShowWindows
{
    public partial class CWBBReportShow
    {
        /// <summary>
        /// Builds the request from curEntity via ReportDetailXML with the service name shown, and
        /// does not return until the user closes the result window, since ShowDialog is modal.
        /// Exceptions from the request, the parsing or the template lookup reach the caller after
        /// the loading window has been closed.
        /// </summary>
        public void BXZJGS_CWBB_Has_been_declared_detail(string strSBUUID, string strPZZLDM, string qysh, string ZSXMMC, UC_JRQYCWGYXXFKEntity curEntity)
        {
            LoadlingWindow tagLoadlingWindow = new LoadlingWindow();
            // Collects the header fields from nsrxxForm. It is created fresh per call, so nothing
            // carries over from an earlier report.
            CWBB_GY_SBXX SBXX = new CWBB_GY_SBXX();
            try
            {
                tagLoadlingWindow.Show();
                // retStr must be well-formed XML; otherwise LoadXml throws an XmlException, which
                // the catch below handles like any other failure.
                string retStr = ReportDetailXML(curEntity, "HXZG.CWBB.BXZJGSKJHSBFCWBBMX");
                XmlDocument xml = new XmlDocument();
                // With no resolver, the document does not resolve external entities or DTDs
                // referenced in the reply.
                xml.XmlResolver = null;
                xml.LoadXml(retStr);
                // Both returnMessage and returnCode must exist under taxML/business. A missing
                // node makes SelectSingleNode return null, and reading InnerText then throws into
                // the catch. The message is read up front but only shown on the failure path.
                string messge = Convert.ToString(xml.SelectSingleNode("taxML/business/returnMessage").InnerText);
                string success = Convert.ToString(xml.SelectSingleNode("taxML/business/returnCode").InnerText);
                Dictionary<string, object> returnDic = new Dictionary<string, object>();
                // Only the exact text "100" counts as success. Any other value, including one
                // padded with whitespace, shows the service message instead.
                if (success.Equals("100"))
                {
                    UC_SB_CWBBBBMBBLL mBBLL = new UC_SB_CWBBBBMBBLL();
                    UC_SB_BBMBEntity emEntity = new UC_SB_BBMBEntity();
                    emEntity.MBLB = "CWBB_QYKJZD_BXZJGS";
                    // Templates are selected by category MBLB, and the three names used below must
                    // all be in this category.
                    List<UC_SB_BBMBEntity> mList = mBBLL.ScreenUC_SB_BBMB(emEntity);
                    Dictionary<string, UC_SB_BBMBEntity> d_MB_Nr = new Dictionary<string, UC_SB_BBMBEntity>();
                    if (mList != null)
                    {
                        foreach (UC_SB_BBMBEntity temp in mList)
                        {
                            // When several templates share an MBMC, the first one returned wins
                            // and later ones are ignored, so Add never meets a duplicate key here.
                            if (!d_MB_Nr.ContainsKey(temp.MBMC))
                                d_MB_Nr.Add(temp.MBMC, temp);
                        }
                    }

                    #region 取xml报文中的资产负债表和利润表数据
                    // If the reply lacks bxzjgskjhsbfCwbbMx, no template is loaded and the
                    // dictionary ends up holding only SBXX.
                    XmlNode curNode = xml.SelectSingleNode("taxML/business/returnData/bxzjgskjhsbfCwbbMx");
                    if (curNode != null)
                    {
                        #region 要拿到企业会计准则资产负债表和利润表模板文件数据集合
                        // Indexing d_MB_Nr throws KeyNotFoundException when a name is absent,
                        // which ends in the catch. GetTemplate turns each template's MBNR into a
                        // row list. These lists are filled in place below and passed on as they
                        // are, so rows without a reply value keep their template content.
                        List<CWBB_QYKJZD_BXZJGS_ZCFZBEntity> CWBB_QYKJZD_ZCFZB = ReportHelper.GetTemplate<CWBB_QYKJZD_BXZJGS_ZCFZBEntity>("CWBB_QYKJZD_BXZJGS_ZCFZB", d_MB_Nr["CWBB_QYKJZD_BXZJGS_ZCFZB"].MBNR);
                        List<CWBB_QYKJZD_BXZJGS_LRBEntity> CWBB_QYKJZD_BXZJGS_LRB = ReportHelper.GetTemplate<CWBB_QYKJZD_BXZJGS_LRBEntity>("CWBB_QYKJZD_BXZJGS_LRB", d_MB_Nr["CWBB_QYKJZD_BXZJGS_LRB"].MBNR);
                        List<CWBB_QYKJZD_BXZJGS_LRB2Entity> CWBB_QYKJZD_BXZJGS_LRB2 = ReportHelper.GetTemplate<CWBB_QYKJZD_BXZJGS_LRB2Entity>("CWBB_QYKJZD_BXZJGS_LRB2", d_MB_Nr["CWBB_QYKJZD_BXZJGS_LRB2"].MBNR);
                        #endregion
                        //遍历子节点
                        XmlNodeList xnl = curNode.ChildNodes;
                        // Children are matched by name, so their order in the reply does not
                        // matter, and unknown names fall through to default.
                        foreach (XmlNode xn in xnl)
                        {
                            // Text, whitespace and comment nodes are skipped, so only element
                            // children are matched by name.
                            if (xn.NodeType == XmlNodeType.Element)
                            {
                                switch (xn.Name)
                                {

                                    // Balance sheet block. Its children are nsrxxForm for the
                                    // header and bxzjgskjhsbfZcfzbGrid for the rows.
                                    case "zcfzbVO":
                                        #region 资产负债表
                                        //获取资产负债表中所有子节点列表
                                        foreach (XmlNode xnZCFZB in xn)
                                        {
                                            if (xn.NodeType == XmlNodeType.Element)
                                            {
                                                switch (xnZCFZB.Name)
                                                {

                                                    case "nsrxxForm":
                                                        #region 资产负债表基本信息
                                                        // The inner loop walks every child of nsrxxForm on
                                                        // each step of this outer loop, so each matching
                                                        // child sets its SBXX field. If a name repeats, the
                                                        // last such child decides that field's value.
                                                        IEnumerator IE_nsrxxForm = xnZCFZB.ChildNodes.GetEnumerator();
                                                        while (IE_nsrxxForm.MoveNext())
                                                        {
                                                            XmlNode tempxc = (XmlNode)IE_nsrxxForm.Current;
                                                            if (xn.NodeType == XmlNodeType.Element)
                                                            {
                                                                XmlNodeList nsrxxForm = xnZCFZB.ChildNodes;
                                                                foreach (XmlNode xnzap in nsrxxForm)
                                                                {
                                                                    if (xn.NodeType == XmlNodeType.Element)
                                                                    {
                                                                        switch (xnzap.Name)
                                                                        {

                                                                            case "nsrsbh":
                                                                                SBXX.NSRSBH = xnzap.InnerText;
                                                                                break;
                                                                            case "nsrmc":
                                                                                SBXX.NSRMC = xnzap.InnerText;
                                                                                break;
                                                                            case "bsrq":
                                                                                SBXX.BSRQ = xnzap.InnerText;
                                                                                break;
                                                                            case "skssqq":
                                                                                SBXX.SKSSQQ = xnzap.InnerText;
                                                                                break;
                                                                            case "skssqz":
                                                                                SBXX.SKSSQZ = xnzap.InnerText;
                                                                                break;
                                                                            default:
                                                                                break;
                                                                        }

                                                                    }

                                                                }
                                                            }
                                                        }
                                                        #endregion
                                                        break;
                                                    // Every child of the grid is one reply row, and each
                                                    // row holds ncs and qms elements.
                                                    case "bxzjgskjhsbfZcfzbGrid":
                                                        #region 资产负债表数据集合
                                                        // The grid's children are read in order into list,
                                                        // one entity per row, so list position n-1 holds
                                                        // reply row n.
                                                        if (xnZCFZB != null && xnZCFZB.ChildNodes.Count > 0)//资产负债表节点存在
                                                        {
                                                            List<CWBB_QYKJZD_BXZJGS_ZCFZBEntity> list = new List<CWBB_QYKJZD_BXZJGS_ZCFZBEntity>();//存放从xml报文中获取的数据
                                                            IEnumerator ie = xnZCFZB.ChildNodes.GetEnumerator();
                                                            while (ie.MoveNext())
                                                            {

                                                                XmlNode tempxc = (XmlNode)ie.Current;
                                                                // A new entity per row. Only L3 (from ncs) and L4
                                                                // (from qms) are set here; its other members keep
                                                                // their defaults.
                                                                CWBB_QYKJZD_BXZJGS_ZCFZBEntity tagCWBB_QYKJZD_BXZJGS_ZCFZB = new CWBB_QYKJZD_BXZJGS_ZCFZBEntity();
                                                                if (xn.NodeType == XmlNodeType.Element)
                                                                {

                                                                    XmlNodeList xnlZCFZBLine = tempxc.ChildNodes;
                                                                    foreach (XmlNode xnLine in xnlZCFZBLine)
                                                                    {
                                                                        if (xn.NodeType == XmlNodeType.Element)
                                                                        {

                                                                            switch (xnLine.Name)
                                                                            {

                                                                                case "ncs":
                                                                                    tagCWBB_QYKJZD_BXZJGS_ZCFZB.L3 = xnLine.InnerText;
                                                                                    break;
                                                                                case "qms":
                                                                                    tagCWBB_QYKJZD_BXZJGS_ZCFZB.L4 = xnLine.InnerText;
                                                                                    break;
                                                                                default:
                                                                                    break;
                                                                            }
                                                                        }
                                                                    }
                                                                    // A row is added even when it has neither ncs nor
                                                                    // qms, which keeps list positions aligned with the
                                                                    // reply's row order.
                                                                    list.Add(tagCWBB_QYKJZD_BXZJGS_ZCFZB);//添加到list
                                                                }
                                                            }
                                                            //根据xml报文添加控件上值
                                                            for (int i = 0; i < CWBB_QYKJZD_ZCFZB.Count; i++)
                                                            {
                                                                // L2 and L6 hold 1-based reply row numbers for the
                                                                // left and right halves of a template line. Example:
                                                                // L2 "3" copies list[2].L3 and L4 into L3 and L4,
                                                                // and L6 "30" copies list[29].L3 and L4 into L7 and
                                                                // L8. A blank number leaves that half untouched.
                                                                // Non-numeric text throws FormatException, and a
                                                                // number beyond the reply rows throws
                                                                // ArgumentOutOfRangeException.
                                                                if (!string.IsNullOrEmpty(CWBB_QYKJZD_ZCFZB[i].L2))
                                                                {
                                                                    CWBB_QYKJZD_ZCFZB[i].L3 = list[int.Parse(CWBB_QYKJZD_ZCFZB[i].L2) - 1].L3;
                                                                    CWBB_QYKJZD_ZCFZB[i].L4 = list[int.Parse(CWBB_QYKJZD_ZCFZB[i].L2) - 1].L4;
                                                                }
                                                                if (!string.IsNullOrEmpty(CWBB_QYKJZD_ZCFZB[i].L6))
                                                                {

                                                                    CWBB_QYKJZD_ZCFZB[i].L7 = list[int.Parse(CWBB_QYKJZD_ZCFZB[i].L6) - 1].L3;
                                                                    CWBB_QYKJZD_ZCFZB[i].L8 = list[int.Parse(CWBB_QYKJZD_ZCFZB[i].L6) - 1].L4;
                                                                }


                                                            }

                                                        }
                                                        // Added even when the grid has no children, in which
                                                        // case the template rows go out unchanged. A second
                                                        // grid element in the reply would make Add throw
                                                        // ArgumentException for the repeated key.
                                                        returnDic.Add("CWBB_QYKJZD_BXZJGS_ZCFZB", CWBB_QYKJZD_ZCFZB);
                                                        #endregion
                                                        break;
                                                    default:
                                                        break;

                                                }
                                            }
                                        }
                                        #endregion
                                        break;
                                    // Profit statement block. Its first child is taken as the grid
                                    // without checking that child's name.
                                    case "lrbVO":
                                        {
                                            #region 利润表
                                            // FirstChild can be a non-element node, such as
                                            // whitespace, if the reply keeps one; its children
                                            // would then be read as rows.
                                            XmlNode lrbGrid = xn.FirstChild;
                                            if (lrbGrid != null && lrbGrid.ChildNodes.Count > 0)//利润表节点存在
                                            {
                                                // i indexes rows of the first page template and j
                                                // rows of the second. Each reply row advances
                                                // exactly one of them.
                                                int i = 0;
                                                int j = 0;
                                                IEnumerator ie = lrbGrid.ChildNodes.GetEnumerator();
                                                while (ie.MoveNext())
                                                {
                                                    XmlNode tempxc = (XmlNode)ie.Current;
                                                    if (xn.NodeType == XmlNodeType.Element)
                                                    {
                                                        //前20行
                                                        if (i < 20)
                                                        {
                                                            XmlNodeList xnlLRBLine = tempxc.ChildNodes;
                                                            foreach (XmlNode xnLine in xnlLRBLine)
                                                            {
                                                                if (xn.NodeType == XmlNodeType.Element)
                                                                {
                                                                    switch (xnLine.Name)
                                                                    {

                                                                        // On page one, bys goes to L3 and bnljs goes to L4.
                                                                        case "bys":
                                                                            CWBB_QYKJZD_BXZJGS_LRB[i].L3 = xnLine.InnerText;
                                                                            break;
                                                                        case "bnljs":
                                                                            CWBB_QYKJZD_BXZJGS_LRB[i].L4 = xnLine.InnerText;
                                                                            break;
                                                                        default:
                                                                            break;
                                                                    }
                                                                }
                                                            }
                                                            // i advances once per reply row even when that row
                                                            // has neither bys nor bnljs, keeping template rows
                                                            // aligned with the reply.
                                                            i++;
                                                        }
                                                        else//第二页
                                                        {
                                                            XmlNodeList xnlLRBLine = tempxc.ChildNodes;
                                                            foreach (XmlNode xnLine in xnlLRBLine)
                                                            {
                                                                if (xn.NodeType == XmlNodeType.Element)
                                                                {
                                                                    switch (xnLine.Name)
                                                                    {

                                                                        // On page two, bnljs moves to L2 while bys stays in
                                                                        // L3, so the columns differ from page one.
                                                                        case "bnljs":
                                                                            CWBB_QYKJZD_BXZJGS_LRB2[j].L2 = xnLine.InnerText;
                                                                            break;
                                                                        case "bys":
                                                                            CWBB_QYKJZD_BXZJGS_LRB2[j].L3 = xnLine.InnerText;
                                                                            break;
                                                                        default:
                                                                            break;
                                                                    }
                                                                }
                                                            }
                                                            // j counts second-page rows from zero, independently
                                                            // of i, which stays at 20 from here on.
                                                            j++;
                                                        }
                                                    }
                                                }
                                            }
                                            // Both pages are added whenever lrbVO is present,
                                            // filled or not. A repeated lrbVO would throw on the
                                            // duplicate key.
                                            returnDic.Add("CWBB_QYKJZD_BXZJGS_LRB", CWBB_QYKJZD_BXZJGS_LRB);
                                            returnDic.Add("CWBB_QYKJZD_BXZJGS_LRB2", CWBB_QYKJZD_BXZJGS_LRB2);
                                            #endregion
                                        }
                                        break;
                                    default:
                                        break;
                                }
                            }
                        }
                    }
                    #endregion
                    // SBXX is added whether or not nsrxxForm was present. Any field the reply
                    // omits stays empty, as SBXX is new for this call.
                    returnDic.Add("SBXX", SBXX);
                    // The loading window is closed before ShowDialog, so it does not stay on
                    // screen while the modal result window blocks this method.
                    tagLoadlingWindow.Close();

                    // The window receives the whole dictionary. Template keys are present only
                    // when their blocks appeared in the reply, while SBXX is always present.
                    BXZJGS_CWBBShowWindow tagCWBBShowWindow = new BXZJGS_CWBBShowWindow(returnDic);
                    tagCWBBShowWindow.ShowDialog();
                }
                else
                {
                    tagLoadlingWindow.Close();
                    // On any code other than 100, nothing is parsed and only the service's message
                    // is shown.
                    Common.ShowMesssgeBoxMibeto(messge);
                };
            }
            catch (Exception ex)
            {
                //关闭加载画面
                tagLoadlingWindow.Close();
                // Closing the loading window here means a failure anywhere above never leaves it
                // open. The exception then goes back to the caller.
                throw ex;
            }
        }      
    }
}
