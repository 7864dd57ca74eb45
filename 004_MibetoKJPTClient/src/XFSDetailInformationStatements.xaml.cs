/*
 * Builds and shows the consumption tax declaration tables for one filed return. It asks
 * ReportDetailXML for the return's XML, checks the status code, and loads every row template of
 * the ConsumptionTax group by name. It then walks each section body the code knows, filling
 * template rows either by position or by code-to-column maps. Filled lists go into one dictionary
 * keyed by template name, item code and name pairs into a second, and presence flags into an
 * XFS_FLAG object. Together with a table header, these are handed to a modal
 * ConsumptionShowWindow; any exception closes the loading window and is rethrown.
 */
using System;

using System.Linq;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Input;
using System.Windows.Controls;
using System.Reflection;
using System.Windows.Xps.Packaging;
using Mibeto.KJPT.Client.TaxInterface;
using Mibeto.KJPT.ClientBLL;
using Microsoft.Reporting.WinForms;
using System.Data.SqlClient;
using Mibeto.KJPT.ClientEntity;
using System.ServiceModel;
using Microsoft.Win32;
using Mibeto.KJPT.Client.EncryptionAndDecryption;
using Mibeto.KJPT.Client.Sign;
using Mibeto.KJPT.Client.Common;
using System.ServiceModel.Channels;
using Mibeto.KJPT.ClientEntity.GeneralEntity.MyClasses;
using System.ServiceModel.Configuration;
using System.Security.Cryptography.X509Certificates;
using Mibeto.KJPT.Client.GeneralWindow.ReportShowWindows;
using Mibeto.KJPT.Client.GeneralWindow;
using Mibeto.KJPT.Client.MibetoService;
using System.Xml;
using CommonDocumentLibrary;
using NPOI.XWPF.UserModel;

namespace Mibeto.KJPT.Client
{
    /// <summary>
    /// ReportSummaryInformation.xaml 的交互逻辑
    /// </summary>
    public partial class ReportSummaryInformation : UserControl
    {
        #region 消费税详细信息

