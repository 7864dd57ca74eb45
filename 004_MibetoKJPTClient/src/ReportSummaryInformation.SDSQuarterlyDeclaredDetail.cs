/*
 * Shows the declared income tax detail for the selected declaration in a report window. Each of
 * the three methods follows the same path: show a loading window, load the stored report
 * templates, fill their rows from values in a tax XML reply, and add the results to a name-keyed
 * dictionary. Each then adds a table header and an EWMXX record built from the grid's selected
 * UC_GYXXEntity row and the collection-item combo box. The loading window is closed and the
 * matching report window is opened as a modal dialog. The first method parses an XmlDocument
 * passed in by the caller. The other two fetch their XML through ReportDetailXML using the
 * declaration id.
 */
using System;
using System.Xml;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Collections.Generic;
using Mibeto.KJPT.ClientBLL;
using Mibeto.KJPT.ClientEntity;
using Mibeto.KJPT.ClientEntity.GeneralEntity;
using Mibeto.KJPT.ClientEntity.GeneralEntity.MyClasses;
using System.Linq.Expressions;

namespace Mibeto.KJPT.Client
{
    /// <summary>
    /// ReportSummaryInformation.xaml 的交互逻辑
    /// </summary>
    public partial class ReportSummaryInformation : UserControl
    {
        /// <summary>
        /// 查看税收所得税申报明细(A类 2014)
        /// </summary>
        /// <param name="xd">xmlDocument文档结构</param>
        /// <param name="GDZCFLAG">固定资产标记</param>
        /// <param name="zjg">是否汇总</param>
        /// <param name="strPZZLDM"></param>
        private void SDS_A_2014_MX(XmlDocument xd, string strPZZLDM, string ZJG, int GDZCFLAG, string zjgmc)
        {
            // Created outside the try so that the early return, the normal path and the catch can
            // all close it.
            LoadlingWindow loadwindow = new LoadlingWindow();
            try
            {
                loadwindow.Show();
                
                // Which keys end up here depends on which sections the reply contains, and the
                // report window receives exactly this set.
                Dictionary<string, object> dicClass = new Dictionary<string, object>();

                #region //2014 新增技术部解析xml，在这里象添加


                //解析数据 
                List<UC_SB_BBMBEntity> list = new UC_SB_BBMBBLL().ScreenUC_SB_BBMB(new UC_SB_BBMBEntity() { MBLB = "InComTaxReportA" });
                // Keyed by template name. Add throws on a duplicate MBMC, and when the list is
                // null the dictionary stays empty, so the lookup below throws
                // KeyNotFoundException, which reaches the catch.
                Dictionary<string, UC_SB_BBMBEntity> dic = new Dictionary<string, UC_SB_BBMBEntity>();
                if (list != null)
                {
                    foreach (var item in list)
                    {
                        dic.Add(item.MBMC, item);
                    }
                }
                #region 表头
                // The template rows are filled by position below, so their order must match the
                // reply's 1-based row numbers.
                List<QuarterlyReportA2014Entity> Qreport2014 = ReportHelper.GetTemplate<QuarterlyReportA2014Entity>("QuarterlyReportA2014", dic["QuarterlyReportA2014"].MBNR);

                #endregion

                #region  分支机构分配表
                List<IncomeTaxAllocationTable2014MX1Entity> MX1 = ReportHelper.GetTemplate<IncomeTaxAllocationTable2014MX1Entity>("IncomeTaxAllocationTable2014MX1", dic["IncomeTaxAllocationTable2014MX1"].MBNR);

                #endregion

                List<IncomeTaxAllocationTable2014MX2Entity> MX2 = ReportHelper.GetTemplate<IncomeTaxAllocationTable2014MX2Entity>("IncomeTaxAllocationTable2014MX2", dic["IncomeTaxAllocationTable2014MX2"].MBNR);

                // The MX2 template rows are dropped so that the list holds only the branch rows
                // parsed from fzjgxx. MX1 keeps its template rows, and only their fields are
                // overwritten.
                MX2.Clear();
                #region 表头
                // The main-table node is required: without it an error box is shown and the method
                // returns without opening any window.
                XmlNode zbxx = xd.SelectSingleNode("taxML/business/returnData/zbKeys");
                var srcHead = zbxx;
                if (srcHead == null)
                {
                    Common.ShowErrorMesssgeBoxMibeto("所得税A季报主表明细解析错误！");
                    loadwindow.Close();
                    return;
                }
                // i carries the target row index from one child node to the next within an
                // element, and on into the next element.
                int i = 1;
                foreach (XmlNode itemsrc in srcHead.ChildNodes)
                {

                    if (itemsrc.NodeType == XmlNodeType.Element)
                    {
                        foreach (XmlNode itemar in itemsrc.ChildNodes)
                        {
                            if (itemar.NodeType == XmlNodeType.Element)
                            {
                                switch (itemar.Name)
                                {
                                    case "zblc":
                                        // zblc is a 1-based row number, so "3" selects
                                        // Qreport2014[2]. It must come before bqje and ljje in the
                                        // same element; otherwise those values go to the previous
                                        // element's row, or to index 1 for the first element. An
                                        // out-of-range number throws ArgumentOutOfRangeException.
                                        i = Convert.ToInt32(itemar.InnerText) - 1; break;
                                    //本年统计
                                    case "bqje":
                                        // The reply's bqje goes into BNJE. continue moves on to
                                        // the next child node, so BNJE keeps its value when
                                        // isSetValue returns false; here that has the same effect
                                        // as break.
                                        if (!isSetValue(Qreport2014[i].BNJE))
                                            continue;//跳过本次循环  
                                        Qreport2014[i].BNJE = itemar.InnerText;
                                        break;
                                    //累计
                                    case "ljje":
                                        // LJJE is overwritten only when isSetValue returns true
                                        // for its current value.
                                        if (isSetValue(Qreport2014[i].LJJE))
                                            Qreport2014[i].LJJE = itemar.InnerText;
                                        break;
                                }
                            }
                        }
                    }
                }
                dicClass.Add("QuarterlyReportA2014", Qreport2014);
                #endregion

                #region  分支机构 分配表
                //分配表

                XmlNode head = xd.SelectSingleNode("taxML/business/returnData/fzjgFpb");
                // The whole allocation section is optional. Without fzjgFpb neither MX1 nor MX2 is
                // added, and ZJG keeps the caller's value.
                if (head != null)
                {
                    // i is reset to 0 and not advanced in this loop, so each zjgxx element writes
                    // into MX1[0], which therefore must exist.
                    i = 0;
                    foreach (XmlNode itemsrc in head.ChildNodes)
                    {
                        if (itemsrc.NodeType == XmlNodeType.Element && itemsrc.Name == "zjgxx")
                        {

                            foreach (XmlNode itemar in itemsrc.ChildNodes)
                            {
                                if (itemar.NodeType == XmlNodeType.Element)
                                {
                                    switch (itemar.Name)
                                    {
                                        case "zjgNsrsbh":
                                            MX1[i].ZJGNSRSBH = itemar.InnerText;
                                            break;//总机构识别号
                                        case "zjgYnsdse":
                                            MX1[i].YNSDSE = itemar.InnerText;
                                            break;//总机构应缴应退的所得税额//总机构实际入库 
                                        case "zjgFtsdse":
                                            MX1[i].ZJGFTSDSE = itemar.InnerText;
                                            break;//总机构分摊的所得税额
                                        case "zjgMc":
                                            // Replaces the zjgmc argument, which becomes
                                            // TableHeader.ZJGMC further down. When there is no
                                            // zjgMc, the caller's value is shown.
                                            zjgmc = itemar.InnerText;
                                            break;//总机构名称
                                        case "zyFpsdse":
                                            MX1[i].ZJGCZJZFPSDSE = itemar.InnerText;
                                            break;//中央财政调整分配的所得税额
                                        case "fzjgFtsdse":
                                            MX1[i].FZJGFTSDSE = itemar.InnerText;
                                            break;
                                    }
                                }
                            }
                            // Runs once per zjgxx element. Dictionary.Add throws ArgumentException
                            // if the key is already present.
                            dicClass.Add("IncomeTaxAllocationTable2014MX1", MX1);
                        }
                    }

                    #region 选取明细计算数据：分支机构名称+纳税人识别号
                    // Selects the fzjgxx elements by absolute path, so this does not depend on the
                    // zjgxx loop above.
                    XmlNodeList node = xd.SelectNodes("taxML/business/returnData/fzjgFpb/fzjgxx");
                    if (node != null)
                    {
                        i = 0;
                        foreach (XmlNode itemsrc in node)
                        {
                            if (itemsrc.NodeType == XmlNodeType.Element)
                            {
                                // A new entity per element, so any child missing from the element
                                // leaves its field at the default.
                                IncomeTaxAllocationTable2014MX2Entity ITAT = new IncomeTaxAllocationTable2014MX2Entity();
                                foreach (XmlNode itemar in itemsrc.ChildNodes)
                                {
                                    if (itemar.NodeType == XmlNodeType.Element)
                                    {
                                        // A child whose text is 合计 stops the reading of that
                                        // element's remaining children. Whether the row is kept
                                        // then depends on whether fzjgNsrsbh was read before that
                                        // child.
                                        if (itemar.InnerText == "合计")
                                        {
                                            break;
                                        }
                                        switch (itemar.Name)
                                        {
                                            case "fzjgNsrsbh":
                                                ITAT.FZJGNSRSBH = itemar.InnerText;
                                                break;//分支机构识别号
                                            case "fzjgMc":
                                                ITAT.FZJGMC = itemar.InnerText;
                                                break;//分支机构名称
                                            case "sxysSrze":
                                                ITAT.YYSR = itemar.InnerText;
                                                break;
                                            case "sxysGzze":
                                                ITAT.ZGXQ = itemar.InnerText;
                                                break;
                                            case "sxysZcze":
                                                ITAT.ZCZE = itemar.InnerText;
                                                break;
                                            case "fpbl":
                                                ITAT.FPBL = itemar.InnerText;
                                                break;
                                            case "fpse":
                                                ITAT.FPSDSE = itemar.InnerText;
                                                break;
                                        }
                                    }
                                }

                                // Rows without a branch taxpayer number are skipped. A single kept
                                // row is enough to set ZJG to "0" for the report window.
                                if (ITAT.FZJGNSRSBH != null)
                                {
                                    MX2.Add(ITAT);
                                    ZJG = "0";
                                }
                            }

                        }
                        // Added even when no branch row was kept, giving the window an empty list.
                        dicClass.Add("IncomeTaxAllocationTable2014MX2", MX2);
                    }

                    #endregion

                    #endregion
                }

                // The header values come from the selected company and the selected grid row. The
                // as cast yields null when the selection is not a UC_GYXXEntity, and the resulting
                // NullReferenceException reaches the catch.
                UC_TableHeaderEntity TableHeader = new UC_TableHeaderEntity();
                TableHeader.ZJGMC = zjgmc;
                TableHeader.QYMC = App.SelectedQYXX.QYMC;
                TableHeader.QYSH = App.SelectedQYXX.QYSH;
                TableHeader.SSSQQ = (ReportDataGrid.SelectedItem as UC_GYXXEntity).SSSQQ;
                TableHeader.SSSQZ = (ReportDataGrid.SelectedItem as UC_GYXXEntity).SSSQZ;
                TableHeader.SBRQ = (ReportDataGrid.SelectedItem as UC_GYXXEntity).SBRQ;

                dicClass.Add("TableHeader", TableHeader);

                #region 二维明细下载

                EWMXX Ewmxx = new EWMXX();
                Ewmxx.YZPZXH = (ReportDataGrid.SelectedItem as UC_GYXXEntity).PZXH;
                Ewmxx.PZZL_DM = (ReportDataGrid.SelectedItem as UC_GYXXEntity).PZZL;
                // SelectedItem is unboxed to KeyValuePair<string, string>; a null or differently
                // typed selection throws. The Key is taken as the code.
                Ewmxx.ZSXM_DM = ((KeyValuePair<string, string>)(ComboBoxZSXMMC.SelectedItem)).Key;

                dicClass.Add("Ewmxx", Ewmxx);

                #endregion

                
                // Closed before ShowDialog so that the loading window does not stay open behind
                // the modal report window.
                loadwindow.Close();
              
                #endregion
                GeneralWindow.ReportShowWindows.SDSReportShowWindow window = new GeneralWindow.ReportShowWindows.SDSReportShowWindow(dicClass, strPZZLDM, ZJG, GDZCFLAG);
                // Blocks until the user closes the report window.
                window.ShowDialog();
            }
            catch (Exception ex)
            {
                // The loading window is closed first, then the original exception is rethrown for
                // the caller to handle.
                loadwindow.Close();
                throw;
            }

        }


