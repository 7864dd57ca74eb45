/*
 * Lists the financial statement declarations of the company in App.SelectedQYXX for a date range,
 * and on a double-click loads and shows the declared detail of one statement. The query button, or
 * QueryData called from outside, fills DeductionDataGrid from
 * ServerConfigManager.FinancialReportDetail. The double-click handler picks a path by the row's
 * category code. Some codes are handed straight to other report classes. The rest fetch a reply
 * XML through ReportDetailXML, check its returnCode and pass the document to a parser. The parsers
 * here load row templates, copy the reply's cell values into them by row number or item name, and
 * return a dictionary of lists keyed by template name, which FinancialEnterpriseReportShowWindow
 * displays. The steps share only a little state: the selected grid row, the two date pickers and
 * dtNsSBRQ.
 */
#region Using Derectives
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Xml;
using Mibeto.KJPT;
using Mibeto.KJPT.Client.Commons;
using Mibeto.KJPT.ClientBLL;
using Mibeto.KJPT.ClientEntity;
using Mibeto.KJPT.ClientEntity.GeneralEntity.MyClasses;
using Mibeto.KJPT.Client.Server;
using MibetoService = Mibeto.KJPT.Client.Server.MibetoService;
using Mibeto.KJPT.MultiLanguage;
using Mibeto.KJPT.Client.CWBB.ReportShowWindows;
using Mibeto.KJPT.Client.XFS.ReportShowWindows;
using Mibeto.KJPT.Client.JRQY;
using Mibeto.KJPT.Client.JRQY.Windows;
#endregion

namespace ReportSummaryInformations.UserControls
{
    /// <summary>
    /// FinancialViewInfos.xaml 的交互逻辑
    /// </summary>
    public partial class FinancialViewInfos : UserControl
    {

        private string CompanyTaxNumber = "";
        /// <summary>
        /// dStartTime and dEndTime keep the pickers' display text as last set by the constructor or
        /// QueryData. The query handler reads deStartTime.Text and deEndTime.Text directly, so
        /// these strings are snapshots taken after the pickers change, not inputs to the query.
        /// </summary>
        private string dStartTime = "";
        private string dEndTime = "";
        private string returnMessage;
        /// <summary>
        /// Declaration date of the row most recently double-clicked. It is set before the category
        /// switch because the ZL1001001 branch compares it with a fixed cutoff to choose between
        /// the old and new report layouts.
        /// </summary>
        private DateTime dtNsSBRQ;
        /// <summary>
        /// Rows returned by the last server query. The grid is bound to a sorted copy produced by
        /// ToList, not to this list itself, so changes to this list do not show in the grid.
        /// </summary>
        private List<UC_JRQYCWGYXXFKEntity> returnRef = new List<UC_JRQYCWGYXXFKEntity>();
        private List<UC_JRQYCWGYXXFKEntity> list = new List<UC_JRQYCWGYXXFKEntity>();
        private string strZSXMMC = "";
        public FinancialViewInfos()
        {
            InitializeComponent();
            // The grid starts with no binding and stays empty until a query runs.
            DeductionDataGrid.ItemsSource = null;
            // With no company selected, the tax number box is blanked. The query and detail
            // handlers read App.SelectedQYXX members directly, so with no selection they end in
            // their catch blocks with an error box.
            if (App.SelectedQYXX != null)
            {
                TextBoxTaxNumber.Text = App.SelectedQYXX.QYSH;
            }
            else
            {
                TextBoxTaxNumber.Text = "";
            }
            // Both default dates come from the server clock through Common.GetServerDataTime, not
            // from the local machine clock.
            deEndTime.SelectedDate = Common.GetServerDataTime();
            // The default range starts on January 1 of the previous year: the server date minus
            // one year is formatted as "yyyy", "-1-1" is appended and the text is parsed back. For
            // a server date in year Y, the start is January 1 of Y-1 and the end is the current
            // server time.
            deStartTime.SelectedDate = DateTime.Parse(Common.GetServerDataTime().AddYears(-1).ToString("yyyy") + "-1-1");
            // The snapshots are taken after SelectedDate is set, so they hold the pickers'
            // formatted text rather than DateTime values.
            dStartTime = deStartTime.Text;
            dEndTime = deEndTime.Text;
        }


