/*
 * Loads the detail of an already declared VAT return and shows it. Each public method requests XML
 * by a service code and a record key, then reads fixed taxML/business paths. It copies element
 * text into row lists built from stored templates, gathers them under string keys in one
 * dictionary, and hands that dictionary to a display window. A loading window is shown during the
 * request and closed on every path. The first method fills one header object and a numbered row
 * list. The second fills a main table, four appendix tables, two reduction/exemption lists and a
 * flag object. Two private helpers write one cell by reflection and add its amount into subtotal
 * rows.
 */
using System;
using System.Data;
using System.Windows;
using System.Xml;
using System.Collections.Generic;

using Mibeto.KJPT.Client.Commons;
using Mibeto.KJPT.ClientEntity;
using Mibeto.KJPT.ClientBLL;
using Mibeto.KJPT.ClientEntity.GeneralEntity.MyClasses;
namespace Mibeto.KJPT.Client.ZZS.ReportShowWindows
{
    public partial class VATReportShow
    {
        /// <summary>
        /// YZQY_XXCDD_MX1EntityList
        /// </summary>
        private void SetYZQYCDDValue(String strNodeName, String NodeValue, String StrColName, List<VATYZQY_XXCDD_MX1Entity> VATYZQY_XXCDD_MX1)
        {
            // Writes one cell of a fixed-layout row list and keeps its sums in step. The node name
            // picks a detail row, and the value goes into the string property named by StrColName
            // in upper case. Before that, SetYZQYXJ adds the same value into a group subtotal row
            // and into row 8. The list must therefore hold at least nine rows.
            try
            {
                // The cases give this layout: detail rows 1 and 2 add into row 0, detail rows 4 to
                // 7 add into row 3, and every case also adds into row 8. Node names not listed
                // reach default and change nothing. Because subtotals are added to rather than
                // set, handling the same node and column twice counts the value twice in the
                // subtotal rows, while the detail row keeps only the latest value.
                switch (strNodeName)
                {
                    case "qtyzfwdlsdwllyw":
                        SetYZQYXJ(strNodeName, NodeValue, StrColName, VATYZQY_XXCDD_MX1, 3);
                        SetYZQYXJ(strNodeName, NodeValue, StrColName, VATYZQY_XXCDD_MX1, 8);

                        // Written after the sums. The order does not change them, because
                        // SetYZQYXJ reads only the subtotal rows, never this detail row.
                        VATYZQY_XXCDD_MX1[7].GetType().GetProperty(StrColName.ToUpper()).SetValue(VATYZQY_XXCDD_MX1[7], NodeValue, null);
                        break;
                    case "yztsfw":
                        SetYZQYXJ(strNodeName, NodeValue, StrColName, VATYZQY_XXCDD_MX1, 3);
                        SetYZQYXJ(strNodeName, NodeValue, StrColName, VATYZQY_XXCDD_MX1, 8);
                        VATYZQY_XXCDD_MX1[5].GetType().GetProperty(StrColName.ToUpper()).SetValue(VATYZQY_XXCDD_MX1[5], NodeValue, null);
                        break;
                    case "qt":
                        // ypxs and qt are the only cases that sum into row 0 instead of row 3.
                        SetYZQYXJ(strNodeName, NodeValue, StrColName, VATYZQY_XXCDD_MX1, 0);
                        SetYZQYXJ(strNodeName, NodeValue, StrColName, VATYZQY_XXCDD_MX1, 8);
                        VATYZQY_XXCDD_MX1[2].GetType().GetProperty(StrColName.ToUpper()).SetValue(VATYZQY_XXCDD_MX1[2], NodeValue, null);
                        break;
                    case "ypxs":
                        SetYZQYXJ(strNodeName, NodeValue, StrColName, VATYZQY_XXCDD_MX1, 0);
                        SetYZQYXJ(strNodeName, NodeValue, StrColName, VATYZQY_XXCDD_MX1, 8);
                        VATYZQY_XXCDD_MX1[1].GetType().GetProperty(StrColName.ToUpper()).SetValue(VATYZQY_XXCDD_MX1[1], NodeValue, null);
                        break;
                    case "qtyzfwdljrbxyw":

                        SetYZQYXJ(strNodeName, NodeValue, StrColName, VATYZQY_XXCDD_MX1, 3);
                        SetYZQYXJ(strNodeName, NodeValue, StrColName, VATYZQY_XXCDD_MX1, 8);
                        VATYZQY_XXCDD_MX1[6].GetType().GetProperty(StrColName.ToUpper()).SetValue(VATYZQY_XXCDD_MX1[6], NodeValue, null);
                        break;
                    case "yzpbfw":
                        SetYZQYXJ(strNodeName, NodeValue, StrColName, VATYZQY_XXCDD_MX1, 3);
                        SetYZQYXJ(strNodeName, NodeValue, StrColName, VATYZQY_XXCDD_MX1, 8);
                        VATYZQY_XXCDD_MX1[4].GetType().GetProperty(StrColName.ToUpper()).SetValue(VATYZQY_XXCDD_MX1[4], NodeValue, null);
                        break;
                    default:
                        break;
                }
            }
            catch (Exception)
            {

                // throw; passes the original exception and its stack trace to the caller
                // unchanged.
                throw;
            }
        }
        /// <summary>
        /// 小计
        /// </summary>
        private void SetYZQYXJ(string strNodeName, string NodeValue, string StrColName, List<VATYZQY_XXCDD_MX1Entity> VATYZQY_XXCDD_MX1, int row)
        {
            // Adds NodeValue to the current value of one column in row `row` and stores the sum
            // back as a string. The row's type must have a property whose name is StrColName in
            // upper case.
            try
            {
                // This is a case-sensitive substring test, not an equality test. Any column name
                // containing yzl, bz or sysl is left out of the sums, while SetYZQYCDDValue still
                // writes it into the detail row.
                if (StrColName.IndexOf("yzl") == -1 && StrColName.IndexOf("bz") == -1 && StrColName.IndexOf("sysl") == -1)
                {
                    double d = 0;
                    // Null or empty input counts as zero, so clearing a cell adds nothing.
                    // Non-numeric text makes double.Parse throw.
                    if (String.IsNullOrEmpty(NodeValue))
                    {
                        NodeValue = "0";
                    }
                    d += double.Parse(NodeValue);
                    Object valueV = VATYZQY_XXCDD_MX1[row].GetType().GetProperty(StrColName.ToUpper()).GetValue(VATYZQY_XXCDD_MX1[row], null);
                    // The stored value gets the same treatment: an empty subtotal cell starts from
                    // 0.
                    if (String.IsNullOrEmpty(valueV.ToString()))
                    {
                        valueV = "0";
                    }
                    d += double.Parse(valueV.ToString());
                    // Example: NodeValue "12.5" and a stored "100" give d = 112.5, written back as
                    // "112.5"; the next call parses that string and adds to it. Both Parse and
                    // ToString use the current culture.
                    VATYZQY_XXCDD_MX1[row].GetType().GetProperty(StrColName.ToUpper()).SetValue(VATYZQY_XXCDD_MX1[row], d.ToString(), null);
                }
            }
            catch (Exception)
            {

                throw;
            }
        }
        /// <summary>
        /// Fetches the declared detail for strPZXH and ZSXMMC under service code
        /// HXZG.ZZS.YBNSRSBMX. It builds a dictionary with the ywb header under ZZSYJSKBT and the
        /// sjb rows under VATYJSKB, then passes it to a new VATYJQKBWindow. The loading window is
        /// closed after a matching reply, after any other reply and after an exception.
        /// </summary>
        public void ZZSYJNSSB_Has_been_declared_detail(string strPZXH, string ZSXMMC, bool isNew = false)
        {
            // Created before the try so that the catch can close it as well.
            LoadlingWindow LoadlingWindow = new LoadlingWindow();
            try
            {
                LoadlingWindow.Show();
                String returnJson = Common.ReportDetailXML("HXZG.ZZS.YBNSRSBMX", strPZXH, ZSXMMC);
                XmlDocument doc = new XmlDocument();
                // With no resolver, LoadXml does not fetch external DTDs or entities referenced by
                // the reply.
                doc.XmlResolver = null;
                // The reply text is parsed as XML. Malformed text makes LoadXml throw, and the
                // catch then closes the loading window.
                doc.LoadXml(returnJson);
                // Both nodes are read before the code is checked, so the other branch can show
                // returnMessage.
                string returnMsg = Convert.ToString(doc.SelectSingleNode("taxML/business/returnMessage").InnerText);
                string returnCode = Convert.ToString(doc.SelectSingleNode("taxML/business/returnCode").InnerText);
                Dictionary<String, Object> YZQY_XXCDD_MX1 = new Dictionary<string, object>();
                VAT_FLAG Temp_VAT = new VAT_FLAG();
                // Tables are built only when returnCode is exactly the string "100". Any other
                // code shows returnMessage as an error and leaves the dictionary empty.
                if (returnCode.Equals("100"))
                {
                    // Loads templates of category VATDeclareInAdvance and indexes them by MBMC. If
                    // the result is null, the index stays empty and the VATYJSKB lookup below
                    // throws KeyNotFoundException.
                    List<UC_SB_BBMBEntity> liYZL41MBEntity = new UC_SB_VATBBMBBLL().ScreenUC_SB_BBMB(new UC_SB_BBMBEntity() { MBLB = "VATDeclareInAdvance" });
                    Dictionary<string, UC_SB_BBMBEntity> YZL41MBDic = new Dictionary<string, UC_SB_BBMBEntity>();
                    if (liYZL41MBEntity != null)
                    {
                        foreach (UC_SB_BBMBEntity entity in liYZL41MBEntity)
                        {
                            // Dictionary.Add throws ArgumentException if two templates share an
                            // MBMC.
                            YZL41MBDic.Add(entity.MBMC, entity);
                        }
                    }
                    // 第一行
                    XmlNode ywb = doc.SelectSingleNode("taxML/business/returnData/ywb");
                    // Header fields come from the element children of ywb, and elements with other
                    // names are ignored. If ywb is missing, the header object stays as
                    // constructed.
                    ZZSYJSKBT zZSYJSKBT = new ZZSYJSKBT();
                    if (ywb != null)
                    {
                        foreach (XmlNode node1 in ywb.ChildNodes)
                        {
                            if (node1.NodeType == XmlNodeType.Element)
                            {
                                switch (node1.Name)
                                {
                                    case "skssqq":
                                        zZSYJSKBT.SKSSQQ = node1.InnerText;
                                        break;
                                    case "skssqz":
                                        zZSYJSKBT.SKSSQZ = node1.InnerText;
                                        break;
                                    case "syybjsff":
                                        zZSYJSKBT.ISYBNSR = node1.InnerText;
                                        break;
                                    case "xmbh":
                                        zZSYJSKBT.XMBH = node1.InnerText;
                                        break;
                                    case "xmmc":
                                        zZSYJSKBT.XMMC = node1.InnerText;
                                        break;
                                    case "xmdz":
                                        zZSYJSKBT.XMDZ = node1.InnerText;
                                        break;
                                }
                            }
                        }
                    }
                    XmlNode sjb = doc.SelectSingleNode("taxML/business/returnData/sjb");
                    // The template supplies only the list instance. It is cleared at once, so
                    // every row comes from sjb.
                    List<VATYJSKBEntity> liyzl41 = ReportHelper.GetTemplate<VATYJSKBEntity>
                        ("VATYJSKB", YZL41MBDic["VATYJSKB"].MBNR);
                    liyzl41.Clear();
                    // Row numbers are assigned by order, starting at 1. For example, the third
                    // sjbmx element gets LC "3".
                    int mxLC = 1;
                    // If sjb is missing, the empty list is still added under VATYJSKB.
                    if (sjb != null)
                    {
                        foreach (XmlNode nodeLC in sjb.ChildNodes)
                        {
                            // Only sjbmx elements become rows. Other children of sjb are skipped
                            // and do not advance mxLC.
                            if (nodeLC.NodeType == XmlNodeType.Element && nodeLC.Name == "sjbmx")
                            {
                                VATYJSKBEntity entity = new VATYJSKBEntity();
                                entity.LC = mxLC.ToString();
                                foreach (XmlNode node2 in nodeLC.ChildNodes)
                                {
                                    // Children are matched by name only. Nodes with other names,
                                    // such as text or comments, reach default.
                                    switch (node2.Name)
                                    {
                                        case "yzxm_mc":
                                            entity.XM = node2.InnerText;
                                            break;
                                        case "xse":
                                            entity.XSE = node2.InnerText;
                                            break;
                                        case "kcje":
                                            entity.KCJE = node2.InnerText;
                                            break;
                                        case "yzl":
                                            entity.YZL = node2.InnerText;
                                            break;
                                        case "yzse":
                                            entity.YZSE = node2.InnerText;
                                            break;
                                        default: break;
                                    }
                                }
                                liyzl41.Add(entity);
                                mxLC++;
                            }
                        }
                    }
                    // Both keys are added only on the "100" branch.
                    YZQY_XXCDD_MX1.Add("VATYJSKB", liyzl41);
                    YZQY_XXCDD_MX1.Add("ZZSYJSKBT", zZSYJSKBT);
                }
                else
                {
                    Common.ShowMesssgeBoxMibeto(MibetoMessageType.Error, returnMsg);
                }
                // On the other branch this is the only place the loading window is closed.
                LoadlingWindow.Close();
                // The window gets the dictionary even after an error reply, and then it holds
                // neither key. This method only calls the constructor.
                new VATYJQKBWindow(YZQY_XXCDD_MX1);
            }
            catch (Exception ex)
            {
                // Any exception closes the loading window and is then thrown on to the caller.
                LoadlingWindow.Close();
                throw ex;
            }
        }
        public Dictionary<String, Object> ZZSMX = new Dictionary<String, Object>();
        /// <summary>
        /// Fetches the declared detail under service code HXZG.ZZS.XGMSBMX and fills the SmallVAT
        /// templates in four sections. It records in a SMALL_FLAG which sections had data, then
        /// opens SMALLWindow modally with the dictionary and ListSKXX. Each section first tries the
        /// layout the filing sends through a ReadFiled helper and then the zb/fb1/fb5 layout. Where
        /// both are present, the zb/fb1/fb5 layout runs second.
        /// </summary>
        public void ZZSSMALL_Has_been_declared_detail(string strPZXH, string ZSXMMC, Mibeto.KJPT.ClientEntity.GeneralEntity.MyClasses.UC_GYXXEntity curEntity, string ZSXM_DM, Dictionary<String, String> ListSKXX, bool isNew = false)
        {
            LoadlingWindow LoadlingWindow = new LoadlingWindow();
            try
            {
                LoadlingWindow.Show();
                String returnJson = Common.ReportDetailXML("HXZG.ZZS.XGMSBMX", strPZXH, ZSXMMC);
                XmlDocument doc = new XmlDocument();
                doc.XmlResolver = null;
                doc.LoadXml(returnJson);
                string returnMsg = Convert.ToString(doc.SelectSingleNode("taxML/business/returnMessage").InnerText);
                string returnCode = Convert.ToString(doc.SelectSingleNode("taxML/business/returnCode").InnerText);
                Dictionary<String, Object> YZQY_XXCDD_MX1 = new Dictionary<string, object>();
                SMALL_FLAG SmallvatFlag = new SMALL_FLAG();
                // Only the exact string "100" builds the tables and opens the window. Any other
                // code shows returnMessage and opens nothing.
                if (returnCode.Equals("100"))
                {
                    // Every template lookup below uses SmallMBDic's indexer. Each named template
                    // must exist in category SmallVAT; otherwise KeyNotFoundException ends the
                    // method through the catch.
                    List<UC_SB_BBMBEntity> liSmallMBEntity = new UC_SB_VATBBMBBLL().ScreenUC_SB_BBMB(new UC_SB_BBMBEntity() { MBLB = "SmallVAT" });
                    Dictionary<string, UC_SB_BBMBEntity> SmallMBDic = new Dictionary<string, UC_SB_BBMBEntity>();
                    if (liSmallMBEntity != null)
                    {
                        foreach (UC_SB_BBMBEntity entity in liSmallMBEntity)
                        {
                            SmallMBDic.Add(entity.MBMC, entity);
                        }
                    }
                    //1、销售额（应税行为）计算
                    {
                        // Unlike the other lists, this template is not cleared. Its rows stay and
                        // are overwritten field by field, so row positions come from the template.
                        List<M_SMALL_ZZSSBTESTZBEntity> SmallMZ = ReportHelper.GetTemplate<M_SMALL_ZZSSBTESTZBEntity>
                            ("M_SMALL_ZZSSBTESTZB", SmallMBDic["M_SMALL_ZZSSBTESTZB"].MBNR);
                        XmlNode zbmx = doc.SelectSingleNode("taxML/business/returnData/zb");
                        // Index of the template row being filled. It advances once per row element
                        // of zb.
                        int forSEJS = 0;
                        // Stays null when neither layout supplied a main table.
                        SmallvatFlag.ZBBZ = null;
                        // A reply in the layout the filing sends (zzsxgmGrid, without zb) is read by
                        // ewblxh and item names; zb is the older layout.
                        if (ReadFiledSmallReturn(doc, SmallMZ))
                            SmallvatFlag.ZBBZ = "1";
                        // Runs after ReadFiledSmallReturn, so when a reply holds both layouts the
                        // zb values overwrite the fields they reach.
                        if (zbmx != null)
                        {
                            SmallvatFlag.ZBBZ = "1";
                            foreach (XmlNode xn in zbmx.ChildNodes)
                            {
                                // bdcxse is excluded and does not advance forSEJS, so the other
                                // elements map in order onto template rows 0, 1, 2 and so on. More
                                // row elements than template rows push the index past the list,
                                // and the indexer throws ArgumentOutOfRangeException.
                                if (xn.NodeType == XmlNodeType.Element && xn.Name != "bdcxse")
                                {
                                    foreach (XmlNode node1 in xn.ChildNodes)
                                    {
                                        if (node1.NodeType == XmlNodeType.Element)
                                        {
                                            switch (node1.Name)
                                            {
                                                // lc is read but ignored; the row is chosen by
                                                // position, not by this number.
                                                case "lc":
                                                    break;
                                                case "bqyshw":
                                                    // A field is written only when isSetValue accepts
                                                    // its current template value; otherwise the template
                                                    // value stays. This continue applies to the inner
                                                    // foreach, not the switch, and moves on to the next
                                                    // child.
                                                    if (!isSetValue(SmallMZ[forSEJS].BQHWJLW))
                                                        continue;
                                                    SmallMZ[forSEJS].BQHWJLW = node1.InnerText;
                                                    break;
                                                case "bqysfw":
                                                    if (!isSetValue(SmallMZ[forSEJS].BQBDCHWXZC))
                                                        continue;
                                                    SmallMZ[forSEJS].BQBDCHWXZC = node1.InnerText;
                                                    break;
                                                case "bnyshw":
                                                    if (!isSetValue(SmallMZ[forSEJS].BNHWJLW))
                                                        continue;
                                                    SmallMZ[forSEJS].BNHWJLW = node1.InnerText;
                                                    break;
                                                case "bnysfw":
                                                    if (!isSetValue(SmallMZ[forSEJS].BNBDCHWXZC))
                                                        continue;
                                                    SmallMZ[forSEJS].BNBDCHWXZC = node1.InnerText;
                                                    break;
                                                default: break;
                                            }
                                        }
                                    }
                                    // Counted for every element row, even one whose fields were
                                    // all skipped.
                                    forSEJS++;
                                }
                            }
                        }
                        // Added whether or not either layout was found, so this key is present on
                        // every "100" path.
                        YZQY_XXCDD_MX1.Add("M_SMALL_ZZSSBTESTZB", SmallMZ);
                    }
                    #region 2、附列资料
                    List<M_SMALL_ZZSSBTESTFB1MX1Entity> fb1;
                    List<M_SMALL_ZZSSBTESTFB1MX2Entity> fb2;
                    List<M_SMALL_ZZSSBTESTFB1MX3Entity> fb3;
                    List<M_SMALL_ZZSSBTESTFB1MX4Entity> fb4;
                    {
                        // All four appendix templates are loaded, but they are added to the result
                        // only when fb1 (or, in the layout the filing sends, flzlForm) exists.
                        // Without either, these keys are absent from the dictionary.
                        fb1 = ReportHelper.GetTemplate<M_SMALL_ZZSSBTESTFB1MX1Entity>
                            ("M_SMALL_ZZSSBTESTFB1MX1", SmallMBDic["M_SMALL_ZZSSBTESTFB1MX1"].MBNR);
                        fb2 = ReportHelper.GetTemplate<M_SMALL_ZZSSBTESTFB1MX2Entity>
                            ("M_SMALL_ZZSSBTESTFB1MX2", SmallMBDic["M_SMALL_ZZSSBTESTFB1MX2"].MBNR);
                        fb3 = ReportHelper.GetTemplate<M_SMALL_ZZSSBTESTFB1MX3Entity>
                            ("M_SMALL_ZZSSBTESTFB1MX3", SmallMBDic["M_SMALL_ZZSSBTESTFB1MX3"].MBNR);
                        fb4 = ReportHelper.GetTemplate<M_SMALL_ZZSSBTESTFB1MX4Entity>
                            ("M_SMALL_ZZSSBTESTFB1MX4", SmallMBDic["M_SMALL_ZZSSBTESTFB1MX4"].MBNR);
                        // In this layout the fields of all four tables are flat children of one
                        // fb1 node. Each is written into row 0 of its list.
                        XmlNode fb1mx = doc.SelectSingleNode("taxML/business/returnData/fb1");
                        // A reply in the layout the filing sends holds these tables in
                        // zzsxgmflzl/flzlForm and is read by those names; fb1 is the older layout.
                        if (ReadFiledSmallSchedules(doc, fb1, fb2, fb3, fb4))
                        {
                            SmallvatFlag.FB1BZ = "1";
                            YZQY_XXCDD_MX1.Add("M_SMALL_ZZSSBTESTFB1MX1", fb1);
                            YZQY_XXCDD_MX1.Add("M_SMALL_ZZSSBTESTFB1MX2", fb2);
                            YZQY_XXCDD_MX1.Add("M_SMALL_ZZSSBTESTFB1MX3", fb3);
                            YZQY_XXCDD_MX1.Add("M_SMALL_ZZSSBTESTFB1MX4", fb4);
                        }
                        if (fb1mx != null)
                        {
                            SmallvatFlag.FB1BZ = "1";
                            M_SMALL_ZZSSBTESTFB1MX1Entity Entity = new M_SMALL_ZZSSBTESTFB1MX1Entity();
                            foreach (XmlNode node in fb1mx.ChildNodes)
                            {
                                if (node.NodeType == XmlNodeType.Element)
                                {
                                    // Names without a suffix go to fb1 or fb2, and names ending in
                                    // 5 go to fb3 or fb4. fwjsBqkce and fwjsBqkce5 land in the
                                    // BQKCE property of fb2 and fb4. Only row 0 is written, so
                                    // each template needs at least one row.
                                    switch (node.Name)
                                    {
                                        case "qcye":
                                            fb1[0].QCYE = node.InnerText;
                                            break;
                                        case "bqfse":
                                            fb1[0].BQFSE = node.InnerText;
                                            break;
                                        case "bqkce":
                                            fb1[0].BQKCE = node.InnerText;
                                            break;
                                        case "qmye":
                                            fb1[0].QMYE = node.InnerText;
                                            break;
                                        case "qbhssr":
                                            fb2[0].QBHSSR = node.InnerText;
                                            break;
                                        case "fwjsBqkce":
                                            fb2[0].BQKCE = node.InnerText;
                                            break;
                                        case "hsxse":
                                            fb2[0].HSXSE = node.InnerText;
                                            break;
                                        case "bhsxse":
                                            fb2[0].BHSXSE = node.InnerText;
                                            break;
                                        case "qcye5":
                                            fb3[0].QCYE = node.InnerText;
                                            break;
                                        case "bqfse5":
                                            fb3[0].BQFSE = node.InnerText;
                                            break;
                                        case "bqkce5":
                                            fb3[0].BQKCE = node.InnerText;
                                            break;
                                        case "qmye5":
                                            fb3[0].QMYE = node.InnerText;
                                            break;
                                        case "qbhssr5":
                                            fb4[0].QBHSSR = node.InnerText;
                                            break;
                                        case "fwjsBqkce5":
                                            fb4[0].BQKCE = node.InnerText;
                                            break;
                                        case "hsxse5":
                                            fb4[0].HSXSE = node.InnerText;
                                            break;
                                        case "bhsxse5":
                                            fb4[0].BHSXSE = node.InnerText;
                                            break;
                                        default:
                                            break;
                                    }
                                }
                            }
                            // The four keys are added only on this branch or the one above.
                            // Without either, the window gets no appendix keys.
                            YZQY_XXCDD_MX1.Add("M_SMALL_ZZSSBTESTFB1MX1", fb1);
                            YZQY_XXCDD_MX1.Add("M_SMALL_ZZSSBTESTFB1MX2", fb2);
                            YZQY_XXCDD_MX1.Add("M_SMALL_ZZSSBTESTFB1MX3", fb3);
                            YZQY_XXCDD_MX1.Add("M_SMALL_ZZSSBTESTFB1MX4", fb4);
                        }
                    }
                    #endregion
                    #region  3、减税项目
                    {
                        List<M_SMALL_ZZSSBTESTJMSBMXB_JSXMEntity> lifb5 =
                            ReportHelper.GetTemplate<M_SMALL_ZZSSBTESTJMSBMXB_JSXMEntity>
                            ("M_SMALL_ZZSSBTESTJMSBMXB_JSXM", SmallMBDic["M_SMALL_ZZSSBTESTJMSBMXB_JSXM"].MBNR);
                        // Cleared so that the template contributes no rows; reduction rows come
                        // only from the reply.
                        lifb5.Clear();
                        // A reply in the layout the filing sends holds the reduction rows in
                        // zzsjmssbmxb and is read by those names; fb5/JSMX is the older layout.
                        if (ReadFiledSmallReductions(doc, lifb5))
                            SmallvatFlag.JSXM = "1";
                        XmlNode JSXM1 = doc.SelectSingleNode("taxML/business/returnData/fb5");
                        XmlNodeList jsxm = doc.SelectNodes("taxML/business/returnData/fb5/JSMX");
                        // SelectSingleNode returns the first fb5/JSMX, so rows under any further
                        // JSMX element are not read.
                        JSXM1 = doc.SelectSingleNode("taxML/business/returnData/fb5/JSMX");
                        if (JSXM1 != null)
                        {
                            SmallvatFlag.JSXM = "1";
                            // Each element child of JSMX is one reduction row, and its own
                            // children carry the fields.
                            foreach (XmlNode node1 in JSXM1.ChildNodes)
                            {
                                if (node1.NodeType == XmlNodeType.Element)
                                {
                                    M_SMALL_ZZSSBTESTJMSBMXB_JSXMEntity Entity = new M_SMALL_ZZSSBTESTJMSBMXB_JSXMEntity();
                                    foreach (XmlNode node2 in node1.ChildNodes)
                                    {
                                        if (node1.NodeType == XmlNodeType.Element)
                                        {
                                            switch (node2.Name)
                                            {
                                                case "fblc":
                                                    Entity.LC = node2.InnerText;
                                                    break;
                                                case "JSXMJMXZDM":
                                                    Entity.JSXZMC = node2.InnerText;
                                                    break;
                                                case "qcye":
                                                    Entity.QCYE = node2.InnerText;
                                                    break;
                                                case "bqfse":
                                                    Entity.BQFSE = node2.InnerText;
                                                    break;
                                                case "bqydjse":
                                                    Entity.BQYDJSE = node2.InnerText;
                                                    break;
                                                case "bqsjdjse":
                                                    Entity.BQSJDJSE = node2.InnerText;
                                                    break;
                                                case "qmye":
                                                    Entity.QMYE = node2.InnerText;
                                                    break;
                                                default: break;
                                            }
                                        }
                                    }
                                    // Rows whose fblc converts to 1 or less are dropped. A missing
                                    // fblc leaves LC null, which Convert.ToInt32 turns into 0.
                                    // Non-numeric text throws FormatException.
                                    if (Convert.ToInt32(Entity.LC) > 1)
                                    {
                                        // Splits at the first '|' into JSXZDM (the text before it)
                                        // and JSXZMC (the text after it). Example: "12|a|b" gives
                                        // JSXZDM "12" and JSXZMC "a|b". Without a '|', the whole
                                        // text stays in JSXZMC and JSXZDM is not set.
                                        if (!String.IsNullOrEmpty(Entity.JSXZMC) && Entity.JSXZMC.IndexOf('|') >= 0)
                                        {
                                            string jsxzdm;
                                            string jsxzmc;
                                            jsxzdm = Entity.JSXZMC.Substring(0, Entity.JSXZMC.IndexOf('|'));
                                            jsxzmc = Entity.JSXZMC.Substring(jsxzdm.Length + 1, Entity.JSXZMC.Length - jsxzdm.Length - 1);
                                            Entity.JSXZDM = jsxzdm;
                                            Entity.JSXZMC = jsxzmc;
                                        }
                                        lifb5.Add(Entity);
                                    }
                                }
                            }
                        }
                        // Added on every "100" path, and empty when neither layout supplied rows.
                        YZQY_XXCDD_MX1.Add("M_SMALL_ZZSSBTESTJMSBMXB_JSXM", lifb5);
                    }
                    #endregion
                    List<M_SMALL_ZZSSBTESTJMSBMXB_MSXMMX1Entity> Entity3;
                    List<M_SMALL_ZZSSBTESTJMSBMXB_MSXMMX2Entity> Entity4;
                    {
                        Entity3 = ReportHelper.GetTemplate<M_SMALL_ZZSSBTESTJMSBMXB_MSXMMX1Entity>
                            ("M_SMALL_ZZSSBTESTJMSBMXB_MSXMMX1", SmallMBDic["M_SMALL_ZZSSBTESTJMSBMXB_MSXMMX1"].MBNR);
                        // Entity3 starts empty. Entity4 keeps its template rows, which the reply
                        // fills in place.
                        Entity3.Clear();
                        Entity4 = ReportHelper.GetTemplate<M_SMALL_ZZSSBTESTJMSBMXB_MSXMMX2Entity>
                            ("M_SMALL_ZZSSBTESTJMSBMXB_MSXMMX2", SmallMBDic["M_SMALL_ZZSSBTESTJMSBMXB_MSXMMX2"].MBNR);
                        // A reply in the layout the filing sends holds the exemption rows in
                        // zzsjmssbmxb and is read by those names; fb5/MSMX is the older layout.
                        if (ReadFiledSmallExemptions(doc, Entity3, Entity4))
                            SmallvatFlag.MSXM = "1";
                        // If neither is there, both exemption lists are still added: the first
                        // empty, the second as the template left it.
                        XmlNode MSXM1 = doc.SelectSingleNode("taxML/business/returnData/fb5/MSMX");
                        if (MSXM1 != null)
                        {
                            SmallvatFlag.MSXM = "1";
                            // Each element child of MSMX is one exemption row, read field by field
                            // like the reduction rows.
                            foreach (XmlNode node1 in MSXM1.ChildNodes)
                            {
                                if (node1.NodeType == XmlNodeType.Element)
                                {
                                    M_SMALL_ZZSSBTESTJMSBMXB_MSXMMX1Entity Entity = new M_SMALL_ZZSSBTESTJMSBMXB_MSXMMX1Entity();
                                    foreach (XmlNode node2 in node1.ChildNodes)
                                    {
                                        if (node1.NodeType == XmlNodeType.Element)
                                        {
                                            switch (node2.Name)
                                            {
                                                case "fblc":
                                                    Entity.LC = node2.InnerText;
                                                    break;
                                                case "MSXMJMXZDM":
                                                    Entity.MSXZMC = node2.InnerText;
                                                    break;
                                                case "mzzzsxmxse":
                                                    Entity.MZXSE = node2.InnerText;
                                                    break;
                                                case "bqsjkcje":
                                                    Entity.SJKCJE = node2.InnerText;
                                                    break;
                                                case "kchmsxse":
                                                    Entity.KCHMSXSE = node2.InnerText;
                                                    break;
                                                case "msxsedydjxse":
                                                    Entity.JXSE = node2.InnerText;
                                                    break;
                                                case "mse":
                                                    Entity.MSE = node2.InnerText;
                                                    break;
                                                default: break;
                                            }
                                        }
                                    }
                                    // LC picks the target. At 4 or more, a new row is appended to
                                    // Entity3 with the same '|' split as above. Below 4, row LC-1
                                    // of Entity4 is overwritten. Example: fblc "2" fills
                                    // Entity4[1]; fblc "5" with "7|x" appends a row with MSXZDM
                                    // "7" and MSXZMC "x".
                                    if (Convert.ToInt32(Entity.LC) >= 4)
                                    {
                                        if (!String.IsNullOrEmpty(Entity.MSXZMC) && Entity.MSXZMC.IndexOf('|') >= 0)
                                        {
                                            string jsXZDM;
                                            string jsXZMC;
                                            jsXZDM = Entity.MSXZMC.Substring(0, Entity.MSXZMC.IndexOf('|'));
                                            jsXZMC = Entity.MSXZMC.Substring(jsXZDM.Length + 1, Entity.MSXZMC.Length - jsXZDM.Length - 1);
                                            Entity.MSXZDM = jsXZDM;
                                            Entity.MSXZMC = jsXZMC;
                                        }
                                        Entity3.Add(Entity);
                                    }
                                    else
                                    {
                                        // Here MSXMJMXZDM is copied into XM without splitting. LC
                                        // must be at least 1 and within Entity4's row count. A
                                        // missing fblc gives LC 0 and index -1, and the indexer
                                        // throws.
                                        Entity4[Convert.ToInt32(Entity.LC) - 1].XM = Entity.MSXZMC;
                                        Entity4[Convert.ToInt32(Entity.LC) - 1].LC = Entity.LC;
                                        Entity4[Convert.ToInt32(Entity.LC) - 1].MZXSE = Entity.MZXSE;
                                        Entity4[Convert.ToInt32(Entity.LC) - 1].SJKCJE = Entity.SJKCJE;
                                        Entity4[Convert.ToInt32(Entity.LC) - 1].KCHMSXSE = Entity.KCHMSXSE;
                                        Entity4[Convert.ToInt32(Entity.LC) - 1].JXSE = Entity.JXSE;
                                        Entity4[Convert.ToInt32(Entity.LC) - 1].MSE = Entity.MSE;
                                    }
                                }
                            }
                        }

                    }
                    // Added outside the section block, so both keys are present on every "100"
                    // path.
                    YZQY_XXCDD_MX1.Add("M_SMALL_ZZSSBTESTJMSBMXB_MSXMMX1", Entity3);
                    YZQY_XXCDD_MX1.Add("M_SMALL_ZZSSBTESTJMSBMXB_MSXMMX2", Entity4);
                    // ZBBZ, FB1BZ, JSXM and MSXM are set to "1" only when their section was found.
                    // Otherwise they keep the value SMALL_FLAG starts with, except ZBBZ, which is
                    // set to null explicitly.
                    YZQY_XXCDD_MX1.Add("small_flag", SmallvatFlag);
                    // Closed before ShowDialog so that the loading window is not left up while the
                    // modal window blocks this call.
                    LoadlingWindow.Close();
                    SMALLWindow Window = new SMALLWindow(YZQY_XXCDD_MX1, ListSKXX);
                    // Blocks until SMALLWindow is closed.
                    Window.ShowDialog();
                }
                else
                {
                    Common.ShowMesssgeBoxMibeto(MibetoMessageType.Error, returnMsg);
                }
                // On the error branch this is the only close. On success it runs again after the
                // dialog returns.
                LoadlingWindow.Close();
            }
            catch (Exception ex)
            {
                // Any exception, including one from a template lookup or a row index, closes the
                // loading window and is then thrown on to the caller.
                LoadlingWindow.Close();
                throw ex;
            }
        }
    }
}