        /// <summary>
        /// 查看已申报明细(季报B类 未上线)
        /// </summary>
        /// <param name="strSBUUID">已申报XML</param>
        private void SDS_JB_B_Has_been_declared_detail(string strSBUUID, string strPZZLDM)
        {

            LoadlingWindow loadwindow = new LoadlingWindow();
            try
            {
                loadwindow.Show();

                // Fixed at "1" for this report; nothing in this method changes it.
                string ZJG = "1";
                string NSRSBH = TextBoxCompanyTaxNumber.Text.Trim();
                Dictionary<string, object> dicClass = new Dictionary<string, object>();
                // Fetches the declared XML with the quarterly service code. A malformed reply
                // makes LoadXml throw XmlException, which the catch closes out.
                string XmlReturn = ReportDetailXML("HXZG.SDS.JDSDSBSBMX", strSBUUID);
                XmlDocument sb_xmlDoc = new XmlDocument();
                sb_xmlDoc.LoadXml(XmlReturn);

                // Both nodes must exist, otherwise .InnerText throws NullReferenceException.
                string sReturnMessage = Convert.ToString(sb_xmlDoc.SelectSingleNode("taxML/business/returnMessage").InnerText);
                string sReturnCode = Convert.ToString(sb_xmlDoc.SelectSingleNode("taxML/business/returnCode").InnerText);

                #region B类
                // Only a "100" reply fills the report. Any other code still opens the window, but
                // with only the header and the Ewmxx entries.
                if (sReturnCode.Equals("100"))
                {
                    #region//2014 新增技术部解析xml，在这里象添加

                    //解析数据 
                    List<UC_SB_BBMBEntity> list = new UC_SB_BBMBBLL().ScreenUC_SB_BBMB(new UC_SB_BBMBEntity() { MBLB = "InComTaxReportB" });
                    Dictionary<string, UC_SB_BBMBEntity> dic = new Dictionary<string, UC_SB_BBMBEntity>();
                    if (list != null)
                    {
                        foreach (var item in list)
                        {
                            dic.Add(item.MBMC, item);
                        }
                    }
                    #region 表头
                    List<InComTaxReportBEntity> InComTaxReportB = ReportHelper.GetTemplate<InComTaxReportBEntity>("InComTaxReportB", dic["InComTaxReportB"].MBNR);

                    #endregion

                    #region  B类分支机构分配表 明细

                    XmlNode xyhds = sb_xmlDoc.SelectSingleNode("taxML/business/returnData/zb");
                    var srcB = xyhds;
                    var dicbqc = new Dictionary<string, SDSB>();
                    // The zb node is assumed present; a null srcB throws here.
                    foreach (XmlNode itemsrc in srcB.ChildNodes)
                    {
                        if (itemsrc.NodeType == XmlNodeType.Element)
                        {
                            var report2 = new SDSB();
                            // Holds this element's zblc as the dictionary key. It stays null when
                            // the element has no zblc, and ContainsKey(null) then throws
                            // ArgumentNullException.
                            string i = null;
                            foreach (XmlNode itemar in itemsrc.ChildNodes)
                            {
                                if (itemar.NodeType == XmlNodeType.Element)
                                {
                                    switch (itemar.Name)
                                    {
                                        case "zblc":
                                            i = itemar.InnerText;
                                            break;
                                        //累计金额
                                        case "ljje":
                                            // An empty ljje leaves JE at its default.
                                            if (!string.IsNullOrEmpty(itemar.InnerText))
                                            {
                                                report2.JE = itemar.InnerText; break;
                                            }
                                            break;

                                    }
                                }
                            }

                            // When zblc repeats, the later element replaces the earlier one, so
                            // the last one wins.
                            if (!dicbqc.ContainsKey(i))
                            {

                                dicbqc.Add(i, report2);
                            }
                            else
                            {
                                dicbqc[i] = report2;
                            }
                        }
                    }
                    // Same list object as the template, so the loop below updates the template
                    // rows in place.
                    var noBottom = InComTaxReportB;
                    for (int i = 0; i < noBottom.Count; i++)
                    {
                        // Rows with an empty HC, or an HC the reply lacks, keep the template's
                        // LJJE. For example, an element with zblc "5" and ljje "1200.00" sets the
                        // template row with HC "5" to LJJE "1200.00".
                        if (!string.IsNullOrEmpty(noBottom[i].HC) && dicbqc.ContainsKey(noBottom[i].HC))
                        {

                            noBottom[i].LJJE = dicbqc[noBottom[i].HC].JE;
                        }
                    }
                    dicClass.Add("InComTaxReportB", noBottom);

                    #endregion
                    #endregion
                }
                // No ZJGMC is set for this report.
                UC_TableHeaderEntity TableHeader = new UC_TableHeaderEntity();

                TableHeader.QYMC = App.SelectedQYXX.QYMC;
                TableHeader.QYSH = App.SelectedQYXX.QYSH;
                TableHeader.SSSQQ = (ReportDataGrid.SelectedItem as UC_GYXXEntity).SSSQQ;
                TableHeader.SSSQZ = (ReportDataGrid.SelectedItem as UC_GYXXEntity).SSSQZ;
                TableHeader.SBRQ = (ReportDataGrid.SelectedItem as UC_GYXXEntity).SBRQ;

                dicClass.Add("TableHeader", TableHeader);

                #region 二维明细下载

                EWMXX Ewmxx = new EWMXX();
                Ewmxx.YZPZXH = (ReportDataGrid.SelectedItem as UC_GYXXEntity).PZXH;
                Ewmxx.PZZL_DM = (ReportDataGrid.SelectedItem as UC_GYXXEntity).PZZL;
                Ewmxx.ZSXM_DM = ((KeyValuePair<string, string>)(ComboBoxZSXMMC.SelectedItem)).Key;

                dicClass.Add("Ewmxx", Ewmxx);

                #endregion
                loadwindow.Close();
                #endregion
                // The window receives the PZZL of the selected row, not the strPZZLDM argument.
                GeneralWindow.ReportShowWindows.SDSSB_BShowWindow window = new GeneralWindow.ReportShowWindows.SDSSB_BShowWindow(dicClass, Ewmxx.PZZL_DM, ZJG);
                window.ShowDialog();
            }
            catch (Exception ex)
            {
                // Closes the loading window so that it does not stay open after a failure, then
                // passes the exception on.
                loadwindow.Close();
                throw ex;
            }

        }
        /// <summary>
        /// 查看已申报明细(季报B类)
        /// </summary>
        /// <param name="strSBUUID">已申报XML</param>
        private void SDS_JB_2015_B_Has_been_declared_detail(string strSBUUID, string strPZZLDM, DateTime dtSSSJ_Q, DateTime dtSSSJ_Z)
        {

            LoadlingWindow loadwindow = new LoadlingWindow();
            try
            {
                loadwindow.Show();
                // The period bounds are formatted for display; for example, July 1 2015 becomes
                // "2015年07月01日".
                string BSQSRQ = dtSSSJ_Q.ToString("yyyy年MM月dd日");
                string BSJZRQ = dtSSSJ_Z.ToString("yyyy年MM月dd日");
                string NSRSBH = TextBoxCompanyTaxNumber.Text.Trim();

                #region 2015年B类
                string XmlReturn = "";
                // Only the Month parts are compared, and years are ignored. January to December
                // gives 12 − 1 = 11, which is above 10, so the annual service is used. July to
                // September gives 2, so the quarterly service is used.
                if ((dtSSSJ_Z.Month - dtSSSJ_Q.Month) > 10)
                {
                    XmlReturn = ReportDetailXML("HXZG.SDS.NDSDSBSBMX", strSBUUID);
                }
                else
                {
                    XmlReturn = ReportDetailXML("HXZG.SDS.JDSDSBSBMX", strSBUUID);

                }
                XmlDocument sb_xmlDoc = new XmlDocument();
                sb_xmlDoc.LoadXml(XmlReturn);

                // Both nodes must be present, or NullReferenceException is thrown and the catch
                // runs.
                string sReturnMessage = Convert.ToString(sb_xmlDoc.SelectSingleNode("taxML/business/returnMessage").InnerText);
                string sReturnCode = Convert.ToString(sb_xmlDoc.SelectSingleNode("taxML/business/returnCode").InnerText);
                Dictionary<string, object> dicClass = new Dictionary<string, object>();
                string ZJG_Flag;
                // Only a "100" reply fills the table and the basic-information entry.
                if (sReturnCode.Equals("100"))
                {
                    #region//2014 新增技术部解析xml，在这里象添加

                    //解析数据 
                    List<UC_SB_BBMBEntity> list = new UC_SB_BBMBBLL().ScreenUC_SB_BBMB(new UC_SB_BBMBEntity() { MBLB = "IncomTaxB2015" });
                    Dictionary<string, UC_SB_BBMBEntity> dic = new Dictionary<string, UC_SB_BBMBEntity>();
                    if (list != null)
                    {
                        foreach (var item in list)
                        {
                            // A duplicate MBMC makes Add throw. A missing template makes the
                            // lookup below throw KeyNotFoundException.
                            dic.Add(item.MBMC, item);
                        }
                    }
                    #region 表头
                    List<InComTaxReportBEntity> InComTaxReportB = ReportHelper.GetTemplate<InComTaxReportBEntity>("IncomTaxB2015", dic["IncomTaxB2015"].MBNR);

                    #endregion

                    #region  B类分支机构分配表 明细

                    XmlNode IncomeTaxBdt = sb_xmlDoc.SelectSingleNode("taxML/business/returnData/zb");
                    var srcB = IncomeTaxBdt;
                    var dicbqc = new Dictionary<string, string>();
                    // The zb node is required here too; a null srcB throws.
                    foreach (XmlNode itemsrc in srcB.ChildNodes)
                    {
                        if (itemsrc.NodeType == XmlNodeType.Element)
                        {
                            IncomTaxB2015 IncomeTaxB = new IncomTaxB2015();
                            foreach (XmlNode itemar in itemsrc.ChildNodes)
                            {
                                if (itemar.NodeType == XmlNodeType.Element)
                                {
                                    switch (itemar.Name)
                                    {
                                        case "zblc":
                                            IncomeTaxB.HC = itemar.InnerText; break;
                                        //累计金额
                                        case "ljje":
                                            IncomeTaxB.LJJE = itemar.InnerText; break;

                                    }
                                }
                            }
                            // Add throws when two elements share a zblc, or when zblc is missing
                            // and HC stays null. A missing ljje stores null.
                            dicbqc.Add(IncomeTaxB.HC, IncomeTaxB.LJJE);
                        }
                    }

                    foreach (InComTaxReportBEntity item in InComTaxReportB)
                    {
                        if (!string.IsNullOrEmpty(item.HC) && item.HC != "")
                        {
                            // The indexer throws KeyNotFoundException when a template row's HC is
                            // missing from the reply, so the reply must contain every numbered
                            // template row.
                            item.LJJE = dicbqc[item.HC];
                        }
                    }
                    dicClass.Add("IncomTaxB2015", InComTaxReportB);
                    #region  SD表头
                    XmlNode IncomeTax_JBXX = sb_xmlDoc.SelectSingleNode("taxML/business/returnData/jbxx");
                    // The jbxx section is optional, but when present all four child nodes are
                    // required, or InnerText throws.
                    if (IncomeTax_JBXX != null)
                    {
                        IncomTaxB2015 SD_JBXX = new IncomTaxB2015();
                        SD_JBXX.CYRS = sb_xmlDoc.SelectSingleNode("taxML/business/returnData/jbxx/cyrs").InnerText;
                        SD_JBXX.ZCZE = sb_xmlDoc.SelectSingleNode("taxML/business/returnData/jbxx/zcze").InnerText;
                        SD_JBXX.HYDM = sb_xmlDoc.SelectSingleNode("taxML/business/returnData/jbxx/hy_dm").InnerText;
                        SD_JBXX.GJXZHJZHY = sb_xmlDoc.SelectSingleNode("taxML/business/returnData/jbxx/gjxzhjzhy").InnerText;
                        // The basic information is stored under this key for the report window.
                        dicClass.Add("BDA0610779", SD_JBXX);
                    }
                    #endregion


                    #endregion
                    #endregion
                }
                #endregion

                // This is read whatever the return code is. Its text becomes the flag passed to the
                // show window; a reply without head/xxwlqyBz, such as one that is not "100", passes
                // null and leaves both choices unticked.
                XmlNode flagNode = sb_xmlDoc.SelectSingleNode("taxML/business/returnData/head/xxwlqyBz");
                ZJG_Flag = flagNode == null ? null : flagNode.InnerText;
                // Built the same way in each method, so the same null-selection failures apply.
                UC_TableHeaderEntity TableHeader = new UC_TableHeaderEntity();
                TableHeader.QYMC = App.SelectedQYXX.QYMC;
                TableHeader.QYSH = App.SelectedQYXX.QYSH;
                TableHeader.SSSQQ = (ReportDataGrid.SelectedItem as UC_GYXXEntity).SSSQQ;
                TableHeader.SSSQZ = (ReportDataGrid.SelectedItem as UC_GYXXEntity).SSSQZ;
                TableHeader.SBRQ = (ReportDataGrid.SelectedItem as UC_GYXXEntity).SBRQ;

                dicClass.Add("TableHeader", TableHeader);

                #region 二维明细下载

                EWMXX Ewmxx = new EWMXX();
                Ewmxx.YZPZXH = (ReportDataGrid.SelectedItem as UC_GYXXEntity).PZXH;
                Ewmxx.PZZL_DM = (ReportDataGrid.SelectedItem as UC_GYXXEntity).PZZL;
                // The same unboxing rule applies: a null or differently typed combo selection
                // throws.
                Ewmxx.ZSXM_DM = ((KeyValuePair<string, string>)(ComboBoxZSXMMC.SelectedItem)).Key;

                dicClass.Add("Ewmxx", Ewmxx);


                #endregion

                // Closed before the modal dialog, as in the other methods.
                loadwindow.Close();

                // The window gets the formatted period bounds and the flag read above.
                GeneralWindow.ReportShowWindows.IncomeTaxBShowWindow window = new GeneralWindow.ReportShowWindows.IncomeTaxBShowWindow(dicClass, BSQSRQ, BSJZRQ, ZJG_Flag);
                window.ShowDialog();
            }
            catch (Exception ex)
            {
                // Closes the loading window, then passes the exception on to the caller.
                loadwindow.Close();
                throw ex;
            }
        }
    }
}
