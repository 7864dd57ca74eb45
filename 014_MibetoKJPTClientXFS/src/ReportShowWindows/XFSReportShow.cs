/*
 * Fetches the XML detail of one consumption-tax declaration, fills stored row templates for each
 * form section it finds, and shows them in a modal dialog. XFS_Has_been_declared_detail picks a
 * request identifier from the voucher code and calls Common.ReportDetailXML. On return code "100"
 * it walks eight product families in a fixed order, taking every template by name from one
 * ConsumptionTax lookup. Each section present adds its row list to a shared dictionary under a
 * string key, sets a flag on an XFS_FLAG, and may record product codes in a shared code map. The
 * jmmxb detail rows, header and flags come last, and both maps go to ConsumptionShowWindow.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Xml;
using Mibeto.KJPT.Client.Commons;
using Mibeto.KJPT.Client.Server.MibetoService;
using Mibeto.KJPT.Client.XFS.ReportShowWindows;
using Mibeto.KJPT.ClientBLL;
using Mibeto.KJPT.ClientEntity;
using Mibeto.KJPT.ClientEntity.GeneralEntity.MyClasses;
using NPOI.HPSF;
using NPOI.HSSF.Util;
using NPOI.HSSF.UserModel;
using NPOI.POIFS.FileSystem;
using NPOI.SS.UserModel;
using NPOI.SS.Util;

namespace Mibeto.KJPT.Client.XFS.ReportShowWindows
{
    /// <summary>
    /// Holds no fields. The detail method builds every list, map and flag object locally on each
    /// call, so nothing carries over between calls, and the static helper needs no instance.
    /// </summary>
    public class XFSReportShow
    {

        /// <summary>
        /// Returns false only for the exact strings "— —" (two dashes with a space between) and
        /// "*", and true for everything else, including an empty string and the spaceless "——". The
        /// comparison is ordinal. A null argument throws NullReferenceException, because Equals is
        /// called on the argument itself.
        /// </summary>
        public static bool isSetValue(string ReportValue)
        {
            if (ReportValue.Equals("— —") || ReportValue.Equals("*"))
            {
                return false;
            }
            return true;
        }
        


        /// <summary>
        /// 消费税查看明细信息
        /// </summary>
        /// <param name="strSBUUID">申报UUID</param>
        /// <param name="strPZZLDM">凭证种类代码</param>
        /// <param name="qysh">企业识别号</param>
        /// <param name="curEntity">当前企业信息</param>
        /// <returns></returns>
        public void XFS_Has_been_declared_detail(string strSBUUID, string strPZZLDM, string qysh, string ZSXMMC ,UC_GYXXEntity curEntity)
        {
            // Everything runs on the calling thread: the loading window, the request, all parsing
            // and finally a modal dialog, so the method returns only after that dialog closes.
            // Sections are handled one after another in a fixed order. Later steps depend on
            // values left by earlier ones (strMxsbl, dZspm, sbb_flag), so reordering the regions
            // changes which detail table is read and which code names exist when it is read.
            string sbc = "";
            // Eight voucher codes map to request identifiers. Any other value, including null (a
            // switch on a null string takes the default branch), leaves sbc empty, and that empty
            // identifier is still sent to Common.ReportDetailXML.
            switch (strPZZLDM)
            {
                case "BDA0610090":
                    sbc = "HXZG.XFS.YLSBSBMX";
                    break;
                case "BDA0610744":
                    sbc = "HXZG.XFS.JLSBSBMX";
                    break;
                case "BDA0610738":
                    sbc = "HXZG.XFS.CPYSBSBMX";
                    break;
                case "BDA0610091":
                    sbc = "HXZG.XFS.CLSBSBMX";
                    break;
                case "BDA0610732":
                    sbc = "HXZG.XFS.DCSBSBMX";
                    break;
                case "BDA0610735":
                    sbc = "HXZG.XFS.TLSBSBMX";
                    break;
                case "BDA0610017":
                    sbc = "HXZG.XFS.YLPFSBSBMX";
                    break;
                case "BDA0610109":
                    sbc = "HXZG.XFS.QTSBSBMX";
                    break;
                default:
                    sbc = "";
                    break;
            }
            // strMxsbl names the template for the jmmxb detail rows, and strMxsblPath is the XPath
            // they are read from. Each family whose main table is present overwrites both. The
            // last present family in the order liquor, sedan, other, product oil, smoke, battery,
            // coating therefore decides the table read at the end; the cigarette family never sets
            // them. If no main table is present, both stay empty and that step is skipped.
            string strMxsbl = "";
            string strMxsblPath = "";
            // Created before the try so that the catch block can also close it. Every exit path
            // closes it: success, a return code other than "100", and any exception.
            LoadlingWindow lw = new LoadlingWindow();
            try
            {

                // Show is not modal, so execution continues at once and the request and all
                // parsing run while the window is visible.
                lw.Show();

                // Shared code-to-item map. It is filled by the main tables of several families,
                // read when naming the jmmxb rows, and handed to the dialog. Liquor adds each code
                // behind a ContainsKey guard. The sedan, other, product oil, smoke, battery and
                // coating paths call Add directly, so a code recorded twice on those paths throws
                // ArgumentException.
                Dictionary<string, ZSPMXX> dZspm = new Dictionary<string, ZSPMXX>();

                // Collects every filled section under a string key for the dialog. Dictionary.Add
                // throws ArgumentException on a repeated key. "listZSPMXX" is added by the other,
                // product oil, battery and coating main tables, so at most one of those four can
                // be present in a response without an exception.
                Dictionary<string, object> dictionary = new Dictionary<string, object>();
                // The request is built from the identifier chosen by the switch, the declaration
                // UUID and ZSXMMC. The returned text must be well-formed XML; otherwise LoadXml
                // throws XmlException, which reaches the catch block and is rethrown.
                string strXml = Common.ReportDetailXML(sbc, strSBUUID, ZSXMMC);
                XmlDocument doc = new XmlDocument();
                doc.LoadXml(strXml);
                // Both status nodes are read before the code is tested. If either node is missing,
                // SelectSingleNode returns null and the InnerText access throws
                // NullReferenceException.
                string returnMessage = Convert.ToString(doc.SelectSingleNode("taxML/business/returnMessage").InnerText);
                string returnCode = Convert.ToString(doc.SelectSingleNode("taxML/business/returnCode").InnerText);
                // Only the exact text "100" leads into parsing. Every other code closes the
                // loading window and shows returnMessage, and no sections are built.
                if (returnCode.Equals("100"))
                {
                    #region 数据准备

                    // Loads all ConsumptionTax templates once and indexes them by MBMC, so every
                    // later lookup uses a fixed template name. Add throws ArgumentException if two
                    // templates share a name. A name that a later section asks for but that is
                    // absent throws KeyNotFoundException at that lookup. Most sections look up
                    // their template before checking the XML, so those templates must exist even
                    // when the section is not in the response.
                    List<UC_SB_BBMBEntity> lisMB = new UC_SB_XFSBBMBBLL().ScreenUC_SB_BBMB(new UC_SB_BBMBEntity() { MBLB = "ConsumptionTax" });
                    Dictionary<string, UC_SB_BBMBEntity> dicMB = new Dictionary<string, UC_SB_BBMBEntity>();
                    // A null list leaves dicMB empty. Nothing fails here, but the first template
                    // lookup below then throws KeyNotFoundException.
                    if (lisMB != null)
                    {
                        foreach (UC_SB_BBMBEntity entity in lisMB)
                        {
                            dicMB.Add(entity.MBMC, entity);
                        }
                    }

                    XmlNode xn = null; //xml对象
                    // Each present section sets its own property on this object to "1". Properties
                    // of absent sections are never touched. The object is passed to the dialog
                    // under the key "xfs_flag".
                    XFS_FLAG sbb_flag = new XFS_FLAG();//做一个标识判断该表是否存在

                    DateTime endTime = Convert.ToDateTime(curEntity.SSSQZ);

                    // Starts with SBRQ only, because the liquor section needs it to choose a
                    // template and a row offset. Company name, number and period bounds are filled
                    // after all parsing, just before the header is stored.
                    UC_TableHeaderEntity mainHeader = new UC_TableHeaderEntity();
                    mainHeader.SBRQ = curEntity.SBRQ;

                    #region 1.酒类消费税报表

                    #region 综合信息

                    // One-based row numbers for known liquor codes; the loop subtracts one. So
                    // "101020201" writes row 0, "101020205" row 6 and "101020299" row 7. Row 8 is
                    // left for the ynseHj total, and the calculation rows follow after it.
                    Dictionary<string, int> dic = new Dictionary<string, int>();

                    dic.Add("101020201", 1);
                    dic.Add("101020202", 2);
                    dic.Add("101020203", 3);
                    dic.Add("101020204", 4);
                    dic.Add("101020206", 5);
                    dic.Add("101020207", 6);
                    dic.Add("101020205", 7);
                    dic.Add("101020299", 8);


                    List<LiquorZBEntity> templateList = null;
                    // An SBRQ on or before the cutoff selects the LiquorZB2014B layout; a later
                    // one selects LiquorZB. The same comparison is repeated below to choose where
                    // the calculation rows start, so the template choice and the row offset must
                    // stay in step when either changes.
                    if (Convert.ToDateTime(mainHeader.SBRQ) <= new DateTime(2014, 12, 31, 23, 59, 59))
                    {
                        templateList = ReportHelper.GetTemplate<LiquorZBEntity>("LiquorZB2014B", dicMB["LiquorZB2014B"].MBNR);
                    }
                    else
                    {
                        templateList = ReportHelper.GetTemplate<LiquorZBEntity>("LiquorZB", dicMB["LiquorZB"].MBNR);
                    }
                    // The main liquor table counts as present only when this node exists. Its
                    // ysxfpxx and skjsxx children are then read without null checks, so a present
                    // table lacking either child throws NullReferenceException. Presence also
                    // makes the liquor jmmxb node the detail source, unless a later family
                    // overrides it.
                    xn = doc.SelectSingleNode("taxML/business/returnData/sbbXfs2008JlxfsBody/sbbXfs2008JlxfsZb");
                    if (xn != null)//如果有酒类消费税表的数据的时候
                    {
                        strMxsbl = "LiquorJMSBMX";
                        strMxsblPath = "taxML/business/returnData/sbbXfs2008JlxfsBody/jmmxb";
                        sbb_flag.JL_ZB = "1";
                        // i carries the current row across items and changes only when an item's
                        // zspmDm matches a known code. Values in an item with an unknown code, or
                        // value tags placed before zspmDm, are written into the row of the
                        // previous known item. For the very first item that row is 0.
                        int i = 0; //第几条信息
                        xn = doc.SelectSingleNode("taxML/business/returnData/sbbXfs2008JlxfsBody/sbbXfs2008JlxfsZb/ysxfpxx");
                        // Only element children are items; whitespace and comment nodes are
                        // skipped by the node-type test.
                        foreach (XmlNode xnchild in xn.ChildNodes)
                        {
                            if (xnchild.NodeType == XmlNodeType.Element)
                            {
                                // The total is written straight into the reserved row 8. It does
                                // not depend on i and records no code.
                                if (xnchild.Name == "ynseHj")
                                {
                                    templateList[8].YNSE = xnchild.InnerText;
                                }
                                else
                                {
                                    string spmDm = "";
                                    string spmMc = "";
                                    foreach (XmlNode rata in xnchild.ChildNodes)
                                    {
                                        if (rata.NodeType == XmlNodeType.Element)
                                        {
                                            switch (rata.Name)
                                            {
                                                case "zspmDm": //征收品目代码
                                                    spmDm = rata.InnerText;
                                                    // A matched code moves the write position; for
                                                    // example "101020204" maps to 4 and selects row 3.
                                                    // An unmatched code is still kept in spmDm and
                                                    // recorded in dZspm below.
                                                    if (dic.ContainsKey(rata.InnerText))
                                                    {
                                                        i = dic[rata.InnerText] - 1;
                                                    }
                                                    break;
                                                case "ysxfpMc":
                                                    spmMc = rata.InnerText;
                                                    break;
                                                case "desl": //当期销售数量
                                                    templateList[i].DZSL = rata.InnerText;
                                                    break;
                                                case "blsl": //不列数量
                                                    templateList[i].BLSLS = rata.InnerText;
                                                    break;
                                                case "xssl": //销售数量
                                                    templateList[i].XSSL = rata.InnerText;
                                                    break;
                                                case "xse": //销售额
                                                    templateList[i].XSE = rata.InnerText;
                                                    break;
                                                case "ynse": //当期应纳税额
                                                    templateList[i].YNSE = rata.InnerText;
                                                    break;
                                            }
                                        }
                                    }
                                    // Records each code once, with the name read from ysxfpMc. A
                                    // code seen again keeps its first name, so repeated items
                                    // never throw here. This guard exists only in the liquor
                                    // family.
                                    if (!string.IsNullOrEmpty(spmDm))
                                    {
                                        if (!dZspm.ContainsKey(spmDm))
                                        {
                                            dZspm.Add(spmDm, new ZSPMXX() { ZSPMMC = spmMc, ZSPMDM = spmDm });
                                        }
                                    }
                                }
                            }
                        }

                        #region 酒类消费税税款计算

                        //由于最后4行不在循环里，所以将i 自动加1；

                        i = i + 1;

                        // The seven calculation tags are written to DZSL in consecutive rows, in
                        // the order they appear, and each recognised tag advances i. With all
                        // seven present, the older layout fills rows 10 to 16 and the newer one
                        // rows 9 to 15. An absent tag shifts every later tag up one row.
                        xn = doc.SelectSingleNode("taxML/business/returnData/sbbXfs2008JlxfsBody/sbbXfs2008JlxfsZb/skjsxx");

                        // Same cutoff test as the template choice. The older layout starts its
                        // calculation block at row 10, the newer one at row 9.
                        if (Convert.ToDateTime(mainHeader.SBRQ) <= new DateTime(2014, 12, 31, 23, 59, 59))
                        {
                            i = 10;
                        }
                        else
                        {
                            i = 9;
                        }

                        // A tag outside the seven names is ignored and does not use up a row.
                        foreach (XmlNode xnchild in xn.ChildNodes)
                        {
                            if (xnchild.NodeType == XmlNodeType.Element)
                            {
                                switch (xnchild.Name)
                                {
                                    case "bqJmse":
                                        templateList[i].DZSL = xnchild.InnerText;
                                        i++;
                                        break;
                                    case "bqZykcse":
                                        templateList[i].DZSL = xnchild.InnerText;
                                        i++;
                                        break;
                                    case "qcWjse":
                                        templateList[i].DZSL = xnchild.InnerText;
                                        i++;
                                        break;
                                    case "bqjnQqYnse":
                                        templateList[i].DZSL = xnchild.InnerText;
                                        i++;
                                        break;
                                    case "bqYjse":
                                        templateList[i].DZSL = xnchild.InnerText;
                                        i++;
                                        break;
                                    case "bqYbtse":
                                        templateList[i].DZSL = xnchild.InnerText;
                                        i++;
                                        break;
                                    case "qmWjse":
                                        templateList[i].DZSL = xnchild.InnerText;
                                        i++;
                                        break;
                                }
                            }
                        }
                        #endregion
                        // The list is stored only when the main table exists. The liquor
                        // appendices below look up their own nodes and are stored independently of
                        // it.
                        dictionary.Add("LiquorZB", templateList);
                    }
                    #endregion
                    #region 酒类消费税1远期提货不计税卖出－货物及其税款计算
                    // Both appendix templates are looked up before the XML is checked, so their
                    // names must be in dicMB even when the appendix is absent.
                    List<LiquorFB1MX1Entity> LiquorFB1MX1List =
                        ReportHelper.GetTemplate<LiquorFB1MX1Entity>("LiquorFB1MX1", dicMB["LiquorFB1MX1"].MBNR);
                    List<LiquorFB1MX2Entity> LiquorFB1MX2List =
                        ReportHelper.GetTemplate<LiquorFB1MX2Entity>("LiquorFB1MX2", dicMB["LiquorFB1MX2"].MBNR);
                    // MX2 is emptied because its rows come only from batch entries in the XML. MX1
                    // keeps its template rows and has cells overwritten by position.
                    LiquorFB1MX2List.Clear();
                    // The presence of the first appendix node sets JL_FB1. fb1ZydjWgYnsk,
                    // fb1ZydjJkptjYnsk and fb1ZydjSkhj are then read without null checks, so each
                    // of them must exist.
                    xn = doc.SelectSingleNode("taxML/business/returnData/sbbXfs2008JlxfsBody/sbbXfs2008JlxfsFb1");
                    if (xn != null)
                    {
                        sbb_flag.JL_FB1 = "1";



                        #region 酒类期初未征税以及本期增减情况

                        xn =
                         doc.SelectSingleNode("taxML/business/returnData/sbbXfs2008JlxfsBody/sbbXfs2008JlxfsFb1/fb1ZydjWgYnsk");
                        // M counts every element child of fb1ZydjWgYnsk, including ones whose name
                        // matches no case. A value therefore lands in the row equal to its
                        // position: the third element goes to row 2, whatever its name. The four
                        // named tags occupy rows 0 to 3 when they are the first four elements.
                        int M = 0;
                        foreach (XmlNode xnchild in xn.ChildNodes)
                        {
                            if (xnchild.NodeType == XmlNodeType.Element)
                            {
                                switch (xnchild.Name)
                                {
                                    case "qckcWgSl":
                                        LiquorFB1MX1List[M].NR = xnchild.InnerText;
                                        break;
                                    case "dqgjSl":
                                        LiquorFB1MX1List[M].NR = xnchild.InnerText;
                                        break;
                                    case "qmkcWgSl":
                                        LiquorFB1MX1List[M].NR = xnchild.InnerText;
                                        break;
                                    case "dqzydjWgYnsk":
                                        LiquorFB1MX1List[M].NR = xnchild.InnerText;
                                        break;
                                }
                                M++;
                            }
                        }
                        // Rows 4 and 5 come from two sibling nodes rather than from the loop. If
                        // either node is missing, InnerText throws NullReferenceException.
                        LiquorFB1MX1List[4].NR =
                            doc.SelectSingleNode("taxML/business/returnData/sbbXfs2008JlxfsBody/sbbXfs2008JlxfsFb1/fb1ZydjJkptjYnsk").InnerText;
                        LiquorFB1MX1List[5].NR =
                            doc.SelectSingleNode("taxML/business/returnData/sbbXfs2008JlxfsBody/sbbXfs2008JlxfsFb1/fb1ZydjSkhj").InnerText;
                        // Stored under the template's own name, so the dialog key equals the
                        // template key.
                        dictionary.Add("LiquorFB1MX1", LiquorFB1MX1List);
                        #endregion

                        #region 酒类消费税1-1期初未征税以及本期增减情况（批次明细）
                        // Batch details are optional. Without this node the MX2 list stays empty,
                        // but it is still stored below.
                        xn = doc.SelectSingleNode("taxML/business/returnData/sbbXfs2008JlxfsBody/sbbXfs2008JlxfsFb1/fb1ZydjxfsPzmx");
                        if (xn != null)
                        {
                            foreach (XmlNode xChild in xn.ChildNodes)
                            {
                                if (xChild.NodeType == XmlNodeType.Element)
                                {
                                    switch (xChild.Name)
                                    {
                                        // Only pj children are examined. Inside them, only mxxx
                                        // elements become rows, one per mxxx, in document order.
                                        case "pj":
                                            foreach (XmlNode xChild1 in xChild.ChildNodes)
                                            {
                                                if (xChild1.NodeType == XmlNodeType.Element && xChild1.Name.Equals("mxxx"))
                                                {
                                                    LiquorFB1MX2Entity imte = new LiquorFB1MX2Entity();
                                                    foreach (XmlNode xChild2 in xChild1.ChildNodes)
                                                    {
                                                        if (xChild2.NodeType == XmlNodeType.Element)
                                                        {
                                                            switch (xChild2.Name)
                                                            {
                                                                case "hm":
                                                                    imte.HM = xChild2.InnerText;
                                                                    break;
                                                                case "kprq":
                                                                    // An empty date triggers continue, which moves to
                                                                    // the next field of the same mxxx and leaves KPRQ
                                                                    // unset. A non-empty date is parsed by
                                                                    // Convert.ToDateTime under the current culture, so
                                                                    // unparseable text throws FormatException. The
                                                                    // parsed date is reformatted with Chinese year,
                                                                    // month and day units.
                                                                    if (string.IsNullOrEmpty(xChild2.InnerText))
                                                                    {
                                                                        continue;
                                                                    }
                                                                    imte.KPRQ =
                                                                        Convert.ToDateTime(xChild2.InnerText).ToString("yyyy年MM月dd日");
                                                                    break;
                                                                case "shuliang":
                                                                    imte.SL = xChild2.InnerText;
                                                                    break;
                                                                case "dj":
                                                                    imte.DJ = xChild2.InnerText;
                                                                    break;
                                                                case "desl":
                                                                    imte.DESLValue = xChild2.InnerText;
                                                                    break;
                                                            }
                                                        }
                                                    }
                                                    // Each mxxx adds one row even if some of its fields
                                                    // are absent; those properties keep the entity's
                                                    // default values.
                                                    LiquorFB1MX2List.Add(imte);
                                                }
                                            }
                                            break;
                                    }
                                }
                            }
                        }
                        // Stored whenever the first appendix exists, even with no batch rows, so
                        // the dialog receives an empty list rather than a missing key.
                        dictionary.Add("LiquorFB1MX2", LiquorFB1MX2List);
                        #endregion
                    }
                    #endregion
                    #region 酒类消费税2 当期销售明细

                    // This appendix uses the LiquorFB22014B layout with no date test, and it is
                    // stored under the shorter key LiquorFB2.
                    List<LiquorFB2Entity> LiquorFB2List = ReportHelper.GetTemplate<LiquorFB2Entity>("LiquorFB22014B", dicMB["LiquorFB22014B"].MBNR);
                    xn =
                        doc.SelectSingleNode("taxML/business/returnData/sbbXfs2008JlxfsBody/sbbXfs2008JlxfsFb2");

                    // One entity per product code is gathered first and values are routed to
                    // columns afterwards. Within an item, the code can therefore appear before or
                    // after its values.
                    Dictionary<string, XFS_JL_FB2> columnDictionary = new Dictionary<string, XFS_JL_FB2>();

                    if (xn != null)
                    {
                        sbb_flag.JL_FB2 = "1";

                        foreach (XmlNode xn1 in xn.ChildNodes)
                        {
                            if (xn1.NodeType == XmlNodeType.Element)
                            {
                                XFS_JL_FB2 entity = new XFS_JL_FB2();

                                // The key is the item's zspmDm text, or "1" for the bqDsdjskHj
                                // total. An element with neither leaves the key null, and
                                // ContainsKey(null) throws ArgumentNullException.
                                string nodeKey = null;

                                // The total is a leaf whose text is the sum itself. Product items
                                // carry their values as child elements instead.
                                if (xn1.Name == "bqDsdjskHj") //本期单笔代交税款合计
                                {
                                    entity.BQDSDJSKHJ = xn1.InnerText;
                                    nodeKey = "1";
                                }
                                else
                                {

                                    foreach (XmlNode xn2 in xn1.ChildNodes)
                                    {
                                        if (xn2.NodeType == XmlNodeType.Element)
                                        {
                                            switch (xn2.Name)
                                            {
                                                case "zspmDm":
                                                    nodeKey = xn2.InnerText;
                                                    break;
                                                case "stjgSl":
                                                    entity.STJGSL = xn2.InnerText;
                                                    break;
                                                case "tlcpXsjg":
                                                    entity.TLCPXSJG = xn2.InnerText;
                                                    break;
                                                case "clcb":
                                                    entity.CLCB = xn2.InnerText;
                                                    break;
                                                case "jgf":
                                                    entity.JGF = xn2.InnerText;
                                                    break;
                                                case "zcJsjg":
                                                    entity.ZCJSJG = xn2.InnerText;
                                                    break;
                                                case "bqDsdjsk":
                                                    entity.BQDSDJSK = xn2.InnerText;
                                                    break;
                                            }
                                        }
                                    }
                                }
                                // A repeated key replaces the earlier entity, so the last item
                                // carrying a code is the one shown.
                                if (!columnDictionary.ContainsKey(nodeKey))
                                {
                                    columnDictionary.Add(nodeKey, entity);
                                }
                                else
                                {
                                    columnDictionary[nodeKey] = entity;
                                }
                            }
                        }

                        // Each known code fills one column across six rows: row 0 stjgSl, 1
                        // tlcpXsjg, 2 clcb, 3 jgf, 4 zcJsjg, 5 bqDsdjsk. Codes without a case,
                        // such as "101020203" or "101020204", are collected above but not copied.
                        // Key "1" writes only the total.
                        foreach (string key in columnDictionary.Keys)
                        {
                            switch (key)
                            {
                                case "101020201":

                                    LiquorFB2List[0].LSBJ = columnDictionary[key].STJGSL;
                                    LiquorFB2List[1].LSBJ = columnDictionary[key].TLCPXSJG;
                                    LiquorFB2List[2].LSBJ = columnDictionary[key].CLCB;
                                    LiquorFB2List[3].LSBJ = columnDictionary[key].JGF;
                                    LiquorFB2List[4].LSBJ = columnDictionary[key].ZCJSJG;
                                    LiquorFB2List[5].LSBJ = columnDictionary[key].BQDSDJSK;
                                    break;
                                case "101020202":
                                    LiquorFB2List[0].SLBJ = columnDictionary[key].STJGSL;
                                    LiquorFB2List[1].SLBJ = columnDictionary[key].TLCPXSJG;
                                    LiquorFB2List[2].SLBJ = columnDictionary[key].CLCB;
                                    LiquorFB2List[3].SLBJ = columnDictionary[key].JGF;
                                    LiquorFB2List[4].SLBJ = columnDictionary[key].ZCJSJG;
                                    LiquorFB2List[5].SLBJ = columnDictionary[key].BQDSDJSK;
                                    break;
                                case "101020205":
                                    LiquorFB2List[0].HJ = columnDictionary[key].STJGSL;
                                    LiquorFB2List[1].HJ = columnDictionary[key].TLCPXSJG;
                                    LiquorFB2List[2].HJ = columnDictionary[key].CLCB;
                                    LiquorFB2List[3].HJ = columnDictionary[key].JGF;
                                    LiquorFB2List[4].HJ = columnDictionary[key].ZCJSJG;
                                    LiquorFB2List[5].HJ = columnDictionary[key].BQDSDJSK;
                                    break;
                                case "101020207":
                                    LiquorFB2List[0].PJ220 = columnDictionary[key].STJGSL;
                                    LiquorFB2List[1].PJ220 = columnDictionary[key].TLCPXSJG;
                                    LiquorFB2List[2].PJ220 = columnDictionary[key].CLCB;
                                    LiquorFB2List[3].PJ220 = columnDictionary[key].JGF;
                                    LiquorFB2List[4].PJ220 = columnDictionary[key].ZCJSJG;
                                    LiquorFB2List[5].PJ220 = columnDictionary[key].BQDSDJSK;
                                    break;
                                case "101020299":
                                    LiquorFB2List[0].QTJ = columnDictionary[key].STJGSL;
                                    LiquorFB2List[1].QTJ = columnDictionary[key].TLCPXSJG;
                                    LiquorFB2List[2].QTJ = columnDictionary[key].CLCB;
                                    LiquorFB2List[3].QTJ = columnDictionary[key].JGF;
                                    LiquorFB2List[4].QTJ = columnDictionary[key].ZCJSJG;
                                    LiquorFB2List[5].QTJ = columnDictionary[key].BQDSDJSK;
                                    break;
                                case "101020208":
                                    LiquorFB2List[0].JJ = columnDictionary[key].STJGSL;
                                    LiquorFB2List[1].JJ = columnDictionary[key].TLCPXSJG;
                                    LiquorFB2List[2].JJ = columnDictionary[key].CLCB;
                                    LiquorFB2List[3].JJ = columnDictionary[key].JGF;
                                    LiquorFB2List[4].JJ = columnDictionary[key].ZCJSJG;
                                    LiquorFB2List[5].JJ = columnDictionary[key].BQDSDJSK;
                                    break;
                                case "101020206":
                                    LiquorFB2List[0].PJ250 = columnDictionary[key].STJGSL;
                                    LiquorFB2List[1].PJ250 = columnDictionary[key].TLCPXSJG;
                                    LiquorFB2List[2].PJ250 = columnDictionary[key].CLCB;
                                    LiquorFB2List[3].PJ250 = columnDictionary[key].JGF;
                                    LiquorFB2List[4].PJ250 = columnDictionary[key].ZCJSJG;
                                    LiquorFB2List[5].PJ250 = columnDictionary[key].BQDSDJSK;
                                    break;
                                // Only HEJI in row 5 is set; rows 0 to 4 of that column keep their
                                // template content.
                                case "1":
                                    LiquorFB2List[5].HEJI = columnDictionary[key].BQDSDJSKHJ;
                                    break;
                            }
                        }
                        // Stored only when the node exists. Cells for codes that do not occur in
                        // the XML keep their template content.
                        dictionary.Add("LiquorFB2", LiquorFB2List);
                    }
                    #endregion
                    #region 酒类消费税3 税控发票金额
                    // Uses the LiquorFB32014B layout with no date test, and is stored as
                    // LiquorFB3.
                    List<LiquorFB3Entity> LiquorFB3List = ReportHelper.GetTemplate<LiquorFB3Entity>("LiquorFB32014B", dicMB["LiquorFB32014B"].MBNR);
                    xn =
                       doc.SelectSingleNode("taxML/business/returnData/sbbXfs2008JlxfsBody/sbbXfs2008JlxfsFb3");

                    // This appendix has no total element, so every element child needs a zspmDm.
                    // Otherwise the null key throws ArgumentNullException at ContainsKey.
                    Dictionary<string, XFS_JL_FB3> columnDictionaryJL3 = new Dictionary<string, XFS_JL_FB3>();

                    if (xn != null)
                    {
                        sbb_flag.JL_FB3 = "1";
                        foreach (XmlNode xn1 in xn.ChildNodes)
                        {
                            if (xn1.NodeType == XmlNodeType.Element)
                            {
                                XFS_JL_FB3 entity = new XFS_JL_FB3();

                                string nodeKey = null;
                                foreach (XmlNode xn2 in xn1.ChildNodes)
                                {
                                    if (xn2.NodeType == XmlNodeType.Element)
                                    {
                                        switch (xn2.Name)
                                        {
                                            case "zspmDm":
                                                nodeKey = xn2.InnerText;
                                                break;
                                            case "ysxfpMc":
                                                entity.YSXFPMC = xn2.InnerText;
                                                break;
                                            case "scsl":
                                                entity.SCSL = xn2.InnerText;
                                                break;
                                            case "xssl":
                                                entity.XSSL = xn2.InnerText;
                                                break;
                                            case "wtjgshZjxssl":
                                                entity.wtjgshZjxssl = xn2.InnerText;
                                                break;
                                            case "wtjgshZjxse":
                                                entity.wtjgshZjxse = xn2.InnerText;
                                                break;
                                            case "ckmsXssl":
                                                entity.ckmsXssl = xn2.InnerText;
                                                break;
                                            case "ckmsXse":
                                                entity.ckmsXse = xn2.InnerText;
                                                break;
                                        }
                                    }
                                }
                                // As in the previous appendix, the last item per code wins.
                                if (!columnDictionaryJL3.ContainsKey(nodeKey))
                                {
                                    columnDictionaryJL3.Add(nodeKey, entity);
                                }
                                else
                                {
                                    columnDictionaryJL3[nodeKey] = entity;
                                }
                            }
                        }

                        // Rows map as 0 scsl, 1 xssl, 2 wtjgshZjxssl, 3 wtjgshZjxse, 4 ckmsXssl, 5
                        // ckmsXse, and the code picks the column. The same seven codes as the
                        // previous appendix are handled, without a total key.
                        foreach (string key in columnDictionaryJL3.Keys)
                        {
                            switch (key)
                            {
                                case "101020201":

                                    LiquorFB3List[0].LSBJ = columnDictionaryJL3[key].SCSL;
                                    LiquorFB3List[1].LSBJ = columnDictionaryJL3[key].XSSL;
                                    LiquorFB3List[2].LSBJ = columnDictionaryJL3[key].wtjgshZjxssl;
                                    LiquorFB3List[3].LSBJ = columnDictionaryJL3[key].wtjgshZjxse;
                                    LiquorFB3List[4].LSBJ = columnDictionaryJL3[key].ckmsXssl;
                                    LiquorFB3List[5].LSBJ = columnDictionaryJL3[key].ckmsXse;
                                    break;
                                case "101020202":
                                    LiquorFB3List[0].SLBJ = columnDictionaryJL3[key].SCSL;
                                    LiquorFB3List[1].SLBJ = columnDictionaryJL3[key].XSSL;
                                    LiquorFB3List[2].SLBJ = columnDictionaryJL3[key].wtjgshZjxssl;
                                    LiquorFB3List[3].SLBJ = columnDictionaryJL3[key].wtjgshZjxse;
                                    LiquorFB3List[4].SLBJ = columnDictionaryJL3[key].ckmsXssl;
                                    LiquorFB3List[5].SLBJ = columnDictionaryJL3[key].ckmsXse;
                                    break;
                                case "101020205":
                                    LiquorFB3List[0].HJ = columnDictionaryJL3[key].SCSL;
                                    LiquorFB3List[1].HJ = columnDictionaryJL3[key].XSSL;
                                    LiquorFB3List[2].HJ = columnDictionaryJL3[key].wtjgshZjxssl;
                                    LiquorFB3List[3].HJ = columnDictionaryJL3[key].wtjgshZjxse;
                                    LiquorFB3List[4].HJ = columnDictionaryJL3[key].ckmsXssl;
                                    LiquorFB3List[5].HJ = columnDictionaryJL3[key].ckmsXse;
                                    break;
                                case "101020207":
                                    LiquorFB3List[0].PJ220 = columnDictionaryJL3[key].SCSL;
                                    LiquorFB3List[1].PJ220 = columnDictionaryJL3[key].XSSL;
                                    LiquorFB3List[2].PJ220 = columnDictionaryJL3[key].wtjgshZjxssl;
                                    LiquorFB3List[3].PJ220 = columnDictionaryJL3[key].wtjgshZjxse;
                                    LiquorFB3List[4].PJ220 = columnDictionaryJL3[key].ckmsXssl;
                                    LiquorFB3List[5].PJ220 = columnDictionaryJL3[key].ckmsXse;
                                    break;
                                case "101020299":
                                    LiquorFB3List[0].QTJ = columnDictionaryJL3[key].SCSL;
                                    LiquorFB3List[1].QTJ = columnDictionaryJL3[key].XSSL;
                                    LiquorFB3List[2].QTJ = columnDictionaryJL3[key].wtjgshZjxssl;
                                    LiquorFB3List[3].QTJ = columnDictionaryJL3[key].wtjgshZjxse;
                                    LiquorFB3List[4].QTJ = columnDictionaryJL3[key].ckmsXssl;
                                    LiquorFB3List[5].QTJ = columnDictionaryJL3[key].ckmsXse;
                                    break;
                                case "101020208":
                                    LiquorFB3List[0].JJ = columnDictionaryJL3[key].SCSL;
                                    LiquorFB3List[1].JJ = columnDictionaryJL3[key].XSSL;
                                    LiquorFB3List[2].JJ = columnDictionaryJL3[key].wtjgshZjxssl;
                                    LiquorFB3List[3].JJ = columnDictionaryJL3[key].wtjgshZjxse;
                                    LiquorFB3List[4].JJ = columnDictionaryJL3[key].ckmsXssl;
                                    LiquorFB3List[5].JJ = columnDictionaryJL3[key].ckmsXse;
                                    break;
                                case "101020206":
                                    LiquorFB3List[0].PJ250 = columnDictionaryJL3[key].SCSL;
                                    LiquorFB3List[1].PJ250 = columnDictionaryJL3[key].XSSL;
                                    LiquorFB3List[2].PJ250 = columnDictionaryJL3[key].wtjgshZjxssl;
                                    LiquorFB3List[3].PJ250 = columnDictionaryJL3[key].wtjgshZjxse;
                                    LiquorFB3List[4].PJ250 = columnDictionaryJL3[key].ckmsXssl;
                                    LiquorFB3List[5].PJ250 = columnDictionaryJL3[key].ckmsXse;
                                    break;

                            }
                        }
                        // Stored only when the appendix is present; otherwise the key LiquorFB3 is
                        // absent from the dictionary.
                        dictionary.Add("LiquorFB3", LiquorFB3List);
                    }
                    #endregion
                    #region 酒类消费税4 消费税最低计税价格表
                    // The template only supplies a list of the right type and is emptied at once.
                    // Each element child of Fb4 then becomes one row, in document order.
                    List<LiquorFB4Entity> LiquorFB4List = ReportHelper.GetTemplate<LiquorFB4Entity>("LiquorFB4", dicMB["LiquorFB4"].MBNR);
                    xn =
                      doc.SelectSingleNode("taxML/business/returnData/sbbXfs2008JlxfsBody/sbbXfs2008JlxfsFb4");
                    LiquorFB4List.Clear();
                    if (xn != null)
                    {
                        sbb_flag.JL_FB4 = "1";
                        foreach (XmlNode xn1 in xn.ChildNodes)
                        {
                            if (xn1.NodeType == XmlNodeType.Element)
                            {
                                LiquorFB4Entity entity = new LiquorFB4Entity();
                                foreach (XmlNode xn2 in xn1.ChildNodes)
                                {
                                    if (xn2.NodeType == XmlNodeType.Element)
                                    {
                                        switch (xn2.Name)
                                        {
                                            case "pm":
                                                entity.PM = xn2.InnerText;
                                                break;
                                            case "gg":
                                                entity.GG = xn2.InnerText;
                                                break;
                                            case "ccjg":
                                                entity.CCJG = xn2.InnerText;
                                                break;
                                            case "hdJsjg":
                                                entity.HDXFSZDJSJG = xn2.InnerText;
                                                break;
                                            case "bz":
                                                entity.BZ = xn2.InnerText;
                                                break;
                                        }
                                    }
                                }
                                // A row is added for every element, even one with no recognised
                                // fields.
                                LiquorFB4List.Add(entity);
                            }
                        }
                        dictionary.Add("LiquorFB4", LiquorFB4List);
                    }

                    #endregion
                    #endregion

                    #region 2.小汽车类消费税报表
                    #region 综合信息

                    // Sedan codes, one-based like the liquor map. "101020905" gives 5 and writes
                    // row 4; "101021000" gives 8 and writes row 7. Row 8 again receives the ynseHj
                    // total.
                    Dictionary<string, int> dic1 = new Dictionary<string, int>();

                    dic1.Add("101020901", 1);
                    dic1.Add("101020902", 2);
                    dic1.Add("101020903", 3);
                    dic1.Add("101020904", 4);
                    dic1.Add("101020905", 5);
                    dic1.Add("101020906", 6);
                    dic1.Add("101020907", 7);
                    dic1.Add("101021000", 8);
                    // Looked up before the XML is checked, so SedanCarZB must exist among the
                    // templates even when no sedan data is returned.
                    List<SedanCarZBEntity> SedanCarZBList = ReportHelper.GetTemplate<SedanCarZBEntity>("SedanCarZB", dicMB["SedanCarZB"].MBNR);
                    xn = doc.SelectSingleNode("taxML/business/returnData/sbbXfs2008XqcxfsBody/sbbXfs2008XqcxfsZb");
                    if (xn != null)//如果有小汽车消费税表的数据的时候
                    {
                        strMxsbl = "XQCJMSBMX";
                        strMxsblPath = "taxML/business/returnData/sbbXfs2008XqcxfsBody/jmmxb";
                        sbb_flag.XQC_ZB = "1";
                        // i starts at -1 and is set only by zspmDm. Any value tag met before the
                        // first zspmDm indexes row -1 and throws ArgumentOutOfRangeException. In
                        // later items, values placed before the code go to the previous item's
                        // row.
                        int i = -1; //第几条信息
                        xn = doc.SelectSingleNode("taxML/business/returnData/sbbXfs2008XqcxfsBody/sbbXfs2008XqcxfsZb/ysxfpxx");
                        foreach (XmlNode xnchild in xn.ChildNodes)
                        {
                            if (xnchild.NodeType == XmlNodeType.Element)
                            {
                                // The total goes to the fixed row 8 and adds no code to dZspm.
                                if (xnchild.Name == "ynseHj")
                                {
                                    SedanCarZBList[8].YNSE = xnchild.InnerText;
                                }
                                else
                                {
                                    string xmdm = "";
                                    string xmmc = "";
                                    foreach (XmlNode xnchild1 in xnchild.ChildNodes)
                                    {
                                        if (xnchild1.NodeType == XmlNodeType.Element)
                                        {
                                            switch (xnchild1.Name)
                                            {
                                                case "zspmDm": //征收品目代码
                                                    // The code is indexed directly, so a code missing
                                                    // from dic1 throws KeyNotFoundException, unlike the
                                                    // liquor loop. For example, "101020903" gives 3 and
                                                    // selects row 2.
                                                    i = dic1[xnchild1.InnerText] - 1;
                                                    xmdm = xnchild1.InnerText;
                                                    break;
                                                case "desl": //当期销售数量
                                                    SedanCarZBList[i].DESL = xnchild1.InnerText;
                                                    break;
                                                case "blsl": //不列数量
                                                    SedanCarZBList[i].BLSLS = xnchild1.InnerText;
                                                    break;
                                                case "xssl": //销售数量
                                                    SedanCarZBList[i].XSSL = xnchild1.InnerText;
                                                    break;
                                                case "xse": //销售额
                                                    SedanCarZBList[i].XSE = xnchild1.InnerText;
                                                    break;
                                                case "ynse": //当期应纳税额
                                                    SedanCarZBList[i].YNSE = xnchild1.InnerText;
                                                    break;
                                                case "ysxfpMc":
                                                    xmmc = xnchild1.InnerText;
                                                    break;
                                            }
                                        }
                                    }
                                    // Added without a ContainsKey guard, so a code already in
                                    // dZspm, from an earlier sedan item or any earlier family,
                                    // throws ArgumentException.
                                    if (!string.IsNullOrEmpty(xmdm))
                                    {
                                        dZspm.Add(xmdm, new ZSPMXX() { ZSPMMC = xmmc, ZSPMDM = xmdm });
                                        xmdm = "";
                                        xmmc = "";
                                    }
                                }
                            }
                        }
                        #region 小汽车消费税税款计算

                        xn = doc.SelectSingleNode("taxML/business/returnData/sbbXfs2008XqcxfsBody/sbbXfs2008XqcxfsZb/skjsxx");
                        // Calculation rows here are partly fixed. bqJmse always goes to row 10 and
                        // bqZykcse to row 9. The other five tags take rows from 11 upward in the
                        // order they appear, for example rows 11 to 15 when all five are present.
                        i = 11;
                        #region 计算数额
                        foreach (XmlNode xnchild in xn.ChildNodes)
                        {
                            if (xnchild.NodeType == XmlNodeType.Element)
                            {
                                switch (xnchild.Name)
                                {
                                    case "bqJmse":
                                        SedanCarZBList[10].DESL = xnchild.InnerText;
                                        break;
                                    case "bqZykcse":
                                        SedanCarZBList[9].DESL = xnchild.InnerText;
                                        break;
                                    case "qcWjse":
                                        SedanCarZBList[i].DESL = xnchild.InnerText;
                                        i++;
                                        break;
                                    case "bqjnQqYnse":
                                        SedanCarZBList[i].DESL = xnchild.InnerText;
                                        i++;
                                        break;
                                    case "bqYjse":
                                        SedanCarZBList[i].DESL = xnchild.InnerText;
                                        i++;
                                        break;
                                    case "bqYbtse":
                                        SedanCarZBList[i].DESL = xnchild.InnerText;
                                        i++;
                                        break;
                                    case "qmWjse":
                                        SedanCarZBList[i].DESL = xnchild.InnerText;
                                        i++;
                                        break;
                                }
                            }
                        }
                        #endregion

                        #endregion
                        // Stored only when the main sedan table exists.
                        dictionary.Add("SedanCarZB", SedanCarZBList);
                    }
                    #endregion
                    #region 小汽车消费税1 期初未征税以及本期增减情况

                    // Seven rows per code column: row 0 blsl, then stjgSl, tlcpXsjg, clcb, jgf,
                    // zcJsjg and bqDsdjsk in rows 1 to 6. That is one row more than the liquor
                    // version of this layout, because of blsl.
                    List<SedanCarFB1Entity> SedanCarFB1List = ReportHelper.GetTemplate<SedanCarFB1Entity>("SedanCarFB1", dicMB["SedanCarFB1"].MBNR);
                    xn =
                        doc.SelectSingleNode("taxML/business/returnData/sbbXfs2008XqcxfsBody/sbbXfs2008XqcxfsFb1");

                    Dictionary<string, XFS_XQC_FB1> columnDictionaryXQC1 = new Dictionary<string, XFS_XQC_FB1>();

                    if (xn != null)
                    {
                        sbb_flag.XQC_FB1 = "1";

                        foreach (XmlNode xn1 in xn.ChildNodes)
                        {
                            if (xn1.NodeType == XmlNodeType.Element)
                            {
                                XFS_XQC_FB1 entity = new XFS_XQC_FB1();

                                string nodeKey = null;
                                // The bqDsdjskHj total is keyed "1". During the copy it fills rows
                                // 0 to 5 of HJ with a dash placeholder and puts the total in row
                                // 6.
                                if (xn1.Name == "bqDsdjskHj") //本期单笔代交税款合计
                                {
                                    entity.BQDSDJSKHJ = xn1.InnerText;
                                    nodeKey = "1";
                                }
                                else
                                {
                                    foreach (XmlNode xn2 in xn1.ChildNodes)
                                    {
                                        if (xn2.NodeType == XmlNodeType.Element)
                                        {
                                            switch (xn2.Name)
                                            {
                                                case "zspmDm":
                                                    nodeKey = xn2.InnerText;
                                                    break;
                                                case "blsl":
                                                    entity.BLSL = xn2.InnerText;
                                                    break;
                                                case "stjgSl":
                                                    entity.STJGSL = xn2.InnerText;
                                                    break;
                                                case "tlcpXsjg":
                                                    entity.TLCPXSJG = xn2.InnerText;
                                                    break;
                                                case "clcb":
                                                    entity.CLCB = xn2.InnerText;
                                                    break;
                                                case "jgf":
                                                    entity.JGF = xn2.InnerText;
                                                    break;
                                                case "zcJsjg":
                                                    entity.ZCJSJG = xn2.InnerText;
                                                    break;
                                                case "bqDsdjsk":
                                                    entity.BQDSDJSK = xn2.InnerText;
                                                    break;
                                            }
                                        }
                                    }
                                }
                                // The last item per code wins. An element that is neither the
                                // total nor carries a zspmDm leaves nodeKey null, and ContainsKey
                                // throws ArgumentNullException.
                                if (!columnDictionaryXQC1.ContainsKey(nodeKey))
                                {
                                    columnDictionaryXQC1.Add(nodeKey, entity);
                                }
                                else
                                {
                                    columnDictionaryXQC1[nodeKey] = entity;
                                }
                            }
                        }

                        // Eight codes are copied, the same set as dic1; an unknown key is skipped.
                        foreach (string key in columnDictionaryXQC1.Keys)
                        {
                            switch (key)
                            {
                                case "101020901":
                                    SedanCarFB1List[0].CYC10 = columnDictionaryXQC1[key].BLSL;
                                    SedanCarFB1List[1].CYC10 = columnDictionaryXQC1[key].STJGSL;
                                    SedanCarFB1List[2].CYC10 = columnDictionaryXQC1[key].TLCPXSJG;
                                    SedanCarFB1List[3].CYC10 = columnDictionaryXQC1[key].CLCB;
                                    SedanCarFB1List[4].CYC10 = columnDictionaryXQC1[key].JGF;
                                    SedanCarFB1List[5].CYC10 = columnDictionaryXQC1[key].ZCJSJG;
                                    SedanCarFB1List[6].CYC10 = columnDictionaryXQC1[key].BQDSDJSK;
                                    break;
                                case "101020902":
                                    SedanCarFB1List[0].CYC10_15 = columnDictionaryXQC1[key].BLSL;
                                    SedanCarFB1List[1].CYC10_15 = columnDictionaryXQC1[key].STJGSL;
                                    SedanCarFB1List[2].CYC10_15 = columnDictionaryXQC1[key].TLCPXSJG;
                                    SedanCarFB1List[3].CYC10_15 = columnDictionaryXQC1[key].CLCB;
                                    SedanCarFB1List[4].CYC10_15 = columnDictionaryXQC1[key].JGF;
                                    SedanCarFB1List[5].CYC10_15 = columnDictionaryXQC1[key].ZCJSJG;
                                    SedanCarFB1List[6].CYC10_15 = columnDictionaryXQC1[key].BQDSDJSK;
                                    break;
                                case "101020903":
                                    SedanCarFB1List[0].CYC15_20 = columnDictionaryXQC1[key].BLSL;
                                    SedanCarFB1List[1].CYC15_20 = columnDictionaryXQC1[key].STJGSL;
                                    SedanCarFB1List[2].CYC15_20 = columnDictionaryXQC1[key].TLCPXSJG;
                                    SedanCarFB1List[3].CYC15_20 = columnDictionaryXQC1[key].CLCB;
                                    SedanCarFB1List[4].CYC15_20 = columnDictionaryXQC1[key].JGF;
                                    SedanCarFB1List[5].CYC15_20 = columnDictionaryXQC1[key].ZCJSJG;
                                    SedanCarFB1List[6].CYC15_20 = columnDictionaryXQC1[key].BQDSDJSK;
                                    break;
                                case "101020904":
                                    SedanCarFB1List[0].CYC20_25 = columnDictionaryXQC1[key].BLSL;
                                    SedanCarFB1List[1].CYC20_25 = columnDictionaryXQC1[key].STJGSL;
                                    SedanCarFB1List[2].CYC20_25 = columnDictionaryXQC1[key].TLCPXSJG;
                                    SedanCarFB1List[3].CYC20_25 = columnDictionaryXQC1[key].CLCB;
                                    SedanCarFB1List[4].CYC20_25 = columnDictionaryXQC1[key].JGF;
                                    SedanCarFB1List[5].CYC20_25 = columnDictionaryXQC1[key].ZCJSJG;
                                    SedanCarFB1List[6].CYC20_25 = columnDictionaryXQC1[key].BQDSDJSK;
                                    break;
                                case "101020905":
                                    SedanCarFB1List[0].CYC25_30 = columnDictionaryXQC1[key].BLSL;
                                    SedanCarFB1List[1].CYC25_30 = columnDictionaryXQC1[key].STJGSL;
                                    SedanCarFB1List[2].CYC25_30 = columnDictionaryXQC1[key].TLCPXSJG;
                                    SedanCarFB1List[3].CYC25_30 = columnDictionaryXQC1[key].CLCB;
                                    SedanCarFB1List[4].CYC25_30 = columnDictionaryXQC1[key].JGF;
                                    SedanCarFB1List[5].CYC25_30 = columnDictionaryXQC1[key].ZCJSJG;
                                    SedanCarFB1List[6].CYC25_30 = columnDictionaryXQC1[key].BQDSDJSK;
                                    break;
                                case "101020906":
                                    SedanCarFB1List[0].CYC30_40 = columnDictionaryXQC1[key].BLSL;
                                    SedanCarFB1List[1].CYC30_40 = columnDictionaryXQC1[key].STJGSL;
                                    SedanCarFB1List[2].CYC30_40 = columnDictionaryXQC1[key].TLCPXSJG;
                                    SedanCarFB1List[3].CYC30_40 = columnDictionaryXQC1[key].CLCB;
                                    SedanCarFB1List[4].CYC30_40 = columnDictionaryXQC1[key].JGF;
                                    SedanCarFB1List[5].CYC30_40 = columnDictionaryXQC1[key].ZCJSJG;
                                    SedanCarFB1List[6].CYC30_40 = columnDictionaryXQC1[key].BQDSDJSK;
                                    break;
                                case "101020907":
                                    SedanCarFB1List[0].CYC40 = columnDictionaryXQC1[key].BLSL;
                                    SedanCarFB1List[1].CYC40 = columnDictionaryXQC1[key].STJGSL;
                                    SedanCarFB1List[2].CYC40 = columnDictionaryXQC1[key].TLCPXSJG;
                                    SedanCarFB1List[3].CYC40 = columnDictionaryXQC1[key].CLCB;
                                    SedanCarFB1List[4].CYC40 = columnDictionaryXQC1[key].JGF;
                                    SedanCarFB1List[5].CYC40 = columnDictionaryXQC1[key].ZCJSJG;
                                    SedanCarFB1List[6].CYC40 = columnDictionaryXQC1[key].BQDSDJSK;
                                    break;
                                case "101021000":
                                    SedanCarFB1List[0].ZQXSYKC = columnDictionaryXQC1[key].BLSL;
                                    SedanCarFB1List[1].ZQXSYKC = columnDictionaryXQC1[key].STJGSL;
                                    SedanCarFB1List[2].ZQXSYKC = columnDictionaryXQC1[key].TLCPXSJG;
                                    SedanCarFB1List[3].ZQXSYKC = columnDictionaryXQC1[key].CLCB;
                                    SedanCarFB1List[4].ZQXSYKC = columnDictionaryXQC1[key].JGF;
                                    SedanCarFB1List[5].ZQXSYKC = columnDictionaryXQC1[key].ZCJSJG;
                                    SedanCarFB1List[6].ZQXSYKC = columnDictionaryXQC1[key].BQDSDJSK;
                                    break;
                                // The placeholder loop covers rows 0 to 5 and leaves row 6 for the
                                // total. In this section the placeholder is the spaceless "——".
                                case "1":
                                    for (int i = 0; i < 6; i++)
                                    {
                                        SedanCarFB1List[i].HJ = "——";
                                    }
                                    SedanCarFB1List[6].HJ = columnDictionaryXQC1[key].BQDSDJSKHJ;
                                    break;

                            }
                        }
                        // Stored under SedanCarFB1 only when the appendix node exists.
                        dictionary.Add("SedanCarFB1", SedanCarFB1List);
                    }
                    #endregion
                    #region 小汽车消费税2 小汽车税控发票金额

                    // Looked up unconditionally, so SedanCarFB2 must exist as a template.
                    List<SedanCarFB2Entity> SedanCarFB2List = ReportHelper.GetTemplate<SedanCarFB2Entity>("SedanCarFB2", dicMB["SedanCarFB2"].MBNR);
                    xn =
                        doc.SelectSingleNode("taxML/business/returnData/sbbXfs2008XqcxfsBody/sbbXfs2008XqcxfsFb2");

                    Dictionary<string, XFS_XQC_FB2> columnDictionaryXQC2 = new Dictionary<string, XFS_XQC_FB2>();

                    if (xn != null)
                    {
                        sbb_flag.XQC_FB2 = "1";
                        // Each element child is one product item and there is no total element.
                        // Each item therefore needs a zspmDm, or ContainsKey(null) throws
                        // ArgumentNullException.
                        foreach (XmlNode xn1 in xn.ChildNodes)
                        {
                            if (xn1.NodeType == XmlNodeType.Element)
                            {
                                XFS_XQC_FB2 entity = new XFS_XQC_FB2();

                                string nodeKey = null;

                                foreach (XmlNode xn2 in xn1.ChildNodes)
                                {
                                    if (xn2.NodeType == XmlNodeType.Element)
                                    {
                                        switch (xn2.Name)
                                        {
                                            case "zspmDm":
                                                nodeKey = xn2.InnerText;
                                                break;
                                            case "ysxfpMc":
                                                entity.YSXFPMC = xn2.InnerText;
                                                break;
                                            case "scsl":
                                                entity.SCSL = xn2.InnerText;
                                                break;
                                            case "xssl":
                                                entity.XSSL = xn2.InnerText;
                                                break;
                                            case "wtjgshZjxssl":
                                                entity.wtjgshZjxssl = xn2.InnerText;
                                                break;
                                            case "wtjgshZjxse":
                                                entity.wtjgshZjxse = xn2.InnerText;
                                                break;
                                            case "ckmsXssl":
                                                entity.ckmsXssl = xn2.InnerText;
                                                break;
                                            case "ckmsXse":
                                                entity.ckmsXse = xn2.InnerText;
                                                break;
                                        }
                                    }
                                }
                                // The last item per code wins.
                                if (!columnDictionaryXQC2.ContainsKey(nodeKey))
                                {
                                    columnDictionaryXQC2.Add(nodeKey, entity);
                                }
                                else
                                {
                                    columnDictionaryXQC2[nodeKey] = entity;
                                }
                            }
                        }

                        // Six rows per code column, in the same order as liquor appendix 3: scsl,
                        // xssl, wtjgshZjxssl, wtjgshZjxse, ckmsXssl, ckmsXse. There are eight code
                        // columns, including "101021000".
                        foreach (string key in columnDictionaryXQC2.Keys)
                        {
                            switch (key)
                            {
                                case "101020901":

                                    SedanCarFB2List[0].CYC10 = columnDictionaryXQC2[key].SCSL;
                                    SedanCarFB2List[1].CYC10 = columnDictionaryXQC2[key].XSSL;
                                    SedanCarFB2List[2].CYC10 = columnDictionaryXQC2[key].wtjgshZjxssl;
                                    SedanCarFB2List[3].CYC10 = columnDictionaryXQC2[key].wtjgshZjxse;
                                    SedanCarFB2List[4].CYC10 = columnDictionaryXQC2[key].ckmsXssl;
                                    SedanCarFB2List[5].CYC10 = columnDictionaryXQC2[key].ckmsXse;
                                    break;
                                case "101020902":
                                    SedanCarFB2List[0].CYC10_15 = columnDictionaryXQC2[key].SCSL;
                                    SedanCarFB2List[1].CYC10_15 = columnDictionaryXQC2[key].XSSL;
                                    SedanCarFB2List[2].CYC10_15 = columnDictionaryXQC2[key].wtjgshZjxssl;
                                    SedanCarFB2List[3].CYC10_15 = columnDictionaryXQC2[key].wtjgshZjxse;
                                    SedanCarFB2List[4].CYC10_15 = columnDictionaryXQC2[key].ckmsXssl;
                                    SedanCarFB2List[5].CYC10_15 = columnDictionaryXQC2[key].ckmsXse;
                                    break;
                                case "101020903":
                                    SedanCarFB2List[0].CYC15_20 = columnDictionaryXQC2[key].SCSL;
                                    SedanCarFB2List[1].CYC15_20 = columnDictionaryXQC2[key].XSSL;
                                    SedanCarFB2List[2].CYC15_20 = columnDictionaryXQC2[key].wtjgshZjxssl;
                                    SedanCarFB2List[3].CYC15_20 = columnDictionaryXQC2[key].wtjgshZjxse;
                                    SedanCarFB2List[4].CYC15_20 = columnDictionaryXQC2[key].ckmsXssl;
                                    SedanCarFB2List[5].CYC15_20 = columnDictionaryXQC2[key].ckmsXse;
                                    break;
                                case "101020904":
                                    SedanCarFB2List[0].CYC20_25 = columnDictionaryXQC2[key].SCSL;
                                    SedanCarFB2List[1].CYC20_25 = columnDictionaryXQC2[key].XSSL;
                                    SedanCarFB2List[2].CYC20_25 = columnDictionaryXQC2[key].wtjgshZjxssl;
                                    SedanCarFB2List[3].CYC20_25 = columnDictionaryXQC2[key].wtjgshZjxse;
                                    SedanCarFB2List[4].CYC20_25 = columnDictionaryXQC2[key].ckmsXssl;
                                    SedanCarFB2List[5].CYC20_25 = columnDictionaryXQC2[key].ckmsXse;
                                    break;
                                case "101020905":
                                    SedanCarFB2List[0].CYC25_30 = columnDictionaryXQC2[key].SCSL;
                                    SedanCarFB2List[1].CYC25_30 = columnDictionaryXQC2[key].XSSL;
                                    SedanCarFB2List[2].CYC25_30 = columnDictionaryXQC2[key].wtjgshZjxssl;
                                    SedanCarFB2List[3].CYC25_30 = columnDictionaryXQC2[key].wtjgshZjxse;
                                    SedanCarFB2List[4].CYC25_30 = columnDictionaryXQC2[key].ckmsXssl;
                                    SedanCarFB2List[5].CYC25_30 = columnDictionaryXQC2[key].ckmsXse;
                                    break;
                                case "101020906":
                                    SedanCarFB2List[0].CYC30_40 = columnDictionaryXQC2[key].SCSL;
                                    SedanCarFB2List[1].CYC30_40 = columnDictionaryXQC2[key].XSSL;
                                    SedanCarFB2List[2].CYC30_40 = columnDictionaryXQC2[key].wtjgshZjxssl;
                                    SedanCarFB2List[3].CYC30_40 = columnDictionaryXQC2[key].wtjgshZjxse;
                                    SedanCarFB2List[4].CYC30_40 = columnDictionaryXQC2[key].ckmsXssl;
                                    SedanCarFB2List[5].CYC30_40 = columnDictionaryXQC2[key].ckmsXse;
                                    break;
                                case "101020907":
                                    SedanCarFB2List[0].CYC40 = columnDictionaryXQC2[key].SCSL;
                                    SedanCarFB2List[1].CYC40 = columnDictionaryXQC2[key].XSSL;
                                    SedanCarFB2List[2].CYC40 = columnDictionaryXQC2[key].wtjgshZjxssl;
                                    SedanCarFB2List[3].CYC40 = columnDictionaryXQC2[key].wtjgshZjxse;
                                    SedanCarFB2List[4].CYC40 = columnDictionaryXQC2[key].ckmsXssl;
                                    SedanCarFB2List[5].CYC40 = columnDictionaryXQC2[key].ckmsXse;
                                    break;
                                case "101021000":
                                    SedanCarFB2List[0].ZQXSYKC = columnDictionaryXQC2[key].SCSL;
                                    SedanCarFB2List[1].ZQXSYKC = columnDictionaryXQC2[key].XSSL;
                                    SedanCarFB2List[2].ZQXSYKC = columnDictionaryXQC2[key].wtjgshZjxssl;
                                    SedanCarFB2List[3].ZQXSYKC = columnDictionaryXQC2[key].wtjgshZjxse;
                                    SedanCarFB2List[4].ZQXSYKC = columnDictionaryXQC2[key].ckmsXssl;
                                    SedanCarFB2List[5].ZQXSYKC = columnDictionaryXQC2[key].ckmsXse;
                                    break;

                            }
                        }
                        dictionary.Add("SedanCarFB2", SedanCarFB2List);
                    }
                    #endregion
                    #endregion

                    #region 3.其他消费税报表
                    #region 综合信息
                    // Looked up unconditionally, so QTZB must exist as a template.
                    List<QTZBEntity> QTZBList = ReportHelper.GetTemplate<QTZBEntity>("QTZB", dicMB["QTZB"].MBNR);
                    xn = doc.SelectSingleNode("taxML/business/returnData/sbbXfs2008QtxfsBody/sbbXfs2008QtxfsZb");
                    // Presence of the other-goods main table makes its jmmxb node the detail
                    // source, unless a later family overrides it, and starts a fresh listZSPMXX.
                    if (xn != null)//如果有其他消费税表的数据的时候
                    {
                        strMxsbl = "OtherJMSBMX";
                        strMxsblPath = "taxML/business/returnData/sbbXfs2008QtxfsBody/jmmxb";

                        // Holds the same ZSPMXX objects that go into dZspm, in document order. It
                        // is stored with the grid under listZSPMXX.
                        List<ZSPMXX> listZSPMXX = new List<ZSPMXX>();

                        sbb_flag.QT_ZB = "1";
                        // i persists between items. An item with an unrecognised code writes into
                        // the row of the previous recognised item, or into row 0 for the first
                        // item.
                        int i = 0; //第几条信息
                        xn = doc.SelectSingleNode("taxML/business/returnData/sbbXfs2008QtxfsBody/sbbXfs2008QtxfsZb/ysxfpxx");
                        foreach (XmlNode xnchild in xn.ChildNodes)
                        {
                            if (xnchild.NodeType == XmlNodeType.Element)
                            {
                                // Only zspmXx elements are items. ynseHj is caught by the separate
                                // test below, and other element names are ignored.
                                if (xnchild.Name == "zspmXx")
                                {
                                    ZSPMXX entity = new ZSPMXX();
                                    foreach (XmlNode xnchild1 in xnchild.ChildNodes)
                                    {
                                        if (xnchild1.NodeType == XmlNodeType.Element)
                                        {
                                            switch (xnchild1.Name)
                                            {
                                                case "zspmDm":
                                                    entity.ZSPMDM = xnchild1.InnerText;
                                                    // Row selection: two codes share row 0, and the
                                                    // remaining listed codes take rows 1 to 21 in the
                                                    // order of the cases. For example, "101021500"
                                                    // selects row 11 and "101021902" row 21. The case
                                                    // order, not the numeric value, decides the row.
                                                    switch (entity.ZSPMDM)
                                                    {
                                                        case "101021800":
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
                                                        case "101021900":
                                                            i = 19;
                                                            break;
                                                        case "101021901":
                                                            i = 20;
                                                            break;
                                                        case "101021902":
                                                            i = 21;
                                                            break;
                                                    }
                                                    break;
                                                case "ysxfpMc":
                                                    entity.ZSPMMC = xnchild1.InnerText;
                                                    break;
                                                case "desl":
                                                    // Values are written into the row picked by the most
                                                    // recent zspmDm. Within an item, zspmDm must come
                                                    // first for its values to land in the item's own
                                                    // row.
                                                    QTZBList[i].DZSL = xnchild1.InnerText;
                                                    entity.DESL = xnchild1.InnerText;
                                                    break;
                                                case "blsl": //不列数量
                                                    QTZBList[i].BLSLS = xnchild1.InnerText;
                                                    entity.BLSL = xnchild1.InnerText;
                                                    break;
                                                case "xssl": //销售数量
                                                    QTZBList[i].XSSL = xnchild1.InnerText;
                                                    break;
                                                case "xse": //销售额
                                                    QTZBList[i].XSE = xnchild1.InnerText;
                                                    break;
                                                case "ynse": //当期应纳税额
                                                    QTZBList[i].YNSE = xnchild1.InnerText;
                                                    break;
                                            }
                                        }
                                    }
                                    // Each item joins listZSPMXX and dZspm. dZspm has no guard, so
                                    // a repeated code, or one already recorded by the liquor or
                                    // sedan tables, throws ArgumentException.
                                    listZSPMXX.Add(entity);
                                    dZspm.Add(entity.ZSPMDM, entity);
                                }
                                // Tested separately from zspmXx. The total goes to the reserved
                                // row 22, right after the item rows 0 to 21.
                                if (xnchild.Name == "ynseHj")
                                {
                                    QTZBList[22].YNSE = xnchild.InnerText;
                                }
                            }
                        }

                        #region 其他消费税税款计算

                        //由于最后4行不在循环里，所以将i 自动加1；

                        i++;

                        xn = doc.SelectSingleNode("taxML/business/returnData/sbbXfs2008QtxfsBody/sbbXfs2008QtxfsZb/skjsxx");

                        // The seven calculation tags fill DZSL from row 23 upward in document
                        // order, for example rows 23 to 29 when all are present. An absent tag
                        // shifts later ones up.
                        i = 23;
                        foreach (XmlNode xnchild in xn.ChildNodes)
                        {
                            if (xnchild.NodeType == XmlNodeType.Element)
                            {
                                switch (xnchild.Name)
                                {
                                    case "bqJmse":
                                        QTZBList[i].DZSL = xnchild.InnerText;
                                        i++;
                                        break;
                                    case "bqZykcse":
                                        QTZBList[i].DZSL = xnchild.InnerText;
                                        i++;
                                        break;
                                    case "qcWjse":
                                        QTZBList[i].DZSL = xnchild.InnerText;
                                        i++;
                                        break;
                                    case "bqjnQqYnse":
                                        QTZBList[i].DZSL = xnchild.InnerText;
                                        i++;
                                        break;
                                    case "bqYjse":
                                        QTZBList[i].DZSL = xnchild.InnerText;
                                        i++;
                                        break;
                                    case "bqYbtse":
                                        QTZBList[i].DZSL = xnchild.InnerText;
                                        i++;
                                        break;
                                    case "qmWjse":
                                        QTZBList[i].DZSL = xnchild.InnerText;
                                        i++;
                                        break;
                                }
                            }
                        }
                        #endregion

                        // Because listZSPMXX is stored here, the product oil, battery and coating
                        // main tables must not also be present. Their Add under the same key would
                        // throw ArgumentException.
                        dictionary.Add("QTZB", QTZBList);
                        dictionary.Add("listZSPMXX", listZSPMXX);
                    }
                    #endregion
                    #region 其他消费税1 期初未征税以及本期增减情况
                    // Ten rows per code column. Rows 0 to 3 take qckcWtjgYnsk, dqshWtjgYnsk,
                    // qmkcWtjgYnsk and dqzykcWtjgYnsk. Rows 4 to 7 take qckcWgMj, dqgjMj, qmkcWgMj
                    // and wgSysl. Row 8 takes dqzykcWgYnsk and row 9 zykcSkhj.
                    List<QTFB1Entity> QTFB1List = ReportHelper.GetTemplate<QTFB1Entity>("QTFB1", dicMB["QTFB1"].MBNR);
                    xn =
                        doc.SelectSingleNode("taxML/business/returnData/sbbXfs2008QtxfsBody/sbbXfs2008QtxfsFb1");

                    Dictionary<string, XFS_QT_FB1> columnDictionaryQT1 = new Dictionary<string, XFS_QT_FB1>();


                    if (xn != null)
                    {
                        // QT_FB1 is set as soon as the node exists, even if it holds no items.
                        sbb_flag.QT_FB1 = "1";

                        foreach (XmlNode xn1 in xn.ChildNodes)
                        {
                            if (xn1.NodeType == XmlNodeType.Element)
                            {
                                XFS_QT_FB1 entity = new XFS_QT_FB1();

                                string nodeKey = null;

                                // Three total elements get the keys "1", "2" and "3". Every other
                                // element is keyed by its zspmDm text.
                                if (xn1.Name == "fb1DqzykcWtjgYnskHj") //代交津税控发票金额合计
                                {
                                    entity.fb1DqzykcWtjgYnskHj = xn1.InnerText;
                                    nodeKey = "1";
                                }
                                if (xn1.Name == "fb1DqzykcWgYnskHj") //代扣税款机打发票金额合计
                                {
                                    entity.fb1DqzykcWgYnskHj = xn1.InnerText;
                                    nodeKey = "2";
                                }
                                if (xn1.Name == "fb1ZykcSkHj")
                                {
                                    entity.fb1ZykcSkHj = xn1.InnerText;
                                    nodeKey = "3";
                                }
                                else
                                {
                                    // Item values sit at two depths. zspmDm and zykcSkhj are
                                    // direct children. The nine amounts are looked up among the
                                    // children of every direct child, so they are found under
                                    // whichever wrapper element holds them.
                                    foreach (XmlNode xn2 in xn1.ChildNodes)
                                    {
                                        if (xn2.NodeType == XmlNodeType.Element)
                                        {
                                            if (xn2.Name == "zspmDm")
                                            {
                                                nodeKey = xn2.InnerText;
                                            }
                                            if (xn2.Name == "zykcSkhj")
                                            {
                                                entity.zykcSkhj = xn2.InnerText;
                                            }
                                            // xn3 is not filtered by node type. A text node's Name
                                            // is "#text", which matches no case, so text is
                                            // ignored.
                                            foreach (XmlNode xn3 in xn2.ChildNodes)
                                            {
                                                switch (xn3.Name)
                                                {
                                                    case "qckcWtjgYnsk":
                                                        entity.qckcWtjgYnsk = xn3.InnerText;
                                                        break;
                                                    case "dqshWtjgYnsk":
                                                        entity.dqshWtjgYnsk = xn3.InnerText;
                                                        break;
                                                    case "qmkcWtjgYnsk":
                                                        entity.qmkcWtjgYnsk = xn3.InnerText;
                                                        break;
                                                    case "dqzykcWtjgYnsk":
                                                        entity.dqzykcWtjgYnsk = xn3.InnerText;
                                                        break;
                                                    case "qckcWgMj":
                                                        entity.qckcWgMj = xn3.InnerText;
                                                        break;
                                                    case "dqgjMj":
                                                        entity.dqgjMj = xn3.InnerText;
                                                        break;
                                                    case "qmkcWgMj":
                                                        entity.qmkcWgMj = xn3.InnerText;
                                                        break;
                                                    case "wgSysl":
                                                        entity.wgSysl = xn3.InnerText;
                                                        break;
                                                    case "dqzykcWgYnsk":
                                                        entity.dqzykcWgYnsk = xn3.InnerText;
                                                        break;
                                                }
                                            }
                                        }
                                    }
                                }
                                // The last element per key wins. An item that is not a total and
                                // has no zspmDm leaves the key null, and ContainsKey throws
                                // ArgumentNullException.
                                if (!columnDictionaryQT1.ContainsKey(nodeKey))
                                {
                                    columnDictionaryQT1.Add(nodeKey, entity);
                                }
                                else
                                {
                                    columnDictionaryQT1[nodeKey] = entity;
                                }
                            }
                        }

                        // Twenty-two code columns are copied, each with the same ten-row mapping.
                        // Keys without a case are skipped.
                        foreach (string key in columnDictionaryQT1.Keys)
                        {
                            switch (key)
                            {
                                case "101020300":
                                    QTFB1List[0].HZP = columnDictionaryQT1[key].qckcWtjgYnsk;
                                    QTFB1List[1].HZP = columnDictionaryQT1[key].dqshWtjgYnsk;
                                    QTFB1List[2].HZP = columnDictionaryQT1[key].qmkcWtjgYnsk;
                                    QTFB1List[3].HZP = columnDictionaryQT1[key].dqzykcWtjgYnsk;
                                    QTFB1List[4].HZP = columnDictionaryQT1[key].qckcWgMj;
                                    QTFB1List[5].HZP = columnDictionaryQT1[key].dqgjMj;
                                    QTFB1List[6].HZP = columnDictionaryQT1[key].qmkcWgMj;
                                    QTFB1List[7].HZP = columnDictionaryQT1[key].wgSysl;
                                    QTFB1List[8].HZP = columnDictionaryQT1[key].dqzykcWgYnsk;
                                    QTFB1List[9].HZP = columnDictionaryQT1[key].zykcSkhj;
                                    break;
                                case "0502":
                                    QTFB1List[0].JYSS = columnDictionaryQT1[key].qckcWtjgYnsk;
                                    QTFB1List[1].JYSS = columnDictionaryQT1[key].dqshWtjgYnsk;
                                    QTFB1List[2].JYSS = columnDictionaryQT1[key].qmkcWtjgYnsk;
                                    QTFB1List[3].JYSS = columnDictionaryQT1[key].dqzykcWtjgYnsk;
                                    QTFB1List[4].JYSS = columnDictionaryQT1[key].qckcWgMj;
                                    QTFB1List[5].JYSS = columnDictionaryQT1[key].dqgjMj;
                                    QTFB1List[6].JYSS = columnDictionaryQT1[key].qmkcWgMj;
                                    QTFB1List[7].JYSS = columnDictionaryQT1[key].wgSysl;
                                    QTFB1List[8].JYSS = columnDictionaryQT1[key].dqzykcWgYnsk;
                                    QTFB1List[9].JYSS = columnDictionaryQT1[key].zykcSkhj;
                                    break;
                                case "101020499":
                                    QTFB1List[0].GZSS10 = columnDictionaryQT1[key].qckcWtjgYnsk;
                                    QTFB1List[1].GZSS10 = columnDictionaryQT1[key].dqshWtjgYnsk;
                                    QTFB1List[2].GZSS10 = columnDictionaryQT1[key].qmkcWtjgYnsk;
                                    QTFB1List[3].GZSS10 = columnDictionaryQT1[key].dqzykcWtjgYnsk;
                                    QTFB1List[4].GZSS10 = columnDictionaryQT1[key].qckcWgMj;
                                    QTFB1List[5].GZSS10 = columnDictionaryQT1[key].dqgjMj;
                                    QTFB1List[6].GZSS10 = columnDictionaryQT1[key].qmkcWgMj;
                                    QTFB1List[7].GZSS10 = columnDictionaryQT1[key].wgSysl;
                                    QTFB1List[8].GZSS10 = columnDictionaryQT1[key].dqzykcWgYnsk;
                                    QTFB1List[9].GZSS10 = columnDictionaryQT1[key].zykcSkhj;
                                    break;
                                case "101020500":
                                    QTFB1List[0].BPYH = columnDictionaryQT1[key].qckcWtjgYnsk;
                                    QTFB1List[1].BPYH = columnDictionaryQT1[key].dqshWtjgYnsk;
                                    QTFB1List[2].BPYH = columnDictionaryQT1[key].qmkcWtjgYnsk;
                                    QTFB1List[3].BPYH = columnDictionaryQT1[key].dqzykcWtjgYnsk;
                                    QTFB1List[4].BPYH = columnDictionaryQT1[key].qckcWgMj;
                                    QTFB1List[5].BPYH = columnDictionaryQT1[key].dqgjMj;
                                    QTFB1List[6].BPYH = columnDictionaryQT1[key].qmkcWgMj;
                                    QTFB1List[7].BPYH = columnDictionaryQT1[key].wgSysl;
                                    QTFB1List[8].BPYH = columnDictionaryQT1[key].dqzykcWgYnsk;
                                    QTFB1List[9].BPYH = columnDictionaryQT1[key].zykcSkhj;
                                    break;
                                case "101020799":
                                    QTFB1List[0].QCLT = columnDictionaryQT1[key].qckcWtjgYnsk;
                                    QTFB1List[1].QCLT = columnDictionaryQT1[key].dqshWtjgYnsk;
                                    QTFB1List[2].QCLT = columnDictionaryQT1[key].qmkcWtjgYnsk;
                                    QTFB1List[3].QCLT = columnDictionaryQT1[key].dqzykcWtjgYnsk;
                                    QTFB1List[4].QCLT = columnDictionaryQT1[key].qckcWgMj;
                                    QTFB1List[5].QCLT = columnDictionaryQT1[key].dqgjMj;
                                    QTFB1List[6].QCLT = columnDictionaryQT1[key].qmkcWgMj;
                                    QTFB1List[7].QCLT = columnDictionaryQT1[key].wgSysl;
                                    QTFB1List[8].QCLT = columnDictionaryQT1[key].dqzykcWgYnsk;
                                    QTFB1List[9].QCLT = columnDictionaryQT1[key].zykcSkhj;
                                    break;
                                case "101020801":
                                    QTFB1List[0].MTC250YX = columnDictionaryQT1[key].qckcWtjgYnsk;
                                    QTFB1List[1].MTC250YX = columnDictionaryQT1[key].dqshWtjgYnsk;
                                    QTFB1List[2].MTC250YX = columnDictionaryQT1[key].qmkcWtjgYnsk;
                                    QTFB1List[3].MTC250YX = columnDictionaryQT1[key].dqzykcWtjgYnsk;
                                    QTFB1List[4].MTC250YX = columnDictionaryQT1[key].qckcWgMj;
                                    QTFB1List[5].MTC250YX = columnDictionaryQT1[key].dqgjMj;
                                    QTFB1List[6].MTC250YX = columnDictionaryQT1[key].qmkcWgMj;
                                    QTFB1List[7].MTC250YX = columnDictionaryQT1[key].wgSysl;
                                    QTFB1List[8].MTC250YX = columnDictionaryQT1[key].dqzykcWgYnsk;
                                    QTFB1List[9].MTC250YX = columnDictionaryQT1[key].zykcSkhj;
                                    break;
                                case "101020802":
                                    QTFB1List[0].MTC250YS = columnDictionaryQT1[key].qckcWtjgYnsk;
                                    QTFB1List[1].MTC250YS = columnDictionaryQT1[key].dqshWtjgYnsk;
                                    QTFB1List[2].MTC250YS = columnDictionaryQT1[key].qmkcWtjgYnsk;
                                    QTFB1List[3].MTC250YS = columnDictionaryQT1[key].dqzykcWtjgYnsk;
                                    QTFB1List[4].MTC250YS = columnDictionaryQT1[key].qckcWgMj;
                                    QTFB1List[5].MTC250YS = columnDictionaryQT1[key].dqgjMj;
                                    QTFB1List[6].MTC250YS = columnDictionaryQT1[key].qmkcWgMj;
                                    QTFB1List[7].MTC250YS = columnDictionaryQT1[key].wgSysl;
                                    QTFB1List[8].MTC250YS = columnDictionaryQT1[key].dqzykcWgYnsk;
                                    QTFB1List[9].MTC250YS = columnDictionaryQT1[key].zykcSkhj;
                                    break;
                                case "101021100":
                                    QTFB1List[0].GRFQJQJ = columnDictionaryQT1[key].qckcWtjgYnsk;
                                    QTFB1List[1].GRFQJQJ = columnDictionaryQT1[key].dqshWtjgYnsk;
                                    QTFB1List[2].GRFQJQJ = columnDictionaryQT1[key].qmkcWtjgYnsk;
                                    QTFB1List[3].GRFQJQJ = columnDictionaryQT1[key].dqzykcWtjgYnsk;
                                    QTFB1List[4].GRFQJQJ = columnDictionaryQT1[key].qckcWgMj;
                                    QTFB1List[5].GRFQJQJ = columnDictionaryQT1[key].dqgjMj;
                                    QTFB1List[6].GRFQJQJ = columnDictionaryQT1[key].qmkcWgMj;
                                    QTFB1List[7].GRFQJQJ = columnDictionaryQT1[key].wgSysl;
                                    QTFB1List[8].GRFQJQJ = columnDictionaryQT1[key].dqzykcWgYnsk;
                                    QTFB1List[9].GRFQJQJ = columnDictionaryQT1[key].zykcSkhj;
                                    break;
                                case "101021200":
                                    QTFB1List[0].GDSB = columnDictionaryQT1[key].qckcWtjgYnsk;
                                    QTFB1List[1].GDSB = columnDictionaryQT1[key].dqshWtjgYnsk;
                                    QTFB1List[2].GDSB = columnDictionaryQT1[key].qmkcWtjgYnsk;
                                    QTFB1List[3].GDSB = columnDictionaryQT1[key].dqzykcWtjgYnsk;
                                    QTFB1List[4].GDSB = columnDictionaryQT1[key].qckcWgMj;
                                    QTFB1List[5].GDSB = columnDictionaryQT1[key].dqgjMj;
                                    QTFB1List[6].GDSB = columnDictionaryQT1[key].qmkcWgMj;
                                    QTFB1List[7].GDSB = columnDictionaryQT1[key].wgSysl;
                                    QTFB1List[8].GDSB = columnDictionaryQT1[key].dqzykcWgYnsk;
                                    QTFB1List[9].GDSB = columnDictionaryQT1[key].zykcSkhj;
                                    break;
                                case "101021300":
                                    QTFB1List[0].YT = columnDictionaryQT1[key].qckcWtjgYnsk;
                                    QTFB1List[1].YT = columnDictionaryQT1[key].dqshWtjgYnsk;
                                    QTFB1List[2].YT = columnDictionaryQT1[key].qmkcWtjgYnsk;
                                    QTFB1List[3].YT = columnDictionaryQT1[key].dqzykcWtjgYnsk;
                                    QTFB1List[4].YT = columnDictionaryQT1[key].qckcWgMj;
                                    QTFB1List[5].YT = columnDictionaryQT1[key].dqgjMj;
                                    QTFB1List[6].YT = columnDictionaryQT1[key].qmkcWgMj;
                                    QTFB1List[7].YT = columnDictionaryQT1[key].wgSysl;
                                    QTFB1List[8].YT = columnDictionaryQT1[key].dqzykcWgYnsk;
                                    QTFB1List[9].YT = columnDictionaryQT1[key].zykcSkhj;
                                    break;
                                case "101021400":
                                    QTFB1List[0].MZYCXKZ = columnDictionaryQT1[key].qckcWtjgYnsk;
                                    QTFB1List[1].MZYCXKZ = columnDictionaryQT1[key].dqshWtjgYnsk;
                                    QTFB1List[2].MZYCXKZ = columnDictionaryQT1[key].qmkcWtjgYnsk;
                                    QTFB1List[3].MZYCXKZ = columnDictionaryQT1[key].dqzykcWtjgYnsk;
                                    QTFB1List[4].MZYCXKZ = columnDictionaryQT1[key].qckcWgMj;
                                    QTFB1List[5].MZYCXKZ = columnDictionaryQT1[key].dqgjMj;
                                    QTFB1List[6].MZYCXKZ = columnDictionaryQT1[key].qmkcWgMj;
                                    QTFB1List[7].MZYCXKZ = columnDictionaryQT1[key].wgSysl;
                                    QTFB1List[8].MZYCXKZ = columnDictionaryQT1[key].dqzykcWgYnsk;
                                    QTFB1List[9].MZYCXKZ = columnDictionaryQT1[key].zykcSkhj;
                                    break;
                                case "101021500":
                                    QTFB1List[0].SMDB = columnDictionaryQT1[key].qckcWtjgYnsk;
                                    QTFB1List[1].SMDB = columnDictionaryQT1[key].dqshWtjgYnsk;
                                    QTFB1List[2].SMDB = columnDictionaryQT1[key].qmkcWtjgYnsk;
                                    QTFB1List[3].SMDB = columnDictionaryQT1[key].dqzykcWtjgYnsk;
                                    QTFB1List[4].SMDB = columnDictionaryQT1[key].qckcWgMj;
                                    QTFB1List[5].SMDB = columnDictionaryQT1[key].dqgjMj;
                                    QTFB1List[6].SMDB = columnDictionaryQT1[key].qmkcWgMj;
                                    QTFB1List[7].SMDB = columnDictionaryQT1[key].wgSysl;
                                    QTFB1List[8].SMDB = columnDictionaryQT1[key].dqzykcWgYnsk;
                                    QTFB1List[9].SMDB = columnDictionaryQT1[key].zykcSkhj;
                                    break;
                                case "101020702":
                                    QTFB1List[0].XJT = columnDictionaryQT1[key].qckcWtjgYnsk;
                                    QTFB1List[1].XJT = columnDictionaryQT1[key].dqshWtjgYnsk;
                                    QTFB1List[2].XJT = columnDictionaryQT1[key].qmkcWtjgYnsk;
                                    QTFB1List[3].XJT = columnDictionaryQT1[key].dqzykcWtjgYnsk;
                                    QTFB1List[4].XJT = columnDictionaryQT1[key].qckcWgMj;
                                    QTFB1List[5].XJT = columnDictionaryQT1[key].dqgjMj;
                                    QTFB1List[6].XJT = columnDictionaryQT1[key].qmkcWgMj;
                                    QTFB1List[7].XJT = columnDictionaryQT1[key].wgSysl;
                                    QTFB1List[8].XJT = columnDictionaryQT1[key].dqzykcWgYnsk;
                                    QTFB1List[9].XJT = columnDictionaryQT1[key].zykcSkhj;
                                    break;
                                case "101020703":
                                    QTFB1List[0].NT = columnDictionaryQT1[key].qckcWtjgYnsk;
                                    QTFB1List[1].NT = columnDictionaryQT1[key].dqshWtjgYnsk;
                                    QTFB1List[2].NT = columnDictionaryQT1[key].qmkcWtjgYnsk;
                                    QTFB1List[3].NT = columnDictionaryQT1[key].dqzykcWtjgYnsk;
                                    QTFB1List[4].NT = columnDictionaryQT1[key].qckcWgMj;
                                    QTFB1List[5].NT = columnDictionaryQT1[key].dqgjMj;
                                    QTFB1List[6].NT = columnDictionaryQT1[key].qmkcWgMj;
                                    QTFB1List[7].NT = columnDictionaryQT1[key].wgSysl;
                                    QTFB1List[8].NT = columnDictionaryQT1[key].dqzykcWgYnsk;
                                    QTFB1List[9].NT = columnDictionaryQT1[key].zykcSkhj;
                                    break;
                                case "0505":
                                    QTFB1List[0].XQSSJZBYS = columnDictionaryQT1[key].qckcWtjgYnsk;
                                    QTFB1List[1].XQSSJZBYS = columnDictionaryQT1[key].dqshWtjgYnsk;
                                    QTFB1List[2].XQSSJZBYS = columnDictionaryQT1[key].qmkcWtjgYnsk;
                                    QTFB1List[3].XQSSJZBYS = columnDictionaryQT1[key].dqzykcWtjgYnsk;
                                    QTFB1List[4].XQSSJZBYS = columnDictionaryQT1[key].qckcWgMj;
                                    QTFB1List[5].XQSSJZBYS = columnDictionaryQT1[key].dqgjMj;
                                    QTFB1List[6].XQSSJZBYS = columnDictionaryQT1[key].qmkcWgMj;
                                    QTFB1List[7].XQSSJZBYS = columnDictionaryQT1[key].wgSysl;
                                    QTFB1List[8].XQSSJZBYS = columnDictionaryQT1[key].dqzykcWgYnsk;
                                    QTFB1List[9].XQSSJZBYS = columnDictionaryQT1[key].zykcSkhj;
                                    break;
                                case "101020401":
                                    QTFB1List[0].JYHBJSS = columnDictionaryQT1[key].qckcWtjgYnsk;
                                    QTFB1List[1].JYHBJSS = columnDictionaryQT1[key].dqshWtjgYnsk;
                                    QTFB1List[2].JYHBJSS = columnDictionaryQT1[key].qmkcWtjgYnsk;
                                    QTFB1List[3].JYHBJSS = columnDictionaryQT1[key].dqzykcWtjgYnsk;
                                    QTFB1List[4].JYHBJSS = columnDictionaryQT1[key].qckcWgMj;
                                    QTFB1List[5].JYHBJSS = columnDictionaryQT1[key].dqgjMj;
                                    QTFB1List[6].JYHBJSS = columnDictionaryQT1[key].qmkcWgMj;
                                    QTFB1List[7].JYHBJSS = columnDictionaryQT1[key].wgSysl;
                                    QTFB1List[8].JYHBJSS = columnDictionaryQT1[key].dqzykcWgYnsk;
                                    QTFB1List[9].JYHBJSS = columnDictionaryQT1[key].zykcSkhj;
                                    break;
                                case "0503":
                                    QTFB1List[0].GZSS5 = columnDictionaryQT1[key].qckcWtjgYnsk;
                                    QTFB1List[1].GZSS5 = columnDictionaryQT1[key].dqshWtjgYnsk;
                                    QTFB1List[2].GZSS5 = columnDictionaryQT1[key].qmkcWtjgYnsk;
                                    QTFB1List[3].GZSS5 = columnDictionaryQT1[key].dqzykcWtjgYnsk;
                                    QTFB1List[4].GZSS5 = columnDictionaryQT1[key].qckcWgMj;
                                    QTFB1List[5].GZSS5 = columnDictionaryQT1[key].dqgjMj;
                                    QTFB1List[6].GZSS5 = columnDictionaryQT1[key].qmkcWgMj;
                                    QTFB1List[7].GZSS5 = columnDictionaryQT1[key].wgSysl;
                                    QTFB1List[8].GZSS5 = columnDictionaryQT1[key].dqzykcWgYnsk;
                                    QTFB1List[9].GZSS5 = columnDictionaryQT1[key].zykcSkhj;
                                    break;
                                case "0302":
                                    QTFB1List[0].GDHFHFP = columnDictionaryQT1[key].qckcWtjgYnsk;
                                    QTFB1List[1].GDHFHFP = columnDictionaryQT1[key].dqshWtjgYnsk;
                                    QTFB1List[2].GDHFHFP = columnDictionaryQT1[key].qmkcWtjgYnsk;
                                    QTFB1List[3].GDHFHFP = columnDictionaryQT1[key].dqzykcWtjgYnsk;
                                    QTFB1List[4].GDHFHFP = columnDictionaryQT1[key].qckcWgMj;
                                    QTFB1List[5].GDHFHFP = columnDictionaryQT1[key].dqgjMj;
                                    QTFB1List[6].GDHFHFP = columnDictionaryQT1[key].qmkcWgMj;
                                    QTFB1List[7].GDHFHFP = columnDictionaryQT1[key].wgSysl;
                                    QTFB1List[8].GDHFHFP = columnDictionaryQT1[key].dqzykcWgYnsk;
                                    QTFB1List[9].GDHFHFP = columnDictionaryQT1[key].zykcSkhj;
                                    break;
                                case "101020701":
                                    QTFB1List[0].ZWXLT = columnDictionaryQT1[key].qckcWtjgYnsk;
                                    QTFB1List[1].ZWXLT = columnDictionaryQT1[key].dqshWtjgYnsk;
                                    QTFB1List[2].ZWXLT = columnDictionaryQT1[key].qmkcWtjgYnsk;
                                    QTFB1List[3].ZWXLT = columnDictionaryQT1[key].dqzykcWtjgYnsk;
                                    QTFB1List[4].ZWXLT = columnDictionaryQT1[key].qckcWgMj;
                                    QTFB1List[5].ZWXLT = columnDictionaryQT1[key].dqgjMj;
                                    QTFB1List[6].ZWXLT = columnDictionaryQT1[key].qmkcWgMj;
                                    QTFB1List[7].ZWXLT = columnDictionaryQT1[key].wgSysl;
                                    QTFB1List[8].ZWXLT = columnDictionaryQT1[key].dqzykcWgYnsk;
                                    QTFB1List[9].ZWXLT = columnDictionaryQT1[key].zykcSkhj;
                                    break;
                                case "101021900":
                                    QTFB1List[0].CHFXQC = columnDictionaryQT1[key].qckcWtjgYnsk;
                                    QTFB1List[1].CHFXQC = columnDictionaryQT1[key].dqshWtjgYnsk;
                                    QTFB1List[2].CHFXQC = columnDictionaryQT1[key].qmkcWtjgYnsk;
                                    QTFB1List[3].CHFXQC = columnDictionaryQT1[key].dqzykcWtjgYnsk;
                                    QTFB1List[4].CHFXQC = columnDictionaryQT1[key].qckcWgMj;
                                    QTFB1List[5].CHFXQC = columnDictionaryQT1[key].dqgjMj;
                                    QTFB1List[6].CHFXQC = columnDictionaryQT1[key].qmkcWgMj;
                                    QTFB1List[7].CHFXQC = columnDictionaryQT1[key].wgSysl;
                                    QTFB1List[8].CHFXQC = columnDictionaryQT1[key].dqzykcWgYnsk;
                                    QTFB1List[9].CHFXQC = columnDictionaryQT1[key].zykcSkhj;
                                    break;
                                case "101021901":
                                    QTFB1List[0].CHFSYC = columnDictionaryQT1[key].qckcWtjgYnsk;
                                    QTFB1List[1].CHFSYC = columnDictionaryQT1[key].dqshWtjgYnsk;
                                    QTFB1List[2].CHFSYC = columnDictionaryQT1[key].qmkcWtjgYnsk;
                                    QTFB1List[3].CHFSYC = columnDictionaryQT1[key].dqzykcWtjgYnsk;
                                    QTFB1List[4].CHFSYC = columnDictionaryQT1[key].qckcWgMj;
                                    QTFB1List[5].CHFSYC = columnDictionaryQT1[key].dqgjMj;
                                    QTFB1List[6].CHFSYC = columnDictionaryQT1[key].qmkcWgMj;
                                    QTFB1List[7].CHFSYC = columnDictionaryQT1[key].wgSysl;
                                    QTFB1List[8].CHFSYC = columnDictionaryQT1[key].dqzykcWgYnsk;
                                    QTFB1List[9].CHFSYC = columnDictionaryQT1[key].zykcSkhj;
                                    break;
                                case "101021902":
                                    QTFB1List[0].CHFZQXSYKC = columnDictionaryQT1[key].qckcWtjgYnsk;
                                    QTFB1List[1].CHFZQXSYKC = columnDictionaryQT1[key].dqshWtjgYnsk;
                                    QTFB1List[2].CHFZQXSYKC = columnDictionaryQT1[key].qmkcWtjgYnsk;
                                    QTFB1List[3].CHFZQXSYKC = columnDictionaryQT1[key].dqzykcWtjgYnsk;
                                    QTFB1List[4].CHFZQXSYKC = columnDictionaryQT1[key].qckcWgMj;
                                    QTFB1List[5].CHFZQXSYKC = columnDictionaryQT1[key].dqgjMj;
                                    QTFB1List[6].CHFZQXSYKC = columnDictionaryQT1[key].qmkcWgMj;
                                    QTFB1List[7].CHFZQXSYKC = columnDictionaryQT1[key].wgSysl;
                                    QTFB1List[8].CHFZQXSYKC = columnDictionaryQT1[key].dqzykcWgYnsk;
                                    QTFB1List[9].CHFZQXSYKC = columnDictionaryQT1[key].zykcSkhj;
                                    break;
                                // The totals fill the HJ column in blocks. Key "1" puts "— —" in
                                // rows 0 to 2 and its total in row 3. Key "2" puts "— —" in rows 4
                                // to 7 and its total in row 8. Key "3" sets only row 9.
                                case "1":
                                    for (int i = 0; i < 3; i++)
                                    {
                                        QTFB1List[i].HJ = "— —";
                                    }
                                    QTFB1List[3].HJ = columnDictionaryQT1[key].fb1DqzykcWtjgYnskHj;
                                    break;
                                case "2":
                                    for (int i = 4; i < 8; i++)
                                    {
                                        QTFB1List[i].HJ = "— —";
                                    }
                                    QTFB1List[8].HJ = columnDictionaryQT1[key].fb1DqzykcWgYnskHj;
                                    break;
                                case "3":
                                    QTFB1List[9].HJ = columnDictionaryQT1[key].fb1ZykcSkHj;
                                    break;
                            }
                        }
                        // Stored only when the node exists.
                        dictionary.Add("QTFB1", QTFB1List);
                    }
                    #endregion
                    #region 其他消费税1-1 代扣代交税款发票情况明细

                    // Filled from the Fb2 node using the QTFB3 template and key, and sets the
                    // QT_FB2 flag. The template is emptied so that rows come only from the XML.
                    List<QTFB3Entity> QTFB3Lis = ReportHelper.GetTemplate<QTFB3Entity>("QTFB3", dicMB["QTFB3"].MBNR);


                    QTFB3Lis.Clear();

                    xn = doc.SelectSingleNode("taxML/business/returnData/sbbXfs2008QtxfsBody/sbbXfs2008QtxfsFb2");

                    if (xn != null)
                    {
                        sbb_flag.QT_FB2 = "1";
                        foreach (XmlNode xn1 in xn.ChildNodes)
                        {
                            // An entity is created for every child node, but only elements are
                            // read. Only those with a non-empty ysxfpmc become rows.
                            QTFB3Entity entity = new QTFB3Entity();
                            if (xn1.NodeType == XmlNodeType.Element)
                            {
                                foreach (XmlNode xn2 in xn1.ChildNodes)
                                {
                                    if (xn2.NodeType == XmlNodeType.Element)
                                    {
                                        switch (xn2.Name)
                                        {
                                            case "pzzlDm":
                                                if (xn1.InnerText != null)
                                                {
                                                    // Keeps the text after the first dot of pzzlDm, or
                                                    // the whole value if it has none: "a.b.c" becomes
                                                    // "b.c". When the value has no dot, IndexOf gives -1
                                                    // and Substring(0) returns the whole value, so both
                                                    // branches give the same result.
                                                    if (xn1.InnerText.Contains("."))
                                                    {
                                                        entity.PZZL = xn2.InnerText.Substring(xn2.InnerText.IndexOf('.') + 1);
                                                    }
                                                    else
                                                    {
                                                        entity.PZZL = xn2.InnerText;
                                                    }
                                                }
                                                break;
                                            case "ysxfpmc":
                                                entity.ProjectValue = xn2.InnerText;
                                                break;
                                            case "pzhm":
                                                entity.PZHM = xn2.InnerText;
                                                break;
                                            case "kprq":
                                                // An empty date stays null. Otherwise it is parsed
                                                // under the current culture, throwing
                                                // FormatException if it cannot be parsed, and
                                                // reformatted with Chinese year, month and day
                                                // units.
                                                entity.KPRQ = string.IsNullOrEmpty(xn2.InnerText)
                                                    ? null
                                                    : Convert.ToDateTime(xn2.InnerText).ToString("yyyy年MM月dd日");
                                                break;
                                            case "shuliang":
                                                entity.SLS = xn2.InnerText;
                                                break;
                                            case "je":
                                                entity.JE = xn2.InnerText;
                                                break;
                                            case "sysl":
                                                entity.SYSL = xn2.InnerText;
                                                break;
                                            case "xfsse":
                                                entity.XFSE = xn2.InnerText;
                                                break;
                                        }
                                    }
                                }
                                // Rows without a product name are dropped, which filters out empty
                                // items.
                                if (!string.IsNullOrEmpty(entity.ProjectValue))
                                {
                                    QTFB3Lis.Add(entity);
                                }
                            }
                        }
                        // Stored under QTFB3 only when the Fb2 node exists.
                        dictionary.Add("QTFB3", QTFB3Lis);
                    }
                    #endregion
                    #region 其他消费税2 期初未征税以及本期增减情况
                    // Filled from the Fb3 node using the QTFB2 template and key, and sets QT_FB3.
                    // For each code column, rows 0 to 5 take stjgSl, tlcpXsjg, clcb, jgf, zcJsjg
                    // and bqDsdjsk.
                    List<QTFB2Entity> QTFB2List = ReportHelper.GetTemplate<QTFB2Entity>("QTFB2", dicMB["QTFB2"].MBNR);

                    xn =
                        doc.SelectSingleNode("taxML/business/returnData/sbbXfs2008QtxfsBody/sbbXfs2008QtxfsFb3");
                    Dictionary<string, XFS_QT_FB2> columnDictionaryQT2 = new Dictionary<string, XFS_QT_FB2>();

                    if (xn != null)
                    {
                        sbb_flag.QT_FB3 = "1";
                        foreach (XmlNode xn1 in xn.ChildNodes)
                        {
                            if (xn1.NodeType == XmlNodeType.Element)
                            {
                                XFS_QT_FB2 entity = new XFS_QT_FB2();

                                string nodeKey = null;

                                // The bqDsdjskHj total is keyed "1" and is later written to row 5
                                // of HJ.
                                if (xn1.Name == "bqDsdjskHj") //本期单笔代交税款合计
                                {
                                    entity.BQDSDJSKHJ = xn1.InnerText;
                                    nodeKey = "1";
                                }
                                else
                                {

                                    foreach (XmlNode xn2 in xn1.ChildNodes)
                                    {
                                        if (xn2.NodeType == XmlNodeType.Element)
                                        {
                                            switch (xn2.Name)
                                            {
                                                case "zspmDm":
                                                    nodeKey = xn2.InnerText;
                                                    break;
                                                case "stjgSl":
                                                    entity.STJGSL = xn2.InnerText;
                                                    break;
                                                case "tlcpXsjg":
                                                    entity.TLCPXSJG = xn2.InnerText;
                                                    break;
                                                case "clcb":
                                                    entity.CLCB = xn2.InnerText;
                                                    break;
                                                case "jgf":
                                                    entity.JGF = xn2.InnerText;
                                                    break;
                                                case "zcJsjg":
                                                    entity.ZCJSJG = xn2.InnerText;
                                                    break;
                                                case "bqDsdjsk":
                                                    entity.BQDSDJSK = xn2.InnerText;
                                                    break;
                                            }
                                        }
                                    }
                                }
                                // The last item per code wins. An item with no zspmDm leaves the
                                // key null, and ContainsKey throws ArgumentNullException.
                                if (!columnDictionaryQT2.ContainsKey(nodeKey))
                                {
                                    columnDictionaryQT2.Add(nodeKey, entity);
                                }
                                else
                                {
                                    columnDictionaryQT2[nodeKey] = entity;
                                }
                            }
                        }

                        // The same 22 code columns as appendix 1, copied with the six-row mapping.
                        // Keys without a case are skipped.
                        foreach (string key in columnDictionaryQT2.Keys)
                        {
                            switch (key)
                            {
                                case "101020300":
                                    QTFB2List[0].HZP = columnDictionaryQT2[key].STJGSL;
                                    QTFB2List[1].HZP = columnDictionaryQT2[key].TLCPXSJG;
                                    QTFB2List[2].HZP = columnDictionaryQT2[key].CLCB;
                                    QTFB2List[3].HZP = columnDictionaryQT2[key].JGF;
                                    QTFB2List[4].HZP = columnDictionaryQT2[key].ZCJSJG;
                                    QTFB2List[5].HZP = columnDictionaryQT2[key].BQDSDJSK;
                                    break;
                                case "0502":
                                    QTFB2List[0].JYSS = columnDictionaryQT2[key].STJGSL;
                                    QTFB2List[1].JYSS = columnDictionaryQT2[key].TLCPXSJG;
                                    QTFB2List[2].JYSS = columnDictionaryQT2[key].CLCB;
                                    QTFB2List[3].JYSS = columnDictionaryQT2[key].JGF;
                                    QTFB2List[4].JYSS = columnDictionaryQT2[key].ZCJSJG;
                                    QTFB2List[5].JYSS = columnDictionaryQT2[key].BQDSDJSK;
                                    break;
                                case "101020499":
                                    QTFB2List[0].GZSS10 = columnDictionaryQT2[key].STJGSL;
                                    QTFB2List[1].GZSS10 = columnDictionaryQT2[key].TLCPXSJG;
                                    QTFB2List[2].GZSS10 = columnDictionaryQT2[key].CLCB;
                                    QTFB2List[3].GZSS10 = columnDictionaryQT2[key].JGF;
                                    QTFB2List[4].GZSS10 = columnDictionaryQT2[key].ZCJSJG;
                                    QTFB2List[5].GZSS10 = columnDictionaryQT2[key].BQDSDJSK;
                                    break;
                                case "101020500":
                                    QTFB2List[0].BPYH = columnDictionaryQT2[key].STJGSL;
                                    QTFB2List[1].BPYH = columnDictionaryQT2[key].TLCPXSJG;
                                    QTFB2List[2].BPYH = columnDictionaryQT2[key].CLCB;
                                    QTFB2List[3].BPYH = columnDictionaryQT2[key].JGF;
                                    QTFB2List[4].BPYH = columnDictionaryQT2[key].ZCJSJG;
                                    QTFB2List[5].BPYH = columnDictionaryQT2[key].BQDSDJSK;
                                    break;
                                case "101020799":
                                    QTFB2List[0].QCLT = columnDictionaryQT2[key].STJGSL;
                                    QTFB2List[1].QCLT = columnDictionaryQT2[key].TLCPXSJG;
                                    QTFB2List[2].QCLT = columnDictionaryQT2[key].CLCB;
                                    QTFB2List[3].QCLT = columnDictionaryQT2[key].JGF;
                                    QTFB2List[4].QCLT = columnDictionaryQT2[key].ZCJSJG;
                                    QTFB2List[5].QCLT = columnDictionaryQT2[key].BQDSDJSK;
                                    break;
                                case "101020801":
                                    QTFB2List[0].MTC250YX = columnDictionaryQT2[key].STJGSL;
                                    QTFB2List[1].MTC250YX = columnDictionaryQT2[key].TLCPXSJG;
                                    QTFB2List[2].MTC250YX = columnDictionaryQT2[key].CLCB;
                                    QTFB2List[3].MTC250YX = columnDictionaryQT2[key].JGF;
                                    QTFB2List[4].MTC250YX = columnDictionaryQT2[key].ZCJSJG;
                                    QTFB2List[5].MTC250YX = columnDictionaryQT2[key].BQDSDJSK;
                                    break;
                                case "101020802":
                                    QTFB2List[0].MTC250YS = columnDictionaryQT2[key].STJGSL;
                                    QTFB2List[1].MTC250YS = columnDictionaryQT2[key].TLCPXSJG;
                                    QTFB2List[2].MTC250YS = columnDictionaryQT2[key].CLCB;
                                    QTFB2List[3].MTC250YS = columnDictionaryQT2[key].JGF;
                                    QTFB2List[4].MTC250YS = columnDictionaryQT2[key].ZCJSJG;
                                    QTFB2List[5].MTC250YS = columnDictionaryQT2[key].BQDSDJSK;
                                    break;
                                case "101021100":
                                    QTFB2List[0].GRFQJQJ = columnDictionaryQT2[key].STJGSL;
                                    QTFB2List[1].GRFQJQJ = columnDictionaryQT2[key].TLCPXSJG;
                                    QTFB2List[2].GRFQJQJ = columnDictionaryQT2[key].CLCB;
                                    QTFB2List[3].GRFQJQJ = columnDictionaryQT2[key].JGF;
                                    QTFB2List[4].GRFQJQJ = columnDictionaryQT2[key].ZCJSJG;
                                    QTFB2List[5].GRFQJQJ = columnDictionaryQT2[key].BQDSDJSK;
                                    break;
                                case "101021200":
                                    QTFB2List[0].GDSB = columnDictionaryQT2[key].STJGSL;
                                    QTFB2List[1].GDSB = columnDictionaryQT2[key].TLCPXSJG;
                                    QTFB2List[2].GDSB = columnDictionaryQT2[key].CLCB;
                                    QTFB2List[3].GDSB = columnDictionaryQT2[key].JGF;
                                    QTFB2List[4].GDSB = columnDictionaryQT2[key].ZCJSJG;
                                    QTFB2List[5].GDSB = columnDictionaryQT2[key].BQDSDJSK;
                                    break;
                                case "101021300":
                                    QTFB2List[0].YT = columnDictionaryQT2[key].STJGSL;
                                    QTFB2List[1].YT = columnDictionaryQT2[key].TLCPXSJG;
                                    QTFB2List[2].YT = columnDictionaryQT2[key].CLCB;
                                    QTFB2List[3].YT = columnDictionaryQT2[key].JGF;
                                    QTFB2List[4].YT = columnDictionaryQT2[key].ZCJSJG;
                                    QTFB2List[5].YT = columnDictionaryQT2[key].BQDSDJSK;
                                    break;
                                case "101021400":
                                    QTFB2List[0].MZYCXKZ = columnDictionaryQT2[key].STJGSL;
                                    QTFB2List[1].MZYCXKZ = columnDictionaryQT2[key].TLCPXSJG;
                                    QTFB2List[2].MZYCXKZ = columnDictionaryQT2[key].CLCB;
                                    QTFB2List[3].MZYCXKZ = columnDictionaryQT2[key].JGF;
                                    QTFB2List[4].MZYCXKZ = columnDictionaryQT2[key].ZCJSJG;
                                    QTFB2List[5].MZYCXKZ = columnDictionaryQT2[key].BQDSDJSK;
                                    break;
                                case "101021500":
                                    QTFB2List[0].SMDB = columnDictionaryQT2[key].STJGSL;
                                    QTFB2List[1].SMDB = columnDictionaryQT2[key].TLCPXSJG;
                                    QTFB2List[2].SMDB = columnDictionaryQT2[key].CLCB;
                                    QTFB2List[3].SMDB = columnDictionaryQT2[key].JGF;
                                    QTFB2List[4].SMDB = columnDictionaryQT2[key].ZCJSJG;
                                    QTFB2List[5].SMDB = columnDictionaryQT2[key].BQDSDJSK;
                                    break;
                                case "101020702":
                                    QTFB2List[0].XJT = columnDictionaryQT2[key].STJGSL;
                                    QTFB2List[1].XJT = columnDictionaryQT2[key].TLCPXSJG;
                                    QTFB2List[2].XJT = columnDictionaryQT2[key].CLCB;
                                    QTFB2List[3].XJT = columnDictionaryQT2[key].JGF;
                                    QTFB2List[4].XJT = columnDictionaryQT2[key].ZCJSJG;
                                    QTFB2List[5].XJT = columnDictionaryQT2[key].BQDSDJSK;
                                    break;
                                case "101020703":
                                    QTFB2List[0].NT = columnDictionaryQT2[key].STJGSL;
                                    QTFB2List[1].NT = columnDictionaryQT2[key].TLCPXSJG;
                                    QTFB2List[2].NT = columnDictionaryQT2[key].CLCB;
                                    QTFB2List[3].NT = columnDictionaryQT2[key].JGF;
                                    QTFB2List[4].NT = columnDictionaryQT2[key].ZCJSJG;
                                    QTFB2List[5].NT = columnDictionaryQT2[key].BQDSDJSK;
                                    break;
                                case "0505":
                                    QTFB2List[0].XQSSJZBYS = columnDictionaryQT2[key].STJGSL;
                                    QTFB2List[1].XQSSJZBYS = columnDictionaryQT2[key].TLCPXSJG;
                                    QTFB2List[2].XQSSJZBYS = columnDictionaryQT2[key].CLCB;
                                    QTFB2List[3].XQSSJZBYS = columnDictionaryQT2[key].JGF;
                                    QTFB2List[4].XQSSJZBYS = columnDictionaryQT2[key].ZCJSJG;
                                    QTFB2List[5].XQSSJZBYS = columnDictionaryQT2[key].BQDSDJSK;
                                    break;
                                case "101020401":
                                    QTFB2List[0].JYHBJSS = columnDictionaryQT2[key].STJGSL;
                                    QTFB2List[1].JYHBJSS = columnDictionaryQT2[key].TLCPXSJG;
                                    QTFB2List[2].JYHBJSS = columnDictionaryQT2[key].CLCB;
                                    QTFB2List[3].JYHBJSS = columnDictionaryQT2[key].JGF;
                                    QTFB2List[4].JYHBJSS = columnDictionaryQT2[key].ZCJSJG;
                                    QTFB2List[5].JYHBJSS = columnDictionaryQT2[key].BQDSDJSK;
                                    break;
                                case "0503":
                                    QTFB2List[0].GZSS5 = columnDictionaryQT2[key].STJGSL;
                                    QTFB2List[1].GZSS5 = columnDictionaryQT2[key].TLCPXSJG;
                                    QTFB2List[2].GZSS5 = columnDictionaryQT2[key].CLCB;
                                    QTFB2List[3].GZSS5 = columnDictionaryQT2[key].JGF;
                                    QTFB2List[4].GZSS5 = columnDictionaryQT2[key].ZCJSJG;
                                    QTFB2List[5].GZSS5 = columnDictionaryQT2[key].BQDSDJSK;
                                    break;
                                case "0302":
                                    QTFB2List[0].GDHFHFP = columnDictionaryQT2[key].STJGSL;
                                    QTFB2List[1].GDHFHFP = columnDictionaryQT2[key].TLCPXSJG;
                                    QTFB2List[2].GDHFHFP = columnDictionaryQT2[key].CLCB;
                                    QTFB2List[3].GDHFHFP = columnDictionaryQT2[key].JGF;
                                    QTFB2List[4].GDHFHFP = columnDictionaryQT2[key].ZCJSJG;
                                    QTFB2List[5].GDHFHFP = columnDictionaryQT2[key].BQDSDJSK;
                                    break;
                                case "101020701":
                                    QTFB2List[0].ZWXLT = columnDictionaryQT2[key].STJGSL;
                                    QTFB2List[1].ZWXLT = columnDictionaryQT2[key].TLCPXSJG;
                                    QTFB2List[2].ZWXLT = columnDictionaryQT2[key].CLCB;
                                    QTFB2List[3].ZWXLT = columnDictionaryQT2[key].JGF;
                                    QTFB2List[4].ZWXLT = columnDictionaryQT2[key].ZCJSJG;
                                    QTFB2List[5].ZWXLT = columnDictionaryQT2[key].BQDSDJSK;
                                    break;
                                case "101021900":
                                    QTFB2List[0].CHFXQC = columnDictionaryQT2[key].STJGSL;
                                    QTFB2List[1].CHFXQC = columnDictionaryQT2[key].TLCPXSJG;
                                    QTFB2List[2].CHFXQC = columnDictionaryQT2[key].CLCB;
                                    QTFB2List[3].CHFXQC = columnDictionaryQT2[key].JGF;
                                    QTFB2List[4].CHFXQC = columnDictionaryQT2[key].ZCJSJG;
                                    QTFB2List[5].CHFXQC = columnDictionaryQT2[key].BQDSDJSK;
                                    break;
                                case "101021901":
                                    QTFB2List[0].CHFSYC = columnDictionaryQT2[key].STJGSL;
                                    QTFB2List[1].CHFSYC = columnDictionaryQT2[key].TLCPXSJG;
                                    QTFB2List[2].CHFSYC = columnDictionaryQT2[key].CLCB;
                                    QTFB2List[3].CHFSYC = columnDictionaryQT2[key].JGF;
                                    QTFB2List[4].CHFSYC = columnDictionaryQT2[key].ZCJSJG;
                                    QTFB2List[5].CHFSYC = columnDictionaryQT2[key].BQDSDJSK;
                                    break;
                                case "101021902":
                                    QTFB2List[0].CHFZQXSYKC = columnDictionaryQT2[key].STJGSL;
                                    QTFB2List[1].CHFZQXSYKC = columnDictionaryQT2[key].TLCPXSJG;
                                    QTFB2List[2].CHFZQXSYKC = columnDictionaryQT2[key].CLCB;
                                    QTFB2List[3].CHFZQXSYKC = columnDictionaryQT2[key].JGF;
                                    QTFB2List[4].CHFZQXSYKC = columnDictionaryQT2[key].ZCJSJG;
                                    QTFB2List[5].CHFZQXSYKC = columnDictionaryQT2[key].BQDSDJSK;
                                    break;

                                // For the total, only HJ in row 5 is set.
                                case "1":
                                    QTFB2List[5].HJ = columnDictionaryQT2[key].BQDSDJSKHJ;
                                    break;
                            }
                        }
                        // Stored only when the Fb3 node exists.
                        dictionary.Add("QTFB2", QTFB2List);
                    }
                    #endregion
                    #region 其他消费税3 税控发票金额

                    // Filled from the Fb4 node. For each code column, rows 0 to 5 take scsl, xssl,
                    // wtjgshZjxssl, wtjgshZjxse, ckmsXssl and ckmsXse. There is no total key.
                    List<QTFB4Entity> QTFB4List = ReportHelper.GetTemplate<QTFB4Entity>("QTFB4", dicMB["QTFB4"].MBNR);
                    xn =
                        doc.SelectSingleNode("taxML/business/returnData/sbbXfs2008QtxfsBody/sbbXfs2008QtxfsFb4");

                    Dictionary<string, XFS_QT_FB4> columnDictionaryQT4 = new Dictionary<string, XFS_QT_FB4>();

                    if (xn != null)
                    {
                        // Every element child is a product item, so each needs a zspmDm; a null
                        // key throws ArgumentNullException at ContainsKey.
                        sbb_flag.QT_FB4 = "1";
                        foreach (XmlNode xn1 in xn.ChildNodes)
                        {
                            if (xn1.NodeType == XmlNodeType.Element)
                            {
                                XFS_QT_FB4 entity = new XFS_QT_FB4();

                                string nodeKey = null;

                                foreach (XmlNode xn2 in xn1.ChildNodes)
                                {
                                    if (xn2.NodeType == XmlNodeType.Element)
                                    {
                                        switch (xn2.Name)
                                        {
                                            case "zspmDm":
                                                nodeKey = xn2.InnerText;
                                                break;
                                            case "ysxfpMc":
                                                entity.YSXFPMC = xn2.InnerText;
                                                break;
                                            case "scsl":
                                                entity.SCSL = xn2.InnerText;
                                                break;
                                            case "xssl":
                                                entity.XSSL = xn2.InnerText;
                                                break;
                                            case "wtjgshZjxssl":
                                                entity.wtjgshZjxssl = xn2.InnerText;
                                                break;
                                            case "wtjgshZjxse":
                                                entity.wtjgshZjxse = xn2.InnerText;
                                                break;
                                            case "ckmsXssl":
                                                entity.ckmsXssl = xn2.InnerText;
                                                break;
                                            case "ckmsXse":
                                                entity.ckmsXse = xn2.InnerText;
                                                break;
                                        }
                                    }
                                }
                                // The last item per code wins.
                                if (!columnDictionaryQT4.ContainsKey(nodeKey))
                                {
                                    columnDictionaryQT4.Add(nodeKey, entity);
                                }
                                else
                                {
                                    columnDictionaryQT4[nodeKey] = entity;
                                }
                            }
                        }

                        // The same 22 code columns as the other appendices of this family. Keys
                        // without a case are skipped.
                        foreach (string key in columnDictionaryQT4.Keys)
                        {
                            switch (key)
                            {
                                case "101020300":
                                    QTFB4List[0].HZP = columnDictionaryQT4[key].SCSL;
                                    QTFB4List[1].HZP = columnDictionaryQT4[key].XSSL;
                                    QTFB4List[2].HZP = columnDictionaryQT4[key].wtjgshZjxssl;
                                    QTFB4List[3].HZP = columnDictionaryQT4[key].wtjgshZjxse;
                                    QTFB4List[4].HZP = columnDictionaryQT4[key].ckmsXssl;
                                    QTFB4List[5].HZP = columnDictionaryQT4[key].ckmsXse;
                                    break;
                                case "0502":
                                    QTFB4List[0].JYSS = columnDictionaryQT4[key].SCSL;
                                    QTFB4List[1].JYSS = columnDictionaryQT4[key].XSSL;
                                    QTFB4List[2].JYSS = columnDictionaryQT4[key].wtjgshZjxssl;
                                    QTFB4List[3].JYSS = columnDictionaryQT4[key].wtjgshZjxse;
                                    QTFB4List[4].JYSS = columnDictionaryQT4[key].ckmsXssl;
                                    QTFB4List[5].JYSS = columnDictionaryQT4[key].ckmsXse;
                                    break;
                                case "101020499":
                                    QTFB4List[0].GZSS10 = columnDictionaryQT4[key].SCSL;
                                    QTFB4List[1].GZSS10 = columnDictionaryQT4[key].XSSL;
                                    QTFB4List[2].GZSS10 = columnDictionaryQT4[key].wtjgshZjxssl;
                                    QTFB4List[3].GZSS10 = columnDictionaryQT4[key].wtjgshZjxse;
                                    QTFB4List[4].GZSS10 = columnDictionaryQT4[key].ckmsXssl;
                                    QTFB4List[5].GZSS10 = columnDictionaryQT4[key].ckmsXse;
                                    break;
                                case "101020500":
                                    QTFB4List[0].BPYH = columnDictionaryQT4[key].SCSL;
                                    QTFB4List[1].BPYH = columnDictionaryQT4[key].XSSL;
                                    QTFB4List[2].BPYH = columnDictionaryQT4[key].wtjgshZjxssl;
                                    QTFB4List[3].BPYH = columnDictionaryQT4[key].wtjgshZjxse;
                                    QTFB4List[4].BPYH = columnDictionaryQT4[key].ckmsXssl;
                                    QTFB4List[5].BPYH = columnDictionaryQT4[key].ckmsXse;
                                    break;
                                case "101020799":
                                    QTFB4List[0].QCLT = columnDictionaryQT4[key].SCSL;
                                    QTFB4List[1].QCLT = columnDictionaryQT4[key].XSSL;
                                    QTFB4List[2].QCLT = columnDictionaryQT4[key].wtjgshZjxssl;
                                    QTFB4List[3].QCLT = columnDictionaryQT4[key].wtjgshZjxse;
                                    QTFB4List[4].QCLT = columnDictionaryQT4[key].ckmsXssl;
                                    QTFB4List[5].QCLT = columnDictionaryQT4[key].ckmsXse;
                                    break;
                                case "101020801":
                                    QTFB4List[0].MTC250YX = columnDictionaryQT4[key].SCSL;
                                    QTFB4List[1].MTC250YX = columnDictionaryQT4[key].XSSL;
                                    QTFB4List[2].MTC250YX = columnDictionaryQT4[key].wtjgshZjxssl;
                                    QTFB4List[3].MTC250YX = columnDictionaryQT4[key].wtjgshZjxse;
                                    QTFB4List[4].MTC250YX = columnDictionaryQT4[key].ckmsXssl;
                                    QTFB4List[5].MTC250YX = columnDictionaryQT4[key].ckmsXse;
                                    break;
                                case "101020802":
                                    QTFB4List[0].MTC250YS = columnDictionaryQT4[key].SCSL;
                                    QTFB4List[1].MTC250YS = columnDictionaryQT4[key].XSSL;
                                    QTFB4List[2].MTC250YS = columnDictionaryQT4[key].wtjgshZjxssl;
                                    QTFB4List[3].MTC250YS = columnDictionaryQT4[key].wtjgshZjxse;
                                    QTFB4List[4].MTC250YS = columnDictionaryQT4[key].ckmsXssl;
                                    QTFB4List[5].MTC250YS = columnDictionaryQT4[key].ckmsXse;
                                    break;
                                case "101021100":
                                    QTFB4List[0].GRFQJQJ = columnDictionaryQT4[key].SCSL;
                                    QTFB4List[1].GRFQJQJ = columnDictionaryQT4[key].XSSL;
                                    QTFB4List[2].GRFQJQJ = columnDictionaryQT4[key].wtjgshZjxssl;
                                    QTFB4List[3].GRFQJQJ = columnDictionaryQT4[key].wtjgshZjxse;
                                    QTFB4List[4].GRFQJQJ = columnDictionaryQT4[key].ckmsXssl;
                                    QTFB4List[5].GRFQJQJ = columnDictionaryQT4[key].ckmsXse;
                                    break;
                                case "101021200":
                                    QTFB4List[0].GDSB = columnDictionaryQT4[key].SCSL;
                                    QTFB4List[1].GDSB = columnDictionaryQT4[key].XSSL;
                                    QTFB4List[2].GDSB = columnDictionaryQT4[key].wtjgshZjxssl;
                                    QTFB4List[3].GDSB = columnDictionaryQT4[key].wtjgshZjxse;
                                    QTFB4List[4].GDSB = columnDictionaryQT4[key].ckmsXssl;
                                    QTFB4List[5].GDSB = columnDictionaryQT4[key].ckmsXse;
                                    break;
                                case "101021300":
                                    QTFB4List[0].YT = columnDictionaryQT4[key].SCSL;
                                    QTFB4List[1].YT = columnDictionaryQT4[key].XSSL;
                                    QTFB4List[2].YT = columnDictionaryQT4[key].wtjgshZjxssl;
                                    QTFB4List[3].YT = columnDictionaryQT4[key].wtjgshZjxse;
                                    QTFB4List[4].YT = columnDictionaryQT4[key].ckmsXssl;
                                    QTFB4List[5].YT = columnDictionaryQT4[key].ckmsXse;
                                    break;
                                case "101021400":
                                    QTFB4List[0].MZYCXKZ = columnDictionaryQT4[key].SCSL;
                                    QTFB4List[1].MZYCXKZ = columnDictionaryQT4[key].XSSL;
                                    QTFB4List[2].MZYCXKZ = columnDictionaryQT4[key].wtjgshZjxssl;
                                    QTFB4List[3].MZYCXKZ = columnDictionaryQT4[key].wtjgshZjxse;
                                    QTFB4List[4].MZYCXKZ = columnDictionaryQT4[key].ckmsXssl;
                                    QTFB4List[5].MZYCXKZ = columnDictionaryQT4[key].ckmsXse;
                                    break;
                                case "101021500":
                                    QTFB4List[0].SMDB = columnDictionaryQT4[key].SCSL;
                                    QTFB4List[1].SMDB = columnDictionaryQT4[key].XSSL;
                                    QTFB4List[2].SMDB = columnDictionaryQT4[key].wtjgshZjxssl;
                                    QTFB4List[3].SMDB = columnDictionaryQT4[key].wtjgshZjxse;
                                    QTFB4List[4].SMDB = columnDictionaryQT4[key].ckmsXssl;
                                    QTFB4List[5].SMDB = columnDictionaryQT4[key].ckmsXse;
                                    break;
                                case "101020702":
                                    QTFB4List[0].XJT = columnDictionaryQT4[key].SCSL;
                                    QTFB4List[1].XJT = columnDictionaryQT4[key].XSSL;
                                    QTFB4List[2].XJT = columnDictionaryQT4[key].wtjgshZjxssl;
                                    QTFB4List[3].XJT = columnDictionaryQT4[key].wtjgshZjxse;
                                    QTFB4List[4].XJT = columnDictionaryQT4[key].ckmsXssl;
                                    QTFB4List[5].XJT = columnDictionaryQT4[key].ckmsXse;
                                    break;
                                case "101020703":
                                    QTFB4List[0].NT = columnDictionaryQT4[key].SCSL;
                                    QTFB4List[1].NT = columnDictionaryQT4[key].XSSL;
                                    QTFB4List[2].NT = columnDictionaryQT4[key].wtjgshZjxssl;
                                    QTFB4List[3].NT = columnDictionaryQT4[key].wtjgshZjxse;
                                    QTFB4List[4].NT = columnDictionaryQT4[key].ckmsXssl;
                                    QTFB4List[5].NT = columnDictionaryQT4[key].ckmsXse;
                                    break;
                                case "0505":
                                    QTFB4List[0].XQSSJZBYS = columnDictionaryQT4[key].SCSL;
                                    QTFB4List[1].XQSSJZBYS = columnDictionaryQT4[key].XSSL;
                                    QTFB4List[2].XQSSJZBYS = columnDictionaryQT4[key].wtjgshZjxssl;
                                    QTFB4List[3].XQSSJZBYS = columnDictionaryQT4[key].wtjgshZjxse;
                                    QTFB4List[4].XQSSJZBYS = columnDictionaryQT4[key].ckmsXssl;
                                    QTFB4List[5].XQSSJZBYS = columnDictionaryQT4[key].ckmsXse;
                                    break;
                                case "101020401":
                                    QTFB4List[0].JYHBJSS = columnDictionaryQT4[key].SCSL;
                                    QTFB4List[1].JYHBJSS = columnDictionaryQT4[key].XSSL;
                                    QTFB4List[2].JYHBJSS = columnDictionaryQT4[key].wtjgshZjxssl;
                                    QTFB4List[3].JYHBJSS = columnDictionaryQT4[key].wtjgshZjxse;
                                    QTFB4List[4].JYHBJSS = columnDictionaryQT4[key].ckmsXssl;
                                    QTFB4List[5].JYHBJSS = columnDictionaryQT4[key].ckmsXse;
                                    break;
                                case "0503":
                                    QTFB4List[0].GZSS5 = columnDictionaryQT4[key].SCSL;
                                    QTFB4List[1].GZSS5 = columnDictionaryQT4[key].XSSL;
                                    QTFB4List[2].GZSS5 = columnDictionaryQT4[key].wtjgshZjxssl;
                                    QTFB4List[3].GZSS5 = columnDictionaryQT4[key].wtjgshZjxse;
                                    QTFB4List[4].GZSS5 = columnDictionaryQT4[key].ckmsXssl;
                                    QTFB4List[5].GZSS5 = columnDictionaryQT4[key].ckmsXse;
                                    break;
                                case "0302":
                                    QTFB4List[0].GDHFHFP = columnDictionaryQT4[key].SCSL;
                                    QTFB4List[1].GDHFHFP = columnDictionaryQT4[key].XSSL;
                                    QTFB4List[2].GDHFHFP = columnDictionaryQT4[key].wtjgshZjxssl;
                                    QTFB4List[3].GDHFHFP = columnDictionaryQT4[key].wtjgshZjxse;
                                    QTFB4List[4].GDHFHFP = columnDictionaryQT4[key].ckmsXssl;
                                    QTFB4List[5].GDHFHFP = columnDictionaryQT4[key].ckmsXse;
                                    break;
                                case "101020701":
                                    QTFB4List[0].ZWXLT = columnDictionaryQT4[key].SCSL;
                                    QTFB4List[1].ZWXLT = columnDictionaryQT4[key].XSSL;
                                    QTFB4List[2].ZWXLT = columnDictionaryQT4[key].wtjgshZjxssl;
                                    QTFB4List[3].ZWXLT = columnDictionaryQT4[key].wtjgshZjxse;
                                    QTFB4List[4].ZWXLT = columnDictionaryQT4[key].ckmsXssl;
                                    QTFB4List[5].ZWXLT = columnDictionaryQT4[key].ckmsXse;
                                    break;
                                case "101021900":
                                    QTFB4List[0].CHFXQC = columnDictionaryQT4[key].SCSL;
                                    QTFB4List[1].CHFXQC = columnDictionaryQT4[key].XSSL;
                                    QTFB4List[2].CHFXQC = columnDictionaryQT4[key].wtjgshZjxssl;
                                    QTFB4List[3].CHFXQC = columnDictionaryQT4[key].wtjgshZjxse;
                                    QTFB4List[4].CHFXQC = columnDictionaryQT4[key].ckmsXssl;
                                    QTFB4List[5].CHFXQC = columnDictionaryQT4[key].ckmsXse;
                                    break;
                                case "101021901":
                                    QTFB4List[0].CHFSYC = columnDictionaryQT4[key].SCSL;
                                    QTFB4List[1].CHFSYC = columnDictionaryQT4[key].XSSL;
                                    QTFB4List[2].CHFSYC = columnDictionaryQT4[key].wtjgshZjxssl;
                                    QTFB4List[3].CHFSYC = columnDictionaryQT4[key].wtjgshZjxse;
                                    QTFB4List[4].CHFSYC = columnDictionaryQT4[key].ckmsXssl;
                                    QTFB4List[5].CHFSYC = columnDictionaryQT4[key].ckmsXse;
                                    break;
                                case "101021902":
                                    QTFB4List[0].CHFZQXSYKC = columnDictionaryQT4[key].SCSL;
                                    QTFB4List[1].CHFZQXSYKC = columnDictionaryQT4[key].XSSL;
                                    QTFB4List[2].CHFZQXSYKC = columnDictionaryQT4[key].wtjgshZjxssl;
                                    QTFB4List[3].CHFZQXSYKC = columnDictionaryQT4[key].wtjgshZjxse;
                                    QTFB4List[4].CHFZQXSYKC = columnDictionaryQT4[key].ckmsXssl;
                                    QTFB4List[5].CHFZQXSYKC = columnDictionaryQT4[key].ckmsXse;
                                    break;
                            }
                        }
                        // Stored only when the Fb4 node exists.
                        dictionary.Add("QTFB4", QTFB4List);
                    }
                    #endregion
                    #endregion

                    #region 4.卷烟类消费税报表
                    //综合信息
                    string templateName1 = "CigaretteZBMX1";
                    // The older pair of cigarette templates, used when the period does not reach
                    // the server's current month. In that branch these names also serve as the
                    // dictionary keys.
                    string templateName2 = "CigaretteZBMX2";

                    DateTime currentME17 = Convert.ToDateTime(curEntity.SSSQZ);
                    // Both dates are cut to the first day of their month, so only year and month
                    // take part in the comparison below. The day and time of SSSQZ and of the
                    // server time make no difference.
                    DateTime nowTiem17 = new DateTime(Common.dtSeverTime.Year, Common.dtSeverTime.Month, 1, 0, 0, 0);
                    DateTime currentTime17 = new DateTime(currentME17.Year, currentME17.Month, 1, 0, 0, 0);

                    // A period ending in the server's current month or later takes the 1506
                    // templates; an earlier one takes the older pair. For example, a period ending
                    // in the month before the server date compares its first day against the first
                    // day of the current month, falls short, and takes the older branch.
                    if (currentTime17 >= nowTiem17)
                    {
                        // Both 1506 templates are looked up only in this branch. MX1 is emptied
                        // because each item appends a row.
                        List<CigaretteZBMX1Entity> CigaretteZBMX11506 = ReportHelper.GetTemplate<CigaretteZBMX1Entity>("CigaretteZBMX11506", dicMB["CigaretteZBMX11506"].MBNR);
                        CigaretteZBMX11506.Clear();
                        // MX2 keeps its template rows, because its five cells are addressed by
                        // fixed index below.
                        List<CigaretteZBMX2Entity> CigaretteZBMX21506 = ReportHelper.GetTemplate<CigaretteZBMX2Entity>("CigaretteZBMX21506", dicMB["CigaretteZBMX21506"].MBNR);

                        // Both branches read the same node; they differ only in how rows are
                        // formed and where the calculation tags go.
                        xn = doc.SelectSingleNode("taxML/business/returnData/sbbXfs2008YlxfsSypfBody/sbbXfs2008YlxfsSypfZb");

                        if (xn != null)//如果有卷烟批发消费税表的数据的时候
                        {

                            // JY_PF_ZB is set in either branch whenever the node exists.
                            sbb_flag.JY_PF_ZB = "1";

                            foreach (XmlNode xnChild in xn.ChildNodes)
                            {
                                if (xnChild.NodeType == XmlNodeType.Element)
                                {
                                    if (xnChild.Name == "ysxfpxx")
                                    {
                                        foreach (XmlNode xn1 in xnChild.ChildNodes)
                                        {
                                            // Newer layout: every zspmXx element becomes its own
                                            // MX1 row, in document order, with blsl stored as SYSL
                                            // and desl kept as DESL.
                                            if (xn1.NodeType == XmlNodeType.Element && xn1.Name.Equals("zspmXx"))
                                            {
                                                CigaretteZBMX1Entity entity = new CigaretteZBMX1Entity();
                                                foreach (XmlNode xn2 in xn1.ChildNodes)
                                                {
                                                    if (xn2.NodeType == XmlNodeType.Element)
                                                    {
                                                        switch (xn2.Name)
                                                        {
                                                            case "ysxfpMc":
                                                                entity.Project = xn2.InnerText;
                                                                break;
                                                            case "blsl":
                                                                entity.SYSL = xn2.InnerText;
                                                                break;
                                                            case "desl":
                                                                entity.DESL = xn2.InnerText;
                                                                break;
                                                            case "xssl":
                                                                entity.XSSL = xn2.InnerText;
                                                                break;
                                                            case "xse":
                                                                entity.XSE = xn2.InnerText;
                                                                break;
                                                            case "ynse":
                                                                entity.YNSE = xn2.InnerText;
                                                                break;
                                                        }
                                                    }
                                                }
                                                // Rows are appended even when fields are missing;
                                                // those properties keep their default values.
                                                CigaretteZBMX11506.Add(entity);
                                            }
                                        }
                                    }
                                    // Five calculation tags map to fixed MX2 rows 0 to 4, in the
                                    // order qcWjse, bqjnQqYnse, bqYjse, bqYbtse, qmWjse. Any other
                                    // tag is ignored.
                                    if (xnChild.Name == "skjsxx")
                                    {
                                        foreach (XmlNode xn1 in xnChild.ChildNodes)
                                        {
                                            if (xn1.NodeType == XmlNodeType.Element)
                                            {
                                                switch (xn1.Name)
                                                {
                                                    case "qcWjse":
                                                        CigaretteZBMX21506[0].NR = xn1.InnerText;
                                                        break;
                                                    case "bqjnQqYnse":
                                                        CigaretteZBMX21506[1].NR = xn1.InnerText;
                                                        break;
                                                    case "bqYjse":
                                                        CigaretteZBMX21506[2].NR = xn1.InnerText;
                                                        break;
                                                    case "bqYbtse":
                                                        CigaretteZBMX21506[3].NR = xn1.InnerText;
                                                        break;
                                                    case "qmWjse":
                                                        CigaretteZBMX21506[4].NR = xn1.InnerText;
                                                        break;
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                            // Stored under the 1506 names, which differ from the older branch's
                            // keys. The dialog receives one pair or the other, never both.
                            dictionary.Add("CigaretteZBMX11506", CigaretteZBMX11506);
                            dictionary.Add("CigaretteZBMX21506", CigaretteZBMX21506);
                        }
                    }
                    else
                    {
                        // Older layout: the templates are named by the two locals above. MX1 is
                        // emptied, and MX2 keeps its rows for indexed writes.
                        List<CigaretteZBMX1Entity> CigaretteZBMX1List = ReportHelper.GetTemplate<CigaretteZBMX1Entity>(templateName1, dicMB[templateName1].MBNR);
                        CigaretteZBMX1List.Clear();
                        List<CigaretteZBMX2Entity> CigaretteZBMX2List = ReportHelper.GetTemplate<CigaretteZBMX2Entity>(templateName2, dicMB[templateName2].MBNR);

                        xn =
                            doc.SelectSingleNode("taxML/business/returnData/sbbXfs2008YlxfsSypfBody/sbbXfs2008YlxfsSypfZb");

                        if (xn != null)//如果有卷烟批发消费税表的数据的时候
                        {

                            sbb_flag.JY_PF_ZB = "1";

                            foreach (XmlNode xnchild in xn.ChildNodes)
                            {
                                if (xnchild.NodeType == XmlNodeType.Element)
                                {
                                    // A fresh entity is created for each element child of the main
                                    // node, but only ysxfpxx elements add it as a row.
                                    CigaretteZBMX1Entity entity = new CigaretteZBMX1Entity();
                                    if (xnchild.Name == "ysxfpxx")
                                    {
                                        foreach (XmlNode xnchild1 in xnchild.ChildNodes)
                                        {
                                            if (xnchild1.NodeType == XmlNodeType.Element)
                                            {
                                                foreach (XmlNode xnchild2 in xnchild1.ChildNodes)
                                                {
                                                    if (xnchild2.NodeType == XmlNodeType.Element)
                                                    {
                                                        switch (xnchild2.Name)
                                                        {
                                                            case "ysxfpMc":
                                                                entity.Project = xnchild2.InnerText;
                                                                break;
                                                            case "blsl":
                                                                entity.SYSL = xnchild2.InnerText;
                                                                break;
                                                            case "xssl":
                                                                entity.XSSL = xnchild2.InnerText;
                                                                break;
                                                            case "xse":
                                                                entity.XSE = xnchild2.InnerText;
                                                                break;
                                                            case "ynse":
                                                                entity.YNSE = xnchild2.InnerText;
                                                                break;
                                                        }
                                                    }
                                                }
                                            }
                                        }
                                        // One MX1 row per ysxfpxx element, not per item. The
                                        // grandchildren of every item write into the same entity,
                                        // so each field ends up with the value from the last item
                                        // that carries it. desl is not read in this layout.
                                        CigaretteZBMX1List.Add(entity);
                                    }

                                    if (xnchild.Name == "skjsxx")
                                    {
                                        foreach (XmlNode xnchild1 in xnchild.ChildNodes)
                                        {
                                            if (xnchild1.NodeType == XmlNodeType.Element)
                                            {
                                                // Seven fixed MX2 rows: bqZykcse in row 0 and bqJmse
                                                // in row 1, ahead of the five tags the newer layout
                                                // also has, here in rows 2 to 6.
                                                switch (xnchild1.Name)
                                                {
                                                    case "bqJmse":
                                                        CigaretteZBMX2List[1].NR = xnchild1.InnerText;
                                                        break;
                                                    case "bqZykcse":
                                                        CigaretteZBMX2List[0].NR = xnchild1.InnerText;
                                                        break;
                                                    case "qcWjse":
                                                        CigaretteZBMX2List[2].NR = xnchild1.InnerText;
                                                        break;
                                                    case "bqjnQqYnse":
                                                        CigaretteZBMX2List[3].NR = xnchild1.InnerText;
                                                        break;
                                                    case "bqYjse":
                                                        CigaretteZBMX2List[4].NR = xnchild1.InnerText;
                                                        break;
                                                    case "bqYbtse":
                                                        CigaretteZBMX2List[5].NR = xnchild1.InnerText;
                                                        break;
                                                    case "qmWjse":
                                                        CigaretteZBMX2List[6].NR = xnchild1.InnerText;
                                                        break;
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                            dictionary.Add(templateName1, CigaretteZBMX1List);
                            dictionary.Add(templateName2, CigaretteZBMX2List);
                        }
                    }

                    //1 远期提货不计税卖出－货物及其税款计算
                    List<CigaretteFB1Entity> CigaretteFB1List =
                    ReportHelper.GetTemplate<CigaretteFB1Entity>("CigaretteFB1", dicMB["CigaretteFB1"].MBNR);
                    // Outside the layout branch, so it runs for either layout. The template is
                    // emptied and rows come only from the Fb1 node.
                    CigaretteFB1List.Clear();

                    // If the node is absent, the key CigaretteFB1 is left out of the dictionary.
                    xn = doc.SelectSingleNode("taxML/business/returnData/sbbXfs2008YlxfsSypfBody/sbbXfs2008YlxfsSypfFb1");

                    if (xn != null)
                    {
                        sbb_flag.JY_PF_FB1 = "1";

                        // Fixed tables translate the jylx and jylb codes into display text. The
                        // XML value is trimmed and looked up directly. A non-empty code outside
                        // the tables throws KeyNotFoundException, while an empty one is skipped by
                        // continue and leaves the field unset.
                        Dictionary<string, string> dic_jylx = new Dictionary<string, string>();
                        dic_jylx.Add("1", "国产卷烟");
                        dic_jylx.Add("2", "进口卷烟");
                        dic_jylx.Add("3", "罚没卷烟");
                        dic_jylx.Add("9", "其他");

                        Dictionary<string, string> dic_jylb = new Dictionary<string, string>();
                        dic_jylb.Add("1", "一类卷烟");
                        dic_jylb.Add("2", "二类卷烟");
                        dic_jylb.Add("3", "三类卷烟");
                        dic_jylb.Add("4", "四类卷烟");
                        dic_jylb.Add("5", "五类卷烟");



                        foreach (XmlNode xn1 in xn.ChildNodes)
                        {
                            if (xn1.NodeType == XmlNodeType.Element)
                            {
                                CigaretteFB1Entity entity = new CigaretteFB1Entity();
                                foreach (XmlNode xn2 in xn1.ChildNodes)
                                {
                                    if (xn2.NodeType == XmlNodeType.Element)
                                    {
                                        switch (xn2.Name)
                                        {
                                            case "bztm":
                                                entity.JYTBZSPTM = xn2.InnerText;
                                                break;
                                            case "jyphgg":
                                                entity.JYPHGG = xn2.InnerText;
                                                break;
                                            case "jylb":
                                                // continue here moves to the next field of the same
                                                // item; it does not skip the item.
                                                if (string.IsNullOrEmpty(xn2.InnerText))
                                                {
                                                    continue;
                                                }
                                                entity.JYLBValue = dic_jylb[xn2.InnerText.Trim()];
                                                break;
                                            case "jylx":
                                                if (string.IsNullOrEmpty(xn2.InnerText))
                                                {
                                                    continue;
                                                }
                                                entity.JYLXValue = dic_jylx[xn2.InnerText.Trim()];
                                                break;
                                            case "xsjg":
                                                entity.XEJG = xn2.InnerText;
                                                break;
                                            case "xssl":
                                                entity.XSSL = xn2.InnerText;
                                                break;
                                            case "xse":
                                                entity.XSE = xn2.InnerText;
                                                break;
                                            case "beizhu":
                                                entity.BZ = xn2.InnerText;
                                                break;
                                        }
                                    }
                                }
                                // A row is kept only when both bztm and jyphgg are non-empty,
                                // which drops blank or partial items.
                                if (!string.IsNullOrEmpty(entity.JYTBZSPTM) && !string.IsNullOrEmpty(entity.JYPHGG))
                                {
                                    CigaretteFB1List.Add(entity);
                                }
                            }
                        }
                        dictionary.Add("CigaretteFB1", CigaretteFB1List);
                    }
                    #endregion

                    #region 5.成品油类消费税报表
                    // Looked up unconditionally. Its rows are filled by position, with rows 20 to
                    // 31 reserved for the total and the calculation tags.
                    List<ProductOilZBEntity> ProductOilZBList = ReportHelper.GetTemplate<ProductOilZBEntity>("ProductOilZB", dicMB["ProductOilZB"].MBNR);

                    xn = doc.SelectSingleNode("taxML/business/returnData/sbbXfs2008CpyxfsBody/sbbXfs2008CpyxfsZb");

                    // Presence makes the product oil jmmxb node the detail source, unless a later
                    // family overrides it, and starts a fresh listZSPMXX.
                    if (xn != null)
                    {
                        strMxsbl = "ProductOilJMSBMX";
                        strMxsblPath = "taxML/business/returnData/sbbXfs2008CpyxfsBody/jmmxb";
                        List<ZSPMXX> listZSPMXX = new List<ZSPMXX>();
                        sbb_flag.CPY_ZB = "1";

                        // i counts every element inside ysxfpxx, the total included, and each
                        // zspmXx writes to row i. For example, three items followed by ynseHj use
                        // rows 0, 1 and 2; the total moves i to 3 but writes to the fixed row 20.
                        // Up to 20 items fit before that reserved row.
                        int i = -1;
                        foreach (XmlNode xn1 in xn.ChildNodes)
                        {
                            if (xn1.Name == "ysxfpxx")
                            {
                                if (xn1.NodeType != XmlNodeType.Element)
                                {
                                    continue;
                                }
                                foreach (XmlNode xn2 in xn1.ChildNodes)
                                {
                                    if (xn2.NodeType == XmlNodeType.Element)
                                    {
                                        i++;

                                        // The total row is fixed at 20. Its label is set, and its
                                        // four cells that do not apply to a total get the "— —"
                                        // placeholder.
                                        if (xn2.Name == "ynseHj")
                                        {
                                            ProductOilZBList[20].YNSE = xn2.InnerText;

                                            ProductOilZBList[20].Project = "合计";
                                            ProductOilZBList[20].DZSL = "— —";
                                            ProductOilZBList[20].XSSL = "— —";
                                            ProductOilZBList[20].XSE = "— —";

                                            ProductOilZBList[20].BLSLS = "— —";
                                        }
                                        // Each zspmXx creates one ZSPMXX holding code, name, DESL
                                        // and BLSL, while the name and values also go into grid
                                        // row i.
                                        if (xn2.Name == "zspmXx")
                                        {
                                            ZSPMXX zspm = new ZSPMXX();
                                            foreach (XmlNode xn3 in xn2.ChildNodes)
                                            {
                                                if (xn3.NodeType == XmlNodeType.Element)
                                                {
                                                    switch (xn3.Name)
                                                    {
                                                        case "zspmDm":
                                                            zspm.ZSPMDM = xn3.InnerText;
                                                            break;
                                                        case "ysxfpMc":
                                                            zspm.ZSPMMC = xn3.InnerText;
                                                            // The row label comes from ysxfpMc in the XML rather
                                                            // than from the template.
                                                            ProductOilZBList[i].Project = xn3.InnerText;
                                                            break;
                                                        case "desl":
                                                            zspm.DESL = xn3.InnerText;
                                                            ProductOilZBList[i].DZSL = xn3.InnerText;
                                                            break;
                                                        case "blsl":
                                                            zspm.BLSL = xn3.InnerText;
                                                            ProductOilZBList[i].BLSLS = xn3.InnerText;
                                                            break;
                                                        case "xssl":
                                                            ProductOilZBList[i].XSSL = xn3.InnerText;
                                                            break;
                                                        case "xse":
                                                            ProductOilZBList[i].XSE = xn3.InnerText;
                                                            break;
                                                        case "ynse":
                                                            ProductOilZBList[i].YNSE = xn3.InnerText;
                                                            break;
                                                    }
                                                }
                                            }
                                            listZSPMXX.Add(zspm);
                                            // Added to dZspm without a guard, so a code already
                                            // recorded by an earlier item or family throws
                                            // ArgumentException.
                                            dZspm.Add(zspm.ZSPMDM, zspm);
                                        }
                                    }
                                }
                            }
                            // Eleven calculation tags go to fixed DZSL rows 21 to 31, addressed by
                            // name, so their positions do not depend on which tags appear. qcldse,
                            // bqydkse, qmldse and bqsjdkse appear only in this family. Unknown
                            // tags are ignored.
                            if (xn1.Name == "skjsxx")
                            {
                                foreach (XmlNode xn2 in xn1.ChildNodes)
                                {
                                    if (xn2.NodeType == XmlNodeType.Element)
                                    {
                                        switch (xn2.Name)
                                        {
                                            case "bqJmse":
                                                ProductOilZBList[21].DZSL = xn2.InnerText;
                                                break;
                                            case "qcldse":
                                                ProductOilZBList[22].DZSL = xn2.InnerText;
                                                break;
                                            case "bqZykcse":
                                                ProductOilZBList[23].DZSL = xn2.InnerText;
                                                break;
                                            case "bqydkse":
                                                ProductOilZBList[24].DZSL = xn2.InnerText;
                                                break;
                                            case "qcWjse":
                                                ProductOilZBList[25].DZSL = xn2.InnerText;
                                                break;
                                            case "qmldse":
                                                ProductOilZBList[26].DZSL = xn2.InnerText;
                                                break;
                                            case "bqsjdkse":
                                                ProductOilZBList[27].DZSL = xn2.InnerText;
                                                break;
                                            case "bqjnQqYnse":
                                                ProductOilZBList[28].DZSL = xn2.InnerText;
                                                break;
                                            case "bqYjse":
                                                ProductOilZBList[29].DZSL = xn2.InnerText;
                                                break;
                                            case "bqYbtse":
                                                ProductOilZBList[30].DZSL = xn2.InnerText;
                                                break;
                                            case "qmWjse":
                                                ProductOilZBList[31].DZSL = xn2.InnerText;
                                                break;
                                        }
                                    }
                                }

                            }
                        }
                        // Both the grid and the item list are stored only when the main node
                        // exists.
                        dictionary.Add("ProductOilZB", ProductOilZBList);
                        // This cannot coexist with a listZSPMXX key from the other, battery or
                        // coating main table; the second Add throws ArgumentException.
                        dictionary.Add("listZSPMXX", listZSPMXX);
                    }
                    #region 1 远期提货不计税卖出－货物及其税款计算
                    // Looked up unconditionally. Rows 0 to 2 receive one column per oil code, and
                    // row 3 receives only a total.
                    List<ProductOilFB1Entity> ProductOilFB1List =
                    ReportHelper.GetTemplate<ProductOilFB1Entity>("ProductOilFB1", dicMB["ProductOilFB1"].MBNR);


                    xn =
                        doc.SelectSingleNode("taxML/business/returnData/sbbXfs2008CpyxfsBody/sbbXfs2008Cpyxfs2014Fb1");
                    // Presence of the node sets CPY_FB1 and starts the column sums at zero.
                    if (xn != null)
                    {

                        // columnName persists across items and picks the property to set by
                        // reflection. An item whose code is not one of the five, or whose amounts
                        // come before its code, writes into the previous item's column.
                        string columnName = "";

                        double columnWTJYHJ = 0, columnWGHJ = 0, columnJFHJ = 0;
                        sbb_flag.CPY_FB1 = "1";
                        foreach (XmlNode xn1 in xn.ChildNodes)
                        {
                            if (xn1.NodeType == XmlNodeType.Element)
                            {

                                if (xn1.Name == "zspmXx")
                                {
                                    foreach (XmlNode xn2 in xn1.ChildNodes)
                                    {
                                        if (xn2.NodeType == XmlNodeType.Element)
                                        {
                                            switch (xn2.Name)
                                            {
                                                case "zspmDm":
                                                    // Five codes select the property that receives this
                                                    // item's amounts. An unlisted code leaves columnName
                                                    // unchanged.
                                                    switch (xn2.InnerText)
                                                    {
                                                        case "101020609": //汽油
                                                            columnName = "QY";
                                                            break;
                                                        case "101020603": //柴油
                                                            columnName = "CY";
                                                            break;
                                                        case "101020605": //石脑油
                                                            columnName = "SNY";
                                                            break;
                                                        case "101020608": //溶剂油
                                                            columnName = "RLY";
                                                            break;
                                                        case "101020607": //润滑油
                                                            columnName = "RHY";
                                                            break;
                                                    }
                                                    break;

                                                case "fb1ZykcWtjgYnsk":
                                                    // Reflection sets the string property named by
                                                    // columnName on row 0, so the entity must expose a
                                                    // settable string property with exactly that name.
                                                    // The raw text is stored even when empty, but only
                                                    // non-empty text is added to the total.
                                                    ProductOilFB1List[0].GetType().GetProperty(columnName).SetValue(ProductOilFB1List[0], xn2.InnerText, null);

                                                    if (!string.IsNullOrEmpty(xn2.InnerText))
                                                    {
                                                        columnWTJYHJ += Convert.ToDouble(xn2.InnerText);
                                                    }
                                                    break;
                                                case "fb1ZykcWgYnsk":
                                                    ProductOilFB1List[1].GetType().GetProperty(columnName).SetValue(ProductOilFB1List[1], xn2.InnerText, null);
                                                    if (!string.IsNullOrEmpty(xn2.InnerText))
                                                    {
                                                        columnWGHJ += Convert.ToDouble(xn2.InnerText);
                                                    }
                                                    break;
                                                case "fb1ZykcJkYnsk":
                                                    ProductOilFB1List[2].GetType().GetProperty(columnName).SetValue(ProductOilFB1List[2], xn2.InnerText, null);
                                                    if (!string.IsNullOrEmpty(xn2.InnerText))
                                                    {
                                                        columnJFHJ += Convert.ToDouble(xn2.InnerText);
                                                    }
                                                    break;
                                            }
                                        }
                                    }
                                }
                                // The three totals are rewritten after every element child, so
                                // they hold the full sums once the loop ends. Their text comes
                                // from double.ToString in the current culture.
                                ProductOilFB1List[0].HJ = columnWTJYHJ.ToString();
                                ProductOilFB1List[1].HJ = columnWGHJ.ToString();
                                ProductOilFB1List[2].HJ = columnJFHJ.ToString();
                                // Row 3's total is copied directly from fb1ZykcSkhj, not summed.
                                if (xn1.Name == "fb1ZykcSkhj")
                                {
                                    ProductOilFB1List[3].HJ = xn1.InnerText;
                                }
                            }
                        }
                        dictionary.Add("ProductOilFB1", ProductOilFB1List);
                    }
                    #endregion
                    #region 2 当期销售明细
                    // Looked up unconditionally. Rows 0 and 1 have properties ZSPM1, ZSPM2 and so
                    // on, one per item.
                    List<ProductOilFB2Entity> ProductOilFB2List = ReportHelper.GetTemplate<ProductOilFB2Entity>("ProductOilFB2", dicMB["ProductOilFB2"].MBNR);

                    xn =
                        doc.SelectSingleNode("taxML/business/returnData/sbbXfs2008CpyxfsBody/sbbXfs2008Cpyxfs2009Fb2");
                    if (xn != null)
                    {
                        sbb_flag.CPY_FB2 = "1";
                        // i numbers zspmXx items from 1 and selects the property "ZSPM" + i, so
                        // the third item fills ZSPM3 on rows 0 and 1. An item number with no
                        // matching property makes GetProperty return null, and SetValue then
                        // throws NullReferenceException.
                        int i = 0;
                        foreach (XmlNode xn1 in xn.ChildNodes)
                        {
                            if (xn1.NodeType == XmlNodeType.Element)
                            {
                                if (xn1.Name == "zspmXx")
                                {
                                    i++;
                                    foreach (XmlNode xn2 in xn1.ChildNodes)
                                    {
                                        if (xn2.NodeType == XmlNodeType.Element)
                                        {
                                            switch (xn2.Name)
                                            {
                                                case "bqJmsl":
                                                    // bqJmsl goes to row 0 and bqJmse to row 1 of the
                                                    // item's column; other tags are ignored.
                                                    ProductOilFB2List[0].GetType().GetProperty("ZSPM" + i.ToString()).SetValue(ProductOilFB2List[0], xn2.InnerText, null);
                                                    break;
                                                case "bqJmse":
                                                    ProductOilFB2List[1].GetType().GetProperty("ZSPM" + i.ToString()).SetValue(ProductOilFB2List[1], xn2.InnerText, null);
                                                    break;
                                            }
                                        }
                                    }

                                }
                                // The Hj total goes only to row 1; row 0 has no total in this
                                // appendix.
                                if (xn1.Name == "Hj")
                                {
                                    ProductOilFB2List[1].HJ = xn1.InnerText;
                                }
                            }
                        }
                        dictionary.Add("ProductOilFB2", ProductOilFB2List);
                    }
                    #endregion

                    #endregion

                    #region 6.烟类消费税报表
                    #region 综合信息
                    //综合信息
                    xn = doc.SelectSingleNode("taxML/business/returnData/sbbXfs2008YlxfsBody/sbbXfs2008YlxfsZb");

                    // Presence makes the smoke jmmxb node the detail source, unless the battery or
                    // coating family overrides it.
                    if (xn != null)//如果有烟类消费税表的数据的时候
                    {
                        strMxsbl = "SmokeJMSBMX";
                        strMxsblPath = "taxML/business/returnData/sbbXfs2008YlxfsBody/jmmxb";
                        sbb_flag.YL_ZB = "1";
                        // Unlike most sections, this template is looked up only when the node
                        // exists, so it need not exist when the section is absent.
                        List<SedanSmokeZBEntity> SedanSmokeZBList = ReportHelper.GetTemplate<SedanSmokeZBEntity>("SedanSmokeZB", dicMB["SedanSmokeZB"].MBNR);
                        // Known codes set i through the switch, and i advances by one after each
                        // item. An item with an unknown code therefore takes the row after the
                        // previous item, or row 0 if it comes first.
                        int i = 0; //第几条信息
                        xn = doc.SelectSingleNode("taxML/business/returnData/sbbXfs2008YlxfsBody/sbbXfs2008YlxfsZb/ysxfpxx");
                        foreach (XmlNode xnchild in xn.ChildNodes)
                        {

                            if (xnchild.NodeType == XmlNodeType.Element)
                            {
                                // The total goes to row 6, right after the six item rows, and adds
                                // no code to dZspm.
                                if (xnchild.Name.Equals("ynseHj"))
                                {
                                    i = 6;
                                    SedanSmokeZBList[i].YNSE = xnchild.InnerText;
                                }
                                else
                                {
                                    // The code is the first nine characters of the item's
                                    // concatenated text. zspmDm must therefore be the first text
                                    // in the item and be at least nine characters long; shorter
                                    // text throws ArgumentOutOfRangeException.
                                    string spmDm = xnchild.InnerText.Substring(0, 9);
                                    ZSPMXX zpmx = new ZSPMXX();
                                    zpmx.ZSPMDM = spmDm;
                                    // Six codes map to rows 0 to 5 and to names fixed in the code
                                    // rather than read from the XML. An unknown code keeps i and
                                    // leaves the name null.
                                    switch (spmDm)
                                    {
                                        case "101020108":
                                            i = 0;
                                            zpmx.ZSPMMC = "烟丝";
                                            break;
                                        case "101020101":
                                            i = 1;
                                            zpmx.ZSPMMC = "卷烟(70元以上/条,比例税率)";
                                            break;
                                        case "101020102":
                                            i = 2;
                                            zpmx.ZSPMMC = "卷烟(70元以下/条,比例税率)";
                                            break;
                                        case "101020104":
                                            i = 3;
                                            zpmx.ZSPMMC = "卷烟(70元以上/条,定额税率)";
                                            break;
                                        case "101020105":
                                            i = 4;
                                            zpmx.ZSPMMC = "卷烟(70元以下/条,定额税率)";
                                            break;
                                        case "101020107":
                                            i = 5;
                                            zpmx.ZSPMMC = "雪茄烟";
                                            break;
                                    }
                                    // Added without a guard, so a code already in dZspm throws
                                    // ArgumentException.
                                    dZspm.Add(zpmx.ZSPMDM, zpmx);
                                    // Only xssl, xse and ynse are read per item; other fields are
                                    // ignored.
                                    foreach (XmlNode xn1 in xnchild.ChildNodes)
                                    {
                                        if (xn1.NodeType == XmlNodeType.Element)
                                        {
                                            switch (xn1.Name)
                                            {
                                                case "xssl":
                                                    SedanSmokeZBList[i].XSSL = xn1.InnerText;
                                                    break;
                                                case "xse":
                                                    SedanSmokeZBList[i].XSE = xn1.InnerText;
                                                    break;
                                                case "ynse":
                                                    SedanSmokeZBList[i].YNSE = xn1.InnerText;
                                                    break;
                                            }
                                        }
                                    }
                                    i++;
                                }
                            }
                        }
                        // Calculation tags fill DESL from row 7 upward in document order, for
                        // example rows 7 to 13 when all seven are present.
                        i = 7;
                        xn = doc.SelectSingleNode("taxML/business/returnData/sbbXfs2008YlxfsBody/sbbXfs2008YlxfsZb/skjsxx");
                        // skjsxx is read without a null check, so it must exist whenever the main
                        // node does.
                        foreach (XmlNode xnchild in xn.ChildNodes)
                        {
                            if (xnchild.NodeType == XmlNodeType.Element)
                            {
                                switch (xnchild.Name)
                                {
                                    case "bqJmse":
                                        SedanSmokeZBList[i].DESL = xnchild.InnerText;
                                        i++;
                                        break;
                                    case "bqZykcse":
                                        SedanSmokeZBList[i].DESL = xnchild.InnerText;
                                        i++;
                                        break;
                                    case "qcWjse":
                                        SedanSmokeZBList[i].DESL = xnchild.InnerText;
                                        i++;
                                        break;
                                    case "bqjnQqYnse":
                                        SedanSmokeZBList[i].DESL = xnchild.InnerText;
                                        i++;
                                        break;
                                    case "bqYjse":
                                        SedanSmokeZBList[i].DESL = xnchild.InnerText;
                                        i++;
                                        break;
                                    case "bqYbtse":
                                        SedanSmokeZBList[i].DESL = xnchild.InnerText;
                                        i++;
                                        break;
                                    case "qmWjse":
                                        SedanSmokeZBList[i].DESL = xnchild.InnerText;
                                        i++;
                                        break;
                                }
                            }
                        }
                        // Stored only when the main smoke node exists.
                        dictionary.Add("SedanSmokeZB", SedanSmokeZBList);
                    }
                    #endregion
                    #region 1 期初未征税以及本期增减情况
                    // Amounts go to the JE column of fixed rows: 1 to 4 from fb1ZykcWtjgYnsk, 6 to
                    // 9 from fb1ZykcWgYnsk, and 10 from fb1ZykcSkhj. Rows 0 and 5 keep their
                    // template contents.
                    xn = doc.SelectSingleNode("taxML/business/returnData/sbbXfs2008YlxfsBody/sbbXfs2008YlxfsFb1");
                    if (xn != null)
                    {
                        sbb_flag.YL_FB1 = "1";
                        // Looked up only when the node exists.
                        List<SedanSmokeFB1Entity> SedanSmokeFB1List = ReportHelper.GetTemplate<SedanSmokeFB1Entity>("SedanSmokeFB1", dicMB["SedanSmokeFB1"].MBNR);
                        SedanSmokeFB1Entity entity2 = new SedanSmokeFB1Entity();

                        foreach (XmlNode xn1 in xn.ChildNodes)
                        {
                            if (xn1.NodeType == XmlNodeType.Element)
                            {
                                switch (xn1.Name)
                                {
                                    case "fb1ZykcWtjgYnsk":
                                        foreach (XmlNode xn2 in xn1.ChildNodes)
                                        {
                                            if (xn2.NodeType == XmlNodeType.Element)
                                            {
                                                switch (xn2.Name)
                                                {
                                                    case "qckcWtjgYnsk":
                                                        SedanSmokeFB1List[1].JE = xn2.InnerText;
                                                        break;
                                                    case "dqshWtjgYnsk":
                                                        SedanSmokeFB1List[2].JE = xn2.InnerText;
                                                        break;
                                                    case "qmkcWtjgYnsk":
                                                        SedanSmokeFB1List[3].JE = xn2.InnerText;
                                                        break;
                                                    case "dqzykcWtjgYnsk":
                                                        SedanSmokeFB1List[4].JE = xn2.InnerText;
                                                        break;
                                                }
                                            }
                                        }
                                        break;
                                    case "fb1ZykcWgYnsk":
                                        foreach (XmlNode xn2 in xn1.ChildNodes)
                                        {
                                            if (xn2.NodeType == XmlNodeType.Element)
                                            {
                                                switch (xn2.Name)
                                                {
                                                    case "qckcWgMj":
                                                        SedanSmokeFB1List[6].JE = xn2.InnerText;
                                                        break;
                                                    case "dqgjMj":
                                                        SedanSmokeFB1List[7].JE = xn2.InnerText;
                                                        break;
                                                    case "qmkcWgMj":
                                                        SedanSmokeFB1List[8].JE = xn2.InnerText;
                                                        break;
                                                    case "dqzykcWgYnsk":
                                                        SedanSmokeFB1List[9].JE = xn2.InnerText;
                                                        break;
                                                }
                                            }
                                        }
                                        break;
                                    // The overall total is a leaf whose text is copied unchanged.
                                    case "fb1ZykcSkhj":
                                        SedanSmokeFB1List[10].JE = xn1.InnerText;
                                        break;
                                }
                            }
                        }
                        dictionary.Add("SedanSmokeFB1", SedanSmokeFB1List);
                    }
                    #endregion
                    #region 2 当期批发情况汇总
                    // The template is looked up before the node is checked, so it must exist even
                    // when the appendix is absent.
                    xn = doc.SelectSingleNode("taxML/business/returnData/sbbXfs2008YlxfsBody/sbbXfs2008YlxfsFb2");
                    List<SedanSmokeFB2Entity> SedanSmokeFB2List = ReportHelper.GetTemplate<SedanSmokeFB2Entity>("SedanSmokeFB2", dicMB["SedanSmokeFB2"].MBNR);
                    // Maps each product code to its amounts, keyed by a position counter. Codes
                    // are resolved to columns only after the whole node is read.
                    Dictionary<string, Dictionary<int, string>> dic56 = new Dictionary<string, Dictionary<int, string>>();
                    if (xn != null)
                    {
                        sbb_flag.YL_FB2 = "1";
                        Dictionary<int, string> dic56y = new Dictionary<int, string>();
                        // a advances for every child node, text nodes included, and is never reset
                        // between items, so it serves only as a unique key. The row an amount
                        // lands in is decided by its order during the copy.
                        int a = -1;
                        foreach (XmlNode xn1 in xn.ChildNodes)
                        {
                            if (xn1.NodeType == XmlNodeType.Element)
                            {

                                // A fresh amount map per element, so items never share values.
                                dic56y = new Dictionary<int, string>();
                                string spmDm = null;

                                // break ends the whole walk when the total is reached, so elements
                                // after bqDsdjskHj are not read. The total goes to row 5 of HJ.
                                if (xn1.Name == "bqDsdjskHj")
                                {
                                    SedanSmokeFB2List[5].HJ = xn1.InnerText;
                                    break;
                                }
                                foreach (XmlNode xn2 in xn1.ChildNodes)
                                {
                                    a = a + 1;
                                    if (xn2.NodeType == XmlNodeType.Element)
                                    {
                                        switch (xn2.Name)
                                        {
                                            case "zspmDm":
                                                spmDm = xn2.InnerText;
                                                break;
                                            case "stjgSl":
                                                dic56y.Add(a, xn2.InnerText);

                                                break;
                                            case "tlcpXsjg":
                                                dic56y.Add(a, xn2.InnerText);
                                                break;
                                            case "clcb":
                                                dic56y.Add(a, xn2.InnerText);
                                                break;
                                            case "jgf":
                                                dic56y.Add(a, xn2.InnerText);
                                                break;
                                            case "zcJsjg":
                                                dic56y.Add(a, xn2.InnerText);
                                                break;
                                            case "bqDsdjsk":
                                                dic56y.Add(a, xn2.InnerText);
                                                break;

                                        }
                                    }

                                }
                                //有代交税款
                                if (!dic56.ContainsKey(spmDm))
                                {
                                    // The last item per code wins. An item without zspmDm leaves
                                    // spmDm null, and ContainsKey(null) throws
                                    // ArgumentNullException.
                                    dic56.Add(spmDm, dic56y);
                                }
                                else
                                {
                                    dic56[spmDm] = dic56y;
                                }
                            }
                        }
                        // Four codes each fill one column; any other code is read but not copied.
                        foreach (KeyValuePair<string, Dictionary<int, string>> dd in dic56)
                        {
                            // Amounts are copied into rows 0 upward, in the order the dictionary
                            // yields them. For an item listing stjgSl, tlcpXsjg, clcb, jgf, zcJsjg
                            // and bqDsdjsk in that order, row 0 gets stjgSl and row 5 bqDsdjsk. A
                            // missing amount shifts later ones up a row.
                            if (dd.Key == "101020104")
                            {
                                a = 0;
                                foreach (KeyValuePair<int, string> item in dd.Value)
                                {
                                    // The bound stops copying at the template's row count, so
                                    // extra amounts are dropped rather than throwing.
                                    if (a < SedanSmokeFB2List.Count)
                                    {
                                        SedanSmokeFB2List[a].JY_56 = item.Value;
                                        a = a + 1;
                                    }
                                }

                            }
                            if (dd.Key == "101020102")
                            {
                                a = 0;
                                foreach (KeyValuePair<int, string> item in dd.Value)
                                {
                                    if (a < SedanSmokeFB2List.Count)
                                    {
                                        SedanSmokeFB2List[a].JY_36 = item.Value;
                                        a = a + 1;
                                    }
                                }
                            }
                            if (dd.Key == "101020107")
                            {
                                a = 0;
                                foreach (KeyValuePair<int, string> item in dd.Value)
                                {
                                    if (a < SedanSmokeFB2List.Count)
                                    {
                                        SedanSmokeFB2List[a].XJS = item.Value;
                                        a = a + 1;
                                    }
                                }
                            }
                            if (dd.Key == "101020108")
                            {
                                a = 0;
                                foreach (KeyValuePair<int, string> item in dd.Value)
                                {
                                    if (a < SedanSmokeFB2List.Count)
                                    {
                                        SedanSmokeFB2List[a].YS = item.Value;
                                        a = a + 1;
                                    }
                                }
                            }

                        }
                        // Stored only when the node exists.
                        dictionary.Add("SedanSmokeFB2", SedanSmokeFB2List);
                    }

                    #endregion
                    #region 3 当期零售明细
                    xn = doc.SelectSingleNode("taxML/business/returnData/sbbXfs2008YlxfsBody/sbbXfs2008YlxfsFb3");


                    // The template is looked up before the node is checked. The list is emptied
                    // only inside the branch; without the node it is never stored.
                    List<SedanSmokeFB3Entity> SedanSmokeFB3List =
                        ReportHelper.GetTemplate<SedanSmokeFB3Entity>("SedanSmokeFB3", dicMB["SedanSmokeFB3"].MBNR);
                    Dictionary<string, Dictionary<int, string>> dictionary1 = new Dictionary<string, Dictionary<int, string>>();
                    if (xn != null)
                    {
                        SedanSmokeFB3List.Clear();
                        SedanSmokeFB3Entity entity3 = new SedanSmokeFB3Entity();

                        foreach (XmlNode xn1 in xn)
                        {
                            // fb3Hjxx is skipped; every other element becomes one row.
                            if (xn1.NodeType == XmlNodeType.Element && !xn1.Name.Equals("fb3Hjxx"))
                            {
                                entity3 = new SedanSmokeFB3Entity();
                                // Enumerating an XmlNode visits its child nodes, so this is the
                                // same walk as one over ChildNodes.
                                foreach (XmlNode xn2 in xn1)
                                {
                                    if (xn2.NodeType == XmlNodeType.Element)
                                    {
                                        switch (xn2.Name)
                                        {
                                            case "bztm":
                                                entity3.Project = xn2.InnerText;
                                                break;
                                            case "jyphgg":
                                                entity3.Project1 = xn2.InnerText;
                                                break;
                                            case "cl":
                                                entity3.CL = xn2.InnerText;
                                                break;
                                            case "xl":
                                                entity3.XL = xn2.InnerText;
                                                break;
                                            case "xsjg":
                                                entity3.XSJG = xn2.InnerText;
                                                break;
                                            case "dbjg":
                                                entity3.TBJG = xn2.InnerText;
                                                break;
                                            case "jsjg":
                                                entity3.XFSJSJG = xn2.InnerText;
                                                break;
                                            case "xse":
                                                entity3.XSE = xn2.InnerText;
                                                break;
                                            case "beizhu":
                                                entity3.BZ = xn2.InnerText;
                                                break;
                                        }
                                    }
                                }

                                // One row per element, in document order, even if some fields are
                                // absent.
                                SedanSmokeFB3List.Add(entity3);
                            }
                        }
                        dictionary.Add("SedanSmokeFB3", SedanSmokeFB3List);
                    }
                    #endregion
                    #endregion

                    #region 7.电池类消费税报表
                    #region 综合信息

                    // Looked up unconditionally. Rows 0 and 1 hold the two items, row 2 the total,
                    // and rows 3 to 9 the calculation tags.
                    List<BatteryZBEntity> BatteryZBList = ReportHelper.GetTemplate<BatteryZBEntity>("BatteryZB", dicMB["BatteryZB"].MBNR);


                    xn =
                        doc.SelectSingleNode("taxML/business/returnData/sbbXfs2015DcBody/sbbXfs2015Dc");

                    // Presence makes the battery jmmxb node the detail source, unless the coating
                    // family overrides it, and starts a fresh listZSPMXX.
                    if (xn != null)
                    {
                        strMxsbl = "BatteryJMSBMX";
                        strMxsblPath = "taxML/business/returnData/sbbXfs2015DcBody/jmmxb";
                        List<ZSPMXX> listZSPMXX = new List<ZSPMXX>();

                        sbb_flag.DC_ZB = "1";
                        // i is set from the item's code after its fields are read, so field order
                        // within an item does not matter. An unknown code keeps the previous
                        // item's row. For the first item it leaves -1, which throws
                        // ArgumentOutOfRangeException at the copy.
                        int i = -1;
                        foreach (XmlNode xnchild in xn.ChildNodes)
                        {
                            if (xnchild.Name == "ysxfpxx")
                            {
                                if (xnchild.NodeType != XmlNodeType.Element)
                                {
                                    continue;
                                }
                                foreach (XmlNode xnchild1 in xnchild.ChildNodes)
                                {
                                    if (xnchild1.NodeType == XmlNodeType.Element)
                                    {
                                        // Each zspmXx builds one ZSPMXX carrying all seven fields,
                                        // which then serves both the code map and the grid row.
                                        if (xnchild1.Name == "zspmXx")
                                        {
                                            ZSPMXX entity = new ZSPMXX();
                                            foreach (XmlNode xn2 in xnchild1.ChildNodes)
                                            {
                                                if (xn2.NodeType == XmlNodeType.Element)
                                                {
                                                    switch (xn2.Name)
                                                    {
                                                        case "zspmDm":
                                                            entity.ZSPMDM = xn2.InnerText;
                                                            break;
                                                        case "ysxfpMc":
                                                            entity.ZSPMMC = xn2.InnerText;
                                                            break;
                                                        case "desl":
                                                            entity.DESL = xn2.InnerText;
                                                            break;
                                                        case "blsl":
                                                            entity.BLSL = xn2.InnerText;
                                                            break;
                                                        case "xssl":
                                                            entity.XSSL = xn2.InnerText;
                                                            break;
                                                        case "xse":
                                                            entity.XSE = xn2.InnerText;
                                                            break;
                                                        case "ynse":
                                                            entity.YNSE = xn2.InnerText;
                                                            break;
                                                    }
                                                }
                                            }
                                            // Added to dZspm without a guard, so a code already
                                            // recorded throws ArgumentException.
                                            listZSPMXX.Add(entity);
                                            dZspm.Add(entity.ZSPMDM, entity);
                                            // Two codes map to rows 0 and 1.
                                            switch (entity.ZSPMDM)
                                            {
                                                case "101021601":
                                                    i = 0;
                                                    break;
                                                case "101021699":
                                                    i = 1;
                                                    break;
                                            }

                                            // Four fields are copied to the grid. BLSL is shown as
                                            // SYSL, and DESL is kept only on the ZSPMXX.
                                            BatteryZBList[i].SYSL = entity.BLSL;
                                            BatteryZBList[i].XSSL = entity.XSSL;
                                            BatteryZBList[i].XSE = entity.XSE;
                                            BatteryZBList[i].YNSE = entity.YNSE;
                                        }
                                        //合计
                                        if (xnchild1.Name == "ynseHj")
                                        {
                                            //预留2行记录的值
                                            BatteryZBList[2].Project = "合计";
                                            // At the total, row 2 gets its label, a "— —"
                                            // placeholder in SYSL, and the total. Empty XSSL and
                                            // XSE cells of rows 0 and 1 become "0", so a missing
                                            // item shows zeros.
                                            BatteryZBList[2].SYSL = "— —";
                                            if (string.IsNullOrEmpty(BatteryZBList[0].XSSL))
                                            {
                                                BatteryZBList[0].XSSL = "0";
                                            }
                                            if (string.IsNullOrEmpty(BatteryZBList[1].XSSL))
                                            {
                                                BatteryZBList[1].XSSL = "0";
                                            }
                                            if (string.IsNullOrEmpty(BatteryZBList[0].XSE))
                                            {
                                                BatteryZBList[0].XSE = "0";
                                            }
                                            if (string.IsNullOrEmpty(BatteryZBList[1].XSE))
                                            {
                                                BatteryZBList[1].XSE = "0";
                                            }
                                            BatteryZBList[2].YNSE = xnchild1.InnerText;
                                        }
                                    }
                                }
                            }
                            // Seven calculation tags go to fixed SYSL rows 3 to 9, with bqZykcse
                            // in row 3 ahead of bqJmse in row 4.
                            if (xnchild.Name == "skjsxx")
                            {
                                foreach (XmlNode xn2 in xnchild.ChildNodes)
                                {
                                    if (xn2.NodeType == XmlNodeType.Element)
                                    {
                                        switch (xn2.Name)
                                        {
                                            case "bqZykcse":
                                                BatteryZBList[3].SYSL = xn2.InnerText;
                                                break;
                                            case "bqJmse":
                                                BatteryZBList[4].SYSL = xn2.InnerText;
                                                break;
                                            case "qcWjse":
                                                BatteryZBList[5].SYSL = xn2.InnerText;
                                                break;
                                            case "bqjnQqYnse":
                                                BatteryZBList[6].SYSL = xn2.InnerText;
                                                break;
                                            case "bqYjse":
                                                BatteryZBList[7].SYSL = xn2.InnerText;
                                                break;
                                            case "bqYbtse":
                                                BatteryZBList[8].SYSL = xn2.InnerText;
                                                break;
                                            case "qmWjse":
                                                BatteryZBList[9].SYSL = xn2.InnerText;
                                                break;
                                        }
                                    }
                                }

                            }
                        }
                        dictionary.Add("BatteryZB", BatteryZBList);
                        // Another listZSPMXX key; only one of the four families that add it may be
                        // present.
                        dictionary.Add("listZSPMXX", listZSPMXX);
                    }
                    #endregion

                    #region 1 当期销售情况
                    // Code-to-name table from Common.XFSZSPM, used to label the battery and
                    // coating appendix rows. It is fetched whether or not either appendix is
                    // present.
                    Dictionary<string, string> dZspmSPMC = Common.XFSZSPM();
                    // Looked up unconditionally. Items fill rows 0 to 6, and row 7 receives the
                    // totals.
                    List<BatteryFB1Entity> BatteryFB1List = ReportHelper.GetTemplate<BatteryFB1Entity>("BatteryFB1", dicMB["BatteryFB1"].MBNR);

                    xn =
                        doc.SelectSingleNode("taxML/business/returnData/sbbXfs2015DcBody/sbbXfs2015DcFb1");
                    // lc counts element children of the node from 0 and is the row for that item,
                    // so items fill rows in document order. It shares its name with the lc
                    // element, whose value goes to ID instead.
                    int lc = -1;
                    if (xn != null)
                    {
                        sbb_flag.DC_FB1 = "1";

                        double xssl = 0.00;

                        double xsledzser = 0.00;

                        double xedzser = 0.00;
                        foreach (XmlNode xnchild in xn.ChildNodes)
                        {
                            if (xnchild.NodeType == XmlNodeType.Element)
                            {
                                lc = lc + 1;

                                foreach (XmlNode xnchild1 in xnchild.ChildNodes)
                                {
                                    if (xnchild1.NodeType == XmlNodeType.Element)
                                    {
                                        switch (xnchild1.Name)
                                        {
                                            // The lc element is parsed with Convert.ToInt32, so
                                            // empty or non-numeric text throws FormatException.
                                            case "lc":
                                                BatteryFB1List[lc].ID = Convert.ToInt32(xnchild1.InnerText);
                                                break;
                                            case "zspmDm":
                                                // An unknown code triggers continue, which skips
                                                // only this field. Project stays unset while the
                                                // item's other values are still read.
                                                if (!dZspmSPMC.ContainsKey(xnchild1.InnerText))
                                                {
                                                    continue;
                                                }
                                                BatteryFB1List[lc].Project = dZspmSPMC[xnchild1.InnerText];
                                                break;
                                            case "bqjmssl":
                                                BatteryFB1List[lc].BQJMSL = xnchild1.InnerText;
                                                xssl = Convert.ToDouble(xnchild1.InnerText) + xssl;
                                                break;
                                            case "bqjmsxse":
                                                BatteryFB1List[lc].BQJMXSE = xnchild1.InnerText;
                                                xsledzser = Convert.ToDouble(xnchild1.InnerText) + xsledzser;
                                                break;
                                            case "sysl":
                                                BatteryFB1List[lc].SYSL = xnchild1.InnerText;
                                                break;
                                            case "bqjmse":
                                                BatteryFB1List[lc].BQJMSE = xnchild1.InnerText;
                                                xedzser = Convert.ToDouble(xnchild1.InnerText) + xedzser;
                                                break;
                                        }
                                    }
                                }
                            }
                        }
                        // Totals are rounded to two decimals, with midpoints rounded away from
                        // zero. For example, amounts 2.5 and 3.125 sum to 5.625, which is stored
                        // as "5.63".
                        BatteryFB1List[7].Project = "合计";
                        BatteryFB1List[7].BQJMSL = (Math.Round(xssl, 2, MidpointRounding.AwayFromZero)).ToString();
                        BatteryFB1List[7].BQJMXSE = (Math.Round(xsledzser, 2, MidpointRounding.AwayFromZero)).ToString();
                        BatteryFB1List[7].SYSL = "— —";
                        BatteryFB1List[7].BQJMSE = (Math.Round(xedzser, 2, MidpointRounding.AwayFromZero)).ToString();
                        // Stored only when the node exists.
                        dictionary.Add("BatteryFB1", BatteryFB1List);
                    }
                    #endregion

                    #region 2 至境外销售免（退）消费税情况
                    // Looked up unconditionally. Rows 0 to 6 each have an FJMSDC and a JMSDC
                    // column.
                    List<BatteryFB2Entity> BatteryFB2List = ReportHelper.GetTemplate<BatteryFB2Entity>("BatteryFB2", dicMB["BatteryFB2"].MBNR);

                    xn =
                        doc.SelectSingleNode("taxML/business/returnData/sbbXfs2015DcBody/sbbXfs2015DcFb2");

                    if (xn != null)
                    {
                        sbb_flag.DC_FB2 = "1";
                        // lx holds the latest lc value seen and persists across items, so an item
                        // without lc is routed by the previous item's value.
                        string lx = "";
                        foreach (XmlNode xnchild in xn.ChildNodes)
                        {
                            if (xnchild.NodeType == XmlNodeType.Element)
                            {
                                foreach (XmlNode xnchild1 in xnchild.ChildNodes)
                                {
                                    if (xnchild1.NodeType == XmlNodeType.Element)
                                    {
                                        // Amounts are routed by lx at the moment they are read, so
                                        // lc must come before an item's amounts to affect them. A
                                        // value of "1" writes FJMSDC; anything else, including the
                                        // initial empty value, writes JMSDC.
                                        if (xnchild1.Name == "lc")
                                        {
                                            lx = xnchild1.InnerText;
                                        }
                                        switch (xnchild1.Name)
                                        {
                                            case "stjgsl":
                                                if (lx == "1")
                                                {
                                                    BatteryFB2List[0].FJMSDC = xnchild1.InnerText;
                                                }
                                                else
                                                {
                                                    BatteryFB2List[0].JMSDC = xnchild1.InnerText;
                                                }
                                                break;
                                            case "tlcpxsjg":
                                                if (lx == "1")
                                                {
                                                    BatteryFB2List[1].FJMSDC = xnchild1.InnerText;
                                                }
                                                else
                                                {
                                                    BatteryFB2List[1].JMSDC = xnchild1.InnerText;
                                                }
                                                break;
                                            case "clcb":
                                                if (lx == "1")
                                                {
                                                    BatteryFB2List[2].FJMSDC = xnchild1.InnerText;
                                                }
                                                else
                                                {
                                                    BatteryFB2List[2].JMSDC = xnchild1.InnerText;
                                                }
                                                break;
                                            case "jgf":
                                                if (lx == "1")
                                                {
                                                    BatteryFB2List[3].FJMSDC = xnchild1.InnerText;
                                                }
                                                else
                                                {
                                                    BatteryFB2List[3].JMSDC = xnchild1.InnerText;
                                                }
                                                break;
                                            case "zcjsjg":
                                                if (lx == "1")
                                                {
                                                    BatteryFB2List[4].FJMSDC = xnchild1.InnerText;
                                                }
                                                else
                                                {
                                                    BatteryFB2List[4].JMSDC = xnchild1.InnerText;
                                                }
                                                break;
                                            // Rows 5 and 6 mirror each other. bqdsdjsk fills only
                                            // FJMSDC and puts "— —" in JMSDC, while bqstjgjmsk
                                            // fills only JMSDC and puts "— —" in FJMSDC.
                                            case "bqdsdjsk":
                                                if (lx == "1")
                                                {
                                                    BatteryFB2List[5].FJMSDC = (xnchild1.InnerText);
                                                }
                                                else
                                                {
                                                    BatteryFB2List[5].JMSDC = "— —";
                                                }
                                                break;
                                            case "bqstjgjmsk":
                                                if (lx == "1")
                                                {
                                                    BatteryFB2List[6].FJMSDC = "— —";
                                                }
                                                else
                                                {
                                                    BatteryFB2List[6].JMSDC = (xnchild1.InnerText);
                                                }
                                                break;

                                        }
                                    }
                                }
                            }
                        }
                        dictionary.Add("BatteryFB2", BatteryFB2List);
                    }
                    #endregion
                    #endregion

                    #region 8.涂料类消费税报表

                    // The coating main table has two parts. MX1 is emptied and receives one row
                    // per item; MX2 keeps its template rows for the seven calculation tags.
                    List<M_SB_XFS_TLZBMX1Entity> M_SB_XFS_TLZBMX1List = ReportHelper.GetTemplate<M_SB_XFS_TLZBMX1Entity>("M_SB_XFS_TLZBMX1", dicMB["M_SB_XFS_TLZBMX1"].MBNR);
                    M_SB_XFS_TLZBMX1List.Clear();
                    List<M_SB_XFS_TLZBMX2Entity> M_SB_XFS_TLZBMX2List = ReportHelper.GetTemplate<M_SB_XFS_TLZBMX2Entity>("M_SB_XFS_TLZBMX2", dicMB["M_SB_XFS_TLZBMX2"].MBNR);

                    xn =
                        doc.SelectSingleNode("taxML/business/returnData/sbbXfs2015TlBody/sbbXfs2015Tl/ysxfpxx");
                    // The calculation node is fetched separately and read without a null check, so
                    // it must exist whenever ysxfpxx does.
                    XmlNode xnSkhjxx =
                        doc.SelectSingleNode("taxML/business/returnData/sbbXfs2015TlBody/sbbXfs2015Tl/skjsxx");

                    // Presence of ysxfpxx makes the coating jmmxb node the detail source. As the
                    // last family, it overrides any earlier choice.
                    if (xn != null)
                    {
                        strMxsbl = "M_SB_XFS_TLJMSBMX";
                        strMxsblPath = "taxML/business/returnData/sbbXfs2015TlBody/jmmxb";
                        List<ZSPMXX> listZSPMXX = new List<ZSPMXX>();
                        sbb_flag.TL_ZB = "1";


                        foreach (XmlNode xnchild in xn.ChildNodes)
                        {
                            if (xnchild.NodeType == XmlNodeType.Element)
                            {
                                // Both objects are created for every element child, but only
                                // zspmXx elements keep them.
                                ZSPMXX entity = new ZSPMXX();
                                M_SB_XFS_TLZBMX1Entity zbmx1 = new M_SB_XFS_TLZBMX1Entity();
                                if (xnchild.Name == "zspmXx")
                                {
                                    foreach (XmlNode xn1 in xnchild.ChildNodes)
                                    {
                                        if (xn1.NodeType == XmlNodeType.Element)
                                        {
                                            switch (xn1.Name)
                                            {
                                                case "zspmDm":
                                                    entity.ZSPMDM = xn1.InnerText;
                                                    break;
                                                case "ysxfpMc":
                                                    entity.ZSPMMC = xn1.InnerText;
                                                    // The name goes to both the ZSPMXX and the row. blsl
                                                    // likewise becomes the ZSPMXX's DESL and the row's
                                                    // SYSL.
                                                    zbmx1.XM = xn1.InnerText;
                                                    break;
                                                case "blsl":
                                                    entity.DESL = xn1.InnerText;
                                                    zbmx1.SYSL = xn1.InnerText;
                                                    break;
                                                case "xssl":
                                                    zbmx1.XSSL = xn1.InnerText;
                                                    break;
                                                case "xse":
                                                    zbmx1.XSE = xn1.InnerText;
                                                    break;
                                                case "ynse":
                                                    zbmx1.YNSE = xn1.InnerText;
                                                    break;
                                            }
                                        }
                                    }
                                    M_SB_XFS_TLZBMX1List.Add(zbmx1);
                                    listZSPMXX.Add(entity);
                                    // Added to dZspm without a guard, so a repeated code throws
                                    // ArgumentException.
                                    dZspm.Add(entity.ZSPMDM, entity);
                                }
                            }
                        }
                        foreach (XmlNode xnchild1 in xnSkhjxx.ChildNodes)
                        {
                            if (xnchild1.NodeType == XmlNodeType.Element)
                            {
                                switch (xnchild1.Name)
                                {
                                    // Seven fixed rows: bqZykcse 0, bqJmse 1, qcWjse 2, bqjnQqYnse
                                    // 3, bqYjse 4, bqYbtse 5, qmWjse 6.
                                    case "bqZykcse":
                                        M_SB_XFS_TLZBMX2List[0].NR = xnchild1.InnerText;
                                        break;
                                    case "bqJmse":
                                        M_SB_XFS_TLZBMX2List[1].NR = xnchild1.InnerText;
                                        break;
                                    case "qcWjse":
                                        M_SB_XFS_TLZBMX2List[2].NR = xnchild1.InnerText;
                                        break;
                                    case "bqjnQqYnse":
                                        M_SB_XFS_TLZBMX2List[3].NR = xnchild1.InnerText;
                                        break;
                                    case "bqYjse":
                                        M_SB_XFS_TLZBMX2List[4].NR = xnchild1.InnerText;
                                        break;
                                    case "bqYbtse":
                                        M_SB_XFS_TLZBMX2List[5].NR = xnchild1.InnerText;
                                        break;
                                    case "qmWjse":
                                        M_SB_XFS_TLZBMX2List[6].NR = xnchild1.InnerText;
                                        break;
                                }
                            }
                        }
                        dictionary.Add("M_SB_XFS_TLZBMX1", M_SB_XFS_TLZBMX1List);
                        dictionary.Add("M_SB_XFS_TLZBMX2", M_SB_XFS_TLZBMX2List);
                        // Another listZSPMXX key; if an earlier family already added one, this Add
                        // throws ArgumentException.
                        dictionary.Add("listZSPMXX", listZSPMXX);
                    }


                    #region 1 当期销售情况

                    // Looked up unconditionally; items fill rows from 0 in document order.
                    List<M_SB_XFS_TLFB1Entity> M_SB_XFS_TLFB1List = ReportHelper.GetTemplate<M_SB_XFS_TLFB1Entity>("M_SB_XFS_TLFB1", dicMB["M_SB_XFS_TLFB1"].MBNR);

                    xn =
                        doc.SelectSingleNode("taxML/business/returnData/sbbXfs2015TlBody/sbbXfs2015TlFb1");

                    if (xn != null)
                    {
                        sbb_flag.TL_FB1 = "1";
                        // i counts element children from 0 and is the row of each item, so the
                        // template needs at least as many rows as there are items.
                        int i = -1;

                        foreach (XmlNode xnchild in xn.ChildNodes)
                        {
                            if (xnchild.NodeType == XmlNodeType.Element)
                            {
                                i = i + 1;
                                foreach (XmlNode xnchild1 in xnchild.ChildNodes)
                                {
                                    if (xnchild1.NodeType == XmlNodeType.Element)
                                    {
                                        switch (xnchild1.Name)
                                        {
                                            case "lc":
                                                // The lc element is parsed with Convert.ToInt32,
                                                // which throws FormatException on empty or
                                                // non-numeric text.
                                                M_SB_XFS_TLFB1List[i].ID = Convert.ToInt32(xnchild1.InnerText);
                                                break;
                                            case "zspmDm":
                                                // Direct lookup, so a code missing from the table
                                                // throws KeyNotFoundException; the battery appendix
                                                // skips such a code instead.
                                                M_SB_XFS_TLFB1List[i].XM = dZspmSPMC[xnchild1.InnerText];
                                                break;
                                            case "sysl":
                                                M_SB_XFS_TLFB1List[i].SYSL = xnchild1.InnerText;
                                                break;
                                            case "bqjmsl":
                                                M_SB_XFS_TLFB1List[i].BQJMSL = xnchild1.InnerText;
                                                break;
                                            case "bqjmxse":
                                                M_SB_XFS_TLFB1List[i].BQJMXSE = xnchild1.InnerText;
                                                break;
                                            case "bqjmse":
                                                M_SB_XFS_TLFB1List[i].BQJMSE = xnchild1.InnerText;
                                                break;
                                        }
                                    }
                                }
                            }
                        }

                        dictionary.Add("M_SB_XFS_TLFB1", M_SB_XFS_TLFB1List);
                    }

                    #endregion

                    #region 2 至境外销售免（退）消费税情况

                    // Looked up unconditionally. Rows 0 to 7 each have an FJMSTL and a JMSTL
                    // column.
                    List<M_SB_XFS_TLFB2Entity> M_SB_XFS_TLFB2List = ReportHelper.GetTemplate<M_SB_XFS_TLFB2Entity>("M_SB_XFS_TLFB2", dicMB["M_SB_XFS_TLFB2"].MBNR);

                    xn =
                        doc.SelectSingleNode("taxML/business/returnData/sbbXfs2015TlBody/sbbXfs2015TlFb2");

                    if (xn != null)
                    {
                        sbb_flag.TL_FB2 = "1";
                        // Works like the battery appendix. lx keeps the latest lc value, "1"
                        // routes amounts to FJMSTL and anything else to JMSTL, and lc must come
                        // before the amounts it governs.
                        string lx = "";
                        foreach (XmlNode xnchild in xn.ChildNodes)
                        {
                            if (xnchild.NodeType == XmlNodeType.Element)
                            {
                                foreach (XmlNode xnchild1 in xnchild.ChildNodes)
                                {
                                    if (xnchild1.NodeType == XmlNodeType.Element)
                                    {
                                        if (xnchild1.Name == "lc")
                                        {
                                            lx = xnchild1.InnerText;
                                        }
                                        switch (xnchild1.Name)
                                        {
                                            // This appendix has an extra sysl row at 0, so its
                                            // other amounts sit one row lower than in the battery
                                            // version: stjgsl 1, tlcpxsjg 2, clcb 3, jgf 4, zcjsjg
                                            // 5.
                                            case "sysl":
                                                if (lx == "1")
                                                {
                                                    M_SB_XFS_TLFB2List[0].FJMSTL = xnchild1.InnerText;
                                                }
                                                else
                                                {
                                                    M_SB_XFS_TLFB2List[0].JMSTL = xnchild1.InnerText;
                                                }
                                                break;
                                            case "stjgsl":
                                                if (lx == "1")
                                                {
                                                    M_SB_XFS_TLFB2List[1].FJMSTL = xnchild1.InnerText;
                                                }
                                                else
                                                {
                                                    M_SB_XFS_TLFB2List[1].JMSTL = xnchild1.InnerText;
                                                }
                                                break;
                                            case "tlcpxsjg":
                                                if (lx == "1")
                                                {
                                                    M_SB_XFS_TLFB2List[2].FJMSTL = xnchild1.InnerText;
                                                }
                                                else
                                                {
                                                    M_SB_XFS_TLFB2List[2].JMSTL = xnchild1.InnerText;
                                                }
                                                break;
                                            case "clcb":
                                                if (lx == "1")
                                                {
                                                    M_SB_XFS_TLFB2List[3].FJMSTL = xnchild1.InnerText;
                                                }
                                                else
                                                {
                                                    M_SB_XFS_TLFB2List[3].JMSTL = xnchild1.InnerText;
                                                }
                                                break;
                                            case "jgf":
                                                if (lx == "1")
                                                {
                                                    M_SB_XFS_TLFB2List[4].FJMSTL = xnchild1.InnerText;
                                                }
                                                else
                                                {
                                                    M_SB_XFS_TLFB2List[4].JMSTL = xnchild1.InnerText;
                                                }
                                                break;
                                            case "zcjsjg":
                                                if (lx == "1")
                                                {
                                                    M_SB_XFS_TLFB2List[5].FJMSTL = xnchild1.InnerText;
                                                }
                                                else
                                                {
                                                    M_SB_XFS_TLFB2List[5].JMSTL = xnchild1.InnerText;
                                                }
                                                break;
                                            // Rows 6 and 7 mirror each other. bqdsdjsk fills only
                                            // FJMSTL and puts "— —" in JMSTL; bqstjgjmsk does the
                                            // reverse.
                                            case "bqdsdjsk":
                                                if (lx == "1")
                                                {
                                                    M_SB_XFS_TLFB2List[6].FJMSTL = xnchild1.InnerText;
                                                }
                                                else
                                                {
                                                    M_SB_XFS_TLFB2List[6].JMSTL = "— —";
                                                }
                                                break;
                                            case "bqstjgjmsk":
                                                if (lx == "1")
                                                {
                                                    M_SB_XFS_TLFB2List[7].FJMSTL = "— —";
                                                }
                                                else
                                                {
                                                    M_SB_XFS_TLFB2List[7].JMSTL = xnchild1.InnerText;
                                                }
                                                break;

                                        }
                                    }
                                }
                            }
                        }
                        dictionary.Add("M_SB_XFS_TLFB2", M_SB_XFS_TLFB2List);
                    }

                    #endregion


                    #endregion

                    // Runs only if some main table named a detail template. The rows come from
                    // that family's jmmxb node.
                    if (!string.IsNullOrEmpty(strMxsbl))
                    {
                        // Whichever family set strMxsbl, the rows are typed as LiquorJMSBMXEntity.
                        // The template is looked up by that name and emptied, so rows come only
                        // from the XML.
                        List<LiquorJMSBMXEntity> LiquorJMSBMXList = ReportHelper.GetTemplate<LiquorJMSBMXEntity>(strMxsbl, dicMB[strMxsbl].MBNR);
                        LiquorJMSBMXList.Clear();

                        // Reads the path set by the last present family.
                        xn = doc.SelectSingleNode(strMxsblPath);

                        // Without the node, nothing is stored under strMxsbl.
                        if (xn != null)
                        {
                            foreach (XmlNode xn1 in xn.ChildNodes)
                            {
                                // Each entity gets its own empty ZSPMXX map, not dZspm.
                                LiquorJMSBMXEntity entity = new LiquorJMSBMXEntity(new Dictionary<string, ZSPMXX>());
                                // Elements named hj are skipped; every other element becomes one
                                // row.
                                if (xn1.NodeType == XmlNodeType.Element && xn1.Name != "hj")
                                {
                                    foreach (XmlNode xn2 in xn1.ChildNodes)
                                    {
                                        if (xn2.NodeType == XmlNodeType.Element)
                                        {
                                            switch (xn2.Name)
                                            {
                                                case "zspmDm":
                                                    // dZspm is scanned for the code, and its name is
                                                    // copied into both the display and value fields; a
                                                    // code that no main table recorded leaves them
                                                    // unset. Because the main tables fill dZspm, this
                                                    // step must stay after them.
                                                    foreach (KeyValuePair<string, ZSPMXX> item in dZspm)
                                                    {
                                                        if (item.Key == xn2.InnerText)
                                                        {
                                                            entity.BBXMMC = item.Value.ZSPMMC;
                                                            entity.BBXMBM = xn2.InnerText;
                                                            entity.BBXMMCValue = item.Value.ZSPMMC;
                                                            entity.BBXMMCKey = xn2.InnerText;
                                                        }
                                                    }
                                                    break;
                                                case "jmxzDm":
                                                    // The parameter list is fetched from
                                                    // ServerConfigManager each time a jmxzDm element is
                                                    // met, filtered by a fixed key. The entry whose SCBM
                                                    // equals the code supplies JMXMMC from its BZ; with
                                                    // no match, both fields stay unset.
                                                    List<US_CSGLEntity> usList =
                                                        ServerConfigManager.ScreenUS_CSGL(new US_CSGLEntity()
                                                        {
                                                            ZJ_CSLJGL = "579E414981B44D0ABD097785C3544D76"
                                                        });
                                                    foreach (US_CSGLEntity item in usList)
                                                    {
                                                        if (item.SCBM == xn2.InnerText)
                                                        {
                                                            entity.JMXMMC = item.BZ;
                                                            entity.JMXZDM = xn2.InnerText;
                                                        }
                                                    }
                                                    break;
                                                case "jmje":
                                                    entity.JMJE = xn2.InnerText;
                                                    break;
                                                case "cjdl":
                                                    entity.SYSL_CJDL = xn2.InnerText;
                                                    break;
                                                case "jmsl":
                                                    entity.JMSL = xn2.InnerText;
                                                    break;
                                                case "clde":
                                                    entity.SYSL_CLDL = xn2.InnerText;
                                                    break;
                                                case "jmse":
                                                    entity.JMSE = xn2.InnerText;
                                                    break;
                                            }
                                        }
                                    }
                                    // Added for every non-hj element, even one without recognised
                                    // fields.
                                    LiquorJMSBMXList.Add(entity);
                                }
                            }
                            // Stored under the template name held in strMxsbl, such as
                            // LiquorJMSBMX or BatteryJMSBMX.
                            dictionary.Add(strMxsbl, LiquorJMSBMXList);
                        }
                    }



                    #region 头部

                    // The loading window is closed once all parsing has succeeded.
                    lw.Close();

                    // Company name and number come from App.SelectedQYXX rather than from
                    // curEntity; the period bounds come from curEntity.
                    mainHeader.QYMC = App.SelectedQYXX.QYMC;
                    mainHeader.QYSH = App.SelectedQYXX.QYSH;
                    mainHeader.SSSQQ = curEntity.SSSQQ;
                    mainHeader.SSSQZ = curEntity.SSSQZ;

                    // Header and flags are added after all sections, under the fixed keys
                    // TableHeader and xfs_flag.
                    dictionary.Add("TableHeader", mainHeader);
                    dictionary.Add("xfs_flag", sbb_flag);

                    #endregion
                    lw.Close();

                    // The dialog receives the filled dictionary, the code map and the period end
                    // as a DateTime. ShowDialog blocks until the dialog closes, and only then does
                    // the method return.
                    ConsumptionShowWindow consumptionShowWindow = new ConsumptionShowWindow(dictionary, dZspm, Convert.ToDateTime(curEntity.SSSQZ));
                    consumptionShowWindow.ShowDialog();
                    #endregion
                }
                else
                {
                    // For any code other than "100", no sections are built and the message from
                    // the response is shown instead.
                    lw.Close();
                    Common.ShowMesssgeBoxMibeto(returnMessage);
                }
            }
            catch (Exception e)
            {
                // Any failure in the request, parsing or dialog closes the loading window, and the
                // exception is then rethrown to the caller.
                lw.Close();
                throw e;
            }
        }




    }
}
