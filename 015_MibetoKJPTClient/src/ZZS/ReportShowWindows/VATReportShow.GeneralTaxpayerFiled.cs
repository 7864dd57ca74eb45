/*
 * Loads the detail of one filed general-taxpayer VAT return from the server and opens it in a
 * viewer window. The method shows a loading window, picks template names by the period end,
 * refuses periods that start before August 2013, fetches the reply XML and branches on its
 * returnCode. For code "100" it either hands the reply to ReadFiledReturn with a full set of
 * 201604 templates, or walks the older returnData nodes section by section, filling template lists
 * and setting VAT_FLAG markers for the sections it finds. The lists go into one dictionary, keyed
 * mostly by template name, which also receives the header dates and barcode data and is passed to
 * VATYGZWindow or VATWindow. Exceptions close the loading window and are rethrown.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;
using Mibeto.KJPT.Client.Commons;
using Mibeto.KJPT.ClientBLL;
using Mibeto.KJPT.ClientEntity;
using Mibeto.KJPT.ClientEntity.GeneralEntity.MyClasses;

namespace Mibeto.KJPT.Client.ZZS.ReportShowWindows
{
    public partial class VATReportShow
    {
        /// <summary>
        /// 增值税 已申报，增值税一般纳税人明细（取自 004 的 ReportSummaryInformation 旧版）：
        /// 税款所属期止在 2016 年 5 月以后的（营改增）按 _201604 各表在 VATYGZWindow 中展示，之前的在 VATWindow 中展示
        /// </summary>
        public void VAT_Has_been_declared_detail(string strPZXH, string ZSXMMC, UC_GYXXEntity curEntity, string ZSXM_DM, string SBFS, bool isNew = false)
        {
            // The loading window is closed on every way out of this method: before the early
            // return for old periods, before the viewer opens, and in the catch block.
            LoadlingWindow win = new LoadlingWindow();
            try
            {
                // Show is non-modal, so execution goes on into the request while the loading
                // window stays visible.
                win.Show();
                // curEntity is the filed return chosen in the summary list. It supplies the
                // period checks, the header dates and the barcode fields.
                UC_GYXXEntity dbtime = curEntity;
                // From the May 2016 reform (period end on or after 2016-05-01) the return has the
                // 201604 layout, shown by VATYGZWindow; earlier returns keep the older templates.
                bool isYGZ = Convert.ToDateTime(dbtime.SSSQZ) >= new DateTime(2016, 5, 1);
                // These names are used only by the older-layout branch below and as its dic keys;
                // the filing-layout branch names its 201604 templates directly. Example: for a
                // period ending 2016-06-30 isYGZ is true and nameZB is "VATScheduleMaster_201604";
                // for one ending 2015-12-31 it is "VATScheduleMaster".
                string nameZB = isYGZ ? "VATScheduleMaster_201604" : "VATScheduleMaster";
                string nameFB1 = isYGZ ? "VATSchedule1_201604" : "VATSchedule1_20141001";
                // nameFB2 is a suffix, not a full name: it is appended to VATSchedule2_MX1 to MX4
                // when their templates are loaded and keyed, giving for example
                // "VATSchedule2_MX3_201604" after the reform and plain "VATSchedule2_MX3" before
                // it.
                string nameFB2 = isYGZ ? "_201604" : "";
                string nameFB3 = isYGZ ? "VATSchedule3_201604" : "VATSchedule3";
                string nameFB4 = isYGZ ? "VATSchedule4_201604" : "VATSchedule4";
                // The MX3 template is read with the VATJSMSSBB_MX3_MBEntity type in both cases;
                // only the template name changes with isYGZ.
                string nameJMMX3 = isYGZ ? "VATJSMSSBB_MX3_201604" : "VATJSMSSBB_MX3_MB";
                // This gate tests the period start (SSSQQ), while isYGZ above tests the period end
                // (SSSQZ). It runs before any server request, so a period starting on 2013-07-01
                // produces only the message and no request. Convert.ToDateTime throws
                // FormatException on a date string it cannot parse, and the catch block then
                // closes the loading window and rethrows.
                if (Convert.ToDateTime(dbtime.SSSQQ) < new DateTime(2013, 8, 1))
                {
                    Common.ShowErrorMesssgeBoxMibeto("营改增以前数据目前无法查看！");
                    win.Close();
                    return;
                }
                // The request is identified by the service name string together with strPZXH and
                // ZSXMMC, and the reply is XML text read under the taxML/business path. LoadXml
                // throws XmlException if the text is not well-formed, which leaves through the
                // catch block.
                string resxml = Common.ReportDetailXML("HXZG.ZZS.YBNSRSBMX", strPZXH, ZSXMMC);
                XmlDocument doc = new XmlDocument();
                doc.LoadXml(resxml);
                // Both nodes must exist: SelectSingleNode returns null for a missing path and
                // reading InnerText on it throws NullReferenceException. The message text is used
                // only when returnCode is not "100"; the code is compared as an exact string, so
                // text such as " 100" counts as a failure.
                string code = Convert.ToString(doc.SelectSingleNode("taxML/business/returnMessage").InnerText);
                string returnCode = Convert.ToString(doc.SelectSingleNode("taxML/business/returnCode").InnerText);
                // dic is the single container handed to the viewer. Its keys are template names
                // for sheet lists, plus "vat_flag", "TableHeader", "Ewmxx" and, after the reform,
                // "ISDTSB". Dictionary.Add throws ArgumentException on a repeated key, so no
                // section may add a key that another section already added.
                Dictionary<string, object> dic = new Dictionary<string, object>();
                // vatFlag records which sections the reply held: a field holds "1" when its node
                // was found. Only the older-layout branch sets these fields; the filing-layout
                // branch adds the object without setting any of them.
                VAT_FLAG vatFlag = new VAT_FLAG();
                // A reply in the layout the filing sends (VatReportControl.JointSubmitXML:
                // zzssyyybnsr_zb, zzssyyybnsr01_bqxsqkmxb and the other sheets it files) is read by
                // those names into the 201604 templates; a reply without zzssyyybnsr_zb is read in
                // the older layout below.
                if (returnCode.Equals("100") && isYGZ && doc.GetElementsByTagName("zzssyyybnsr_zb").Count > 0)
                {
                    // All VATGeneralTaxpayer template records are loaded and keyed by MBMC.
                    // ToDictionary throws ArgumentException if two records share an MBMC, and each
                    // filedBBMB[...] lookup below throws KeyNotFoundException if a name has no
                    // record, so every template listed here must exist before this branch can open
                    // a return.
                    Dictionary<string, UC_SB_BBMBEntity> filedBBMB = new UC_SB_VATBBMBBLL().ScreenUC_SB_BBMB(new UC_SB_BBMBEntity() { MBLB = "VATGeneralTaxpayer" }).ToDictionary(p => p.MBMC);
                    // templates holds the row lists as object values because each sheet has its
                    // own entity type; ReadFiledReturn receives the whole dictionary.
                    Dictionary<string, object> templates = new Dictionary<string, object>();
                    // Each entry pairs a key with a row list built by ReportHelper.GetTemplate
                    // from the stored MBNR text of the same-named template, so ReadFiledReturn
                    // receives rows that already carry their template content before any reply
                    // value is read.
                    templates.Add("VATScheduleMaster_201604", ReportHelper.GetTemplate<VATScheduleMasterEntity>("VATScheduleMaster_201604", filedBBMB["VATScheduleMaster_201604"].MBNR));
                    templates.Add("VATSchedule1_201604", ReportHelper.GetTemplate<VATSchedule1Entity>("VATSchedule1_201604", filedBBMB["VATSchedule1_201604"].MBNR));
                    templates.Add("VATSchedule2_MX1_201604", ReportHelper.GetTemplate<VATSchedule2_MX1Entity>("VATSchedule2_MX1_201604", filedBBMB["VATSchedule2_MX1_201604"].MBNR));
                    templates.Add("VATSchedule2_MX2_201604", ReportHelper.GetTemplate<VATSchedule2_MX2Entity>("VATSchedule2_MX2_201604", filedBBMB["VATSchedule2_MX2_201604"].MBNR));
                    templates.Add("VATSchedule2_MX3_201604", ReportHelper.GetTemplate<VATSchedule2_MX3Entity>("VATSchedule2_MX3_201604", filedBBMB["VATSchedule2_MX3_201604"].MBNR));
                    templates.Add("VATSchedule2_MX4_201604", ReportHelper.GetTemplate<VATSchedule2_MX4Entity>("VATSchedule2_MX4_201604", filedBBMB["VATSchedule2_MX4_201604"].MBNR));
                    templates.Add("VATSchedule3_201604", ReportHelper.GetTemplate<VATSchedule3Entity>("VATSchedule3_201604", filedBBMB["VATSchedule3_201604"].MBNR));
                    templates.Add("VATSchedule4_201604", ReportHelper.GetTemplate<VATSchedule4Entity>("VATSchedule4_201604", filedBBMB["VATSchedule4_201604"].MBNR));
                    templates.Add("VATFB5", ReportHelper.GetTemplate<VATFB5Entity>("VATFB5", filedBBMB["VATFB5"].MBNR));
                    templates.Add("VATBQDKJXSEJGMXB", ReportHelper.GetTemplate<VATBQDKJXSEJGMXBEntity>("VATBQDKJXSEJGMXB", filedBBMB["VATBQDKJXSEJGMXB"].MBNR));
                    templates.Add("VATTLJSJJNSSBB", ReportHelper.GetTemplate<VATTLJSJJNSSBBEntity>("VATTLJSJJNSSBB", filedBBMB["VATTLJSJJNSSBB"].MBNR));
                    templates.Add("VATYGZSFFXCSMXB", ReportHelper.GetTemplate<VATYGZSFFXCSMXBEntity>("VATYGZSFFXCSMXB", filedBBMB["VATYGZSFFXCSMXB"].MBNR));
                    templates.Add("VATFixedAssets", ReportHelper.GetTemplate<VATFixedAssetsEntity>("VATFixedAssets", filedBBMB["VATFixedAssets"].MBNR));
                    templates.Add("VATTransportInvoiceDeduction", ReportHelper.GetTemplate<VATTransportInvoiceDeductionEntity>("VATTransportInvoiceDeduction", filedBBMB["VATTransportInvoiceDeduction"].MBNR));
                    templates.Add("VATRefinedOilSalesToSave", ReportHelper.GetTemplate<VATRefinedOilSalesToSaveEntity>("VATRefinedOilSalesToSave", filedBBMB["VATRefinedOilSalesToSave"].MBNR));
                    templates.Add("VATJSMSSBB_MX1", ReportHelper.GetTemplate<VATJSMSSBB_MX1Entity>("VATJSMSSBB_MX1", filedBBMB["VATJSMSSBB_MX1"].MBNR));
                    templates.Add("VATJSMSSBB_MX2", ReportHelper.GetTemplate<VATJSMSSBB_MX2Entity>("VATJSMSSBB_MX2", filedBBMB["VATJSMSSBB_MX2"].MBNR));
                    templates.Add("VATJSMSSBB_MX3_201604", ReportHelper.GetTemplate<VATJSMSSBB_MX3_MBEntity>("VATJSMSSBB_MX3_201604", filedBBMB["VATJSMSSBB_MX3_201604"].MBNR));
                    templates.Add("VATDXQYFZJG_MX1", ReportHelper.GetTemplate<VATDXQYFZJG_MX1Entity>("VATDXQYFZJG_MX1", filedBBMB["VATDXQYFZJG_MX1"].MBNR));
                    templates.Add("VATDXQYFZJG_MX2", ReportHelper.GetTemplate<VATDXQYFZJG_MX2Entity>("VATDXQYFZJG_MX2", filedBBMB["VATDXQYFZJG_MX2"].MBNR));
                    templates.Add("VATHZNSQY_FZJGXX", ReportHelper.GetTemplate<VATHZNSQY_FZJGXXEntity>("VATHZNSQY_FZJGXX", filedBBMB["VATHZNSQY_FZJGXX"].MBNR));
                    templates.Add("VATYZQY_XXCDD_MX1", ReportHelper.GetTemplate<VATYZQY_XXCDD_MX1Entity>("VATYZQY_XXCDD_MX1", filedBBMB["VATYZQY_XXCDD_MX1"].MBNR));
                    templates.Add("VATYZQY_XXCDD_MX2", ReportHelper.GetTemplate<VATYZQY_XXCDD_MX2Entity>("VATYZQY_XXCDD_MX2", filedBBMB["VATYZQY_XXCDD_MX2"].MBNR));
                    templates.Add("VATHZTYCDD_MX1", ReportHelper.GetTemplate<VATHZTYCDD_MX1Entity>("VATHZTYCDD_MX1", filedBBMB["VATHZTYCDD_MX1"].MBNR));
                    templates.Add("VATHZTYCDD_MX2", ReportHelper.GetTemplate<VATHZTYCDD_MX2Entity>("VATHZTYCDD_MX2", filedBBMB["VATHZTYCDD_MX2"].MBNR));
                    templates.Add("VATTLQY_XXCDD_MX1", ReportHelper.GetTemplate<VATTLQY_XXCDD_MX1Entity>("VATTLQY_XXCDD_MX1", filedBBMB["VATTLQY_XXCDD_MX1"].MBNR));
                    templates.Add("VATTLQY_XXCDD_MX2", ReportHelper.GetTemplate<VATTLQY_XXCDD_MX2Entity>("VATTLQY_XXCDD_MX2", filedBBMB["VATTLQY_XXCDD_MX2"].MBNR));
                    templates.Add("VATHKQY_XXCDD_MX1", ReportHelper.GetTemplate<VATHKQY_XXCDD_MX1Entity>("VATHKQY_XXCDD_MX1", filedBBMB["VATHKQY_XXCDD_MX1"].MBNR));
                    templates.Add("VATHKQY_XXCDD_MX2", ReportHelper.GetTemplate<VATHKQY_XXCDD_MX2Entity>("VATHKQY_XXCDD_MX2", filedBBMB["VATHKQY_XXCDD_MX2"].MBNR));
                    templates.Add("VATDLQY_CDD_MX1", ReportHelper.GetTemplate<VATDLQY_CDD_MX1Entity>("VATDLQY_CDD_MX1", filedBBMB["VATDLQY_CDD_MX1"].MBNR));
                    templates.Add("VATDLQY_CDD_MX2", ReportHelper.GetTemplate<VATDLQY_CDD_MX2Entity>("VATDLQY_CDD_MX2", filedBBMB["VATDLQY_CDD_MX2"].MBNR));
                    templates.Add("VATDLQY_CDD_MX3", ReportHelper.GetTemplate<VATDLQY_CDD_MX3Entity>("VATDLQY_CDD_MX3", filedBBMB["VATDLQY_CDD_MX3"].MBNR));
                    // For the five NCPFB sheets the dictionary key and the template name differ:
                    // the template is loaded as "M_YBNSR_ZZS_NCPFB1" but stored under
                    // "ListM_SB_YBNSR_ZZS_NCPFB1", and the same holds for sheets 2 to 5.
                    templates.Add("ListM_SB_YBNSR_ZZS_NCPFB1", ReportHelper.GetTemplate<M_SB_YBNSR_ZZS_NCPFB1Entity>("M_YBNSR_ZZS_NCPFB1", filedBBMB["M_YBNSR_ZZS_NCPFB1"].MBNR));
                    templates.Add("ListM_SB_YBNSR_ZZS_NCPFB2", ReportHelper.GetTemplate<M_SB_YBNSR_ZZS_NCPFB2Entity>("M_YBNSR_ZZS_NCPFB2", filedBBMB["M_YBNSR_ZZS_NCPFB2"].MBNR));
                    templates.Add("ListM_SB_YBNSR_ZZS_NCPFB3", ReportHelper.GetTemplate<M_SB_YBNSR_ZZS_NCPFB3Entity>("M_YBNSR_ZZS_NCPFB3", filedBBMB["M_YBNSR_ZZS_NCPFB3"].MBNR));
                    templates.Add("ListM_SB_YBNSR_ZZS_NCPFB4", ReportHelper.GetTemplate<M_SB_YBNSR_ZZS_NCPFB4Entity>("M_YBNSR_ZZS_NCPFB4", filedBBMB["M_YBNSR_ZZS_NCPFB4"].MBNR));
                    templates.Add("ListM_SB_YBNSR_ZZS_NCPFB5", ReportHelper.GetTemplate<M_SB_YBNSR_ZZS_NCPFB5Entity>("M_YBNSR_ZZS_NCPFB5", filedBBMB["M_YBNSR_ZZS_NCPFB5"].MBNR));
                    // ReadFiledReturn is given the parsed reply, the prepared templates and dic,
                    // and is the only call in this branch that can fill dic before vat_flag is
                    // added.
                    ReadFiledReturn(doc, templates, dic);
                    // vat_flag is added after ReadFiledReturn returns, with every VAT_FLAG field
                    // still at the value a new VAT_FLAG holds.
                    dic.Add("vat_flag", vatFlag);
                }
                else if (returnCode.Equals("100"))
                {
                    #region 申报表表名
                    // From here on the reply is read in the older returnData layout. dicBBMB maps
                    // template name to record; if the service returns null the map stays empty and
                    // the first lookup at the main sheet throws KeyNotFoundException, while a
                    // repeated MBMC throws ArgumentException at Add.
                    UC_SB_VATBBMBBLL bbmbBLL = new UC_SB_VATBBMBBLL();
                    Dictionary<string, UC_SB_BBMBEntity> dicBBMB = new Dictionary<string, UC_SB_BBMBEntity>();
                    List<UC_SB_BBMBEntity> listBBMB = bbmbBLL.ScreenUC_SB_BBMB(new UC_SB_BBMBEntity() { MBLB = "VATGeneralTaxpayer" });
                    if (listBBMB != null)
                    {
                        foreach (UC_SB_BBMBEntity model in listBBMB)
                        {
                            dicBBMB.Add(model.MBMC, model);
                        }
                    }
                    #endregion  
                    #region 增值税一般纳税人申报表主表 VATScheduleMaster
                    // The main sheet's rows come from the template chosen by nameZB; reply values
                    // are written into them by the 1-based row number in lcxx, and rows the reply
                    // omits keep their template text.
                    List<VATScheduleMasterEntity> VATScheduleMasterList = ReportHelper.GetTemplate<VATScheduleMasterEntity>(nameZB, dicBBMB[nameZB].MBNR);
                    // SelectSingleNode returns the first match only, so a second zbxx under
                    // returnData would not be read.
                    XmlNode nodezdjmssbmzb = doc.SelectSingleNode("taxML/business/returnData/zbxx");
                    // ZBBZ is cleared first and set to "1" only when a zbxx node exists; the same
                    // clear-then-mark pattern is used for the FB1, FB2, transport, customs and oil
                    // sections.
                    vatFlag.ZBBZ = null;
                    if (nodezdjmssbmzb != null)
                    {
                        vatFlag.ZBBZ = "1";
                    }
                    // index_zbxx carries the row between elements: a value element is written to
                    // whichever row the last lcxx selected. Each row element must therefore give
                    // lcxx before its value elements; a value that comes first lands in the
                    // previous row, or in row 0 for the first element.
                    int index_zbxx = 0;
                    //按行次给属性赋值
                    if (nodezdjmssbmzb != null)
                    {
                        #region 遍历节点
                        // Two levels are walked: the children of zbxx are row elements and their
                        // children are the columns. Non-element nodes at either level are skipped.
                        foreach (XmlNode d_Node in nodezdjmssbmzb.ChildNodes)
                        {
                            if (d_Node.NodeType == XmlNodeType.Element)
                            {
                                foreach (XmlNode c_Node in d_Node.ChildNodes)
                                {
                                    if (c_Node.NodeType == XmlNodeType.Element)
                                    {
                                        #region Switch
                                        switch (c_Node.Name)
                                        {
                                            case "lcxx":
                                                // lcxx is 1-based: a value of "5" selects list index
                                                // 4. A value of 0, or one above the template's row
                                                // count, makes the next write throw
                                                // ArgumentOutOfRangeException, and Convert.ToInt32
                                                // throws FormatException on non-numeric text.
                                                index_zbxx = Convert.ToInt32(c_Node.InnerText) - 1;
                                                break;
                                            case "ybhwlw_bys":
                                                // Each of the four columns is written only when
                                                // isSetValue accepts the template's current text for
                                                // that cell, so a cell it rejects keeps what the
                                                // template put there whatever the reply says.
                                                // Elements other than these four and lcxx are
                                                // ignored.
                                                if (isSetValue(VATScheduleMasterList[index_zbxx].OrdinaryMTD))
                                                    VATScheduleMasterList[index_zbxx].OrdinaryMTD = c_Node.InnerText;
                                                break;
                                            case "ybhwlw_bnlj":
                                                if (isSetValue(VATScheduleMasterList[index_zbxx].OrdinaryYTD))
                                                    VATScheduleMasterList[index_zbxx].OrdinaryYTD = c_Node.InnerText;
                                                break;
                                            case "jzjthwlw_bys":
                                                if (isSetValue(VATScheduleMasterList[index_zbxx].IsTheBackMTD))
                                                    VATScheduleMasterList[index_zbxx].IsTheBackMTD = c_Node.InnerText;
                                                break;
                                            case "jzjthwlw_bnlj":
                                                if (isSetValue(VATScheduleMasterList[index_zbxx].IsTheBackYTD))
                                                    VATScheduleMasterList[index_zbxx].IsTheBackYTD = c_Node.InnerText;
                                                break;
                                            default:
                                                break;
                                        }
                                        #endregion
                                    }
                                }
                            }
                        }
                        #endregion
                    }
                    // The main sheet is added under nameZB whether or not zbxx exists; without it
                    // the viewer gets template content with ZBBZ null.
                    dic.Add(nameZB, VATScheduleMasterList);
                    #endregion
                    #region 附列资料表1 VATSchedule1_20141001
                    // Schedule 1 is read in two passes: the reply rows are first parsed into
                    // fb1dict keyed by their row code, then copied onto the template rows whose
                    // Project5 holds the same code.
                    List<VATSchedule1Entity> VATSchedule1_20141001List = ReportHelper.GetTemplate<VATSchedule1Entity>(nameFB1, dicBBMB[nameFB1].MBNR);
                    // FB1 children are either yzl elements, which carry a single value, or row
                    // elements with an fblc code followed by column elements.
                    XmlNode nodefb1 = doc.SelectSingleNode("taxML/business/returnData/FB1");
                    vatFlag.FB1BZ = null;
                    if (nodefb1 != null)
                    {
                        vatFlag.FB1BZ = "1";
                        Dictionary<string, VATSchedule1Entity> fb1dict = new Dictionary<string, VATSchedule1Entity>();
                        // index_fb1 starts at list index 12, so the first yzl element writes
                        // Project4 of template row 12, the next row 13 and the third row 14, in
                        // document order rather than by element name. A further matching element
                        // would write index 15.
                        int index_fb1 = 12;
                        foreach (XmlNode d_Node in nodefb1.ChildNodes)
                        {
                            VATSchedule1Entity fb12010 = new VATSchedule1Entity();
                            // strCode is reset to null for every reply row and is set only by that
                            // row's fblc element. The column cases look the code up, so fblc must
                            // come before them; a row with no fblc reaches fb1dict with a null key
                            // and ContainsKey throws ArgumentNullException.
                            string strCode = null;
                            //按行次给属性赋值
                            if (d_Node.NodeType == XmlNodeType.Element)
                            {
                                #region 特殊栏位赋值
                                // These elements hold a value directly instead of columns, and
                                // continue moves to the next reply row without touching fb1dict,
                                // so they never go through the code-matching copy.
                                if (d_Node.Name == "yzl1" || d_Node.Name == "yzl2" || d_Node.Name == "yzl3")
                                {
                                    VATSchedule1_20141001List[index_fb1].Project4 = d_Node.InnerText;
                                    index_fb1++;
                                    continue;
                                }

                                #endregion
                                #region 遍历节点
                                // Column elements other than fblc and the fourteen listed below
                                // are ignored.
                                foreach (XmlNode c_Node in d_Node.ChildNodes)
                                {
                                    if (c_Node.NodeType == XmlNodeType.Element)
                                    {
                                        #region Switch
                                        switch (c_Node.Name)
                                        {
                                            case "fblc":
                                                strCode = c_Node.InnerText;
                                                break;
                                            case "group1_xse":
                                                // Rule shared by the cases below: rows 13a, 13b and
                                                // 13c take the reply text as is. For any other code
                                                // the first template row whose Project5 equals the
                                                // code is checked with isSetValue, and the reply
                                                // text is kept only if that cell passes; otherwise
                                                // the cell becomes "——". Example: code "1" with a
                                                // template cell that fails isSetValue yields "——"
                                                // even when the reply holds "500.00". A code with no
                                                // template row makes [0] throw
                                                // ArgumentOutOfRangeException, and every template
                                                // row's Project5 must be non-null because Equals is
                                                // called on each.
                                                if (strCode == "13a" || strCode == "13b" || strCode == "13c")
                                                    fb12010.VATSaleroom = c_Node.InnerText;
                                                else if (isSetValue((VATSchedule1_20141001List.Where(p => p.Project5.Equals(strCode)).ToList())[0].VATSaleroom))
                                                    fb12010.VATSaleroom = c_Node.InnerText;
                                                else
                                                    fb12010.VATSaleroom = "——";
                                                break;
                                            case "group1_xxse":
                                                if (strCode == "13a" || strCode == "13b" || strCode == "13c")
                                                    fb12010.VATSalesTax = c_Node.InnerText;
                                                else if (isSetValue((VATSchedule1_20141001List.Where(p => p.Project5.Equals(strCode)).ToList())[0].VATSalesTax))
                                                    fb12010.VATSalesTax = c_Node.InnerText;
                                                else
                                                    fb12010.VATSalesTax = "——";
                                                break;
                                            case "group2_xse":
                                                if (strCode == "13a" || strCode == "13b" || strCode == "13c")
                                                    fb12010.OtherSaleroom = c_Node.InnerText;
                                                else if (isSetValue((VATSchedule1_20141001List.Where(p => p.Project5.Equals(strCode)).ToList())[0].OtherSaleroom))
                                                    fb12010.OtherSaleroom = c_Node.InnerText;
                                                else
                                                    fb12010.OtherSaleroom = "——";
                                                break;
                                            case "group2_xxse":
                                                if (strCode == "13a" || strCode == "13b" || strCode == "13c")
                                                    fb12010.OtherSalesTax = c_Node.InnerText;
                                                else if (isSetValue((VATSchedule1_20141001List.Where(p => p.Project5.Equals(strCode)).ToList())[0].OtherSalesTax))
                                                    fb12010.OtherSalesTax = c_Node.InnerText;
                                                else
                                                    fb12010.OtherSalesTax = "——";
                                                break;
                                            case "group3_xse":
                                                if (strCode == "13a" || strCode == "13b" || strCode == "13c")
                                                    fb12010.NoSaleroom = c_Node.InnerText;
                                                else if (isSetValue((VATSchedule1_20141001List.Where(p => p.Project5.Equals(strCode)).ToList())[0].NoSaleroom))
                                                    fb12010.NoSaleroom = c_Node.InnerText;
                                                else
                                                    fb12010.NoSaleroom = "——";
                                                break;
                                            case "group3_xxse":
                                                if (strCode == "13a" || strCode == "13b" || strCode == "13c")
                                                    fb12010.NoSalesTax = c_Node.InnerText;
                                                else if (isSetValue((VATSchedule1_20141001List.Where(p => p.Project5.Equals(strCode)).ToList())[0].NoSalesTax))
                                                    fb12010.NoSalesTax = c_Node.InnerText;
                                                else
                                                    fb12010.NoSalesTax = "——";
                                                break;
                                            case "group4_xse":
                                                // The check columns depart from the rule above: for
                                                // 13a, 13b and 13c both check cells are set to "——"
                                                // whatever the reply holds, instead of taking the
                                                // reply text.
                                                if (strCode == "13a" || strCode == "13b" || strCode == "13c")
                                                    fb12010.CheckSaleroom = "——";
                                                else if (isSetValue((VATSchedule1_20141001List.Where(p => p.Project5.Equals(strCode)).ToList())[0].CheckSaleroom))
                                                    fb12010.CheckSaleroom = c_Node.InnerText;
                                                else
                                                    fb12010.CheckSaleroom = "——";
                                                break;
                                            case "group4_xxse":
                                                if (strCode == "13a" || strCode == "13b" || strCode == "13c")
                                                    fb12010.CheckSalesTax = "——";
                                                else if (isSetValue((VATSchedule1_20141001List.Where(p => p.Project5.Equals(strCode)).ToList())[0].CheckSalesTax))
                                                    fb12010.CheckSalesTax = c_Node.InnerText;
                                                else
                                                    fb12010.CheckSalesTax = "——";
                                                break;
                                            case "group5_xse_hj":
                                                if (strCode == "13a" || strCode == "13b" || strCode == "13c")
                                                    fb12010.TotalSaleroom = c_Node.InnerText;
                                                else if (isSetValue((VATSchedule1_20141001List.Where(p => p.Project5.Equals(strCode)).ToList())[0].TotalSaleroom))
                                                    fb12010.TotalSaleroom = c_Node.InnerText;
                                                else
                                                    fb12010.TotalSaleroom = "——";
                                                break;
                                            case "group5_xxse_hj":
                                                if (strCode == "13a" || strCode == "13b" || strCode == "13c")
                                                    fb12010.TotalSalesTax = c_Node.InnerText;
                                                else if (isSetValue((VATSchedule1_20141001List.Where(p => p.Project5.Equals(strCode)).ToList())[0].TotalSalesTax))
                                                    fb12010.TotalSalesTax = c_Node.InnerText;
                                                else
                                                    fb12010.TotalSalesTax = "——";
                                                break;
                                            case "group5_js_hj":
                                                if (strCode == "13a" || strCode == "13b" || strCode == "13c")
                                                    fb12010.TotalLeviedInTotal = c_Node.InnerText;
                                                else if (isSetValue((VATSchedule1_20141001List.Where(p => p.Project5.Equals(strCode)).ToList())[0].TotalLeviedInTotal))
                                                    fb12010.TotalLeviedInTotal = c_Node.InnerText;
                                                else
                                                    fb12010.TotalLeviedInTotal = "——";
                                                break;
                                            // This column's reply element has no group prefix, but
                                            // it follows the same rule as the grouped columns.
                                            case "ysfwkcxmbqsjkcje":
                                                if (strCode == "13a" || strCode == "13b" || strCode == "13c")
                                                    fb12010.ActualAmount = c_Node.InnerText;
                                                else if (isSetValue((VATSchedule1_20141001List.Where(p => p.Project5.Equals(strCode)).ToList())[0].ActualAmount))
                                                    fb12010.ActualAmount = c_Node.InnerText;
                                                else
                                                    fb12010.ActualAmount = "——";
                                                break;
                                            case "group6_xse":
                                                if (strCode == "13a" || strCode == "13b" || strCode == "13c")
                                                    fb12010.AfterSaleroom = c_Node.InnerText;
                                                else if (isSetValue((VATSchedule1_20141001List.Where(p => p.Project5.Equals(strCode)).ToList())[0].AfterSaleroom))
                                                    fb12010.AfterSaleroom = c_Node.InnerText;
                                                else
                                                    fb12010.AfterSaleroom = "——";
                                                break;
                                            case "group6_xxse":
                                                if (strCode == "13a" || strCode == "13b" || strCode == "13c")
                                                    fb12010.AfterSalesTax = c_Node.InnerText;
                                                else if (isSetValue((VATSchedule1_20141001List.Where(p => p.Project5.Equals(strCode)).ToList())[0].AfterSalesTax))
                                                    fb12010.AfterSalesTax = c_Node.InnerText;
                                                else
                                                    fb12010.AfterSalesTax = "——";
                                                break;
                                            default:
                                                break;
                                        }
                                        #endregion
                                    }
                                }
                                // A row code seen again replaces the earlier entry, so with two
                                // reply rows both coded "3" the later one is copied to the
                                // template.
                                if (!fb1dict.ContainsKey(strCode))
                                    fb1dict.Add(strCode, fb12010);
                                else
                                    fb1dict[strCode] = fb12010;
                                #endregion
                            }
                        }
                        // Template rows with an empty Project5, or with a code absent from the
                        // reply, keep their template values. A matching row gets all fourteen
                        // columns from fb1dict. A column whose element was missing from that reply
                        // row is therefore set to whatever a fresh VATSchedule1Entity holds, not kept.
                        for (int i = 0; i < VATSchedule1_20141001List.Count; i++)
                        {
                            if (!string.IsNullOrEmpty(VATSchedule1_20141001List[i].Project5) && fb1dict.ContainsKey(VATSchedule1_20141001List[i].Project5))
                            {
                                VATSchedule1_20141001List[i].VATSaleroom = fb1dict[VATSchedule1_20141001List[i].Project5].VATSaleroom;
                                VATSchedule1_20141001List[i].VATSalesTax = fb1dict[VATSchedule1_20141001List[i].Project5].VATSalesTax;
                                VATSchedule1_20141001List[i].OtherSaleroom = fb1dict[VATSchedule1_20141001List[i].Project5].OtherSaleroom;
                                VATSchedule1_20141001List[i].OtherSalesTax = fb1dict[VATSchedule1_20141001List[i].Project5].OtherSalesTax;
                                VATSchedule1_20141001List[i].NoSaleroom = fb1dict[VATSchedule1_20141001List[i].Project5].NoSaleroom;
                                VATSchedule1_20141001List[i].NoSalesTax = fb1dict[VATSchedule1_20141001List[i].Project5].NoSalesTax;
                                VATSchedule1_20141001List[i].CheckSaleroom = fb1dict[VATSchedule1_20141001List[i].Project5].CheckSaleroom;
                                VATSchedule1_20141001List[i].CheckSalesTax = fb1dict[VATSchedule1_20141001List[i].Project5].CheckSalesTax;
                                VATSchedule1_20141001List[i].TotalSaleroom = fb1dict[VATSchedule1_20141001List[i].Project5].TotalSaleroom;
                                VATSchedule1_20141001List[i].TotalSalesTax = fb1dict[VATSchedule1_20141001List[i].Project5].TotalSalesTax;
                                VATSchedule1_20141001List[i].ActualAmount = fb1dict[VATSchedule1_20141001List[i].Project5].ActualAmount;
                                VATSchedule1_20141001List[i].AfterSaleroom = fb1dict[VATSchedule1_20141001List[i].Project5].AfterSaleroom;
                                VATSchedule1_20141001List[i].AfterSalesTax = fb1dict[VATSchedule1_20141001List[i].Project5].AfterSalesTax;
                                VATSchedule1_20141001List[i].TotalLeviedInTotal = fb1dict[VATSchedule1_20141001List[i].Project5].TotalLeviedInTotal;
                            }
                        }
                    }
                    // Like the main sheet and schedule 2, and unlike the later sections, schedule
                    // 1 is added to dic even when the FB1 node is missing; the viewer then gets
                    // the template content with FB1BZ null.
                    dic.Add(nameFB1, VATSchedule1_20141001List);
                    #endregion
                    #region 附列资料表2 VATSchedule2
                    // The four parts of schedule 2 share one reply node and one row-number space;
                    // their templates are looked up under the base name plus nameFB2, so the
                    // _201604 variants are used after the reform.
                    List<VATSchedule2_MX1Entity> VATSchedule2_MX1List = ReportHelper.GetTemplate<VATSchedule2_MX1Entity>("VATSchedule2_MX1" + nameFB2, dicBBMB["VATSchedule2_MX1" + nameFB2].MBNR);
                    List<VATSchedule2_MX2Entity> VATSchedule2_MX2List = ReportHelper.GetTemplate<VATSchedule2_MX2Entity>("VATSchedule2_MX2" + nameFB2, dicBBMB["VATSchedule2_MX2" + nameFB2].MBNR);
                    List<VATSchedule2_MX3Entity> VATSchedule2_MX3List = ReportHelper.GetTemplate<VATSchedule2_MX3Entity>("VATSchedule2_MX3" + nameFB2, dicBBMB["VATSchedule2_MX3" + nameFB2].MBNR);
                    List<VATSchedule2_MX4Entity> VATSchedule2_MX4List = ReportHelper.GetTemplate<VATSchedule2_MX4Entity>("VATSchedule2_MX4" + nameFB2, dicBBMB["VATSchedule2_MX4" + nameFB2].MBNR);
                    XmlNode nodeVATSchedule2 = doc.SelectSingleNode("taxML/business/returnData/FB2");
                    vatFlag.FB2BZ = null;
                    if (nodeVATSchedule2 != null)
                    {
                        vatFlag.FB2BZ = "1";
                        // Every child of FB2 is treated as a row and must contain fblc; for rows
                        // with a non-empty fblc the fs, je and se children are read as the target
                        // cells need them, and a missing one throws NullReferenceException on
                        // InnerText.
                        foreach (XmlNode c_Node in nodeVATSchedule2.ChildNodes)
                        {
                            // A row with an empty fblc is skipped; a non-numeric one makes
                            // int.Parse throw FormatException.
                            if (c_Node.SelectSingleNode("fblc").InnerText != "")
                            {
                                int liecibiao = int.Parse(c_Node.SelectSingleNode("fblc").InnerText);
                                // The row number is split across the four parts: 1–12 go to MX1 at
                                // fblc-1, 13–23 to MX2 at fblc-13, 24–34 to MX3 at fblc-24, and
                                // every other value to MX4 at fblc-35. Example: fblc 26 writes MX3
                                // index 2 and fblc 36 writes MX4 index 1. Values of 0 or below
                                // fall into the last branch and give a negative index, which
                                // throws ArgumentOutOfRangeException.
                                if (liecibiao >= 1 && liecibiao <= 12)
                                {
                                    if (isSetValue(VATSchedule2_MX1List[liecibiao - 1].Copies))
                                        VATSchedule2_MX1List[liecibiao - 1].Copies = c_Node.SelectSingleNode("fs").InnerText;
                                    if (isSetValue(VATSchedule2_MX1List[liecibiao - 1].Money))
                                        VATSchedule2_MX1List[liecibiao - 1].Money = c_Node.SelectSingleNode("je").InnerText;
                                    if (isSetValue(VATSchedule2_MX1List[liecibiao - 1].TaxAmount))
                                        VATSchedule2_MX1List[liecibiao - 1].TaxAmount = c_Node.SelectSingleNode("se").InnerText;
                                }
                                else if (liecibiao >= 13 && liecibiao <= 23)
                                {
                                    // MX2 rows carry only a tax amount, so their fs and je
                                    // children are not read.
                                    if (isSetValue(VATSchedule2_MX2List[liecibiao - 13].TaxAmount))
                                        VATSchedule2_MX2List[liecibiao - 13].TaxAmount = c_Node.SelectSingleNode("se").InnerText;
                                }
                                else if (liecibiao >= 24 && liecibiao <= 34)
                                {
                                    if (isSetValue(VATSchedule2_MX3List[liecibiao - 24].Copies))
                                        VATSchedule2_MX3List[liecibiao - 24].Copies = c_Node.SelectSingleNode("fs").InnerText;
                                    if (isSetValue(VATSchedule2_MX3List[liecibiao - 24].Money))
                                        VATSchedule2_MX3List[liecibiao - 24].Money = c_Node.SelectSingleNode("je").InnerText;
                                    if (isSetValue(VATSchedule2_MX3List[liecibiao - 24].TaxAmount))
                                        VATSchedule2_MX3List[liecibiao - 24].TaxAmount = c_Node.SelectSingleNode("se").InnerText;
                                }
                                else
                                {
                                    if (isSetValue(VATSchedule2_MX4List[liecibiao - 35].Copies))
                                        VATSchedule2_MX4List[liecibiao - 35].Copies = c_Node.SelectSingleNode("fs").InnerText;
                                    if (isSetValue(VATSchedule2_MX4List[liecibiao - 35].Money))
                                        VATSchedule2_MX4List[liecibiao - 35].Money = c_Node.SelectSingleNode("je").InnerText;
                                    if (isSetValue(VATSchedule2_MX4List[liecibiao - 35].TaxAmount))
                                        VATSchedule2_MX4List[liecibiao - 35].TaxAmount = c_Node.SelectSingleNode("se").InnerText;
                                }
                            }
                        }
                    }
                    // All four parts are added even when FB2 is missing, in which case they hold
                    // only template content and FB2BZ stays null.
                    dic.Add("VATSchedule2_MX1" + nameFB2, VATSchedule2_MX1List);
                    dic.Add("VATSchedule2_MX2" + nameFB2, VATSchedule2_MX2List);
                    dic.Add("VATSchedule2_MX3" + nameFB2, VATSchedule2_MX3List);
                    dic.Add("VATSchedule2_MX4" + nameFB2, VATSchedule2_MX4List);
                    #endregion
                    #region 附列资料表3  VATSchedule3
                    // Schedule 3 sets no VAT_FLAG field, and its list is added to dic only when
                    // the FB3 node exists, so for a reply without FB3 the viewer finds no entry
                    // under nameFB3.
                    List<VATSchedule3Entity> VATSchedule3List = ReportHelper.GetTemplate<VATSchedule3Entity>(nameFB3, dicBBMB[nameFB3].MBNR);
                    XmlNode VATSchedule3Node = doc.SelectSingleNode("taxML/business/returnData/FB3");
                    if (VATSchedule3Node != null)
                    {
                        foreach (XmlNode cNode in VATSchedule3Node.ChildNodes)
                        {
                            if (cNode.SelectSingleNode("fblc").InnerText != "")
                            {
                                // fblc is 1-based: "3" writes index 2. Six reply columns map to
                                // six cells, each gated by isSetValue, and each named child must
                                // exist in the row when its cell passes that check, since a
                                // missing one throws NullReferenceException.
                                int liecibiao = int.Parse(cNode.SelectSingleNode("fblc").InnerText) - 1;
                                if (isSetValue(VATSchedule3List[liecibiao].DutyFreeSales))
                                    VATSchedule3List[liecibiao].DutyFreeSales = cNode.SelectSingleNode("ysfwjshje").InnerText;
                                if (isSetValue(VATSchedule3List[liecibiao].InitialBalance))
                                    VATSchedule3List[liecibiao].InitialBalance = cNode.SelectSingleNode("qcye").InnerText;
                                if (isSetValue(VATSchedule3List[liecibiao].CurrentPeriod))
                                    VATSchedule3List[liecibiao].CurrentPeriod = cNode.SelectSingleNode("bqfse").InnerText;
                                if (isSetValue(VATSchedule3List[liecibiao].ThisAmountShallBeDeducted))
                                    VATSchedule3List[liecibiao].ThisAmountShallBeDeducted = cNode.SelectSingleNode("bqkkcje").InnerText;
                                if (isSetValue(VATSchedule3List[liecibiao].TheActualAmountDeducted))
                                    VATSchedule3List[liecibiao].TheActualAmountDeducted = cNode.SelectSingleNode("bqsjkcje").InnerText;
                                if (isSetValue(VATSchedule3List[liecibiao].EndingBalance))
                                    VATSchedule3List[liecibiao].EndingBalance = cNode.SelectSingleNode("qmye").InnerText;
                            }
                        }
                        dic.Add(nameFB3, VATSchedule3List);
                    }
                    #endregion
                    #region 附表4 VATSchedule4
                    // Schedule 4 follows the schedule 3 pattern, but it sets FB4BZ when its node
                    // is present and reads its deduction columns from bqydjse and bqsjdjse, where
                    // schedule 3 reads bqkkcje and bqsjkcje into the same-named properties.
                    List<VATSchedule4Entity> VATSchedule4List = ReportHelper.GetTemplate<VATSchedule4Entity>(nameFB4, dicBBMB[nameFB4].MBNR);
                    XmlNode VATSchedule4Node = doc.SelectSingleNode("taxML/business/returnData/FB4");
                    if (VATSchedule4Node != null)
                    {
                        vatFlag.FB4BZ = "1";
                        foreach (XmlNode cNode in VATSchedule4Node.ChildNodes)
                        {
                            if (cNode.SelectSingleNode("fblc").InnerText != "")
                            {
                                int liecibiao = int.Parse(cNode.SelectSingleNode("fblc").InnerText) - 1;
                                if (isSetValue(VATSchedule4List[liecibiao].InitialBalance))
                                    VATSchedule4List[liecibiao].InitialBalance = cNode.SelectSingleNode("qcye").InnerText;
                                if (isSetValue(VATSchedule4List[liecibiao].CurrentPeriod))
                                    VATSchedule4List[liecibiao].CurrentPeriod = cNode.SelectSingleNode("bqfse").InnerText;
                                if (isSetValue(VATSchedule4List[liecibiao].ThisAmountShallBeDeducted))
                                    VATSchedule4List[liecibiao].ThisAmountShallBeDeducted = cNode.SelectSingleNode("bqydjse").InnerText;
                                if (isSetValue(VATSchedule4List[liecibiao].TheActualAmountDeducted))
                                    VATSchedule4List[liecibiao].TheActualAmountDeducted = cNode.SelectSingleNode("bqsjdjse").InnerText;
                                if (isSetValue(VATSchedule4List[liecibiao].EndingBalance))
                                    VATSchedule4List[liecibiao].EndingBalance = cNode.SelectSingleNode("qmye").InnerText;
                            }
                        }
                        dic.Add(nameFB4, VATSchedule4List);
                    }
                    #endregion
                    #region 增值税固定资产(不含不动产)进项税额抵扣情况表 VATFixedAssets
                    // Only two rows are read, by fixed element names with lc1_ and lc2_ prefixes,
                    // from the first LCXX under GDZCB; the template therefore needs at least two
                    // rows. The section is added to dic only when that node exists.
                    List<VATFixedAssetsEntity> VATFixedAssetsList = ReportHelper.GetTemplate<VATFixedAssetsEntity>("VATFixedAssets", dicBBMB["VATFixedAssets"].MBNR);
                    XmlNode VATFixedAssetsNode = doc.SelectSingleNode("taxML/business/returnData/GDZCB/LCXX");
                    if (VATFixedAssetsNode != null)
                    {
                        vatFlag.GDZCBBZ = "1";
                        if (isSetValue(VATFixedAssetsList[0].InputTax))
                            VATFixedAssetsList[0].InputTax = VATFixedAssetsNode.SelectSingleNode("lc1_dqsbdkgdzcjxse").InnerText;
                        if (isSetValue(VATFixedAssetsList[0].InputTaxTotal))
                            VATFixedAssetsList[0].InputTaxTotal = VATFixedAssetsNode.SelectSingleNode("lc1_dqsbdkgdzcjxselj").InnerText;
                        if (isSetValue(VATFixedAssetsList[1].InputTax))
                            VATFixedAssetsList[1].InputTax = VATFixedAssetsNode.SelectSingleNode("lc2_dqsbdkgdzcjxse").InnerText;
                        if (isSetValue(VATFixedAssetsList[1].InputTaxTotal))
                            VATFixedAssetsList[1].InputTaxTotal = VATFixedAssetsNode.SelectSingleNode("lc2_dqsbdkgdzcjxselj").InnerText;
                        dic.Add("VATFixedAssets", VATFixedAssetsList);
                    }
                    #endregion
                    #region 增值税抵扣凭证抵扣进项税额情况表
                    #region 增值税运输费用结算单据抵扣进项税额情况表 VATTransportInvoiceDeduction
                    // The template is loaded and emptied at once, so the section's rows come only
                    // from the reply, one per element child of YSFP in document order. If YSFP is
                    // absent the empty list is not added to dic at all.
                    List<VATTransportInvoiceDeductionEntity> VATTransportInvoiceDeductionList = ReportHelper.GetTemplate<VATTransportInvoiceDeductionEntity>("VATTransportInvoiceDeduction", dicBBMB["VATTransportInvoiceDeduction"].MBNR);
                    VATTransportInvoiceDeductionList.Clear();
                    XmlNode nodezcyselifee = doc.SelectSingleNode("taxML/business/returnData/YSFP");
                    vatFlag.YSFPBZ = null;
                    if (nodezcyselifee != null)
                    {
                        vatFlag.YSFPBZ = "1";
                        //按行次给属性赋值
                        foreach (XmlNode d_Node in nodezcyselifee.ChildNodes)
                        {
                            if (d_Node.NodeType == XmlNodeType.Element)
                            {
                                // Unknown child elements are ignored, and columns the reply leaves
                                // out keep the values a new entity starts with; no isSetValue
                                // check gates these writes.
                                VATTransportInvoiceDeductionEntity VATTransportInvoiceDeductionModel = new VATTransportInvoiceDeductionEntity();
                                foreach (XmlNode c_Node in d_Node.ChildNodes)
                                {
                                    if (c_Node.NodeType == XmlNodeType.Element)
                                    {
                                        #region Switch
                                        switch (c_Node.Name)
                                        {
                                            case "FPZL":
                                                VATTransportInvoiceDeductionModel.InvoicesValue = c_Node.InnerText;
                                                break;
                                            case "FPDM":
                                                VATTransportInvoiceDeductionModel.InvoiceCode = c_Node.InnerText;
                                                break;
                                            case "FPHM":
                                                VATTransportInvoiceDeductionModel.InvoiceNumber = c_Node.InnerText;
                                                break;
                                            case "KPRQ":
                                                VATTransportInvoiceDeductionModel.InvoiceDate = c_Node.InnerText;
                                                break;
                                            case "MC_YSDW":
                                                VATTransportInvoiceDeductionModel.TransportUnitName = c_Node.InnerText;
                                                break;
                                            case "NSRSBH_YSDW":
                                                VATTransportInvoiceDeductionModel.TaxpayerNumberTransportUnits = c_Node.InnerText;
                                                break;
                                            case "SWJG_MC_YSDW":
                                                VATTransportInvoiceDeductionModel.NameOfLocalTaxationBureau = c_Node.InnerText;
                                                break;
                                            case "SWJG_DM_YSDW":
                                                VATTransportInvoiceDeductionModel.LocalTaxationBureau = c_Node.InnerText;
                                                break;
                                            case "FPFS":
                                                VATTransportInvoiceDeductionModel.TheInvoiceNumber = c_Node.InnerText;
                                                break;
                                            case "YFJE":
                                                VATTransportInvoiceDeductionModel.FreightAmount = c_Node.InnerText;
                                                break;
                                            case "YFJE_YXJSDK":
                                                VATTransportInvoiceDeductionModel.OffsetTheFreightAmount = c_Node.InnerText;
                                                break;
                                            case "JXSE_JSDK":
                                                VATTransportInvoiceDeductionModel.InputTax = c_Node.InnerText;
                                                break;
                                            default:
                                                break;
                                        }
                                        #endregion
                                    }
                                }
                                // Rows are appended in reply order with no sorting or
                                // de-duplication.
                                VATTransportInvoiceDeductionList.Add(VATTransportInvoiceDeductionModel);
                            }
                        }
                        dic.Add("VATTransportInvoiceDeduction", VATTransportInvoiceDeductionList);
                    }
                    #endregion
                    #region 增值税海关进口增值税专用缴款书抵扣进项税额情况表 VATTheCustomsDutyOn
                    // Same shape as the transport section: the template is emptied, each element
                    // child of HGWSPZ becomes one row, and the list reaches dic only when the node
                    // exists.
                    List<VATTheCustomsDutyOnEntity> VATTheCustomsDutyOnList = ReportHelper.GetTemplate<VATTheCustomsDutyOnEntity>("VATTheCustomsDutyOn", dicBBMB["VATTheCustomsDutyOn"].MBNR);
                    VATTheCustomsDutyOnList.Clear();
                    XmlNode nodeVATTheCustomsDutyOn = doc.SelectSingleNode("taxML/business/returnData/HGWSPZ");
                    vatFlag.HGWSBZ = null;
                    if (nodeVATTheCustomsDutyOn != null)
                    {
                        vatFlag.HGWSBZ = "1";
                        //按行次给属性赋值
                        foreach (XmlNode d_Node in nodeVATTheCustomsDutyOn.ChildNodes)
                        {
                            if (d_Node.NodeType == XmlNodeType.Element)
                            {
                                VATTheCustomsDutyOnEntity VATTheCustomsDutyOnModel = new VATTheCustomsDutyOnEntity();

                                foreach (XmlNode c_Node in d_Node.ChildNodes)
                                {
                                    if (c_Node.NodeType == XmlNodeType.Element)
                                    {
                                        #region Switch
                                        switch (c_Node.Name)
                                        {
                                            case "FPHM":
                                                VATTheCustomsDutyOnModel.PaymentNumber = c_Node.InnerText;
                                                break;
                                            case "TFRQ":
                                                VATTheCustomsDutyOnModel.IssuedDate = c_Node.InnerText;
                                                break;
                                            case "SE":
                                                VATTheCustomsDutyOnModel.TaxAmount = c_Node.InnerText;
                                                break;
                                            case "JKKAMC":
                                                VATTheCustomsDutyOnModel.ImportPortName = c_Node.InnerText;
                                                break;
                                            case "JKKADM":
                                                VATTheCustomsDutyOnModel.ImportPortNo = c_Node.InnerText;
                                                break;
                                            case "BZ":
                                                VATTheCustomsDutyOnModel.Remark = c_Node.InnerText;
                                                break;
                                            default:
                                                break;
                                        }
                                        #endregion
                                    }
                                }
                                VATTheCustomsDutyOnList.Add(VATTheCustomsDutyOnModel);
                            }
                        }
                        dic.Add("VATTheCustomsDutyOn", VATTheCustomsDutyOnList);
                    }
                    #endregion
                    #endregion
                    #region 增值税 成品油销售情况节存表5  VATRefinedOilSalesToSave
                    // Same shape again for this sheet: rows come only from element children of
                    // CPY, in reply order, and the list is added only when CPY exists.
                    List<VATRefinedOilSalesToSaveEntity> VATRefinedOilSalesToSaveList = ReportHelper.GetTemplate<VATRefinedOilSalesToSaveEntity>("VATRefinedOilSalesToSave", dicBBMB["VATRefinedOilSalesToSave"].MBNR);
                    VATRefinedOilSalesToSaveList.Clear();
                    XmlNode VATRefinedOilSalesToSaveNode = doc.SelectSingleNode("taxML/business/returnData/CPY");
                    vatFlag.CPYBZ = null;
                    if (VATRefinedOilSalesToSaveNode != null)
                    {
                        vatFlag.CPYBZ = "1";
                        foreach (XmlNode cNode in VATRefinedOilSalesToSaveNode.ChildNodes)
                        {
                            if (cNode.NodeType == XmlNodeType.Element)
                            {
                                VATRefinedOilSalesToSaveEntity VATRefinedOilSalesToSaveModel = new VATRefinedOilSalesToSaveEntity();

                                foreach (XmlNode c_Node in cNode.ChildNodes)
                                {
                                    if (c_Node.NodeType == XmlNodeType.Element)
                                    {
                                        #region Switch
                                        switch (c_Node.Name)
                                        {
                                            case "YPXH":
                                                VATRefinedOilSalesToSaveModel.ProductTypeValue = c_Node.InnerText;
                                                break;
                                            case "QCKCZGSL":
                                                VATRefinedOilSalesToSaveModel.CQKCZGSL = c_Node.InnerText;
                                                break;
                                            case "QCKCDCSL":
                                                VATRefinedOilSalesToSaveModel.CQKCDCSL = c_Node.InnerText;
                                                break;
                                            case "QCKCZGJE":
                                                VATRefinedOilSalesToSaveModel.CQKCZGJE = c_Node.InnerText;
                                                break;
                                            case "QCKCDCJE":
                                                VATRefinedOilSalesToSaveModel.CQKCDCJE = c_Node.InnerText;
                                                if (Convert.ToDouble(VATRefinedOilSalesToSaveModel.CQKCDCJE) == 0)
                                                    VATRefinedOilSalesToSaveModel.CQKCDCJE = "－－";
                                                break;
                                            case "BQRKZGSL":
                                                VATRefinedOilSalesToSaveModel.BQRKZGSL = c_Node.InnerText;
                                                break;
                                            case "BQRKDCSL":
                                                VATRefinedOilSalesToSaveModel.BQRKDCSL = c_Node.InnerText;
                                                break;
                                            case "BQRKZGJE":
                                                VATRefinedOilSalesToSaveModel.BQRKZGJE = c_Node.InnerText;
                                                break;
                                            case "BQRKDCJE":
                                                VATRefinedOilSalesToSaveModel.BQRKDCJE = c_Node.InnerText;
                                                if (Convert.ToDouble(VATRefinedOilSalesToSaveModel.BQRKDCJE) == 0)
                                                    VATRefinedOilSalesToSaveModel.BQRKDCJE = "－－";
                                                break;
                                            case "BQCKYSSL":
                                                // Several reply names map to differently spelled
                                                // properties here (BQCKYSSL to BQCKYSBFSL, BQCKYSJE
                                                // to BQCKYSBFLE, BQCKFYSZYSL to BQCKFYSBFZGSL), so a
                                                // search by one spelling will not find the other.
                                                VATRefinedOilSalesToSaveModel.BQCKYSBFSL = c_Node.InnerText;
                                                break;
                                            case "BQCKYSJE":
                                                VATRefinedOilSalesToSaveModel.BQCKYSBFLE = c_Node.InnerText;
                                                break;
                                            case "BQCKFYSZYSL":
                                                VATRefinedOilSalesToSaveModel.BQCKFYSBFZGSL = c_Node.InnerText;
                                                break;
                                            case "BQCKFYSDCSL":
                                                VATRefinedOilSalesToSaveModel.BQCKFYSBFDCSL = c_Node.InnerText;
                                                break;
                                            case "BQCKFYSZYJE":
                                                VATRefinedOilSalesToSaveModel.BQCKFYSBFZGJE = c_Node.InnerText;
                                                break;
                                            case "BQCKFYSDCJE":
                                                VATRefinedOilSalesToSaveModel.BQCKFYSBFDCJE = c_Node.InnerText;
                                                if (Convert.ToDouble(VATRefinedOilSalesToSaveModel.BQCKFYSBFDCJE) == 0)
                                                    VATRefinedOilSalesToSaveModel.BQCKFYSBFDCJE = "－－";
                                                break;
                                            case "QMKCZGSL":
                                                VATRefinedOilSalesToSaveModel.QMKCZGSL = c_Node.InnerText;
                                                break;
                                            case "QMKCDCSL":
                                                VATRefinedOilSalesToSaveModel.QMKCDCSL = c_Node.InnerText;
                                                break;
                                            case "QMKCZGJE":
                                                VATRefinedOilSalesToSaveModel.QMKCZGJE = c_Node.InnerText;
                                                break;
                                            case "QMKCDCJE":
                                                VATRefinedOilSalesToSaveModel.QMKCDCJE = c_Node.InnerText;
                                                if (Convert.ToDouble(VATRefinedOilSalesToSaveModel.QMKCDCJE) == 0)
                                                    VATRefinedOilSalesToSaveModel.QMKCDCJE = "－－";
                                                break;
                                            default:
                                                break;
                                        }
                                        #endregion
                                    }
                                }
                                VATRefinedOilSalesToSaveList.Add(VATRefinedOilSalesToSaveModel);
                            }
                        }
                        dic.Add("VATRefinedOilSalesToSave", VATRefinedOilSalesToSaveList);
                    }
                    #endregion                    
                    #region 增值税纳税申报表附列资料(二) 增值税纳税扣减额计算表 
                    #region 增值税纳税扣减额计算表(本期是否适用试点纳税人优惠政策) 
                    // The MX1 template keeps its rows: rows 0 and 1 receive the enterprise data
                    // below, so the template needs at least two rows.
                    List<VATTaxableDeduction_MX1Entity> VATTaxableDeduction_MX1List = ReportHelper.GetTemplate<VATTaxableDeduction_MX1Entity>("VATTaxableDeduction_MX1", dicBBMB["VATTaxableDeduction_MX1"].MBNR);
                    #endregion
                    #region 增值税纳税扣减额计算表(本期扣减税额计算情况)  
                    // MX2 starts empty and gains one row per MXXX01 element.
                    List<VATTaxableDeduction_MX2Entity> VATTaxableDeduction_MX2List = ReportHelper.GetTemplate<VATTaxableDeduction_MX2Entity>("VATTaxableDeduction_MX2", dicBBMB["VATTaxableDeduction_MX2"].MBNR);
                    VATTaxableDeduction_MX2List.Clear();
                    #endregion
                    #region 增值税纳税扣减额计算表(本期是否适用试点纳税人优惠政策 | 增值税纳税扣减额计算表)  
                    // MX3 keeps its template rows; MXXX02 values are written into row 0 only, so
                    // with several MXXX02 elements the last value per column wins.
                    List<VATTaxableDeduction_MX3Entity> VATTaxableDeduction_MX3List = ReportHelper.GetTemplate<VATTaxableDeduction_MX3Entity>("VATTaxableDeduction_MX3", dicBBMB["VATTaxableDeduction_MX3"].MBNR);
                    // The presence of ZZSYNSEDJQD sets YNSEBZ; its children NSRXX, MXXX01 and
                    // MXXX02 each feed a different list, and other children are ignored.
                    XmlNode nodewzzynsekjszs = doc.SelectSingleNode("taxML/business/returnData/ZZSYNSEDJQD");
                    if (nodewzzynsekjszs != null)
                    {
                        vatFlag.YNSEBZ = "1";
                        #region 遍历节点
                        foreach (XmlNode d_Node in nodewzzynsekjszs.ChildNodes)
                        {
                            if (d_Node.NodeType == XmlNodeType.Element)
                            {
                                #region 获取企业名称和税号
                                // The presence of NSRSBH or NSRDZ inside NSRXX triggers these
                                // writes; the cells are filled from App.SelectedQYXX, and the
                                // reply's own text for these elements is not used.
                                if (d_Node.Name == "NSRXX")
                                {
                                    foreach (XmlNode c_Node in d_Node.ChildNodes)
                                    {
                                        if (c_Node.NodeType == XmlNodeType.Element)
                                        {
                                            #region Switch
                                            switch (c_Node.Name)
                                            {
                                                case "NSRSBH":
                                                    //企业名称
                                                    VATTaxableDeduction_MX1List[0].Content1 = App.SelectedQYXX.QYMC;
                                                    //税号
                                                    VATTaxableDeduction_MX1List[1].Content1 = App.SelectedQYXX.QYSH;
                                                    break;
                                                case "NSRDZ":
                                                    //地址
                                                    VATTaxableDeduction_MX1List[0].Content2 = App.SelectedQYXX.QYZCDZ;
                                                    //主管国税机关
                                                    VATTaxableDeduction_MX1List[1].Content2 = App.SelectedQYXX.SWJGMC;
                                                    break;
                                                default:
                                                    break;
                                            }
                                            #endregion
                                        }
                                    }
                                }
                                #endregion
                                #region 增值税纳税扣减额计算表(本期是否适用试点纳税人优惠政策)
                                if (d_Node.Name == "MXXX01")
                                {
                                    // YNSEBZMX1 marks that at least one MXXX01 row was present,
                                    // while YNSEBZ marks only that the parent node exists.
                                    vatFlag.YNSEBZMX1 = "1";
                                    VATTaxableDeduction_MX2Entity VATTaxableDeduction_MX2Model = new VATTaxableDeduction_MX2Entity();
                                    foreach (XmlNode c_Node in d_Node.ChildNodes)
                                    {
                                        if (c_Node.NodeType == XmlNodeType.Element)
                                        {
                                            #region Switch
                                            switch (c_Node.Name)
                                            {
                                                case "DJPZLB":
                                                    VATTaxableDeduction_MX2Model.InvoiceCategoryValue = c_Node.InnerText;
                                                    break;
                                                case "FPDM":
                                                    VATTaxableDeduction_MX2Model.InvoiceCode = c_Node.InnerText;
                                                    break;
                                                case "FPHM":
                                                    VATTaxableDeduction_MX2Model.InvoiceNumber = c_Node.InnerText;
                                                    break;
                                                case "XMNR":
                                                    VATTaxableDeduction_MX2Model.ItemDescriptionValue = c_Node.InnerText;
                                                    break;
                                                case "JSHJJE":
                                                    VATTaxableDeduction_MX2Model.LeviedForTotalAmount = c_Node.InnerText;
                                                    break;
                                                case "RQ":
                                                    VATTaxableDeduction_MX2Model.DateOfDraft = c_Node.InnerText;
                                                    break;
                                                // ISRZ is matched but nothing is stored, so it has
                                                // the same effect as an unknown element.
                                                case "ISRZ":
                                                    break;
                                                default:
                                                    break;
                                            }
                                            #endregion
                                        }
                                    }
                                    VATTaxableDeduction_MX2List.Add(VATTaxableDeduction_MX2Model);
                                }
                                #endregion
                                #region 增值税纳税扣减额计算表(本期扣减税额计算情况) 
                                // MXXX02 adds no row and sets no flag of its own.
                                if (d_Node.Name == "MXXX02")
                                {
                                    foreach (XmlNode c_Node in d_Node.ChildNodes)
                                    {
                                        if (c_Node.NodeType == XmlNodeType.Element)
                                        {
                                            #region Switch
                                            switch (c_Node.Name)
                                            {
                                                case "BQYDJSE":
                                                    VATTaxableDeduction_MX3List[0].ShouldTaxCredits = c_Node.InnerText;
                                                    break;
                                                case "SQWDJSE":
                                                    VATTaxableDeduction_MX3List[0].NoTaxCredits = c_Node.InnerText;
                                                    break;
                                                case "XJ":
                                                    VATTaxableDeduction_MX3List[0].Subtotal = c_Node.InnerText;
                                                    break;
                                                case "BQSBDJSE":
                                                    VATTaxableDeduction_MX3List[0].DeclareToTaxCuts = c_Node.InnerText;
                                                    break;
                                                case "BQWDJSE":
                                                    VATTaxableDeduction_MX3List[0].CurrentPeriodNoTaxCredits = c_Node.InnerText;
                                                    break;
                                                default:
                                                    break;
                                            }
                                            #endregion
                                        }
                                    }
                                }
                                #endregion
                            }
                        }
                        #endregion
                        // The three lists are added only when ZZSYNSEDJQD exists; without it none
                        // of the three keys reaches dic, even though MX1 and MX3 were loaded from
                        // templates.
                        dic.Add("VATTaxableDeduction_MX1", VATTaxableDeduction_MX1List);
                        dic.Add("VATTaxableDeduction_MX2", VATTaxableDeduction_MX2List);
                        dic.Add("VATTaxableDeduction_MX3", VATTaxableDeduction_MX3List);
                    }
                    #endregion 
                    #endregion
                    #region 增值税出口退（免）税销售情况明细表 VATProductSalesStatistics
                    // Rows of this sheet are addressed by fblc as in the main sheet: index
                    // persists across row elements, so fblc must precede xssl and xse within a
                    // row, and "2" selects index 1. Convert.ToInt16 limits fblc to 32767, and
                    // these writes bypass isSetValue.
                    List<VATProductSalesStatisticsEntity> VATProductSalesStatisticsList
                        = ReportHelper.GetTemplate<VATProductSalesStatisticsEntity>("VATProductSalesStatistics", dicBBMB["VATProductSalesStatistics"].MBNR);
                    XmlNode nodewzzcktszxscqkmx = doc.SelectSingleNode("taxML/business/returnData/Bfcpxstjb");
                    if (nodewzzcktszxscqkmx != null)
                    {
                        vatFlag.BFCPXSTJB = "1";
                        //按行次给属性赋值
                        int index = 0;
                        foreach (XmlNode c_Node in nodewzzcktszxscqkmx.ChildNodes)
                        {
                            if (c_Node.NodeType == XmlNodeType.Element)
                            {
                                foreach (XmlNode dt_Node in c_Node.ChildNodes)
                                {
                                    if (dt_Node.NodeType == XmlNodeType.Element)
                                    {
                                        #region Switch
                                        switch (dt_Node.Name)
                                        {
                                            case "fblc":
                                                index = Convert.ToInt16(dt_Node.InnerText) - 1;
                                                break;
                                            case "xssl":
                                                VATProductSalesStatisticsList[index].XSSL = dt_Node.InnerText;
                                                break;
                                            case "xse":
                                                VATProductSalesStatisticsList[index].XSE = dt_Node.InnerText;
                                                break;
                                            default:
                                                break;
                                        }
                                        #endregion
                                    }
                                }
                            }
                        }
                        dic.Add("VATProductSalesStatistics", VATProductSalesStatisticsList);
                    }
                    #endregion
                    #region 增值税减免税申报明细表VATJSMSSBB_MX1  VATJSMSSBB_MX2 VATJSMSSBB_MX3_MB
                    #region 增值税减免税申报明细表MX1
                    //减免税申报明细表MX1
                    List<VATJSMSSBB_MX1Entity> VATJSMSSBB_MX1List = ReportHelper.GetTemplate<VATJSMSSBB_MX1Entity>("VATJSMSSBB_MX1", dicBBMB["VATJSMSSBB_MX1"].MBNR);
                    #endregion
                    #region 增值税减免税申报明细表MX2
                    List<VATJSMSSBB_MX2Entity> VATJSMSSBB_MX2List = ReportHelper.GetTemplate<VATJSMSSBB_MX2Entity>("VATJSMSSBB_MX2", dicBBMB["VATJSMSSBB_MX2"].MBNR);
                    #endregion
                    #region 增值税减免税申报明细表MX3
                    List<VATJSMSSBB_MX3_MBEntity> VATJSMSSBB_MX3_MBList = ReportHelper.GetTemplate<VATJSMSSBB_MX3_MBEntity>(nameJMMX3, dicBBMB[nameJMMX3].MBNR);
                    #endregion
                    // MX1 and MX2 are emptied so their rows come only from the reply; MX3 keeps
                    // its template rows, and its first two receive computed values below.
                    VATJSMSSBB_MX1List.Clear();
                    VATJSMSSBB_MX2List.Clear();

                    // These two maps turn an item code (SCBM) into "BZ|SCMC" text for display.
                    // DicModel_06 serves the MX1 rows and DicModel_03 the MX2 rows; they are built
                    // before the reply node is checked, so the service call happens even when the
                    // reply has no such section.
                    Dictionary<string, string> DicModel_06 = new Dictionary<string, string>();
                    Dictionary<string, string> DicModel_03 = new Dictionary<string, string>();
                    // The entries are fetched with a fixed ZJ_CSLJGL key; a null result makes the
                    // foreach throw NullReferenceException.
                    List<Server.MibetoService.US_CSGLEntity> CSGLList = ServerConfigManager.ScreenUS_CSGLJMMX(new Server.MibetoService.US_CSGLEntity()
                    {
                        ZJ_CSLJGL = "579E414981B44D0ABD097785C3544D75"
                    });
                    foreach (Server.MibetoService.US_CSGLEntity US_ComInModel in CSGLList)
                    {
                        // SCBYSJ "1" puts the code into DicModel_03 only, "2" into DicModel_06
                        // only, and "3" into both; other values are ignored. For a repeated SCBM
                        // the first entry wins in each map. Example: SCBM "X" with SCBYSJ "3", BZ
                        // "A" and SCMC "B" maps to "A|B" in both maps.
                        if (US_ComInModel.SCBYSJ.Equals("1"))
                        {
                            if (!DicModel_03.ContainsKey(US_ComInModel.SCBM))
                            {
                                DicModel_03.Add(US_ComInModel.SCBM, US_ComInModel.BZ + "|" + US_ComInModel.SCMC);
                            }
                        }
                        else if (US_ComInModel.SCBYSJ.Equals("2"))
                        {
                            if (!DicModel_06.ContainsKey(US_ComInModel.SCBM))
                            {
                                DicModel_06.Add(US_ComInModel.SCBM, US_ComInModel.BZ + "|" + US_ComInModel.SCMC);
                            }
                        }
                        else if (US_ComInModel.SCBYSJ.Equals("3"))
                        {
                            if (!DicModel_03.ContainsKey(US_ComInModel.SCBM))
                            {
                                DicModel_03.Add(US_ComInModel.SCBM, US_ComInModel.BZ + "|" + US_ComInModel.SCMC);
                            }
                            if (!DicModel_06.ContainsKey(US_ComInModel.SCBM))
                            {
                                DicModel_06.Add(US_ComInModel.SCBM, US_ComInModel.BZ + "|" + US_ComInModel.SCMC);
                            }
                        }

                    }
                    XmlNode nodewzzjmssbmxb = doc.SelectSingleNode("taxML/business/returnData/ZZSJMSSBMXB");
                    if (nodewzzjmssbmxb != null)
                    {
                        vatFlag.JSMSSBMXB = "1";
                        //减免税申报明细表MX1
                        if (nodewzzjmssbmxb != null)
                        {
                            #region 遍历节点
                            // Children named JSMX become MX1 rows and every other element child
                            // becomes an MX2 row, so an unexpected element inside ZZSJMSSBMXB
                            // still produces an MX2 row, which is dropped later if it has no code.
                            foreach (XmlNode d_Node in nodewzzjmssbmxb.ChildNodes)
                            {
                                if (d_Node.Name == "JSMX")
                                {
                                    if (d_Node.NodeType == XmlNodeType.Element)
                                    {
                                        VATJSMSSBB_MX1Entity VATJSMSSBB_MX1Model = new VATJSMSSBB_MX1Entity();
                                        foreach (XmlNode c_Node in d_Node.ChildNodes)
                                        {
                                            if (c_Node.NodeType == XmlNodeType.Element)
                                            {
                                                #region Switch
                                                switch (c_Node.Name)
                                                {
                                                    case "JSXMJMXZDM":
                                                        // The codes "0.0" and "合计" are blanked by writing to
                                                        // the node itself, which changes doc as well as the
                                                        // row. A blank code hits continue, which skips the
                                                        // rest of this column's handling and moves to the
                                                        // next column element; the row is then removed by
                                                        // the RemoveAll below.
                                                        if (c_Node.InnerText.Equals("0.0") || c_Node.InnerText.Equals("合计"))
                                                            c_Node.InnerText = "";
                                                        VATJSMSSBB_MX1Model.JSXZDM = c_Node.InnerText;
                                                        if (string.IsNullOrEmpty(VATJSMSSBB_MX1Model.JSXZDM)) continue;
                                                        // Codes of up to seven characters get a "000" prefix
                                                        // before lookup: "1234567" becomes "0001234567",
                                                        // while an eight-character code is used as is. If
                                                        // the padded code is not in DicModel_06, the name
                                                        // falls back to the reply text without the prefix.
                                                        if (VATJSMSSBB_MX1Model.JSXZDM.Length <= 7)
                                                        {
                                                            VATJSMSSBB_MX1Model.JSXZDM = "000" + VATJSMSSBB_MX1Model.JSXZDM;
                                                        }
                                                        if (DicModel_06.ContainsKey(VATJSMSSBB_MX1Model.JSXZDM))
                                                        {
                                                            VATJSMSSBB_MX1Model.JSXZMC = DicModel_06[VATJSMSSBB_MX1Model.JSXZDM];
                                                        }
                                                        else
                                                        {
                                                            VATJSMSSBB_MX1Model.JSXZMC = c_Node.InnerText;
                                                        }
                                                        break;
                                                    case "qcye":
                                                        VATJSMSSBB_MX1Model.QCYE = c_Node.InnerText;
                                                        break;
                                                    case "bqfse":
                                                        VATJSMSSBB_MX1Model.BQFSE = c_Node.InnerText;
                                                        break;
                                                    case "bqydjse":
                                                        VATJSMSSBB_MX1Model.BQYDJSE = c_Node.InnerText;
                                                        break;
                                                    case "bqsjdjse":
                                                        VATJSMSSBB_MX1Model.BQSJDJSE = c_Node.InnerText;
                                                        break;
                                                    case "qmye":
                                                        VATJSMSSBB_MX1Model.QMYE = c_Node.InnerText;
                                                        break;
                                                    default:
                                                        break;
                                                }
                                                #endregion
                                            }
                                        }
                                        VATJSMSSBB_MX1List.Add(VATJSMSSBB_MX1Model);
                                        // RemoveAll drops every row whose code ended up empty,
                                        // covering the blanked rows and rows with no code element
                                        // at all; it runs after each add, so the list holds only
                                        // coded rows after every step.
                                        VATJSMSSBB_MX1List.RemoveAll((Mibeto.KJPT.ClientEntity.VATJSMSSBB_MX1Entity q) => { return string.IsNullOrEmpty(q.JSXZDM); });
                                    }
                                }// 减免税申报明细表MX1
                                else //减免税申报明细表MX2
                                {
                                    if (d_Node.NodeType == XmlNodeType.Element)
                                    {
                                        VATJSMSSBB_MX2Entity VATJSMSSBB_MX2Model = new VATJSMSSBB_MX2Entity();
                                        foreach (XmlNode c_Node in d_Node.ChildNodes)
                                        {
                                            if (c_Node.NodeType == XmlNodeType.Element)
                                            {
                                                #region Switch
                                                switch (c_Node.Name)
                                                {
                                                    case "MSXMJMXZDM":
                                                        // For MX2 the blanked codes are "出口免税" and "合计". The
                                                        // code "01CKTS01" is stored as its own name without
                                                        // padding or lookup, which is how the later steps
                                                        // find that row; other codes are padded and named
                                                        // through DicModel_03 as in MX1.
                                                        if (c_Node.InnerText.Equals("出口免税") || c_Node.InnerText.Equals("合计"))
                                                            c_Node.InnerText = "";
                                                        VATJSMSSBB_MX2Model.MSXZDM = c_Node.InnerText;
                                                        if (c_Node.InnerText.Equals("01CKTS01"))
                                                        {
                                                            VATJSMSSBB_MX2Model.MSXZMC = c_Node.InnerText;
                                                        }
                                                        else if (!string.IsNullOrEmpty(c_Node.InnerText) && c_Node.InnerText != "合计")
                                                        {
                                                            if (VATJSMSSBB_MX2Model.MSXZDM.Length <= 7)
                                                            {
                                                                VATJSMSSBB_MX2Model.MSXZDM = "000" + VATJSMSSBB_MX2Model.MSXZDM;
                                                            }
                                                            if (DicModel_03.ContainsKey(VATJSMSSBB_MX2Model.MSXZDM))
                                                            {
                                                                VATJSMSSBB_MX2Model.MSXZMC = DicModel_03[VATJSMSSBB_MX2Model.MSXZDM];
                                                            }
                                                            else
                                                            {
                                                                VATJSMSSBB_MX2Model.MSXZMC = c_Node.InnerText;
                                                            }
                                                        }
                                                        break;
                                                    case "mzzzsxmxse":
                                                        VATJSMSSBB_MX2Model.MZXSE = c_Node.InnerText;
                                                        break;
                                                    case "bqsjkcje":
                                                        VATJSMSSBB_MX2Model.SJKCJE = c_Node.InnerText;
                                                        break;
                                                    case "kchmsxse":
                                                        VATJSMSSBB_MX2Model.KCHMSXSE = c_Node.InnerText;
                                                        break;
                                                    case "msxsedydjxse":
                                                        VATJSMSSBB_MX2Model.JXSE = c_Node.InnerText;
                                                        break;
                                                    case "mse":
                                                        VATJSMSSBB_MX2Model.MSE = c_Node.InnerText;
                                                        break;
                                                    default:
                                                        break;
                                                }
                                                #endregion
                                            }
                                        }
                                        VATJSMSSBB_MX2List.Add(VATJSMSSBB_MX2Model);
                                        // As with MX1, rows whose code ended up empty are removed
                                        // after each add.
                                        VATJSMSSBB_MX2List.RemoveAll((Mibeto.KJPT.ClientEntity.VATJSMSSBB_MX2Entity q) => { return string.IsNullOrEmpty(q.MSXZDM); });
                                    }
                                }
                            }
                            #endregion
                        }
                        // These five running totals feed MX3 row 1.
                        double export_value = 0.0;
                        double export_val1 = 0.0;
                        double export_val3 = 0.0;
                        double export_val4 = 0.0;
                        double export_val5 = 0.0;
                        // The 01CKTS01 row, if present, supplies MX3 row 0's MZXSE; with several
                        // such rows the first one is used.
                        if (VATJSMSSBB_MX2List.Count(q => q.MSXZMC == "01CKTS01") != 0)
                        {
                            var item = VATJSMSSBB_MX2List.Where(q => q.MSXZMC == "01CKTS01").First();
                            if (item != null)
                            {
                                VATJSMSSBB_MX3_MBList[0].MZXSE = item.MZXSE;
                            }
                        }
                        // The totals run over all MX2 rows, the 01CKTS01 row included, because it
                        // is removed only afterwards. Example: a 01CKTS01 row with MZXSE "30" and
                        // another row with "70" give MX3 row 0 "30" and row 1 "100". Empty cells
                        // are skipped, non-numeric text throws FormatException, and
                        // double.ToString drops trailing zeros, so "70.00" plus "30.00" shows as
                        // "100".
                        foreach (VATJSMSSBB_MX2Entity m in VATJSMSSBB_MX2List)
                        {
                            if (!string.IsNullOrEmpty(m.MZXSE))
                                export_value += Convert.ToDouble(m.MZXSE);
                            if (!string.IsNullOrEmpty(m.SJKCJE))
                                export_val1 += Convert.ToDouble(m.SJKCJE);
                            if (!string.IsNullOrEmpty(m.KCHMSXSE))
                                export_val3 += Convert.ToDouble(m.KCHMSXSE);
                            if (!string.IsNullOrEmpty(m.JXSE))
                                export_val4 += Convert.ToDouble(m.JXSE);
                            if (!string.IsNullOrEmpty(m.MSE))
                                export_val5 += Convert.ToDouble(m.MSE);
                        }
                        // The two summary rows are numbered after the MX2 rows, counted before the
                        // 01CKTS01 row is removed: with three MX2 rows, one of them 01CKTS01, the
                        // IDs are "4" and "5".
                        VATJSMSSBB_MX3_MBList[0].ID = (VATJSMSSBB_MX2List.Count() + 1).ToString();
                        VATJSMSSBB_MX3_MBList[1].ID = (VATJSMSSBB_MX2List.Count() + 2).ToString();
                        VATJSMSSBB_MX3_MBList[1].MZXSE = export_value.ToString();
                        VATJSMSSBB_MX3_MBList[1].SJKCJE = export_val1.ToString();
                        VATJSMSSBB_MX3_MBList[1].KCHMSXSE = export_val3.ToString();
                        VATJSMSSBB_MX3_MBList[1].JXSE = export_val4.ToString();
                        VATJSMSSBB_MX3_MBList[1].MSE = export_val5.ToString();
                        // Removing the 01CKTS01 row last keeps it out of the displayed MX2 list
                        // while its amounts still count in the totals and in row 0.
                        VATJSMSSBB_MX2List.RemoveAll(q => q.MSXZMC == "01CKTS01");
                        // These three keys are added only when ZZSJMSSBMXB exists.
                        dic.Add("VATJSMSSBB_MX1", VATJSMSSBB_MX1List);
                        dic.Add("VATJSMSSBB_MX2", VATJSMSSBB_MX2List);
                        dic.Add(nameJMMX3, VATJSMSSBB_MX3_MBList);
                    }
                    #endregion
                    #region 单采企业及其分支机构 VATDXQYFZJG_MX1 VATDXQYFZJG_MX2
                    // MX1 keeps its template rows and is merged with the reply by ID; MX2 is
                    // emptied and built from the reply.
                    List<VATDXQYFZJG_MX1Entity> VATDXQYFZJG_MX1List = ReportHelper.GetTemplate<VATDXQYFZJG_MX1Entity>("VATDXQYFZJG_MX1", dicBBMB["VATDXQYFZJG_MX1"].MBNR);
                    List<VATDXQYFZJG_MX2Entity> VATDXQYFZJG_MX2List = ReportHelper.GetTemplate<VATDXQYFZJG_MX2Entity>("VATDXQYFZJG_MX2", dicBBMB["VATDXQYFZJG_MX2"].MBNR);
                    VATDXQYFZJG_MX2List.Clear();
                    XmlNode nodewzzdxhlzcysfpzgxxbqjxse = doc.SelectSingleNode("taxML/business/returnData/DXQYFZJGCDD");
                    if (nodewzzdxhlzcysfpzgxxbqjxse != null)
                    {
                        vatFlag.DXQYXX = "1";
                        #region 增值税单采企业及其分支机构明细计提表之明细表一
                        // If DXQYFZJGCDD exists but has no yjn child, node_yjn is null and reading
                        // ChildNodes throws NullReferenceException; the same holds for qdjx below.
                        XmlNode node_yjn = doc.SelectSingleNode("taxML/business/returnData/DXQYFZJGCDD/yjn");
                        List<VATDXQYFZJG_MX1Entity> VATDXQYFZJG_MX1List_Ext = new List<VATDXQYFZJG_MX1Entity>();
                        // Every element child of yjn is parsed into a separate list first; the
                        // merge into the template rows happens after all of them are read.
                        foreach (XmlNode c_Node in node_yjn.ChildNodes)
                        {
                            if (c_Node.NodeType == XmlNodeType.Element)
                            {
                                VATDXQYFZJG_MX1Entity VATDXQYFZJG_MX1Model = new VATDXQYFZJG_MX1Entity();
                                foreach (XmlNode dnode in c_Node.ChildNodes)
                                {
                                    if (dnode.NodeType == XmlNodeType.Element)
                                    {
                                        #region Swith
                                        switch (dnode.Name)
                                        {
                                            case "ewbhxh":
                                                // An empty ewbhxh leaves ID at the entity's initial
                                                // value and moves on to the next column; int.Parse
                                                // throws FormatException on non-numeric text.
                                                if (string.IsNullOrEmpty(dnode.InnerText)) continue;
                                                VATDXQYFZJG_MX1Model.ID = int.Parse(dnode.InnerText);
                                                break;
                                            case "xm_1":
                                                VATDXQYFZJG_MX1Model.XM = dnode.InnerText;
                                                break;
                                            case "xse":
                                                VATDXQYFZJG_MX1Model.XSE = dnode.InnerText;
                                                break;
                                            case "yskje":
                                                VATDXQYFZJG_MX1Model.YSK = dnode.InnerText;
                                                break;
                                            case "yzl":
                                                VATDXQYFZJG_MX1Model.YZL = dnode.InnerText;
                                                break;
                                            case "yjse_1":
                                                VATDXQYFZJG_MX1Model.YJSE = dnode.InnerText;
                                                break;
                                            case "cbxse":
                                                VATDXQYFZJG_MX1Model.CBXSE = dnode.InnerText;
                                                break;
                                            case "sysl":
                                                VATDXQYFZJG_MX1Model.SYSL = dnode.InnerText;
                                                break;
                                            case "cbse":
                                                VATDXQYFZJG_MX1Model.CBSE = dnode.InnerText;
                                                break;
                                            case "bz":
                                                VATDXQYFZJG_MX1Model.BZ = dnode.InnerText;
                                                break;
                                            default:
                                                break;
                                        }
                                        #endregion
                                    }
                                }
                                VATDXQYFZJG_MX1List_Ext.Add(VATDXQYFZJG_MX1Model);
                            }
                        }
                        foreach (var item in VATDXQYFZJG_MX1List)
                        {
                            // Template rows are matched to reply rows by ID, not by position.
                            // A template row whose ID has no reply row keeps its template values.
                            // Reply rows whose IDs are not in the template are ignored, and among
                            // duplicate IDs the first reply row wins.
                            var ext = VATDXQYFZJG_MX1List_Ext.FirstOrDefault(q => q.ID == item.ID);
                            if (ext != null)
                            {
                                // XSE and BZ are copied from every matched reply row; the other
                                // six cells are copied only when the template does not hold the "—
                                // —" placeholder, so a cell the template marks that way keeps the
                                // mark even when the reply has a value.
                                item.XSE = ext.XSE;
                                if (item.YSK != "— —") item.YSK = ext.YSK;
                                if (item.YZL != "— —") item.YZL = ext.YZL;
                                if (item.YJSE != "— —") item.YJSE = ext.YJSE;
                                if (item.CBXSE != "— —") item.CBXSE = ext.CBXSE;
                                if (item.SYSL != "— —") item.SYSL = ext.SYSL;
                                if (item.CBSE != "— —") item.CBSE = ext.CBSE;
                                item.BZ = ext.BZ;
                            }
                        }
                        // MX1 is added as the template rows, now carrying the merged values.
                        dic.Add("VATDXQYFZJG_MX1", VATDXQYFZJG_MX1List);
                        #endregion
                        #region 增值税单采企业及其分支机构明细计提表之明细表二
                        // The second table is not matched by ID: every element child of qdjx
                        // becomes a row in reply order, and the parsed ID is only carried along.
                        XmlNode node_qdjx = doc.SelectSingleNode("taxML/business/returnData/DXQYFZJGCDD/qdjx");

                        foreach (XmlNode c_Node in node_qdjx.ChildNodes)
                        {
                            if (c_Node.NodeType == XmlNodeType.Element)
                            {
                                VATDXQYFZJG_MX2Entity VATDXQYFZJG_MX2Model = new VATDXQYFZJG_MX2Entity();
                                foreach (XmlNode dnode in c_Node.ChildNodes)
                                {
                                    if (dnode.NodeType == XmlNodeType.Element)
                                    {
                                        #region Swith
                                        switch (dnode.Name)
                                        {
                                            case "ewbhxh":
                                                if (string.IsNullOrEmpty(dnode.InnerText)) continue;
                                                VATDXQYFZJG_MX2Model.ID = int.Parse(dnode.InnerText);
                                                break;
                                            case "pzzl_dm_1":
                                                VATDXQYFZJG_MX2Model.PZZL = dnode.InnerText;
                                                break;
                                            case "je":
                                                VATDXQYFZJG_MX2Model.JE = dnode.InnerText;
                                                break;
                                            case "jxse":
                                                VATDXQYFZJG_MX2Model.JXSE = dnode.InnerText;
                                                break;
                                            case "sksbjjsfwf":
                                                VATDXQYFZJG_MX2Model.SKSBJSFWF = dnode.InnerText;
                                                break;

                                            case "rzhjhyf":
                                                VATDXQYFZJG_MX2Model.RZJHYF = dnode.InnerText;
                                                break;
                                            case "bz":
                                                VATDXQYFZJG_MX2Model.BZ = dnode.InnerText;
                                                break;
                                            default:
                                                break;
                                        }
                                        #endregion
                                    }
                                }
                                VATDXQYFZJG_MX2List.Add(VATDXQYFZJG_MX2Model);
                            }
                        }
                        // MX2 is added only in this branch, so without DXQYFZJGCDD neither
                        // DXQYFZJG key is present in dic.
                        dic.Add("VATDXQYFZJG_MX2", VATDXQYFZJG_MX2List);
                        #endregion
                    }
                    #endregion


                    #region 汇总纳税企业增值税（不含不动产）分支机构预征缴纳税款计算表 VATHZNSQY_FZJGXX
                    #region 预征缴纳税款计算情况
                    // The head-office model is created in every call but reaches dic only when the
                    // zjgxx node exists.
                    UC_SB_YBNSR_ZZSHZNSQY_ZJGXXEntity UC_YBNSR_ZZSHZNSQY_ZJGXXModel = new UC_SB_YBNSR_ZZSHZNSQY_ZJGXXEntity();
                    #endregion

                    #region 分支机构被扣缴企业信息
                    // The branch list starts empty and gets one row per element child of fzjgxx.
                    List<VATHZNSQY_FZJGXXEntity> VATHZNSQY_FZJGXXList = ReportHelper.GetTemplate<VATHZNSQY_FZJGXXEntity>("VATHZNSQY_FZJGXX", dicBBMB["VATHZNSQY_FZJGXX"].MBNR);
                    VATHZNSQY_FZJGXXList.Clear();
                    #endregion
                    // HZNSQYZZSFPB itself only opens this section; the data comes from its zjgxx
                    // and fzjgxx children, which are added to dic independently of each other.
                    XmlNode node_HZNSQYZZSFPB = doc.SelectSingleNode("taxML/business/returnData/HZNSQYZZSFPB");
                    if (node_HZNSQYZZSFPB != null)
                    {
                        #region 预征缴纳税款计算情况
                        XmlNode nodezjgxx = doc.SelectSingleNode("taxML/business/returnData/HZNSQYZZSFPB/zjgxx");
                        if (nodezjgxx != null)
                        {
                            // HZNSQY is set only when zjgxx is found, not merely when HZNSQYZZSFPB
                            // exists.
                            vatFlag.HZNSQY = "1";
                            #region 遍历主节点
                            // Each known child fills one field; a repeated element overwrites the
                            // earlier value and unknown elements are ignored.
                            foreach (XmlNode c_Node in nodezjgxx.ChildNodes)
                            {
                                #region Switch
                                if (c_Node.NodeType == XmlNodeType.Element)
                                {
                                    switch (c_Node.Name)
                                    {
                                        case "zjgnsrmc":
                                            UC_YBNSR_ZZSHZNSQY_ZJGXXModel.NSRMC = c_Node.InnerText;
                                            break;
                                        case "fddbrxm":
                                            UC_YBNSR_ZZSHZNSQY_ZJGXXModel.FDDBRMC = c_Node.InnerText;
                                            break;
                                        case "yydz":
                                            UC_YBNSR_ZZSHZNSQY_ZJGXXModel.YYDZ = c_Node.InnerText;
                                            break;
                                        case "yhyywdmc":
                                            UC_YBNSR_ZZSHZNSQY_ZJGXXModel.KHYH = c_Node.InnerText;
                                            break;
                                        case "lxdh":
                                            UC_YBNSR_ZZSHZNSQY_ZJGXXModel.LXDH = c_Node.InnerText;
                                            break;
                                        case "yhzh":
                                            UC_YBNSR_ZZSHZNSQY_ZJGXXModel.YHZH = c_Node.InnerText;
                                            break;
                                        case "zjgnsrsbh":
                                            UC_YBNSR_ZZSHZNSQY_ZJGXXModel.NSRSBH = c_Node.InnerText;
                                            break;
                                        case "ybtse":
                                            UC_YBNSR_ZZSHZNSQY_ZJGXXModel.YBTSE = c_Node.InnerText;
                                            break;
                                        case "zfjgxsehj":
                                            UC_YBNSR_ZZSHZNSQY_ZJGXXModel.XSEHJ = c_Node.InnerText;
                                            break;
                                        case "zjgybhwjlwxssr":
                                            UC_YBNSR_ZZSHZNSQY_ZJGXXModel.YBHWLW_XSSR = c_Node.InnerText;
                                            break;
                                        case "zjgybhwjlwjzjtxssr":
                                            UC_YBNSR_ZZSHZNSQY_ZJGXXModel.YBHWLW_JZJTXSSR = c_Node.InnerText;
                                            break;
                                        case "zjgysfwxssr":
                                            UC_YBNSR_ZZSHZNSQY_ZJGXXModel.YSFW_XSSR = c_Node.InnerText;
                                            break;
                                        case "zjgysfwjzjtxssr":
                                            UC_YBNSR_ZZSHZNSQY_ZJGXXModel.YSFW_JZJTXSSR = c_Node.InnerText;
                                            break;
                                        case "zjgybhwjlwfpbl":
                                            UC_YBNSR_ZZSHZNSQY_ZJGXXModel.YBHWLW_FPBL = c_Node.InnerText;
                                            break;
                                        case "zjgybhwjlwjzjtfpbl":
                                            UC_YBNSR_ZZSHZNSQY_ZJGXXModel.YBHWLW_JZJTFPBL = c_Node.InnerText;
                                            break;
                                        case "zjgysfwfpbl":
                                            UC_YBNSR_ZZSHZNSQY_ZJGXXModel.YSFW_FPBL = c_Node.InnerText;
                                            break;
                                        case "zjgysfwjzjtfpbl":
                                            UC_YBNSR_ZZSHZNSQY_ZJGXXModel.YSFW_JZJTFPBL = c_Node.InnerText;
                                            break;
                                        case "zjgybhwjlwfpse":
                                            UC_YBNSR_ZZSHZNSQY_ZJGXXModel.YBHWLW_FPSE = c_Node.InnerText;
                                            break;
                                        case "zjgybhwjlwjzjtfpse":
                                            UC_YBNSR_ZZSHZNSQY_ZJGXXModel.YBHWLW_JZJTFPSE = c_Node.InnerText;
                                            break;
                                        case "zjgysfwfpse":
                                            UC_YBNSR_ZZSHZNSQY_ZJGXXModel.YSFW_FPSE = c_Node.InnerText;
                                            break;
                                        case "zjgysfwjzjtfpse":
                                            UC_YBNSR_ZZSHZNSQY_ZJGXXModel.YSFW_JZJTFPSE = c_Node.InnerText;
                                            break;
                                        default: break;
                                    }
                                }
                                #endregion
                            }
                            #endregion

                            dic.Add("UC_SB_YBNSR_ZZSHZNSQY_ZJGXX", UC_YBNSR_ZZSHZNSQY_ZJGXXModel);
                        }
                        #endregion
                        #region 分支机构被扣缴企业信息
                        XmlNode nodefzjgxx = doc.SelectSingleNode("taxML/business/returnData/HZNSQYZZSFPB/fzjgxx");
                        if (nodefzjgxx != null)
                        {
                            foreach (XmlNode c_Node in nodefzjgxx.ChildNodes)
                            {
                                if (c_Node.NodeType == XmlNodeType.Element)
                                {
                                    VATHZNSQY_FZJGXXEntity fzjgxx_model = new VATHZNSQY_FZJGXXEntity();
                                    #region 遍历节点
                                    foreach (XmlNode d_node in c_Node.ChildNodes)
                                    {
                                        if (d_node.NodeType == XmlNodeType.Element)
                                        {
                                            #region Switch
                                            switch (d_node.Name)
                                            {
                                                case "fzjgnsrsbh":
                                                    fzjgxx_model.NSRSBH = d_node.InnerText;
                                                    break;
                                                case "fzjgmc":
                                                    fzjgxx_model.NSRMC = d_node.InnerText;
                                                    break;
                                                case "fzjgybhwjlwxssr":
                                                    fzjgxx_model.YBHWLW_XSSR = d_node.InnerText;
                                                    break;
                                                case "fzjgybhwjlwjzjtxssr":
                                                    fzjgxx_model.YBHWLW_JZJTXSSR = d_node.InnerText;
                                                    break;
                                                case "fzjgysfwxssr":
                                                    fzjgxx_model.YSFW_XSSR = d_node.InnerText;
                                                    break;
                                                case "fzjgysfwjzjtxssr":
                                                    // Three branch columns are stored under YSFW_JXJT...
                                                    // property names, spelled differently from the
                                                    // YSFW_JZJT... names used for the head office, so a
                                                    // search by one spelling misses the other.
                                                    fzjgxx_model.YSFW_JXJTXSSR = d_node.InnerText;
                                                    break;
                                                case "fzjgybhwjlwfpbl":
                                                    fzjgxx_model.YBHWLW_FPBL = d_node.InnerText;
                                                    break;
                                                case "fzjgybhwjlwjzjtfpbl":
                                                    fzjgxx_model.YBHWLW_JZJTFPBL = d_node.InnerText;
                                                    break;
                                                case "fzjgysfwfpbl":
                                                    fzjgxx_model.YSFW_FPBL = d_node.InnerText;
                                                    break;
                                                case "fzjgysfwjzjtfpbl":
                                                    fzjgxx_model.YSFW_JXJTFPBL = d_node.InnerText;
                                                    break;
                                                case "fzjgybhwjlwfpse":
                                                    fzjgxx_model.YBHWLW_FPSE = d_node.InnerText;
                                                    break;
                                                case "fzjgybhwjlwjzjtfpse":
                                                    fzjgxx_model.YBHWLW_JZJTFPSE = d_node.InnerText;
                                                    break;
                                                case "fzjgysfwfpse":
                                                    fzjgxx_model.YSFW_FPSE = d_node.InnerText;
                                                    break;
                                                case "fzjgysfwjzjtfpse":
                                                    fzjgxx_model.YSFW_JXJTFPSE = d_node.InnerText;
                                                    break;
                                                default: break;
                                            }
                                            #endregion
                                        }
                                    }
                                    VATHZNSQY_FZJGXXList.Add(fzjgxx_model);
                                    #endregion
                                }

                            }
                            // The branch list is added only when fzjgxx exists, whether or not the
                            // head-office model was added.
                            dic.Add("VATHZNSQY_FZJGXX", VATHZNSQY_FZJGXXList);
                        }
                        #endregion
                    }
                    // vat_flag is the last entry of this branch, added after every section has had
                    // the chance to set its marker.
                    dic.Add("vat_flag", vatFlag);
                    #endregion

                }
                else
                {
                    // A reply code other than "100" only shows returnMessage; execution continues,
                    // so the header, barcode data and viewer below still run with a dic that holds
                    // no sheets and no vat_flag.
                    Common.ShowMesssgeBoxMibeto(MibetoMessageType.ErrorMessage, code);
                }
                #region 封面 表头
                // The header carries the period start, period end and SBRQ from curEntity as they
                // are, whichever branch ran.
                UC_TableHeaderEntity ucTableHeader = new UC_TableHeaderEntity();
                ucTableHeader.SSSQQ = dbtime.SSSQQ;
                ucTableHeader.SSSQZ = dbtime.SSSQZ;
                ucTableHeader.SBRQ = dbtime.SBRQ;
                // TableHeader is added in both branches and also after a failed reply code.
                dic.Add("TableHeader", ucTableHeader);
                #endregion
                #region 二维码
                // The barcode data takes its serial number from curEntity.PZXH rather than from
                // the strPZXH argument used for the request, and its item code from the ZSXM_DM
                // argument.
                var ewmxx = new EWMXX();
                ewmxx.YZPZXH = dbtime.PZXH;
                ewmxx.PZZL_DM = dbtime.PZZL;
                ewmxx.ZSXM_DM = ZSXM_DM;
                dic.Add("Ewmxx", ewmxx);
                #endregion
                // The loading window is closed before the viewer opens, because ShowDialog does
                // not return until the viewer is closed.
                win.Close();
                // The viewer is chosen by isYGZ alone, not by which reading branch ran, so a
                // post-reform reply in the older layout opens in VATYGZWindow with _201604-named
                // keys.
                if (isYGZ)
                {
                    // VATYGZWindow picks the schedule 1 and 3 layouts by the filing date and the
                    // filing way (ISDTSB, "网络申报" for an online filing).
                    dic.Add("ISDTSB", SBFS);
                    // The viewer receives dic and this instance; after the reform dic also carries
                    // the filing way under ISDTSB, which VATWindow does not receive.
                    VATYGZWindow yiban = new VATYGZWindow(dic, this);
                    yiban.ShowDialog();
                }
                else
                {
                    VATWindow yiban = new VATWindow(dic, this);
                    yiban.ShowDialog();
                }
            }
            catch (Exception ex)
            {
                // Any failure above, from date parsing, XML loading, a missing node, a template
                // lookup or an out-of-range row index, ends here: the loading window is closed and
                // the exception is passed on to the caller.
                win.Close();
                throw ex;
            }
        }
    }
}