        /// <summary>
        /// 判断字段值是否是有效数据
        /// </summary>
        /// <param name="ReportValue">值</param>
        /// <returns></returns>
        private static bool isSetValue(string ReportValue)
        {
            // Only the exact placeholder text "— —" counts as no data. Any other string, including
            // an empty one, gives true, and a null argument throws NullReferenceException from the
            // Equals call.
            if (ReportValue.Equals("— —"))
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// 获取财务报表小类
        /// </summary>
        /// <param name="CWBBZLMC">报表类型</param>
        /// <returns></returns>
        private string GetNewCwbbzlmc(string CWBBZLMC)
        {
            try
            {
                // A null or empty name, or one without "_年报", gives "0". A name containing "_年报"
                // gives a message text instead, so callers tell the two results apart by comparing
                // with "0".
                if (!string.IsNullOrEmpty(CWBBZLMC) && CWBBZLMC.Contains("_年报"))
                {
                    return "该申报不能查看明细表";
                }
                return "0";
            }
            catch (Exception)
            {
                // `throw;` rethrows the same exception with its original stack, so this try/catch
                // does not change how failures reach the caller.
                throw;
            }
        }


        /// <summary>
        /// Lets a host set the range and run the query in one call. The end picker takes End, the
        /// start picker is set to January 1 of End's year, and the click handler then runs as if
        /// ButtonQuery had been pressed. Example: an End anywhere in year Y gives a range from
        /// January 1 of Y to End, whatever month End falls in.
        /// </summary>
        public void QueryData(DateTime start, DateTime End)
        {
            // The old binding is dropped first, so if the query then fails, the grid shows nothing
            // instead of the previous company's rows.
            DeductionDataGrid.ItemsSource = null;
            if (App.SelectedQYXX != null)
            {
                TextBoxTaxNumber.Text = App.SelectedQYXX.QYSH;
            }
            else
            {
                TextBoxTaxNumber.Text = "";
            }

            this.deEndTime.SelectedDate = End;
            // The start date is built from End's year text plus "-1-1" and parsed, so End's month,
            // day and time of day play no part in it.
            this.deStartTime.SelectedDate = DateTime.Parse(End.ToString("yyyy") + "-1-1");
            dStartTime = deStartTime.Text;
            dEndTime = deEndTime.Text;

            // The click handler never reads its sender or event arguments, so a null
            // RoutedEventArgs is acceptable here.
            Inqurefinancialviewinfo_Click(ButtonQuery, null);
        }


        /// <summary>
        /// 点击查询按钮执行
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Inqurefinancialviewinfo_Click(object sender, RoutedEventArgs e)
        {
            // The loading window is created outside the try block, so both the normal path and the
            // catch block can close it. It is shown just before the server call and closed after
            // the grid is rebound.
            ShowQueryWindow shanghaiDataLoading = new ShowQueryWindow();
            try
            {
                shanghaiDataLoading.Show();
                this.returnRef.Clear();
                // The query passes the company's QYBZZD_1 value and the two pickers' texts
                // converted back to DateTime. Empty or unparsable picker text makes
                // Convert.ToDateTime throw, and the catch block reports the error.
                returnRef = ServerConfigManager.FinancialReportDetail(App.SelectedQYXX.QYBZZD_1, Convert.ToDateTime(deStartTime.Text), Convert.ToDateTime(deEndTime.Text));
                // A null or empty result clears the grid rather than leaving the previous query's
                // rows visible.
                if (returnRef != null && returnRef.Count > 0)
                {
                    DeductionDataGrid.ItemsSource = null;
                    // Rows are shown newest declaration first, sorted by SBRQ parsed as a date for
                    // each row. One row with an unparsable SBRQ throws during the sort, and
                    // because the binding was cleared just before, the grid stays empty.
                    DeductionDataGrid.ItemsSource = returnRef.OrderByDescending(p => Convert.ToDateTime(p.SBRQ)).ToList();
                }
                else
                {
                    DeductionDataGrid.ItemsSource = null;
                }
                shanghaiDataLoading.Close();
            }

            catch (Exception ex)
            {
                shanghaiDataLoading.Close();
                // Any failure in the query is sent with the "查看申报概要" prefix and the full exception
                // text through the middleware message call, and the same text is shown in an error
                // box.
                BravatorMiddleWare.SendMessageToTax(MibetoTaxMessage.Information, "查看申报概要" + ex.ToString());
                Common.ShowErrorMesssgeBoxMibeto("查看申报概要" + ex.ToString());
            }
        }

        /// <summary>
        /// 查看申报明细业务
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ReportDataGrid_MouseDoubleClick(object sender, MouseButtonEventArgs e)
        {
            // The wait window is created before the try block so that every exit path, including
            // the catch, can close it. It is shown only after the early notices have passed, once
            // template loading begins.
            LoadlingWindow waitWindow = new LoadlingWindow();
            try
            {

                // Nothing happens when no row is selected. The `as` cast gives null for an item of
                // another type, and the next line would then throw into the catch block.
                if (DeductionDataGrid.SelectedItem != null)
                {
                    UC_JRQYCWGYXXFKEntity curEntity = DeductionDataGrid.SelectedItem as UC_JRQYCWGYXXFKEntity;
                    // Rows declared before the fixed cutoff built here get a notice and no detail.
                    // SBRQ is parsed with DateTime.Parse, so its text must be a valid date or the
                    // handler ends in the catch block.
                    if (DateTime.Parse(curEntity.SBRQ) < new DateTime(2016, 1, 1))
                    {
                        Common.ShowMesssgeBoxMibeto("尊敬的纳税人，由于金税三期系统改造，网上申报系统无法查询2015年12月31日前申报的财务报表，由此给您带来的不便，敬请谅解！");
                        return;
                    }
                    // curSbzlID keeps the category code exactly as the row held it. It is used for
                    // the declaration record lookup and passed to the other report classes. The
                    // code on the entity is stripped of "N" later, so the two values may differ.
                    string curSbzlID = curEntity.CWBBLBDM;

                    // The period bounds are converted to strings here and parsed back later, both
                    // for the record lookup below and for the period arguments of the
                    // small-enterprise parser.
                    string strStartTime = Convert.ToDateTime(curEntity.SSSQQ).ToString();
                    string strEndTime = Convert.ToDateTime(curEntity.SSSQZ).ToString();
                    string curDjxh = curEntity.CWBBXH;
                    string curTaxNumber = TextBoxTaxNumber.Text.ToString();
                    string curSBLXMingCheng = curEntity.CWBBLBMC;
                    // Stored in the field as well as used locally, because the ZL1001001 branch
                    // compares it with the layout cutoff after the reply has been parsed.
                    dtNsSBRQ = Convert.ToDateTime(curEntity.SBRQ);
                    DateTime sbsj = Common.GetServerDataTime();
                    // The data-delay notice is only considered when the declaration happened in
                    // the current server month. Year and month are compared as "yyyyMM" strings,
                    // so the same month of a different year does not match.
                    if (sbsj.ToString("yyyyMM") == (dtNsSBRQ.ToString("yyyyMM")))
                    {
                        // Looks up declaration records for this taxpayer, category code and period
                        // with SBZT 2. The period bounds are formatted as "yyyy/MM/dd" and parsed
                        // again so that their time of day is dropped before the lookup.
                        List<MibetoService.SB_SBJLBEntity> cuRsbjlbeentitylist = ServerConfigManager.ScreenSB_SBJLB(new MibetoService.SB_SBJLBEntity() { NSRSBH = App.SelectedQYXX.QYSH, PZZLDM = curSbzlID, SSSQQ = Convert.ToDateTime(Convert.ToDateTime(strStartTime).ToString("yyyy/MM/dd")), SSSQZ = Convert.ToDateTime(Convert.ToDateTime(strEndTime).ToString("yyyy/MM/dd")), SBZT = 2 });
                        if (cuRsbjlbeentitylist != null && cuRsbjlbeentitylist.Count > 0)
                        {
                            // Only the first returned record is checked, and its BCSJ must have a
                            // value for .Value to succeed.
                            DateTime bcsj = cuRsbjlbeentitylist[0].BCSJ.Value;
                            TimeSpan ts1 = sbsj - bcsj;
                            // Worked example: a BCSJ of 09:00 with a server time of 10:30 the same
                            // day gives 1.5 hours, so the notice appears. At 11:00 the gap is
                            // exactly 2 hours and the notice still appears; at 11:01 it does not.
                            // The notice only informs; the detail is still loaded afterwards.
                            if (ts1.TotalHours <= 2)
                            {
                                Common.ShowMesssgeBoxMibeto("尊敬纳税人：由于税务系统已申报报表数据存在数据延迟，您可能无法实时查询打印报表，建议您申报成功后，次日查询打印报表。");
                            }
                        }
                    }

                    // Rows of category ZL1001001 whose trimmed LRRDM equals the fixed code tested
                    // here get a notice and no detail. Because of short-circuiting, LRRDM is only
                    // read for that category code.
                    if (curEntity.CWBBLBDM == "ZL1001001" && curEntity.LRRDM.Trim() == "25100cjkhd0")
                    {
                        Common.ShowMesssgeBoxMibeto("尊敬的纳税人：系统监测到该所属期财务报表为地税申报。由于国税与地税的“2013一般企业财务报表-资产负债表”存在差异，现无法加载申报数据");
                        return;
                    }
                    // From here on, the wait window is open until the switch ends, a failed
                    // returnCode returns early, or the catch block runs.
                    waitWindow.Show();
                    Dictionary<String, Object> businessUnitDHash = new Dictionary<String, Object>();
                    Dictionary<String, UC_SB_BBMBEntity> template = new Dictionary<string, UC_SB_BBMBEntity>();
                    // Templates for every financial-enterprise layout are loaded on each
                    // double-click and keyed by MBMC. A repeated MBMC makes Dictionary.Add throw.
                    // A null list leaves the dictionary empty, and any parser that then indexes a
                    // template name fails with KeyNotFoundException.
                    List<UC_SB_BBMBEntity> listTemplate = new UC_SB_JRQYBBMBBLL().ScreenUC_SB_BBMB(new UC_SB_BBMBEntity() { MBLB = "JSFinancialEnterprises" });
                    if (listTemplate != null)
                    {
                        foreach (var iTemplate in listTemplate)
                        {
                            template.Add(iTemplate.MBMC, iTemplate);
                        }
                    }

                    // These locals shadow the class field returnMessage. Each parsing branch fills
                    // them from the reply's taxML/business/returnMessage and returnCode elements.
                    string returnXmlStr = "";
                    string returnMessage = "";
                    string returnCode = "";
                    // isShowDetail is cleared only in the default branch, and isNewBBZL is set
                    // only in the ZL1001001 branch. Together with the code list after the switch,
                    // they decide whether the generic detail window opens.
                    bool isShowDetail = true;
                    bool isNewBBZL = false;
                    // Every "N" in the code is removed, not only a leading one. The change is made
                    // on the entity bound to the grid, so it persists for later clicks on the same
                    // row. It is also the form ReportDetailXML sends as zlbsxl_dm.
                    curEntity.CWBBLBDM = curEntity.CWBBLBDM.Replace("N", "");
                    switch (curEntity.CWBBLBDM)
                    {
                        // The first six cases pass the row to other report classes, which fetch
                        // and display the detail themselves. Their codes are excluded from the
                        // generic window after the switch, so only the wait window is closed for
                        // them.
                        case "ZL1001017":
                            CWBBReportShow CWBB = new CWBBReportShow();
                            CWBB.BXZJGS_CWBB_Has_been_declared_detail(curDjxh, curSbzlID, curTaxNumber, curSBLXMingCheng, curEntity);
                            break;
                        case "ZL1001045":
                            HBCWBBReportShow hbCWBB = new HBCWBBReportShow();
                            hbCWBB.HBCWBB_Has_been_declared_detail(curDjxh, curSbzlID, curTaxNumber, curSBLXMingCheng, curEntity);
                            break;
                        case "ZL1001025":
                            CWBBReportShow CWBB_zx = new CWBBReportShow();
                            CWBB_zx.ZXXX_CWBB_Has_been_declared_detail(curDjxh, curSbzlID, curTaxNumber, curSBLXMingCheng, curEntity);
                            break;
                        case "ZL1001027"://液压科技
                            CWBBReportShow CWBB_yykj = new CWBBReportShow();
                            CWBB_yykj.YYKJ_CWBB_Has_been_declared_detail(curDjxh, curSbzlID, curTaxNumber, curSBLXMingCheng, curEntity);

                            break;
                        case "ZL1001023":
                            CWBBReportShow CWBB_mjfyl = new CWBBReportShow();
                            CWBB_mjfyl.MJFYL_CWBB_Has_been_declared_detail(curDjxh, curSbzlID, curTaxNumber, curSBLXMingCheng, curEntity);

                            break;
                        case "ZL1001015":
                            CWBBReportShow CWBB_nmzy = new CWBBReportShow();
                            CWBB_nmzy.NMZY_CWBB_Has_been_declared_detail(curDjxh, curSbzlID, curTaxNumber, curSBLXMingCheng, curEntity);

                            break;
                        case "ZL1001001":

                            // Each parsing case follows one pattern. It requests the detail XML
                            // with its own service ID, loads it with XmlResolver set to null so no
                            // external DTD or entity is resolved, and reads returnMessage and
                            // returnCode. It treats "100" as success; on any other code it shows
                            // returnMessage, closes the wait window and returns.
                            returnXmlStr = ReportDetailXML(curEntity, "HXZG.CWBB.YBQYMX");
                            XmlDocument xmlDoc = new XmlDocument();
                            xmlDoc.XmlResolver = null;
                            xmlDoc.LoadXml(returnXmlStr);

                            // SelectSingleNode returns null when an element is absent. A reply
                            // without returnMessage or returnCode therefore throws
                            // NullReferenceException from InnerText, and the catch block reports
                            // it.
                            returnMessage = Convert.ToString(xmlDoc.SelectSingleNode("taxML/business/returnMessage").InnerText);
                            returnCode = Convert.ToString(xmlDoc.SelectSingleNode("taxML/business/returnCode").InnerText);

                            if (returnCode.Equals("100"))
                            {

                                // Both nodes feed only the layout test below. The syzqybdb node is
                                // only consulted when it exists.
                                XmlNode xndNodeSYZQYBDB = xmlDoc.SelectSingleNode("taxML/business/returnData/cwbb2013Ybqy/body/YbqyCwbbxx/syzqybdb");

                                XmlNode xndNodeZCFZB = xmlDoc.SelectSingleNode("taxML/business/returnData/cwbb2013Ybqy/body/YbqyCwbbxx/zcfzb");

                                // The layout test runs in order. A declaration after the fixed
                                // cutoff is always treated as the new layout. Otherwise a zcfzb
                                // with 72 child nodes marks it as new, and failing that a syzqybdb
                                // with exactly 22 child nodes does. ChildNodes counts every child
                                // node, not only elements. Example: an earlier declaration whose
                                // zcfzb has 61 children and whose syzqybdb has 26 goes to
                                // Analysis_CWBB_YBQY.
                                if (dtNsSBRQ > Convert.ToDateTime("2018-07-01"))
                                {
                                    isNewBBZL = true;
                                }
                                else if (xndNodeZCFZB.ChildNodes.Count == 72)
                                {
                                    isNewBBZL = true;
                                }
                                else if (xndNodeSYZQYBDB != null)
                                {
                                    isNewBBZL = xndNodeSYZQYBDB.ChildNodes.Count == 22;
                                }
                                // For the old layout the parser fills the hash for the generic
                                // window. For the new layout ReportSummaryInformationsClass shows
                                // the report itself, and the set isNewBBZL keeps the generic
                                // window closed afterwards.
                                if (!isNewBBZL)
                                {
                                    businessUnitDHash = Analysis_CWBB_YBQY(xmlDoc, template);
                                }
                                else
                                {
                                    //显示新版报表
                                    ReportSummaryInformationsClass.ReportSummaryInformations(curEntity, false);
                                }

                            }
                            else
                            {
                                Common.ShowMesssgeBoxMibeto(MibetoMessageType.InforMation, returnMessage);
                                waitWindow.Close();
                                return;
                            }
                            break;
                        case "ZL1001003":
                            returnXmlStr = ReportDetailXML(curEntity, "HXZG.CWBB.XQYMX");
                            XmlDocument xd_XQY = new XmlDocument();
                            xd_XQY.XmlResolver = null;
                            xd_XQY.LoadXml(returnXmlStr);
                            returnMessage = Convert.ToString(xd_XQY.SelectSingleNode("taxML/business/returnMessage").InnerText);
                            returnCode = Convert.ToString(xd_XQY.SelectSingleNode("taxML/business/returnCode").InnerText);

                            if (returnCode.Equals("100"))
                            {

                                // The small-enterprise parser also receives the period bounds,
                                // because it chooses between monthly and annual tables from the
                                // month numbers of the start and end dates.
                                businessUnitDHash = Analysis_CWBB_XQY(xd_XQY, template, Convert.ToDateTime(strStartTime), Convert.ToDateTime(strEndTime));
                            }
                            else
                            {
                                Common.ShowMesssgeBoxMibeto(MibetoMessageType.InforMation, returnMessage);
                                waitWindow.Close();
                                return;
                            }
                            break;
                        case "ZL1001002":
                            // The 2005-standard parser receives only the document. It ignores the
                            // template dictionary loaded above and loads its own template set.
                            returnXmlStr = ReportDetailXML(curEntity, "HXZG.CWBB.CWBB2005MX");
                            XmlDocument xdoc_2005 = new XmlDocument();
                            xdoc_2005.XmlResolver = null;
                            xdoc_2005.LoadXml(returnXmlStr);
                            returnMessage = Convert.ToString(xdoc_2005.SelectSingleNode("taxML/business/returnMessage").InnerText);
                            returnCode = Convert.ToString(xdoc_2005.SelectSingleNode("taxML/business/returnCode").InnerText);

                            if (returnCode.Equals("100"))
                            {

                                businessUnitDHash = Analysis_CWBB_2005(xdoc_2005);
                            }
                            else
                            {
                                Common.ShowMesssgeBoxMibeto(MibetoMessageType.InforMation, returnMessage);
                                waitWindow.Close();
                                return;
                            }
                            break;
                        #region 金融企业报表
                        // The four financial-enterprise categories (insurance, guarantee, bank and
                        // securities entities) each use their own service ID and parser, but all
                        // share the template dictionary loaded from the "JSFinancialEnterprises"
                        // template category.
                        case "ZL1001038":

                            returnXmlStr = ReportDetailXML(curEntity, "HXZG.CWBB.BXLMX");
                            XmlDocument xd_BXL = new XmlDocument();
                            xd_BXL.XmlResolver = null;
                            xd_BXL.LoadXml(returnXmlStr);


                            returnMessage = Convert.ToString(xd_BXL.SelectSingleNode("taxML/business/returnMessage").InnerText);
                            returnCode = Convert.ToString(xd_BXL.SelectSingleNode("taxML/business/returnCode").InnerText);

                            if (returnCode.Equals("100"))
                            {

                                businessUnitDHash = Analysis_CWBB_BXL(xd_BXL, template);
                            }
                            else
                            {
                                Common.ShowMesssgeBoxMibeto(MibetoMessageType.InforMation, returnMessage);
                                waitWindow.Close();
                                return;
                            }
                            break;
                        case "ZL1001039":
                            returnXmlStr = ReportDetailXML(curEntity, "HXZG.CWBB.DBLMX");
                            XmlDocument xd_DBL = new XmlDocument();
                            xd_DBL.XmlResolver = null;
                            xd_DBL.LoadXml(returnXmlStr);

                            returnMessage = Convert.ToString(xd_DBL.SelectSingleNode("taxML/business/returnMessage").InnerText);
                            returnCode = Convert.ToString(xd_DBL.SelectSingleNode("taxML/business/returnCode").InnerText);

                            if (returnCode.Equals("100"))
                            {
                                businessUnitDHash = Analysis_CWBB_DBL(xd_DBL, template);
                            }
                            else
                            {
                                Common.ShowMesssgeBoxMibeto(MibetoMessageType.InforMation, returnMessage);
                                waitWindow.Close();
                                return;
                            }
                            break;
                        case "ZL1001036":
                            returnXmlStr = ReportDetailXML(curEntity, "HXZG.CWBB.YHLMX");
                            XmlDocument xd_YHL = new XmlDocument();
                            xd_YHL.XmlResolver = null;
                            xd_YHL.LoadXml(returnXmlStr);

                            returnMessage = Convert.ToString(xd_YHL.SelectSingleNode("taxML/business/returnMessage").InnerText);
                            returnCode = Convert.ToString(xd_YHL.SelectSingleNode("taxML/business/returnCode").InnerText);

                            if (returnCode.Equals("100"))
                            {

                                businessUnitDHash = Analysis_CWBB_YHL(xd_YHL, template);
                            }
                            else
                            {
                                Common.ShowMesssgeBoxMibeto(MibetoMessageType.InforMation, returnMessage);
                                waitWindow.Close();
                                return;
                            }
                            break;
                        case "ZL1001037":
                            returnXmlStr = ReportDetailXML(curEntity, "HXZG.CWBB.ZQLMX");
                            XmlDocument xd_ZQL = new XmlDocument();
                            xd_ZQL.XmlResolver = null;
                            xd_ZQL.LoadXml(returnXmlStr);

                            returnMessage = Convert.ToString(xd_ZQL.SelectSingleNode("taxML/business/returnMessage").InnerText);
                            returnCode = Convert.ToString(xd_ZQL.SelectSingleNode("taxML/business/returnCode").InnerText);

                            if (returnCode.Equals("100"))
                            {

                                businessUnitDHash = Analysis_CWBB_ZQL(xd_ZQL, template);
                            }
                            else
                            {
                                Common.ShowMesssgeBoxMibeto(MibetoMessageType.InforMation, returnMessage);
                                waitWindow.Close();
                                return;
                            }
                            break;
                        #endregion
                        case "ZL1001024":
                            returnXmlStr = ReportDetailXML(curEntity, "HXZG.CWBB.SYDWCWBBMX");

                            XmlDocument xd_SYDW = new XmlDocument();
                            xd_SYDW.XmlResolver = null;
                            xd_SYDW.LoadXml(returnXmlStr);

                            returnMessage = Convert.ToString(xd_SYDW.SelectSingleNode("taxML/business/returnMessage").InnerText);
                            returnCode = Convert.ToString(xd_SYDW.SelectSingleNode("taxML/business/returnCode").InnerText);

                            if (returnCode.Equals("100"))
                            {

                                // Public-institution statements use a separate template set,
                                // "BussinessUnitStatement", and a parser from
                                // FinanceReportSummaryInformations. That parser receives the
                                // current hash, still empty at this point, as its third argument.
                                Dictionary<string, UC_SB_BBMBEntity> dTemplate = Common.GetBBMB("BussinessUnitStatement");
                                businessUnitDHash = FinanceReportSummaryInformations.Analysis_CWBB_SYDW(xd_SYDW, dTemplate, businessUnitDHash, false);
                            }
                            else
                            {
                                Common.ShowMesssgeBoxMibeto(MibetoMessageType.InforMation, returnMessage);
                                waitWindow.Close();
                                return;
                            }
                            break;
                        default:

                            // Codes without a case here go to ReportSummaryInformationsClass.
                            // Clearing isShowDetail keeps the generic window closed for them.
                            isShowDetail = false;
                            ReportSummaryInformationsClass.ReportSummaryInformations(curEntity, false);
                            break;
                    }
                    // The wait window closes before any report window opens, and the delegated
                    // cases and the default case also pass through here.
                    waitWindow.Close();

                    // The generic window opens only for codes that were parsed here in the old
                    // layout. The list excludes the six delegated codes and several codes that
                    // reach the default case. Traced case by case, it opens for ZL1001001 (old
                    // layout only), ZL1001003, ZL1001002, ZL1001038, ZL1001039, ZL1001036,
                    // ZL1001037 and ZL1001024.
                    if (!isNewBBZL && curEntity.CWBBLBDM != "ZL1001022"
                        && curEntity.CWBBLBDM != "ZL1001045" && curEntity.CWBBLBDM != "ZL1001017"
                        && curEntity.CWBBLBDM != "ZL1001019" && curEntity.CWBBLBDM != "ZL1001020"
                        && curEntity.CWBBLBDM != "ZL1001021" && curEntity.CWBBLBDM != "ZL1001018" && curEntity.CWBBLBDM != "ZL1001025" && curEntity.CWBBLBDM != "ZL1001027" && curEntity.CWBBLBDM != "ZL1001023" && curEntity.CWBBLBDM != "ZL1001015")
                    {
                        if (isShowDetail)
                        {
                            // The window receives the parsed hash, the stripped code, the company
                            // name and dates converted from the row's strings. SSSQZ is passed in
                            // two argument positions and SBRQ and SSSQQ in one each, in the order
                            // the constructor takes them.
                            FinancialEnterpriseReportShowWindow CommonClass = new FinancialEnterpriseReportShowWindow(businessUnitDHash, curEntity.CWBBLBDM, App.SelectedQYXX.QYMC, Convert.ToDateTime(curEntity.SSSQZ), Convert.ToDateTime(curEntity.SBRQ), Convert.ToDateTime(curEntity.SSSQZ), Convert.ToDateTime(curEntity.SSSQQ));
                            CommonClass.Show();
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Any failure closes the wait window, sends the exception text with the "查看申报明细"
                // prefix through the middleware call, and shows the same text in an error box.
                // This covers reply parse errors, missing XML nodes and bad indexes in the
                // parsers.
                waitWindow.Close();
                BravatorMiddleWare.SendMessageToTax(MibetoTaxMessage.Information, "查看申报明细" + ex.ToString());
                Common.ShowErrorMesssgeBoxMibeto("查看申报明细" + ex.ToString());
            }
        }

        /// <summary>
        /// 解析事业单位财务报表
        /// </summary>
        /// <param name="xd_SYDW">事业单位财务报表报文</param>
        /// <param name="dTemplate">模版</param>
        /// <returns></returns>
        private Dictionary<String, Object> Analysis_CWBB_SYDW(XmlDocument xd_SYDW, Dictionary<String, UC_SB_BBMBEntity> dTemplate)
        {
            // Builds the public-institution tables from a reply: a balance sheet, monthly and
            // annual income-and-expense tables, and a fiscal-subsidy table. Values are written by
            // index straight into the template lists, so every row number in the reply must fall
            // inside its list. An index out of range throws ArgumentOutOfRangeException, which the
            // catch block passes on.
            try
            {
                Dictionary<String, Object> businessUnitDHash = new Dictionary<String, Object>();

                #region 资产负债表
                List<BussinessUnitZCFZBEntity> listZCFZB = ReportHelper.GetTemplate<BussinessUnitZCFZBEntity>("BussinessUnitZCFZB", dTemplate["BussinessUnitZCFZB"].MBNR);
                #endregion

                #region 收入及支出余额表
                List<BussinessUnitSRZCYBEntity> listSRZCYB = ReportHelper.GetTemplate<BussinessUnitSRZCYBEntity>("BussinessUnitSRZCYB", dTemplate["BussinessUnitSRZCYB"].MBNR);
                // The annual list is loaded from the same "BussinessUnitSRZCYB" template as the
                // monthly list. This gives two independent lists of the same shape, filled from
                // different grids.
                List<BussinessUnitSRZCYBEntity> listSRZCNB = ReportHelper.GetTemplate<BussinessUnitSRZCYBEntity>("BussinessUnitSRZCYB", dTemplate["BussinessUnitSRZCYB"].MBNR);
                List<BussinessUnitSRZCCZBZEntity> listSRZCCZBZ = ReportHelper.GetTemplate<BussinessUnitSRZCCZBZEntity>("BussinessUnitSRZCCZBZ", dTemplate["BussinessUnitSRZCCZBZ"].MBNR);

                XmlNode xmlNodeZCFZBGrid = xd_SYDW.SelectSingleNode("taxML/business/returnData/sydwcwbbsbmx/sysydwzcfzb/sysydwbdxxGrid");
                Dictionary<string, LRJLRFPB> dicLRJLRFPB = new Dictionary<string, LRJLRFPB>();
                if (xmlNodeZCFZBGrid != null && xmlNodeZCFZBGrid.ChildNodes.Count > 0)
                {
                    foreach (XmlNode nodes in xmlNodeZCFZBGrid.ChildNodes)
                    {
                        if (nodes.NodeType == XmlNodeType.Element)
                        {
                            // The balance-sheet index is reset to 0 for each row element. A value
                            // element that comes before ewbhxl within a row is therefore written
                            // to row 0.
                            int iIndex = 0;
                            if (nodes.Name.Equals("sysydwzcfzbdxxGridlb"))
                            {
                                foreach (XmlNode node in nodes.ChildNodes)
                                {
                                    if (node.NodeType == XmlNodeType.Element)
                                    {
                                        switch (node.Name)
                                        {
                                            case "ewbhxl":
                                                if (node.InnerText != null && node.InnerText != "")
                                                {
                                                    // Here ewbhxl is used as the list index unchanged,
                                                    // while the three later tables subtract 1: ewbhxl
                                                    // "3" writes listZCFZB[3] here but listSRZCYB[2]
                                                    // below. An empty ewbhxl leaves the index at 0, and
                                                    // a non-numeric one makes Convert.ToInt32 throw.
                                                    iIndex = Convert.ToInt32(node.InnerText);
                                                }
                                                break;
                                            case "ncsZc":
                                                // The four reply columns go to template properties
                                                // L2, L3, L5 and L6. L1 and L4 keep whatever the
                                                // template set, so the item names come from the
                                                // template.
                                                listZCFZB[iIndex].L2 = node.InnerText;
                                                break;
                                            case "qmsZc":
                                                listZCFZB[iIndex].L3 = node.InnerText;
                                                break;
                                            case "ncsQy":
                                                listZCFZB[iIndex].L5 = node.InnerText;
                                                break;
                                            case "qmsQy":
                                                listZCFZB[iIndex].L6 = node.InnerText;
                                                break;
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
                // The balance sheet is added even when its grid is missing or empty, in which case
                // it holds only template values.
                businessUnitDHash.Add("BussinessUnitZCFZB", listZCFZB);
                #endregion

                #region 事业收入支出余额表

                XmlNode xmlNodeSRZCYBGrid = xd_SYDW.SelectSingleNode("taxML/business/returnData/sydwcwbbsbmx/sysydwsrzcbyb/sysydwsrzcbybGrid");
                XmlNode xmlNodeSRZCNBGrid = xd_SYDW.SelectSingleNode("taxML/business/returnData/sydwcwbbsbmx/sysydwsrzcbnb/sysydwsrzcbnbGrid");

                if (xmlNodeSRZCYBGrid != null && xmlNodeSRZCYBGrid.ChildNodes.Count > 0)
                {
                    // In the three later tables the index is declared outside the row loop, so it
                    // carries over from the previous row until the next ewbhxl is read. Child
                    // nodes are not filtered by node type here, but only elements have names that
                    // match the cases.
                    int iIndex = 0;
                    foreach (XmlNode nodes in xmlNodeSRZCYBGrid.ChildNodes)
                    {
                        if (nodes.NodeType == XmlNodeType.Element)
                        {
                            if (nodes.Name.Equals("sysydwsrzcbybGridlb"))
                            {
                                foreach (XmlNode node in nodes.ChildNodes)
                                {
                                    switch (node.Name)
                                    {
                                        case "ewbhxl":
                                            // Example: ewbhxl "1" selects the first template row
                                            // (index 0); ewbhxl "0" would give index -1 and throw
                                            // on the first value written.
                                            iIndex = Convert.ToInt32(node.InnerText) - 1;
                                            break;
                                        case "xmmc":
                                            // Unlike the balance sheet, this table takes the item
                                            // name from the reply's xmmc, replacing the template
                                            // text in L1.
                                            listSRZCYB[iIndex].L1 = node.InnerText;
                                            break;
                                        case "bys":
                                            listSRZCYB[iIndex].L2 = node.InnerText;
                                            break;
                                        case "bnljs":
                                            listSRZCYB[iIndex].L3 = node.InnerText;
                                            break;
                                    }
                                }
                            }
                        }
                    }
                    // The monthly and annual income-and-expense tables are added only when their
                    // grids exist and have children. The balance sheet and the subsidy table are
                    // added in every case that gets this far.
                    businessUnitDHash.Add("BussinessUnitSRZCYB", listSRZCYB);
                }

                if (xmlNodeSRZCNBGrid != null && xmlNodeSRZCNBGrid.ChildNodes.Count > 0)
                {
                    int iIndex = 0;
                    foreach (XmlNode nodes in xmlNodeSRZCNBGrid.ChildNodes)
                    {
                        if (nodes.NodeType == XmlNodeType.Element)
                        {
                            if (nodes.Name.Equals("sysydwsrzcbnbGridlb"))
                            {
                                foreach (XmlNode node in nodes.ChildNodes)
                                {
                                    switch (node.Name)
                                    {
                                        case "ewbhxl":
                                            iIndex = Convert.ToInt32(node.InnerText) - 1;
                                            break;
                                        case "xmmc":
                                            listSRZCNB[iIndex].L1 = node.InnerText;
                                            break;
                                        case "bns":
                                            listSRZCNB[iIndex].L2 = node.InnerText;
                                            break;
                                        case "sns":
                                            listSRZCNB[iIndex].L3 = node.InnerText;
                                            break;
                                    }
                                }
                            }
                        }
                    }
                    businessUnitDHash.Add("BussinessUnitSRZCNB", listSRZCNB);
                }
                #endregion

                #region 财政补助收入支出表
                XmlNode xmlNodeSRZCCZBZGrid = xd_SYDW.SelectSingleNode("taxML/business/returnData/sydwcwbbsbmx/sysydwczbzsrzc/sysydwczbzsrzcGrid");
                if (xmlNodeSRZCCZBZGrid != null && xmlNodeSRZCCZBZGrid.ChildNodes.Count > 0)
                {
                    int iIndex = 0;
                    foreach (XmlNode nodes in xmlNodeSRZCCZBZGrid.ChildNodes)
                    {
                        if (nodes.NodeType == XmlNodeType.Element)
                        {
                            if (nodes.Name.Equals("sysydwczbzsrzcbGridlb"))
                            {
                                foreach (XmlNode node in nodes.ChildNodes)
                                {
                                    switch (node.Name)
                                    {
                                        case "ewbhxl":
                                            iIndex = Convert.ToInt32(node.InnerText) - 1;
                                            break;
                                        case "bns":
                                            listSRZCCZBZ[iIndex].L2 = node.InnerText;
                                            break;
                                        case "sns":
                                            listSRZCCZBZ[iIndex].L3 = node.InnerText;
                                            break;
                                    }
                                }
                            }
                        }
                    }
                }
                // The subsidy table has no xmmc case, so its L1 names stay as the template set
                // them and only L2 and L3 take reply values.
                businessUnitDHash.Add("BussinessUnitSRZCCZBZ", listSRZCCZBZ);
                #endregion

                return businessUnitDHash;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Parses a securities-company reply into four template lists. For each section it builds a
        /// dictionary from the reply, keyed by row number (tblc) and keeping the first row seen for
        /// a number. It then walks the template and copies reply values only into cells that are
        /// still null or empty, so a cell the template already fills is never replaced. A section
        /// is added to the hash whenever its node exists, even if the node has no children.
        /// </summary>
        private Dictionary<String, Object> Analysis_CWBB_ZQL(XmlDocument xd_ZQL, Dictionary<String, UC_SB_BBMBEntity> dTemplate)
        {

            Dictionary<String, Object> businessUnitDHash = new Dictionary<String, Object>();
            // All four templates are looked up before any parsing, so a missing template name
            // throws KeyNotFoundException even when the reply lacks that section.
            List<SecurityXJLLBEntity> listXJLLB = ReportHelper.GetTemplate<SecurityXJLLBEntity>(
                   "SecurityXJLLB", dTemplate["SecurityXJLLB"].MBNR);
            List<SecuritySYZQYBDBEntity> listSYZQYBDB = ReportHelper.GetTemplate<SecuritySYZQYBDBEntity>(
                    "SecuritySYZQYBDB", dTemplate["SecuritySYZQYBDB"].MBNR);
            List<SecurityLRBEntity> listLRB = ReportHelper.GetTemplate<SecurityLRBEntity>(
                    "SecurityLRB", dTemplate["SecurityLRB"].MBNR);
            List<SecurityZCFZBEntity> listZCFZB = ReportHelper.GetTemplate<SecurityZCFZBEntity>(
                    "SecurityZCFZB", dTemplate["SecurityZCFZB"].MBNR);


            // The "//" before body matches a body element at any depth below cwbb2013JrqyZql, not
            // only a direct child.
            XmlNode xmlNodeXJLLBXX = xd_ZQL.SelectSingleNode("taxML/business/returnData/cwbb2013JrqyZql//body/cwbb2013JrqyZqlxx/xjllb");
            if (xmlNodeXJLLBXX != null)
            {
                if (xmlNodeXJLLBXX.ChildNodes.Count > 0)
                {
                    Dictionary<String, SecurityXJLLBEntity> dic_XJLLBXX = new Dictionary<String, SecurityXJLLBEntity>();

                    foreach (XmlNode nodes in xmlNodeXJLLBXX.ChildNodes)
                    {
                        if (nodes.NodeType == XmlNodeType.Element)
                        {
                            SecurityXJLLBEntity sp_XJLLB = new SecurityXJLLBEntity();
                            // strField starts as an empty string, so a row without xjllb_tblc is
                            // stored under "" and can only match a template row whose Field or
                            // Field1 is "".
                            String strField = "";
                            foreach (XmlNode node in nodes.ChildNodes)
                            {
                                if (node.NodeType == XmlNodeType.Element)
                                {
                                    switch (node.Name)
                                    {
                                        case "xjllb_tblc":
                                            strField = node.InnerText;
                                            break;
                                        case "xjllb_snje":
                                            sp_XJLLB.SNJE = node.InnerText;
                                            break;
                                        case "xjllb_bqje":
                                            sp_XJLLB.BQJE = node.InnerText;
                                            break;
                                    }
                                }
                            }
                            // When two reply rows share a row number, the first is kept and the
                            // later ones are ignored.
                            if (!dic_XJLLBXX.ContainsKey(strField))
                            {
                                dic_XJLLBXX.Add(strField, sp_XJLLB);
                            }

                        }
                    }
                    foreach (var iXJLLB in listXJLLB)
                    {
                        // Each template row has two halves, keyed by Field and Field1. Example: a
                        // template row with Field "5" and an empty SNJE, and a reply row 5 with
                        // xjllb_snje "100", gets SNJE "100". If the template already held a SNJE
                        // value, that value stays.
                        if (dic_XJLLBXX.ContainsKey(iXJLLB.Field))
                        {
                            if (string.IsNullOrEmpty(iXJLLB.SNJE))
                            {
                                iXJLLB.SNJE = dic_XJLLBXX[iXJLLB.Field].SNJE;
                            }
                            if (string.IsNullOrEmpty(iXJLLB.BQJE))
                            {
                                iXJLLB.BQJE = dic_XJLLBXX[iXJLLB.Field].BQJE;
                            }
                        }
                        // Field1 is looked up in the same reply dictionary to fill the right-hand
                        // cells SNJE1 and BQJE1, again only where they are empty.
                        if (dic_XJLLBXX.ContainsKey(iXJLLB.Field1))
                        {
                            if (string.IsNullOrEmpty(iXJLLB.SNJE1))
                            {
                                iXJLLB.SNJE1 = dic_XJLLBXX[iXJLLB.Field1].SNJE;
                            }
                            if (string.IsNullOrEmpty(iXJLLB.BQJE1))
                            {
                                iXJLLB.BQJE1 = dic_XJLLBXX[iXJLLB.Field1].BQJE;
                            }
                        }
                    }
                }
                businessUnitDHash.Add("SecurityXJLLB", listXJLLB);
            }

            // The income statement follows the same scheme as the cash flow: a first-wins
            // dictionary keyed by lrb_tblc, then fill-only-empty for the Field and Field1 halves.
            XmlNode xmlNodeLRBXX = xd_ZQL.SelectSingleNode("taxML/business/returnData/cwbb2013JrqyZql//body/cwbb2013JrqyZqlxx/lrb");
            if (xmlNodeLRBXX != null)
            {
                if (xmlNodeLRBXX.ChildNodes.Count > 0)
                {
                    Dictionary<String, SecurityLRBEntity> dic_LRBXX = new Dictionary<String, SecurityLRBEntity>();

                    foreach (XmlNode nodes in xmlNodeLRBXX.ChildNodes)
                    {
                        if (nodes.NodeType == XmlNodeType.Element)
                        {
                            SecurityLRBEntity sp_LRB = new SecurityLRBEntity();
                            String strField = "";
                            foreach (XmlNode node in nodes.ChildNodes)
                            {
                                if (node.NodeType == XmlNodeType.Element)
                                {
                                    switch (node.Name)
                                    {
                                        case "lrb_tblc":
                                            strField = node.InnerText;
                                            break;
                                        case "lrb_snje":
                                            sp_LRB.SNJE = node.InnerText;
                                            break;
                                        case "lrb_bqje":
                                            sp_LRB.BQJE = node.InnerText;
                                            break;
                                    }
                                }
                            }
                            if (!dic_LRBXX.ContainsKey(strField))
                            {
                                dic_LRBXX.Add(strField, sp_LRB);
                            }
                        }
                    }
                    foreach (var iLRB in listLRB)
                    {
                        if (dic_LRBXX.ContainsKey(iLRB.Field))
                        {
                            if (string.IsNullOrEmpty(iLRB.SNJE))
                            {
                                iLRB.SNJE = dic_LRBXX[iLRB.Field].SNJE;
                            }
                            if (string.IsNullOrEmpty(iLRB.BQJE))
                            {
                                iLRB.BQJE = dic_LRBXX[iLRB.Field].BQJE;
                            }
                        }
                        if (dic_LRBXX.ContainsKey(iLRB.Field1))
                        {
                            if (string.IsNullOrEmpty(iLRB.SNJE1))
                            {
                                iLRB.SNJE1 = dic_LRBXX[iLRB.Field1].SNJE;
                            }
                            if (string.IsNullOrEmpty(iLRB.BQJE1))
                            {
                                iLRB.BQJE1 = dic_LRBXX[iLRB.Field1].BQJE;
                            }
                        }
                    }
                }
                businessUnitDHash.Add("SecurityLRB", listLRB);
            }

            XmlNode xmlNodeSYZQYBDBXX = xd_ZQL.SelectSingleNode("taxML/business/returnData/cwbb2013JrqyZql//body/cwbb2013JrqyZqlxx/syzqybdb");
            if (xmlNodeSYZQYBDBXX != null)
            {
                if (xmlNodeSYZQYBDBXX.ChildNodes.Count > 0)
                {
                    Dictionary<String, SecuritySYZQYBDBEntity> dic_SYZQYBDBXX = new Dictionary<String, SecuritySYZQYBDBEntity>();

                    foreach (XmlNode nodes in xmlNodeSYZQYBDBXX.ChildNodes)
                    {
                        if (nodes.NodeType == XmlNodeType.Element)
                        {
                            // For the equity-change table the row number goes into the reply
                            // entity's own Field property, and that Field is both the dictionary
                            // key and the only match key. There is no second half, so there is no
                            // Field1 lookup.
                            SecuritySYZQYBDBEntity sp_SYZQYBDB = new SecuritySYZQYBDBEntity();

                            foreach (XmlNode node in nodes.ChildNodes)
                            {
                                if (node.NodeType == XmlNodeType.Element)
                                {
                                    switch (node.Name)
                                    {
                                        #region
                                        // 项目序号
                                        case "syzqybdb_tblc":
                                            sp_SYZQYBDB.Field = node.InnerText;
                                            break;
                                        // 本年金额 股本
                                        case "syzqybdb_bnje_sszb":
                                            sp_SYZQYBDB.BNJE_MGS_SSZB = node.InnerText;
                                            break;
                                        // 本年金额 资本公积
                                        case "syzqybdb_bnje_zbgj":
                                            sp_SYZQYBDB.BNJE_MGS_ZBGJ = node.InnerText;
                                            break;
                                        // 本年金额 减：库存股
                                        case "syzqybdb_bnje_jkcg":
                                            sp_SYZQYBDB.BNJE_MGS_JKCG = node.InnerText;
                                            break;
                                        // 本年金额 盈余公积
                                        case "syzqybdb_bnje_yygj":
                                            sp_SYZQYBDB.BNJE_MGS_YYGJ = node.InnerText;
                                            break;
                                        // 本年金额 一般风险准备
                                        case "syzqybdb_bnje_ybfxzb":
                                            sp_SYZQYBDB.BNJE_MGS_YBFXZB = node.InnerText;
                                            break;
                                        // 本年金额 未分配利润
                                        case "syzqybdb_bnje_wfplr":
                                            sp_SYZQYBDB.BNJE_MGS_WFPLR = node.InnerText;
                                            break;
                                        // 本年金额 其他
                                        case "syzqybdb_bnje_qt":
                                            sp_SYZQYBDB.BNJE_MGS_QT = node.InnerText;
                                            break;
                                        // 本年金额 少数股东权益
                                        case "syzqybdb_bnje_ssgdqy":
                                            sp_SYZQYBDB.BNJE_SSGDQY = node.InnerText;
                                            break;
                                        // 本年金额 股东权益合计
                                        case "syzqybdb_bnje_syzqyhj":
                                            sp_SYZQYBDB.BNJE_SYZQYHJ = node.InnerText;
                                            break;
                                        // 上年金额 股本
                                        case "syzqybdb_snje_sszb":
                                            sp_SYZQYBDB.SNJE_MGS_SSZB = node.InnerText;
                                            break;
                                        // 上年金额 资本公积
                                        case "syzqybdb_snje_zbgj":
                                            sp_SYZQYBDB.SNJE_MGS_ZBGJ = node.InnerText;
                                            break;
                                        // 上年金额 减：库存股
                                        case "syzqybdb_snje_jkcg":
                                            sp_SYZQYBDB.SNJE_MGS_JKCG = node.InnerText;
                                            break;
                                        // 上年金额 盈余公积
                                        case "syzqybdb_snje_yygj":
                                            sp_SYZQYBDB.SNJE_MGS_YYGJ = node.InnerText;
                                            break;
                                        // 上年金额 一般风险准备
                                        case "syzqybdb_snje_ybfxzb":
                                            sp_SYZQYBDB.SNJE_MGS_YBFXZB = node.InnerText;
                                            break;
                                        // 上年金额 未分配利润
                                        case "syzqybdb_snje_wfplr":
                                            sp_SYZQYBDB.SNJE_MGS_WFPLR = node.InnerText;
                                            break;
                                        // 上年金额 其他
                                        case "syzqybdb_snje_qt":
                                            sp_SYZQYBDB.SNJE_MGS_QT = node.InnerText;
                                            break;
                                        // 上年金额 少数股东权益
                                        case "syzqybdb_snje_ssgdqy":
                                            sp_SYZQYBDB.SNJE_SSGDQY = node.InnerText;
                                            break;
                                        // 上年金额 股东权益合计
                                        case "syzqybdb_snje_syzqyhj":
                                            sp_SYZQYBDB.SNJE_SYZQYHJ = node.InnerText;
                                            break;
                                        #endregion
                                    }
                                }
                            }
                            if (!dic_SYZQYBDBXX.ContainsKey(sp_SYZQYBDB.Field))
                            {
                                dic_SYZQYBDBXX.Add(sp_SYZQYBDB.Field, sp_SYZQYBDB);
                            }

                        }
                    }
                    // Each of the eighteen current-year and prior-year columns is copied from the
                    // reply row with the same Field, and only into template cells that are null or
                    // empty.
                    foreach (var iSYZQYBDB in listSYZQYBDB)
                    {
                        if (dic_SYZQYBDBXX.ContainsKey(iSYZQYBDB.Field))
                        {
                            if (string.IsNullOrEmpty(iSYZQYBDB.BNJE_MGS_SSZB))
                            {
                                iSYZQYBDB.BNJE_MGS_SSZB = dic_SYZQYBDBXX[iSYZQYBDB.Field].BNJE_MGS_SSZB;
                            }
                            if (string.IsNullOrEmpty(iSYZQYBDB.BNJE_MGS_ZBGJ))
                            {
                                iSYZQYBDB.BNJE_MGS_ZBGJ = dic_SYZQYBDBXX[iSYZQYBDB.Field].BNJE_MGS_ZBGJ;
                            }
                            if (string.IsNullOrEmpty(iSYZQYBDB.BNJE_MGS_JKCG))
                            {
                                iSYZQYBDB.BNJE_MGS_JKCG = dic_SYZQYBDBXX[iSYZQYBDB.Field].BNJE_MGS_JKCG;
                            }
                            if (string.IsNullOrEmpty(iSYZQYBDB.BNJE_MGS_YYGJ))
                            {
                                iSYZQYBDB.BNJE_MGS_YYGJ = dic_SYZQYBDBXX[iSYZQYBDB.Field].BNJE_MGS_YYGJ;
                            }
                            if (string.IsNullOrEmpty(iSYZQYBDB.BNJE_MGS_YBFXZB))
                            {
                                iSYZQYBDB.BNJE_MGS_YBFXZB = dic_SYZQYBDBXX[iSYZQYBDB.Field].BNJE_MGS_YBFXZB;
                            }
                            if (string.IsNullOrEmpty(iSYZQYBDB.BNJE_MGS_WFPLR))
                            {
                                iSYZQYBDB.BNJE_MGS_WFPLR = dic_SYZQYBDBXX[iSYZQYBDB.Field].BNJE_MGS_WFPLR;
                            }
                            if (string.IsNullOrEmpty(iSYZQYBDB.BNJE_MGS_WFPLR))
                            {
                                iSYZQYBDB.BNJE_MGS_WFPLR = dic_SYZQYBDBXX[iSYZQYBDB.Field].BNJE_MGS_WFPLR;
                            }
                            if (string.IsNullOrEmpty(iSYZQYBDB.BNJE_MGS_QT))
                            {
                                iSYZQYBDB.BNJE_MGS_QT = dic_SYZQYBDBXX[iSYZQYBDB.Field].BNJE_MGS_QT;
                            }
                            if (string.IsNullOrEmpty(iSYZQYBDB.BNJE_SSGDQY))
                            {
                                iSYZQYBDB.BNJE_SSGDQY = dic_SYZQYBDBXX[iSYZQYBDB.Field].BNJE_SSGDQY;
                            }
                            if (string.IsNullOrEmpty(iSYZQYBDB.BNJE_SYZQYHJ))
                            {
                                iSYZQYBDB.BNJE_SYZQYHJ = dic_SYZQYBDBXX[iSYZQYBDB.Field].BNJE_SYZQYHJ;
                            }
                            if (string.IsNullOrEmpty(iSYZQYBDB.SNJE_MGS_SSZB))
                            {
                                iSYZQYBDB.SNJE_MGS_SSZB = dic_SYZQYBDBXX[iSYZQYBDB.Field].SNJE_MGS_SSZB;
                            }
                            if (string.IsNullOrEmpty(iSYZQYBDB.SNJE_MGS_ZBGJ))
                            {
                                iSYZQYBDB.SNJE_MGS_ZBGJ = dic_SYZQYBDBXX[iSYZQYBDB.Field].SNJE_MGS_ZBGJ;
                            }
                            if (string.IsNullOrEmpty(iSYZQYBDB.SNJE_MGS_JKCG))
                            {
                                iSYZQYBDB.SNJE_MGS_JKCG = dic_SYZQYBDBXX[iSYZQYBDB.Field].SNJE_MGS_JKCG;
                            }
                            if (string.IsNullOrEmpty(iSYZQYBDB.SNJE_MGS_YYGJ))
                            {
                                iSYZQYBDB.SNJE_MGS_YYGJ = dic_SYZQYBDBXX[iSYZQYBDB.Field].SNJE_MGS_YYGJ;
                            }
                            if (string.IsNullOrEmpty(iSYZQYBDB.SNJE_MGS_YBFXZB))
                            {
                                iSYZQYBDB.SNJE_MGS_YBFXZB = dic_SYZQYBDBXX[iSYZQYBDB.Field].SNJE_MGS_YBFXZB;
                            }
                            if (string.IsNullOrEmpty(iSYZQYBDB.SNJE_MGS_WFPLR))
                            {
                                iSYZQYBDB.SNJE_MGS_WFPLR = dic_SYZQYBDBXX[iSYZQYBDB.Field].SNJE_MGS_WFPLR;
                            }
                            if (string.IsNullOrEmpty(iSYZQYBDB.SNJE_MGS_QT))
                            {
                                iSYZQYBDB.SNJE_MGS_QT = dic_SYZQYBDBXX[iSYZQYBDB.Field].SNJE_MGS_QT;
                            }
                            if (string.IsNullOrEmpty(iSYZQYBDB.SNJE_SSGDQY))
                            {
                                iSYZQYBDB.SNJE_SSGDQY = dic_SYZQYBDBXX[iSYZQYBDB.Field].SNJE_SSGDQY;
                            }
                            if (string.IsNullOrEmpty(iSYZQYBDB.SNJE_SSGDQY))
                            {
                                iSYZQYBDB.SNJE_SSGDQY = dic_SYZQYBDBXX[iSYZQYBDB.Field].SNJE_SSGDQY;
                            }
                            if (string.IsNullOrEmpty(iSYZQYBDB.SNJE_SYZQYHJ))
                            {
                                iSYZQYBDB.SNJE_SYZQYHJ = dic_SYZQYBDBXX[iSYZQYBDB.Field].SNJE_SYZQYHJ;
                            }
                        }
                    }
                }
                businessUnitDHash.Add("SecuritySYZQYBDB", listSYZQYBDB);
            }


            XmlNode xmlNodeZCFZBXX = xd_ZQL.SelectSingleNode("taxML/business/returnData/cwbb2013JrqyZql//body/cwbb2013JrqyZqlxx/zcfzb");
            if (xmlNodeZCFZBXX != null)
            {
                if (xmlNodeZCFZBXX.ChildNodes.Count > 0)
                {
                    // The balance sheet builds two lookups. The one by row number lets a later
                    // duplicate replace an earlier one. The one by trimmed item name keeps the
                    // first row for each name.
                    Dictionary<String, ZCFZB> dic_ZCFZBXX = new Dictionary<String, ZCFZB>();
                    Dictionary<String, ZCFZB> dic_xm_ZCFZBXX = new Dictionary<String, ZCFZB>();
                    foreach (XmlNode nodes in xmlNodeZCFZBXX.ChildNodes)
                    {
                        // Only elements named zcfzb_tbxx are read as rows; any other child of
                        // zcfzb is skipped.
                        if (nodes.NodeType == XmlNodeType.Element && nodes.Name.Equals("zcfzb_tbxx"))
                        {
                            ZCFZB sp_ZCFZB = new ZCFZB();
                            String strField = null;
                            String strProject = null;
                            foreach (XmlNode node in nodes.ChildNodes)
                            {
                                if (node.NodeType == XmlNodeType.Element)
                                {
                                    switch (node.Name)
                                    {
                                        case "zcfzb_tblc":
                                            strField = node.InnerText;
                                            break;
                                        case "zcfzb_qmye":
                                            // zcfzb_qmye is stored in NMYE and later copied to the
                                            // template's QMYE1 or QMYE2.
                                            sp_ZCFZB.NMYE = node.InnerText;
                                            break;
                                        case "xmmc":
                                            // `continue` inside a switch continues the enclosing
                                            // loop, here the loop over the row's child elements.
                                            // An empty xmmc therefore skips only that element, and
                                            // the row is still stored by number but not by name.
                                            if (string.IsNullOrEmpty(node.InnerText))
                                            {
                                                continue;
                                            }
                                            strProject = node.InnerText.Trim();

                                            break;
                                        case "zcfzb_ncye":
                                            sp_ZCFZB.NCYE = node.InnerText;
                                            break;

                                    }
                                }
                            }
                            if (!dic_ZCFZBXX.ContainsKey(strField))
                            {
                                dic_ZCFZBXX.Add(strField, sp_ZCFZB);
                            }
                            else
                            {
                                dic_ZCFZBXX[strField] = sp_ZCFZB;
                            }
                            if (!string.IsNullOrEmpty(strProject) && !dic_xm_ZCFZBXX.ContainsKey(strProject))
                            {
                                dic_xm_ZCFZBXX.Add(strProject, sp_ZCFZB);
                            }
                        }
                    }
                    // Matches by row number overwrite the template's QMYE and NCYE cells
                    // unconditionally. Matches by name then fill only cells still empty. Example:
                    // a template row with no Field1 but a Project1 equal, after trimming, to a
                    // reply row's xmmc takes that row's closing and opening balances.
                    for (int i = 0; i < listZCFZB.Count; i++)
                    {
                        if (!string.IsNullOrEmpty(listZCFZB[i].Field1) && dic_ZCFZBXX.ContainsKey(listZCFZB[i].Field1))
                        {
                            listZCFZB[i].QMYE1 = dic_ZCFZBXX[listZCFZB[i].Field1].NMYE;
                            listZCFZB[i].NCYE1 = dic_ZCFZBXX[listZCFZB[i].Field1].NCYE;
                        }
                        if (!string.IsNullOrEmpty(listZCFZB[i].Field2) && dic_ZCFZBXX.ContainsKey(listZCFZB[i].Field2))
                        {
                            listZCFZB[i].QMYE2 = dic_ZCFZBXX[listZCFZB[i].Field2].NMYE;
                            listZCFZB[i].NCYE2 = dic_ZCFZBXX[listZCFZB[i].Field2].NCYE;
                        }
                        if (!string.IsNullOrEmpty(listZCFZB[i].Project1) && dic_xm_ZCFZBXX.ContainsKey(listZCFZB[i].Project1.Trim()))
                        {
                            if (string.IsNullOrEmpty(listZCFZB[i].QMYE1))
                            {
                                listZCFZB[i].QMYE1 = dic_xm_ZCFZBXX[listZCFZB[i].Project1.Trim()].NMYE;
                            }
                            if (string.IsNullOrEmpty(listZCFZB[i].NCYE1))
                            {
                                listZCFZB[i].NCYE1 = dic_xm_ZCFZBXX[listZCFZB[i].Project1.Trim()].NCYE;
                            }
                        }
                        if (!string.IsNullOrEmpty(listZCFZB[i].Project2) && dic_xm_ZCFZBXX.ContainsKey(listZCFZB[i].Project2.Trim()))
                        {
                            if (string.IsNullOrEmpty(listZCFZB[i].QMYE2))
                            {
                                listZCFZB[i].QMYE2 = dic_xm_ZCFZBXX[listZCFZB[i].Project2.Trim()].NMYE;
                            }
                            if (string.IsNullOrEmpty(listZCFZB[i].NCYE2))
                            {
                                listZCFZB[i].NCYE2 = dic_xm_ZCFZBXX[listZCFZB[i].Project2.Trim()].NCYE;
                            }
                        }
                    }
                }
                // The balance sheet is added whenever the zcfzb node exists, filled or not.
                businessUnitDHash.Add("SecurityZCFZB", listZCFZB);
            }

            return businessUnitDHash;
        }

        /// <summary>
        /// Parses a bank reply into four template lists with the same lookup-and-fill scheme as the
        /// securities parser. Here the equity columns arrive without the "syzqybdb_" prefix, and
        /// xmmc is read into Project on the reply entities.
        /// </summary>
        private Dictionary<String, Object> Analysis_CWBB_YHL(XmlDocument xd_YHL, Dictionary<String, UC_SB_BBMBEntity> dTemplate)
        {
            Dictionary<String, Object> businessUnitDHash = new Dictionary<String, Object>();
            List<BankSYZQYBDBEntity> listSYZQYBDB = ReportHelper.GetTemplate<BankSYZQYBDBEntity>(
                    "BankSYZQYBDB", dTemplate["BankSYZQYBDB"].MBNR);
            List<BankLRBEntity> listLRB = ReportHelper.GetTemplate<BankLRBEntity>(
                    "BankLRB", dTemplate["BankLRB"].MBNR);
            List<BankXJLLBEntity> listXJLLB = ReportHelper.GetTemplate<BankXJLLBEntity>(
                    "BankXJLLB", dTemplate["BankXJLLB"].MBNR);
            List<BankZCFZBEntity> listZCFZB = ReportHelper.GetTemplate<BankZCFZBEntity>(
                    "BankZCFZB", dTemplate["BankZCFZB"].MBNR);

            // The securities parser reads cwbb2013JrqyZqlxx here, while this path uses
            // jrqyyhlcwbbxx under cwbb2013JrqyYhl; the "//" again accepts a body element at any
            // depth.
            XmlNode xmlNodeSYZQYBDBXX = xd_YHL.SelectSingleNode("taxML/business/returnData/cwbb2013JrqyYhl//body/jrqyyhlcwbbxx/syzqybdb");
            if (xmlNodeSYZQYBDBXX != null)
            {
                if (xmlNodeSYZQYBDBXX.ChildNodes.Count > 0)
                {
                    Dictionary<String, BankSYZQYBDBEntity> dic_SYZQYBDBXX = new Dictionary<String, BankSYZQYBDBEntity>();

                    foreach (XmlNode nodes in xmlNodeSYZQYBDBXX.ChildNodes)
                    {
                        if (nodes.NodeType == XmlNodeType.Element)
                        {
                            BankSYZQYBDBEntity sp_SYZQYBDB = new BankSYZQYBDBEntity();

                            foreach (XmlNode node in nodes.ChildNodes)
                            {
                                if (node.NodeType == XmlNodeType.Element)
                                {
                                    switch (node.Name)
                                    {
                                        #region
                                        // 项目序号
                                        case "syzqybdb_tblc":
                                            sp_SYZQYBDB.Field = node.InnerText;
                                            break;
                                        // 项目
                                        case "xmmc":
                                            // Project is stored on the reply entity, but the fill
                                            // loop below copies only the amount columns, so item
                                            // names still come from the template.
                                            sp_SYZQYBDB.Project = node.InnerText;
                                            break;
                                        // 本年金额 股本
                                        case "bnje_sszb":
                                            sp_SYZQYBDB.BNJE_MGS_SSZB = node.InnerText;
                                            break;
                                        // 本年金额 资本公积
                                        case "bnje_zbgj":
                                            sp_SYZQYBDB.BNJE_MGS_ZBGJ = node.InnerText;
                                            break;
                                        // 本年金额 减：库存股
                                        case "bnje_kcg":
                                            sp_SYZQYBDB.BNJE_MGS_JKCG = node.InnerText;
                                            break;
                                        // 本年金额 盈余公积
                                        case "bnje_yygj":
                                            sp_SYZQYBDB.BNJE_MGS_YYGJ = node.InnerText;
                                            break;
                                        // 本年金额 一般风险准备
                                        case "bnje_ybfxzb":
                                            sp_SYZQYBDB.BNJE_MGS_YBFXZB = node.InnerText;
                                            break;
                                        // 本年金额 未分配利润
                                        case "bnje_wfplr":
                                            sp_SYZQYBDB.BNJE_MGS_WFPLR = node.InnerText;
                                            break;
                                        // 本年金额 其他
                                        case "bnje_qt":
                                            sp_SYZQYBDB.BNJE_MGS_QT = node.InnerText;
                                            break;
                                        // 本年金额 少数股东权益
                                        case "bnje_ssgdqy":
                                            sp_SYZQYBDB.BNJE_SSGDQY = node.InnerText;
                                            break;
                                        // 本年金额 股东权益合计
                                        case "bnje_syzqyhj":
                                            sp_SYZQYBDB.BNJE_SYZQYHJ = node.InnerText;
                                            break;
                                        // 上年金额 股本
                                        case "snje_sszb":
                                            sp_SYZQYBDB.SNJE_MGS_SSZB = node.InnerText;
                                            break;
                                        // 上年金额 资本公积
                                        case "snje_zbgj":
                                            sp_SYZQYBDB.SNJE_MGS_ZBGJ = node.InnerText;
                                            break;
                                        // 上年金额 减：库存股
                                        case "snje_kcg":
                                            sp_SYZQYBDB.SNJE_MGS_JKCG = node.InnerText;
                                            break;
                                        // 上年金额 盈余公积
                                        case "snje_yygj":
                                            sp_SYZQYBDB.SNJE_MGS_YYGJ = node.InnerText;
                                            break;
                                        // 上年金额 一般风险准备
                                        case "snje_ybfxzb":
                                            sp_SYZQYBDB.SNJE_MGS_YBFXZB = node.InnerText;
                                            break;
                                        // 上年金额 未分配利润
                                        case "snje_wfplr":
                                            sp_SYZQYBDB.SNJE_MGS_WFPLR = node.InnerText;
                                            break;
                                        // 上年金额 其他
                                        case "snje_qt":
                                            sp_SYZQYBDB.SNJE_MGS_QT = node.InnerText;
                                            break;
                                        // 上年金额 少数股东权益
                                        case "snje_ssgdqy":
                                            sp_SYZQYBDB.SNJE_SSGDQY = node.InnerText;
                                            break;
                                        // 上年金额 股东权益合计
                                        case "snje_syzqyhj":
                                            sp_SYZQYBDB.SNJE_SYZQYHJ = node.InnerText;
                                            break;
                                        #endregion
                                    }
                                }
                            }
                            if (!dic_SYZQYBDBXX.ContainsKey(sp_SYZQYBDB.Field))
                            {
                                dic_SYZQYBDBXX.Add(sp_SYZQYBDB.Field, sp_SYZQYBDB);
                            }

                        }
                    }
                    foreach (var iSYZQYBDB in listSYZQYBDB)
                    {
                        if (dic_SYZQYBDBXX.ContainsKey(iSYZQYBDB.Field))
                        {
                            if (string.IsNullOrEmpty(iSYZQYBDB.BNJE_MGS_SSZB))
                            {
                                iSYZQYBDB.BNJE_MGS_SSZB = dic_SYZQYBDBXX[iSYZQYBDB.Field].BNJE_MGS_SSZB;
                            }
                            if (string.IsNullOrEmpty(iSYZQYBDB.BNJE_MGS_ZBGJ))
                            {
                                iSYZQYBDB.BNJE_MGS_ZBGJ = dic_SYZQYBDBXX[iSYZQYBDB.Field].BNJE_MGS_ZBGJ;
                            }
                            if (string.IsNullOrEmpty(iSYZQYBDB.BNJE_MGS_JKCG))
                            {
                                iSYZQYBDB.BNJE_MGS_JKCG = dic_SYZQYBDBXX[iSYZQYBDB.Field].BNJE_MGS_JKCG;
                            }
                            if (string.IsNullOrEmpty(iSYZQYBDB.BNJE_MGS_YYGJ))
                            {
                                iSYZQYBDB.BNJE_MGS_YYGJ = dic_SYZQYBDBXX[iSYZQYBDB.Field].BNJE_MGS_YYGJ;
                            }
                            if (string.IsNullOrEmpty(iSYZQYBDB.BNJE_MGS_YBFXZB))
                            {
                                iSYZQYBDB.BNJE_MGS_YBFXZB = dic_SYZQYBDBXX[iSYZQYBDB.Field].BNJE_MGS_YBFXZB;
                            }
                            if (string.IsNullOrEmpty(iSYZQYBDB.BNJE_MGS_WFPLR))
                            {
                                iSYZQYBDB.BNJE_MGS_WFPLR = dic_SYZQYBDBXX[iSYZQYBDB.Field].BNJE_MGS_WFPLR;
                            }
                            if (string.IsNullOrEmpty(iSYZQYBDB.BNJE_MGS_WFPLR))
                            {
                                iSYZQYBDB.BNJE_MGS_WFPLR = dic_SYZQYBDBXX[iSYZQYBDB.Field].BNJE_MGS_WFPLR;
                            }
                            if (string.IsNullOrEmpty(iSYZQYBDB.BNJE_MGS_QT))
                            {
                                iSYZQYBDB.BNJE_MGS_QT = dic_SYZQYBDBXX[iSYZQYBDB.Field].BNJE_MGS_QT;
                            }
                            if (string.IsNullOrEmpty(iSYZQYBDB.BNJE_SSGDQY))
                            {
                                iSYZQYBDB.BNJE_SSGDQY = dic_SYZQYBDBXX[iSYZQYBDB.Field].BNJE_SSGDQY;
                            }
                            if (string.IsNullOrEmpty(iSYZQYBDB.BNJE_SYZQYHJ))
                            {
                                iSYZQYBDB.BNJE_SYZQYHJ = dic_SYZQYBDBXX[iSYZQYBDB.Field].BNJE_SYZQYHJ;
                            }
                            if (string.IsNullOrEmpty(iSYZQYBDB.SNJE_MGS_SSZB))
                            {
                                iSYZQYBDB.SNJE_MGS_SSZB = dic_SYZQYBDBXX[iSYZQYBDB.Field].SNJE_MGS_SSZB;
                            }
                            if (string.IsNullOrEmpty(iSYZQYBDB.SNJE_MGS_ZBGJ))
                            {
                                iSYZQYBDB.SNJE_MGS_ZBGJ = dic_SYZQYBDBXX[iSYZQYBDB.Field].SNJE_MGS_ZBGJ;
                            }
                            if (string.IsNullOrEmpty(iSYZQYBDB.SNJE_MGS_JKCG))
                            {
                                iSYZQYBDB.SNJE_MGS_JKCG = dic_SYZQYBDBXX[iSYZQYBDB.Field].SNJE_MGS_JKCG;
                            }
                            if (string.IsNullOrEmpty(iSYZQYBDB.SNJE_MGS_YYGJ))
                            {
                                iSYZQYBDB.SNJE_MGS_YYGJ = dic_SYZQYBDBXX[iSYZQYBDB.Field].SNJE_MGS_YYGJ;
                            }
                            if (string.IsNullOrEmpty(iSYZQYBDB.SNJE_MGS_YBFXZB))
                            {
                                iSYZQYBDB.SNJE_MGS_YBFXZB = dic_SYZQYBDBXX[iSYZQYBDB.Field].SNJE_MGS_YBFXZB;
                            }
                            if (string.IsNullOrEmpty(iSYZQYBDB.SNJE_MGS_WFPLR))
                            {
                                iSYZQYBDB.SNJE_MGS_WFPLR = dic_SYZQYBDBXX[iSYZQYBDB.Field].SNJE_MGS_WFPLR;
                            }
                            if (string.IsNullOrEmpty(iSYZQYBDB.SNJE_MGS_QT))
                            {
                                iSYZQYBDB.SNJE_MGS_QT = dic_SYZQYBDBXX[iSYZQYBDB.Field].SNJE_MGS_QT;
                            }
                            if (string.IsNullOrEmpty(iSYZQYBDB.SNJE_SSGDQY))
                            {
                                iSYZQYBDB.SNJE_SSGDQY = dic_SYZQYBDBXX[iSYZQYBDB.Field].SNJE_SSGDQY;
                            }
                            if (string.IsNullOrEmpty(iSYZQYBDB.SNJE_SSGDQY))
                            {
                                iSYZQYBDB.SNJE_SSGDQY = dic_SYZQYBDBXX[iSYZQYBDB.Field].SNJE_SSGDQY;
                            }
                            if (string.IsNullOrEmpty(iSYZQYBDB.SNJE_SYZQYHJ))
                            {
                                iSYZQYBDB.SNJE_SYZQYHJ = dic_SYZQYBDBXX[iSYZQYBDB.Field].SNJE_SYZQYHJ;
                            }
                        }
                    }
                }
                // Added whenever the syzqybdb node exists, even if nothing matched.
                businessUnitDHash.Add("BankSYZQYBDB", listSYZQYBDB);
            }

            // The income statement uses the lrb_ prefixed names, stores xmmc in Project, and fills
            // Field and Field1 halves only where empty, keeping the first reply row for each
            // number.
            XmlNode xmlNodeLRBXX = xd_YHL.SelectSingleNode("taxML/business/returnData/cwbb2013JrqyYhl//body/jrqyyhlcwbbxx/lrb");
            if (xmlNodeLRBXX != null)
            {
                if (xmlNodeLRBXX.ChildNodes.Count > 0)
                {
                    Dictionary<String, BankLRBEntity> dic_LRBXX = new Dictionary<String, BankLRBEntity>();

                    foreach (XmlNode nodes in xmlNodeLRBXX.ChildNodes)
                    {
                        if (nodes.NodeType == XmlNodeType.Element)
                        {
                            BankLRBEntity sp_LRB = new BankLRBEntity();
                            String strField = "";
                            foreach (XmlNode node in nodes.ChildNodes)
                            {
                                if (node.NodeType == XmlNodeType.Element)
                                {
                                    switch (node.Name)
                                    {
                                        case "lrb_tblc":
                                            strField = node.InnerText;
                                            break;
                                        case "xmmc":
                                            sp_LRB.Project = node.InnerText;
                                            break;
                                        case "lrb_bqje":
                                            sp_LRB.BQJE = node.InnerText;
                                            break;
                                        case "lrb_snje":
                                            sp_LRB.SNJE = node.InnerText;
                                            break;
                                    }
                                }
                            }
                            if (!dic_LRBXX.ContainsKey(strField))
                            {
                                dic_LRBXX.Add(strField, sp_LRB);
                            }
                        }
                    }
                    foreach (var iLRB in listLRB)
                    {
                        if (dic_LRBXX.ContainsKey(iLRB.Field))
                        {
                            if (string.IsNullOrEmpty(iLRB.SNJE))
                            {
                                iLRB.SNJE = dic_LRBXX[iLRB.Field].SNJE;
                            }
                            if (string.IsNullOrEmpty(iLRB.BQJE))
                            {
                                iLRB.BQJE = dic_LRBXX[iLRB.Field].BQJE;
                            }
                        }
                        if (dic_LRBXX.ContainsKey(iLRB.Field1))
                        {
                            if (string.IsNullOrEmpty(iLRB.SNJE1))
                            {
                                iLRB.SNJE1 = dic_LRBXX[iLRB.Field1].SNJE;
                            }
                            if (string.IsNullOrEmpty(iLRB.BQJE1))
                            {
                                iLRB.BQJE1 = dic_LRBXX[iLRB.Field1].BQJE;
                            }
                        }
                    }
                }
                businessUnitDHash.Add("BankLRB", listLRB);
            }

            // The cash flow follows the same first-wins, fill-only-empty scheme with xjllb_
            // prefixed names.
            XmlNode xmlNodeXJLLBXX = xd_YHL.SelectSingleNode("taxML/business/returnData/cwbb2013JrqyYhl//body/jrqyyhlcwbbxx/xjllb");
            if (xmlNodeXJLLBXX != null)
            {
                if (xmlNodeXJLLBXX.ChildNodes.Count > 0)
                {
                    Dictionary<String, BankXJLLBEntity> dic_XJLLBXX = new Dictionary<String, BankXJLLBEntity>();

                    foreach (XmlNode nodes in xmlNodeXJLLBXX.ChildNodes)
                    {
                        if (nodes.NodeType == XmlNodeType.Element)
                        {
                            BankXJLLBEntity sp_XJLLB = new BankXJLLBEntity();
                            String strField = "";
                            foreach (XmlNode node in nodes.ChildNodes)
                            {
                                if (node.NodeType == XmlNodeType.Element)
                                {
                                    switch (node.Name)
                                    {
                                        case "xjllb_tblc":
                                            strField = node.InnerText;
                                            break;
                                        case "xmmc":
                                            sp_XJLLB.Project = node.InnerText;
                                            break;
                                        case "xjllb_snje":
                                            sp_XJLLB.SNJE = node.InnerText;
                                            break;
                                        case "xjllb_bqje":
                                            sp_XJLLB.BQJE = node.InnerText;
                                            break;
                                    }
                                }
                            }
                            if (!dic_XJLLBXX.ContainsKey(strField))
                            {
                                dic_XJLLBXX.Add(strField, sp_XJLLB);
                            }

                        }
                    }
                    foreach (var iXJLLB in listXJLLB)
                    {
                        if (dic_XJLLBXX.ContainsKey(iXJLLB.Field))
                        {
                            if (string.IsNullOrEmpty(iXJLLB.SNJE))
                            {
                                iXJLLB.SNJE = dic_XJLLBXX[iXJLLB.Field].SNJE;
                            }
                            if (string.IsNullOrEmpty(iXJLLB.BQJE))
                            {
                                iXJLLB.BQJE = dic_XJLLBXX[iXJLLB.Field].BQJE;
                            }
                        }
                        if (dic_XJLLBXX.ContainsKey(iXJLLB.Field1))
                        {
                            if (string.IsNullOrEmpty(iXJLLB.SNJE1))
                            {
                                iXJLLB.SNJE1 = dic_XJLLBXX[iXJLLB.Field1].SNJE;
                            }
                            if (string.IsNullOrEmpty(iXJLLB.BQJE1))
                            {
                                iXJLLB.BQJE1 = dic_XJLLBXX[iXJLLB.Field1].BQJE;
                            }
                        }
                    }
                }
                businessUnitDHash.Add("BankXJLLB", listXJLLB);
            }


            // Unlike the sections above, this one expects the zcfzb node to be present: ChildNodes
            // is read directly. BankZCFZB is then added to the hash in every case that reaches
            // this point, filled or not.
            XmlNode xmlNodeZCFZBXX = xd_YHL.SelectSingleNode("taxML/business/returnData/cwbb2013JrqyYhl//body/jrqyyhlcwbbxx/zcfzb");
            Dictionary<String, ZCFZB> dic_ZCFZBXX = new Dictionary<String, ZCFZB>();
            if (xmlNodeZCFZBXX.ChildNodes.Count > 0)
            {
                foreach (XmlNode nodes in xmlNodeZCFZBXX.ChildNodes)
                {
                    if (nodes.NodeType == XmlNodeType.Element && nodes.Name.Equals("zcfzb_tbxx"))
                    {
                        ZCFZB sp_ZCFZB = new ZCFZB();
                        String strField = null;
                        foreach (XmlNode node in nodes.ChildNodes)
                        {
                            if (node.NodeType == XmlNodeType.Element)
                            {
                                switch (node.Name)
                                {
                                    case "zcfzb_tblc":
                                        strField = node.InnerText;
                                        break;
                                    case "zcfzb_qmye":
                                        sp_ZCFZB.NMYE = node.InnerText;
                                        break;
                                    case "zcfzb_ncye":
                                        sp_ZCFZB.NCYE = node.InnerText;
                                        break;
                                }
                            }
                        }
                        if (!dic_ZCFZBXX.ContainsKey(strField))
                        {
                            dic_ZCFZBXX.Add(strField, sp_ZCFZB);
                        }
                        else
                        {
                            dic_ZCFZBXX[strField] = sp_ZCFZB;
                        }
                    }
                }
                // For banks only row numbers are matched, with no name fallback. Each half's NMS
                // and NCS are written from the reply, replacing template values wherever a number
                // matches.
                for (int i = 0; i < listZCFZB.Count; i++)
                {
                    if (!string.IsNullOrEmpty(listZCFZB[i].Field1) && dic_ZCFZBXX.ContainsKey(listZCFZB[i].Field1))
                    {
                        listZCFZB[i].NMS1 = dic_ZCFZBXX[listZCFZB[i].Field1].NMYE;
                        listZCFZB[i].NCS1 = dic_ZCFZBXX[listZCFZB[i].Field1].NCYE;
                    }
                    if (!string.IsNullOrEmpty(listZCFZB[i].Field2) && dic_ZCFZBXX.ContainsKey(listZCFZB[i].Field2))
                    {
                        listZCFZB[i].NMS2 = dic_ZCFZBXX[listZCFZB[i].Field2].NMYE;
                        listZCFZB[i].NCS2 = dic_ZCFZBXX[listZCFZB[i].Field2].NCYE;
                    }
                }
            }
            businessUnitDHash.Add("BankZCFZB", listZCFZB);

            return businessUnitDHash;
        }

        /// <summary>
        /// Parses a guarantee-company reply into a profit-and-distribution table, an owners'-equity
        /// change table and a balance sheet. A missing section is reported through the middleware
        /// call and an error box, but parsing continues. The first two lists are added to the hash
        /// whether or not their nodes exist. Here a later reply row with a repeated number replaces
        /// the earlier one.
        /// </summary>
        private Dictionary<String, Object> Analysis_CWBB_DBL(XmlDocument xd_DBL, Dictionary<String, UC_SB_BBMBEntity> dTemplate)
        {
            Dictionary<String, Object> businessUnitDHash = new Dictionary<String, Object>();

            #region 所有者权益变动表_担保
            List<GuaranteeSYZQYZJBDBEntity> listSYZQYZJBDB = ReportHelper.GetTemplate<GuaranteeSYZQYZJBDBEntity>(
                    "GuaranteeSYZQYZJBDB", dTemplate["GuaranteeSYZQYZJBDB"].MBNR);
            List<GuaranteeLRJLRFPBEntity> listLRJLRFPB = ReportHelper.GetTemplate<GuaranteeLRJLRFPBEntity>(
                   "GuaranteeLRJLRFPB", dTemplate["GuaranteeLRJLRFPB"].MBNR);
            List<GuaranteeZCFZBEntity> listZCFZB = ReportHelper.GetTemplate<GuaranteeZCFZBEntity>(
                    "GuaranteeZCFZB", dTemplate["GuaranteeZCFZB"].MBNR);
            #endregion



            // This path has a single slash before body, so body must be a direct child of
            // cwbb2013JrqyDbl. The next two paths use "//" and accept a body at any depth.
            XmlNode xmlNodeLRJLRFPBXX = xd_DBL.SelectSingleNode("taxML/business/returnData/cwbb2013JrqyDbl/body/cwbb2013JrqyDblxx/lrbjlrfpb");


            // The error box is modal from the user's point of view, but the method does not
            // return: it goes on to add an unfilled template list for this section.
            if (xmlNodeLRJLRFPBXX == null)
            {
                BravatorMiddleWare.SendMessageToTax(MibetoTaxMessage.Information, "没有所有者权益（或股东权益）增减变动表【担保类】的详细信息");
                Common.ShowErrorMesssgeBoxMibeto("没有所有者权益（或股东权益）增减变动表【担保类】的详细信息");
            }

            Dictionary<String, LRJLRFPB> dic_LRJLRFPBXX = new Dictionary<String, LRJLRFPB>();

            if (xmlNodeLRJLRFPBXX != null && xmlNodeLRJLRFPBXX.ChildNodes.Count > 0)
            {
                foreach (XmlNode nodes in xmlNodeLRJLRFPBXX.ChildNodes)
                {
                    if (nodes.NodeType == XmlNodeType.Element && nodes.Name.Equals("lrbjlrfpb_tbxx"))
                    {
                        LRJLRFPB sp_LRJLRFPB = new LRJLRFPB();
                        String strField = null;

                        foreach (XmlNode node in nodes.ChildNodes)
                        {
                            if (node.NodeType == XmlNodeType.Element)
                            {
                                switch (node.Name)
                                {
                                    case "lrbjlrfpb_tblc":
                                        strField = node.InnerText;
                                        break;
                                    case "lrbjlrfpb_sns":
                                        sp_LRJLRFPB.SNS = node.InnerText;
                                        break;
                                    case "lrbjlrfpb_bns":
                                        sp_LRJLRFPB.BNS = node.InnerText;
                                        break;
                                }
                            }
                        }
                        if (!dic_LRJLRFPBXX.ContainsKey(strField))
                        {
                            dic_LRJLRFPBXX.Add(strField, sp_LRJLRFPB);
                        }
                        else
                        {
                            dic_LRJLRFPBXX[strField] = sp_LRJLRFPB;
                        }
                    }
                }
                // Each template row has two halves, Field1 and Field2, filled with SNS and BNS
                // from the reply, replacing template values wherever a number matches. Example:
                // Field2 "12" and a reply row 12 with lrbjlrfpb_bns "300" set BNS2 to "300".
                for (int i = 0; i < listLRJLRFPB.Count; i++)
                {
                    if (!string.IsNullOrEmpty(listLRJLRFPB[i].Field1) && dic_LRJLRFPBXX.ContainsKey(listLRJLRFPB[i].Field1))
                    {
                        listLRJLRFPB[i].SNS1 = dic_LRJLRFPBXX[listLRJLRFPB[i].Field1].SNS;
                        listLRJLRFPB[i].BNS1 = dic_LRJLRFPBXX[listLRJLRFPB[i].Field1].BNS;
                    }
                    if (!string.IsNullOrEmpty(listLRJLRFPB[i].Field2) && dic_LRJLRFPBXX.ContainsKey(listLRJLRFPB[i].Field2))
                    {
                        listLRJLRFPB[i].SNS2 = dic_LRJLRFPBXX[listLRJLRFPB[i].Field2].SNS;
                        listLRJLRFPB[i].BNS2 = dic_LRJLRFPBXX[listLRJLRFPB[i].Field2].BNS;
                    }
                }
            }

            businessUnitDHash.Add("GuaranteeLRJLRFPB", listLRJLRFPB);


            // The equity section is reported as missing in the same way, and an unfilled
            // GuaranteeSYZQYZJBDB list is still added.
            XmlNode xmlNodeSYZQYZJBDBXX = xd_DBL.SelectSingleNode("taxML/business/returnData/cwbb2013JrqyDbl//body/cwbb2013JrqyDblxx/syzqyzjbdb");

            if (xmlNodeSYZQYZJBDBXX == null)
            {
                BravatorMiddleWare.SendMessageToTax(MibetoTaxMessage.Information, "没有所有者权益变动表【担保类】的详细信息");
                Common.ShowErrorMesssgeBoxMibeto("没有所有者权益变动表【担保类】的详细信息");
            }

            if (xmlNodeSYZQYZJBDBXX != null && xmlNodeSYZQYZJBDBXX.ChildNodes.Count > 0)
            {
                Dictionary<String, SYZQYBDB_DBL> dic_SYZQYZJBDBXX = new Dictionary<String, SYZQYBDB_DBL>();

                foreach (XmlNode nodes in xmlNodeSYZQYZJBDBXX.ChildNodes)
                {
                    if (nodes.NodeType == XmlNodeType.Element && nodes.Name.Equals("syzqyzjbdb_tbxx"))
                    {
                        SYZQYBDB_DBL sp_SYZQYBDB = new SYZQYBDB_DBL();
                        String strField = null;

                        foreach (XmlNode node in nodes.ChildNodes)
                        {
                            if (node.NodeType == XmlNodeType.Element)
                            {
                                switch (node.Name)
                                {
                                    case "syzqyzjbdb_tblc":
                                        strField = node.InnerText;
                                        break;
                                    // The equity table has a single amount column per reply row,
                                    // JE, which goes to JE1 or JE2 depending on which template
                                    // half carries the number.
                                    case "syzqyzjbdb_je":
                                        sp_SYZQYBDB.JE = node.InnerText;
                                        break;
                                }
                            }
                        }
                        if (!dic_SYZQYZJBDBXX.ContainsKey(strField))
                        {
                            dic_SYZQYZJBDBXX.Add(strField, sp_SYZQYBDB);
                        }
                        else
                        {
                            dic_SYZQYZJBDBXX[strField] = sp_SYZQYBDB;
                        }
                    }
                }
                for (int i = 0; i < listSYZQYZJBDB.Count; i++)
                {
                    if (!string.IsNullOrEmpty(listSYZQYZJBDB[i].Field1) && dic_SYZQYZJBDBXX.ContainsKey(listSYZQYZJBDB[i].Field1))
                    {
                        listSYZQYZJBDB[i].JE1 = dic_SYZQYZJBDBXX[listSYZQYZJBDB[i].Field1].JE;
                    }
                    if (!string.IsNullOrEmpty(listSYZQYZJBDB[i].Field2) && dic_SYZQYZJBDBXX.ContainsKey(listSYZQYZJBDB[i].Field2))
                    {
                        listSYZQYZJBDB[i].JE2 = dic_SYZQYZJBDBXX[listSYZQYZJBDB[i].Field2].JE;
                    }
                }
            }
            businessUnitDHash.Add("GuaranteeSYZQYZJBDB", listSYZQYZJBDB);

            // The balance sheet is added only when its node exists, unlike the two sections above.
            XmlNode xmlNodeZCFZBXX = xd_DBL.SelectSingleNode("taxML/business/returnData/cwbb2013JrqyDbl//body/cwbb2013JrqyDblxx/zcfzb");
            if (xmlNodeZCFZBXX != null)
            {
                if (xmlNodeZCFZBXX.ChildNodes.Count > 0)
                {
                    Dictionary<String, ZCFZB> dic_ZCFZBXX = new Dictionary<String, ZCFZB>();
                    Dictionary<String, ZCFZB> dic_xm_ZCFZBXX = new Dictionary<String, ZCFZB>();
                    foreach (XmlNode nodes in xmlNodeZCFZBXX.ChildNodes)
                    {
                        if (nodes.NodeType == XmlNodeType.Element && nodes.Name.Equals("zcfzb_tbxx"))
                        {
                            ZCFZB sp_ZCFZB = new ZCFZB();
                            String strField = null;
                            String strProject = "";
                            foreach (XmlNode node in nodes.ChildNodes)
                            {
                                if (node.NodeType == XmlNodeType.Element)
                                {
                                    switch (node.Name)
                                    {
                                        case "zcfzb_tblc":
                                            strField = node.InnerText;
                                            break;
                                        // Here the item-name element is zcfzb_xmmc and the amounts
                                        // come from zcfzb_nms and zcfzb_ncs. They are stored in
                                        // NMYE and NCYE and then written to the template's NMS and
                                        // NCS cells.
                                        case "zcfzb_xmmc":
                                            if (string.IsNullOrEmpty(node.InnerText))
                                            {
                                                continue;
                                            }
                                            strProject = node.InnerText.Trim();
                                            break;
                                        case "zcfzb_nms":
                                            sp_ZCFZB.NMYE = node.InnerText;
                                            break;
                                        case "zcfzb_ncs":
                                            sp_ZCFZB.NCYE = node.InnerText;
                                            break;

                                    }
                                }
                            }
                            if (!dic_ZCFZBXX.ContainsKey(strField))
                            {
                                dic_ZCFZBXX.Add(strField, sp_ZCFZB);
                            }
                            else
                            {
                                dic_ZCFZBXX[strField] = sp_ZCFZB;
                            }
                            // strProject starts as "" here rather than null, so the ContainsKey
                            // call before the emptiness test always gets a non-null key.
                            if (!dic_xm_ZCFZBXX.ContainsKey(strProject) && !string.IsNullOrEmpty(strProject))
                            {
                                dic_xm_ZCFZBXX.Add(strProject, sp_ZCFZB);
                            }
                        }
                    }
                    for (int i = 0; i < listZCFZB.Count; i++)
                    {
                        if (!string.IsNullOrEmpty(listZCFZB[i].Field1) && dic_ZCFZBXX.ContainsKey(listZCFZB[i].Field1))
                        {
                            listZCFZB[i].NMS1 = dic_ZCFZBXX[listZCFZB[i].Field1].NMYE;
                            listZCFZB[i].NCS1 = dic_ZCFZBXX[listZCFZB[i].Field1].NCYE;
                        }
                        if (!string.IsNullOrEmpty(listZCFZB[i].Field2) && dic_ZCFZBXX.ContainsKey(listZCFZB[i].Field2))
                        {
                            listZCFZB[i].NMS2 = dic_ZCFZBXX[listZCFZB[i].Field2].NMYE;
                            listZCFZB[i].NCS2 = dic_ZCFZBXX[listZCFZB[i].Field2].NCYE;
                        }
                        // A name match fills only NMS or NCS cells still empty after the number
                        // match, so a row found by both keeps the values found by number.
                        if (!string.IsNullOrEmpty(listZCFZB[i].Project1) && dic_xm_ZCFZBXX.ContainsKey(listZCFZB[i].Project1.Trim()))
                        {
                            if (string.IsNullOrEmpty(listZCFZB[i].NMS1))
                            {
                                listZCFZB[i].NMS1 = dic_xm_ZCFZBXX[listZCFZB[i].Project1.Trim()].NMYE;
                            }
                            if (string.IsNullOrEmpty(listZCFZB[i].NCS1))
                            {
                                listZCFZB[i].NCS1 = dic_xm_ZCFZBXX[listZCFZB[i].Project1.Trim()].NCYE;
                            }
                        }
                        if (!string.IsNullOrEmpty(listZCFZB[i].Project2) && dic_xm_ZCFZBXX.ContainsKey(listZCFZB[i].Project2.Trim()))
                        {
                            if (string.IsNullOrEmpty(listZCFZB[i].NMS2))
                            {
                                listZCFZB[i].NMS2 = dic_xm_ZCFZBXX[listZCFZB[i].Project2.Trim()].NMYE;
                            }
                            if (string.IsNullOrEmpty(listZCFZB[i].NCS2))
                            {
                                listZCFZB[i].NCS2 = dic_xm_ZCFZBXX[listZCFZB[i].Project2.Trim()].NCYE;
                            }
                        }
                    }
                }
                // The balance sheet is added only when the zcfzb node exists.
                businessUnitDHash.Add("GuaranteeZCFZB", listZCFZB);
            }

            return businessUnitDHash;
        }

        /// <summary>
        /// Parses an insurance reply with the same scheme as the securities parser, except that the
        /// reply elements have short names without section prefixes (tblc, snje, bqje, xmmc). The
        /// cash-flow, income and equity sections are added only when their nodes exist. The balance
        /// sheet expects its node and is always added.
        /// </summary>
        private Dictionary<String, Object> Analysis_CWBB_BXL(XmlDocument xd_BXL, Dictionary<String, UC_SB_BBMBEntity> dTemplate)
        {
            Dictionary<String, Object> businessUnitDHash = new Dictionary<String, Object>();

            #region 保险类
            List<Mibeto.KJPT.ClientEntity.InsuranceXJLLBEntity> listXJLLB = Mibeto.KJPT.Client.Commons.ReportHelper.GetTemplate<Mibeto.KJPT.ClientEntity.InsuranceXJLLBEntity>(
                   "InsuranceXJLLB", dTemplate["InsuranceXJLLB"].MBNR);
            List<Mibeto.KJPT.ClientEntity.InsuranceSYZQYBDBEntity> listSYZQYBDB = Mibeto.KJPT.Client.Commons.ReportHelper.GetTemplate<Mibeto.KJPT.ClientEntity.InsuranceSYZQYBDBEntity>(
                    "InsuranceSYZQYBDB", dTemplate["InsuranceSYZQYBDB"].MBNR);
            List<Mibeto.KJPT.ClientEntity.InsuranceLRBEntity> listLRB = Mibeto.KJPT.Client.Commons.ReportHelper.GetTemplate<Mibeto.KJPT.ClientEntity.InsuranceLRBEntity>(
                    "InsuranceLRB", dTemplate["InsuranceLRB"].MBNR);
            List<Mibeto.KJPT.ClientEntity.InsuranceZCFZBEntity> listZCFZB = Mibeto.KJPT.Client.Commons.ReportHelper.GetTemplate<Mibeto.KJPT.ClientEntity.InsuranceZCFZBEntity>(
                    "InsuranceZCFZB", dTemplate["InsuranceZCFZB"].MBNR);
            #endregion


            // The body level again matches at any depth; the section nodes sit under
            // jrqybxlCwbbxx.
            XmlNode xmlNodeXJLLBXX = xd_BXL.SelectSingleNode("taxML/business/returnData/cwbb2013JrqyBxl//body/jrqybxlCwbbxx/xjllb");
            if (xmlNodeXJLLBXX != null)
            {
                if (xmlNodeXJLLBXX.ChildNodes.Count > 0)
                {
                    Dictionary<String, Mibeto.KJPT.ClientEntity.InsuranceXJLLBEntity> dic_XJLLBXX = new Dictionary<String, Mibeto.KJPT.ClientEntity.InsuranceXJLLBEntity>();

                    foreach (XmlNode nodes in xmlNodeXJLLBXX.ChildNodes)
                    {
                        if (nodes.NodeType == XmlNodeType.Element)
                        {
                            Mibeto.KJPT.ClientEntity.InsuranceXJLLBEntity sp_XJLLB = new Mibeto.KJPT.ClientEntity.InsuranceXJLLBEntity();
                            String strField = "";
                            foreach (XmlNode node in nodes.ChildNodes)
                            {
                                if (node.NodeType == XmlNodeType.Element)
                                {
                                    switch (node.Name)
                                    {
                                        // Row number, amounts and item name all use short element
                                        // names. The fill loop takes the first reply row per
                                        // number and copies into empty template cells only.
                                        case "tblc":
                                            strField = node.InnerText;
                                            break;
                                        case "snje":
                                            sp_XJLLB.SNJE = node.InnerText;
                                            break;
                                        case "bqje":
                                            sp_XJLLB.BQJE = node.InnerText;
                                            break;
                                        case "xmmc":
                                            sp_XJLLB.Project = node.InnerText;
                                            break;
                                    }
                                }
                            }
                            if (!dic_XJLLBXX.ContainsKey(strField))
                            {
                                dic_XJLLBXX.Add(strField, sp_XJLLB);
                            }

                        }
                    }
                    foreach (var iXJLLB in listXJLLB)
                    {
                        if (dic_XJLLBXX.ContainsKey(iXJLLB.Field))
                        {
                            if (string.IsNullOrEmpty(iXJLLB.SNJE))
                            {
                                iXJLLB.SNJE = dic_XJLLBXX[iXJLLB.Field].SNJE;
                            }
                            if (string.IsNullOrEmpty(iXJLLB.BQJE))
                            {
                                iXJLLB.BQJE = dic_XJLLBXX[iXJLLB.Field].BQJE;
                            }
                        }
                        if (dic_XJLLBXX.ContainsKey(iXJLLB.Field1))
                        {
                            if (string.IsNullOrEmpty(iXJLLB.SNJE1))
                            {
                                iXJLLB.SNJE1 = dic_XJLLBXX[iXJLLB.Field1].SNJE;
                            }
                            if (string.IsNullOrEmpty(iXJLLB.BQJE1))
                            {
                                iXJLLB.BQJE1 = dic_XJLLBXX[iXJLLB.Field1].BQJE;
                            }
                        }
                    }
                }
                businessUnitDHash.Add("InsuranceXJLLB", listXJLLB);
            }

            // The income statement uses the same short element names and the same first-wins,
            // fill-only-empty rules as the cash flow.
            XmlNode xmlNodeLRBXX = xd_BXL.SelectSingleNode("taxML/business/returnData/cwbb2013JrqyBxl//body/jrqybxlCwbbxx/lrb");
            if (xmlNodeLRBXX != null)
            {
                if (xmlNodeLRBXX.ChildNodes.Count > 0)
                {
                    Dictionary<String, Mibeto.KJPT.ClientEntity.InsuranceLRBEntity> dic_LRBXX = new Dictionary<String, Mibeto.KJPT.ClientEntity.InsuranceLRBEntity>();

                    foreach (XmlNode nodes in xmlNodeLRBXX.ChildNodes)
                    {
                        if (nodes.NodeType == XmlNodeType.Element)
                        {
                            Mibeto.KJPT.ClientEntity.InsuranceLRBEntity sp_LRB = new Mibeto.KJPT.ClientEntity.InsuranceLRBEntity();
                            String strField = "";
                            foreach (XmlNode node in nodes.ChildNodes)
                            {
                                if (node.NodeType == XmlNodeType.Element)
                                {
                                    switch (node.Name)
                                    {
                                        case "tblc":
                                            strField = node.InnerText;
                                            break;
                                        case "snje":
                                            sp_LRB.SNJE = node.InnerText;
                                            break;
                                        case "bqje":
                                            sp_LRB.BQJE = node.InnerText;
                                            break;
                                        case "xmmc":
                                            sp_LRB.Project = node.InnerText;
                                            break;
                                    }
                                }
                            }
                            if (!dic_LRBXX.ContainsKey(strField))
                            {
                                dic_LRBXX.Add(strField, sp_LRB);
                            }
                        }
                    }
                    foreach (var iLRB in listLRB)
                    {
                        if (dic_LRBXX.ContainsKey(iLRB.Field))
                        {
                            if (string.IsNullOrEmpty(iLRB.SNJE))
                            {
                                iLRB.SNJE = dic_LRBXX[iLRB.Field].SNJE;
                            }
                            if (string.IsNullOrEmpty(iLRB.BQJE))
                            {
                                iLRB.BQJE = dic_LRBXX[iLRB.Field].BQJE;
                            }
                        }
                        if (dic_LRBXX.ContainsKey(iLRB.Field1))
                        {
                            if (string.IsNullOrEmpty(iLRB.SNJE1))
                            {
                                iLRB.SNJE1 = dic_LRBXX[iLRB.Field1].SNJE;
                            }
                            if (string.IsNullOrEmpty(iLRB.BQJE1))
                            {
                                iLRB.BQJE1 = dic_LRBXX[iLRB.Field1].BQJE;
                            }
                        }
                    }
                }
                businessUnitDHash.Add("InsuranceLRB", listLRB);
            }

            // In the equity section the reply elements are prefixed bn_ and sn_ instead of bnje_
            // and snje_.
            XmlNode xmlNodeSYZQYBDBXX = xd_BXL.SelectSingleNode("taxML/business/returnData/cwbb2013JrqyBxl//body/jrqybxlCwbbxx/syzqybdb");
            if (xmlNodeSYZQYBDBXX != null)
            {
                if (xmlNodeSYZQYBDBXX.ChildNodes.Count > 0)
                {
                    Dictionary<String, Mibeto.KJPT.ClientEntity.InsuranceSYZQYBDBEntity> dic_SYZQYBDBXX = new Dictionary<String, Mibeto.KJPT.ClientEntity.InsuranceSYZQYBDBEntity>();

                    foreach (XmlNode nodes in xmlNodeSYZQYBDBXX.ChildNodes)
                    {
                        if (nodes.NodeType == XmlNodeType.Element)
                        {
                            Mibeto.KJPT.ClientEntity.InsuranceSYZQYBDBEntity sp_SYZQYBDB = new Mibeto.KJPT.ClientEntity.InsuranceSYZQYBDBEntity();

                            foreach (XmlNode node in nodes.ChildNodes)
                            {
                                if (node.NodeType == XmlNodeType.Element)
                                {
                                    switch (node.Name)
                                    {
                                        #region
                                        // 项目序号
                                        case "tblc":
                                            sp_SYZQYBDB.Field = node.InnerText;
                                            break;
                                        // 本年金额 股本
                                        case "bn_sszb":
                                            sp_SYZQYBDB.BNJE_MGS_SSZB = node.InnerText;
                                            break;
                                        // 本年金额 资本公积
                                        case "bn_zbgj":
                                            sp_SYZQYBDB.BNJE_MGS_ZBGJ = node.InnerText;
                                            break;
                                        // 本年金额 减：库存股
                                        case "bn_j_kcg":
                                            sp_SYZQYBDB.BNJE_MGS_JKCG = node.InnerText;
                                            break;
                                        // 本年金额 盈余公积
                                        case "bn_yygj":
                                            sp_SYZQYBDB.BNJE_MGS_YYGJ = node.InnerText;
                                            break;
                                        // 本年金额 一般风险准备
                                        case "bn_ybfxzb":
                                            sp_SYZQYBDB.BNJE_MGS_YBFXZB = node.InnerText;
                                            break;
                                        // 本年金额 未分配利润
                                        case "bn_wfplr":
                                            sp_SYZQYBDB.BNJE_MGS_WFPLR = node.InnerText;
                                            break;
                                        // 本年金额 其他
                                        case "bn_qt":
                                            sp_SYZQYBDB.BNJE_MGS_QT = node.InnerText;
                                            break;
                                        // 本年金额 少数股东权益
                                        case "bn_ssgtqy":
                                            // The minority-interest columns are read from elements
                                            // spelled bn_ssgtqy and sn_ssgtqy in this reply.
                                            sp_SYZQYBDB.BNJE_SSGDQY = node.InnerText;
                                            break;
                                        // 本年金额 股东权益合计
                                        case "bn_syzqyhj":
                                            sp_SYZQYBDB.BNJE_SYZQYHJ = node.InnerText;
                                            break;
                                        // 上年金额 股本
                                        case "sn_sszb":
                                            sp_SYZQYBDB.SNJE_MGS_SSZB = node.InnerText;
                                            break;
                                        // 上年金额 资本公积
                                        case "sn_zbgj":
                                            sp_SYZQYBDB.SNJE_MGS_ZBGJ = node.InnerText;
                                            break;
                                        // 上年金额 减：库存股
                                        case "sn_j_kcg":
                                            sp_SYZQYBDB.SNJE_MGS_JKCG = node.InnerText;
                                            break;
                                        // 上年金额 盈余公积
                                        case "sn_yygj":
                                            sp_SYZQYBDB.SNJE_MGS_YYGJ = node.InnerText;
                                            break;
                                        // 上年金额 一般风险准备
                                        case "sn_ybfxzb":
                                            sp_SYZQYBDB.SNJE_MGS_YBFXZB = node.InnerText;
                                            break;
                                        // 上年金额 未分配利润
                                        case "sn_wfplr":
                                            sp_SYZQYBDB.SNJE_MGS_WFPLR = node.InnerText;
                                            break;
                                        // 上年金额 其他
                                        case "sn_qt":
                                            sp_SYZQYBDB.SNJE_MGS_QT = node.InnerText;
                                            break;
                                        // 上年金额 少数股东权益
                                        case "sn_ssgtqy":
                                            sp_SYZQYBDB.SNJE_SSGDQY = node.InnerText;
                                            break;
                                        // 上年金额 股东权益合计
                                        case "sn_syzqyhj":
                                            sp_SYZQYBDB.SNJE_SYZQYHJ = node.InnerText;
                                            break;
                                        #endregion
                                    }
                                }
                            }
                            if (!dic_SYZQYBDBXX.ContainsKey(sp_SYZQYBDB.Field))
                            {
                                dic_SYZQYBDBXX.Add(sp_SYZQYBDB.Field, sp_SYZQYBDB);
                            }

                        }
                    }
                    foreach (var iSYZQYBDB in listSYZQYBDB)
                    {
                        if (dic_SYZQYBDBXX.ContainsKey(iSYZQYBDB.Field))
                        {
                            if (string.IsNullOrEmpty(iSYZQYBDB.BNJE_MGS_SSZB))
                            {
                                iSYZQYBDB.BNJE_MGS_SSZB = dic_SYZQYBDBXX[iSYZQYBDB.Field].BNJE_MGS_SSZB;
                            }
                            if (string.IsNullOrEmpty(iSYZQYBDB.BNJE_MGS_ZBGJ))
                            {
                                iSYZQYBDB.BNJE_MGS_ZBGJ = dic_SYZQYBDBXX[iSYZQYBDB.Field].BNJE_MGS_ZBGJ;
                            }
                            if (string.IsNullOrEmpty(iSYZQYBDB.BNJE_MGS_JKCG))
                            {
                                iSYZQYBDB.BNJE_MGS_JKCG = dic_SYZQYBDBXX[iSYZQYBDB.Field].BNJE_MGS_JKCG;
                            }
                            if (string.IsNullOrEmpty(iSYZQYBDB.BNJE_MGS_YYGJ))
                            {
                                iSYZQYBDB.BNJE_MGS_YYGJ = dic_SYZQYBDBXX[iSYZQYBDB.Field].BNJE_MGS_YYGJ;
                            }
                            if (string.IsNullOrEmpty(iSYZQYBDB.BNJE_MGS_YBFXZB))
                            {
                                iSYZQYBDB.BNJE_MGS_YBFXZB = dic_SYZQYBDBXX[iSYZQYBDB.Field].BNJE_MGS_YBFXZB;
                            }
                            if (string.IsNullOrEmpty(iSYZQYBDB.BNJE_MGS_WFPLR))
                            {
                                iSYZQYBDB.BNJE_MGS_WFPLR = dic_SYZQYBDBXX[iSYZQYBDB.Field].BNJE_MGS_WFPLR;
                            }
                            if (string.IsNullOrEmpty(iSYZQYBDB.BNJE_MGS_WFPLR))
                            {
                                iSYZQYBDB.BNJE_MGS_WFPLR = dic_SYZQYBDBXX[iSYZQYBDB.Field].BNJE_MGS_WFPLR;
                            }
                            if (string.IsNullOrEmpty(iSYZQYBDB.BNJE_MGS_QT))
                            {
                                iSYZQYBDB.BNJE_MGS_QT = dic_SYZQYBDBXX[iSYZQYBDB.Field].BNJE_MGS_QT;
                            }
                            if (string.IsNullOrEmpty(iSYZQYBDB.BNJE_SSGDQY))
                            {
                                iSYZQYBDB.BNJE_SSGDQY = dic_SYZQYBDBXX[iSYZQYBDB.Field].BNJE_SSGDQY;
                            }
                            if (string.IsNullOrEmpty(iSYZQYBDB.BNJE_SYZQYHJ))
                            {
                                iSYZQYBDB.BNJE_SYZQYHJ = dic_SYZQYBDBXX[iSYZQYBDB.Field].BNJE_SYZQYHJ;
                            }
                            if (string.IsNullOrEmpty(iSYZQYBDB.SNJE_MGS_SSZB))
                            {
                                iSYZQYBDB.SNJE_MGS_SSZB = dic_SYZQYBDBXX[iSYZQYBDB.Field].SNJE_MGS_SSZB;
                            }
                            if (string.IsNullOrEmpty(iSYZQYBDB.SNJE_MGS_ZBGJ))
                            {
                                iSYZQYBDB.SNJE_MGS_ZBGJ = dic_SYZQYBDBXX[iSYZQYBDB.Field].SNJE_MGS_ZBGJ;
                            }
                            if (string.IsNullOrEmpty(iSYZQYBDB.SNJE_MGS_JKCG))
                            {
                                iSYZQYBDB.SNJE_MGS_JKCG = dic_SYZQYBDBXX[iSYZQYBDB.Field].SNJE_MGS_JKCG;
                            }
                            if (string.IsNullOrEmpty(iSYZQYBDB.SNJE_MGS_YYGJ))
                            {
                                iSYZQYBDB.SNJE_MGS_YYGJ = dic_SYZQYBDBXX[iSYZQYBDB.Field].SNJE_MGS_YYGJ;
                            }
                            if (string.IsNullOrEmpty(iSYZQYBDB.SNJE_MGS_YBFXZB))
                            {
                                iSYZQYBDB.SNJE_MGS_YBFXZB = dic_SYZQYBDBXX[iSYZQYBDB.Field].SNJE_MGS_YBFXZB;
                            }
                            if (string.IsNullOrEmpty(iSYZQYBDB.SNJE_MGS_WFPLR))
                            {
                                iSYZQYBDB.SNJE_MGS_WFPLR = dic_SYZQYBDBXX[iSYZQYBDB.Field].SNJE_MGS_WFPLR;
                            }
                            if (string.IsNullOrEmpty(iSYZQYBDB.SNJE_MGS_QT))
                            {
                                iSYZQYBDB.SNJE_MGS_QT = dic_SYZQYBDBXX[iSYZQYBDB.Field].SNJE_MGS_QT;
                            }
                            if (string.IsNullOrEmpty(iSYZQYBDB.SNJE_SSGDQY))
                            {
                                iSYZQYBDB.SNJE_SSGDQY = dic_SYZQYBDBXX[iSYZQYBDB.Field].SNJE_SSGDQY;
                            }
                            if (string.IsNullOrEmpty(iSYZQYBDB.SNJE_SSGDQY))
                            {
                                iSYZQYBDB.SNJE_SSGDQY = dic_SYZQYBDBXX[iSYZQYBDB.Field].SNJE_SSGDQY;
                            }
                            if (string.IsNullOrEmpty(iSYZQYBDB.SNJE_SYZQYHJ))
                            {
                                iSYZQYBDB.SNJE_SYZQYHJ = dic_SYZQYBDBXX[iSYZQYBDB.Field].SNJE_SYZQYHJ;
                            }
                        }
                    }
                }
                businessUnitDHash.Add("InsuranceSYZQYBDB", listSYZQYBDB);
            }


            // The balance sheet reads tblc, qmye and ncye. Repeated row numbers keep the last row,
            // and matching is by number only.
            XmlNode xmlNodeZCFZBXX = xd_BXL.SelectSingleNode("taxML/business/returnData/cwbb2013JrqyBxl//body/jrqybxlCwbbxx/zcfzb");
            Dictionary<String, ZCFZB> dic_ZCFZBXX = new Dictionary<String, ZCFZB>();
            if (xmlNodeZCFZBXX.ChildNodes.Count > 0)
            {
                foreach (XmlNode nodes in xmlNodeZCFZBXX.ChildNodes)
                {
                    if (nodes.NodeType == XmlNodeType.Element && nodes.Name.Equals("zcfzb_tbxx"))
                    {
                        ZCFZB sp_ZCFZB = new ZCFZB();
                        String strField = null;
                        foreach (XmlNode node in nodes.ChildNodes)
                        {
                            if (node.NodeType == XmlNodeType.Element)
                            {
                                switch (node.Name)
                                {
                                    case "tblc":
                                        strField = node.InnerText;
                                        break;
                                    case "qmye":
                                        sp_ZCFZB.NMYE = node.InnerText;
                                        break;
                                    case "ncye":
                                        sp_ZCFZB.NCYE = node.InnerText;
                                        break;
                                }
                            }
                        }
                        if (!dic_ZCFZBXX.ContainsKey(strField))
                        {
                            dic_ZCFZBXX.Add(strField, sp_ZCFZB);
                        }
                        else
                        {
                            dic_ZCFZBXX[strField] = sp_ZCFZB;
                        }
                    }
                }
                // Values found by number replace the template's NMS and NCS cells for each half;
                // rows without a matching number keep the template values.
                for (int i = 0; i < listZCFZB.Count; i++)
                {
                    if (!string.IsNullOrEmpty(listZCFZB[i].Field1) && dic_ZCFZBXX.ContainsKey(listZCFZB[i].Field1))
                    {
                        listZCFZB[i].NMS1 = dic_ZCFZBXX[listZCFZB[i].Field1].NMYE;
                        listZCFZB[i].NCS1 = dic_ZCFZBXX[listZCFZB[i].Field1].NCYE;
                    }
                    if (!string.IsNullOrEmpty(listZCFZB[i].Field2) && dic_ZCFZBXX.ContainsKey(listZCFZB[i].Field2))
                    {
                        listZCFZB[i].NMS2 = dic_ZCFZBXX[listZCFZB[i].Field2].NMYE;
                        listZCFZB[i].NCS2 = dic_ZCFZBXX[listZCFZB[i].Field2].NCYE;
                    }
                }
            }
            businessUnitDHash.Add("InsuranceZCFZB", listZCFZB);

            return businessUnitDHash;
        }
        /// <summary>
        /// Parses a 2005-standard enterprise reply. Unlike the other parsers, it loads its own
        /// templates from the "FinancialStatement2005" category. Three of its four section
        /// dictionaries are keyed by fblc and filled with Dictionary.Add without a duplicate test,
        /// so a repeated fblc makes Add throw ArgumentException, which reaches the double-click
        /// handler's catch. All four lists are always added to the hash.
        /// </summary>
        private Dictionary<String, Object> Analysis_CWBB_2005(XmlDocument xd_2005)
        {
            Dictionary<String, Object> businessUnitDHash = new Dictionary<String, Object>();
            Dictionary<String, UC_SB_BBMBEntity> template = new Dictionary<string, UC_SB_BBMBEntity>();
            // A null template list leaves the dictionary empty, and the template lookups that
            // follow then throw KeyNotFoundException.
            List<UC_SB_BBMBEntity> listTemplate = new UC_SB_JRQYBBMBBLL().ScreenUC_SB_BBMB(new UC_SB_BBMBEntity() { MBLB = "FinancialStatement2005" });
            if (listTemplate != null)
            {
                foreach (var iTemplate in listTemplate)
                {
                    template.Add(iTemplate.MBMC, iTemplate);
                }
            }

            #region 资产负债表
            List<FinancialStatement2005ZCFZBEntity> listZCFZB1 = ReportHelper.GetTemplate<FinancialStatement2005ZCFZBEntity>("FinancialStatement2005ZCFZB", template["FinancialStatement2005ZCFZB"].MBNR);
            #endregion

            #region 现金流量表
            var listXJLLB = ReportHelper.GetTemplate<FinancialStatement2005XJLLBEntity>("FinancialStatement2005XJLLB", template["FinancialStatement2005XJLLB"].MBNR);
            #endregion

            #region 损益表
            var listSYB = ReportHelper.GetTemplate<FinancialStatement2005SYBEntity>("FinancialStatement2005SYB", template["FinancialStatement2005SYB"].MBNR);
            #endregion

            #region 所有者权益变动表2007
            List<FinancialStatement2005SYZQYBEntity> listSYZQYB = ReportHelper.GetTemplate<FinancialStatement2005SYZQYBEntity>("FinancialStatement2005SYZQYB", template["FinancialStatement2005SYZQYB"].MBNR);
            #endregion

            // The variable named for the balance sheet is reused for every later section node in
            // this method.
            XmlNode xmlNodeZCFZBXX = xd_2005.SelectSingleNode("taxML/business/returnData/qyKjzdCwbb/zcfzb");
            Dictionary<String, CWBB2005> dic_CWBBXX = new Dictionary<String, CWBB2005>();
            if (xmlNodeZCFZBXX != null && xmlNodeZCFZBXX.ChildNodes.Count > 0)
            {
                foreach (XmlNode nodes in xmlNodeZCFZBXX.ChildNodes)
                {
                    if (nodes.NodeType == XmlNodeType.Element)
                    {
                        CWBB2005 sp_CWBB = new CWBB2005();
                        foreach (XmlNode node in nodes)
                        {
                            if (node.NodeType == XmlNodeType.Element)
                            {
                                switch (node.Name)
                                {
                                    case "ewbhxl":
                                        sp_CWBB.ERMHXH = node.InnerText;
                                        break;
                                    case "xmmc":
                                        sp_CWBB.Project = node.InnerText;
                                        break;
                                    case "fblc":
                                        sp_CWBB.Row = node.InnerText;
                                        break;
                                    case "ncs":
                                        sp_CWBB.Sum_1 = node.InnerText;
                                        break;
                                    case "qms":
                                        sp_CWBB.Sum_2 = node.InnerText;
                                        break;
                                }
                            }
                        }
                        // Reply rows with an empty fblc are not stored and so cannot be matched by
                        // any template row.
                        if (!String.IsNullOrEmpty(sp_CWBB.Row))
                        {
                            dic_CWBBXX.Add(sp_CWBB.Row, sp_CWBB);
                        }

                    }
                }
                foreach (var iZCFZBXX in listZCFZB1)
                {
                    if (!String.IsNullOrEmpty(iZCFZBXX.Field1) && dic_CWBBXX.ContainsKey(iZCFZBXX.Field1))
                    {
                        CWBB2005 t = dic_CWBBXX[iZCFZBXX.Field1];
                        // Field1 must be numeric, since it is passed to Convert.ToInt32. Only rows
                        // with Field1 below 68 take the left-half opening amount (ncs into NCS1)
                        // and closing amount (qms into NMS1); Field2 has no such limit. Example: a
                        // Field1 of "70" that matches a reply row still leaves NCS1 and NMS1 as
                        // the template had them.
                        if (t != null && Convert.ToInt32(iZCFZBXX.Field1) < 68)
                        {
                            iZCFZBXX.NCS1 = t.Sum_1;
                            iZCFZBXX.NMS1 = t.Sum_2;
                        }
                    }
                    if (!String.IsNullOrEmpty(iZCFZBXX.Field2) && dic_CWBBXX.ContainsKey(iZCFZBXX.Field2))
                    {
                        CWBB2005 t = dic_CWBBXX[iZCFZBXX.Field2];
                        if (t != null)
                        {
                            iZCFZBXX.NCS2 = t.Sum_1;
                            iZCFZBXX.NMS2 = t.Sum_2;
                        }
                    }
                }
            }
            businessUnitDHash.Add("FinancialStatement2005ZCFZB", listZCFZB1);

            //现金流量表
            xmlNodeZCFZBXX = xd_2005.SelectSingleNode("taxML/business/returnData/qyKjzdCwbb/xjllb");
            dic_CWBBXX = new Dictionary<String, CWBB2005>();
            // The InnerXml test treats an element with no content as having no data, alongside the
            // null and child-count tests.
            if (xmlNodeZCFZBXX != null && xmlNodeZCFZBXX.InnerXml != "" && xmlNodeZCFZBXX.ChildNodes.Count > 0)
            {
                foreach (XmlNode nodes in xmlNodeZCFZBXX.ChildNodes)
                {
                    if (nodes.NodeType == XmlNodeType.Element)
                    {
                        CWBB2005 sp_CWBB = new CWBB2005();
                        foreach (XmlNode node in nodes)
                        {
                            if (node.NodeType == XmlNodeType.Element)
                            {
                                switch (node.Name)
                                {
                                    case "ewbhxl":
                                        sp_CWBB.ERMHXH = node.InnerText;
                                        break;
                                    case "xmmc":
                                        sp_CWBB.Project = node.InnerText;
                                        break;
                                    case "fblc":
                                        sp_CWBB.Row = node.InnerText;
                                        break;
                                    // The cash flow has one amount per reply row, je. It is kept
                                    // in Sum_1 and later copied to the template's JE.
                                    case "je":
                                        sp_CWBB.Sum_1 = node.InnerText;
                                        break;
                                }
                            }
                        }
                        if (!String.IsNullOrEmpty(sp_CWBB.Row))
                        {
                            dic_CWBBXX.Add(sp_CWBB.Row, sp_CWBB);
                        }

                    }
                }
                foreach (var iXJLLBXX in listXJLLB)
                {
                    if (!String.IsNullOrEmpty(iXJLLBXX.Field))
                    {
                        if (dic_CWBBXX.ContainsKey(iXJLLBXX.Field))
                        {
                            CWBB2005 t = dic_CWBBXX[iXJLLBXX.Field];
                            if (t != null)
                            {
                                iXJLLBXX.JE = t.Sum_1;
                            }
                        }
                    }
                }
            }
            businessUnitDHash.Add("FinancialStatement2005XJLLB", listXJLLB);

            //利润表
            xmlNodeZCFZBXX = xd_2005.SelectSingleNode("taxML/business/returnData/qyKjzdCwbb/lrb");
            dic_CWBBXX = new Dictionary<String, CWBB2005>();
            if (xmlNodeZCFZBXX != null && xmlNodeZCFZBXX.InnerXml != "" && xmlNodeZCFZBXX.ChildNodes.Count > 0)
            {
                foreach (XmlNode nodes in xmlNodeZCFZBXX.ChildNodes)
                {
                    if (nodes.NodeType == XmlNodeType.Element)
                    {
                        CWBB2005 sp_CWBB = new CWBB2005();
                        foreach (XmlNode node in nodes)
                        {
                            if (node.NodeType == XmlNodeType.Element)
                            {
                                switch (node.Name)
                                {
                                    case "ewbhxl":
                                        sp_CWBB.ERMHXH = node.InnerText;
                                        break;
                                    case "xmmc":
                                        sp_CWBB.Project = node.InnerText;
                                        break;
                                    case "fblc":
                                        sp_CWBB.Row = node.InnerText;
                                        break;
                                    case "bys":
                                        sp_CWBB.Sum_1 = node.InnerText;
                                        break;
                                    case "bnljs":
                                        sp_CWBB.Sum_2 = node.InnerText;
                                        break;
                                    // snljs also writes Sum_1, so when a row carries both bys and
                                    // snljs, whichever element comes later in the row is the one
                                    // kept.
                                    case "snljs":
                                        sp_CWBB.Sum_1 = node.InnerText;
                                        break;
                                }
                            }
                        }
                        // The income statement keys its dictionary by ewbhxl, not fblc, and keeps
                        // the first row for each number.
                        if (!dic_CWBBXX.ContainsKey(sp_CWBB.ERMHXH))
                        {
                            dic_CWBBXX.Add(sp_CWBB.ERMHXH, sp_CWBB);
                        }
                    }
                }
                foreach (var item in listSYB)
                {
                    // Template rows with ID below 17 read reply row ID, taking BYS from Sum_1 and
                    // BNLJS from Sum_2. Example: ID 5 reads reply row "5".
                    if (item.ID < 17)
                    {
                        if (dic_CWBBXX.ContainsKey(item.ID.ToString()))
                        {
                            item.BYS = dic_CWBBXX[item.ID.ToString()].Sum_1;
                            item.BNLJS = dic_CWBBXX[item.ID.ToString()].Sum_2;
                        }

                    }
                    #region 所有者权益变动表 2007
                    // Template rows with ID 19 to 24 read reply row ID minus 2 and take the two
                    // amounts the other way round: BYS from Sum_2 and BNLJS from Sum_1. Example:
                    // ID 20 reads reply row "18". IDs 17 and 18, and 25 and above, are not filled
                    // here.
                    if (item.ID > 18 && item.ID < 25)
                    {
                        if (dic_CWBBXX.ContainsKey((item.ID - 2).ToString()))
                        {
                            item.BYS = dic_CWBBXX[(item.ID - 2).ToString()].Sum_2;
                            item.BNLJS = dic_CWBBXX[(item.ID - 2).ToString()].Sum_1;
                        }
                    }
                    #endregion
                }
            }
            businessUnitDHash.Add("FinancialStatement2005SYB", listSYB);

            //所有者权益变动表2007
            xmlNodeZCFZBXX = xd_2005.SelectSingleNode("taxML/business/returnData/qyKjzdCwbb/syzqybdb");
            dic_CWBBXX = new Dictionary<String, CWBB2005>();
            if (xmlNodeZCFZBXX != null && xmlNodeZCFZBXX.InnerXml != "" && xmlNodeZCFZBXX.ChildNodes.Count > 0)
            {
                foreach (XmlNode nodes in xmlNodeZCFZBXX.ChildNodes)
                {
                    if (nodes.NodeType == XmlNodeType.Element)
                    {
                        CWBB2005 sp_CWBB = new CWBB2005();
                        foreach (XmlNode node in nodes)
                        {
                            if (node.NodeType == XmlNodeType.Element)
                            {
                                switch (node.Name)
                                {
                                    case "ewbhxl":
                                        sp_CWBB.ERMHXH = node.InnerText;
                                        break;
                                    // The equity table's item-name element is hmc. bns and sns
                                    // pass through Sum_1 and Sum_2 into the template's BNS and
                                    // SNS.
                                    case "hmc":
                                        sp_CWBB.Project = node.InnerText;
                                        break;
                                    case "fblc":
                                        sp_CWBB.Row = node.InnerText;
                                        break;
                                    case "bns":
                                        sp_CWBB.Sum_1 = node.InnerText;
                                        break;
                                    case "sns":
                                        sp_CWBB.Sum_2 = node.InnerText;
                                        break;
                                }
                            }
                        }
                        if (!string.IsNullOrEmpty(sp_CWBB.Row))
                        {
                            dic_CWBBXX.Add(sp_CWBB.Row, sp_CWBB);
                        }
                    }
                }
                foreach (var iSYZQYB in listSYZQYB)
                {
                    // Equity rows are matched by the template's Row against fblc, and both amounts
                    // replace the template values.
                    if (!String.IsNullOrEmpty(iSYZQYB.Row) && dic_CWBBXX.ContainsKey(iSYZQYB.Row))
                    {
                        CWBB2005 sp = dic_CWBBXX[iSYZQYB.Row];
                        if (sp != null)
                        {
                            iSYZQYB.BNS = sp.Sum_1;
                            iSYZQYB.SNS = sp.Sum_2;
                        }
                    }
                }
            }
            businessUnitDHash.Add("FinancialStatement2005SYZQYB", listSYZQYB);

            return businessUnitDHash;
        }

        /// <summary>
        /// 小企业报表解析方法
        /// </summary>
        /// <param name="xd_XQY"></param>
        /// <param name="dTemplate"></param>
        /// <returns></returns>
        private Dictionary<String, Object> Analysis_CWBB_XQY(XmlDocument xd_XQY, Dictionary<String, UC_SB_BBMBEntity> dTemplate, DateTime dtKSSJ, DateTime dtJSSJ)
        {
            // The difference between the month numbers picks monthly ("0") or annual ("1") tables;
            // the years are ignored. Example: January to December gives 11, which is annual.
            // October to December gives 2, which is monthly. November of one year to February of
            // the next gives -9, which is monthly.
            string strType = "0";//月度
            int inMonth = dtJSSJ.Month - dtKSSJ.Month;
            if (inMonth > 3)
            {
                strType = "1";//年度
            }
            #region
            Dictionary<String, Object> businessUnitDHash = new Dictionary<String, Object>();

            #region 资产负债表
            List<SmallEnterprisesZCFZBEntity> listZCFZB = ReportHelper.GetTemplate<SmallEnterprisesZCFZBEntity>("SmallEnterprisesZCFZB", dTemplate["SmallEnterprisesZCFZB"].MBNR);
            #endregion
            #region 利润表
            List<SmallEnterprisesLRBYBEntity> listLRB = ReportHelper.GetTemplate<SmallEnterprisesLRBYBEntity>("SmallEnterprisesLRBYB", dTemplate["SmallEnterprisesLRBYB"].MBNR);
            #endregion
            #region 现金流量表
            List<SmallEnterprisesXJLLBYBEntity> listXJLL = ReportHelper.GetTemplate<SmallEnterprisesXJLLBYBEntity>("SmallEnterprisesXJLLBYB", dTemplate["SmallEnterprisesXJLLBYB"].MBNR);
            #endregion
            // itemp is shared by the income sections and holds the last row index written. A value
            // element that arrives before its row's tblc goes to the previous row's index.
            int itemp = 0;

            XmlNode xmlNodeZCFZBXX = xd_XQY.SelectSingleNode("taxML/business/returnData/cwbb2013Xqy/body/xqyCwbbxx/zcfzb");

            #region 资产负债表
            Dictionary<String, ZCFZB> dic_ZCFZBXX = new Dictionary<String, ZCFZB>();
            // Balance sheet: the dictionary keeps the last reply row for each number, and matching
            // QMYE and NCYE cells of both halves are replaced on a match.
            if (xmlNodeZCFZBXX.ChildNodes.Count > 0)
            {
                foreach (XmlNode nodes in xmlNodeZCFZBXX.ChildNodes)
                {
                    if (nodes.NodeType == XmlNodeType.Element && nodes.Name.Equals("zcfzb_tbxx"))
                    {
                        ZCFZB sp_ZCFZB = new ZCFZB();
                        String strField = null;
                        foreach (XmlNode node in nodes.ChildNodes)
                        {
                            if (node.NodeType == XmlNodeType.Element)
                            {
                                switch (node.Name)
                                {
                                    case "zcfzb_tblc":
                                        strField = node.InnerText;
                                        break;
                                    case "zcfzb_qmye":
                                        sp_ZCFZB.NMYE = node.InnerText;
                                        break;
                                    case "zcfzb_ncye":
                                        sp_ZCFZB.NCYE = node.InnerText;
                                        break;
                                }
                            }
                        }
                        if (!dic_ZCFZBXX.ContainsKey(strField))
                        {
                            dic_ZCFZBXX.Add(strField, sp_ZCFZB);
                        }
                        else
                        {
                            dic_ZCFZBXX[strField] = sp_ZCFZB;
                        }
                    }
                }
                for (int i = 0; i < listZCFZB.Count; i++)
                {
                    if (!string.IsNullOrEmpty(listZCFZB[i].Field1) && dic_ZCFZBXX.ContainsKey(listZCFZB[i].Field1))
                    {
                        listZCFZB[i].QMYE1 = dic_ZCFZBXX[listZCFZB[i].Field1].NMYE;
                        listZCFZB[i].NCYE1 = dic_ZCFZBXX[listZCFZB[i].Field1].NCYE;
                    }
                    if (!string.IsNullOrEmpty(listZCFZB[i].Field2) && dic_ZCFZBXX.ContainsKey(listZCFZB[i].Field2))
                    {
                        listZCFZB[i].QMYE2 = dic_ZCFZBXX[listZCFZB[i].Field2].NMYE;
                        listZCFZB[i].NCYE2 = dic_ZCFZBXX[listZCFZB[i].Field2].NCYE;
                    }
                }
            }
            businessUnitDHash.Add("SmallEnterprisesZCFZB", listZCFZB);
            #endregion

            #region 利润表
            xmlNodeZCFZBXX = xd_XQY.SelectSingleNode("taxML/business/returnData/cwbb2013Xqy/body/xqyCwbbxx/lrb_yb");
            if (xmlNodeZCFZBXX != null && strType == "0")
            {
                if (xmlNodeZCFZBXX.ChildNodes.Count > 0)
                {
                    foreach (XmlNode nodes in xmlNodeZCFZBXX.ChildNodes)
                    {
                        if (nodes.NodeType == XmlNodeType.Element)
                        {
                            foreach (XmlNode node in nodes.ChildNodes)
                            {
                                if (node.NodeType == XmlNodeType.Element)
                                {
                                    switch (node.Name)
                                    {
                                        case "lrb_yb_tblc":
                                            // Income rows are written by index tblc − 1 straight
                                            // into the template list: tblc "1" fills the first
                                            // row. A tblc beyond the list size throws
                                            // ArgumentOutOfRangeException.
                                            itemp = Convert.ToInt32(node.InnerText) - 1;
                                            break;
                                        case "lrb_yb_bnljje":
                                            listLRB[itemp].BNLJJE = node.InnerText;
                                            break;
                                        case "lrb_yb_byje":
                                            listLRB[itemp].BYJE = node.InnerText;
                                            break;
                                    }
                                }
                            }
                        }
                    }
                }
                // The monthly lists are added only when strType is "0" and their node exists. The
                // checks at the end of the method add whichever list is still missing, so both
                // keys are present in every result.
                businessUnitDHash.Add("SmallEnterprisesLRBYB", listLRB);
            }
            #endregion

            #region 现金流量表
            xmlNodeZCFZBXX = xd_XQY.SelectSingleNode("taxML/business/returnData/cwbb2013Xqy/body/xqyCwbbxx/xjllb_yb");
            if (xmlNodeZCFZBXX != null && strType == "0")
            {
                if (xmlNodeZCFZBXX.ChildNodes.Count > 0)
                {
                    itemp = 0;
                    Dictionary<String, XJLLB> dic_XJLLBXX = new Dictionary<String, XJLLB>();
                    foreach (XmlNode nodes in xmlNodeZCFZBXX.ChildNodes)
                    {
                        if (nodes.NodeType == XmlNodeType.Element)
                        {
                            XJLLB sp_LRB = new XJLLB();
                            String strField = null;
                            foreach (XmlNode node in nodes.ChildNodes)
                            {
                                if (node.NodeType == XmlNodeType.Element)
                                {
                                    switch (node.Name)
                                    {
                                        case "xjllb_yb_tblc":
                                            strField = node.InnerText;
                                            break;
                                        case "xjllb_yb_bnljje":
                                            sp_LRB.BNLJJE = node.InnerText;
                                            break;
                                        case "xjllb_yb_byje":
                                            sp_LRB.BYJE = node.InnerText;
                                            break;
                                    }
                                }
                            }
                            if (!dic_XJLLBXX.ContainsKey(strField))
                            {
                                dic_XJLLBXX.Add(strField, sp_LRB);
                            }
                            else
                            {
                                dic_XJLLBXX[strField] = sp_LRB;
                            }
                        }
                    }
                    for (int i = 0; i < listXJLL.Count; i++)
                    {
                        if (!string.IsNullOrEmpty(listXJLL[i].Field) && dic_XJLLBXX.ContainsKey(listXJLL[i].Field))
                        {
                            listXJLL[i].BNLJJE = dic_XJLLBXX[listXJLL[i].Field].BNLJJE;
                            listXJLL[i].BYJE = dic_XJLLBXX[listXJLL[i].Field].BYJE;
                        }
                    }
                }
                businessUnitDHash.Add("SmallEnterprisesXJLLBYB", listXJLL);
            }

            // Annual income values go into the same list, loaded from the monthly-shaped
            // "SmallEnterprisesLRBYB" template, and into the same BNLJJE and BYJE properties.
            xmlNodeZCFZBXX = xd_XQY.SelectSingleNode("taxML/business/returnData/cwbb2013Xqy/body/xqyCwbbxx/lrb_nb");
            if (xmlNodeZCFZBXX != null && strType == "1")
            {
                if (xmlNodeZCFZBXX.ChildNodes.Count > 0)
                {
                    foreach (XmlNode nodes in xmlNodeZCFZBXX.ChildNodes)
                    {
                        if (nodes.NodeType == XmlNodeType.Element)
                        {
                            foreach (XmlNode node in nodes.ChildNodes)
                            {
                                if (node.NodeType == XmlNodeType.Element)
                                {
                                    switch (node.Name)
                                    {
                                        case "lrb_nb_tblc":
                                            itemp = Convert.ToInt32(node.InnerText) - 1;
                                            break;
                                        case "lrb_nb_bnljje":
                                            listLRB[itemp].BNLJJE = node.InnerText;
                                            break;
                                        case "lrb_nb_byje":
                                            listLRB[itemp].BYJE = node.InnerText;
                                            break;
                                    }
                                }
                            }
                        }
                    }
                }
                if (!businessUnitDHash.ContainsKey("SmallEnterprisesLRBYB"))
                {
                    businessUnitDHash.Add("SmallEnterprisesLRBYB", listLRB);
                }
            }
            xmlNodeZCFZBXX = xd_XQY.SelectSingleNode("taxML/business/returnData/cwbb2013Xqy/body/xqyCwbbxx/xjllb_nb");
            if (xmlNodeZCFZBXX != null && strType == "1")
            {
                if (xmlNodeZCFZBXX.ChildNodes.Count > 0)
                {
                    itemp = 0;
                    Dictionary<String, XJLLB> dic_XJLLBXX = new Dictionary<String, XJLLB>();
                    foreach (XmlNode nodes in xmlNodeZCFZBXX.ChildNodes)
                    {
                        if (nodes.NodeType == XmlNodeType.Element)
                        {
                            XJLLB sp_LRB = new XJLLB();
                            String strField = null;
                            foreach (XmlNode node in nodes.ChildNodes)
                            {
                                if (node.NodeType == XmlNodeType.Element)
                                {
                                    switch (node.Name)
                                    {
                                        case "xjllb_nb_tblc":
                                            strField = node.InnerText;
                                            break;
                                        case "xjllb_nb_bnljje":
                                            sp_LRB.BNLJJE = node.InnerText;
                                            break;
                                        // For the annual cash flow, the prior-year amount
                                        // xjllb_nb_snje is stored in BYJE, the property the
                                        // monthly table uses for its current-month amount.
                                        case "xjllb_nb_snje":
                                            sp_LRB.BYJE = node.InnerText;
                                            break;
                                    }
                                }
                            }
                            if (!dic_XJLLBXX.ContainsKey(strField))
                            {
                                dic_XJLLBXX.Add(strField, sp_LRB);
                            }
                            else
                            {
                                dic_XJLLBXX[strField] = sp_LRB;
                            }
                        }
                    }
                    for (int i = 0; i < listXJLL.Count; i++)
                    {
                        if (!string.IsNullOrEmpty(listXJLL[i].Field) && dic_XJLLBXX.ContainsKey(listXJLL[i].Field))
                        {
                            listXJLL[i].BNLJJE = dic_XJLLBXX[listXJLL[i].Field].BNLJJE;
                            listXJLL[i].BYJE = dic_XJLLBXX[listXJLL[i].Field].BYJE;
                        }
                    }
                }
                if (!businessUnitDHash.ContainsKey("SmallEnterprisesXJLLBYB"))
                {
                    businessUnitDHash.Add("SmallEnterprisesXJLLBYB", listXJLL);
                }
            }
            // These final checks mean the result always holds SmallEnterprisesZCFZB,
            // SmallEnterprisesLRBYB and SmallEnterprisesXJLLBYB, filled or not.
            if (!businessUnitDHash.ContainsKey("SmallEnterprisesXJLLBYB"))
            {
                businessUnitDHash.Add("SmallEnterprisesXJLLBYB", listXJLL);
            }
            if (!businessUnitDHash.ContainsKey("SmallEnterprisesLRBYB"))
            {
                businessUnitDHash.Add("SmallEnterprisesLRBYB", listLRB);
            }
            #endregion

            return businessUnitDHash;
            #endregion
        }

        /// <summary>
        /// Parses an old-layout general-enterprise reply; each section chooses its template by the
        /// reply node's child count. Balance sheet: 63 uses the "_NEW" template with name-based
        /// keys, 61 uses the old template, and any other count adds the unfilled "_NEW" one. Equity
        /// change: 26 uses SYZQYBDB, 21 uses SYZQYBDB_NB with index remapping, and any other count
        /// adds an unfilled _NB. Income: 33 uses LRB_NEW, 21 uses the old LRB with remapping, and
        /// any other count adds an unfilled LRB_NEW. The hash key tells the display which template
        /// was used.
        /// </summary>
        private Dictionary<String, Object> Analysis_CWBB_YBQY(XmlDocument xd_YBQY, Dictionary<String, UC_SB_BBMBEntity> dTemplate)
        {

            #region 新报表的模板
            // All seven templates are looked up first, so each must exist in dTemplate even when
            // its section is absent from the reply.
            List<GeneralCorporateLRBEntity> listLRB_NEW = ReportHelper.GetTemplate<GeneralCorporateLRBEntity>(
                       "GeneralCorporateLRB_NEW", dTemplate["GeneralCorporateLRB_NEW"].MBNR);
            #endregion
            #region 老报表的模板
            List<GeneralCorporateLRBEntity> listLRB = ReportHelper.GetTemplate<GeneralCorporateLRBEntity>(
                   "GeneralCorporateLRB", dTemplate["GeneralCorporateLRB"].MBNR);
            #endregion
            #region 老报表的模板
            List<GeneralCorporateSYZQYBDB_NBEntity> listSYZQYBDB_NB = ReportHelper.GetTemplate<GeneralCorporateSYZQYBDB_NBEntity>(
                  "GeneralCorporateSYZQYBDB_NB", dTemplate["GeneralCorporateSYZQYBDB_NB"].MBNR);
            #endregion

            #region 老报表的模板
            List<GeneralCorporateSYZQYBDBEntity> listSYZQYBDB = ReportHelper.GetTemplate<GeneralCorporateSYZQYBDBEntity>(
                 "GeneralCorporateSYZQYBDB", dTemplate["GeneralCorporateSYZQYBDB"].MBNR);
            #endregion
            #region 老报表的模板
            List<GeneralCorporateXJLLBEntity> listXJLLB = ReportHelper.GetTemplate<GeneralCorporateXJLLBEntity>(
                   "GeneralCorporateXJLLB", dTemplate["GeneralCorporateXJLLB"].MBNR);
            #endregion
            #region 老报表的模板
            List<GeneralCorporateZCFZBEntity> listZCFZB = ReportHelper.GetTemplate<GeneralCorporateZCFZBEntity>(
                  "GeneralCorporateZCFZB", dTemplate["GeneralCorporateZCFZB"].MBNR);
            //资产负债表2012模板（项目为空行需要重新加载）
            List<GeneralCorporateZCFZBEntity> listZCFZB_NEW = ReportHelper.GetTemplate<GeneralCorporateZCFZBEntity>(
                  "GeneralCorporateZCFZB_NEW", dTemplate["GeneralCorporateZCFZB_NEW"].MBNR);
            #endregion
            Dictionary<String, Object> businessUnitDHash = new Dictionary<String, Object>();
            XmlNode xmlNodeZCFZBXX = xd_YBQY.SelectSingleNode("taxML/business/returnData/cwbb2013Ybqy/body/YbqyCwbbxx/zcfzb");
            #region 资产负债表
            if (xmlNodeZCFZBXX != null)
            {
                Dictionary<String, ZCFZB> dic_ZCFZBXX = new Dictionary<String, ZCFZB>();
                // In the 63-child layout, row numbers below 50 are used as keys directly. For
                // higher or empty numbers the key is derived from the item name instead.
                if (xmlNodeZCFZBXX.ChildNodes.Count == 63)
                {
                    foreach (XmlNode nodes in xmlNodeZCFZBXX.ChildNodes)
                    {
                        if (nodes.NodeType == XmlNodeType.Element && nodes.Name.Equals("zcfzb_tbxx"))
                        {
                            ZCFZB sp_ZCFZB = new ZCFZB();
                            String strField = null;
                            foreach (XmlNode node in nodes.ChildNodes)
                            {
                                if (node.NodeType == XmlNodeType.Element)
                                {
                                    switch (node.Name)
                                    {
                                        case "zcfzb_tblc":
                                            // Here `continue` moves to the row's next child
                                            // element and leaves strField null for now. A
                                            // non-numeric tblc makes int.Parse throw.
                                            if (string.IsNullOrEmpty(node.InnerText) || int.Parse(node.InnerText) >= 50)
                                            {
                                                continue;
                                            }
                                            strField = node.InnerText;
                                            break;
                                        case "zcfzb_xmmc":
                                            // The name is consulted only when tblc gave no key,
                                            // which relies on tblc coming before zcfzb_xmmc within
                                            // the row. A name matching none of the phrases leaves
                                            // strField null.
                                            if (!string.IsNullOrWhiteSpace(strField) || string.IsNullOrEmpty(node.InnerText))
                                            {
                                                continue;
                                            }
                                            // Contains matches substrings, so the order of the
                                            // tests matters: "非流动负债合计" is tested before "负债合计",
                                            // which it contains. Example: a row named "非流动负债合计"
                                            // gets key "53", and one named "负债合计" gets "54".
                                            // Half-width and full-width parentheses are both
                                            // accepted for the names that contain them.
                                            if (node.InnerText.Contains("递延收益"))
                                            {
                                                strField = "50";
                                            }
                                            else if (node.InnerText.Contains("递延所得税负债"))
                                            {
                                                strField = "51";
                                            }
                                            else if (node.InnerText.Contains("其他非流动负债"))
                                            {
                                                strField = "52";
                                            }
                                            else if (node.InnerText.Contains("非流动负债合计"))
                                            {
                                                strField = "53";
                                            }
                                            else if (node.InnerText.Contains("负债合计"))
                                            {
                                                strField = "54";
                                            }
                                            else if (node.InnerText.Contains("实收资本(或股本)") || node.InnerText.Contains("实收资本（或股本）"))
                                            {
                                                strField = "55";
                                            }
                                            else if (node.InnerText.Contains("资本公积"))
                                            {
                                                strField = "56";
                                            }
                                            else if (node.InnerText.Contains("减：库存股"))
                                            {
                                                strField = "57";
                                            }
                                            else if (node.InnerText.Contains("其他综合收益"))
                                            {
                                                strField = "58";
                                            }
                                            else if (node.InnerText.Contains("盈余公积"))
                                            {
                                                strField = "59";
                                            }
                                            else if (node.InnerText.Contains("未分配利润"))
                                            {
                                                strField = "60";
                                            }
                                            else if (node.InnerText.Contains("所有者权益(或股东权益)合计") || node.InnerText.Contains("所有者权益（或股东权益）合计"))
                                            {
                                                strField = "61";
                                            }
                                            else if (node.InnerText.Contains("负债和所有者权益(或股东权益)总计") || node.InnerText.Contains("负债和所有者权益（或股东权益）总计") || node.InnerText.Contains("负债和所有者权益（或股东权益）"))
                                            {
                                                strField = "62";
                                            }
                                            break;
                                        case "zcfzb_qmye":
                                            sp_ZCFZB.NMYE = node.InnerText;
                                            break;
                                        case "zcfzb_ncye":
                                            sp_ZCFZB.NCYE = node.InnerText;
                                            break;

                                    }
                                }
                            }
                            // A later row with the same key replaces the earlier one.
                            if (!dic_ZCFZBXX.ContainsKey(strField))
                            {
                                dic_ZCFZBXX.Add(strField, sp_ZCFZB);
                            }
                            else
                            {
                                dic_ZCFZBXX[strField] = sp_ZCFZB;
                            }
                        }
                    }
                    // Only the "_NEW" template is filled in this layout, replacing QMYE and NCYE
                    // for each half whose number matches.
                    for (int i = 0; i < listZCFZB_NEW.Count; i++)
                    {
                        if (!string.IsNullOrEmpty(listZCFZB_NEW[i].Field1) && dic_ZCFZBXX.ContainsKey(listZCFZB_NEW[i].Field1))
                        {
                            listZCFZB_NEW[i].QMYE1 = dic_ZCFZBXX[listZCFZB_NEW[i].Field1].NMYE;
                            listZCFZB_NEW[i].NCYE1 = dic_ZCFZBXX[listZCFZB_NEW[i].Field1].NCYE;
                        }
                        if (!string.IsNullOrEmpty(listZCFZB_NEW[i].Field2) && dic_ZCFZBXX.ContainsKey(listZCFZB_NEW[i].Field2))
                        {
                            listZCFZB_NEW[i].QMYE2 = dic_ZCFZBXX[listZCFZB_NEW[i].Field2].NMYE;
                            listZCFZB_NEW[i].NCYE2 = dic_ZCFZBXX[listZCFZB_NEW[i].Field2].NCYE;
                        }
                    }
                    businessUnitDHash.Add("GeneralCorporateZCFZB_NEW", listZCFZB_NEW);
                }
                else if (xmlNodeZCFZBXX.ChildNodes.Count == 61)
                {
                    foreach (XmlNode nodes in xmlNodeZCFZBXX.ChildNodes)
                    {
                        if (nodes.NodeType == XmlNodeType.Element && nodes.Name.Equals("zcfzb_tbxx"))
                        {
                            ZCFZB sp_ZCFZB = new ZCFZB();
                            String strField = null;
                            foreach (XmlNode node in nodes.ChildNodes)
                            {
                                if (node.NodeType == XmlNodeType.Element)
                                {
                                    switch (node.Name)
                                    {
                                        case "zcfzb_tblc":
                                            strField = node.InnerText;
                                            break;
                                        case "zcfzb_qmye":
                                            sp_ZCFZB.NMYE = node.InnerText;
                                            break;
                                        case "zcfzb_ncye":
                                            sp_ZCFZB.NCYE = node.InnerText;
                                            break;
                                    }
                                }
                            }
                            if (!dic_ZCFZBXX.ContainsKey(strField))
                            {
                                dic_ZCFZBXX.Add(strField, sp_ZCFZB);
                            }
                            else
                            {
                                dic_ZCFZBXX[strField] = sp_ZCFZB;
                            }
                        }
                    }
                    for (int i = 0; i < listZCFZB.Count; i++)
                    {
                        if (!string.IsNullOrEmpty(listZCFZB[i].Field1) && dic_ZCFZBXX.ContainsKey(listZCFZB[i].Field1))
                        {
                            listZCFZB[i].QMYE1 = dic_ZCFZBXX[listZCFZB[i].Field1].NMYE;
                            listZCFZB[i].NCYE1 = dic_ZCFZBXX[listZCFZB[i].Field1].NCYE;
                        }
                        if (!string.IsNullOrEmpty(listZCFZB[i].Field2) && dic_ZCFZBXX.ContainsKey(listZCFZB[i].Field2))
                        {
                            listZCFZB[i].QMYE2 = dic_ZCFZBXX[listZCFZB[i].Field2].NMYE;
                            listZCFZB[i].NCYE2 = dic_ZCFZBXX[listZCFZB[i].Field2].NCYE;
                        }
                    }

                    businessUnitDHash.Add("GeneralCorporateZCFZB", listZCFZB);
                }
                else
                {
                    // For any other child count the "_NEW" template is added unfilled, so the
                    // display still gets a balance sheet.
                    businessUnitDHash.Add("GeneralCorporateZCFZB_NEW", listZCFZB_NEW);
                }
            }
            #endregion
            #region 所有者权益变动表
            xmlNodeZCFZBXX = xd_YBQY.SelectSingleNode("taxML/business/returnData/cwbb2013Ybqy/body/YbqyCwbbxx/syzqybdb");
            if (xmlNodeZCFZBXX != null)
            {
                int itemp = 0;
                // In the 26-child layout each row goes to index tblc − 1 of the SYZQYBDB template
                // without remapping.
                if (xmlNodeZCFZBXX.ChildNodes.Count == 26)
                {
                    foreach (XmlNode nodes in xmlNodeZCFZBXX.ChildNodes)
                    {
                        if (nodes.NodeType == XmlNodeType.Element)
                        {
                            foreach (XmlNode node in nodes.ChildNodes)
                            {
                                if (node.NodeType == XmlNodeType.Element)
                                {
                                    string strFieldName = node.Name;
                                    switch (strFieldName)
                                    {
                                        case "syzqybdb_tblc":
                                            itemp = Convert.ToInt32(node.InnerText) - 1;
                                            break;
                                        case "syzqybdb_bnje_sszb":
                                            listSYZQYBDB[itemp].BNJE_SSZB = node.InnerText;
                                            break;
                                        case "syzqybdb_bnje_zbgj":
                                            listSYZQYBDB[itemp].BNJE_ZBGJ = node.InnerText;
                                            break;
                                        case "syzqybdb_bnje_kcg":
                                            listSYZQYBDB[itemp].BNJE_JKCG = node.InnerText;
                                            break;
                                        case "syzqybdb_bnje_yygj":
                                            listSYZQYBDB[itemp].BNJE_YYGJ = node.InnerText;
                                            break;
                                        case "syzqybdb_bnje_wfplr":
                                            listSYZQYBDB[itemp].BNJE_WFPLR = node.InnerText;
                                            break;
                                        case "syzqybdb_bnje_syzqyhj":
                                            listSYZQYBDB[itemp].BNJE_SYZQYHJ = node.InnerText;
                                            break;
                                        case "syzqybdb_snje_sszb":
                                            listSYZQYBDB[itemp].SNJE_SSZB = node.InnerText;
                                            break;
                                        case "syzqybdb_snje_zbgj":
                                            listSYZQYBDB[itemp].SNJE_ZBGJ = node.InnerText;
                                            break;
                                        case "syzqybdb_snje_kcg":
                                            listSYZQYBDB[itemp].SNJE_JKCG = node.InnerText;
                                            break;
                                        case "syzqybdb_snje_yygj":
                                            listSYZQYBDB[itemp].SNJE_YYGJ = node.InnerText;
                                            break;
                                        case "syzqybdb_snje_wfplr":
                                            listSYZQYBDB[itemp].SNJE_WFPLR = node.InnerText;
                                            break;
                                        case "syzqybdb_snje_syzqyhj":
                                            listSYZQYBDB[itemp].SNJE_SYZQYHJ = node.InnerText;
                                            break;
                                    }
                                }
                            }
                        }
                    }
                    businessUnitDHash.Add("GeneralCorporateSYZQYBDB", listSYZQYBDB);
                }
                else if (xmlNodeZCFZBXX.ChildNodes.Count == 21)
                {
                    foreach (XmlNode nodes in xmlNodeZCFZBXX.ChildNodes)
                    {
                        if (nodes.NodeType == XmlNodeType.Element)
                        {
                            foreach (XmlNode node in nodes.ChildNodes)
                            {
                                if (node.NodeType == XmlNodeType.Element)
                                {
                                    string strFieldName = node.Name;
                                    switch (strFieldName)
                                    {
                                        case "syzqybdb_tblc":
                                            itemp = Convert.ToInt32(node.InnerText) - 1;
                                            // Remapping for the 21-child layout, starting from
                                            // itemp = tblc − 1: 11 becomes 10; 12 to 15 drop by 6
                                            // (12 → 6, 15 → 9); 16 and above drop by 5 (16 → 11,
                                            // 20 → 15); 0 to 10 stay. Example: tblc 11 and tblc 12
                                            // both give index 10, so the later row's values win
                                            // there.
                                            if (itemp == 11)
                                            {
                                                itemp--;
                                            }
                                            else if (itemp >= 12 && itemp < 16)
                                            {
                                                itemp = itemp - 6;
                                            }
                                            else if (itemp >= 16)
                                            {
                                                itemp = itemp - 5;
                                            }
                                            break;
                                        case "syzqybdb_bnje_sszb":
                                            listSYZQYBDB_NB[itemp].BNJE_SSZB = node.InnerText;
                                            break;
                                        case "syzqybdb_bnje_zbgj":
                                            listSYZQYBDB_NB[itemp].BNJE_ZBGJ = node.InnerText;
                                            break;
                                        case "syzqybdb_bnje_kcg":
                                            listSYZQYBDB_NB[itemp].BNJE_JKCG = node.InnerText;
                                            break;
                                        case "syzqybdb_bnje_yygj":
                                            listSYZQYBDB_NB[itemp].BNJE_YYGJ = node.InnerText;
                                            break;
                                        case "syzqybdb_bnje_wfplr":
                                            listSYZQYBDB_NB[itemp].BNJE_WFPLR = node.InnerText;
                                            break;
                                        case "syzqybdb_bnje_syzqyhj":
                                            listSYZQYBDB_NB[itemp].BNJE_SYZQYHJ = node.InnerText;
                                            break;
                                        case "syzqybdb_snje_sszb":
                                            listSYZQYBDB_NB[itemp].SNJE_SSZB = node.InnerText;
                                            break;
                                        case "syzqybdb_snje_zbgj":
                                            listSYZQYBDB_NB[itemp].SNJE_ZBGJ = node.InnerText;
                                            break;
                                        case "syzqybdb_snje_kcg":
                                            listSYZQYBDB_NB[itemp].SNJE_JKCG = node.InnerText;
                                            break;
                                        case "syzqybdb_snje_yygj":
                                            listSYZQYBDB_NB[itemp].SNJE_YYGJ = node.InnerText;
                                            break;
                                        case "syzqybdb_snje_wfplr":
                                            listSYZQYBDB_NB[itemp].SNJE_WFPLR = node.InnerText;
                                            break;
                                        case "syzqybdb_snje_syzqyhj":
                                            listSYZQYBDB_NB[itemp].SNJE_SYZQYHJ = node.InnerText;
                                            break;
                                        // The other comprehensive income columns exist only in
                                        // this _NB branch; the 26-child branch has no case for
                                        // them.
                                        case "syzqybdb_bnje_qtzhsy":
                                            listSYZQYBDB_NB[itemp].BNJE_QTZHSY = node.InnerText;
                                            break;
                                        case "syzqybdb_snje_qtzhsy":
                                            listSYZQYBDB_NB[itemp].SNJE_QTZHSY = node.InnerText;
                                            break;
                                    }
                                }
                            }
                        }
                    }
                    businessUnitDHash.Add("GeneralCorporateSYZQYBDB_NB", listSYZQYBDB_NB);
                }
                else
                {
                    businessUnitDHash.Add("GeneralCorporateSYZQYBDB_NB", listSYZQYBDB_NB);
                }

            }
            #endregion
            #region 利润表
            xmlNodeZCFZBXX = xd_YBQY.SelectSingleNode("taxML/business/returnData/cwbb2013Ybqy/body/YbqyCwbbxx/lrb");
            if (xmlNodeZCFZBXX != null)
            {
                int itemp = 0;
                // In the 33-child layout, each row goes to index tblc − 1 of LRB_NEW, with bnje
                // into BQJE and snje into SQJE.
                if (xmlNodeZCFZBXX.ChildNodes.Count == 33)
                {
                    foreach (XmlNode nodes in xmlNodeZCFZBXX.ChildNodes)
                    {
                        if (nodes.NodeType == XmlNodeType.Element)
                        {
                            foreach (XmlNode node in nodes.ChildNodes)
                            {
                                if (node.NodeType == XmlNodeType.Element)
                                {
                                    string strFieldName = node.Name;
                                    switch (strFieldName)
                                    {
                                        case "lrb_tblc":
                                            itemp = Convert.ToInt32(node.InnerText) - 1;
                                            break;
                                        case "lrb_bnje":
                                            listLRB_NEW[itemp].BQJE = node.InnerText;
                                            break;
                                        case "lrb_snje":
                                            listLRB_NEW[itemp].SQJE = node.InnerText;
                                            break;
                                    }
                                }
                            }
                        }
                    }
                    businessUnitDHash.Add("GeneralCorporateLRB_NEW", listLRB_NEW);
                }
                else if (xmlNodeZCFZBXX.ChildNodes.Count == 21)
                {
                    foreach (XmlNode nodes in xmlNodeZCFZBXX.ChildNodes)
                    {
                        if (nodes.NodeType == XmlNodeType.Element)
                        {
                            foreach (XmlNode node in nodes.ChildNodes)
                            {
                                if (node.NodeType == XmlNodeType.Element)
                                {
                                    string strFieldName = node.Name;
                                    switch (strFieldName)
                                    {
                                        case "lrb_tblc":
                                            itemp = Convert.ToInt32(node.InnerText) - 1;
                                            // In the 21-child income layout, itemp = tblc − 1, and
                                            // indexes 13 to 17 move down by one. Example: tblc 15
                                            // gives 14 and then 13.
                                            if (itemp >= 13 && itemp <= 17)
                                            {
                                                itemp--;
                                            }
                                            break;
                                        case "lrb_bnje":
                                            listLRB[itemp].BQJE = node.InnerText;
                                            break;
                                        case "lrb_snje":
                                            listLRB[itemp].SQJE = node.InnerText;
                                            break;
                                    }
                                    // This check runs after every child element, not only after
                                    // lrb_tblc, so an index of 29 to 31 is lowered by 12 before
                                    // the row's amounts are written. Example: tblc 31 gives 30,
                                    // then 18, so its amounts go to listLRB[18].
                                    if (itemp >= 29 && itemp <= 31)
                                    {
                                        itemp = itemp - 12;
                                    }
                                }
                            }
                        }
                    }
                    businessUnitDHash.Add("GeneralCorporateLRB", listLRB);
                }
                else
                {
                    // For any other child count, LRB_NEW is added unfilled.
                    businessUnitDHash.Add("GeneralCorporateLRB_NEW", listLRB_NEW);
                }

            }
            #endregion
            #region 现金流量表
            // The cash flow is parsed by row number in every layout. Later duplicates win, and
            // matching BQJE and SNJE cells replace the template values.
            xmlNodeZCFZBXX = xd_YBQY.SelectSingleNode("taxML/business/returnData/cwbb2013Ybqy/body/YbqyCwbbxx/xjllb");
            if (xmlNodeZCFZBXX != null)
            {
                if (xmlNodeZCFZBXX.ChildNodes.Count > 0)
                {
                    Dictionary<String, XJLLB> dic_ZCFZBXX1 = new Dictionary<String, XJLLB>();
                    foreach (XmlNode nodes in xmlNodeZCFZBXX.ChildNodes)
                    {
                        if (nodes.NodeType == XmlNodeType.Element)
                        {
                            XJLLB sp_LRB = new XJLLB();
                            String strField = null;
                            foreach (XmlNode node in nodes.ChildNodes)
                            {
                                if (node.NodeType == XmlNodeType.Element)
                                {
                                    string strFieldName = node.Name;
                                    switch (strFieldName)
                                    {
                                        case "xjllb_tblc":
                                            strField = node.InnerText;
                                            break;
                                        case "xjllb_bnje":
                                            sp_LRB.BQJE = node.InnerText;
                                            break;
                                        case "xjllb_snje":
                                            sp_LRB.SNJE = node.InnerText;
                                            break;
                                    }
                                }
                            }
                            if (!dic_ZCFZBXX1.ContainsKey(strField))
                            {
                                dic_ZCFZBXX1.Add(strField, sp_LRB);
                            }
                            else
                            {
                                dic_ZCFZBXX1[strField] = sp_LRB;
                            }
                        }
                    }
                    for (int i = 0; i < listXJLLB.Count; i++)
                    {
                        if (!string.IsNullOrEmpty(listXJLLB[i].Field) && dic_ZCFZBXX1.ContainsKey(listXJLLB[i].Field))
                        {
                            listXJLLB[i].BQJE = dic_ZCFZBXX1[listXJLLB[i].Field].BQJE;
                            listXJLLB[i].SNJE = dic_ZCFZBXX1[listXJLLB[i].Field].SNJE;
                        }
                    }
                }
                // Added whenever the xjllb node exists, even with no children.
                businessUnitDHash.Add("GeneralCorporateXJLLB", listXJLLB);
            }
            #endregion
            return businessUnitDHash;
        }
        /// <summary>
        /// Builds the detail request for one declaration and returns the raw reply text from
        /// Common.doServiceForNew under service ID strSID. The request carries the selected
        /// company's QYBZZD_1 as djxh, the row's category code as zlbsxl_dm (already stripped of
        /// "N" by the caller), CWBBXH as zlbscjuuid, and the period bounds formatted by
        /// Common.ConvertToStringForJS. Values are concatenated into the XML text exactly as they
        /// are.
        /// </summary>
        private string ReportDetailXML(UC_JRQYCWGYXXFKEntity curEntity, string strSID)
        {
            try
            {
                // The root's comment attribute includes the row's category name. The period
                // strings must parse with Convert.ToDateTime, or the request is never sent.
                string sqlDetailXml = "<?xml version=\"1.0\" encoding=\"UTF-8\"?><taxML comment=\"" + curEntity.CWBBLBMC + "财务报表申报明细请求报文\">"
                + "  <business>"
                + "       <djxh>" + Mibeto.KJPT.Client.Commons.App.SelectedQYXX.QYBZZD_1 + "</djxh>"
                + "       <zlbsxl_dm>" + curEntity.CWBBLBDM + "</zlbsxl_dm>"
                + "       <zlbscjuuid>" + curEntity.CWBBXH + "</zlbscjuuid>"
                + "       <sssq_q>" + Common.ConvertToStringForJS(Convert.ToDateTime(curEntity.SSSQQ)) + "</sssq_q>"
                + "       <sssq_z>" + Common.ConvertToStringForJS(Convert.ToDateTime(curEntity.SSSQZ)) + "</sssq_z>"
                + "  </business></taxML>";

                // Any exception from building the request or calling the service is passed on to
                // the double-click handler's catch.
                string returnXMLStr = Common.doServiceForNew(strSID, sqlDetailXml);
                return returnXMLStr;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 事业单位获取报文信息
        /// </summary>
        /// <param name="strSID"></param>
        /// <param name="strPZXH"></param>
        /// <returns></returns>
        private string ReportDetailXMLSYDW(string strSID, string strPZXH)
        {
            // Builds a smaller request holding only zlbscjuuid (strPZXH) and sends it under
            // strSID. No company, category code or period goes into it.
            try
            {
                string sqlDetailXml = "<?xml version=\"1.0\" encoding=\"UTF-8\"?><taxML >"
                + "  <business comment=\"事业单位财务报表申报明明细请求报文\">"
                + "       <zlbscjuuid>" + strPZXH + "</zlbscjuuid>"
                + "  </business></taxML>";
                string returnXMLStr = Common.doServiceForNew(strSID, sqlDetailXml);
                return returnXMLStr;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