        /// <summary>
        /// 消费税申报表详细信息
        /// </summary>
        private void XFS_Has_been_declared_detail(string strSBUUID, string strPZZLDM)
        {
            // The service key passed to ReportDetailXML is chosen from the form type code in
            // strPZZLDM. Each of the eight listed codes has its own key. Any other code falls to
            // the default branch, and the request is still made with an empty key.
            string key = "";
            // The mapping is one to one, so adding a form type needs both a case here and a key
            // the service accepts; nothing else in this method depends on strPZZLDM.
            switch (strPZZLDM)
            {
                case "BDA0610090":
                    key = "HXZG.XFS.YLSBSBMX";
                    break;
                case "BDA0610744":
                    key = "HXZG.XFS.JLSBSBMX";
                    break;
                case "BDA0610738":
                    key = "HXZG.XFS.CPYSBSBMX";
                    break;
                case "BDA0610091":
                    key = "HXZG.XFS.CLSBSBMX";
                    break;
                case "BDA0610732":
                    key = "HXZG.XFS.DCSBSBMX";
                    break;
                case "BDA0610735":
                    key = "HXZG.XFS.TLSBSBMX";
                    break;
                case "BDA0610017":
                    key = "HXZG.XFS.YLPFSBSBMX";
                    break;
                case "BDA0610109":
                    key = "HXZG.XFS.QTSBSBMX";
                    break;
                default:
                    key = "";
                    break;
            }
            // These two locals carry the relief-detail XPath and template name from the main-table
            // sections to the relief step at the end. Several sections below assign both, so when
            // more than one such section is present, the last one in code order decides which
            // relief list is parsed. If both stay empty, the relief step is skipped entirely.
            string jmxzdm = "";
            string jmmc = "";
            // The loading window must be closed on every exit. The success path closes it before
            // the report opens, the failure-code path before the message box, and the catch block
            // before rethrowing.
            var window = new LoadlingWindow();
            try
            {
                // Shown inside the try, so a failure in Show itself still reaches the catch block,
                // which closes the window and rethrows.
                window.Show();
                string nsrsbh = TextBoxCompanyTaxNumber.Text.Trim();
                // Collects one ZSPMXX per item code, keyed by code, from several main tables. The
                // relief step reads item names from it, and it is passed to the report window.
                // Most sections add entries with Add and no prior check, so a code repeated within
                // or across those sections throws ArgumentException, and the whole display fails
                // through the catch block.
                Dictionary<string, ZSPMXX> parameterZSPMXX = new Dictionary<string, ZSPMXX>();
                // Maps each template name to its filled row list. A section adds its entry only
                // when its node exists, so an absent table simply has no key here. Keys must be
                // unique: "listZSPMXX" is added by four sections, so at most one of those may be
                // present in one return, or Add throws ArgumentException.
                Dictionary<string, object> fileds = new Dictionary<string, object>();
                //获取XML
                string xml = ReportDetailXML(key, strSBUUID);
                // The reply must be well-formed XML. LoadXml throws XmlException otherwise, and
                // that exception reaches the catch block, which closes the loading window and
                // rethrows.
                XmlDocument doc = new XmlDocument();
                doc.LoadXml(xml);
                // Both status nodes are read before the code is tested. If either path is missing,
                // SelectSingleNode returns null and reading InnerText throws
                // NullReferenceException, which is handled like any other failure.
                string returnMessage = Convert.ToString(doc.SelectSingleNode("taxML/business/returnMessage").InnerText);
                string returnCode = Convert.ToString(doc.SelectSingleNode("taxML/business/returnCode").InnerText);
                // Only the exact string "100" counts as success. Any other value, even one with
                // surrounding spaces, takes the else branch, which shows returnMessage and builds
                // no table.
                if (returnCode.Equals("100"))
                {
                    //获取模板
                    UC_SB_BBMBEntity uc_sb_bbmb = new UC_SB_BBMBEntity();
                    // Every template of the ConsumptionTax group is fetched at once. Most sections
                    // below index dicUC_SB_BBMB by a fixed name before checking whether their XML
                    // node exists. Each such template must therefore be in the group even for
                    // returns that lack that section; a missing one throws KeyNotFoundException.
                    uc_sb_bbmb.MBLB = "ConsumptionTax";
                    // The filter object carries only MBLB, so the result holds every template of
                    // that group, whatever else the entity could filter on.
                    List<UC_SB_BBMBEntity> ListUC_SB_BBMB = new UC_SB_BBMBBLL().ScreenUC_SB_BBMB(uc_sb_bbmb);
                    Dictionary<string, UC_SB_BBMBEntity> dicUC_SB_BBMB = new Dictionary<string, UC_SB_BBMBEntity>();
                    // A null result leaves the dictionary empty, which makes the first template
                    // lookup below throw KeyNotFoundException.
                    if (ListUC_SB_BBMB != null)
                    {
                        foreach (UC_SB_BBMBEntity uc in ListUC_SB_BBMB)
                        {
                            // Templates are keyed by MBMC. Two templates with the same MBMC make
                            // Add throw ArgumentException before any parsing starts.
                            dicUC_SB_BBMB.Add(uc.MBMC, uc);
                        }
                    }
                    //消费税申报表综表
                    XmlNode nodeSB_div_ZB = doc.SelectSingleNode("taxML/business/returnData/sbbXfs2008JlxfsBody/sbbXfs2008JlxfsZb");
                    // Records which tables appear in the return. Each section sets its own field
                    // to "1" only when its node exists, and the object reaches the report window
                    // under the key "xfs_flag". Fields of absent sections are never assigned here.
                    XFS_FLAG xFS_FLAG = new XFS_FLAG();
                    // The selected grid row must be a UC_GYXXEntity. With no selection, or another
                    // item type, the cast yields null and this line throws NullReferenceException
                    // inside the try, so the catch block handles it.
                    DateTime SBRQ = Convert.ToDateTime((ReportDataGrid.SelectedItem as UC_GYXXEntity).SSSQZ);

                    UC_TableHeaderEntity UC_TableHeader = new UC_TableHeaderEntity();
                    // The header's SBRQ, copied from the selected row, is compared with a fixed
                    // cutoff below. That comparison chooses both the liquor main-table template
                    // and the row where its deductions start.
                    UC_TableHeader.SBRQ = (ReportDataGrid.SelectedItem as UC_GYXXEntity).SBRQ;
                    // Maps each item code of this main table to a 1-based row number; the parser
                    // subtracts one. The numbers do not follow the order of the codes: 101020206
                    // maps to 5, 101020207 to 6 and 101020205 to 7. A new code must match the
                    // template's row order, not its sort position.
                    Dictionary<string, int> SBRQdictionary = new Dictionary<string, int>();
                    SBRQdictionary.Add("101020201", 1);
                    SBRQdictionary.Add("101020202", 2);
                    SBRQdictionary.Add("101020203", 3);
                    SBRQdictionary.Add("101020204", 4);
                    SBRQdictionary.Add("101020206", 5);
                    SBRQdictionary.Add("101020207", 6);
                    SBRQdictionary.Add("101020205", 7);
                    SBRQdictionary.Add("101020299", 8);
                    // Holds the main-table template rows. The list is filled only when the
                    // section's node exists, but the template is loaded either way.
                    List<LiquorZBEntity> list_LiquorZB = null;
                    // On or before the fixed cutoff the older LiquorZB2014B layout is used,
                    // otherwise LiquorZB. The two layouts start their deduction rows at different
                    // indices, which is why the same comparison is repeated at the deduction step.
                    if (Convert.ToDateTime(UC_TableHeader.SBRQ) <= new DateTime(2014, 12, 31, 23, 59, 59))
                    {
                        list_LiquorZB = ReportHelper.GetTemplate<LiquorZBEntity>("LiquorZB2014B", dicUC_SB_BBMB["LiquorZB2014B"].MBNR);
                    }
                    else
                    {
                        list_LiquorZB = ReportHelper.GetTemplate<LiquorZBEntity>("LiquorZB", dicUC_SB_BBMB["LiquorZB"].MBNR);
                    }
                    // When the main-table node is absent, the template loaded above is discarded
                    // and no LiquorZB entry is added. The relief names set inside are then also
                    // left untouched by this section.
                    if (nodeSB_div_ZB != null)
                    {
                        // Points the relief step at this section's template and relief list. A
                        // later main-table section can still replace both values.
                        jmmc = "LiquorJMSBMX";
                        jmxzdm = "taxML/business/returnData/sbbXfs2008JlxfsBody/jmmxb";

                        xFS_FLAG.JL_ZB = "1";
                        // i is the zero-based row being filled. It changes only when a zspmDm
                        // child is read, so within each item the code element must come before the
                        // value elements for those values to land on the right row.
                        int i = 0;
                        //当期缴纳消费税
                        nodeSB_div_ZB = doc.SelectSingleNode("taxML/business/returnData/sbbXfs2008JlxfsBody/sbbXfs2008JlxfsZb/ysxfpxx");
                        // If the main-table node exists but has no ysxfpxx child, SelectSingleNode
                        // returns null and this foreach throws NullReferenceException. Only
                        // element children are processed; comments and other node kinds are
                        // skipped.
                        foreach (XmlNode node in nodeSB_div_ZB.ChildNodes)
                        {
                            if (node.NodeType == XmlNodeType.Element)
                            {
                                if (node.Name == "ynseHj")
                                {
                                    // The total of all items goes to row 8, directly after the
                                    // eight item rows 0 to 7 that the code map addresses.
                                    list_LiquorZB[8].YNSE = node.InnerText;
                                }
                                else
                                {
                                    // Declared per item, so a skipped code cannot leak its name or
                                    // code into the next item's ZSPMXX entry.
                                    string speCode = "";
                                    string speCodeName = "";
                                    foreach (XmlNode node1 in node.ChildNodes)
                                    {
                                        if (node1.NodeType == XmlNodeType.Element)
                                        {
                                            switch (node1.Name)
                                            {
                                                case "zspmDm":
                                                    // An item code missing from SBRQdictionary skips to
                                                    // the next child without touching i or speCode. No
                                                    // ZSPMXX entry is then recorded for that item, and
                                                    // any value elements that follow are written to the
                                                    // row selected last.
                                                    if (!SBRQdictionary.ContainsKey(node1.InnerText))
                                                        continue;
                                                    // Example: zspmDm 101020203 maps to 3, so i becomes
                                                    // 2 and that item's desl, blsl, xssl, xse and ynse
                                                    // fill the third row.
                                                    i = (SBRQdictionary[node1.InnerText]) - 1;
                                                    speCode = node1.InnerText;
                                                    break;
                                                case "desl":
                                                    // desl fills DZSL and blsl fills BLSLS. All values
                                                    // are copied as raw text without parsing, so the
                                                    // report shows exactly what the XML holds, including
                                                    // empty strings.
                                                    list_LiquorZB[i].DZSL = node1.InnerText;
                                                    break;
                                                case "blsl":
                                                    list_LiquorZB[i].BLSLS = node1.InnerText;
                                                    break;
                                                case "xssl":
                                                    list_LiquorZB[i].XSSL = node1.InnerText;
                                                    break;
                                                case "xse":
                                                    list_LiquorZB[i].XSE = node1.InnerText;
                                                    break;
                                                case "ynse":
                                                    list_LiquorZB[i].YNSE = node1.InnerText;
                                                    break;
                                                case "ysxfpMc":
                                                    speCodeName = node1.InnerText;
                                                    break;
                                            }
                                        }
                                    }
                                    // Unlike the later main-table sections, this check ignores a
                                    // repeated code instead of throwing. An item whose code was
                                    // skipped leaves speCode empty and is not recorded.
                                    if (!string.IsNullOrEmpty(speCode) && !parameterZSPMXX.ContainsKey(speCode))
                                    {
                                        parameterZSPMXX.Add(speCode, new ZSPMXX() { ZSPMMC = speCodeName, ZSPMDM = speCode });
                                    }
                                }
                            }
                        }
                        i++;
                        // The deduction block skjsxx must exist whenever the main table does;
                        // otherwise the following foreach throws NullReferenceException.
                        nodeSB_div_ZB = doc.SelectSingleNode("taxML/business/returnData/sbbXfs2008JlxfsBody/sbbXfs2008JlxfsZb/skjsxx");
                        //添加扣减税金
                        //扣减
                        if (Convert.ToDateTime(UC_TableHeader.SBRQ) <= new DateTime(2014, 12, 31, 23, 59, 59))
                        {
                            // Deduction rows start at index 10 in the older layout and 9 in the
                            // newer one. Each recognised element then takes the next row, so the
                            // order of elements in skjsxx decides the row, not their names.
                            // Example: in the newer layout, bqJmse placed first lands in row 9 and
                            // bqZykcse after it in row 10.
                            i = 10;
                        }
                        else
                        {
                            i = 9;
                        }
                        // Every listed tag writes the same DZSL field and advances i; the seven
                        // cases differ only in name. An element with any other name is ignored and
                        // does not consume a row.
                        foreach (XmlNode node in nodeSB_div_ZB.ChildNodes)
                        {
                            if (node.NodeType == XmlNodeType.Element)
                            {
                                switch (node.Name)
                                {
                                    case "bqJmse":
                                        list_LiquorZB[i].DZSL = node.InnerText;
                                        i++;
                                        break;
                                    case "bqZykcse":
                                        list_LiquorZB[i].DZSL = node.InnerText;
                                        i++;
                                        break;
                                    case "qcWjse":
                                        list_LiquorZB[i].DZSL = node.InnerText;
                                        i++;
                                        break;
                                    case "bqjnQqYnse":
                                        list_LiquorZB[i].DZSL = node.InnerText;
                                        i++;
                                        break;
                                    case "bqYjse":
                                        list_LiquorZB[i].DZSL = node.InnerText;
                                        i++;
                                        break;
                                    case "bqYbtse":
                                        list_LiquorZB[i].DZSL = node.InnerText;
                                        i++;
                                        break;
                                    case "qmWjse":
                                        list_LiquorZB[i].DZSL = node.InnerText;
                                        i++;
                                        break;
                                    default:
                                        break;
                                }
                            }
                        }
                        // Added only inside this block, so the LiquorZB key exists only for
                        // returns that carry the main table.
                        fileds.Add("LiquorZB", list_LiquorZB);
                    }
                    //白酒销售单份信息。
                    List<LiquorFB1MX1Entity> list_one_LiquorFB1MX1 = ReportHelper.GetTemplate<LiquorFB1MX1Entity>("LiquorFB1MX1", dicUC_SB_BBMB["LiquorFB1MX1"].MBNR);
                    List<LiquorFB1MX2Entity> list_one_LiquorFB1MX2 = ReportHelper.GetTemplate<LiquorFB1MX2Entity>("LiquorFB1MX2", dicUC_SB_BBMB["LiquorFB1MX2"].MBNR);
                    // Emptied at once, so the list holds only rows parsed from the invoice list
                    // below. Loading it still requires the template to exist in the group.
                    list_one_LiquorFB1MX2.Clear();
                    nodeSB_div_ZB = doc.SelectSingleNode("taxML/business/returnData/sbbXfs2008JlxfsBody/sbbXfs2008JlxfsFb1");
                    if (nodeSB_div_ZB != null)
                    {
                        // The flag is set as soon as the FB1 node exists, even though the invoice
                        // list inside it is optional.
                        xFS_FLAG.JL_FB1 = "1";
                        // If fb1ZydjWgYnsk is missing, the foreach below throws
                        // NullReferenceException.
                        nodeSB_div_ZB = doc.SelectSingleNode("taxML/business/returnData/sbbXfs2008JlxfsBody/sbbXfs2008JlxfsFb1/fb1ZydjWgYnsk");
                        int i = 0;
                        foreach (XmlNode node in nodeSB_div_ZB.ChildNodes)
                        {
                            if (node.NodeType == XmlNodeType.Element)
                            {
                                switch (node.Name)
                                {
                                    case "qckcWgSl":
                                        list_one_LiquorFB1MX1[i].NR = node.InnerText;
                                        break;
                                    case "dqgjSl":
                                        list_one_LiquorFB1MX1[i].NR = node.InnerText;
                                        break;
                                    case "qmkcWgSl":
                                        list_one_LiquorFB1MX1[i].NR = node.InnerText;
                                        break;
                                    case "dqzydjWgYnsk":
                                        list_one_LiquorFB1MX1[i].NR = node.InnerText;
                                        break;
                                    default:
                                        break;
                                }
                                // i advances after every element child, matched or not, so the row
                                // follows the element's position among its siblings. Example:
                                // children qckcWgSl, dqgjSl, qmkcWgSl and dqzykcWgYnsk fill rows
                                // 0, 1, 2 and 3 in that order. An extra child placed first would
                                // shift all four down by one row.
                                i++;
                            }
                        }
                        //加上自制的数量
                        list_one_LiquorFB1MX1[4].NR = doc.SelectSingleNode("taxML/business/returnData/sbbXfs2008JlxfsBody/sbbXfs2008JlxfsFb1/fb1ZydjJkptjYnsk").InnerText;
                        //加上合计
                        list_one_LiquorFB1MX1[5].NR = doc.SelectSingleNode("taxML/business/returnData/sbbXfs2008JlxfsBody/sbbXfs2008JlxfsFb1/fb1ZydjSkhj").InnerText;

                        // Added as soon as the FB1 node exists, independent of the invoice list
                        // that follows.
                        fileds.Add("LiquorFB1MX1", list_one_LiquorFB1MX1);

                        //白酒销售单份信息
                        nodeSB_div_ZB = doc.SelectSingleNode("taxML/business/returnData/sbbXfs2008JlxfsBody/sbbXfs2008JlxfsFb1/fb1ZydjxfsPzmx");
                        // The invoice list is optional. Without fb1ZydjxfsPzmx the FB1MX2 list
                        // stays empty, but it is still added under its key below.
                        if (nodeSB_div_ZB != null)
                        {
                            foreach (XmlNode node in nodeSB_div_ZB.ChildNodes)
                            {
                                if (node.NodeType == XmlNodeType.Element)
                                {
                                    switch (node.Name)
                                    {
                                        case "pj":
                                            foreach (XmlNode node1 in node.ChildNodes)
                                            {
                                                if (node1.NodeType == XmlNodeType.Element)
                                                {
                                                    // Each mxxx element under a pj node becomes one row.
                                                    // Other children of pj, and children of the list
                                                    // node not named pj, are ignored.
                                                    if (node1.Name.Equals("mxxx"))
                                                    {
                                                        LiquorFB1MX2Entity liquorFB1MX2Entity = new LiquorFB1MX2Entity();
                                                        foreach (XmlNode node2 in node1.ChildNodes)
                                                        {
                                                            if (node2.NodeType == XmlNodeType.Element)
                                                            {
                                                                switch (node2.Name)
                                                                {
                                                                    case "hm":
                                                                        liquorFB1MX2Entity.HM = node2.InnerText;
                                                                        break;
                                                                    case "kprq":
                                                                        // An empty kprq skips to the next field and leaves
                                                                        // KPRQ unset. Non-empty text must parse as a date in
                                                                        // the current culture or Convert.ToDateTime throws
                                                                        // FormatException. The parsed date is reformatted
                                                                        // into the year-month-day pattern with Chinese unit
                                                                        // characters.
                                                                        if (string.IsNullOrEmpty(node2.InnerText))
                                                                            continue;
                                                                        liquorFB1MX2Entity.KPRQ = Convert.ToDateTime(node2.InnerText).ToString("yyyy年MM月dd日");
                                                                        break;
                                                                    case "shuliang":
                                                                        liquorFB1MX2Entity.SL = node2.InnerText;
                                                                        break;
                                                                    case "dj":
                                                                        liquorFB1MX2Entity.DJ = node2.InnerText;
                                                                        break;
                                                                    case "desl":
                                                                        liquorFB1MX2Entity.DESL = node2.InnerText;
                                                                        break;
                                                                }
                                                            }
                                                        }
                                                        // The row is added after all of its fields are read,
                                                        // even if none matched, so an empty mxxx still
                                                        // yields a blank row.
                                                        list_one_LiquorFB1MX2.Add(liquorFB1MX2Entity);
                                                    }
                                                }
                                            }
                                            break;
                                        default:
                                            break;
                                    }
                                }
                            }

                        }
                        // Added whenever the FB1 node exists, so the report window may receive an
                        // empty FB1MX2 list.
                        fileds.Add("LiquorFB1MX2", list_one_LiquorFB1MX2);

                    }
                    //白酒销售明细
                    List<LiquorFB2Entity> list_two_LiquorFB2 = ReportHelper.GetTemplate<LiquorFB2Entity>("LiquorFB22014B", dicUC_SB_BBMB["LiquorFB22014B"].MBNR);
                    nodeSB_div_ZB = doc.SelectSingleNode("taxML/business/returnData/sbbXfs2008JlxfsBody/sbbXfs2008JlxfsFb2");
                    // Groups items by code before anything is written, so a repeated code keeps
                    // only the last item read. The totals node bqDsdjskHj is stored under the key
                    // "1", which no real code uses in the mapping below.
                    Dictionary<string, XFS_JL_FB2> xFS_JL_FB2dictionary = new Dictionary<string, XFS_JL_FB2>();
                    if (nodeSB_div_ZB != null)
                    {
                        xFS_FLAG.JL_FB2 = "1";
                        foreach (XmlNode node in nodeSB_div_ZB.ChildNodes)
                        {
                            if (node.NodeType == XmlNodeType.Element)
                            {
                                XFS_JL_FB2 xFS_JL_FB2 = new XFS_JL_FB2();
                                // speCode stays null for an item without zspmDm. ContainsKey(null)
                                // below then throws ArgumentNullException, ending the whole
                                // display through the catch block.
                                string speCode = null;
                                if (node.Name == "bqDsdjskHj")
                                {
                                    xFS_JL_FB2.BQDSDJSKHJ = node.InnerText;
                                    speCode = "1";
                                }
                                else
                                {
                                    foreach (XmlNode node1 in node.ChildNodes)
                                    {
                                        if (node1.NodeType == XmlNodeType.Element)
                                        {
                                            switch (node1.Name)
                                            {
                                                case "zspmDm":
                                                    speCode = node1.InnerText;
                                                    break;
                                                case "stjgSl":
                                                    xFS_JL_FB2.STJGSL = node1.InnerText;
                                                    break;
                                                case "tlcpXsjg":
                                                    xFS_JL_FB2.TLCPXSJG = node1.InnerText;
                                                    break;
                                                case "clcb":
                                                    xFS_JL_FB2.CLCB = node1.InnerText;
                                                    break;
                                                case "jgf":
                                                    xFS_JL_FB2.JGF = node1.InnerText;
                                                    break;
                                                case "zcJsjg":
                                                    xFS_JL_FB2.ZCJSJG = node1.InnerText;
                                                    break;
                                                case "bqDsdjsk":
                                                    xFS_JL_FB2.BQDSDJSK = node1.InnerText;
                                                    break;
                                                default:
                                                    break;
                                            }
                                        }
                                    }
                                }
                                // Adding when absent and replacing when present is what the
                                // indexer alone would do: a later item with the same code replaces
                                // the earlier one.
                                if (!xFS_JL_FB2dictionary.ContainsKey(speCode))
                                {
                                    xFS_JL_FB2dictionary.Add(speCode, xFS_JL_FB2);
                                }
                                else
                                {
                                    xFS_JL_FB2dictionary[speCode] = xFS_JL_FB2;
                                }
                            }
                        }
                        // Each code chooses a column, and the six fields always go to rows 0 to 5
                        // in the same order. Example: an item with code 101020202 writes its
                        // STJGSL to row 0 and its BQDSDJSK to row 5 of the SLBJ column. Codes not
                        // listed, such as 101020204 and 101020205, are dropped without error.
                        foreach (string key1 in xFS_JL_FB2dictionary.Keys)
                        {
                            switch (key1)
                            {
                                case "101020201":
                                    list_two_LiquorFB2[0].LSBJ = xFS_JL_FB2dictionary[key1].STJGSL;
                                    list_two_LiquorFB2[1].LSBJ = xFS_JL_FB2dictionary[key1].TLCPXSJG;
                                    list_two_LiquorFB2[2].LSBJ = xFS_JL_FB2dictionary[key1].CLCB;
                                    list_two_LiquorFB2[3].LSBJ = xFS_JL_FB2dictionary[key1].JGF;
                                    list_two_LiquorFB2[4].LSBJ = xFS_JL_FB2dictionary[key1].ZCJSJG;
                                    list_two_LiquorFB2[5].LSBJ = xFS_JL_FB2dictionary[key1].BQDSDJSK;
                                    break;
                                case "101020202":

                                    list_two_LiquorFB2[0].SLBJ = xFS_JL_FB2dictionary[key1].STJGSL;
                                    list_two_LiquorFB2[1].SLBJ = xFS_JL_FB2dictionary[key1].TLCPXSJG;
                                    list_two_LiquorFB2[2].SLBJ = xFS_JL_FB2dictionary[key1].CLCB;
                                    list_two_LiquorFB2[3].SLBJ = xFS_JL_FB2dictionary[key1].JGF;
                                    list_two_LiquorFB2[4].SLBJ = xFS_JL_FB2dictionary[key1].ZCJSJG;
                                    list_two_LiquorFB2[5].SLBJ = xFS_JL_FB2dictionary[key1].BQDSDJSK;
                                    break;
                                case "101020203":

                                    list_two_LiquorFB2[0].HJ = xFS_JL_FB2dictionary[key1].STJGSL;
                                    list_two_LiquorFB2[1].HJ = xFS_JL_FB2dictionary[key1].TLCPXSJG;
                                    list_two_LiquorFB2[2].HJ = xFS_JL_FB2dictionary[key1].CLCB;
                                    list_two_LiquorFB2[3].HJ = xFS_JL_FB2dictionary[key1].JGF;
                                    list_two_LiquorFB2[4].HJ = xFS_JL_FB2dictionary[key1].ZCJSJG;
                                    list_two_LiquorFB2[5].HJ = xFS_JL_FB2dictionary[key1].BQDSDJSK;
                                    break;
                                case "101020207":

                                    list_two_LiquorFB2[0].PJ220 = xFS_JL_FB2dictionary[key1].STJGSL;
                                    list_two_LiquorFB2[1].PJ220 = xFS_JL_FB2dictionary[key1].TLCPXSJG;
                                    list_two_LiquorFB2[2].PJ220 = xFS_JL_FB2dictionary[key1].CLCB;
                                    list_two_LiquorFB2[3].PJ220 = xFS_JL_FB2dictionary[key1].JGF;
                                    list_two_LiquorFB2[4].PJ220 = xFS_JL_FB2dictionary[key1].ZCJSJG;
                                    list_two_LiquorFB2[5].PJ220 = xFS_JL_FB2dictionary[key1].BQDSDJSK;
                                    break;
                                case "101020299":

                                    list_two_LiquorFB2[0].QTJ = xFS_JL_FB2dictionary[key1].STJGSL;
                                    list_two_LiquorFB2[1].QTJ = xFS_JL_FB2dictionary[key1].TLCPXSJG;
                                    list_two_LiquorFB2[2].QTJ = xFS_JL_FB2dictionary[key1].CLCB;
                                    list_two_LiquorFB2[3].QTJ = xFS_JL_FB2dictionary[key1].JGF;
                                    list_two_LiquorFB2[4].QTJ = xFS_JL_FB2dictionary[key1].ZCJSJG;
                                    list_two_LiquorFB2[5].QTJ = xFS_JL_FB2dictionary[key1].BQDSDJSK;
                                    break;
                                case "101020208":

                                    list_two_LiquorFB2[0].JJ = xFS_JL_FB2dictionary[key1].STJGSL;
                                    list_two_LiquorFB2[1].JJ = xFS_JL_FB2dictionary[key1].TLCPXSJG;
                                    list_two_LiquorFB2[2].JJ = xFS_JL_FB2dictionary[key1].CLCB;
                                    list_two_LiquorFB2[3].JJ = xFS_JL_FB2dictionary[key1].JGF;
                                    list_two_LiquorFB2[4].JJ = xFS_JL_FB2dictionary[key1].ZCJSJG;
                                    list_two_LiquorFB2[5].JJ = xFS_JL_FB2dictionary[key1].BQDSDJSK;
                                    break;
                                case "101020206":

                                    list_two_LiquorFB2[0].PJ250 = xFS_JL_FB2dictionary[key1].STJGSL;
                                    list_two_LiquorFB2[1].PJ250 = xFS_JL_FB2dictionary[key1].TLCPXSJG;
                                    list_two_LiquorFB2[2].PJ250 = xFS_JL_FB2dictionary[key1].CLCB;
                                    list_two_LiquorFB2[3].PJ250 = xFS_JL_FB2dictionary[key1].JGF;
                                    list_two_LiquorFB2[4].PJ250 = xFS_JL_FB2dictionary[key1].ZCJSJG;
                                    list_two_LiquorFB2[5].PJ250 = xFS_JL_FB2dictionary[key1].BQDSDJSK;
                                    break;
                                // The totals key fills only HEJI in row 5, the row that holds
                                // BQDSDJSK for every column.
                                case "1":

                                    list_two_LiquorFB2[5].HEJI = xFS_JL_FB2dictionary[key1].BQDSDJSKHJ;
                                    break;
                            }
                        }
                        // Added only when the FB2 node exists; otherwise the template is discarded
                        // unused.
                        fileds.Add("LiquorFB2", list_two_LiquorFB2);
                    }
                    //模板
                    List<LiquorFB3Entity> list_three_LiquorFB3 = ReportHelper.GetTemplate<LiquorFB3Entity>("LiquorFB32014B", dicUC_SB_BBMB["LiquorFB32014B"].MBNR);

                    //白酒生产、销售、委托加工额与销售数量、金额
                    nodeSB_div_ZB = doc.SelectSingleNode("taxML/business/returnData/sbbXfs2008JlxfsBody/sbbXfs2008JlxfsFb3");
                    // Built like the FB2 dictionary, but this table has no totals node. Every key
                    // comes from zspmDm, and an item without it throws ArgumentNullException at
                    // ContainsKey.
                    Dictionary<string, XFS_JL_FB3> xFS_JL_FB3Dictionary = new Dictionary<string, XFS_JL_FB3>();
                    if (nodeSB_div_ZB != null)
                    {
                        xFS_FLAG.JL_FB3 = "1";
                        foreach (XmlNode node in nodeSB_div_ZB.ChildNodes)
                        {
                            if (node.NodeType == XmlNodeType.Element)
                            {
                                XFS_JL_FB3 xFS_JL_FB3 = new XFS_JL_FB3();
                                string speCode = null;
                                foreach (XmlNode node1 in node.ChildNodes)
                                {
                                    if (node1.NodeType == XmlNodeType.Element)
                                    {
                                        switch (node1.Name)
                                        {
                                            case "zspmDm":
                                                speCode = node1.InnerText;
                                                break;
                                            case "ysxfpMc":
                                                xFS_JL_FB3.YSXFPMC = node1.InnerText;
                                                break;
                                            case "scsl":
                                                xFS_JL_FB3.SCSL = node1.InnerText;
                                                break;
                                            case "xssl":
                                                xFS_JL_FB3.XSSL = node1.InnerText;
                                                break;
                                            case "wtjgshZjxssl":
                                                xFS_JL_FB3.wtjgshZjxssl = node1.InnerText;
                                                break;
                                            case "wtjgshZjxse":
                                                xFS_JL_FB3.wtjgshZjxse = node1.InnerText;
                                                break;
                                            case "ckmsXssl":
                                                xFS_JL_FB3.ckmsXssl = node1.InnerText;
                                                break;
                                            case "ckmsXse":
                                                xFS_JL_FB3.ckmsXse = node1.InnerText;
                                                break;
                                        }
                                    }
                                }
                                if (!xFS_JL_FB3Dictionary.ContainsKey(speCode))
                                {
                                    xFS_JL_FB3Dictionary.Add(speCode, xFS_JL_FB3);
                                }
                                else
                                {
                                    xFS_JL_FB3Dictionary[speCode] = xFS_JL_FB3;
                                }
                            }
                        }
                        // The code-to-column map differs from FB2: here 101020205 fills HJ and
                        // 101020203 is not listed, so an item with 101020203 is left out. Rows 0
                        // to 5 take SCSL, XSSL, the two wtjgshZj fields and the two ckms fields,
                        // in that order.
                        foreach (string key1 in xFS_JL_FB3Dictionary.Keys)
                        {
                            switch (key1)
                            {
                                case "101020201":

                                    list_three_LiquorFB3[0].LSBJ = xFS_JL_FB3Dictionary[key1].SCSL;
                                    list_three_LiquorFB3[1].LSBJ = xFS_JL_FB3Dictionary[key1].XSSL;
                                    list_three_LiquorFB3[2].LSBJ = xFS_JL_FB3Dictionary[key1].wtjgshZjxssl;
                                    list_three_LiquorFB3[3].LSBJ = xFS_JL_FB3Dictionary[key1].wtjgshZjxse;
                                    list_three_LiquorFB3[4].LSBJ = xFS_JL_FB3Dictionary[key1].ckmsXssl;
                                    list_three_LiquorFB3[5].LSBJ = xFS_JL_FB3Dictionary[key1].ckmsXse;
                                    break;
                                case "101020202":

                                    list_three_LiquorFB3[0].SLBJ = xFS_JL_FB3Dictionary[key1].SCSL;
                                    list_three_LiquorFB3[1].SLBJ = xFS_JL_FB3Dictionary[key1].XSSL;
                                    list_three_LiquorFB3[2].SLBJ = xFS_JL_FB3Dictionary[key1].wtjgshZjxssl;
                                    list_three_LiquorFB3[3].SLBJ = xFS_JL_FB3Dictionary[key1].wtjgshZjxse;
                                    list_three_LiquorFB3[4].SLBJ = xFS_JL_FB3Dictionary[key1].ckmsXssl;
                                    list_three_LiquorFB3[5].SLBJ = xFS_JL_FB3Dictionary[key1].ckmsXse;
                                    break;
                                case "101020205":

                                    list_three_LiquorFB3[0].HJ = xFS_JL_FB3Dictionary[key1].SCSL;
                                    list_three_LiquorFB3[1].HJ = xFS_JL_FB3Dictionary[key1].XSSL;
                                    list_three_LiquorFB3[2].HJ = xFS_JL_FB3Dictionary[key1].wtjgshZjxssl;
                                    list_three_LiquorFB3[3].HJ = xFS_JL_FB3Dictionary[key1].wtjgshZjxse;
                                    list_three_LiquorFB3[4].HJ = xFS_JL_FB3Dictionary[key1].ckmsXssl;
                                    list_three_LiquorFB3[5].HJ = xFS_JL_FB3Dictionary[key1].ckmsXse;
                                    break;
                                case "101020207":
                                    list_three_LiquorFB3[0].PJ220 = xFS_JL_FB3Dictionary[key1].SCSL;
                                    list_three_LiquorFB3[1].PJ220 = xFS_JL_FB3Dictionary[key1].XSSL;
                                    list_three_LiquorFB3[2].PJ220 = xFS_JL_FB3Dictionary[key1].wtjgshZjxssl;
                                    list_three_LiquorFB3[3].PJ220 = xFS_JL_FB3Dictionary[key1].wtjgshZjxse;
                                    list_three_LiquorFB3[4].PJ220 = xFS_JL_FB3Dictionary[key1].ckmsXssl;
                                    list_three_LiquorFB3[5].PJ220 = xFS_JL_FB3Dictionary[key1].ckmsXse;
                                    break;
                                case "101020299":

                                    list_three_LiquorFB3[0].QTJ = xFS_JL_FB3Dictionary[key1].SCSL;
                                    list_three_LiquorFB3[1].QTJ = xFS_JL_FB3Dictionary[key1].XSSL;
                                    list_three_LiquorFB3[2].QTJ = xFS_JL_FB3Dictionary[key1].wtjgshZjxssl;
                                    list_three_LiquorFB3[3].QTJ = xFS_JL_FB3Dictionary[key1].wtjgshZjxse;
                                    list_three_LiquorFB3[4].QTJ = xFS_JL_FB3Dictionary[key1].ckmsXssl;
                                    list_three_LiquorFB3[5].QTJ = xFS_JL_FB3Dictionary[key1].ckmsXse;
                                    break;
                                case "101020208":

                                    list_three_LiquorFB3[0].JJ = xFS_JL_FB3Dictionary[key1].SCSL;
                                    list_three_LiquorFB3[1].JJ = xFS_JL_FB3Dictionary[key1].XSSL;
                                    list_three_LiquorFB3[2].JJ = xFS_JL_FB3Dictionary[key1].wtjgshZjxssl;
                                    list_three_LiquorFB3[3].JJ = xFS_JL_FB3Dictionary[key1].wtjgshZjxse;
                                    list_three_LiquorFB3[4].JJ = xFS_JL_FB3Dictionary[key1].ckmsXssl;
                                    list_three_LiquorFB3[5].JJ = xFS_JL_FB3Dictionary[key1].ckmsXse;
                                    break;
                                case "101020206":

                                    list_three_LiquorFB3[0].PJ250 = xFS_JL_FB3Dictionary[key1].SCSL;
                                    list_three_LiquorFB3[1].PJ250 = xFS_JL_FB3Dictionary[key1].XSSL;
                                    list_three_LiquorFB3[2].PJ250 = xFS_JL_FB3Dictionary[key1].wtjgshZjxssl;
                                    list_three_LiquorFB3[3].PJ250 = xFS_JL_FB3Dictionary[key1].wtjgshZjxse;
                                    list_three_LiquorFB3[4].PJ250 = xFS_JL_FB3Dictionary[key1].ckmsXssl;
                                    list_three_LiquorFB3[5].PJ250 = xFS_JL_FB3Dictionary[key1].ckmsXse;
                                    break;
                            }
                        }
                        // As with FB2, the key is present only when the FB3 node exists.
                        fileds.Add("LiquorFB3", list_three_LiquorFB3);
                    }
                    //白酒本期购进原材料加工、委托加工酒情况
                    List<LiquorFB4Entity> list_three_LiquorFB4 = ReportHelper.GetTemplate<LiquorFB4Entity>("LiquorFB4", dicUC_SB_BBMB["LiquorFB4"].MBNR);
                    nodeSB_div_ZB = doc.SelectSingleNode("taxML/business/returnData/sbbXfs2008JlxfsBody/sbbXfs2008JlxfsFb4");
                    // The template rows are discarded, and the table is rebuilt with one row per
                    // element child of the node, in document order.
                    list_three_LiquorFB4.Clear();
                    if (nodeSB_div_ZB != null)
                    {
                        xFS_FLAG.JL_FB4 = "1";
                        foreach (XmlNode node in nodeSB_div_ZB.ChildNodes)
                        {
                            if (node.NodeType == XmlNodeType.Element)
                            {
                                // Every element child becomes a row, whatever its name. Unknown
                                // grandchildren are ignored, and missing ones leave the row's
                                // field unset.
                                LiquorFB4Entity liquorFB4Entity = new LiquorFB4Entity();
                                foreach (XmlNode node1 in node.ChildNodes)
                                {
                                    if (node1.NodeType == XmlNodeType.Element)
                                    {
                                        switch (node1.Name)
                                        {
                                            case "pm":
                                                liquorFB4Entity.PM = node1.InnerText;
                                                break;
                                            case "gg":
                                                liquorFB4Entity.GG = node1.InnerText;
                                                break;
                                            case "ccjg":
                                                liquorFB4Entity.CCJG = node1.InnerText;
                                                break;
                                            case "hdJsjg":
                                                liquorFB4Entity.HDXFSZDJSJG = node1.InnerText;
                                                break;
                                            case "bz":
                                                liquorFB4Entity.BZ = node1.InnerText;
                                                break;
                                            default:
                                                break;
                                        }
                                    }

                                }
                                list_three_LiquorFB4.Add(liquorFB4Entity);
                            }
                        }
                        // The list may be empty if the node has no element children, but the key
                        // is still added.
                        fileds.Add("LiquorFB4", list_three_LiquorFB4);
                    }
                    #region 小汽车

                    //小汽车综表
                    Dictionary<string, int> dictionary = new Dictionary<string, int>();
                    // Item codes of this main table mapped to 1-based rows in ascending order.
                    // Unlike the liquor map, the lookup below uses the indexer, so an unlisted
                    // code throws KeyNotFoundException instead of being skipped.
                    dictionary.Add("101020901", 1);
                    dictionary.Add("101020902", 2);
                    dictionary.Add("101020903", 3);
                    dictionary.Add("101020904", 4);
                    dictionary.Add("101020905", 5);
                    dictionary.Add("101020906", 6);
                    dictionary.Add("101020907", 7);
                    dictionary.Add("101021000", 8);
                    // This template and the two detail templates below are fetched even for
                    // returns without these sections, so all of them must exist in the group.
                    List<SedanCarZBEntity> list_SedanCarZBEntity = ReportHelper.GetTemplate<SedanCarZBEntity>("SedanCarZB", dicUC_SB_BBMB["SedanCarZB"].MBNR);
                    nodeSB_div_ZB = doc.SelectSingleNode("taxML/business/returnData/sbbXfs2008XqcxfsBody/sbbXfs2008XqcxfsZb");
                    if (nodeSB_div_ZB != null)
                    {
                        jmmc = "XQCJMSBMX";
                        jmxzdm = "taxML/business/returnData/sbbXfs2008XqcxfsBody/jmmxb";

                        xFS_FLAG.XQC_ZB = "1";
                        // i starts at -1. A value element read before any zspmDm therefore throws
                        // ArgumentOutOfRangeException, so each item's code must precede its
                        // values.
                        int i = -1;
                        //当期缴纳消费税
                        nodeSB_div_ZB = doc.SelectSingleNode("taxML/business/returnData/sbbXfs2008XqcxfsBody/sbbXfs2008XqcxfsZb/ysxfpxx");
                        foreach (XmlNode node in nodeSB_div_ZB.ChildNodes)
                        {
                            if (node.NodeType == XmlNodeType.Element)
                            {
                                if (node.Name == "ynseHj")
                                {
                                    // The total lands in row 8, after the eight item rows 0 to 7.
                                    list_SedanCarZBEntity[8].YNSE = node.InnerText;
                                }
                                else
                                {
                                    string speCode = "";
                                    string speCodeName = "";
                                    foreach (XmlNode node1 in node.ChildNodes)
                                    {
                                        if (node1.NodeType == XmlNodeType.Element)
                                        {
                                            switch (node1.Name)
                                            {
                                                case "zspmDm":
                                                    // Example: 101020905 maps to 5, so i becomes 4 and
                                                    // that item's figures fill row 4.
                                                    i = dictionary[node1.InnerText] - 1;
                                                    speCode = node1.InnerText;
                                                    break;
                                                case "desl":
                                                    // Here desl fills DESL, whereas the liquor table
                                                    // writes it to DZSL; the two entity types name that
                                                    // column differently.
                                                    list_SedanCarZBEntity[i].DESL = node1.InnerText;
                                                    break;
                                                case "blsl":
                                                    list_SedanCarZBEntity[i].BLSLS = node1.InnerText;
                                                    break;
                                                case "xssl":
                                                    list_SedanCarZBEntity[i].XSSL = node1.InnerText;
                                                    break;
                                                case "xse":
                                                    list_SedanCarZBEntity[i].XSE = node1.InnerText;
                                                    break;
                                                case "ynse":
                                                    list_SedanCarZBEntity[i].YNSE = node1.InnerText;
                                                    break;
                                                case "ysxfpMc":
                                                    speCodeName = node1.InnerText;
                                                    break;
                                            }
                                        }
                                    }
                                    // Add runs without a ContainsKey check, so a code already
                                    // recorded by an earlier section or item throws
                                    // ArgumentException.
                                    if (!string.IsNullOrEmpty(speCode))
                                    {
                                        parameterZSPMXX.Add(speCode, new ZSPMXX() { ZSPMMC = speCodeName, ZSPMDM = speCode });
                                        speCode = "";
                                        speCodeName = "";
                                    }
                                }
                            }
                        }
                        // Deductions start at row 9 for every filing date. As with liquor, each
                        // recognised element takes the next row in document order, here writing
                        // DESL.
                        nodeSB_div_ZB = doc.SelectSingleNode("taxML/business/returnData/sbbXfs2008XqcxfsBody/sbbXfs2008XqcxfsZb/skjsxx");
                        //添加扣减税金
                        //扣减
                        i = 9;
                        foreach (XmlNode node in nodeSB_div_ZB.ChildNodes)
                        {
                            if (node.NodeType == XmlNodeType.Element)
                            {
                                switch (node.Name)
                                {
                                    case "bqJmse":
                                        list_SedanCarZBEntity[i].DESL = node.InnerText;
                                        i++;
                                        break;
                                    case "bqZykcse":
                                        list_SedanCarZBEntity[i].DESL = node.InnerText;
                                        i++;
                                        break;
                                    case "qcWjse":
                                        list_SedanCarZBEntity[i].DESL = node.InnerText;
                                        i++;
                                        break;
                                    case "bqjnQqYnse":
                                        list_SedanCarZBEntity[i].DESL = node.InnerText;
                                        i++;
                                        break;
                                    case "bqYjse":
                                        list_SedanCarZBEntity[i].DESL = node.InnerText;
                                        i++;
                                        break;
                                    case "bqYbtse":
                                        list_SedanCarZBEntity[i].DESL = node.InnerText;
                                        i++;
                                        break;
                                    case "qmWjse":
                                        list_SedanCarZBEntity[i].DESL = node.InnerText;
                                        i++;
                                        break;
                                    default:
                                        break;
                                }
                            }
                        }
                        // Present only when the car main-table node exists.
                        fileds.Add("SedanCarZB", list_SedanCarZBEntity);
                    }
                    //小汽车单份信息
                    List<SedanCarFB1Entity> list_one_SedanCarFB1 = ReportHelper.GetTemplate<SedanCarFB1Entity>("SedanCarFB1", dicUC_SB_BBMB["SedanCarFB1"].MBNR);
                    nodeSB_div_ZB = doc.SelectSingleNode("taxML/business/returnData/sbbXfs2008XqcxfsBody/sbbXfs2008XqcxfsFb1");
                    // Same grouping by code as the liquor FB2 table, with one more field, BLSL, so
                    // each column holds seven rows.
                    Dictionary<string, XFS_XQC_FB1> xFS_XQC_FB1Dictionary = new Dictionary<string, XFS_XQC_FB1>();
                    if (nodeSB_div_ZB != null)
                    {
                        xFS_FLAG.XQC_FB1 = "1";
                        foreach (XmlNode node in nodeSB_div_ZB.ChildNodes)
                        {
                            if (node.NodeType == XmlNodeType.Element)
                            {
                                XFS_XQC_FB1 xFS_XQC_FB1 = new XFS_XQC_FB1();
                                string speCode = null;
                                if (node.Name == "bqDsdjskHj")
                                {
                                    xFS_XQC_FB1.BQDSDJSKHJ = node.InnerText;
                                    speCode = "1";
                                }
                                else
                                {
                                    foreach (XmlNode node1 in node.ChildNodes)
                                    {
                                        if (node1.NodeType == XmlNodeType.Element)
                                        {
                                            switch (node1.Name)
                                            {
                                                case "zspmDm":
                                                    speCode = node1.InnerText;
                                                    break;
                                                case "blsl":
                                                    xFS_XQC_FB1.BLSL = node1.InnerText;
                                                    break;
                                                case "stjgSl":
                                                    xFS_XQC_FB1.STJGSL = node1.InnerText;
                                                    break;
                                                case "tlcpXsjg":
                                                    xFS_XQC_FB1.TLCPXSJG = node1.InnerText;
                                                    break;
                                                case "clcb":
                                                    xFS_XQC_FB1.CLCB = node1.InnerText;
                                                    break;
                                                case "jgf":
                                                    xFS_XQC_FB1.JGF = node1.InnerText;
                                                    break;
                                                case "zcJsjg":
                                                    xFS_XQC_FB1.ZCJSJG = node1.InnerText;
                                                    break;
                                                case "bqDsdjsk":
                                                    xFS_XQC_FB1.BQDSDJSK = node1.InnerText;
                                                    break;
                                                default:
                                                    break;
                                            }
                                        }
                                    }
                                }
                                if (!xFS_XQC_FB1Dictionary.ContainsKey(speCode))
                                {
                                    xFS_XQC_FB1Dictionary.Add(speCode, xFS_XQC_FB1);
                                }
                                else
                                {
                                    xFS_XQC_FB1Dictionary[speCode] = xFS_XQC_FB1;
                                }
                            }
                        }
                        // Each code picks one column, and rows 0 to 6 receive BLSL, STJGSL,
                        // TLCPXSJG, CLCB, JGF, ZCJSJG and BQDSDJSK in that order. Example: code
                        // 101020903 writes BLSL to row 0 and BQDSDJSK to row 6 of CYC15_20.
                        foreach (string key1 in xFS_XQC_FB1Dictionary.Keys)
                        {
                            switch (key1)
                            {
                                case "101020901":
                                    list_one_SedanCarFB1[0].CYC10 = xFS_XQC_FB1Dictionary[key1].BLSL;
                                    list_one_SedanCarFB1[1].CYC10 = xFS_XQC_FB1Dictionary[key1].STJGSL;
                                    list_one_SedanCarFB1[2].CYC10 = xFS_XQC_FB1Dictionary[key1].TLCPXSJG;
                                    list_one_SedanCarFB1[3].CYC10 = xFS_XQC_FB1Dictionary[key1].CLCB;
                                    list_one_SedanCarFB1[4].CYC10 = xFS_XQC_FB1Dictionary[key1].JGF;
                                    list_one_SedanCarFB1[5].CYC10 = xFS_XQC_FB1Dictionary[key1].ZCJSJG;
                                    list_one_SedanCarFB1[6].CYC10 = xFS_XQC_FB1Dictionary[key1].BQDSDJSK;
                                    break;
                                case "101020902":

                                    list_one_SedanCarFB1[0].CYC10_15 = xFS_XQC_FB1Dictionary[key1].BLSL;
                                    list_one_SedanCarFB1[1].CYC10_15 = xFS_XQC_FB1Dictionary[key1].STJGSL;
                                    list_one_SedanCarFB1[2].CYC10_15 = xFS_XQC_FB1Dictionary[key1].TLCPXSJG;
                                    list_one_SedanCarFB1[3].CYC10_15 = xFS_XQC_FB1Dictionary[key1].CLCB;
                                    list_one_SedanCarFB1[4].CYC10_15 = xFS_XQC_FB1Dictionary[key1].JGF;
                                    list_one_SedanCarFB1[5].CYC10_15 = xFS_XQC_FB1Dictionary[key1].ZCJSJG;
                                    list_one_SedanCarFB1[6].CYC10_15 = xFS_XQC_FB1Dictionary[key1].BQDSDJSK;
                                    break;
                                case "101020903":

                                    list_one_SedanCarFB1[0].CYC15_20 = xFS_XQC_FB1Dictionary[key1].BLSL;
                                    list_one_SedanCarFB1[1].CYC15_20 = xFS_XQC_FB1Dictionary[key1].STJGSL;
                                    list_one_SedanCarFB1[2].CYC15_20 = xFS_XQC_FB1Dictionary[key1].TLCPXSJG;
                                    list_one_SedanCarFB1[3].CYC15_20 = xFS_XQC_FB1Dictionary[key1].CLCB;
                                    list_one_SedanCarFB1[4].CYC15_20 = xFS_XQC_FB1Dictionary[key1].JGF;
                                    list_one_SedanCarFB1[5].CYC15_20 = xFS_XQC_FB1Dictionary[key1].ZCJSJG;
                                    list_one_SedanCarFB1[6].CYC15_20 = xFS_XQC_FB1Dictionary[key1].BQDSDJSK;
                                    break;
                                case "101020904":

                                    list_one_SedanCarFB1[0].CYC20_25 = xFS_XQC_FB1Dictionary[key1].BLSL;
                                    list_one_SedanCarFB1[1].CYC20_25 = xFS_XQC_FB1Dictionary[key1].STJGSL;
                                    list_one_SedanCarFB1[2].CYC20_25 = xFS_XQC_FB1Dictionary[key1].TLCPXSJG;
                                    list_one_SedanCarFB1[3].CYC20_25 = xFS_XQC_FB1Dictionary[key1].CLCB;
                                    list_one_SedanCarFB1[4].CYC20_25 = xFS_XQC_FB1Dictionary[key1].JGF;
                                    list_one_SedanCarFB1[5].CYC20_25 = xFS_XQC_FB1Dictionary[key1].ZCJSJG;
                                    list_one_SedanCarFB1[6].CYC20_25 = xFS_XQC_FB1Dictionary[key1].BQDSDJSK;
                                    break;
                                case "101020905":
                                    list_one_SedanCarFB1[0].CYC25_30 = xFS_XQC_FB1Dictionary[key1].BLSL;
                                    list_one_SedanCarFB1[1].CYC25_30 = xFS_XQC_FB1Dictionary[key1].STJGSL;
                                    list_one_SedanCarFB1[2].CYC25_30 = xFS_XQC_FB1Dictionary[key1].TLCPXSJG;
                                    list_one_SedanCarFB1[3].CYC25_30 = xFS_XQC_FB1Dictionary[key1].CLCB;
                                    list_one_SedanCarFB1[4].CYC25_30 = xFS_XQC_FB1Dictionary[key1].JGF;
                                    list_one_SedanCarFB1[5].CYC25_30 = xFS_XQC_FB1Dictionary[key1].ZCJSJG;
                                    list_one_SedanCarFB1[6].CYC25_30 = xFS_XQC_FB1Dictionary[key1].BQDSDJSK;
                                    break;
                                case "101020906":
                                    list_one_SedanCarFB1[0].CYC30_40 = xFS_XQC_FB1Dictionary[key1].BLSL;
                                    list_one_SedanCarFB1[1].CYC30_40 = xFS_XQC_FB1Dictionary[key1].STJGSL;
                                    list_one_SedanCarFB1[2].CYC30_40 = xFS_XQC_FB1Dictionary[key1].TLCPXSJG;
                                    list_one_SedanCarFB1[3].CYC30_40 = xFS_XQC_FB1Dictionary[key1].CLCB;
                                    list_one_SedanCarFB1[4].CYC30_40 = xFS_XQC_FB1Dictionary[key1].JGF;
                                    list_one_SedanCarFB1[5].CYC30_40 = xFS_XQC_FB1Dictionary[key1].ZCJSJG;
                                    list_one_SedanCarFB1[6].CYC30_40 = xFS_XQC_FB1Dictionary[key1].BQDSDJSK;
                                    break;
                                case "101020907":

                                    list_one_SedanCarFB1[0].CYC40 = xFS_XQC_FB1Dictionary[key1].BLSL;
                                    list_one_SedanCarFB1[1].CYC40 = xFS_XQC_FB1Dictionary[key1].STJGSL;
                                    list_one_SedanCarFB1[2].CYC40 = xFS_XQC_FB1Dictionary[key1].TLCPXSJG;
                                    list_one_SedanCarFB1[3].CYC40 = xFS_XQC_FB1Dictionary[key1].CLCB;
                                    list_one_SedanCarFB1[4].CYC40 = xFS_XQC_FB1Dictionary[key1].JGF;
                                    list_one_SedanCarFB1[5].CYC40 = xFS_XQC_FB1Dictionary[key1].ZCJSJG;
                                    list_one_SedanCarFB1[6].CYC40 = xFS_XQC_FB1Dictionary[key1].BQDSDJSK;
                                    break;
                                case "101021000":

                                    list_one_SedanCarFB1[0].ZQXSYKC = xFS_XQC_FB1Dictionary[key1].BLSL;
                                    list_one_SedanCarFB1[1].ZQXSYKC = xFS_XQC_FB1Dictionary[key1].STJGSL;
                                    list_one_SedanCarFB1[2].ZQXSYKC = xFS_XQC_FB1Dictionary[key1].TLCPXSJG;
                                    list_one_SedanCarFB1[3].ZQXSYKC = xFS_XQC_FB1Dictionary[key1].CLCB;
                                    list_one_SedanCarFB1[4].ZQXSYKC = xFS_XQC_FB1Dictionary[key1].JGF;
                                    list_one_SedanCarFB1[5].ZQXSYKC = xFS_XQC_FB1Dictionary[key1].ZCJSJG;
                                    list_one_SedanCarFB1[6].ZQXSYKC = xFS_XQC_FB1Dictionary[key1].BQDSDJSK;
                                    break;
                                // The totals key fills the HJ column. Rows 0 to 5 get a dash
                                // placeholder and row 6 gets the value read from bqDsdjskHj.
                                case "1":

                                    for (int j = 0; j < 6; j++)
                                    {
                                        list_one_SedanCarFB1[j].HJ = "——";
                                    }
                                    list_one_SedanCarFB1[6].HJ = xFS_XQC_FB1Dictionary[key1].BQDSDJSKHJ;
                                    break;
                            }
                        }
                        // Added only when the FB1 node exists.
                        fileds.Add("SedanCarFB1", list_one_SedanCarFB1);
                    }
                    //小汽车销售明细
                    List<SedanCarFB2Entity> list_two_SedanCarFB2 = ReportHelper.GetTemplate<SedanCarFB2Entity>("SedanCarFB2", dicUC_SB_BBMB["SedanCarFB2"].MBNR);
                    nodeSB_div_ZB = doc.SelectSingleNode("taxML/business/returnData/sbbXfs2008XqcxfsBody/sbbXfs2008XqcxfsFb2");
                    // Items here have no totals node, so every key needs zspmDm. A missing code
                    // throws ArgumentNullException at ContainsKey.
                    Dictionary<string, XFS_XQC_FB2> xFS_XQC_FBDictionary = new Dictionary<string, XFS_XQC_FB2>();
                    if (nodeSB_div_ZB != null)
                    {
                        xFS_FLAG.XQC_FB2 = "1";
                        foreach (XmlNode node in nodeSB_div_ZB.ChildNodes)
                        {
                            if (node.NodeType == XmlNodeType.Element)
                            {
                                XFS_XQC_FB2 xFS_XQC_FB2 = new XFS_XQC_FB2();
                                string speCode = null;
                                foreach (XmlNode node1 in node.ChildNodes)
                                {
                                    if (node1.NodeType == XmlNodeType.Element)
                                    {
                                        switch (node1.Name)
                                        {
                                            case "zspmDm":
                                                speCode = node1.InnerText;
                                                break;
                                            case "ysxfpMc":
                                                xFS_XQC_FB2.YSXFPMC = node1.InnerText;
                                                break;
                                            case "scsl":
                                                xFS_XQC_FB2.SCSL = node1.InnerText;
                                                break;
                                            case "xssl":
                                                xFS_XQC_FB2.XSSL = node1.InnerText;
                                                break;
                                            case "wtjgshZjxssl":
                                                xFS_XQC_FB2.wtjgshZjxssl = node1.InnerText;
                                                break;
                                            case "wtjgshZjxse":
                                                xFS_XQC_FB2.wtjgshZjxse = node1.InnerText;
                                                break;
                                            case "ckmsXssl":
                                                xFS_XQC_FB2.ckmsXssl = node1.InnerText;
                                                break;
                                            case "ckmsXse":
                                                xFS_XQC_FB2.ckmsXse = node1.InnerText;
                                                break;
                                        }
                                    }
                                }
                                if (!xFS_XQC_FBDictionary.ContainsKey(speCode))
                                {
                                    xFS_XQC_FBDictionary.Add(speCode, xFS_XQC_FB2);
                                }
                                else
                                {
                                    xFS_XQC_FBDictionary[speCode] = xFS_XQC_FB2;
                                }
                            }
                        }
                        // The codes are the same eight as in this section's main table, and any
                        // other key is ignored. Rows 0 to 5 of the chosen column take SCSL, XSSL,
                        // the wtjgshZj pair and the ckms pair.
                        foreach (string key1 in xFS_XQC_FBDictionary.Keys)
                        {
                            switch (key1)
                            {
                                case "101020901":

                                    list_two_SedanCarFB2[0].CYC10 = xFS_XQC_FBDictionary[key1].SCSL;
                                    list_two_SedanCarFB2[1].CYC10 = xFS_XQC_FBDictionary[key1].XSSL;
                                    list_two_SedanCarFB2[2].CYC10 = xFS_XQC_FBDictionary[key1].wtjgshZjxssl;
                                    list_two_SedanCarFB2[3].CYC10 = xFS_XQC_FBDictionary[key1].wtjgshZjxse;
                                    list_two_SedanCarFB2[4].CYC10 = xFS_XQC_FBDictionary[key1].ckmsXssl;
                                    list_two_SedanCarFB2[5].CYC10 = xFS_XQC_FBDictionary[key1].ckmsXse;
                                    break;
                                case "101020902":

                                    list_two_SedanCarFB2[0].CYC10_15 = xFS_XQC_FBDictionary[key1].SCSL;
                                    list_two_SedanCarFB2[1].CYC10_15 = xFS_XQC_FBDictionary[key1].XSSL;
                                    list_two_SedanCarFB2[2].CYC10_15 = xFS_XQC_FBDictionary[key1].wtjgshZjxssl;
                                    list_two_SedanCarFB2[3].CYC10_15 = xFS_XQC_FBDictionary[key1].wtjgshZjxse;
                                    list_two_SedanCarFB2[4].CYC10_15 = xFS_XQC_FBDictionary[key1].ckmsXssl;
                                    list_two_SedanCarFB2[5].CYC10_15 = xFS_XQC_FBDictionary[key1].ckmsXse;
                                    break;
                                case "101020903":

                                    list_two_SedanCarFB2[0].CYC15_20 = xFS_XQC_FBDictionary[key1].SCSL;
                                    list_two_SedanCarFB2[1].CYC15_20 = xFS_XQC_FBDictionary[key1].XSSL;
                                    list_two_SedanCarFB2[2].CYC15_20 = xFS_XQC_FBDictionary[key1].wtjgshZjxssl;
                                    list_two_SedanCarFB2[3].CYC15_20 = xFS_XQC_FBDictionary[key1].wtjgshZjxse;
                                    list_two_SedanCarFB2[4].CYC15_20 = xFS_XQC_FBDictionary[key1].ckmsXssl;
                                    list_two_SedanCarFB2[5].CYC15_20 = xFS_XQC_FBDictionary[key1].ckmsXse;
                                    break;
                                case "101020904":

                                    list_two_SedanCarFB2[0].CYC20_25 = xFS_XQC_FBDictionary[key1].SCSL;
                                    list_two_SedanCarFB2[1].CYC20_25 = xFS_XQC_FBDictionary[key1].XSSL;
                                    list_two_SedanCarFB2[2].CYC20_25 = xFS_XQC_FBDictionary[key1].wtjgshZjxssl;
                                    list_two_SedanCarFB2[3].CYC20_25 = xFS_XQC_FBDictionary[key1].wtjgshZjxse;
                                    list_two_SedanCarFB2[4].CYC20_25 = xFS_XQC_FBDictionary[key1].ckmsXssl;
                                    list_two_SedanCarFB2[5].CYC20_25 = xFS_XQC_FBDictionary[key1].ckmsXse;
                                    break;
                                case "101020905":
                                    list_two_SedanCarFB2[0].CYC25_30 = xFS_XQC_FBDictionary[key1].SCSL;
                                    list_two_SedanCarFB2[1].CYC25_30 = xFS_XQC_FBDictionary[key1].XSSL;
                                    list_two_SedanCarFB2[2].CYC25_30 = xFS_XQC_FBDictionary[key1].wtjgshZjxssl;
                                    list_two_SedanCarFB2[3].CYC25_30 = xFS_XQC_FBDictionary[key1].wtjgshZjxse;
                                    list_two_SedanCarFB2[4].CYC25_30 = xFS_XQC_FBDictionary[key1].ckmsXssl;
                                    list_two_SedanCarFB2[5].CYC25_30 = xFS_XQC_FBDictionary[key1].ckmsXse;
                                    break;
                                case "101020906":
                                    list_two_SedanCarFB2[0].CYC30_40 = xFS_XQC_FBDictionary[key1].SCSL;
                                    list_two_SedanCarFB2[1].CYC30_40 = xFS_XQC_FBDictionary[key1].XSSL;
                                    list_two_SedanCarFB2[2].CYC30_40 = xFS_XQC_FBDictionary[key1].wtjgshZjxssl;
                                    list_two_SedanCarFB2[3].CYC30_40 = xFS_XQC_FBDictionary[key1].wtjgshZjxse;
                                    list_two_SedanCarFB2[4].CYC30_40 = xFS_XQC_FBDictionary[key1].ckmsXssl;
                                    list_two_SedanCarFB2[5].CYC30_40 = xFS_XQC_FBDictionary[key1].ckmsXse;
                                    break;
                                case "101020907":

                                    list_two_SedanCarFB2[0].CYC40 = xFS_XQC_FBDictionary[key1].SCSL;
                                    list_two_SedanCarFB2[1].CYC40 = xFS_XQC_FBDictionary[key1].XSSL;
                                    list_two_SedanCarFB2[2].CYC40 = xFS_XQC_FBDictionary[key1].wtjgshZjxssl;
                                    list_two_SedanCarFB2[3].CYC40 = xFS_XQC_FBDictionary[key1].wtjgshZjxse;
                                    list_two_SedanCarFB2[4].CYC40 = xFS_XQC_FBDictionary[key1].ckmsXssl;
                                    list_two_SedanCarFB2[5].CYC40 = xFS_XQC_FBDictionary[key1].ckmsXse;
                                    break;
                                case "101021000":

                                    list_two_SedanCarFB2[0].ZQXSYKC = xFS_XQC_FBDictionary[key1].SCSL;
                                    list_two_SedanCarFB2[1].ZQXSYKC = xFS_XQC_FBDictionary[key1].XSSL;
                                    list_two_SedanCarFB2[2].ZQXSYKC = xFS_XQC_FBDictionary[key1].wtjgshZjxssl;
                                    list_two_SedanCarFB2[3].ZQXSYKC = xFS_XQC_FBDictionary[key1].wtjgshZjxse;
                                    list_two_SedanCarFB2[4].ZQXSYKC = xFS_XQC_FBDictionary[key1].ckmsXssl;
                                    list_two_SedanCarFB2[5].ZQXSYKC = xFS_XQC_FBDictionary[key1].ckmsXse;
                                    break;
                            }
                        }
                        // Added only when the FB2 node exists.
                        fileds.Add("SedanCarFB2", list_two_SedanCarFB2);
                    }
                    #endregion
                    #region 其他

                    // This main table holds 19 item rows (0 to 18), the total in row 19 and
                    // deductions from row 20. With all seven deduction elements present, the
                    // template needs at least 27 rows.
                    List<QTZBEntity> list_QTXXZB = ReportHelper.GetTemplate<QTZBEntity>("QTZB", dicUC_SB_BBMB["QTZB"].MBNR);
                    nodeSB_div_ZB = doc.SelectSingleNode("taxML/business/returnData/sbbXfs2008QtxfsBody/sbbXfs2008QtxfsZb");
                    if (nodeSB_div_ZB != null)
                    {
                        jmmc = "OtherJMSBMX";
                        jmxzdm = "taxML/business/returnData/sbbXfs2008QtxfsBody/jmmxb";
                        // Keeps the items in document order for the report window, separately from
                        // the code-keyed parameterZSPMXX.
                        List<ZSPMXX> listZSPMXX = new List<ZSPMXX>();

                        xFS_FLAG.QT_ZB = "1";
                        //当期缴纳消费税
                        int i = 0;
                        nodeSB_div_ZB = doc.SelectSingleNode("taxML/business/returnData/sbbXfs2008QtxfsBody/sbbXfs2008QtxfsZb/ysxfpxx");
                        // Only zspmXx children are treated as items and only ynseHj is read
                        // otherwise; any other child is ignored.
                        foreach (XmlNode node in nodeSB_div_ZB.ChildNodes)
                        {
                            if (node.NodeType == XmlNodeType.Element)
                            {
                                if (node.Name == "zspmXx")
                                {
                                    ZSPMXX zSPMXX = new ZSPMXX();
                                    foreach (XmlNode node1 in node.ChildNodes)
                                    {
                                        if (node1.NodeType == XmlNodeType.Element)
                                        {
                                            switch (node1.Name)
                                            {
                                                case "zspmDm":
                                                    zSPMXX.ZSPMDM = node1.InnerText;
                                                    // The row index comes from this switch rather than a
                                                    // dictionary. Example: code 101020500 gives i = 3.
                                                    // An unlisted code leaves i unchanged, so that
                                                    // item's values go to the previous item's row, or to
                                                    // row 0 for the first item.
                                                    switch (zSPMXX.ZSPMDM)
                                                    {
                                                        case "101020300":
                                                            i = 0;
                                                            break;
                                                        case "0502":
                                                            i = 1;
                                                            break;
                                                        case "101020499":
                                                            i = 2;
                                                            break;
                                                        case "101020500":
                                                            i = 3;
                                                            break;
                                                        case "101020799":
                                                            i = 4;
                                                            break;
                                                        case "101020801":
                                                            i = 5;
                                                            break;
                                                        case "101020802":
                                                            i = 6;
                                                            break;
                                                        case "101021100":
                                                            i = 7;
                                                            break;
                                                        case "101021200":
                                                            i = 8;
                                                            break;
                                                        case "101021300":
                                                            i = 9;
                                                            break;
                                                        case "101021400":
                                                            i = 10;
                                                            break;
                                                        case "101021500":
                                                            i = 11;
                                                            break;
                                                        case "101020702":
                                                            i = 12;
                                                            break;
                                                        case "101020703":
                                                            i = 13;
                                                            break;
                                                        case "0505":
                                                            i = 14;
                                                            break;
                                                        case "101020401":
                                                            i = 15;
                                                            break;
                                                        case "0503":
                                                            i = 16;
                                                            break;
                                                        case "0302":
                                                            i = 17;
                                                            break;
                                                        case "101020701":
                                                            i = 18;
                                                            break;
                                                    }
                                                    break;
                                                case "ysxfpMc":
                                                    zSPMXX.ZSPMMC = node1.InnerText;
                                                    break;
                                                case "desl":
                                                    // Values are written to the row as soon as they are
                                                    // read, so zspmDm must come first within the item.
                                                    // desl and blsl are also copied into the ZSPMXX
                                                    // entry used by the relief step and the report
                                                    // window.
                                                    list_QTXXZB[i].DZSL = node1.InnerText;
                                                    zSPMXX.DESL = node1.InnerText;
                                                    break;
                                                case "blsl":
                                                    list_QTXXZB[i].BLSLS = node1.InnerText;
                                                    zSPMXX.BLSL = node1.InnerText;
                                                    break;
                                                case "xssl":
                                                    list_QTXXZB[i].XSSL = node1.InnerText;
                                                    break;
                                                case "xse":
                                                    list_QTXXZB[i].XSE = node1.InnerText;
                                                    break;
                                                case "ynse":
                                                    list_QTXXZB[i].YNSE = node1.InnerText;
                                                    break;
                                                default:
                                                    break;
                                            }
                                        }
                                    }
                                    // The entry is recorded even when its code was not in the
                                    // switch. A code already present in parameterZSPMXX makes the
                                    // Add on the next line throw ArgumentException.
                                    listZSPMXX.Add(zSPMXX);
                                    parameterZSPMXX.Add(zSPMXX.ZSPMDM, zSPMXX); 
                                }
                                else
                                {
                                    if (node.Name == "ynseHj")
                                    {
                                        // The tax total fills row 19, directly after the 19 item
                                        // rows.
                                        list_QTXXZB[19].YNSE = node.InnerText;
                                    }
                                }
                            }
                        }

                        i++;
                        nodeSB_div_ZB = doc.SelectSingleNode("taxML/business/returnData/sbbXfs2008QtxfsBody/sbbXfs2008QtxfsZb/skjsxx");
                        //添加扣减税金
                        //扣减
                        i = 20;
                        // Deductions start at row 20 and take consecutive rows in document order,
                        // all in the DZSL column. Names outside the seven listed are ignored and
                        // do not consume a row.
                        foreach (XmlNode node in nodeSB_div_ZB.ChildNodes)
                        {
                            if (node.NodeType == XmlNodeType.Element)
                            {
                                switch (node.Name)
                                {
                                    case "bqJmse":
                                        list_QTXXZB[i].DZSL = node.InnerText;
                                        i++;
                                        break;
                                    case "bqZykcse":
                                        list_QTXXZB[i].DZSL = node.InnerText;
                                        i++;
                                        break;
                                    case "qcWjse":
                                        list_QTXXZB[i].DZSL = node.InnerText;
                                        i++;
                                        break;
                                    case "bqjnQqYnse":
                                        list_QTXXZB[i].DZSL = node.InnerText;
                                        i++;
                                        break;
                                    case "bqYjse":
                                        list_QTXXZB[i].DZSL = node.InnerText;
                                        i++;
                                        break;
                                    case "bqYbtse":
                                        list_QTXXZB[i].DZSL = node.InnerText;
                                        i++;
                                        break;
                                    case "qmWjse":
                                        list_QTXXZB[i].DZSL = node.InnerText;
                                        i++;
                                        break;
                                    default:
                                        break;
                                }
                            }
                        }
                        // Together with the next line, this adds this section's entries.
                        // "listZSPMXX" is also used by three later sections, so only one of them
                        // may appear in the same return.
                        fileds.Add("QTZB", list_QTXXZB);
                        fileds.Add("listZSPMXX", listZSPMXX);
                    }
                    //单份商品小类
                    List<QTFB1Entity> list_one_QTFB1 = ReportHelper.GetTemplate<QTFB1Entity>("QTFB1", dicUC_SB_BBMB["QTFB1"].MBNR);
                    nodeSB_div_ZB = doc.SelectSingleNode("taxML/business/returnData/sbbXfs2008QtxfsBody/sbbXfs2008QtxfsFb1");
                    // The FB1 node mixes item nodes with three totals nodes. These get the keys
                    // "1", "2" and "3", so they share the dictionary with real item codes.
                    Dictionary<string, XFS_QT_FB1> xFS_QT_FB1Dictionary = new Dictionary<string, XFS_QT_FB1>();
                    if (nodeSB_div_ZB != null)
                    {
                        xFS_FLAG.QT_FB1 = "1";
                        foreach (XmlNode node in nodeSB_div_ZB.ChildNodes)
                        {
                            if (node.NodeType == XmlNodeType.Element)
                            {
                                XFS_QT_FB1 xFS_QT_FB1 = new XFS_QT_FB1();
                                string speCode = null;
                                // Only the third test has an else, so nodes matched by the first
                                // two tests also run the else branch, which walks their children.
                                // For a totals node that holds plain text there are no element
                                // children, nothing changes, and its key stays "1" or "2".
                                if (node.Name == "fb1DqzykcWtjgYnskHj")
                                {
                                    xFS_QT_FB1.fb1DqzykcWtjgYnskHj = node.InnerText;
                                    speCode = "1";
                                }
                                if (node.Name == "fb1DqzykcWgYnskHj")
                                {
                                    xFS_QT_FB1.fb1DqzykcWgYnskHj = node.InnerText;
                                    speCode = "2";
                                }
                                if (node.Name == "fb1ZykcSkHj")
                                {
                                    xFS_QT_FB1.fb1ZykcSkHj = node.InnerText;
                                    speCode = "3";
                                }
                                else
                                {
                                    // Within an item, zspmDm sets the key and zykcSkhj is read
                                    // directly. The remaining amounts sit one level deeper under
                                    // grouping elements and are read by name from those
                                    // grandchildren.
                                    foreach (XmlNode node1 in node.ChildNodes)
                                    {
                                        if (node1.NodeType == XmlNodeType.Element)
                                        {
                                            if (node1.Name == "zspmDm")
                                            {
                                                speCode = node1.InnerText;
                                            }
                                            if (node1.Name == "zykcSkhj")
                                            {
                                                xFS_QT_FB1.zykcSkhj = node1.InnerText;
                                            }
                                            // Grandchildren are matched by name only. Text nodes
                                            // are named "#text", so they never match a listed
                                            // case.
                                            foreach (XmlNode node2 in node1.ChildNodes)
                                            {
                                                switch (node2.Name)
                                                {
                                                    case "qckcWtjgYnsk":
                                                        xFS_QT_FB1.qckcWtjgYnsk = node2.InnerText;
                                                        break;
                                                    case "dqshWtjgYnsk":
                                                        xFS_QT_FB1.dqshWtjgYnsk = node2.InnerText;
                                                        break;
                                                    case "qmkcWtjgYnsk":
                                                        xFS_QT_FB1.qmkcWtjgYnsk = node2.InnerText;
                                                        break;
                                                    case "dqzykcWtjgYnsk":
                                                        xFS_QT_FB1.dqzykcWtjgYnsk = node2.InnerText;
                                                        break;
                                                    case "qckcWgMj":
                                                        xFS_QT_FB1.qckcWgMj = node2.InnerText;
                                                        break;
                                                    case "dqgjMj":
                                                        xFS_QT_FB1.dqgjMj = node2.InnerText;
                                                        break;
                                                    case "qmkcWgMj":
                                                        xFS_QT_FB1.qmkcWgMj = node2.InnerText;
                                                        break;
                                                    case "wgSysl":
                                                        xFS_QT_FB1.wgSysl = node2.InnerText;
                                                        break;
                                                    case "dqzykcWgYnsk":
                                                        xFS_QT_FB1.dqzykcWgYnsk = node2.InnerText;
                                                        break;
                                                }
                                            }
                                        }
                                    }
                                }

                                // An item without zspmDm leaves speCode null, and ContainsKey
                                // throws ArgumentNullException.
                                if (!xFS_QT_FB1Dictionary.ContainsKey(speCode))
                                {
                                    xFS_QT_FB1Dictionary.Add(speCode, xFS_QT_FB1);
                                }
                                else
                                {
                                    xFS_QT_FB1Dictionary[speCode] = xFS_QT_FB1;
                                }
                            }
                        }
                        // Each code chooses a column. Rows 0 to 9 get the ten amounts in a fixed
                        // order, from qckcWtjgYnsk to zykcSkhj. Example: code 101021300 fills the
                        // YT column, with wgSysl in row 7. The 19 codes are the same as in this
                        // section's main table.
                        foreach (string key1 in xFS_QT_FB1Dictionary.Keys)
                        {
                            switch (key1)
                            {
                                case "101020300":
                                    list_one_QTFB1[0].HZP = xFS_QT_FB1Dictionary[key1].qckcWtjgYnsk;
                                    list_one_QTFB1[1].HZP = xFS_QT_FB1Dictionary[key1].dqshWtjgYnsk;
                                    list_one_QTFB1[2].HZP = xFS_QT_FB1Dictionary[key1].qmkcWtjgYnsk;
                                    list_one_QTFB1[3].HZP = xFS_QT_FB1Dictionary[key1].dqzykcWtjgYnsk;
                                    list_one_QTFB1[4].HZP = xFS_QT_FB1Dictionary[key1].qckcWgMj;
                                    list_one_QTFB1[5].HZP = xFS_QT_FB1Dictionary[key1].dqgjMj;
                                    list_one_QTFB1[6].HZP = xFS_QT_FB1Dictionary[key1].qmkcWgMj;
                                    list_one_QTFB1[7].HZP = xFS_QT_FB1Dictionary[key1].wgSysl;
                                    list_one_QTFB1[8].HZP = xFS_QT_FB1Dictionary[key1].dqzykcWgYnsk;
                                    list_one_QTFB1[9].HZP = xFS_QT_FB1Dictionary[key1].zykcSkhj;
                                    break;
                                case "0502":

                                    list_one_QTFB1[0].JYSS = xFS_QT_FB1Dictionary[key1].qckcWtjgYnsk;
                                    list_one_QTFB1[1].JYSS = xFS_QT_FB1Dictionary[key1].dqshWtjgYnsk;
                                    list_one_QTFB1[2].JYSS = xFS_QT_FB1Dictionary[key1].qmkcWtjgYnsk;
                                    list_one_QTFB1[3].JYSS = xFS_QT_FB1Dictionary[key1].dqzykcWtjgYnsk;
                                    list_one_QTFB1[4].JYSS = xFS_QT_FB1Dictionary[key1].qckcWgMj;
                                    list_one_QTFB1[5].JYSS = xFS_QT_FB1Dictionary[key1].dqgjMj;
                                    list_one_QTFB1[6].JYSS = xFS_QT_FB1Dictionary[key1].qmkcWgMj;
                                    list_one_QTFB1[7].JYSS = xFS_QT_FB1Dictionary[key1].wgSysl;
                                    list_one_QTFB1[8].JYSS = xFS_QT_FB1Dictionary[key1].dqzykcWgYnsk;
                                    list_one_QTFB1[9].JYSS = xFS_QT_FB1Dictionary[key1].zykcSkhj;
                                    break;
                                case "101020499":

                                    list_one_QTFB1[0].GZSS10 = xFS_QT_FB1Dictionary[key1].qckcWtjgYnsk;
                                    list_one_QTFB1[1].GZSS10 = xFS_QT_FB1Dictionary[key1].dqshWtjgYnsk;
                                    list_one_QTFB1[2].GZSS10 = xFS_QT_FB1Dictionary[key1].qmkcWtjgYnsk;
                                    list_one_QTFB1[3].GZSS10 = xFS_QT_FB1Dictionary[key1].dqzykcWtjgYnsk;
                                    list_one_QTFB1[4].GZSS10 = xFS_QT_FB1Dictionary[key1].qckcWgMj;
                                    list_one_QTFB1[5].GZSS10 = xFS_QT_FB1Dictionary[key1].dqgjMj;
                                    list_one_QTFB1[6].GZSS10 = xFS_QT_FB1Dictionary[key1].qmkcWgMj;
                                    list_one_QTFB1[7].GZSS10 = xFS_QT_FB1Dictionary[key1].wgSysl;
                                    list_one_QTFB1[8].GZSS10 = xFS_QT_FB1Dictionary[key1].dqzykcWgYnsk;
                                    list_one_QTFB1[9].GZSS10 = xFS_QT_FB1Dictionary[key1].zykcSkhj;
                                    break;
                                case "101020500":

                                    list_one_QTFB1[0].BPYH = xFS_QT_FB1Dictionary[key1].qckcWtjgYnsk;
                                    list_one_QTFB1[1].BPYH = xFS_QT_FB1Dictionary[key1].dqshWtjgYnsk;
                                    list_one_QTFB1[2].BPYH = xFS_QT_FB1Dictionary[key1].qmkcWtjgYnsk;
                                    list_one_QTFB1[3].BPYH = xFS_QT_FB1Dictionary[key1].dqzykcWtjgYnsk;
                                    list_one_QTFB1[4].BPYH = xFS_QT_FB1Dictionary[key1].qckcWgMj;
                                    list_one_QTFB1[5].BPYH = xFS_QT_FB1Dictionary[key1].dqgjMj;
                                    list_one_QTFB1[6].BPYH = xFS_QT_FB1Dictionary[key1].qmkcWgMj;
                                    list_one_QTFB1[7].BPYH = xFS_QT_FB1Dictionary[key1].wgSysl;
                                    list_one_QTFB1[8].BPYH = xFS_QT_FB1Dictionary[key1].dqzykcWgYnsk;
                                    list_one_QTFB1[9].BPYH = xFS_QT_FB1Dictionary[key1].zykcSkhj;
                                    break;
                                case "101020799":

                                    list_one_QTFB1[0].QCLT = xFS_QT_FB1Dictionary[key1].qckcWtjgYnsk;
                                    list_one_QTFB1[1].QCLT = xFS_QT_FB1Dictionary[key1].dqshWtjgYnsk;
                                    list_one_QTFB1[2].QCLT = xFS_QT_FB1Dictionary[key1].qmkcWtjgYnsk;
                                    list_one_QTFB1[3].QCLT = xFS_QT_FB1Dictionary[key1].dqzykcWtjgYnsk;
                                    list_one_QTFB1[4].QCLT = xFS_QT_FB1Dictionary[key1].qckcWgMj;
                                    list_one_QTFB1[5].QCLT = xFS_QT_FB1Dictionary[key1].dqgjMj;
                                    list_one_QTFB1[6].QCLT = xFS_QT_FB1Dictionary[key1].qmkcWgMj;
                                    list_one_QTFB1[7].QCLT = xFS_QT_FB1Dictionary[key1].wgSysl;
                                    list_one_QTFB1[8].QCLT = xFS_QT_FB1Dictionary[key1].dqzykcWgYnsk;
                                    list_one_QTFB1[9].QCLT = xFS_QT_FB1Dictionary[key1].zykcSkhj;
                                    break;
                                case "101020801":

                                    list_one_QTFB1[0].MTC250YX = xFS_QT_FB1Dictionary[key1].qckcWtjgYnsk;
                                    list_one_QTFB1[1].MTC250YX = xFS_QT_FB1Dictionary[key1].dqshWtjgYnsk;
                                    list_one_QTFB1[2].MTC250YX = xFS_QT_FB1Dictionary[key1].qmkcWtjgYnsk;
                                    list_one_QTFB1[3].MTC250YX = xFS_QT_FB1Dictionary[key1].dqzykcWtjgYnsk;
                                    list_one_QTFB1[4].MTC250YX = xFS_QT_FB1Dictionary[key1].qckcWgMj;
                                    list_one_QTFB1[5].MTC250YX = xFS_QT_FB1Dictionary[key1].dqgjMj;
                                    list_one_QTFB1[6].MTC250YX = xFS_QT_FB1Dictionary[key1].qmkcWgMj;
                                    list_one_QTFB1[7].MTC250YX = xFS_QT_FB1Dictionary[key1].wgSysl;
                                    list_one_QTFB1[8].MTC250YX = xFS_QT_FB1Dictionary[key1].dqzykcWgYnsk;
                                    list_one_QTFB1[9].MTC250YX = xFS_QT_FB1Dictionary[key1].zykcSkhj;
                                    break;
                                case "101020802":

                                    list_one_QTFB1[0].MTC250YS = xFS_QT_FB1Dictionary[key1].qckcWtjgYnsk;
                                    list_one_QTFB1[1].MTC250YS = xFS_QT_FB1Dictionary[key1].dqshWtjgYnsk;
                                    list_one_QTFB1[2].MTC250YS = xFS_QT_FB1Dictionary[key1].qmkcWtjgYnsk;
                                    list_one_QTFB1[3].MTC250YS = xFS_QT_FB1Dictionary[key1].dqzykcWtjgYnsk;
                                    list_one_QTFB1[4].MTC250YS = xFS_QT_FB1Dictionary[key1].qckcWgMj;
                                    list_one_QTFB1[5].MTC250YS = xFS_QT_FB1Dictionary[key1].dqgjMj;
                                    list_one_QTFB1[6].MTC250YS = xFS_QT_FB1Dictionary[key1].qmkcWgMj;
                                    list_one_QTFB1[7].MTC250YS = xFS_QT_FB1Dictionary[key1].wgSysl;
                                    list_one_QTFB1[8].MTC250YS = xFS_QT_FB1Dictionary[key1].dqzykcWgYnsk;
                                    list_one_QTFB1[9].MTC250YS = xFS_QT_FB1Dictionary[key1].zykcSkhj;
                                    break;
                                case "101021100":

                                    list_one_QTFB1[0].GRFQJQJ = xFS_QT_FB1Dictionary[key1].qckcWtjgYnsk;
                                    list_one_QTFB1[1].GRFQJQJ = xFS_QT_FB1Dictionary[key1].dqshWtjgYnsk;
                                    list_one_QTFB1[2].GRFQJQJ = xFS_QT_FB1Dictionary[key1].qmkcWtjgYnsk;
                                    list_one_QTFB1[3].GRFQJQJ = xFS_QT_FB1Dictionary[key1].dqzykcWtjgYnsk;
                                    list_one_QTFB1[4].GRFQJQJ = xFS_QT_FB1Dictionary[key1].qckcWgMj;
                                    list_one_QTFB1[5].GRFQJQJ = xFS_QT_FB1Dictionary[key1].dqgjMj;
                                    list_one_QTFB1[6].GRFQJQJ = xFS_QT_FB1Dictionary[key1].qmkcWgMj;
                                    list_one_QTFB1[7].GRFQJQJ = xFS_QT_FB1Dictionary[key1].wgSysl;
                                    list_one_QTFB1[8].GRFQJQJ = xFS_QT_FB1Dictionary[key1].dqzykcWgYnsk;
                                    list_one_QTFB1[9].GRFQJQJ = xFS_QT_FB1Dictionary[key1].zykcSkhj;
                                    break;
                                case "101021200":

                                    list_one_QTFB1[0].GDSB = xFS_QT_FB1Dictionary[key1].qckcWtjgYnsk;
                                    list_one_QTFB1[1].GDSB = xFS_QT_FB1Dictionary[key1].dqshWtjgYnsk;
                                    list_one_QTFB1[2].GDSB = xFS_QT_FB1Dictionary[key1].qmkcWtjgYnsk;
                                    list_one_QTFB1[3].GDSB = xFS_QT_FB1Dictionary[key1].dqzykcWtjgYnsk;
                                    list_one_QTFB1[4].GDSB = xFS_QT_FB1Dictionary[key1].qckcWgMj;
                                    list_one_QTFB1[5].GDSB = xFS_QT_FB1Dictionary[key1].dqgjMj;
                                    list_one_QTFB1[6].GDSB = xFS_QT_FB1Dictionary[key1].qmkcWgMj;
                                    list_one_QTFB1[7].GDSB = xFS_QT_FB1Dictionary[key1].wgSysl;
                                    list_one_QTFB1[8].GDSB = xFS_QT_FB1Dictionary[key1].dqzykcWgYnsk;
                                    list_one_QTFB1[9].GDSB = xFS_QT_FB1Dictionary[key1].zykcSkhj;
                                    break;
                                case "101021300":

                                    list_one_QTFB1[0].YT = xFS_QT_FB1Dictionary[key1].qckcWtjgYnsk;
                                    list_one_QTFB1[1].YT = xFS_QT_FB1Dictionary[key1].dqshWtjgYnsk;
                                    list_one_QTFB1[2].YT = xFS_QT_FB1Dictionary[key1].qmkcWtjgYnsk;
                                    list_one_QTFB1[3].YT = xFS_QT_FB1Dictionary[key1].dqzykcWtjgYnsk;
                                    list_one_QTFB1[4].YT = xFS_QT_FB1Dictionary[key1].qckcWgMj;
                                    list_one_QTFB1[5].YT = xFS_QT_FB1Dictionary[key1].dqgjMj;
                                    list_one_QTFB1[6].YT = xFS_QT_FB1Dictionary[key1].qmkcWgMj;
                                    list_one_QTFB1[7].YT = xFS_QT_FB1Dictionary[key1].wgSysl;
                                    list_one_QTFB1[8].YT = xFS_QT_FB1Dictionary[key1].dqzykcWgYnsk;
                                    list_one_QTFB1[9].YT = xFS_QT_FB1Dictionary[key1].zykcSkhj;
                                    break;
                                case "101021400":

                                    list_one_QTFB1[0].MZYCXKZ = xFS_QT_FB1Dictionary[key1].qckcWtjgYnsk;
                                    list_one_QTFB1[1].MZYCXKZ = xFS_QT_FB1Dictionary[key1].dqshWtjgYnsk;
                                    list_one_QTFB1[2].MZYCXKZ = xFS_QT_FB1Dictionary[key1].qmkcWtjgYnsk;
                                    list_one_QTFB1[3].MZYCXKZ = xFS_QT_FB1Dictionary[key1].dqzykcWtjgYnsk;
                                    list_one_QTFB1[4].MZYCXKZ = xFS_QT_FB1Dictionary[key1].qckcWgMj;
                                    list_one_QTFB1[5].MZYCXKZ = xFS_QT_FB1Dictionary[key1].dqgjMj;
                                    list_one_QTFB1[6].MZYCXKZ = xFS_QT_FB1Dictionary[key1].qmkcWgMj;
                                    list_one_QTFB1[7].MZYCXKZ = xFS_QT_FB1Dictionary[key1].wgSysl;
                                    list_one_QTFB1[8].MZYCXKZ = xFS_QT_FB1Dictionary[key1].dqzykcWgYnsk;
                                    list_one_QTFB1[9].MZYCXKZ = xFS_QT_FB1Dictionary[key1].zykcSkhj;
                                    break;
                                case "101021500":

                                    list_one_QTFB1[0].SMDB = xFS_QT_FB1Dictionary[key1].qckcWtjgYnsk;
                                    list_one_QTFB1[1].SMDB = xFS_QT_FB1Dictionary[key1].dqshWtjgYnsk;
                                    list_one_QTFB1[2].SMDB = xFS_QT_FB1Dictionary[key1].qmkcWtjgYnsk;
                                    list_one_QTFB1[3].SMDB = xFS_QT_FB1Dictionary[key1].dqzykcWtjgYnsk;
                                    list_one_QTFB1[4].SMDB = xFS_QT_FB1Dictionary[key1].qckcWgMj;
                                    list_one_QTFB1[5].SMDB = xFS_QT_FB1Dictionary[key1].dqgjMj;
                                    list_one_QTFB1[6].SMDB = xFS_QT_FB1Dictionary[key1].qmkcWgMj;
                                    list_one_QTFB1[7].SMDB = xFS_QT_FB1Dictionary[key1].wgSysl;
                                    list_one_QTFB1[8].SMDB = xFS_QT_FB1Dictionary[key1].dqzykcWgYnsk;
                                    list_one_QTFB1[9].SMDB = xFS_QT_FB1Dictionary[key1].zykcSkhj;
                                    break;
                                case "101020702":

                                    list_one_QTFB1[0].XJT = xFS_QT_FB1Dictionary[key1].qckcWtjgYnsk;
                                    list_one_QTFB1[1].XJT = xFS_QT_FB1Dictionary[key1].dqshWtjgYnsk;
                                    list_one_QTFB1[2].XJT = xFS_QT_FB1Dictionary[key1].qmkcWtjgYnsk;
                                    list_one_QTFB1[3].XJT = xFS_QT_FB1Dictionary[key1].dqzykcWtjgYnsk;
                                    list_one_QTFB1[4].XJT = xFS_QT_FB1Dictionary[key1].qckcWgMj;
                                    list_one_QTFB1[5].XJT = xFS_QT_FB1Dictionary[key1].dqgjMj;
                                    list_one_QTFB1[6].XJT = xFS_QT_FB1Dictionary[key1].qmkcWgMj;
                                    list_one_QTFB1[7].XJT = xFS_QT_FB1Dictionary[key1].wgSysl;
                                    list_one_QTFB1[8].XJT = xFS_QT_FB1Dictionary[key1].dqzykcWgYnsk;
                                    list_one_QTFB1[9].XJT = xFS_QT_FB1Dictionary[key1].zykcSkhj;
                                    break;
                                case "101020703":

                                    list_one_QTFB1[0].NT = xFS_QT_FB1Dictionary[key1].qckcWtjgYnsk;
                                    list_one_QTFB1[1].NT = xFS_QT_FB1Dictionary[key1].dqshWtjgYnsk;
                                    list_one_QTFB1[2].NT = xFS_QT_FB1Dictionary[key1].qmkcWtjgYnsk;
                                    list_one_QTFB1[3].NT = xFS_QT_FB1Dictionary[key1].dqzykcWtjgYnsk;
                                    list_one_QTFB1[4].NT = xFS_QT_FB1Dictionary[key1].qckcWgMj;
                                    list_one_QTFB1[5].NT = xFS_QT_FB1Dictionary[key1].dqgjMj;
                                    list_one_QTFB1[6].NT = xFS_QT_FB1Dictionary[key1].qmkcWgMj;
                                    list_one_QTFB1[7].NT = xFS_QT_FB1Dictionary[key1].wgSysl;
                                    list_one_QTFB1[8].NT = xFS_QT_FB1Dictionary[key1].dqzykcWgYnsk;
                                    list_one_QTFB1[9].NT = xFS_QT_FB1Dictionary[key1].zykcSkhj;
                                    break;
                                case "0505":

                                    list_one_QTFB1[0].XQSSJZBYS = xFS_QT_FB1Dictionary[key1].qckcWtjgYnsk;
                                    list_one_QTFB1[1].XQSSJZBYS = xFS_QT_FB1Dictionary[key1].dqshWtjgYnsk;
                                    list_one_QTFB1[2].XQSSJZBYS = xFS_QT_FB1Dictionary[key1].qmkcWtjgYnsk;
                                    list_one_QTFB1[3].XQSSJZBYS = xFS_QT_FB1Dictionary[key1].dqzykcWtjgYnsk;
                                    list_one_QTFB1[4].XQSSJZBYS = xFS_QT_FB1Dictionary[key1].qckcWgMj;
                                    list_one_QTFB1[5].XQSSJZBYS = xFS_QT_FB1Dictionary[key1].dqgjMj;
                                    list_one_QTFB1[6].XQSSJZBYS = xFS_QT_FB1Dictionary[key1].qmkcWgMj;
                                    list_one_QTFB1[7].XQSSJZBYS = xFS_QT_FB1Dictionary[key1].wgSysl;
                                    list_one_QTFB1[8].XQSSJZBYS = xFS_QT_FB1Dictionary[key1].dqzykcWgYnsk;
                                    list_one_QTFB1[9].XQSSJZBYS = xFS_QT_FB1Dictionary[key1].zykcSkhj;
                                    break;
                                case "101020401":

                                    list_one_QTFB1[0].JYHBJSS = xFS_QT_FB1Dictionary[key1].qckcWtjgYnsk;
                                    list_one_QTFB1[1].JYHBJSS = xFS_QT_FB1Dictionary[key1].dqshWtjgYnsk;
                                    list_one_QTFB1[2].JYHBJSS = xFS_QT_FB1Dictionary[key1].qmkcWtjgYnsk;
                                    list_one_QTFB1[3].JYHBJSS = xFS_QT_FB1Dictionary[key1].dqzykcWtjgYnsk;
                                    list_one_QTFB1[4].JYHBJSS = xFS_QT_FB1Dictionary[key1].qckcWgMj;
                                    list_one_QTFB1[5].JYHBJSS = xFS_QT_FB1Dictionary[key1].dqgjMj;
                                    list_one_QTFB1[6].JYHBJSS = xFS_QT_FB1Dictionary[key1].qmkcWgMj;
                                    list_one_QTFB1[7].JYHBJSS = xFS_QT_FB1Dictionary[key1].wgSysl;
                                    list_one_QTFB1[8].JYHBJSS = xFS_QT_FB1Dictionary[key1].dqzykcWgYnsk;
                                    list_one_QTFB1[9].JYHBJSS = xFS_QT_FB1Dictionary[key1].zykcSkhj;
                                    break;
                                case "0503":

                                    list_one_QTFB1[0].GZSS5 = xFS_QT_FB1Dictionary[key1].qckcWtjgYnsk;
                                    list_one_QTFB1[1].GZSS5 = xFS_QT_FB1Dictionary[key1].dqshWtjgYnsk;
                                    list_one_QTFB1[2].GZSS5 = xFS_QT_FB1Dictionary[key1].qmkcWtjgYnsk;
                                    list_one_QTFB1[3].GZSS5 = xFS_QT_FB1Dictionary[key1].dqzykcWtjgYnsk;
                                    list_one_QTFB1[4].GZSS5 = xFS_QT_FB1Dictionary[key1].qckcWgMj;
                                    list_one_QTFB1[5].GZSS5 = xFS_QT_FB1Dictionary[key1].dqgjMj;
                                    list_one_QTFB1[6].GZSS5 = xFS_QT_FB1Dictionary[key1].qmkcWgMj;
                                    list_one_QTFB1[7].GZSS5 = xFS_QT_FB1Dictionary[key1].wgSysl;
                                    list_one_QTFB1[8].GZSS5 = xFS_QT_FB1Dictionary[key1].dqzykcWgYnsk;
                                    list_one_QTFB1[9].GZSS5 = xFS_QT_FB1Dictionary[key1].zykcSkhj;
                                    break;
                                case "0302":

                                    list_one_QTFB1[0].GDHFHFP = xFS_QT_FB1Dictionary[key1].qckcWtjgYnsk;
                                    list_one_QTFB1[1].GDHFHFP = xFS_QT_FB1Dictionary[key1].dqshWtjgYnsk;
                                    list_one_QTFB1[2].GDHFHFP = xFS_QT_FB1Dictionary[key1].qmkcWtjgYnsk;
                                    list_one_QTFB1[3].GDHFHFP = xFS_QT_FB1Dictionary[key1].dqzykcWtjgYnsk;
                                    list_one_QTFB1[4].GDHFHFP = xFS_QT_FB1Dictionary[key1].qckcWgMj;
                                    list_one_QTFB1[5].GDHFHFP = xFS_QT_FB1Dictionary[key1].dqgjMj;
                                    list_one_QTFB1[6].GDHFHFP = xFS_QT_FB1Dictionary[key1].qmkcWgMj;
                                    list_one_QTFB1[7].GDHFHFP = xFS_QT_FB1Dictionary[key1].wgSysl;
                                    list_one_QTFB1[8].GDHFHFP = xFS_QT_FB1Dictionary[key1].dqzykcWgYnsk;
                                    list_one_QTFB1[9].GDHFHFP = xFS_QT_FB1Dictionary[key1].zykcSkhj;
                                    break;
                                case "101020701":

                                    list_one_QTFB1[0].ZWXLT = xFS_QT_FB1Dictionary[key1].qckcWtjgYnsk;
                                    list_one_QTFB1[1].ZWXLT = xFS_QT_FB1Dictionary[key1].dqshWtjgYnsk;
                                    list_one_QTFB1[2].ZWXLT = xFS_QT_FB1Dictionary[key1].qmkcWtjgYnsk;
                                    list_one_QTFB1[3].ZWXLT = xFS_QT_FB1Dictionary[key1].dqzykcWtjgYnsk;
                                    list_one_QTFB1[4].ZWXLT = xFS_QT_FB1Dictionary[key1].qckcWgMj;
                                    list_one_QTFB1[5].ZWXLT = xFS_QT_FB1Dictionary[key1].dqgjMj;
                                    list_one_QTFB1[6].ZWXLT = xFS_QT_FB1Dictionary[key1].qmkcWgMj;
                                    list_one_QTFB1[7].ZWXLT = xFS_QT_FB1Dictionary[key1].wgSysl;
                                    list_one_QTFB1[8].ZWXLT = xFS_QT_FB1Dictionary[key1].dqzykcWgYnsk;
                                    list_one_QTFB1[9].ZWXLT = xFS_QT_FB1Dictionary[key1].zykcSkhj;
                                    break;
                                // Totals key "1": rows 0 to 2 of HJ get a dash placeholder, and
                                // row 3 gets fb1DqzykcWtjgYnskHj, closing the first four-row
                                // block.
                                case "1":

                                    for (int j = 0; j < 3; j++)
                                    {
                                        list_one_QTFB1[j].HJ = "— —";
                                    }

                                    list_one_QTFB1[3].HJ = xFS_QT_FB1Dictionary[key1].fb1DqzykcWtjgYnskHj;
                                    break;
                                // Totals key "2": rows 4 to 7 get the placeholder, and row 8 gets
                                // fb1DqzykcWgYnskHj, closing the second block.
                                case "2":

                                    for (int j = 4; j < 8; j++)
                                    {
                                        list_one_QTFB1[j].HJ = "— —";
                                    }

                                    list_one_QTFB1[8].HJ = xFS_QT_FB1Dictionary[key1].fb1DqzykcWgYnskHj;
                                    break;
                                // Totals key "3" fills row 9 only, the zykcSkhj row, and writes no
                                // placeholders.
                                case "3":

                                    list_one_QTFB1[9].HJ = xFS_QT_FB1Dictionary[key1].fb1ZykcSkHj;
                                    break;
                            }
                        }
                        // Added only when the FB1 node exists.
                        fileds.Add("QTFB1", list_one_QTFB1);
                    }
                    //其他项目进销存情况(一厂多牌)
                    List<QTFB3Entity> list_multiple_QTFB3 = ReportHelper.GetTemplate<QTFB3Entity>("QTFB3", dicUC_SB_BBMB["QTFB3"].MBNR);

                    // The list is rebuilt from the XML: template rows are removed, and one row is
                    // added per item that names its product. The source node is Fb2, while the
                    // template and key are QTFB3.
                    list_multiple_QTFB3.Clear();
                    nodeSB_div_ZB = doc.SelectSingleNode("taxML/business/returnData/sbbXfs2008QtxfsBody/sbbXfs2008QtxfsFb2");
                    if (nodeSB_div_ZB != null)
                    {
                        xFS_FLAG.QT_FB2 = "1";
                        foreach (XmlNode node in nodeSB_div_ZB.ChildNodes)
                        {
                            // A row object is created for every child, but only element children
                            // with a non-empty ysxfpmc are added.
                            QTFB3Entity QTFB3 = new QTFB3Entity();
                            if (node.NodeType == XmlNodeType.Element)
                            {
                                foreach (XmlNode node1 in node.ChildNodes)
                                {
                                    if (node1.NodeType == XmlNodeType.Element)
                                    {
                                        switch (node1.Name)
                                        {
                                            case "pzzlDm":
                                                QTFB3.PZZL = node1.InnerText;
                                                break;
                                            case "ysxfpmc":
                                                QTFB3.ProjectValue = node1.InnerText;
                                                break;
                                            case "pzhm":
                                                QTFB3.PZHM = node1.InnerText;
                                                break;
                                            case "kprq":
                                                // An empty kprq stores null. Other text is parsed in
                                                // the current culture and reformatted into the
                                                // year-month-day pattern with Chinese unit
                                                // characters; unparsable text throws
                                                // FormatException.
                                                QTFB3.KPRQ = string.IsNullOrEmpty(node1.InnerText) ? null : Convert.ToDateTime(node1.InnerText).ToString("yyyy年MM月dd日");
                                                break;
                                            case "shuliang":
                                                QTFB3.SLS = node1.InnerText;
                                                break;
                                            case "je":
                                                QTFB3.JE = node1.InnerText;
                                                break;
                                            case "sysl":
                                                QTFB3.SYSL = node1.InnerText;
                                                break;
                                            case "xfsse":
                                                QTFB3.XFSE = node1.InnerText;
                                                break;
                                        }
                                    }
                                }
                                if (!string.IsNullOrEmpty(QTFB3.ProjectValue))
                                {
                                    list_multiple_QTFB3.Add(QTFB3);
                                }
                            }
                        }
                        // The key may hold an empty list when no item carries ysxfpmc.
                        fileds.Add("QTFB3", list_multiple_QTFB3);
                    }
                    //其他类消费品销售明细
                    List<QTFB2Entity> list_two_QTFB2 = ReportHelper.GetTemplate<QTFB2Entity>("QTFB2", dicUC_SB_BBMB["QTFB2"].MBNR);
                    // Reads the Fb3 node into the QTFB2 template. The structure matches the liquor
                    // and car FB2 tables, with the totals node stored under "1".
                    nodeSB_div_ZB = doc.SelectSingleNode("taxML/business/returnData/sbbXfs2008QtxfsBody/sbbXfs2008QtxfsFb3");
                    Dictionary<string, XFS_QT_FB2> xFS_QT_FBDictionary = new Dictionary<string, XFS_QT_FB2>();
                    if (nodeSB_div_ZB != null)
                    {
                        xFS_FLAG.QT_FB3 = "1";
                        foreach (XmlNode node in nodeSB_div_ZB.ChildNodes)
                        {
                            if (node.NodeType == XmlNodeType.Element)
                            {
                                XFS_QT_FB2 xFS_QT_FB2 = new XFS_QT_FB2();
                                string speCode = null;
                                if (node.Name == "bqDsdjskHj")
                                {
                                    xFS_QT_FB2.BQDSDJSKHJ = node.InnerText;
                                    speCode = "1";
                                }
                                else
                                {
                                    foreach (XmlNode node1 in node.ChildNodes)
                                    {
                                        if (node1.NodeType == XmlNodeType.Element)
                                        {
                                            switch (node1.Name)
                                            {
                                                case "zspmDm":
                                                    speCode = node1.InnerText;
                                                    break;
                                                case "stjgSl":
                                                    xFS_QT_FB2.STJGSL = node1.InnerText;
                                                    break;
                                                case "tlcpXsjg":
                                                    xFS_QT_FB2.TLCPXSJG = node1.InnerText;
                                                    break;
                                                case "clcb":
                                                    xFS_QT_FB2.CLCB = node1.InnerText;
                                                    break;
                                                case "jgf":
                                                    xFS_QT_FB2.JGF = node1.InnerText;
                                                    break;
                                                case "zcJsjg":
                                                    xFS_QT_FB2.ZCJSJG = node1.InnerText;
                                                    break;
                                                case "bqDsdjsk":
                                                    xFS_QT_FB2.BQDSDJSK = node1.InnerText;
                                                    break;
                                                default:
                                                    break;
                                            }
                                        }
                                    }
                                }
                                if (!xFS_QT_FBDictionary.ContainsKey(speCode))
                                {
                                    xFS_QT_FBDictionary.Add(speCode, xFS_QT_FB2);
                                }
                                else
                                {
                                    xFS_QT_FBDictionary[speCode] = xFS_QT_FB2;
                                }
                            }
                        }
                        // Uses the same 19 codes and columns as the FB1 table. Rows 0 to 5 take
                        // STJGSL, TLCPXSJG, CLCB, JGF, ZCJSJG and BQDSDJSK. Example: code 0503
                        // writes JGF to row 3 of GZSS5.
                        foreach (string key1 in xFS_QT_FBDictionary.Keys)
                        {
                            switch (key1)
                            {
                                case "101020300":
                                    list_two_QTFB2[0].HZP = xFS_QT_FBDictionary[key1].STJGSL;
                                    list_two_QTFB2[1].HZP = xFS_QT_FBDictionary[key1].TLCPXSJG;
                                    list_two_QTFB2[2].HZP = xFS_QT_FBDictionary[key1].CLCB;
                                    list_two_QTFB2[3].HZP = xFS_QT_FBDictionary[key1].JGF;
                                    list_two_QTFB2[4].HZP = xFS_QT_FBDictionary[key1].ZCJSJG;
                                    list_two_QTFB2[5].HZP = xFS_QT_FBDictionary[key1].BQDSDJSK;
                                    break;
                                case "0502":

                                    list_two_QTFB2[0].JYSS = xFS_QT_FBDictionary[key1].STJGSL;
                                    list_two_QTFB2[1].JYSS = xFS_QT_FBDictionary[key1].TLCPXSJG;
                                    list_two_QTFB2[2].JYSS = xFS_QT_FBDictionary[key1].CLCB;
                                    list_two_QTFB2[3].JYSS = xFS_QT_FBDictionary[key1].JGF;
                                    list_two_QTFB2[4].JYSS = xFS_QT_FBDictionary[key1].ZCJSJG;
                                    list_two_QTFB2[5].JYSS = xFS_QT_FBDictionary[key1].BQDSDJSK;
                                    break;
                                case "101020499":

                                    list_two_QTFB2[0].GZSS10 = xFS_QT_FBDictionary[key1].STJGSL;
                                    list_two_QTFB2[1].GZSS10 = xFS_QT_FBDictionary[key1].TLCPXSJG;
                                    list_two_QTFB2[2].GZSS10 = xFS_QT_FBDictionary[key1].CLCB;
                                    list_two_QTFB2[3].GZSS10 = xFS_QT_FBDictionary[key1].JGF;
                                    list_two_QTFB2[4].GZSS10 = xFS_QT_FBDictionary[key1].ZCJSJG;
                                    list_two_QTFB2[5].GZSS10 = xFS_QT_FBDictionary[key1].BQDSDJSK;
                                    break;
                                case "101020500":

                                    list_two_QTFB2[0].BPYH = xFS_QT_FBDictionary[key1].STJGSL;
                                    list_two_QTFB2[1].BPYH = xFS_QT_FBDictionary[key1].TLCPXSJG;
                                    list_two_QTFB2[2].BPYH = xFS_QT_FBDictionary[key1].CLCB;
                                    list_two_QTFB2[3].BPYH = xFS_QT_FBDictionary[key1].JGF;
                                    list_two_QTFB2[4].BPYH = xFS_QT_FBDictionary[key1].ZCJSJG;
                                    list_two_QTFB2[5].BPYH = xFS_QT_FBDictionary[key1].BQDSDJSK;
                                    break;
                                case "101020799":

                                    list_two_QTFB2[0].QCLT = xFS_QT_FBDictionary[key1].STJGSL;
                                    list_two_QTFB2[1].QCLT = xFS_QT_FBDictionary[key1].TLCPXSJG;
                                    list_two_QTFB2[2].QCLT = xFS_QT_FBDictionary[key1].CLCB;
                                    list_two_QTFB2[3].QCLT = xFS_QT_FBDictionary[key1].JGF;
                                    list_two_QTFB2[4].QCLT = xFS_QT_FBDictionary[key1].ZCJSJG;
                                    list_two_QTFB2[5].QCLT = xFS_QT_FBDictionary[key1].BQDSDJSK;
                                    break;
                                case "101020801":

                                    list_two_QTFB2[0].MTC250YX = xFS_QT_FBDictionary[key1].STJGSL;
                                    list_two_QTFB2[1].MTC250YX = xFS_QT_FBDictionary[key1].TLCPXSJG;
                                    list_two_QTFB2[2].MTC250YX = xFS_QT_FBDictionary[key1].CLCB;
                                    list_two_QTFB2[3].MTC250YX = xFS_QT_FBDictionary[key1].JGF;
                                    list_two_QTFB2[4].MTC250YX = xFS_QT_FBDictionary[key1].ZCJSJG;
                                    list_two_QTFB2[5].MTC250YX = xFS_QT_FBDictionary[key1].BQDSDJSK;
                                    break;
                                case "101020802":

                                    list_two_QTFB2[0].MTC250YS = xFS_QT_FBDictionary[key1].STJGSL;
                                    list_two_QTFB2[1].MTC250YS = xFS_QT_FBDictionary[key1].TLCPXSJG;
                                    list_two_QTFB2[2].MTC250YS = xFS_QT_FBDictionary[key1].CLCB;
                                    list_two_QTFB2[3].MTC250YS = xFS_QT_FBDictionary[key1].JGF;
                                    list_two_QTFB2[4].MTC250YS = xFS_QT_FBDictionary[key1].ZCJSJG;
                                    list_two_QTFB2[5].MTC250YS = xFS_QT_FBDictionary[key1].BQDSDJSK;
                                    break;
                                case "101021100":

                                    list_two_QTFB2[0].GRFQJQJ = xFS_QT_FBDictionary[key1].STJGSL;
                                    list_two_QTFB2[1].GRFQJQJ = xFS_QT_FBDictionary[key1].TLCPXSJG;
                                    list_two_QTFB2[2].GRFQJQJ = xFS_QT_FBDictionary[key1].CLCB;
                                    list_two_QTFB2[3].GRFQJQJ = xFS_QT_FBDictionary[key1].JGF;
                                    list_two_QTFB2[4].GRFQJQJ = xFS_QT_FBDictionary[key1].ZCJSJG;
                                    list_two_QTFB2[5].GRFQJQJ = xFS_QT_FBDictionary[key1].BQDSDJSK;
                                    break;
                                case "101021200":

                                    list_two_QTFB2[0].GDSB = xFS_QT_FBDictionary[key1].STJGSL;
                                    list_two_QTFB2[1].GDSB = xFS_QT_FBDictionary[key1].TLCPXSJG;
                                    list_two_QTFB2[2].GDSB = xFS_QT_FBDictionary[key1].CLCB;
                                    list_two_QTFB2[3].GDSB = xFS_QT_FBDictionary[key1].JGF;
                                    list_two_QTFB2[4].GDSB = xFS_QT_FBDictionary[key1].ZCJSJG;
                                    list_two_QTFB2[5].GDSB = xFS_QT_FBDictionary[key1].BQDSDJSK;
                                    break;
                                case "101021300":

                                    list_two_QTFB2[0].YT = xFS_QT_FBDictionary[key1].STJGSL;
                                    list_two_QTFB2[1].YT = xFS_QT_FBDictionary[key1].TLCPXSJG;
                                    list_two_QTFB2[2].YT = xFS_QT_FBDictionary[key1].CLCB;
                                    list_two_QTFB2[3].YT = xFS_QT_FBDictionary[key1].JGF;
                                    list_two_QTFB2[4].YT = xFS_QT_FBDictionary[key1].ZCJSJG;
                                    list_two_QTFB2[5].YT = xFS_QT_FBDictionary[key1].BQDSDJSK;
                                    break;
                                case "101021400":

                                    list_two_QTFB2[0].MZYCXKZ = xFS_QT_FBDictionary[key1].STJGSL;
                                    list_two_QTFB2[1].MZYCXKZ = xFS_QT_FBDictionary[key1].TLCPXSJG;
                                    list_two_QTFB2[2].MZYCXKZ = xFS_QT_FBDictionary[key1].CLCB;
                                    list_two_QTFB2[3].MZYCXKZ = xFS_QT_FBDictionary[key1].JGF;
                                    list_two_QTFB2[4].MZYCXKZ = xFS_QT_FBDictionary[key1].ZCJSJG;
                                    list_two_QTFB2[5].MZYCXKZ = xFS_QT_FBDictionary[key1].BQDSDJSK;
                                    break;
                                case "101021500":

                                    list_two_QTFB2[0].SMDB = xFS_QT_FBDictionary[key1].STJGSL;
                                    list_two_QTFB2[1].SMDB = xFS_QT_FBDictionary[key1].TLCPXSJG;
                                    list_two_QTFB2[2].SMDB = xFS_QT_FBDictionary[key1].CLCB;
                                    list_two_QTFB2[3].SMDB = xFS_QT_FBDictionary[key1].JGF;
                                    list_two_QTFB2[4].SMDB = xFS_QT_FBDictionary[key1].ZCJSJG;
                                    list_two_QTFB2[5].SMDB = xFS_QT_FBDictionary[key1].BQDSDJSK;
                                    break;
                                case "101020702":

                                    list_two_QTFB2[0].XJT = xFS_QT_FBDictionary[key1].STJGSL;
                                    list_two_QTFB2[1].XJT = xFS_QT_FBDictionary[key1].TLCPXSJG;
                                    list_two_QTFB2[2].XJT = xFS_QT_FBDictionary[key1].CLCB;
                                    list_two_QTFB2[3].XJT = xFS_QT_FBDictionary[key1].JGF;
                                    list_two_QTFB2[4].XJT = xFS_QT_FBDictionary[key1].ZCJSJG;
                                    list_two_QTFB2[5].XJT = xFS_QT_FBDictionary[key1].BQDSDJSK;
                                    break;
                                case "101020703":

                                    list_two_QTFB2[0].NT = xFS_QT_FBDictionary[key1].STJGSL;
                                    list_two_QTFB2[1].NT = xFS_QT_FBDictionary[key1].TLCPXSJG;
                                    list_two_QTFB2[2].NT = xFS_QT_FBDictionary[key1].CLCB;
                                    list_two_QTFB2[3].NT = xFS_QT_FBDictionary[key1].JGF;
                                    list_two_QTFB2[4].NT = xFS_QT_FBDictionary[key1].ZCJSJG;
                                    list_two_QTFB2[5].NT = xFS_QT_FBDictionary[key1].BQDSDJSK;
                                    break;
                                case "0505":

                                    list_two_QTFB2[0].XQSSJZBYS = xFS_QT_FBDictionary[key1].STJGSL;
                                    list_two_QTFB2[1].XQSSJZBYS = xFS_QT_FBDictionary[key1].TLCPXSJG;
                                    list_two_QTFB2[2].XQSSJZBYS = xFS_QT_FBDictionary[key1].CLCB;
                                    list_two_QTFB2[3].XQSSJZBYS = xFS_QT_FBDictionary[key1].JGF;
                                    list_two_QTFB2[4].XQSSJZBYS = xFS_QT_FBDictionary[key1].ZCJSJG;
                                    list_two_QTFB2[5].XQSSJZBYS = xFS_QT_FBDictionary[key1].BQDSDJSK;
                                    break;
                                case "101020401":

                                    list_two_QTFB2[0].JYHBJSS = xFS_QT_FBDictionary[key1].STJGSL;
                                    list_two_QTFB2[1].JYHBJSS = xFS_QT_FBDictionary[key1].TLCPXSJG;
                                    list_two_QTFB2[2].JYHBJSS = xFS_QT_FBDictionary[key1].CLCB;
                                    list_two_QTFB2[3].JYHBJSS = xFS_QT_FBDictionary[key1].JGF;
                                    list_two_QTFB2[4].JYHBJSS = xFS_QT_FBDictionary[key1].ZCJSJG;
                                    list_two_QTFB2[5].JYHBJSS = xFS_QT_FBDictionary[key1].BQDSDJSK;
                                    break;
                                case "0503":

                                    list_two_QTFB2[0].GZSS5 = xFS_QT_FBDictionary[key1].STJGSL;
                                    list_two_QTFB2[1].GZSS5 = xFS_QT_FBDictionary[key1].TLCPXSJG;
                                    list_two_QTFB2[2].GZSS5 = xFS_QT_FBDictionary[key1].CLCB;
                                    list_two_QTFB2[3].GZSS5 = xFS_QT_FBDictionary[key1].JGF;
                                    list_two_QTFB2[4].GZSS5 = xFS_QT_FBDictionary[key1].ZCJSJG;
                                    list_two_QTFB2[5].GZSS5 = xFS_QT_FBDictionary[key1].BQDSDJSK;
                                    break;
                                case "0302":

                                    list_two_QTFB2[0].GDHFHFP = xFS_QT_FBDictionary[key1].STJGSL;
                                    list_two_QTFB2[1].GDHFHFP = xFS_QT_FBDictionary[key1].TLCPXSJG;
                                    list_two_QTFB2[2].GDHFHFP = xFS_QT_FBDictionary[key1].CLCB;
                                    list_two_QTFB2[3].GDHFHFP = xFS_QT_FBDictionary[key1].JGF;
                                    list_two_QTFB2[4].GDHFHFP = xFS_QT_FBDictionary[key1].ZCJSJG;
                                    list_two_QTFB2[5].GDHFHFP = xFS_QT_FBDictionary[key1].BQDSDJSK;
                                    break;
                                case "101020701":

                                    list_two_QTFB2[0].ZWXLT = xFS_QT_FBDictionary[key1].STJGSL;
                                    list_two_QTFB2[1].ZWXLT = xFS_QT_FBDictionary[key1].TLCPXSJG;
                                    list_two_QTFB2[2].ZWXLT = xFS_QT_FBDictionary[key1].CLCB;
                                    list_two_QTFB2[3].ZWXLT = xFS_QT_FBDictionary[key1].JGF;
                                    list_two_QTFB2[4].ZWXLT = xFS_QT_FBDictionary[key1].ZCJSJG;
                                    list_two_QTFB2[5].ZWXLT = xFS_QT_FBDictionary[key1].BQDSDJSK;
                                    break;
                                // The totals key fills only HJ in row 5, the BQDSDJSK row.
                                case "1":
                                    list_two_QTFB2[5].HJ = xFS_QT_FBDictionary[key1].BQDSDJSKHJ;
                                    break;
                            }
                        }
                        // Added only when the Fb3 node exists.
                        fileds.Add("QTFB2", list_two_QTFB2);
                    }



                    //其他进销存
                    //模板
                    List<QTFB4Entity> list_three_QTFB4 = ReportHelper.GetTemplate<QTFB4Entity>("QTFB4", dicUC_SB_BBMB["QTFB4"].MBNR);
                    // Same layout as the liquor and car production tables: one entry per code, six
                    // amounts in rows 0 to 5 of the code's column, and the last item wins on a
                    // repeated code.
                    nodeSB_div_ZB = doc.SelectSingleNode("taxML/business/returnData/sbbXfs2008QtxfsBody/sbbXfs2008QtxfsFb4");
                    Dictionary<string, XFS_QT_FB4> xFS_QT_FB4dictionary = new Dictionary<string, XFS_QT_FB4>();
                    if (nodeSB_div_ZB != null)
                    {
                        xFS_FLAG.QT_FB4 = "1";
                        foreach (XmlNode node in nodeSB_div_ZB.ChildNodes)
                        {
                            if (node.NodeType == XmlNodeType.Element)
                            {
                                XFS_QT_FB4 xFS_QT_FB4 = new XFS_QT_FB4();
                                string speCode = null;
                                foreach (XmlNode node1 in node.ChildNodes)
                                {
                                    if (node1.NodeType == XmlNodeType.Element)
                                    {
                                        switch (node1.Name)
                                        {
                                            case "zspmDm":
                                                speCode = node1.InnerText;
                                                break;
                                            case "ysxfpMc":
                                                xFS_QT_FB4.YSXFPMC = node1.InnerText;
                                                break;
                                            case "scsl":
                                                xFS_QT_FB4.SCSL = node1.InnerText;
                                                break;
                                            case "xssl":
                                                xFS_QT_FB4.XSSL = node1.InnerText;
                                                break;
                                            case "wtjgshZjxssl":
                                                xFS_QT_FB4.wtjgshZjxssl = node1.InnerText;
                                                break;
                                            case "wtjgshZjxse":
                                                xFS_QT_FB4.wtjgshZjxse = node1.InnerText;
                                                break;
                                            case "ckmsXssl":
                                                xFS_QT_FB4.ckmsXssl = node1.InnerText;
                                                break;
                                            case "ckmsXse":
                                                xFS_QT_FB4.ckmsXse = node1.InnerText;
                                                break;
                                        }
                                    }
                                }
                                // An item without zspmDm throws ArgumentNullException here, as in
                                // the other code-grouped tables.
                                if (!xFS_QT_FB4dictionary.ContainsKey(speCode))
                                {
                                    xFS_QT_FB4dictionary.Add(speCode, xFS_QT_FB4);
                                }
                                else
                                {
                                    xFS_QT_FB4dictionary[speCode] = xFS_QT_FB4;
                                }
                            }
                        }
                        // Codes outside the 19 listed are ignored. This table has no totals node
                        // to handle.
                        foreach (string key1 in xFS_QT_FB4dictionary.Keys)
                        {
                            switch (key1)
                            {
                                case "101020300":

                                    list_three_QTFB4[0].HZP = xFS_QT_FB4dictionary[key1].SCSL;
                                    list_three_QTFB4[1].HZP = xFS_QT_FB4dictionary[key1].XSSL;
                                    list_three_QTFB4[2].HZP = xFS_QT_FB4dictionary[key1].wtjgshZjxssl;
                                    list_three_QTFB4[3].HZP = xFS_QT_FB4dictionary[key1].wtjgshZjxse;
                                    list_three_QTFB4[4].HZP = xFS_QT_FB4dictionary[key1].ckmsXssl;
                                    list_three_QTFB4[5].HZP = xFS_QT_FB4dictionary[key1].ckmsXse;
                                    break;
                                case "0502":

                                    list_three_QTFB4[0].JYSS = xFS_QT_FB4dictionary[key1].SCSL;
                                    list_three_QTFB4[1].JYSS = xFS_QT_FB4dictionary[key1].XSSL;
                                    list_three_QTFB4[2].JYSS = xFS_QT_FB4dictionary[key1].wtjgshZjxssl;
                                    list_three_QTFB4[3].JYSS = xFS_QT_FB4dictionary[key1].wtjgshZjxse;
                                    list_three_QTFB4[4].JYSS = xFS_QT_FB4dictionary[key1].ckmsXssl;
                                    list_three_QTFB4[5].JYSS = xFS_QT_FB4dictionary[key1].ckmsXse;
                                    break;
                                case "101020499":

                                    list_three_QTFB4[0].GZSS10 = xFS_QT_FB4dictionary[key1].SCSL;
                                    list_three_QTFB4[1].GZSS10 = xFS_QT_FB4dictionary[key1].XSSL;
                                    list_three_QTFB4[2].GZSS10 = xFS_QT_FB4dictionary[key1].wtjgshZjxssl;
                                    list_three_QTFB4[3].GZSS10 = xFS_QT_FB4dictionary[key1].wtjgshZjxse;
                                    list_three_QTFB4[4].GZSS10 = xFS_QT_FB4dictionary[key1].ckmsXssl;
                                    list_three_QTFB4[5].GZSS10 = xFS_QT_FB4dictionary[key1].ckmsXse;
                                    break;
                                case "101020500":

                                    list_three_QTFB4[0].BPYH = xFS_QT_FB4dictionary[key1].SCSL;
                                    list_three_QTFB4[1].BPYH = xFS_QT_FB4dictionary[key1].XSSL;
                                    list_three_QTFB4[2].BPYH = xFS_QT_FB4dictionary[key1].wtjgshZjxssl;
                                    list_three_QTFB4[3].BPYH = xFS_QT_FB4dictionary[key1].wtjgshZjxse;
                                    list_three_QTFB4[4].BPYH = xFS_QT_FB4dictionary[key1].ckmsXssl;
                                    list_three_QTFB4[5].BPYH = xFS_QT_FB4dictionary[key1].ckmsXse;
                                    break;
                                case "101020799":

                                    list_three_QTFB4[0].QCLT = xFS_QT_FB4dictionary[key1].SCSL;
                                    list_three_QTFB4[1].QCLT = xFS_QT_FB4dictionary[key1].XSSL;
                                    list_three_QTFB4[2].QCLT = xFS_QT_FB4dictionary[key1].wtjgshZjxssl;
                                    list_three_QTFB4[3].QCLT = xFS_QT_FB4dictionary[key1].wtjgshZjxse;
                                    list_three_QTFB4[4].QCLT = xFS_QT_FB4dictionary[key1].ckmsXssl;
                                    list_three_QTFB4[5].QCLT = xFS_QT_FB4dictionary[key1].ckmsXse;
                                    break;
                                case "101020801":

                                    list_three_QTFB4[0].MTC250YX = xFS_QT_FB4dictionary[key1].SCSL;
                                    list_three_QTFB4[1].MTC250YX = xFS_QT_FB4dictionary[key1].XSSL;
                                    list_three_QTFB4[2].MTC250YX = xFS_QT_FB4dictionary[key1].wtjgshZjxssl;
                                    list_three_QTFB4[3].MTC250YX = xFS_QT_FB4dictionary[key1].wtjgshZjxse;
                                    list_three_QTFB4[4].MTC250YX = xFS_QT_FB4dictionary[key1].ckmsXssl;
                                    list_three_QTFB4[5].MTC250YX = xFS_QT_FB4dictionary[key1].ckmsXse;
                                    break;
                                case "101020802":

                                    list_three_QTFB4[0].MTC250YS = xFS_QT_FB4dictionary[key1].SCSL;
                                    list_three_QTFB4[1].MTC250YS = xFS_QT_FB4dictionary[key1].XSSL;
                                    list_three_QTFB4[2].MTC250YS = xFS_QT_FB4dictionary[key1].wtjgshZjxssl;
                                    list_three_QTFB4[3].MTC250YS = xFS_QT_FB4dictionary[key1].wtjgshZjxse;
                                    list_three_QTFB4[4].MTC250YS = xFS_QT_FB4dictionary[key1].ckmsXssl;
                                    list_three_QTFB4[5].MTC250YS = xFS_QT_FB4dictionary[key1].ckmsXse;
                                    break;
                                case "101021100":

                                    list_three_QTFB4[0].GRFQJQJ = xFS_QT_FB4dictionary[key1].SCSL;
                                    list_three_QTFB4[1].GRFQJQJ = xFS_QT_FB4dictionary[key1].XSSL;
                                    list_three_QTFB4[2].GRFQJQJ = xFS_QT_FB4dictionary[key1].wtjgshZjxssl;
                                    list_three_QTFB4[3].GRFQJQJ = xFS_QT_FB4dictionary[key1].wtjgshZjxse;
                                    list_three_QTFB4[4].GRFQJQJ = xFS_QT_FB4dictionary[key1].ckmsXssl;
                                    list_three_QTFB4[5].GRFQJQJ = xFS_QT_FB4dictionary[key1].ckmsXse;
                                    break;
                                case "101021200":

                                    list_three_QTFB4[0].GDSB = xFS_QT_FB4dictionary[key1].SCSL;
                                    list_three_QTFB4[1].GDSB = xFS_QT_FB4dictionary[key1].XSSL;
                                    list_three_QTFB4[2].GDSB = xFS_QT_FB4dictionary[key1].wtjgshZjxssl;
                                    list_three_QTFB4[3].GDSB = xFS_QT_FB4dictionary[key1].wtjgshZjxse;
                                    list_three_QTFB4[4].GDSB = xFS_QT_FB4dictionary[key1].ckmsXssl;
                                    list_three_QTFB4[5].GDSB = xFS_QT_FB4dictionary[key1].ckmsXse;
                                    break;
                                case "101021300":

                                    list_three_QTFB4[0].YT = xFS_QT_FB4dictionary[key1].SCSL;
                                    list_three_QTFB4[1].YT = xFS_QT_FB4dictionary[key1].XSSL;
                                    list_three_QTFB4[2].YT = xFS_QT_FB4dictionary[key1].wtjgshZjxssl;
                                    list_three_QTFB4[3].YT = xFS_QT_FB4dictionary[key1].wtjgshZjxse;
                                    list_three_QTFB4[4].YT = xFS_QT_FB4dictionary[key1].ckmsXssl;
                                    list_three_QTFB4[5].YT = xFS_QT_FB4dictionary[key1].ckmsXse;
                                    break;
                                case "101021400":

                                    list_three_QTFB4[0].MZYCXKZ = xFS_QT_FB4dictionary[key1].SCSL;
                                    list_three_QTFB4[1].MZYCXKZ = xFS_QT_FB4dictionary[key1].XSSL;
                                    list_three_QTFB4[2].MZYCXKZ = xFS_QT_FB4dictionary[key1].wtjgshZjxssl;
                                    list_three_QTFB4[3].MZYCXKZ = xFS_QT_FB4dictionary[key1].wtjgshZjxse;
                                    list_three_QTFB4[4].MZYCXKZ = xFS_QT_FB4dictionary[key1].ckmsXssl;
                                    list_three_QTFB4[5].MZYCXKZ = xFS_QT_FB4dictionary[key1].ckmsXse;
                                    break;
                                case "101021500":

                                    list_three_QTFB4[0].SMDB = xFS_QT_FB4dictionary[key1].SCSL;
                                    list_three_QTFB4[1].SMDB = xFS_QT_FB4dictionary[key1].XSSL;
                                    list_three_QTFB4[2].SMDB = xFS_QT_FB4dictionary[key1].wtjgshZjxssl;
                                    list_three_QTFB4[3].SMDB = xFS_QT_FB4dictionary[key1].wtjgshZjxse;
                                    list_three_QTFB4[4].SMDB = xFS_QT_FB4dictionary[key1].ckmsXssl;
                                    list_three_QTFB4[5].SMDB = xFS_QT_FB4dictionary[key1].ckmsXse;
                                    break;
                                case "101020702":

                                    list_three_QTFB4[0].XJT = xFS_QT_FB4dictionary[key1].SCSL;
                                    list_three_QTFB4[1].XJT = xFS_QT_FB4dictionary[key1].XSSL;
                                    list_three_QTFB4[2].XJT = xFS_QT_FB4dictionary[key1].wtjgshZjxssl;
                                    list_three_QTFB4[3].XJT = xFS_QT_FB4dictionary[key1].wtjgshZjxse;
                                    list_three_QTFB4[4].XJT = xFS_QT_FB4dictionary[key1].ckmsXssl;
                                    list_three_QTFB4[5].XJT = xFS_QT_FB4dictionary[key1].ckmsXse;
                                    break;
                                case "101020703":

                                    list_three_QTFB4[0].NT = xFS_QT_FB4dictionary[key1].SCSL;
                                    list_three_QTFB4[1].NT = xFS_QT_FB4dictionary[key1].XSSL;
                                    list_three_QTFB4[2].NT = xFS_QT_FB4dictionary[key1].wtjgshZjxssl;
                                    list_three_QTFB4[3].NT = xFS_QT_FB4dictionary[key1].wtjgshZjxse;
                                    list_three_QTFB4[4].NT = xFS_QT_FB4dictionary[key1].ckmsXssl;
                                    list_three_QTFB4[5].NT = xFS_QT_FB4dictionary[key1].ckmsXse;
                                    break;
                                case "0505":

                                    list_three_QTFB4[0].XQSSJZBYS = xFS_QT_FB4dictionary[key1].SCSL;
                                    list_three_QTFB4[1].XQSSJZBYS = xFS_QT_FB4dictionary[key1].XSSL;
                                    list_three_QTFB4[2].XQSSJZBYS = xFS_QT_FB4dictionary[key1].wtjgshZjxssl;
                                    list_three_QTFB4[3].XQSSJZBYS = xFS_QT_FB4dictionary[key1].wtjgshZjxse;
                                    list_three_QTFB4[4].XQSSJZBYS = xFS_QT_FB4dictionary[key1].ckmsXssl;
                                    list_three_QTFB4[5].XQSSJZBYS = xFS_QT_FB4dictionary[key1].ckmsXse;
                                    break;
                                case "101020401":

                                    list_three_QTFB4[0].JYHBJSS = xFS_QT_FB4dictionary[key1].SCSL;
                                    list_three_QTFB4[1].JYHBJSS = xFS_QT_FB4dictionary[key1].XSSL;
                                    list_three_QTFB4[2].JYHBJSS = xFS_QT_FB4dictionary[key1].wtjgshZjxssl;
                                    list_three_QTFB4[3].JYHBJSS = xFS_QT_FB4dictionary[key1].wtjgshZjxse;
                                    list_three_QTFB4[4].JYHBJSS = xFS_QT_FB4dictionary[key1].ckmsXssl;
                                    list_three_QTFB4[5].JYHBJSS = xFS_QT_FB4dictionary[key1].ckmsXse;
                                    break;
                                case "0503":

                                    list_three_QTFB4[0].GZSS5 = xFS_QT_FB4dictionary[key1].SCSL;
                                    list_three_QTFB4[1].GZSS5 = xFS_QT_FB4dictionary[key1].XSSL;
                                    list_three_QTFB4[2].GZSS5 = xFS_QT_FB4dictionary[key1].wtjgshZjxssl;
                                    list_three_QTFB4[3].GZSS5 = xFS_QT_FB4dictionary[key1].wtjgshZjxse;
                                    list_three_QTFB4[4].GZSS5 = xFS_QT_FB4dictionary[key1].ckmsXssl;
                                    list_three_QTFB4[5].GZSS5 = xFS_QT_FB4dictionary[key1].ckmsXse;
                                    break;
                                case "0302":

                                    list_three_QTFB4[0].GDHFHFP = xFS_QT_FB4dictionary[key1].SCSL;
                                    list_three_QTFB4[1].GDHFHFP = xFS_QT_FB4dictionary[key1].XSSL;
                                    list_three_QTFB4[2].GDHFHFP = xFS_QT_FB4dictionary[key1].wtjgshZjxssl;
                                    list_three_QTFB4[3].GDHFHFP = xFS_QT_FB4dictionary[key1].wtjgshZjxse;
                                    list_three_QTFB4[4].GDHFHFP = xFS_QT_FB4dictionary[key1].ckmsXssl;
                                    list_three_QTFB4[5].GDHFHFP = xFS_QT_FB4dictionary[key1].ckmsXse;
                                    break;
                                case "101020701":

                                    list_three_QTFB4[0].ZWXLT = xFS_QT_FB4dictionary[key1].SCSL;
                                    list_three_QTFB4[1].ZWXLT = xFS_QT_FB4dictionary[key1].XSSL;
                                    list_three_QTFB4[2].ZWXLT = xFS_QT_FB4dictionary[key1].wtjgshZjxssl;
                                    list_three_QTFB4[3].ZWXLT = xFS_QT_FB4dictionary[key1].wtjgshZjxse;
                                    list_three_QTFB4[4].ZWXLT = xFS_QT_FB4dictionary[key1].ckmsXssl;
                                    list_three_QTFB4[5].ZWXLT = xFS_QT_FB4dictionary[key1].ckmsXse;
                                    break;
                            }
                        }
                        // Added only when the Fb4 node exists.
                        fileds.Add("QTFB4", list_three_QTFB4);
                    }
                    #endregion

                    #region 烟 卷烟批发

                    //综表
                    string templateName;
                    string templateNameMX;

                    // This section picks its template pair by comparing months, not full dates.
                    // Both the selected row's period end and the server time are cut to the first
                    // day of their month. Example: a period ending in the server's current month
                    // or later uses the 1506 templates; one ending in an earlier month uses the
                    // older pair.
                    DateTime rqSBRQ = Convert.ToDateTime((ReportDataGrid.SelectedItem as UC_GYXXEntity).SSSQZ);
                    DateTime firstServerMonthDate = new DateTime(Common.dtSeverTime.Year, Common.dtSeverTime.Month, 1, 0, 0, 0);
                    DateTime rqSBRQNew = new DateTime(rqSBRQ.Year, rqSBRQ.Month, 1, 0, 0, 0);
                    // The two tests together mean on or after. Only year and month affect the
                    // result, because both values are first-of-month at midnight.
                    if (rqSBRQNew == firstServerMonthDate || rqSBRQNew > firstServerMonthDate)
                    {
                        templateName = "CigaretteZBMX11506";
                        templateNameMX = "CigaretteZBMX21506";
                        List<CigaretteZBMX1Entity> list_one_CigaretteZBMX1 = ReportHelper.GetTemplate<CigaretteZBMX1Entity>(templateName, dicUC_SB_BBMB[templateName].MBNR);
                        // The row list is emptied and rebuilt with one row per zspmXx item. The
                        // MX2 template keeps its rows and receives values by position.
                        list_one_CigaretteZBMX1.Clear();
                        // The 1506 pair must exist only when this branch runs, because templates
                        // in this section are loaded inside the branch.
                        List<CigaretteZBMX2Entity> list_two_CigaretteZBMX2 = ReportHelper.GetTemplate<CigaretteZBMX2Entity>(templateNameMX, dicUC_SB_BBMB["CigaretteZBMX21506"].MBNR);
                        nodeSB_div_ZB = doc.SelectSingleNode("taxML/business/returnData/sbbXfs2008YlxfsSypfBody/sbbXfs2008YlxfsSypfZb");
                        if (nodeSB_div_ZB != null)
                        {
                            xFS_FLAG.JY_PF_ZB = "1";
                            foreach (XmlNode node in nodeSB_div_ZB.ChildNodes)
                            {
                                if (node.NodeType == XmlNodeType.Element)
                                {
                                    //1.一类卷烟(0.65/5元/条且其他7.15%)  
                                    //2.二类卷烟(0.65/5元/条且其他11.18%)
                                    //3.三类卷烟(0.65/5元/条且其他13.27%)
                                    //4.四类卷烟(0.65/5元/条且其他15.33%)
                                    //5.五类卷烟(0.60/2元/条且其他5.59%)
                                    if (node.Name == "ysxfpxx")
                                    {
                                        foreach (XmlNode node1 in node.ChildNodes)
                                        {
                                            // In this layout every zspmXx child of ysxfpxx becomes
                                            // its own row, and desl is read too; the older layout
                                            // reads neither.
                                            if (node1.NodeType == XmlNodeType.Element && node1.Name.Equals("zspmXx"))
                                            {
                                                CigaretteZBMX1Entity cZBMX1 = new CigaretteZBMX1Entity();
                                                foreach (XmlNode node2 in node1.ChildNodes)
                                                {
                                                    if (node2.NodeType == XmlNodeType.Element)
                                                    {
                                                        switch (node2.Name)
                                                        {
                                                            case "ysxfpMc":
                                                                cZBMX1.Project = node2.InnerText;
                                                                break;
                                                            case "blsl":
                                                                cZBMX1.SYSL = node2.InnerText;
                                                                break;
                                                            case "desl":
                                                                cZBMX1.DESL = node2.InnerText;
                                                                break;
                                                            case "xssl":
                                                                cZBMX1.XSSL = node2.InnerText;
                                                                break;
                                                            case "xse":
                                                                cZBMX1.XSE = node2.InnerText;
                                                                break;
                                                            case "ynse":
                                                                cZBMX1.YNSE = node2.InnerText;
                                                                break;
                                                        }
                                                    }
                                                }
                                                list_one_CigaretteZBMX1.Add(cZBMX1);
                                            }
                                        }
                                    }
                                    // Five settlement amounts go to MX2 rows 0 to 4 by tag name.
                                    // This layout reads no bqJmse or bqZykcse, and tags in any
                                    // order land on the same rows.
                                    if (node.Name == "skjsxx")
                                    {
                                        foreach (XmlNode node1 in node.ChildNodes)
                                        {
                                            if (node1.NodeType == XmlNodeType.Element)
                                            {
                                                switch (node1.Name)
                                                {
                                                    case "qcWjse":
                                                        list_two_CigaretteZBMX2[0].NR = node1.InnerText;
                                                        break;
                                                    case "bqjnQqYnse":
                                                        list_two_CigaretteZBMX2[1].NR = node1.InnerText;
                                                        break;
                                                    case "bqYjse":
                                                        list_two_CigaretteZBMX2[2].NR = node1.InnerText;
                                                        break;
                                                    case "bqYbtse":
                                                        list_two_CigaretteZBMX2[3].NR = node1.InnerText;
                                                        break;
                                                    case "qmWjse":
                                                        list_two_CigaretteZBMX2[4].NR = node1.InnerText;
                                                        break;
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                            // Both lists are keyed by the template names chosen above, so the
                            // report window receives different keys depending on which branch ran.
                            fileds.Add(templateName, list_one_CigaretteZBMX1);
                            fileds.Add(templateNameMX, list_two_CigaretteZBMX2);
                        }
                    }
                    else
                    {
                        templateName = "CigaretteZBMX1";
                        templateNameMX = "CigaretteZBMX2";
                        List<CigaretteZBMX1Entity> list_one_CigaretteZBMX1 = ReportHelper.GetTemplate<CigaretteZBMX1Entity>(templateName, dicUC_SB_BBMB[templateName].MBNR);
                        list_one_CigaretteZBMX1.Clear();
                        // The older templates are required only when this branch runs.
                        List<CigaretteZBMX2Entity> list_two_CigaretteZBMX2 = ReportHelper.GetTemplate<CigaretteZBMX2Entity>(templateNameMX, dicUC_SB_BBMB[templateNameMX].MBNR);
                        nodeSB_div_ZB = doc.SelectSingleNode("taxML/business/returnData/sbbXfs2008YlxfsSypfBody/sbbXfs2008YlxfsSypfZb");
                        if (nodeSB_div_ZB != null)
                        {
                            xFS_FLAG.JY_PF_ZB = "1";
                            foreach (XmlNode node in nodeSB_div_ZB.ChildNodes)
                            {
                                if (node.NodeType == XmlNodeType.Element)
                                {
                                    //1.一类卷烟(0.65/5元/条且其他7.15%)  
                                    //2.二类卷烟(0.65/5元/条且其他11.18%)
                                    //3.三类卷烟(0.65/5元/条且其他13.27%)
                                    //4.四类卷烟(0.65/5元/条且其他15.33%)
                                    //5.五类卷烟(0.60/2元/条且其他5.59%)
                                    CigaretteZBMX1Entity cZBMX1 = new CigaretteZBMX1Entity();
                                    if (node.Name == "ysxfpxx")
                                    {
                                        foreach (XmlNode node1 in node.ChildNodes)

                                        {
                                            if (node1.NodeType == XmlNodeType.Element)
                                            {
                                                foreach (XmlNode node2 in node1.ChildNodes)
                                                {
                                                    if (node2.NodeType == XmlNodeType.Element)
                                                    {
                                                        switch (node2.Name)
                                                        {
                                                            case "ysxfpMc":
                                                                cZBMX1.Project = node2.InnerText;
                                                                break;
                                                            case "blsl":
                                                                cZBMX1.SYSL = node2.InnerText;
                                                                break;
                                                            case "xssl":
                                                                cZBMX1.XSSL = node2.InnerText;
                                                                break;
                                                            case "xse":
                                                                cZBMX1.XSE = node2.InnerText;
                                                                break;
                                                            case "ynse":
                                                                cZBMX1.YNSE = node2.InnerText;
                                                                break;
                                                        }
                                                    }
                                                }
                                            }
                                        }
                                        // Added once per ysxfpxx node, after all of its items have
                                        // been read into the same object.
                                        list_one_CigaretteZBMX1.Add(cZBMX1);
                                    }
                                    // Seven amounts map to MX2 rows 0 to 6. bqZykcse takes row 0
                                    // and bqJmse row 1, and the rest follow from row 2 in the
                                    // listed order.
                                    if (node.Name == "skjsxx")
                                    {
                                        foreach (XmlNode node1 in node.ChildNodes)
                                        {
                                            if (node1.NodeType == XmlNodeType.Element)
                                            {
                                                switch (node1.Name)
                                                {
                                                    case "bqJmse":
                                                        list_two_CigaretteZBMX2[1].NR = node1.InnerText;
                                                        break;
                                                    case "bqZykcse":
                                                        list_two_CigaretteZBMX2[0].NR = node1.InnerText;
                                                        break;
                                                    case "qcWjse":
                                                        list_two_CigaretteZBMX2[2].NR = node1.InnerText;
                                                        break;
                                                    case "bqjnQqYnse":
                                                        list_two_CigaretteZBMX2[3].NR = node1.InnerText;
                                                        break;
                                                    case "bqYjse":
                                                        list_two_CigaretteZBMX2[4].NR = node1.InnerText;
                                                        break;
                                                    case "bqYbtse":
                                                        list_two_CigaretteZBMX2[5].NR = node1.InnerText;
                                                        break;
                                                    case "qmWjse":
                                                        list_two_CigaretteZBMX2[6].NR = node1.InnerText;
                                                        break;
                                                    default:
                                                        break;
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                            fileds.Add(templateName, list_one_CigaretteZBMX1);
                            fileds.Add(templateNameMX, list_two_CigaretteZBMX2);
                        }
                    }
                    //卷烟销售明细
                    List<CigaretteFB1Entity> list_one_CigaretteFB1 = ReportHelper.GetTemplate<CigaretteFB1Entity>("CigaretteFB1", dicUC_SB_BBMB["CigaretteFB1"].MBNR);
                    // The rows are rebuilt from the XML, so the loaded template rows are removed
                    // first.
                    list_one_CigaretteFB1.Clear();
                    nodeSB_div_ZB = doc.SelectSingleNode("taxML/business/returnData/sbbXfs2008YlxfsSypfBody/sbbXfs2008YlxfsSypfFb1");
                    if (nodeSB_div_ZB != null)
                    {
                        xFS_FLAG.JY_PF_FB1 = "1";
                        // These two maps turn the single-digit codes in jylx and jylb into the
                        // display labels listed here. Codes are trimmed before lookup, and a
                        // non-empty code not among the keys throws KeyNotFoundException.
                        Dictionary<string, string> dicCigaretteFB1LX = new Dictionary<string, string>();
                        dicCigaretteFB1LX.Add("1", "国产卷烟");
                        dicCigaretteFB1LX.Add("2", "进口卷烟");
                        dicCigaretteFB1LX.Add("3", "罚没卷烟");
                        dicCigaretteFB1LX.Add("9", "其他");
                        Dictionary<string, string> dicCigaretteFB1LB = new Dictionary<string, string>();
                        dicCigaretteFB1LB.Add("1", "一类卷烟");
                        dicCigaretteFB1LB.Add("2", "二类卷烟");
                        dicCigaretteFB1LB.Add("3", "三类卷烟");
                        dicCigaretteFB1LB.Add("4", "四类卷烟");
                        dicCigaretteFB1LB.Add("5", "五类卷烟");
                        foreach (XmlNode node in nodeSB_div_ZB.ChildNodes)
                        {
                            if (node.NodeType == XmlNodeType.Element)
                            {
                                CigaretteFB1Entity cigaretteFB1 = new CigaretteFB1Entity();
                                foreach (XmlNode node1 in node.ChildNodes)
                                {
                                    if (node1.NodeType == XmlNodeType.Element)
                                    {
                                        switch (node1.Name)
                                        {
                                            case "bztm":
                                                cigaretteFB1.JYTBZSPTM = node1.InnerText;
                                                break;
                                            case "jyphgg":
                                                cigaretteFB1.JYPHGG = node1.InnerText;
                                                break;
                                            case "jylb":
                                                // An empty jylb or jylx skips to the next field and
                                                // leaves that label unset.
                                                if(string.IsNullOrEmpty(node1.InnerText))
                                                    continue;
                                                cigaretteFB1.JYLBValue = dicCigaretteFB1LB[node1.InnerText.Trim()];
                                                break;
                                            case "jylx":
                                                if (string.IsNullOrEmpty(node1.InnerText))
                                                    continue;
                                                cigaretteFB1.JYLXValue = dicCigaretteFB1LX[node1.InnerText.Trim()];
                                                break;
                                            case "xsjg":
                                                cigaretteFB1.XEJG = node1.InnerText;
                                                break;
                                            case "xssl":
                                                cigaretteFB1.XSSL = node1.InnerText;
                                                break;
                                            case "xse":
                                                cigaretteFB1.XSE = node1.InnerText;
                                                break;
                                            case "beizhu":
                                                cigaretteFB1.BZ = node1.InnerText;
                                                break;
                                        }
                                    }
                                }
                                // A row is kept only when both bztm and jyphgg are non-empty, so
                                // partial entries are dropped.
                                if (!string.IsNullOrEmpty(cigaretteFB1.JYTBZSPTM) && !string.IsNullOrEmpty(cigaretteFB1.JYPHGG))
                                {
                                    list_one_CigaretteFB1.Add(cigaretteFB1);
                                }
                            }
                        }
                        // Added only when the FB1 node exists, possibly as an empty list.
                        fileds.Add("CigaretteFB1", list_one_CigaretteFB1);
                    }
                    #endregion
                    #region 成品油
                    //成品油综表

                    List<ProductOilZBEntity> list_ProductOilZB = ReportHelper.GetTemplate<ProductOilZBEntity>("ProductOilZB", dicUC_SB_BBMB["ProductOilZB"].MBNR);
                    // This main table has 20 item rows (0 to 19), the total in row 20 and eleven
                    // deduction rows 21 to 31, so the template needs at least 32 rows.
                    nodeSB_div_ZB = doc.SelectSingleNode("taxML/business/returnData/sbbXfs2008CpyxfsBody/sbbXfs2008CpyxfsZb");
                    if (nodeSB_div_ZB != null)
                    {
                        jmmc = "ProductOilJMSBMX";
                        jmxzdm = "taxML/business/returnData/sbbXfs2008CpyxfsBody/jmmxb";
                        List<ZSPMXX> listZSPMXX = new List<ZSPMXX>();

                        xFS_FLAG.CPY_ZB = "1";
                        // i counts every element child of ysxfpxx, ynseHj included, so an item's
                        // row equals its position among those children. Example: three zspmXx
                        // followed by ynseHj fill rows 0 to 2; a total placed first would shift
                        // the items to rows 1 to 3.
                        int i = -1;
                        foreach (XmlNode node in nodeSB_div_ZB.ChildNodes)
                        {
                            if (node.Name == "ysxfpxx")
                            {
                                if (node.NodeType != XmlNodeType.Element)
                                    continue;
                                foreach (XmlNode node1 in node.ChildNodes)
                                {
                                    if (node1.NodeType == XmlNodeType.Element)
                                    {
                                        i++;
                                        if (node1.Name == "ynseHj")
                                        {
                                            // The total row gets fixed label text and dash
                                            // placeholders in its other columns, overwriting what
                                            // the template held there.
                                            list_ProductOilZB[20].YNSE = node1.InnerText;
                                            list_ProductOilZB[20].Project = "合计";
                                            list_ProductOilZB[20].DZSL = "— —";
                                            list_ProductOilZB[20].XSSL = "— —";
                                            list_ProductOilZB[20].XSE = "— —";
                                            list_ProductOilZB[20].BLSLS = "— —";
                                        }
                                        if (node1.Name == "zspmXx")
                                        {
                                            ZSPMXX zSPMXX = new ZSPMXX();
                                            foreach (XmlNode node2 in node1.ChildNodes)
                                            {
                                                if (node2.NodeType == XmlNodeType.Element)
                                                {
                                                    switch (node2.Name)
                                                    {
                                                        case "zspmDm":
                                                            zSPMXX.ZSPMDM = node2.InnerText;
                                                            break;
                                                        case "ysxfpMc":
                                                            zSPMXX.ZSPMMC = node2.InnerText;
                                                           // This table also takes each row's label from
                                                           // ysxfpMc, so item rows do not need labels in the
                                                           // template.
                                                           list_ProductOilZB[i].Project = node2.InnerText;
                                                            break;
                                                        case "desl":
                                                            zSPMXX.DESL = node2.InnerText;
                                                            list_ProductOilZB[i].DZSL = node2.InnerText;
                                                            break;
                                                        case "blsl":
                                                            zSPMXX.BLSL = node2.InnerText;
                                                            list_ProductOilZB[i].BLSLS = node2.InnerText;
                                                            break;
                                                        case "xssl":
                                                            list_ProductOilZB[i].XSSL = node2.InnerText;
                                                            break;
                                                        case "xse":
                                                            list_ProductOilZB[i].XSE = node2.InnerText;
                                                            break;
                                                        case "ynse":
                                                            list_ProductOilZB[i].YNSE = node2.InnerText;
                                                            break;
                                                    }
                                                }
                                            }
                                            listZSPMXX.Add(zSPMXX);
                                            // Add runs without a check, so a code repeated in this
                                            // section or recorded by an earlier section throws
                                            // ArgumentException.
                                            parameterZSPMXX.Add(zSPMXX.ZSPMDM, zSPMXX);
                                        }
                                    }
                                }
                            }
                            if (node.Name == "skjsxx")
                            {
                                foreach (XmlNode node1 in node.ChildNodes)
                                {
                                    if (node1.NodeType == XmlNodeType.Element)
                                    {
                                        // Deductions are placed by tag name into rows 21 to 31, so
                                        // their order in the XML does not matter here, unlike the
                                        // liquor and car sections.
                                        switch (node1.Name)
                                        {
                                            case "bqJmse":
                                                list_ProductOilZB[21].DZSL = node1.InnerText;
                                                break;
                                            case "qcldse":
                                                list_ProductOilZB[22].DZSL = node1.InnerText;
                                                break;
                                            case "bqZykcse":
                                                list_ProductOilZB[23].DZSL = node1.InnerText;
                                                break;
                                            case "bqydkse":
                                                list_ProductOilZB[24].DZSL = node1.InnerText;
                                                break;
                                            case "qcWjse":
                                                list_ProductOilZB[25].DZSL = node1.InnerText;
                                                break;
                                            case "qmldse":
                                                list_ProductOilZB[26].DZSL = node1.InnerText;
                                                break;
                                            case "bqsjdkse":
                                                list_ProductOilZB[27].DZSL = node1.InnerText;
                                                break;
                                            case "bqjnQqYnse":
                                                list_ProductOilZB[28].DZSL = node1.InnerText;
                                                break;
                                            case "bqYjse":
                                                list_ProductOilZB[29].DZSL = node1.InnerText;
                                                break;
                                            case "bqYbtse":
                                                list_ProductOilZB[30].DZSL = node1.InnerText;
                                                break;
                                            case "qmWjse":
                                                list_ProductOilZB[31].DZSL = node1.InnerText;
                                                break;
                                        }
                                    }
                                }
                            }
                        }

                        fileds.Add("ProductOilZB", list_ProductOilZB);
                        fileds.Add("listZSPMXX", listZSPMXX);
                    }

                    //成品油销售情况
                    List<ProductOilFB1Entity> list_one_ProductOilFB1 = ReportHelper.GetTemplate<ProductOilFB1Entity>("ProductOilFB1", dicUC_SB_BBMB["ProductOilFB1"].MBNR);
                    // The FB1 node holds zspmXx items and a final total. Each item's code chooses
                    // a property name on the entity, and its three amounts go to rows 0, 1 and 2
                    // under that property.
                    nodeSB_div_ZB = doc.SelectSingleNode("taxML/business/returnData/sbbXfs2008CpyxfsBody/sbbXfs2008Cpyxfs2014Fb1");
                    if (nodeSB_div_ZB != null)
                    {
                        xFS_FLAG.CPY_FB1 = "1";
                        // pro carries the property name from an item's code to its amount
                        // elements. It starts empty and is not reset between items, so an item
                        // without a listed code reuses the previous item's column, and an amount
                        // read before any listed code finds no property and throws.
                        string pro = "";
                        double qyld = 0;
                        double cy = 0;
                        double qt = 0;

                        foreach (XmlNode node in nodeSB_div_ZB.ChildNodes)
                        {
                            if (node.NodeType == XmlNodeType.Element)
                            {
                                if (node.Name == "zspmXx")
                                {
                                    foreach (XmlNode node1 in node.ChildNodes)
                                    {
                                        if (node1.NodeType == XmlNodeType.Element)
                                        {
                                            switch (node1.Name)
                                            {
                                                case "zspmDm":
                                                    switch (node1.InnerText)
                                                    {
                                                        case "101020609":
                                                            pro = "QY";
                                                            break;
                                                        case "101020603":
                                                            pro = "CY";
                                                            break;
                                                        case "101020605":
                                                            pro = "SNY";
                                                            break;
                                                        case "101020608":
                                                            pro = "RLY";
                                                            break;
                                                        case "101020607":
                                                            pro = "RHY";
                                                            break;
                                                    }
                                                    // continue after the code switch moves to the next
                                                    // child, just as break would; the code element
                                                    // writes no cell.
                                                    continue;
                                                case "fb1ZykcWtjgYnsk":
                                                    // The cell is set by reflection before the empty
                                                    // check, so an empty amount still writes an empty
                                                    // string into the cell while adding nothing to the
                                                    // sum.
                                                    list_one_ProductOilFB1[0].GetType().GetProperty(pro).SetValue(list_one_ProductOilFB1[0], node1.InnerText, null);
                                                    if(string.IsNullOrEmpty(node1.InnerText))
                                                        continue;
                                                    qyld = qyld + Convert.ToDouble(node1.InnerText);
                                                    break;
                                                case "fb1ZykcWgYnsk":
                                                    list_one_ProductOilFB1[1].GetType().GetProperty(pro).SetValue(list_one_ProductOilFB1[1], node1.InnerText, null);
                                                    if (string.IsNullOrEmpty(node1.InnerText))
                                                        continue;
                                                    cy =cy+Convert.ToDouble(node1.InnerText);
                                                    break;
                                                case "fb1ZykcJkYnsk":
                                                    list_one_ProductOilFB1[2].GetType().GetProperty(pro).SetValue(list_one_ProductOilFB1[2], node1.InnerText, null);
                                                    if (string.IsNullOrEmpty(node1.InnerText))
                                                        continue;
                                                    qt =qt+Convert.ToDouble(node1.InnerText);
                                                    break;
                                            }
                                        }
                                    }
                                }
                                // The sums are rewritten into HJ after every element child, so
                                // their final values are the totals after the last node. Example:
                                // row-0 amounts 10.5 and 4 in two items leave row 0's HJ as "14.5"
                                // in a culture that uses a decimal point.
                                list_one_ProductOilFB1[0].HJ = qyld.ToString();
                                list_one_ProductOilFB1[1].HJ = cy.ToString();
                                list_one_ProductOilFB1[2].HJ = qt.ToString();
                                // The grand total node fills row 3's HJ directly from the XML,
                                // without summing.
                                if (node.Name == "fb1ZykcSkhj")
                                {
                                    list_one_ProductOilFB1[3].HJ = node.InnerText;
                                }
                            }
                        }
                        fileds.Add("ProductOilFB1", list_one_ProductOilFB1);
                    }
                    //成品油销售明细
                    List<ProductOilFB2Entity> list_two_ProductOilFB2 = ReportHelper.GetTemplate<ProductOilFB2Entity>("ProductOilFB2", dicUC_SB_BBMB["ProductOilFB2"].MBNR);
                    nodeSB_div_ZB = doc.SelectSingleNode("taxML/business/returnData/sbbXfs2008CpyxfsBody/sbbXfs2008Cpyxfs2009Fb2");
                    if (nodeSB_div_ZB != null)
                    {
                        xFS_FLAG.CPY_FB2 = "1";
                        // The FB2 columns are properties named ZSPM1, ZSPM2 and so on, and i
                        // counts zspmXx items from 1 to pick them. Example: the third item writes
                        // bqJmsl to ZSPM3 in row 0 and bqJmse to ZSPM3 in row 1. An item beyond
                        // the entity's last ZSPM property finds no property and throws.
                        int i = 0;
                        foreach (XmlNode node in nodeSB_div_ZB.ChildNodes)
                        {
                            if (node.NodeType == XmlNodeType.Element)
                            {
                                if (node.Name == "zspmXx")
                                {
                                    i++;
                                    foreach (XmlNode node1 in node.ChildNodes)
                                    {
                                        if (node1.NodeType == XmlNodeType.Element)
                                        {
                                            switch (node1.Name)
                                            {
                                                case "bqJmsl":
                                                    list_two_ProductOilFB2[0].GetType().GetProperty("ZSPM" + i.ToString()).SetValue(list_two_ProductOilFB2[0], node1.InnerText, null);
                                                    break;
                                                case "bqJmse":
                                                    list_two_ProductOilFB2[1].GetType().GetProperty("ZSPM" + i.ToString()).SetValue(list_two_ProductOilFB2[1], node1.InnerText, null);
                                                    break;
                                            }
                                        }
                                    }
                                }
                                // The Hj node fills only row 1's total, beside the bqJmse amounts.
                                if (node.Name == "Hj")
                                {
                                    list_two_ProductOilFB2[1].HJ = node.InnerText;
                                }
                            }

                        }
                        fileds.Add("ProductOilFB2", list_two_ProductOilFB2);
                    }
                    #endregion
                    #region 卷烟
                    // This main table's template is fetched inside the check, so it is needed only
                    // for returns that carry the section.
                    nodeSB_div_ZB = doc.SelectSingleNode("taxML/business/returnData/sbbXfs2008YlxfsBody/sbbXfs2008YlxfsZb");
                    if (nodeSB_div_ZB != null)
                    {
                        jmmc = "SmokeJMSBMX";
                        jmxzdm = "taxML/business/returnData/sbbXfs2008YlxfsBody/jmmxb";
                        xFS_FLAG.YL_ZB = "1";
                        List<SedanSmokeZBEntity> list_SedanSmokeZB = ReportHelper.GetTemplate<SedanSmokeZBEntity>("SedanSmokeZB", dicUC_SB_BBMB["SedanSmokeZB"].MBNR);
                        int i = 0;
                        //当期缴纳消费税
                        nodeSB_div_ZB = doc.SelectSingleNode("taxML/business/returnData/sbbXfs2008YlxfsBody/sbbXfs2008YlxfsZb/ysxfpxx");
                        // If ysxfpxx is missing, this foreach throws NullReferenceException.
                        foreach (XmlNode node in nodeSB_div_ZB.ChildNodes)
                        {
                            if (node.NodeType == XmlNodeType.Element)
                            {
                                if (node.Name.Equals("ynseHj"))
                                {
                                    // The total always fills row 6, after the six item rows 0 to
                                    // 5.
                                    i = 6;
                                    list_SedanSmokeZB[i].YNSE = node.InnerText;
                                }
                                else
                                {
                                    // The code is taken as the first nine characters of the item's
                                    // whole inner text, which joins all descendant text. This
                                    // works only when the code element comes first and is nine
                                    // characters long; shorter text throws
                                    // ArgumentOutOfRangeException.
                                    string speDm = node.InnerText.Substring(0, 9);
                                    ZSPMXX zSPMXX = new ZSPMXX();
                                    zSPMXX.ZSPMDM = speDm;
                                    // The code fixes both the row and the display name. Example:
                                    // 101020104 gives row 3. An unlisted code keeps the previous
                                    // item's row plus one, leaves the name unset, and is still
                                    // recorded below.
                                    switch (speDm)
                                    {
                                        case "101020108":
                                            i = 0;
                                            zSPMXX.ZSPMMC = "烟丝";
                                            break;
                                        case "101020101":
                                            i = 1;
                                            zSPMXX.ZSPMMC = "卷烟(70元以上/条,比例税率)";
                                            break;
                                        case "101020102":
                                            i = 2;
                                            zSPMXX.ZSPMMC = "卷烟(70元以下/条,比例税率)";
                                            break;
                                        case "101020104":
                                            i = 3;
                                            zSPMXX.ZSPMMC = "卷烟(70元以上/条,定额税率)";
                                            break;
                                        case "101020105":
                                            i = 4;
                                            zSPMXX.ZSPMMC = "卷烟(70元以下/条,定额税率)";
                                            break;
                                        case "101020107":
                                            i = 5;
                                            zSPMXX.ZSPMMC = "雪茄烟";
                                            break;
                                    }
                                    if(!string.IsNullOrEmpty(zSPMXX.ZSPMDM))
                                    {
                                        // Add throws ArgumentException when the same code appears
                                        // twice here or was recorded by an earlier section.
                                        parameterZSPMXX.Add(zSPMXX.ZSPMDM, zSPMXX);
                                    }
                                    foreach (XmlNode node1 in node.ChildNodes)
                                    {
                                        if (node1.NodeType == XmlNodeType.Element)
                                        {
                                            switch (node1.Name)
                                            {
                                                case "xssl":
                                                    // Only xssl, xse and ynse are copied per item; any
                                                    // rate elements in the item are not read.
                                                    list_SedanSmokeZB[i].XSSL = node1.InnerText;
                                                    break;
                                                case "xse":
                                                    list_SedanSmokeZB[i].XSE = node1.InnerText;
                                                    break;
                                                case "ynse":
                                                    list_SedanSmokeZB[i].YNSE = node1.InnerText;
                                                    break;
                                            }
                                        }
                                    }
                                    i++;
                                }
                            }
                        }
                        // Deductions start at row 7, directly after the total, and fill DESL in
                        // document order.
                        nodeSB_div_ZB = doc.SelectSingleNode("taxML/business/returnData/sbbXfs2008YlxfsBody/sbbXfs2008YlxfsZb/skjsxx");
                        //添加扣减税金
                        //扣减
                        i = 7;
                        foreach (XmlNode node in nodeSB_div_ZB.ChildNodes)
                        {
                            if (node.NodeType == XmlNodeType.Element)
                            {
                                switch (node.Name)
                                {
                                    case "bqJmse":
                                        list_SedanSmokeZB[i].DESL = node.InnerText;
                                        i++;
                                        break;
                                    case "bqZykcse":
                                        list_SedanSmokeZB[i].DESL = node.InnerText;
                                        i++;
                                        break;
                                    case "qcWjse":
                                        list_SedanSmokeZB[i].DESL = node.InnerText;
                                        i++;
                                        break;
                                    case "bqjnQqYnse":
                                        list_SedanSmokeZB[i].DESL = node.InnerText;
                                        i++;
                                        break;
                                    case "bqYjse":
                                        list_SedanSmokeZB[i].DESL = node.InnerText;
                                        i++;
                                        break;
                                    case "bqYbtse":
                                        list_SedanSmokeZB[i].DESL = node.InnerText;
                                        i++;
                                        break;
                                    case "qmWjse":
                                        list_SedanSmokeZB[i].DESL = node.InnerText;
                                        i++;
                                        break;
                                    default:
                                        break;
                                }
                            }
                        }
                        // Added only inside the main-table check, together with the relief
                        // settings above.
                        fileds.Add("SedanSmokeZB", list_SedanSmokeZB);
                    }


                    // FB1's template is fetched inside the check below, so it is needed only for
                    // returns with this table.
                    nodeSB_div_ZB = doc.SelectSingleNode("taxML/business/returnData/sbbXfs2008YlxfsBody/sbbXfs2008YlxfsFb1");
                    //烟销售情况
                    if (nodeSB_div_ZB != null)
                    {
                        xFS_FLAG.YL_FB1 = "1";
                        List<SedanSmokeFB1Entity> list_one_SedanSmokeFB1 = ReportHelper.GetTemplate<SedanSmokeFB1Entity>("SedanSmokeFB1", dicUC_SB_BBMB["SedanSmokeFB1"].MBNR);
                        SedanSmokeFB1Entity XFS_YL_FB1 = new SedanSmokeFB1Entity();
                        foreach (XmlNode node in nodeSB_div_ZB.ChildNodes)
                        {
                            if (node.NodeType == XmlNodeType.Element)
                            {
                                // Amounts are placed by tag into fixed rows: the four under
                                // fb1ZykcWtjgYnsk into rows 1 to 4, the four under fb1ZykcWgYnsk
                                // into rows 6 to 9, and the total into row 10. Rows 0 and 5 keep
                                // what the template has.
                                switch (node.Name)
                                {
                                    case "fb1ZykcWtjgYnsk":
                                        foreach (XmlNode node1 in node.ChildNodes)
                                        {
                                            if (node1.NodeType == XmlNodeType.Element)
                                            {
                                                switch (node1.Name)
                                                {
                                                    case "qckcWtjgYnsk":
                                                        list_one_SedanSmokeFB1[1].JE = node1.InnerText;
                                                        break;
                                                    case "dqshWtjgYnsk":
                                                        list_one_SedanSmokeFB1[2].JE = node1.InnerText;
                                                        break;
                                                    case "qmkcWtjgYnsk":
                                                        list_one_SedanSmokeFB1[3].JE = node1.InnerText;
                                                        break;
                                                    case "dqzykcWtjgYnsk":
                                                        list_one_SedanSmokeFB1[4].JE = node1.InnerText;
                                                        break;
                                                }
                                            }
                                        }
                                        break;
                                    case "fb1ZykcWgYnsk":
                                        foreach (XmlNode node1 in node.ChildNodes)
                                        {
                                            if (node1.NodeType == XmlNodeType.Element)
                                            {
                                                switch (node1.Name)
                                                {
                                                    case "qckcWgMj":
                                                        list_one_SedanSmokeFB1[6].JE = node1.InnerText;
                                                        break;
                                                    case "dqgjMj":
                                                        list_one_SedanSmokeFB1[7].JE = node1.InnerText;
                                                        break;
                                                    case "qmkcWgMj":
                                                        list_one_SedanSmokeFB1[8].JE = node1.InnerText;
                                                        break;
                                                    case "dqzykcWgYnsk":
                                                        list_one_SedanSmokeFB1[9].JE = node1.InnerText;
                                                        break;
                                                }
                                            }
                                        }
                                        break;
                                    case "fb1ZykcSkhj":
                                        list_one_SedanSmokeFB1[10].JE = node.InnerText;
                                        break;
                                }
                            }
                        }
                        fileds.Add("SedanSmokeFB1", list_one_SedanSmokeFB1);
                    }
                    //销售明细
                    nodeSB_div_ZB = doc.SelectSingleNode("taxML/business/returnData/sbbXfs2008YlxfsBody/sbbXfs2008YlxfsFb2");
                    List<SedanSmokeFB2Entity> list_two_SedanSmokeFB2 = ReportHelper.GetTemplate<SedanSmokeFB2Entity>("SedanSmokeFB2", dicUC_SB_BBMB["SedanSmokeFB2"].MBNR);
                    // FB2 is keyed by code. Each code's amounts are kept in a small dictionary
                    // keyed by a running counter rather than by field name, so the rows are
                    // decided by the order of the amounts, not by their names.
                    Dictionary<string, Dictionary<int, string>> SedanSmokeFB2dictionary = new Dictionary<string, Dictionary<int, string>>();
                    if (nodeSB_div_ZB != null)
                    {
                        xFS_FLAG.YL_FB2 = "1";
                        Dictionary<int, string> XFS_YL_FB2dictionary = new Dictionary<int, string>();
                        // i counts every child of every item and is never reset inside the loop.
                        // It only gives each stored amount a distinct key; the key values are not
                        // used for placement.
                        int i = -1;
                        foreach (XmlNode node in nodeSB_div_ZB.ChildNodes)
                        {
                            if (node.NodeType == XmlNodeType.Element)
                            {
                                XFS_YL_FB2dictionary = new Dictionary<int, string>();
                                string speCode = null;
                                if (node.Name == "bqDsdjskHj")
                                {
                                    list_two_SedanSmokeFB2[5].HJ = node.InnerText;
                                    // Reading the total ends the loop over items: nodes after
                                    // bqDsdjskHj are not read, and the total is not stored in the
                                    // dictionary.
                                    break;
                                }
                                else
                                {
                                    foreach (XmlNode node1 in node.ChildNodes)
                                    {
                                        i++;
                                        if (node1.NodeType == XmlNodeType.Element)
                                        {
                                            switch (node1.Name)
                                            {
                                                case "zspmDm":
                                                    speCode = node1.InnerText;
                                                    break;
                                                case "stjgSl":
                                                    XFS_YL_FB2dictionary.Add(i, node1.InnerText);
                                                    break;
                                                case "tlcpXsjg":
                                                    XFS_YL_FB2dictionary.Add(i, node1.InnerText);
                                                    break;
                                                case "clcb":
                                                    XFS_YL_FB2dictionary.Add(i, node1.InnerText);
                                                    break;
                                                case "jgf":
                                                    XFS_YL_FB2dictionary.Add(i, node1.InnerText);
                                                    break;
                                                case "zcJsjg":
                                                    XFS_YL_FB2dictionary.Add(i, node1.InnerText);
                                                    break;
                                                case "bqDsdjsk":
                                                    XFS_YL_FB2dictionary.Add(i, node1.InnerText);
                                                    break;
                                                default:
                                                    break;
                                            }
                                        }
                                    }
                                }
                                // An item without zspmDm leaves speCode null, so ContainsKey
                                // throws ArgumentNullException. A repeated code replaces the
                                // earlier amounts.
                                if (!SedanSmokeFB2dictionary.ContainsKey(speCode))
                                {
                                    SedanSmokeFB2dictionary.Add(speCode, XFS_YL_FB2dictionary);
                                }
                                else
                                {
                                    SedanSmokeFB2dictionary[speCode] = XFS_YL_FB2dictionary;
                                }
                            }
                        }
                        // Four codes choose a column, and each code's amounts are written from row
                        // 0 upward in the order its dictionary yields them. The bound check stops
                        // extra amounts from indexing past the template. Example: code 101020102
                        // with six amounts fills JY_36 in rows 0 to 5. Other codes are ignored.
                        foreach (KeyValuePair<string, Dictionary<int, string>> keyValue in SedanSmokeFB2dictionary)
                        {
                            if (keyValue.Key == "101020104")
                            {
                                // i is reused as the target row and restarts at 0 for each of the
                                // four codes.
                                i = 0;
                                foreach (KeyValuePair<int, string> item in keyValue.Value)
                                {
                                    if (i < list_two_SedanSmokeFB2.Count)
                                    {
                                        list_two_SedanSmokeFB2[i].JY_56 = item.Value;
                                        i++;
                                    }
                                }
                            }
                            if (keyValue.Key == "101020102")
                            {
                                i = 0;
                                foreach (KeyValuePair<int, string> item in keyValue.Value)
                                {
                                    if (i < list_two_SedanSmokeFB2.Count)
                                    {
                                        list_two_SedanSmokeFB2[i].JY_36 = item.Value;
                                        i++;
                                    }
                                }
                            }
                            if (keyValue.Key == "101020107")
                            {
                                i = 0;
                                foreach (KeyValuePair<int, string> item in keyValue.Value)
                                {
                                    if (i < list_two_SedanSmokeFB2.Count)
                                    {
                                        list_two_SedanSmokeFB2[i].XJS = item.Value;
                                        i++;
                                    }
                                }
                            }
                            if (keyValue.Key == "101020108")
                            {
                                i = 0;
                                foreach (KeyValuePair<int, string> item in keyValue.Value)
                                {
                                    if (i < list_two_SedanSmokeFB2.Count)
                                    {
                                        list_two_SedanSmokeFB2[i].YS = item.Value;
                                        i++;
                                    }
                                }
                            }
                        }
                        // Added only when the FB2 node exists.
                        fileds.Add("SedanSmokeFB2", list_two_SedanSmokeFB2);
                    }
                    //单份兼零售
                    nodeSB_div_ZB = doc.SelectSingleNode("taxML/business/returnData/sbbXfs2008YlxfsBody/sbbXfs2008YlxfsFb3");
                    // The template rows are cleared only when the node exists. Without the node
                    // the list stays unused and no key is added.
                    List<SedanSmokeFB3Entity> list_three_SedanSmokeFB3 = ReportHelper.GetTemplate<SedanSmokeFB3Entity>("SedanSmokeFB3", dicUC_SB_BBMB["SedanSmokeFB3"].MBNR);
                    Dictionary<string, Dictionary<int, string>> listSedanSmokeFB3 = new Dictionary<string, Dictionary<int, string>>();
                    if (nodeSB_div_ZB != null)
                    {
                        list_three_SedanSmokeFB3.Clear();
                        // Enumerating an XmlNode directly walks its child nodes, the same as
                        // ChildNodes.
                        foreach (XmlNode node in nodeSB_div_ZB)
                        {
                            if (node.NodeType == XmlNodeType.Element)
                            {
                                // Every element except fb3Hjxx becomes one row in document order;
                                // the fb3Hjxx node is not read at all.
                                if (!node.Name.Equals("fb3Hjxx"))
                                {
                                    SedanSmokeFB3Entity SedanSmokeFB3Entity = new SedanSmokeFB3Entity();
                                    foreach (XmlNode node1 in node)
                                    {
                                        if (node1.NodeType == XmlNodeType.Element)
                                        {
                                            switch (node1.Name)
                                            {
                                                case "bztm":
                                                    SedanSmokeFB3Entity.Project = node1.InnerText;
                                                    break;
                                                case "jyphgg":
                                                    SedanSmokeFB3Entity.Project1 = node1.InnerText;
                                                    break;
                                                case "cl":
                                                    SedanSmokeFB3Entity.CL = node1.InnerText;
                                                    break;
                                                case "xl":
                                                    SedanSmokeFB3Entity.XL = node1.InnerText;
                                                    break;
                                                case "xsjg":
                                                    SedanSmokeFB3Entity.XSJG = node1.InnerText;
                                                    break;
                                                case "dbjg":
                                                    SedanSmokeFB3Entity.TBJG = node1.InnerText;
                                                    break;
                                                case "jsjg":
                                                    SedanSmokeFB3Entity.XFSJSJG = node1.InnerText;
                                                    break;
                                                case "xse":
                                                    SedanSmokeFB3Entity.XSE = node1.InnerText;
                                                    break;
                                                case "beizhu":
                                                    SedanSmokeFB3Entity.BZ = node1.InnerText;
                                                    break;
                                            }
                                        }
                                    }
                                    // The row is added even if no field matched, so an unexpected
                                    // element still yields a blank row.
                                    list_three_SedanSmokeFB3.Add(SedanSmokeFB3Entity);
                                }
                            }
                        }
                        fileds.Add("SedanSmokeFB3", list_three_SedanSmokeFB3);
                    }
                    #endregion
                    #region 电池
                    //电池综表
                    List<BatteryZBEntity> list_BatteryZB = ReportHelper.GetTemplate<BatteryZBEntity>("BatteryZB", dicUC_SB_BBMB["BatteryZB"].MBNR);
                    // This main table has item rows 0 and 1, the total in row 2, and seven
                    // deduction rows 3 to 9 in the SYSL column.
                    nodeSB_div_ZB = doc.SelectSingleNode("taxML/business/returnData/sbbXfs2015DcBody/sbbXfs2015Dc");
                    if (nodeSB_div_ZB != null)
                    {

                        jmmc = "BatteryJMSBMX";
                        jmxzdm = "taxML/business/returnData/sbbXfs2015DcBody/jmmxb";
                        List<ZSPMXX> listZSPMXX = new List<ZSPMXX>();


                        xFS_FLAG.DC_ZB = "1";
                        // i counts element children of ysxfpxx, so items take rows by position.
                        // ynseHj also advances i, but its values always go to row 2.
                        int i = -1;
                        foreach (XmlNode node in nodeSB_div_ZB.ChildNodes)
                        {
                            if (node.Name == "ysxfpxx")
                            {
                                if (node.NodeType != XmlNodeType.Element)
                                    continue;
                                foreach (XmlNode node1 in node.ChildNodes)
                                {
                                    if (node1.NodeType == XmlNodeType.Element)
                                    {
                                        i++;
                                        if (node1.Name == "zspmXx")
                                        {
                                            ZSPMXX zSPMXX = new ZSPMXX();
                                            foreach (XmlNode node2 in node1.ChildNodes)
                                            {
                                                if (node2.NodeType == XmlNodeType.Element)
                                                {
                                                    switch (node2.Name)
                                                    {
                                                        case "zspmDm":
                                                            zSPMXX.ZSPMDM = node2.InnerText;
                                                            break;
                                                        case "ysxfpMc":
                                                            zSPMXX.ZSPMMC = node2.InnerText;
                                                            // desl and blsl both write SYSL, so whichever comes
                                                            // later in the item wins in the table, while the
                                                            // ZSPMXX entry keeps both values.
                                                            list_BatteryZB[i].Project = node2.InnerText;
                                                            break;
                                                        case "desl":
                                                            zSPMXX.DESL = node2.InnerText;
                                                            list_BatteryZB[i].SYSL = node2.InnerText;
                                                            break;
                                                        case "blsl":
                                                            zSPMXX.BLSL = node2.InnerText;
                                                            list_BatteryZB[i].SYSL = node2.InnerText;
                                                            break;
                                                        case "xssl":
                                                            // xssl and xse are written only when isSetValue
                                                            // accepts the template's current cell value.
                                                            // Otherwise the element is skipped and the template
                                                            // value stays.
                                                            if (!isSetValue(list_BatteryZB[i].XSSL))
                                                                continue;
                                                            list_BatteryZB[i].XSSL = node2.InnerText;
                                                            break;
                                                        case "xse":
                                                            if (!isSetValue(list_BatteryZB[i].XSE))
                                                                continue;
                                                            list_BatteryZB[i].XSE = node2.InnerText;
                                                            break;
                                                        case "ynse":
                                                            list_BatteryZB[i].YNSE = node2.InnerText;
                                                            // The second item row always shows a dash in place
                                                            // of its tax, whatever the XML holds.
                                                            if (i == 1)
                                                            {
                                                                list_BatteryZB[i].YNSE = "— —";
                                                            }
                                                            break;


                                                    }
                                                }
                                            }
                                            listZSPMXX.Add(zSPMXX);
                                            parameterZSPMXX.Add(zSPMXX.ZSPMDM, zSPMXX);
                                        }
                                        // When ynseHj is reached, the total row gets fixed labels,
                                        // and empty quantity and sales cells in rows 0 and 1
                                        // become "0". Items read after the total are not
                                        // zero-filled.
                                        if (node1.Name == "ynseHj")
                                        {
                                            list_BatteryZB[2].Project = "合计";
                                            list_BatteryZB[2].SYSL = "— —";
                                            if (string.IsNullOrEmpty(list_BatteryZB[0].XSSL))
                                            {
                                                list_BatteryZB[0].XSSL = "0";
                                            }
                                            if (string.IsNullOrEmpty(list_BatteryZB[1].XSSL))
                                            {
                                                list_BatteryZB[1].XSSL = "0";
                                            }
                                            if (string.IsNullOrEmpty(list_BatteryZB[0].XSE))
                                            {
                                                list_BatteryZB[0].XSE = "0";
                                            }
                                            if (string.IsNullOrEmpty(list_BatteryZB[1].XSE))
                                            {
                                                list_BatteryZB[1].XSE = "0";
                                            }
                                            list_BatteryZB[2].YNSE = node1.InnerText;
                                        }
                                    }
                                }
                            }
                            if (node.Name == "skjsxx")
                            {
                                foreach (XmlNode node1 in node.ChildNodes)
                                {
                                    if (node1.NodeType == XmlNodeType.Element)
                                    {
                                        switch (node1.Name)
                                        {
                                            // Deductions go by tag name to rows 3 to 9; bqZykcse
                                            // takes row 3 and bqJmse row 4.
                                            case "bqZykcse":
                                                list_BatteryZB[3].SYSL = node1.InnerText;
                                                break;
                                            case "bqJmse":
                                                list_BatteryZB[4].SYSL = node1.InnerText;
                                                break;
                                            case "qcWjse":
                                                list_BatteryZB[5].SYSL = node1.InnerText;
                                                break;
                                            case "bqjnQqYnse":
                                                list_BatteryZB[6].SYSL = node1.InnerText;
                                                break;
                                            case "bqYjse":
                                                list_BatteryZB[7].SYSL = node1.InnerText;
                                                break;
                                            case "bqYbtse":
                                                list_BatteryZB[8].SYSL = node1.InnerText;
                                                break;
                                            case "qmWjse":
                                                list_BatteryZB[9].SYSL = node1.InnerText;
                                                break;
                                        }
                                    }
                                }
                            }
                        }
                        // Adds this section's entries; "listZSPMXX" collides with any other
                        // section that added it earlier.
                        fileds.Add("BatteryZB", list_BatteryZB);
                        fileds.Add("listZSPMXX", listZSPMXX);
                    }
                    //台帐信息
                    Dictionary<string, string> dicZspm = Common.XFSZSPM();
                    List<BatteryFB1Entity> list_one_BatteryFB1 = ReportHelper.GetTemplate<BatteryFB1Entity>("BatteryFB1", dicUC_SB_BBMB["BatteryFB1"].MBNR);
                    nodeSB_div_ZB = doc.SelectSingleNode("taxML/business/returnData/sbbXfs2015DcBody/sbbXfs2015DcFb1");
                    if (nodeSB_div_ZB != null)
                    {
                        xFS_FLAG.DC_FB1 = "1";
                        // i counts element children, one row per ledger item. Row 7 is overwritten
                        // with totals afterwards, so items occupy rows 0 to 6.
                        int i = -1;
                        double dJmSl = 0;
                        double dJmXse = 0;
                        double dJmse = 0;
                        foreach (XmlNode node in nodeSB_div_ZB.ChildNodes)
                        {
                            if (node.NodeType == XmlNodeType.Element)
                            {
                                i++;
                                foreach (XmlNode node1 in node.ChildNodes)
                                {
                                    if (node1.NodeType == XmlNodeType.Element)
                                    {
                                        switch (node1.Name)
                                        {
                                            case "lc":
                                                // lc must be an integer string, or Convert.ToInt32
                                                // throws FormatException.
                                                list_one_BatteryFB1[i].ID = Convert.ToInt32(node1.InnerText);
                                                break;
                                            case "zspmDm":
                                                list_one_BatteryFB1[i].Project = dicZspm[node1.InnerText];
                                                break;
                                            case "bqjmssl":
                                                list_one_BatteryFB1[i].BQJMSL = node1.InnerText;
                                                dJmSl = Convert.ToDouble(node1.InnerText) + dJmSl;
                                                break;
                                            case "bqjmsxse":
                                                list_one_BatteryFB1[i].BQJMXSE = node1.InnerText;
                                                dJmXse = Convert.ToDouble(node1.InnerText) + dJmXse;
                                                break;
                                            case "sysl":
                                                list_one_BatteryFB1[i].SYSL = node1.InnerText;
                                                break;
                                            case "bqjmse":
                                                list_one_BatteryFB1[i].BQJMSE = node1.InnerText;
                                                dJmse = Convert.ToDouble(node1.InnerText) + dJmse;
                                                break;
                                        }
                                    }
                                }
                            }
                        }
                        list_one_BatteryFB1[7].Project = "合计";
                        // Totals are rounded to two decimals with halves rounded away from zero.
                        // Example: amounts 3.125 and 1.25 sum to 4.375, shown as 4.38.
                        list_one_BatteryFB1[7].BQJMSL = Math.Round(dJmSl, 2, MidpointRounding.AwayFromZero).ToString();
                        list_one_BatteryFB1[7].BQJMXSE = Math.Round(dJmXse, 2, MidpointRounding.AwayFromZero).ToString();
                        list_one_BatteryFB1[7].SYSL = "— —";
                        list_one_BatteryFB1[7].BQJMSE = Math.Round(dJmse, 2, MidpointRounding.AwayFromZero).ToString();
                        fileds.Add("BatteryFB1", list_one_BatteryFB1);
                    }
                    //销售信息
                    List<BatteryFB2Entity> list_two_BatteryFB2 = ReportHelper.GetTemplate<BatteryFB2Entity>("BatteryFB2", dicUC_SB_BBMB["BatteryFB2"].MBNR);
                    nodeSB_div_ZB = doc.SelectSingleNode("taxML/business/returnData/sbbXfs2015DcBody/sbbXfs2015DcFb2");
                    if (nodeSB_div_ZB != null)
                    {
                        xFS_FLAG.DC_FB2 = "1";
                        // lc persists across elements and items, and each amount is routed by the
                        // most recent lc. lc must therefore precede the amounts within an item,
                        // and an item without lc inherits the previous one.
                        string lc = "";
                        foreach (XmlNode node in nodeSB_div_ZB.ChildNodes)
                        {
                            if (node.NodeType == XmlNodeType.Element)
                            {
                                foreach (XmlNode node1 in node.ChildNodes)
                                {
                                    if (node1.NodeType == XmlNodeType.Element)
                                    {
                                        if (node1.Name == "lc")
                                        {
                                            lc = node1.InnerText;
                                        }
                                        switch (node1.Name)
                                        {
                                            case "stjgsl":
                                                // With lc "1" the value goes to the FJMSDC column,
                                                // and continue skips the break; any other lc fills
                                                // JMSDC.
                                                if (lc == "1")
                                                {
                                                    list_two_BatteryFB2[0].FJMSDC = node1.InnerText;
                                                    continue;
                                                }
                                                list_two_BatteryFB2[0].JMSDC = node1.InnerText;
                                                break;
                                            case "tlcpxsjg":
                                                if (lc == "1")
                                                {
                                                    list_two_BatteryFB2[1].FJMSDC = node1.InnerText;
                                                    continue;
                                                }
                                                list_two_BatteryFB2[1].JMSDC = node1.InnerText;
                                                break;
                                            case "clcb":
                                                if (lc == "1")
                                                {
                                                    list_two_BatteryFB2[2].FJMSDC = node1.InnerText;
                                                    continue;
                                                }
                                                list_two_BatteryFB2[2].JMSDC = node1.InnerText;
                                                break;
                                            case "jgf":
                                                if (lc == "1")
                                                {
                                                    list_two_BatteryFB2[3].FJMSDC = node1.InnerText;
                                                    continue;
                                                }
                                                list_two_BatteryFB2[3].JMSDC = node1.InnerText;
                                                break;
                                            case "zcjsjg":
                                                if (lc == "1")
                                                {
                                                    list_two_BatteryFB2[4].FJMSDC = node1.InnerText;
                                                    continue;
                                                }
                                                list_two_BatteryFB2[4].JMSDC = node1.InnerText;
                                                break;
                                            case "bqdsdjsk":
                                                if (lc == "1")
                                                {
                                                    list_two_BatteryFB2[5].FJMSDC = node1.InnerText;
                                                    continue;
                                                }
                                                // For bqdsdjsk the JMSDC cell gets a dash
                                                // placeholder instead of the XML value; for
                                                // bqstjgjmsk below, the FJMSDC cell does.
                                                list_two_BatteryFB2[5].JMSDC = "— —";
                                                break;
                                            case "bqstjgjmsk":
                                                if (lc == "1")
                                                {
                                                    list_two_BatteryFB2[6].FJMSDC = "— —";
                                                    continue;
                                                }
                                                list_two_BatteryFB2[6].JMSDC = node1.InnerText;
                                                break;
                                        }
                                    }
                                }
                            }
                        }
                        fileds.Add("BatteryFB2", list_two_BatteryFB2);
                    }
                    #endregion
                    #region 铅蓄电池
                    //铅蓄电池纳税人综表
                    List<M_SB_XFS_TLZBMX1Entity> list_one_M_SB_XFS_TLZBMX1 = ReportHelper.GetTemplate<M_SB_XFS_TLZBMX1Entity>("M_SB_XFS_TLZBMX1", dicUC_SB_BBMB["M_SB_XFS_TLZBMX1"].MBNR);
                    // The MX1 rows are rebuilt from the items, while MX2 keeps its template rows
                    // for positional values.
                    list_one_M_SB_XFS_TLZBMX1.Clear();
                    List<M_SB_XFS_TLZBMX2Entity> list_two_M_SB_XFS_TLZBMX2 = ReportHelper.GetTemplate<M_SB_XFS_TLZBMX2Entity>("M_SB_XFS_TLZBMX2", dicUC_SB_BBMB["M_SB_XFS_TLZBMX2"].MBNR);
                    nodeSB_div_ZB = doc.SelectSingleNode("taxML/business/returnData/sbbXfs2015TlBody/sbbXfs2015Tl/ysxfpxx");
                    // The settlement node is read separately. If ysxfpxx exists but skjsxx does
                    // not, the second loop below throws NullReferenceException.
                    XmlNode nodeSB_div_ZB1 = doc.SelectSingleNode("taxML/business/returnData/sbbXfs2015TlBody/sbbXfs2015Tl/skjsxx");
                    if (nodeSB_div_ZB != null)
                    {
                        jmmc = "M_SB_XFS_TLJMSBMX";
                        jmxzdm = "taxML/business/returnData/sbbXfs2015TlBody/jmmxb";
                        List<ZSPMXX> listZSPMXX = new List<ZSPMXX>();

                        xFS_FLAG.TL_ZB = "1";
                        foreach (XmlNode node in nodeSB_div_ZB.ChildNodes)
                        {
                            if (node.NodeType == XmlNodeType.Element)
                            {
                                // New objects are made for every element child but used only for
                                // zspmXx. blsl goes into the entry's DESL field and into the row's
                                // SYSL.
                                ZSPMXX zSPMXX = new ZSPMXX();
                                M_SB_XFS_TLZBMX1Entity m_Entity = new M_SB_XFS_TLZBMX1Entity();
                                if (node.Name == "zspmXx")
                                {
                                    foreach (XmlNode node1 in node.ChildNodes)
                                    {
                                        if (node1.NodeType == XmlNodeType.Element)
                                        {
                                            switch (node1.Name)
                                            {
                                                case "zspmDm":
                                                    zSPMXX.ZSPMDM = node1.InnerText;
                                                    break;
                                                case "ysxfpMc":
                                                    zSPMXX.ZSPMMC = node1.InnerText;
                                                    m_Entity.XM = node1.InnerText;
                                                    break;
                                                case "blsl":
                                                    zSPMXX.DESL = node1.InnerText;
                                                    m_Entity.SYSL = node1.InnerText;
                                                    break;
                                                case "xssl":
                                                    m_Entity.XSSL = node1.InnerText;
                                                    break;
                                                case "xse":
                                                    m_Entity.XSE = node1.InnerText;
                                                    break;
                                                case "ynse":
                                                    m_Entity.YNSE = node1.InnerText;
                                                    break;
                                            }
                                        }
                                    }
                                    list_one_M_SB_XFS_TLZBMX1.Add(m_Entity);
                                    listZSPMXX.Add(zSPMXX);
                                    // Add throws ArgumentException on a code already recorded here
                                    // or by an earlier section.
                                    parameterZSPMXX.Add(zSPMXX.ZSPMDM, zSPMXX);
                                }

                            }
                        }
                        // Seven amounts go by tag to MX2 rows 0 to 6, starting with bqZykcse.
                        foreach (XmlNode node in nodeSB_div_ZB1.ChildNodes)
                        {
                            if (node.NodeType == XmlNodeType.Element)
                            {
                                switch (node.Name)
                                {
                                    case "bqZykcse":
                                        list_two_M_SB_XFS_TLZBMX2[0].NR = node.InnerText;
                                        break;
                                    case "bqJmse":
                                        list_two_M_SB_XFS_TLZBMX2[1].NR = node.InnerText;
                                        break;
                                    case "qcWjse":
                                        list_two_M_SB_XFS_TLZBMX2[2].NR = node.InnerText;
                                        break;
                                    case "bqjnQqYnse":
                                        list_two_M_SB_XFS_TLZBMX2[3].NR = node.InnerText;
                                        break;
                                    case "bqYjse":
                                        list_two_M_SB_XFS_TLZBMX2[4].NR = node.InnerText;
                                        break;
                                    case "bqYbtse":
                                        list_two_M_SB_XFS_TLZBMX2[5].NR = node.InnerText;
                                        break;
                                    case "qmWjse":
                                        list_two_M_SB_XFS_TLZBMX2[6].NR = node.InnerText;
                                        break;
                                }
                            }
                        }
                        fileds.Add("M_SB_XFS_TLZBMX1", list_one_M_SB_XFS_TLZBMX1);
                        fileds.Add("M_SB_XFS_TLZBMX2", list_two_M_SB_XFS_TLZBMX2);
                        // A third addition of "listZSPMXX"; it succeeds only if none of the
                        // earlier sections that add this key ran.
                        fileds.Add("listZSPMXX", listZSPMXX);
                    }
                    //台帐单份信息
                    List<M_SB_XFS_TLFB1Entity> list_one_M_SB_XFS_TLFB1 = ReportHelper.GetTemplate<M_SB_XFS_TLFB1Entity>("M_SB_XFS_TLFB1", dicUC_SB_BBMB["M_SB_XFS_TLFB1"].MBNR);
                    nodeSB_div_ZB = doc.SelectSingleNode("taxML/business/returnData/sbbXfs2015TlBody/sbbXfs2015TlFb1");
                    if (nodeSB_div_ZB != null)
                    {
                        xFS_FLAG.TL_FB1 = "1";
                        // One row per element child by position, with names from the shared code
                        // map. Unlike the battery ledger, no totals are computed here.
                        int i = -1;
                        foreach (XmlNode node in nodeSB_div_ZB.ChildNodes)
                        {
                            if (node.NodeType == XmlNodeType.Element)
                            {
                                i++;
                                foreach (XmlNode node1 in node.ChildNodes)
                                {
                                    if (node1.NodeType == XmlNodeType.Element)
                                    {
                                        switch (node1.Name)
                                        {
                                            case "lc":
                                                list_one_M_SB_XFS_TLFB1[i].ID = Convert.ToInt32(node1.InnerText);
                                                break;
                                            case "zspmDm":
                                                // A code missing from dicZspm throws
                                                // KeyNotFoundException.
                                                list_one_M_SB_XFS_TLFB1[i].XM = dicZspm[node1.InnerText];
                                                break;
                                            case "sysl":
                                                list_one_M_SB_XFS_TLFB1[i].SYSL = node1.InnerText;
                                                break;
                                            case "bqjmsl":
                                                list_one_M_SB_XFS_TLFB1[i].BQJMSL = node1.InnerText;
                                                break;
                                            case "bqjmxse":
                                                list_one_M_SB_XFS_TLFB1[i].BQJMXSE = node1.InnerText;
                                                break;
                                            case "bqjmse":
                                                list_one_M_SB_XFS_TLFB1[i].BQJMSE = node1.InnerText;
                                                break;
                                        }
                                    }
                                }
                            }
                        }
                        fileds.Add("M_SB_XFS_TLFB1", list_one_M_SB_XFS_TLFB1);
                    }
                    //单份销售信息
                    List<M_SB_XFS_TLFB2Entity> list_two_M_SB_XFS_TLFB2 = ReportHelper.GetTemplate<M_SB_XFS_TLFB2Entity>("M_SB_XFS_TLFB2", dicUC_SB_BBMB["M_SB_XFS_TLFB2"].MBNR);
                    nodeSB_div_ZB = doc.SelectSingleNode("taxML/business/returnData/sbbXfs2015TlBody/sbbXfs2015TlFb2");
                    if (nodeSB_div_ZB != null)
                    {
                        xFS_FLAG.TL_FB2 = "1";
                        // Amounts are routed by the latest lc as in the battery sales table, here
                        // with eight rows: sysl in row 0, the six cost and tax amounts in rows 1
                        // to 6, and the relief amount in row 7.
                        string lc = "";
                        foreach (XmlNode node in nodeSB_div_ZB.ChildNodes)
                        {
                            if (node.NodeType == XmlNodeType.Element)
                            {
                                foreach (XmlNode node1 in node.ChildNodes)
                                {
                                    if (node1.NodeType == XmlNodeType.Element)
                                    {
                                        if (node1.Name == "lc")
                                        {
                                            lc = node1.InnerText;
                                        }
                                        switch (node1.Name)
                                        {
                                            case "sysl":
                                                if (lc == "1")
                                                {
                                                    list_two_M_SB_XFS_TLFB2[0].FJMSTL = node1.InnerText;
                                                    continue;
                                                }
                                                list_two_M_SB_XFS_TLFB2[0].JMSTL = node1.InnerText;
                                                break;
                                            case "stjgsl":
                                                if (lc == "1")
                                                {
                                                    list_two_M_SB_XFS_TLFB2[1].FJMSTL = node1.InnerText;
                                                    continue;
                                                }
                                                list_two_M_SB_XFS_TLFB2[1].JMSTL = node1.InnerText;
                                                break;
                                            case "tlcpxsjg":
                                                if (lc == "1")
                                                {
                                                    list_two_M_SB_XFS_TLFB2[2].FJMSTL = node1.InnerText;
                                                    continue;
                                                }
                                                list_two_M_SB_XFS_TLFB2[2].JMSTL = node1.InnerText;
                                                break;
                                            case "clcb":
                                                if (lc == "1")
                                                {
                                                    list_two_M_SB_XFS_TLFB2[3].FJMSTL = node1.InnerText;
                                                    continue;
                                                }
                                                list_two_M_SB_XFS_TLFB2[3].JMSTL = node1.InnerText;
                                                break;
                                            case "jgf":
                                                if (lc == "1")
                                                {
                                                    list_two_M_SB_XFS_TLFB2[4].FJMSTL = node1.InnerText;
                                                    continue;
                                                }
                                                list_two_M_SB_XFS_TLFB2[4].JMSTL = node1.InnerText;
                                                break;
                                            case "zcjsjg":
                                                if (lc == "1")
                                                {
                                                    list_two_M_SB_XFS_TLFB2[5].FJMSTL = node1.InnerText;
                                                    continue;
                                                }
                                                list_two_M_SB_XFS_TLFB2[5].JMSTL = node1.InnerText;
                                                break;
                                            case "bqdsdjsk":
                                                if (lc == "1")
                                                {
                                                    list_two_M_SB_XFS_TLFB2[6].FJMSTL = node1.InnerText;
                                                    continue;
                                                }
                                                // As in the battery table, bqdsdjsk shows a dash in
                                                // the JMSTL column and bqstjgjmsk a dash in FJMSTL.
                                                list_two_M_SB_XFS_TLFB2[6].JMSTL = "— —";
                                                break;
                                            case "bqstjgjmsk":
                                                if (lc == "1")
                                                {
                                                    list_two_M_SB_XFS_TLFB2[7].FJMSTL = "— —";
                                                    continue;
                                                }
                                                list_two_M_SB_XFS_TLFB2[7].JMSTL = node1.InnerText;
                                                break;
                                        }
                                    }
                                }
                            }
                        }
                        fileds.Add("M_SB_XFS_TLFB2", list_two_M_SB_XFS_TLFB2);
                    }
                    #endregion

                    #region 减免税申报明细

                    //解析减免税申报明细表。
                    if (!string.IsNullOrEmpty(jmmc))
                    {
                        // Only the relief list of the last main-table section found is parsed.
                        // Every relief template is read as LiquorJMSBMXEntity, so all of them must
                        // fit that entity's fields.
                        List<LiquorJMSBMXEntity> list_LiquorJMSBMX = ReportHelper.GetTemplate<LiquorJMSBMXEntity>(jmmc, dicUC_SB_BBMB[jmmc].MBNR);
                        // Rows come only from the XML list, so the template rows are removed.
                        list_LiquorJMSBMX.Clear();
                        nodeSB_div_ZB = doc.SelectSingleNode(jmxzdm);
                        // Without a relief list node nothing is added under jmmc, although the
                        // template was still required above.
                        if (nodeSB_div_ZB != null)
                        {
                            foreach (XmlNode XmlNodeSmj in nodeSB_div_ZB.ChildNodes)
                            {
                                // A row object is made for every child but added only for
                                // elements.
                                LiquorJMSBMXEntity entity = new LiquorJMSBMXEntity();
                                if (XmlNodeSmj.NodeType == XmlNodeType.Element)
                                {
                                    foreach (XmlNode node in XmlNodeSmj.ChildNodes)
                                    {
                                        if (node.NodeType == XmlNodeType.Element)
                                        {
                                            switch (node.Name)
                                            {
                                                case "zspmDm":
                                                    // Finds the item name by scanning parameterZSPMXX
                                                    // for the code. An unmatched code leaves BBXMMC
                                                    // unset, so the item must have been recorded by its
                                                    // main table.
                                                    foreach (KeyValuePair<string, ZSPMXX> p in parameterZSPMXX)
                                                    {
                                                        if (p.Key == node.InnerText)
                                                        {
                                                            entity.BBXMMC = p.Value.ZSPMMC;
                                                        }
                                                    }
                                                    break;
                                                case "jmxzDm":
                                                    // The parameter list is fetched from
                                                    // ServerConfigManager with a fixed group key for
                                                    // every jmxzDm element, so the query runs once per
                                                    // relief row.
                                                    List < US_CSGLEntity> list_US_CSGL = ServerConfigManager.ScreenUS_CSGL(new US_CSGLEntity() { ZJ_CSLJGL = "579E414981B44D0ABD097785C3544D76", });
                                                    foreach (US_CSGLEntity item in list_US_CSGL)
                                                    {
                                                        // A matching SCBM sets the name from BZ and the code
                                                        // text as the code, a full-width colon and SCMC.
                                                        // Example: code A with SCMC B gives "A：B". With no
                                                        // match both stay unset; with several matches the
                                                        // last one wins.
                                                        if (item.SCBM == node.InnerText)
                                                        {
                                                            entity.JMXMMC = item.BZ;
                                                            entity.JMXZDM = node.InnerText + "：" + item.SCMC;
                                                        }
                                                    }
                                                    break;
                                                case "jmje":
                                                    entity.JMJE = node.InnerText;
                                                    break;
                                                case "cjdl":
                                                    entity.SYSL_CJDL = node.InnerText;
                                                    break;
                                                case "jmsl":
                                                    entity.JMSL = node.InnerText;
                                                    break;
                                                case "clde":
                                                    entity.SYSL_CLDL = node.InnerText;
                                                    break;
                                                case "jmse":
                                                    entity.JMSE = node.InnerText;
                                                    break;
                                                default:
                                                    break;
                                            }
                                        }
                                    }
                                    // Every element child becomes a row, even if none of its
                                    // fields matched.
                                    list_LiquorJMSBMX.Add(entity);
                                }
                            }
                            // Keyed by the relief template name, so the report window finds the
                            // relief table under the same name as its template.
                            fileds.Add(jmmc, list_LiquorJMSBMX);
                        }
                    }
                    #endregion
                    // Closed before the header is built and the report opens, so the loading
                    // window does not remain over the modal dialog.
                    window.Close();
                    //组合表头
                    UC_TableHeader.QYMC = App.SelectedQYXX.QYMC;
                    UC_TableHeader.QYSH = App.SelectedQYXX.QYSH;
                    UC_TableHeader.SSSQQ = (ReportDataGrid.SelectedItem as UC_GYXXEntity).SSSQQ;
                    UC_TableHeader.SSSQZ = (ReportDataGrid.SelectedItem as UC_GYXXEntity).SSSQZ;
                    // TableHeader and xfs_flag are added unconditionally, so the report window
                    // always finds these two keys.
                    fileds.Add("TableHeader", UC_TableHeader);
                    fileds.Add("xfs_flag", xFS_FLAG);
                    // The report window receives the table map, the code map and the period end
                    // date parsed from the selected row. ShowDialog blocks until that window
                    // closes.
                    var ReportShow = new ConsumptionShowWindow(fileds, parameterZSPMXX, Convert.ToDateTime((ReportDataGrid.SelectedItem as UC_GYXXEntity).SSSQZ));
                    ReportShow.ShowDialog();
                }
                else
                {
                    // A non-success code only closes the loading window and shows the service's
                    // returnMessage; no table is built or shown.
                    window.Close();
                    Common.ShowMesssgeBoxMibeto(returnMessage);
                }
            }
            catch (Exception ex)
            {
                // Any failure during fetching or parsing closes the loading window and passes the
                // exception on to the caller.
                window.Close();
                throw ex;
            }
        }

        #endregion
    }
}
