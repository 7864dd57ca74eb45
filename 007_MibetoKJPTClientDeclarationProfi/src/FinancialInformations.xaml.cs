/*
 * Lists a company's filed financial statements for a date range and opens the detail of a chosen
 * filing. The query button asks ServerConfigManager.FinancialReportDetail for the rows between the
 * two date pickers and binds them to DeductionDataGrid, newest filing first. The detail button
 * reads the selected row, may warn about very recent filings, and then routes on the row's
 * CWBBLBDM code. Six codes go to dedicated report-show classes. The other known codes send a taxML
 * request through ReportDetailXML, require returnCode "100", and turn the reply into a dictionary
 * of filled template row lists, keyed by template name, through an Analysis_CWBB_* method, and
 * that dictionary is handed to FinancialEnterpriseReportShowWindow. Both handlers take the
 * company's identifiers from Commons.App.SelectedQYXX.
 */
#region Using块区
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Media.Animation;



using System.Xml;
using Microsoft.Practices.Prism.Commands;

using Mibeto.KJPT.ClientEntity;
using Mibeto.KJPT.ClientBLL;
using Mibeto.KJPT.Client.JRQY;
using Mibeto.KJPT.ClientEntity.GeneralEntity;
using Mibeto.KJPT.ClientEntity.GeneralEntity.MyClasses;
using Mibeto.KJPT.Client.JRQY.Windows;
using Mibeto.KJPT.Client.JRQY.UserControls;
using Mibeto.KJPT.Client.Commons;
using Mibeto.KJPT.Client.CWBB.ReportShowWindows;
using Mibeto.KJPT.Client.XFS.ReportShowWindows;
using Mibeto.KJPT.Client.Server.MibetoService;

#endregion

namespace Mibeto.KJPT.Client.DeclarationProfile.UserControls
{
    /// <summary>
    /// 申报情况查询
    /// </summary>
    public partial class FinancialInformations : UserControl
    {
        //用来接收后台方法返回结果
        private string returnMessage;
        private string CompanyTaxNumber = "";
        private string dStartTime = "";
        private string dEndTime = "";
        /// <summary>
        /// Set by Button_Click to the selected row's SBRQ filing date. This happens after the
        /// pre-2016 check and before any branching on report type, so a row refused as too old does
        /// not update it.
        /// </summary>
        private DateTime dtNsSBRQ;

        /// <summary>
        /// Holds the rows from the latest query. Inqurefinancialviewinfo_Click clears it and then
        /// replaces the reference with the service result, which may be null. The grid is bound to
        /// a sorted copy, not to this list itself.
        /// </summary>
        List<UC_JRQYCWGYXXFKEntity> returnRef = new List<UC_JRQYCWGYXXFKEntity>();
        /// <summary>
        /// This field is not the same list as the local variable named list in Button_Click's
        /// same-month check. That local is a List of SB_SBJLBEntity and hides this field inside
        /// that block.
        /// </summary>
        List<UC_JRQYCWGYXXFKEntity> list = new List<UC_JRQYCWGYXXFKEntity>();
        private string strZSXMMC = "" ;
        #region 构造函数
        /// <summary>
        /// Loads the XAML, shows the selected company's tax number and presets the range to the
        /// year that ends at server time. Any failure is shown in an error box instead of being
        /// thrown, so the control is still created.
        /// </summary>
        public FinancialInformations()
        {
            try
            {
                InitializeComponent();
                // The grid starts empty. Rows appear only after the query button has run.
                DeductionDataGrid.ItemsSource = null;
                // With no company selected, the tax number box is set to blank instead of
                // throwing. The query and detail handlers read SelectedQYXX on their own.
                if(Commons.App.SelectedQYXX!=null)
                {
                    TextBoxTaxNumber.Text = Commons.App.SelectedQYXX.QYSH;
                }
                else
                {
                    TextBoxTaxNumber.Text = "";
                }
               
                // The end date comes from the server's clock, not the local one, so the default
                // range follows server time.
                deEndTime.SelectedDate = Commons.Common.GetServerDataTime();
                // The start date is exactly one calendar year before the end date. AddYears keeps
                // the month and day and moves a leap day to the last day of February.
                deStartTime.SelectedDate = Commons.Common.GetServerDataTime().AddYears(-1);
                // Takes the pickers' text once, at construction. The query handler reads
                // deStartTime.Text and deEndTime.Text again at click time, so changes the user
                // makes to the pickers later are still used there.
                dStartTime = deStartTime.Text;
                dEndTime = deEndTime.Text;
            
            }
            catch (Exception ex)
            {
                // Construction errors are reported with the full exception text after the fixed
                // label, so the stack trace is visible to the user.
                Mibeto.KJPT.Client.Commons.Common.ShowErrorMesssgeBoxMibeto("已申报概要窗体加载" + ex.ToString()); 
            }
         }
        #endregion

        /// <summary>
        /// 判断是否已赋值
        /// </summary>
        /// <param name="ReportValue">传入字符串</param>
        /// <returns></returns>
        static bool isSetValue(string ReportValue)
        {
            // Only the exact placeholder text "— —" counts as not set, and every other value
            // counts as set. A null argument throws, because Equals is called on it.
            if (ReportValue.Equals("— —"))
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// 判断报表种类名称是否为年报，年报不能查看明细表
        /// </summary>
        /// <param name="CWBBZLMC">财务报表种类名称</param>
        /// <returns></returns>
        string GetNewCwbbzlmc(string CWBBZLMC)
        {
            try
            {
                // The result is either the literal "0" or the refusal text. Null or empty names
                // give "0". A name that contains "_年报" anywhere gives the refusal message, and
                // every other name gives "0".
                if(!string.IsNullOrEmpty(CWBBZLMC))
                {
                    if(CWBBZLMC.Contains("_年报"))
                    {
                        return "该申报不能查看明细表";
                    }
                    else
                    {
                        return "0";
                    }
                    
                }
                else
                {
                   return "0";
                }
            }
            catch (Exception)
            {
                // Rethrows without changing anything, so the stack trace is kept for the caller.
                throw;
            }
            
        }
        //查询财务报表申报概要信息
        private void Inqurefinancialviewinfo_Click(object sender, RoutedEventArgs e)
        {
            // The wait window is created before the try block so that both the normal path and the
            // catch can close it.
            ShowQueryWindow SQW = new ShowQueryWindow();
            try
            {
                // Shown before the service call and closed after the grid is bound, whichever way
                // the call ends.
                SQW.Show();
                // Clearing first means a failed call leaves returnRef empty instead of holding the
                // previous result. The grid itself keeps its previous binding until the lines
                // below run.
                returnRef.Clear();
                // Queries by the company's QYBZZD_1 value and the pickers' current text.
                // Convert.ToDateTime throws on an empty or unparsable picker text, and the catch
                // below reports it. It also runs if no company is selected, since SelectedQYXX is
                // read directly.
                returnRef = Mibeto.KJPT.Client.Commons.ServerConfigManager.FinancialReportDetail(Mibeto.KJPT.Client.Commons.App.SelectedQYXX.QYBZZD_1,Convert.ToDateTime(deStartTime.Text), Convert.ToDateTime(deEndTime.Text));
                // A null result and an empty result both unbind the grid, so rows from an earlier
                // query are not left on screen.
                if (returnRef != null && returnRef.Count > 0)
                {
                    DeductionDataGrid.ItemsSource = null;
                    // Rows are copied into a new list sorted by filing date, newest first. SBRQ is
                    // parsed for each row while sorting, so one unparsable date makes the whole
                    // binding throw into the catch.
                    DeductionDataGrid.ItemsSource = new List<UC_JRQYCWGYXXFKEntity>(from p in returnRef orderby Convert.ToDateTime(p.SBRQ) descending select p);
                }
                else
                {
                    this.DeductionDataGrid.ItemsSource = null;
                }
                // Closed on the normal path. The catch closes it again when anything above throws.
                SQW.Close();
            }

            catch (Exception ex)
            {
                SQW.Close();
                // The prefix names the operation. The full exception text follows it.
                Mibeto.KJPT.Client.Commons.Common.ShowErrorMesssgeBoxMibeto("查看申报概要"+ex.ToString());
            }
        }

        /// <summary>
        /// Builds the taxML detail request for one filing and returns the service's raw reply text.
        /// djxh comes from the selected company's QYBZZD_1, zlbsxl_dm from the row's CWBBLBDM and
        /// zlbscjuuid from CWBBXH. The two period bounds come from SSSQQ and SSSQZ, formatted by
        /// ConvertToStringForJS. For example, code ZL1001001 is sent with strSID
        /// "HXZG.CWBB.YBQYMX".
        /// </summary>
        private string ReportDetailXML(UC_JRQYCWGYXXFKEntity curEntity, string strSID)
        {
            try
            {
                // Values are joined into the markup as plain strings. The comment attribute on
                // taxML carries the row's report name CWBBLBMC.
                string strXML = "<?xml version=\"1.0\" encoding=\"UTF-8\"?>"
                            + "<taxML comment=\"" + curEntity.CWBBLBMC + "财务报表申报明细请求报文\">"
                            + "  <business>"
                            + "       <djxh>" + Commons.App.SelectedQYXX.QYBZZD_1 + "</djxh>"
                            + "       <zlbsxl_dm>" + curEntity.CWBBLBDM + "</zlbsxl_dm>"
                            + "       <zlbscjuuid>" + curEntity.CWBBXH + "</zlbscjuuid>"
                            + "       <sssq_q>" + Commons.Common.ConvertToStringForJS(Convert.ToDateTime(curEntity.SSSQQ)) + "</sssq_q>"
                            + "       <sssq_z>" + Commons.Common.ConvertToStringForJS(Convert.ToDateTime(curEntity.SSSQZ)) + "</sssq_z>"
                            + "  </business>"
                            + "</taxML>";
                // This is the only remote call in the method. Button_Click expects the reply to be
                // taxML with business/returnCode and business/returnMessage nodes.
                string strResult = Commons.Common.doServiceForNew(strSID, strXML);
                return strResult;
            }
            catch (Exception ex)
            {
                // Passes the failure on to the caller. In Button_Click that caller's catch closes
                // the loading window and shows the error.
                throw ex;
            }
        }

        /// <summary>
        /// A request variant that carries only strPZXH, as zlbscjuuid. Unlike ReportDetailXML it
        /// sends no taxpayer or period fields, and it puts the comment attribute on business
        /// instead of on taxML.
        /// </summary>
        private string ReportDetailXMLSYDW(string strSID,string strPZXH)
        {
            try
            {
                string strXML = "<?xml version=\"1.0\" encoding=\"UTF-8\"?>"
                            + "<taxML >"
                            + "  <business comment=\"事业单位财务报表申报明明细请求报文\">"
                            + "       <zlbscjuuid>" + strPZXH + "</zlbscjuuid>"
                            + "  </business>"
                            + "</taxML>";
                // Sent through the same doServiceForNew call. The raw reply text is returned
                // without any parsing.
                string strResult = Commons.Common.doServiceForNew(strSID, strXML);
                return strResult;
            }
            catch (Exception ex)
            {
                // Passes the failure on to the caller unchanged.
                throw ex;
            }
        }

        // “查看详细“按钮点击一行数据弹出数据窗口
        private void Button_Click(object sender, RoutedEventArgs e)
        {
            // Created before the try block so the catch can close it. The early return for old
            // filings happens before Show is called, so there is nothing visible to close then.
            LoadlingWindow Lw = new LoadlingWindow();
            try
            {
                // With no row selected, the handler only shows a message and sends no request.
                if (DeductionDataGrid.SelectedItem != null)
                {
                    // The as cast gives null for an item that is not this entity type. Reading
                    // SBRQ on the next line would then throw into the catch.
                    UC_JRQYCWGYXXFKEntity WyCwbb = DeductionDataGrid.SelectedItem as UC_JRQYCWGYXXFKEntity;
                    // SBRQ is parsed with DateTime.Parse. Any filing dated before the first day of
                    // 2016 is refused with the notice, and the handler returns before any service
                    // call or loading window.
                    if(DateTime.Parse(WyCwbb.SBRQ) < new DateTime(2016, 1, 1))
                    {
                        Common.ShowMesssgeBoxMibeto("尊敬的纳税人，由于金税三期系统改造，网上申报系统无法查询2015年12月31日前申报的财务报表，由此给您带来的不便，敬请谅解！");
                        return;
                    }
                    string zlbsxl_dm = WyCwbb.CWBBLBDM;
                    DateTime dtStart = Convert.ToDateTime(WyCwbb.SSSQQ);
                    DateTime dtEnd = Convert.ToDateTime(WyCwbb.SSSQZ);
                    DateTime dtSbrq = Convert.ToDateTime(WyCwbb.SBRQ);
                    // This is the same row as WyCwbb, read again through SelectedItem. Its CWBBXH
                    // is passed as the czbbzlid argument to the dedicated show classes below.
                    string czbbzlid = (DeductionDataGrid.SelectedItem as UC_JRQYCWGYXXFKEntity).CWBBXH;
                    // The tax number is taken from the text box, not from SelectedQYXX. The
                    // constructor fills the box from QYSH, so an edit the user makes in the box
                    // changes what the show classes receive.
                    string NSRSH = TextBoxTaxNumber.Text;
                    string czbbzlmc = WyCwbb.CWBBLBMC;

                    dtNsSBRQ = dtSbrq;
                    // The same-month test uses server time. The local clock plays no part.
                    DateTime now = Common.GetServerDataTime();
                    // The delay check runs only when the filing falls in the server's current
                    // calendar month, compared as yyyyMM text. A filing from this month of this
                    // year passes. The same month of the previous year does not, because the year
                    // is part of the text.
                    if (now.ToString("yyyyMM") == dtSbrq.ToString("yyyyMM"))
                    {
                        // Looks for filing records that match this company's QYSH, this report
                        // code and the exact period, with SBZT fixed at 2. Each period date is
                        // formatted as yyyy/MM/dd and parsed back, which drops the time of day.
                        List<SB_SBJLBEntity> list = ServerConfigManager.ScreenSB_SBJLB(new SB_SBJLBEntity()
                        {
                            NSRSBH = Commons.App.SelectedQYXX.QYSH,
                            PZZLDM = zlbsxl_dm,
                            SSSQQ = Convert.ToDateTime(dtStart.ToString("yyyy/MM/dd")),
                            SSSQZ = Convert.ToDateTime(dtEnd.ToString("yyyy/MM/dd")),
                            SBZT = 2
                        });
                        if (list != null && list.Count > 0)
                        {
                            // Only the first returned record is used. The cast throws if that
                            // record's BCSJ has no value.
                            DateTime dtBCSJ = (DateTime)list[0].BCSJ;
                            TimeSpan ts = now - dtBCSJ;
                            double isbc = ts.TotalHours;
                            // A save time at most two hours before now shows the delay notice. For
                            // example, 1.5 hours gives 1.5 and warns, while 2.5 hours does not.
                            // The notice is informational: loading continues either way.
                            if (isbc <= 2)
                            {
                                Common.ShowMesssgeBoxMibeto("尊敬纳税人：由于税务系统已申报报表数据存在数据延迟，您可能无法实时查询打印报表，建议您申报成功后，次日查询打印报表。");
                            }


                        }
                    }
                    // Shown only after all the checks above. From here on, every early return and
                    // the catch close it.
                    Lw.Show();
                    Dictionary<string, object> oData = new Dictionary<string, object>();

                    Dictionary<string, UC_SB_BBMBEntity> dTemplate = new Dictionary<string, UC_SB_BBMBEntity>();
                    // Loads every report template in the JSFinancialEnterprises category. These
                    // are the layouts that the template-taking Analysis methods fill.
                    List<UC_SB_BBMBEntity> oTemplate = new UC_SB_JRQYBBMBBLL().ScreenUC_SB_BBMB(new UC_SB_BBMBEntity()
                    {
                        MBLB = "JSFinancialEnterprises"
                    });

                    // If the template list is null, the dictionary stays empty. The Analysis
                    // methods that look up templates by name would then throw
                    // KeyNotFoundException, which lands in the catch.
                    if (oTemplate != null)
                    {
                        foreach (UC_SB_BBMBEntity oItem in oTemplate)
                        {
                            // Keyed by MBMC. A repeated MBMC in the loaded set makes Add throw,
                            // and the whole detail view then fails through the catch.
                            dTemplate.Add(oItem.MBMC, oItem);
                        }
                    }

                    // Filled only by the branches that call the XML detail service. The dedicated
                    // show-class branches leave both empty.
                    string strReturnMessage = "";
                    string strReturnCode = "";
                    // The first six branches pass the row to a separate report-show object and
                    // build no oData. The branches after them request XML and parse it. A code
                    // that matches no branch leaves oData empty, and the generic window below
                    // still opens with it.
                    if (WyCwbb.CWBBLBDM == "ZL1001020")//保险岗位
                    {
                        BXGS_CWBBReportShow Bcwbb = new BXGS_CWBBReportShow();
                        // Every dedicated show call receives the same five arguments: record id,
                        // report code, tax number, report name and the row itself.
                        Bcwbb. BXGS_CWBB_Has_been_declared_detail(czbbzlid, zlbsxl_dm, NSRSH, czbbzlmc, WyCwbb);
                    }
                    else if (WyCwbb.CWBBLBDM == "ZL1001019")//证券岗位报表数据生成
                    {
                        CWBBReportShow cwbb = new CWBBReportShow();
                        // ZL1001019, ZL1001018 and ZL1001022 share the CWBBReportShow class and
                        // differ only in which method is called.
                        cwbb.ZQGS_CWBB_Has_been_declared_detail(czbbzlid, zlbsxl_dm, NSRSH, czbbzlmc, WyCwbb);
                    }
                    else if (WyCwbb.CWBBLBDM == "ZL1001018")//银行报表数据生成
                    {
                        CWBBReportShow cwbb = new CWBBReportShow();
                        cwbb.SYYH_CWBB_Has_been_declared_detail(czbbzlid, zlbsxl_dm, NSRSH, czbbzlmc, WyCwbb);
                    }
                    else if (WyCwbb.CWBBLBDM == "ZL1001021")//期货 信托 股份企业 岗位报表数据生成
                    {
                        // ZL1001021, ZL1001045 and ZL1001020 each use a class of their own.
                        DDQY_CWBBReportShow cwbb = new DDQY_CWBBReportShow();
                        cwbb.DDQY_CWBB_Has_been_declared_detail(czbbzlid, zlbsxl_dm, NSRSH, czbbzlmc, WyCwbb);
                    }
                    else if (WyCwbb.CWBBLBDM == "ZL1001022")//担保企业岗位报表数据生成
                    {
                        CWBBReportShow cwbb = new CWBBReportShow();
                        cwbb.DBGS_CWBB_Has_been_declared_detail(czbbzlid, zlbsxl_dm, NSRSH, czbbzlmc, WyCwbb);
                    }
                    else if (WyCwbb.CWBBLBDM == "ZL1001045")//小额贷款岗位
                    {
                        HBCWBBReportShow cwbb = new HBCWBBReportShow();
                        cwbb.HBCWBB_Has_been_declared_detail(czbbzlid, zlbsxl_dm, NSRSH, czbbzlmc, WyCwbb);
                    }
                    else if (WyCwbb.CWBBLBDM == "ZL1001001")//一般企业XML
                    {
                        // Sends the request under this code's service id and loads the reply.
                        // LoadXml throws on a reply that is not well-formed XML, which ends in the
                        // catch.
                        string strXml = ReportDetailXML(WyCwbb, "HXZG.CWBB.YBQYMX");
                        XmlDocument xd = new XmlDocument();
                        xd.LoadXml(strXml);

                        // SelectSingleNode returns null when the path is absent. A reply without
                        // business/returnMessage or business/returnCode therefore throws a
                        // NullReferenceException here.
                        strReturnMessage = Convert.ToString(xd.SelectSingleNode("taxML/business/returnMessage").InnerText);
                        strReturnCode = Convert.ToString(xd.SelectSingleNode("taxML/business/returnCode").InnerText);

                        // Only returnCode "100" counts as success. Any other code shows the
                        // returned message, closes the loading window and returns without opening
                        // a report.
                        if (strReturnCode.Equals("100"))
                        {
                            // The general-enterprise parser receives the JSFinancialEnterprises
                            // templates and chooses between its alternative layouts by counting
                            // child nodes in the reply.
                            oData = Analysis_CWBB_YBQY(xd, dTemplate);
                        }
                        else
                        {
                            Common.ShowMesssgeBoxMibeto(MibetoMessageType.Alert, strReturnMessage);
                            Lw.Close();
                            return;
                        }
                    }
                    else if (WyCwbb.CWBBLBDM == "ZL1001003")//小企业会计准则XML（200801）
                    {
                        // The small-enterprise detail uses its own service id. The reply check
                        // follows the same rule as every other XML branch.
                        string strXml = ReportDetailXML(WyCwbb, "HXZG.CWBB.XQYMX");
                        XmlDocument xd = new XmlDocument();
                        xd.LoadXml(strXml);
                        strReturnMessage = Convert.ToString(xd.SelectSingleNode("taxML/business/returnMessage").InnerText);
                        strReturnCode = Convert.ToString(xd.SelectSingleNode("taxML/business/returnCode").InnerText);
                        if (!strReturnCode.Equals("100"))
                        {
                            Common.ShowMesssgeBoxMibeto(MibetoMessageType.Alert, strReturnMessage);
                            Lw.Close();
                            return;
                        }
                        // Reached only after the "100" check has passed.
                        oData = Analysis_CWBB_XQY(xd, dTemplate);
                    }
                    else if (WyCwbb.CWBBLBDM == "ZL1001002")//企业会计制度会计报表（2005年7月）
                    {
                        // This branch's reply is read from qyKjzdCwbb paths, without the body
                        // level that the 2013-style replies have.
                        string strXml = ReportDetailXML(WyCwbb, "HXZG.CWBB.CWBB2005MX");
                        XmlDocument xd = new XmlDocument();
                        xd.LoadXml(strXml);
                        strReturnMessage = Convert.ToString(xd.SelectSingleNode("taxML/business/returnMessage").InnerText);
                        strReturnCode = Convert.ToString(xd.SelectSingleNode("taxML/business/returnCode").InnerText);

                        if (!strReturnCode.Equals("100"))
                        {
                            Common.ShowMesssgeBoxMibeto(MibetoMessageType.Alert, strReturnMessage);
                            Lw.Close();
                            return;
                        }
                        // Unlike the other XML branches, this one passes no templates.
                        // Analysis_CWBB_2005 loads its own FinancialStatement2005 template set.
                        oData = Analysis_CWBB_2005(xd);

                    }   
                    else if (WyCwbb.CWBBLBDM == "ZL1001038")//保险类
                    {
                        // The insurance detail request. Its reply sections sit under
                        // cwbb2013JrqyBxl.
                        string strXml = ReportDetailXML(WyCwbb, "HXZG.CWBB.BXLMX");
                        XmlDocument xd = new XmlDocument();
                        xd.LoadXml(strXml);
                        strReturnMessage = Convert.ToString(xd.SelectSingleNode("taxML/business/returnMessage").InnerText);
                        strReturnCode = Convert.ToString(xd.SelectSingleNode("taxML/business/returnCode").InnerText);
                        if (!strReturnCode.Equals("100"))
                        {
                            Common.ShowMesssgeBoxMibeto(MibetoMessageType.Alert, strReturnMessage);
                            Lw.Close();
                            return;
                        }
                        // Fills the four insurance layouts. Each section is filled only from
                        // whatever lines the reply contains.
                        oData = Analysis_CWBB_BXL(xd, dTemplate);
                    }
                    else if (WyCwbb.CWBBLBDM == "ZL1001039")//担保类
                    {

                        // The guarantee detail request. Its reply sections sit under
                        // cwbb2013JrqyDbl.
                        string strXml = ReportDetailXML(WyCwbb, "HXZG.CWBB.DBLMX");
                        XmlDocument xd = new XmlDocument();
                        xd.LoadXml(strXml);

                        strReturnMessage = Convert.ToString(xd.SelectSingleNode("taxML/business/returnMessage").InnerText);
                        strReturnCode = Convert.ToString(xd.SelectSingleNode("taxML/business/returnCode").InnerText);
                        if (!strReturnCode.Equals("100"))
                        {
                            Common.ShowMesssgeBoxMibeto(MibetoMessageType.Alert, strReturnMessage);
                            Lw.Close();
                            return;
                        }
                        // The guarantee parser may show its own error boxes for missing sections
                        // before returning.
                        oData = Analysis_CWBB_DBL(xd, dTemplate);
                    }
                    else if (WyCwbb.CWBBLBDM == "ZL1001036")//银行类
                    {
                        // The bank detail request. Its reply sections sit under cwbb2013JrqyYhl.
                        string strXml = ReportDetailXML(WyCwbb, "HXZG.CWBB.YHLMX");
                        XmlDocument xd = new XmlDocument();
                        xd.LoadXml(strXml);
                        strReturnMessage = Convert.ToString(xd.SelectSingleNode("taxML/business/returnMessage").InnerText);
                        strReturnCode = Convert.ToString(xd.SelectSingleNode("taxML/business/returnCode").InnerText);
                        if (!strReturnCode.Equals("100"))
                        {
                            Common.ShowMesssgeBoxMibeto(MibetoMessageType.Alert, strReturnMessage);
                            Lw.Close();
                            return;
                        }
                        oData = Analysis_CWBB_YHL(xd, dTemplate);
                    }
                    else if (WyCwbb.CWBBLBDM == "ZL1001037")//证劵类
                    {
                        // The securities detail request. Its reply sections sit under
                        // cwbb2013JrqyZql.
                        string strXml = ReportDetailXML(WyCwbb, "HXZG.CWBB.ZQLMX");
                        XmlDocument xd = new XmlDocument();
                        xd.LoadXml(strXml);
                        strReturnMessage = Convert.ToString(xd.SelectSingleNode("taxML/business/returnMessage").InnerText);
                        strReturnCode = Convert.ToString(xd.SelectSingleNode("taxML/business/returnCode").InnerText);
                        if (!strReturnCode.Equals("100"))
                        {
                              Common.ShowMesssgeBoxMibeto(MibetoMessageType.Alert, strReturnMessage);
                              Lw.Close();
                              return;
                        }  
                        oData = Analysis_CWBB_ZQL(xd, dTemplate);
                    }
                    else if (WyCwbb.CWBBLBDM == "ZL1001024")//事业单位
                    {
                        // The SYDW detail uses the same request builder as the other XML branches,
                        // with the service id HXZG.CWBB.SYDWCWBBMX.
                        string strXml = ReportDetailXML(WyCwbb, "HXZG.CWBB.SYDWCWBBMX");
                        XmlDocument xd = new XmlDocument();
                        xd.LoadXml(strXml);
                        strReturnMessage = Convert.ToString(xd.SelectSingleNode("taxML/business/returnMessage").InnerText);
                        strReturnCode = Convert.ToString(xd.SelectSingleNode("taxML/business/returnCode").InnerText);
                        if (!strReturnCode.Equals("100"))
                        {
                            Common.ShowMesssgeBoxMibeto(MibetoMessageType.Alert, strReturnMessage);
                            Lw.Close();
                            return;
                        }

                        // This branch does not use the JSFinancialEnterprises set. It fetches a
                        // separate template set through GetBBMB under "BussinessUnitStatement" and
                        // parses with FinanceReportSummaryInformations, passing in the still-empty
                        // oData as the dictionary to fill.
                        Dictionary<string, UC_SB_BBMBEntity> dSYDWTemplate = Commons.Common.GetBBMB("BussinessUnitStatement");
                        oData = FinanceReportSummaryInformations.Analysis_CWBB_SYDW(xd, dSYDWTemplate, oData, false);
                    }

                    // Closed before the report window opens. The six dedicated branches also reach
                    // this line.
                    Lw.Close();

                    // Skips exactly the six codes that were handed to dedicated show classes
                    // above. Every other code, including any code no branch matched, opens the
                    // generic window.
                    if (WyCwbb.CWBBLBDM != "ZL1001022" && WyCwbb.CWBBLBDM != "ZL1001045" && WyCwbb.CWBBLBDM != "ZL1001019" && WyCwbb.CWBBLBDM != "ZL1001020" && WyCwbb.CWBBLBDM != "ZL1001021" && WyCwbb.CWBBLBDM != "ZL1001018")
                    {
                        // The window receives the parsed dictionary, the report code, the company
                        // name, and dates parsed again from the row. SSSQZ is passed in the fourth
                        // and sixth positions and SSSQQ in the seventh, with SBRQ fifth and a
                        // final true.
                        JRQY.Windows.FinancialEnterpriseReportShowWindow strReportFormSummary = new JRQY.Windows.FinancialEnterpriseReportShowWindow(oData, WyCwbb.CWBBLBDM, Commons.App.SelectedQYXX.QYMC, Convert.ToDateTime(WyCwbb.SSSQZ), Convert.ToDateTime(WyCwbb.SBRQ), Convert.ToDateTime(WyCwbb.SSSQZ), Convert.ToDateTime(WyCwbb.SSSQQ), true);
                        strReportFormSummary.Show();
                    }
                }
                else
                {
                    // Reached only when no grid row is selected.
                    Common.ShowMesssgeBoxMibeto("获取前台数据异常");
                }
            }
            catch (Exception ex)
            {
                // Closes the loading window on any failure. The exception text is then shown after
                // the fixed label.
                Lw.Close();
                Commons.Common.ShowErrorMesssgeBoxMibeto("查看申报明细"+ex.ToString());
            }
        }

        /// <summary>
        /// 一般企业
        /// <param name="xd_YBQY">报文</param>
        /// <param name="dTemplate">模板信息</param>
        /// </summary>
        private Dictionary<string, object> Analysis_CWBB_YBQY(XmlDocument xd_YBQY, Dictionary<string, UC_SB_BBMBEntity> dTemplate)
        {
            //一般企业利润表（新）
            List<GeneralCorporateLRBEntity> listCGS2008lrb = Commons.ReportHelper.GetTemplate<GeneralCorporateLRBEntity>("GeneralCorporateLRB_NEW", dTemplate["GeneralCorporateLRB_NEW"].MBNR);
            //一般企业利润表
            List<GeneralCorporateLRBEntity> listCGS2008lrb_syzqybdb = Commons.ReportHelper.GetTemplate<GeneralCorporateLRBEntity>("GeneralCorporateLRB", dTemplate["GeneralCorporateLRB"].MBNR);

            //一般企业所有者权益（股东）变动表
            List<GeneralCorporateSYZQYBDB_NBEntity> listSYZQYBDB_NB = Commons.ReportHelper.GetTemplate<GeneralCorporateSYZQYBDB_NBEntity>("GeneralCorporateSYZQYBDB_NB", dTemplate["GeneralCorporateSYZQYBDB_NB"].MBNR);
            // Each GetTemplate call looks up its template name in dTemplate. A missing name throws
            // KeyNotFoundException before any parsing starts. Both members of each alternative
            // pair are loaded, although at most one of each pair is stored.
            List<GeneralCorporateSYZQYBDBEntity> listCGS2008syzqybdb = Commons.ReportHelper.GetTemplate<GeneralCorporateSYZQYBDBEntity>("GeneralCorporateSYZQYBDB", dTemplate["GeneralCorporateSYZQYBDB"].MBNR);
            //一般企业现金流量表
            List<GeneralCorporateXJLLBEntity> listCGS2008xjllb = Commons.ReportHelper.GetTemplate<GeneralCorporateXJLLBEntity>("GeneralCorporateXJLLB", dTemplate["GeneralCorporateXJLLB"].MBNR);

            // Two balance-sheet layouts are prepared. The zcfzb child count below decides which
            // one is filled and stored.
            List<GeneralCorporateZCFZBEntity> listCGS2008zcfzb = Commons.ReportHelper.GetTemplate<GeneralCorporateZCFZBEntity>("GeneralCorporateZCFZB", dTemplate["GeneralCorporateZCFZB"].MBNR);

            List<GeneralCorporateZCFZBEntity> listCGS2008zcfzb_NEW = Commons.ReportHelper.GetTemplate<GeneralCorporateZCFZBEntity>("GeneralCorporateZCFZB_NEW", dTemplate["GeneralCorporateZCFZB_NEW"].MBNR);
            
            // The result is keyed by template name. Because only one layout of each alternative
            // pair is added, the keys that are present tell the display which layout each section
            // uses.
            Dictionary<string, object> oRefValue = new Dictionary<string, object>();

            #region 资产负债表

            // All four sections are read from fixed paths under cwbb2013Ybqy/body/YbqyCwbbxx. A
            // section whose node is absent adds nothing to the result.
            XmlNode xdZCFZB = xd_YBQY.SelectSingleNode("taxML/business/returnData/cwbb2013Ybqy/body/YbqyCwbbxx/zcfzb");
            if (xdZCFZB != null)
            {
                Dictionary<string, ZCFZB> dList = new Dictionary<string, ZCFZB>();
                // The choice counts every child node, not only zcfzb_tbxx elements. Exactly 63
                // children fill the _NEW layout, exactly 61 fill the older layout, and any other
                // count stores the _NEW layout without filling it.
                if (xdZCFZB.ChildNodes.Count == 63)//2007准则
                {
                    foreach (XmlNode item in xdZCFZB.ChildNodes)
                    {
                        // Each zcfzb_tbxx element is one balance-sheet line. zcfzb_tblc gives its
                        // line number, and zcfzb_qmye and zcfzb_ncye give its two amounts. Other
                        // children are ignored.
                        if (item.NodeType == XmlNodeType.Element && item.Name.Equals("zcfzb_tbxx"))
                        {
                            ZCFZB temp = new ZCFZB();
                            // BH stays null if a line has no zcfzb_tblc element. ContainsKey then
                            // throws ArgumentNullException.
                            string BH = null;
                            foreach (XmlNode row in item.ChildNodes)
                            {
                                if (row.NodeType == XmlNodeType.Element)
                                {
                                    switch (row.Name)
                                    {
                                        case "zcfzb_tblc":
                                            BH = row.InnerText;
                                            break;
                                        case "zcfzb_qmye":
                                            temp.NMYE = row.InnerText;
                                            break;
                                        case "zcfzb_ncye":
                                            temp.NCYE = row.InnerText;
                                            break;
                                    }
                                }
                            }

                            // A repeated line number replaces the earlier entry, so the last
                            // occurrence in the reply wins.
                            if (!dList.ContainsKey(BH))
                            {
                                dList.Add(BH, temp);
                            }
                            else
                            {
                                dList[BH] = temp;
                            }
                        }
                    }

                    for (int i = 0; i < listCGS2008zcfzb_NEW.Count; i++)
                    {
                        if (!string.IsNullOrEmpty(listCGS2008zcfzb_NEW[i].Field1) && dList.ContainsKey(listCGS2008zcfzb_NEW[i].Field1))
                        {
                            listCGS2008zcfzb_NEW[i].QMYE1 = dList[listCGS2008zcfzb_NEW[i].Field1].NMYE;
                            listCGS2008zcfzb_NEW[i].NCYE1 = dList[listCGS2008zcfzb_NEW[i].Field1].NCYE;
                        }

                        if (!string.IsNullOrEmpty(listCGS2008zcfzb_NEW[i].Field2) && dList.ContainsKey(listCGS2008zcfzb_NEW[i].Field2))
                        {
                            listCGS2008zcfzb_NEW[i].QMYE2 = dList[listCGS2008zcfzb_NEW[i].Field2].NMYE;
                            listCGS2008zcfzb_NEW[i].NCYE2 = dList[listCGS2008zcfzb_NEW[i].Field2].NCYE;
                        }

                    }
                    oRefValue.Add("GeneralCorporateZCFZB_NEW", listCGS2008zcfzb_NEW);
                }
                else if (xdZCFZB.ChildNodes.Count == 61)//2003准则
                {
                    // Same per-line parsing as the 63-child case. Only the list that receives the
                    // values differs.
                    foreach (XmlNode item in xdZCFZB.ChildNodes)
                    {
                        if (item.NodeType == XmlNodeType.Element && item.Name.Equals("zcfzb_tbxx"))
                        {
                            ZCFZB temp = new ZCFZB();
                            string BH = null;
                            foreach (XmlNode row in item.ChildNodes)
                            {
                                if (row.NodeType == XmlNodeType.Element)
                                {
                                    switch (row.Name)
                                    {
                                        case "zcfzb_tblc":
                                            BH = row.InnerText;
                                            break;
                                        case "zcfzb_qmye":
                                            temp.NMYE = row.InnerText;
                                            break;
                                        case "zcfzb_ncye":
                                            temp.NCYE = row.InnerText;
                                            break;
                                    }
                                }
                            }

                            if (!dList.ContainsKey(BH))
                            {
                                dList.Add(BH, temp);
                            }
                            else
                            {
                                dList[BH] = temp;
                            }
                        }
                    }

                    // Fills the older layout by the same Field1 and Field2 line-number matching.
                    for (int i = 0; i < listCGS2008zcfzb.Count; i++)
                    {
                        if (!string.IsNullOrEmpty(listCGS2008zcfzb[i].Field1) && dList.ContainsKey(listCGS2008zcfzb[i].Field1))
                        {
                            listCGS2008zcfzb[i].QMYE1 = dList[listCGS2008zcfzb[i].Field1].NMYE;
                            listCGS2008zcfzb[i].NCYE1 = dList[listCGS2008zcfzb[i].Field1].NCYE;
                        }

                        if (!string.IsNullOrEmpty(listCGS2008zcfzb[i].Field2) && dList.ContainsKey(listCGS2008zcfzb[i].Field2))
                        {
                            listCGS2008zcfzb[i].QMYE2 = dList[listCGS2008zcfzb[i].Field2].NMYE;
                            listCGS2008zcfzb[i].NCYE2 = dList[listCGS2008zcfzb[i].Field2].NCYE;
                        }

                    }
                    oRefValue.Add("GeneralCorporateZCFZB", listCGS2008zcfzb);
                }
                else
                {
                    // An unrecognised count still provides the _NEW key, so the display gets the
                    // template rows without reply values.
                    oRefValue.Add("GeneralCorporateZCFZB_NEW", listCGS2008zcfzb_NEW);
                }
            }
            #endregion

            #region 股东权益变动表

            // The same variable is reused for each section's node. Every section looks its own
            // path up again from the document root.
            xdZCFZB = xd_YBQY.SelectSingleNode("taxML/business/returnData/cwbb2013Ybqy/body/YbqyCwbbxx/syzqybdb");
            if (xdZCFZB != null)
            {
                // One row index shared by all groups. Each syzqybdb_tblc element sets it, and the
                // amount elements that follow in the same group write to that row.
                int iRowIndex = 0;
                // 26 children fill listCGS2008syzqybdb by direct index. 21 children fill the _NB
                // list with shifted indexes. Any other count stores the _NB list without filling
                // it.
                if (xdZCFZB.ChildNodes.Count == 26)//2007权益变动表
                {
                    foreach (XmlNode item in xdZCFZB.ChildNodes)
                    {
                        // Unlike the balance-sheet loop, every element child is treated as a row
                        // group, whatever its name.
                        if (item.NodeType == XmlNodeType.Element)
                        {
                            foreach (XmlNode row in item.ChildNodes)
                            {
                                if (row.NodeType == XmlNodeType.Element)
                                {
                                    switch (row.Name)
                                    {
                                        case "syzqybdb_tblc":
                                            // Line numbers are 1-based and map straight to list
                                            // positions, so tblc 3 writes index 2. A number larger
                                            // than the list's count throws
                                            // ArgumentOutOfRangeException. A non-numeric one
                                            // throws FormatException.
                                            iRowIndex = Convert.ToInt32(row.InnerText) - 1;
                                            break;
                                        case "syzqybdb_bnje_sszb":
                                            // Amounts are written straight into the template list,
                                            // so order inside a group matters. An amount element
                                            // that comes before its group's syzqybdb_tblc lands on
                                            // the previous group's row, or on row 0 for the first
                                            // group.
                                            listCGS2008syzqybdb[iRowIndex].BNJE_SSZB = row.InnerText;
                                            break;
                                        case "syzqybdb_bnje_zbgj":
                                            listCGS2008syzqybdb[iRowIndex].BNJE_ZBGJ = row.InnerText;
                                            break;
                                        case "syzqybdb_bnje_kcg":
                                            // The reply element kcg feeds the property JKCG. The
                                            // names differ at this point only.
                                            listCGS2008syzqybdb[iRowIndex].BNJE_JKCG = row.InnerText;
                                            break;
                                        case "syzqybdb_bnje_yygj":
                                            listCGS2008syzqybdb[iRowIndex].BNJE_YYGJ = row.InnerText;
                                            break;
                                        case "syzqybdb_bnje_wfplr":
                                            listCGS2008syzqybdb[iRowIndex].BNJE_WFPLR = row.InnerText;
                                            break;
                                        case "syzqybdb_bnje_syzqyhj":
                                            listCGS2008syzqybdb[iRowIndex].BNJE_SYZQYHJ = row.InnerText;
                                            break;
                                        case "syzqybdb_snje_sszb":
                                            listCGS2008syzqybdb[iRowIndex].SNJE_SSZB = row.InnerText;
                                            break;
                                        case "syzqybdb_snje_zbgj":
                                            listCGS2008syzqybdb[iRowIndex].SNJE_ZBGJ = row.InnerText;
                                            break;
                                        case "syzqybdb_snje_kcg":
                                            listCGS2008syzqybdb[iRowIndex].SNJE_JKCG = row.InnerText;
                                            break;
                                        case "syzqybdb_snje_yygj":
                                            listCGS2008syzqybdb[iRowIndex].SNJE_YYGJ = row.InnerText;
                                            break;
                                        case "syzqybdb_snje_wfplr":
                                            listCGS2008syzqybdb[iRowIndex].SNJE_WFPLR = row.InnerText;
                                            break;
                                        case "syzqybdb_snje_syzqyhj":
                                            listCGS2008syzqybdb[iRowIndex].SNJE_SYZQYHJ = row.InnerText;
                                            break;
                                    }
                                }
                            }
                        }
                    }
                    oRefValue.Add("GeneralCorporateSYZQYBDB", listCGS2008syzqybdb);
                }
                else if (xdZCFZB.ChildNodes.Count == 21)//2003权益变动表
                {
                    foreach (XmlNode item in xdZCFZB.ChildNodes)
                    {
                        if (item.NodeType == XmlNodeType.Element)
                        {
                            foreach (XmlNode row in item.ChildNodes)
                            {
                                if (row.NodeType == XmlNodeType.Element)
                                {
                                    switch (row.Name)
                                    {
                                        case "syzqybdb_tblc":
                                            // Index mapping for this layout. tblc 1 to 11 give
                                            // indexes 0 to 10. From tblc 12 on, five more are
                                            // taken off: tblc 12 gives 11 − 5 = 6 and tblc 21
                                            // gives 20 − 5 = 15. tblc 7 to 11 and tblc 12 to 16
                                            // therefore reach the same indexes, 6 to 10, and the
                                            // later element in document order keeps its values.
                                            iRowIndex = Convert.ToInt32(row.InnerText) - 1;
                                            if (iRowIndex >= 11)
                                            {
                                                iRowIndex -= 5;
                                            }
                                            break;
                                        case "syzqybdb_bnje_sszb":
                                            listSYZQYBDB_NB[iRowIndex].BNJE_SSZB = row.InnerText;
                                            break;
                                        case "syzqybdb_bnje_zbgj":
                                            listSYZQYBDB_NB[iRowIndex].BNJE_ZBGJ = row.InnerText;
                                            break;
                                        case "syzqybdb_bnje_kcg":
                                            listSYZQYBDB_NB[iRowIndex].BNJE_JKCG = row.InnerText;
                                            break;
                                        case "syzqybdb_bnje_yygj":
                                            listSYZQYBDB_NB[iRowIndex].BNJE_YYGJ = row.InnerText;
                                            break;
                                        case "syzqybdb_bnje_wfplr":
                                            listSYZQYBDB_NB[iRowIndex].BNJE_WFPLR = row.InnerText;
                                            break;
                                        case "syzqybdb_bnje_syzqyhj":
                                            listSYZQYBDB_NB[iRowIndex].BNJE_SYZQYHJ = row.InnerText;
                                            break;
                                        case "syzqybdb_snje_sszb":
                                            listSYZQYBDB_NB[iRowIndex].SNJE_SSZB = row.InnerText;
                                            break;
                                        case "syzqybdb_snje_zbgj":
                                            listSYZQYBDB_NB[iRowIndex].SNJE_ZBGJ = row.InnerText;
                                            break;
                                        case "syzqybdb_snje_kcg":
                                            listSYZQYBDB_NB[iRowIndex].SNJE_JKCG = row.InnerText;
                                            break;
                                        case "syzqybdb_snje_yygj":
                                            listSYZQYBDB_NB[iRowIndex].SNJE_YYGJ = row.InnerText;
                                            break;
                                        case "syzqybdb_snje_wfplr":
                                            listSYZQYBDB_NB[iRowIndex].SNJE_WFPLR = row.InnerText;
                                            break;
                                        case "syzqybdb_snje_syzqyhj":
                                            listSYZQYBDB_NB[iRowIndex].SNJE_SYZQYHJ = row.InnerText;
                                            break;
                                        // Only this layout reads the qtzhsy columns. The 26-child
                                        // path has no case for them.
                                        case "syzqybdb_bnje_qtzhsy":
                                            listSYZQYBDB_NB[iRowIndex].BNJE_QTZHSY = row.InnerText;
                                            break;
                                        case "syzqybdb_snje_qtzhsy":
                                            listSYZQYBDB_NB[iRowIndex].SNJE_QTZHSY = row.InnerText;
                                            break;
                                    }
                                }
                            }
                        }
                    }
                    // Stored under the _NB key, which the display uses to tell this layout apart
                    // from the 26-child one.
                    oRefValue.Add("GeneralCorporateSYZQYBDB_NB", listSYZQYBDB_NB);
                }
                else
                {
                    // Unrecognised counts store the _NB list with template values only.
                    oRefValue.Add("GeneralCorporateSYZQYBDB_NB", listSYZQYBDB_NB);
                }
            }

            #endregion

            #region 利润表

            xdZCFZB = xd_YBQY.SelectSingleNode("taxML/business/returnData/cwbb2013Ybqy/body/YbqyCwbbxx/lrb");
            if (xdZCFZB != null)
            {
                // Like iRowIndex, it is set by lrb_tblc and then used by the amount elements that
                // follow it in the same group.
                int iRowIndexq = 0;
                // 33 children fill GeneralCorporateLRB_NEW directly. 21 children fill
                // GeneralCorporateLRB with remapped indexes. Other counts store the _NEW list
                // without filling it.
                if (xdZCFZB.ChildNodes.Count == 33)//2007利润表
                {

                    foreach (XmlNode item in xdZCFZB.ChildNodes)
                    {
                        if (item.NodeType == XmlNodeType.Element)
                        {
                            foreach (XmlNode row in item.ChildNodes)
                            {
                                if (row.NodeType == XmlNodeType.Element)
                                {
                                    switch (row.Name)
                                    {
                                        case "lrb_tblc":
                                            // Direct mapping: lrb_tblc 1 goes to index 0. lrb_bnje
                                            // fills BQJE and lrb_snje fills SQJE.
                                            iRowIndexq = Convert.ToInt32(row.InnerText) - 1;
                                            break;
                                        case "lrb_bnje":
                                            listCGS2008lrb[iRowIndexq].BQJE = row.InnerText;
                                            break;
                                        case "lrb_snje":
                                            listCGS2008lrb[iRowIndexq].SQJE = row.InnerText;
                                            break;
                                    }
                                }
                            }
                        }
                    }
                    oRefValue.Add("GeneralCorporateLRB_NEW", listCGS2008lrb);
                }
                else if (xdZCFZB.ChildNodes.Count == 21)//2003利润表
                {
                    foreach (XmlNode item in xdZCFZB.ChildNodes)
                    {
                        if (item.NodeType == XmlNodeType.Element)
                        {
                            foreach (XmlNode row in item.ChildNodes)
                            {
                                if (row.NodeType == XmlNodeType.Element)
                                {
                                    switch (row.Name)
                                    {
                                        case "lrb_tblc":
                                            iRowIndexq = Convert.ToInt32(row.InnerText) - 1;
                                            // Remapping for the older layout. tblc 14 to 18 move
                                            // up one row, so tblc 14 goes to index 12 and tblc 18
                                            // to index 16. tblc 30 to 32 move up twelve, so tblc
                                            // 30 goes to index 17 and tblc 32 to index 19. All
                                            // other numbers keep tblc − 1.
                                            if (iRowIndexq >= 13 && iRowIndexq <= 17)
                                            {
                                                iRowIndexq -= 1;//减1行
                                            }
                                            else if (iRowIndexq >= 29 && iRowIndexq <= 31)
                                            {
                                                iRowIndexq -= 12;
                                            }
                                            break;
                                        case "lrb_bnje":
                                            listCGS2008lrb_syzqybdb[iRowIndexq].BQJE = row.InnerText;
                                            break;
                                        case "lrb_snje":
                                            listCGS2008lrb_syzqybdb[iRowIndexq].SQJE = row.InnerText;
                                            break;
                                    }
                                }
                            }
                        }
                    }
                    oRefValue.Add("GeneralCorporateLRB", listCGS2008lrb_syzqybdb);
                }
                else
                {
                    oRefValue.Add("GeneralCorporateLRB_NEW", listCGS2008lrb);
                }
            }
            #endregion

            #region  现金流量表

            // The cash-flow section is matched by line-number text through a dictionary, not by
            // direct index, so its lines need not be in order.
            xdZCFZB = xd_YBQY.SelectSingleNode("taxML/business/returnData/cwbb2013Ybqy/body/YbqyCwbbxx/xjllb");
            if (xdZCFZB != null)
            {
                // An empty xjllb node still stores the template list unchanged, because the Add
                // below sits outside this check.
                if (xdZCFZB.ChildNodes.Count > 0)
                {
                    int iRowIndexq = 0;
                    // Keyed by xjllb_tblc text, with the last group for a number winning. Template
                    // rows are then matched through their single Field value.
                    Dictionary<string, XJLLB> dList = new Dictionary<string, XJLLB>();
                    foreach (XmlNode item in xdZCFZB.ChildNodes)
                    {
                        if (item.NodeType == XmlNodeType.Element)
                        {
                            XJLLB temp = new XJLLB();
                            // Stays null when a group has no xjllb_tblc element. ContainsKey then
                            // throws ArgumentNullException.
                            string row_tblc = null;
                            foreach (XmlNode row in item.ChildNodes)
                            {
                                if (row.NodeType == XmlNodeType.Element)
                                {
                                    switch (row.Name)
                                    {
                                        case "xjllb_tblc":
                                            row_tblc = row.InnerText;
                                            break;
                                        case "xjllb_bnje":
                                            temp.BQJE = row.InnerText;
                                            break;
                                        case "xjllb_snje":
                                            temp.SNJE = row.InnerText;
                                            break;
                                    }
                                }
                            }

                            if (!dList.ContainsKey(row_tblc))
                            {
                                dList.Add(row_tblc, temp);
                            }
                            else
                            {
                                dList[row_tblc] = temp;
                            }
                        }
                    }

                    // xjllb_bnje fills BQJE and xjllb_snje fills SNJE on every template row whose
                    // Field matches a parsed line. Rows with no match keep their template values.
                    for (int i = 0; i < listCGS2008xjllb.Count; i++)
                    {
                        if (!string.IsNullOrEmpty(listCGS2008xjllb[i].Field) && dList.ContainsKey(listCGS2008xjllb[i].Field))
                        {
                            listCGS2008xjllb[i].BQJE = dList[listCGS2008xjllb[i].Field].BQJE;
                            listCGS2008xjllb[i].SNJE = dList[listCGS2008xjllb[i].Field].SNJE;
                        }
                    }
                }
                oRefValue.Add("GeneralCorporateXJLLB", listCGS2008xjllb);
            }

            #endregion
            // Holds one entry per section that was present in the reply. There are at most four
            // entries, one layout for each section.
            return oRefValue;
        }

        /// <summary>
        /// 小企业
        /// <param name="xd_XQY">报文</param>
        /// <param name="dTemplate">模板信息</param>
        /// </summary>
        /// <returns></returns>
        private Dictionary<string, object> Analysis_CWBB_XQY(XmlDocument xd_XQY, Dictionary<string, UC_SB_BBMBEntity> dTemplate)
        {
            // Unlike the general-enterprise parser, this one always returns all three keys. The
            // fallbacks at the end make sure of that.
            Dictionary<string, object> oRefValue = new Dictionary<string, object>();

            //小企业2013资产负债表
            List<SmallEnterprisesZCFZBEntity> listCGS2008zcfzb = Commons.ReportHelper.GetTemplate<SmallEnterprisesZCFZBEntity>("SmallEnterprisesZCFZB", dTemplate["SmallEnterprisesZCFZB"].MBNR);

            //小企业2013利润表
            List<SmallEnterprisesLRBYBEntity> listCGS2008lrb_syzqybdb = Commons.ReportHelper.GetTemplate<SmallEnterprisesLRBYBEntity>("SmallEnterprisesLRBYB", dTemplate["SmallEnterprisesLRBYB"].MBNR);
            //小企业2013现金流量表
            List<SmallEnterprisesXJLLBYBEntity> listCGS2008xjllb = Commons.ReportHelper.GetTemplate<SmallEnterprisesXJLLBYBEntity>("SmallEnterprisesXJLLBYB", dTemplate["SmallEnterprisesXJLLBYB"].MBNR);

            // One index shared by the lrb_yb and lrb_nb passes. Each group sets it from its own
            // tblc element before its amounts are written.
            int iRowIndexq = 0;
            // The balance sheet has no layout choice here. Any non-empty zcfzb node is parsed by
            // line number, and the list is stored even when the node is missing.
            XmlNode xdZCFZB = xd_XQY.SelectSingleNode("taxML/business/returnData/cwbb2013Xqy/body/xqyCwbbxx/zcfzb");
            Dictionary<string, ZCFZB> dList = new Dictionary<string, ZCFZB>();
            if (xdZCFZB != null && xdZCFZB.ChildNodes.Count > 0)
            {
                foreach (XmlNode item in xdZCFZB.ChildNodes)
                {
                    if (item.NodeType == XmlNodeType.Element && item.Name.Equals("zcfzb_tbxx"))
                    {
                        ZCFZB temp = new ZCFZB();
                        string BH = null;
                        foreach (XmlNode row in item.ChildNodes)
                        {
                            if (row.NodeType == XmlNodeType.Element)
                            {
                                switch (row.Name)
                                {
                                    case "zcfzb_tblc":
                                        BH = row.InnerText;
                                        break;
                                    case "zcfzb_qmye":
                                        temp.NMYE = row.InnerText;
                                        break;
                                    case "zcfzb_ncye":
                                        temp.NCYE = row.InnerText;
                                        break;
                                }
                            }
                        }

                        // A repeated line number keeps the last group's amounts.
                        if (!dList.ContainsKey(BH))
                        {
                            dList.Add(BH, temp);
                        }
                        else
                        {
                            dList[BH] = temp;
                        }
                    }
                }

                // Field1 fills QMYE1 and NCYE1, and Field2 fills QMYE2 and NCYE2. Both use the
                // matched line's qmye and ncye. Unmatched rows keep their template values.
                for (int i = 0; i < listCGS2008zcfzb.Count; i++)
                {
                    if (!string.IsNullOrEmpty(listCGS2008zcfzb[i].Field1) && dList.ContainsKey(listCGS2008zcfzb[i].Field1))
                    {
                        listCGS2008zcfzb[i].QMYE1 = dList[listCGS2008zcfzb[i].Field1].NMYE;
                        listCGS2008zcfzb[i].NCYE1 = dList[listCGS2008zcfzb[i].Field1].NCYE;
                    }

                    if (!string.IsNullOrEmpty(listCGS2008zcfzb[i].Field2) && dList.ContainsKey(listCGS2008zcfzb[i].Field2))
                    {
                        listCGS2008zcfzb[i].QMYE2 = dList[listCGS2008zcfzb[i].Field2].NMYE;
                        listCGS2008zcfzb[i].NCYE2 = dList[listCGS2008zcfzb[i].Field2].NCYE;
                    }
                }
            }
            // Stored whether or not the zcfzb node was found.
            oRefValue.Add("SmallEnterprisesZCFZB", listCGS2008zcfzb);

            #region 利润表
            // The lrb_yb section is read first. The lrb_nb section further down writes into the
            // same list.
            xdZCFZB = xd_XQY.SelectSingleNode("taxML/business/returnData/cwbb2013Xqy/body/xqyCwbbxx/lrb_yb");
            if (xdZCFZB != null)
            {
                if (xdZCFZB.ChildNodes.Count > 0)
                {
                    foreach (XmlNode item in xdZCFZB.ChildNodes)
                    {
                        if (item.NodeType == XmlNodeType.Element)
                        {
                            foreach (XmlNode row in item.ChildNodes)
                            {
                                if (row.NodeType == XmlNodeType.Element)
                                {
                                    switch (row.Name)
                                    {
                                        case "lrb_yb_tblc":
                                            // lrb_yb_tblc 1 writes index 0. A number beyond the
                                            // list's count throws ArgumentOutOfRangeException.
                                            // lrb_yb_bnljje fills BNLJJE and lrb_yb_byje fills
                                            // BYJE.
                                            iRowIndexq = Convert.ToInt32(row.InnerText) - 1;
                                            break;
                                        case "lrb_yb_bnljje":
                                            listCGS2008lrb_syzqybdb[iRowIndexq].BNLJJE = row.InnerText;
                                            break;
                                        case "lrb_yb_byje":
                                            listCGS2008lrb_syzqybdb[iRowIndexq].BYJE = row.InnerText;
                                            break;
                                    }
                                }
                            }
                        }
                    }
                }
                // Stored whenever the lrb_yb node exists, even if it has no children.
                oRefValue.Add("SmallEnterprisesLRBYB", listCGS2008lrb_syzqybdb);
            }
            #endregion

            #region 现金流量表
            // The cash-flow lines are matched through a dictionary keyed by line-number text, as
            // in the balance sheet.
            xdZCFZB = xd_XQY.SelectSingleNode("taxML/business/returnData/cwbb2013Xqy/body/xqyCwbbxx/xjllb_yb");
            if (xdZCFZB != null)
            {
                if (xdZCFZB.ChildNodes.Count > 0)
                {
                    iRowIndexq = 0;
                    // Keyed by xjllb_yb_tblc. A repeated line number keeps the last group.
                    Dictionary<string, XJLLB> dLists = new Dictionary<string, XJLLB>();
                    foreach (XmlNode item in xdZCFZB.ChildNodes)
                    {
                        if (item.NodeType == XmlNodeType.Element)
                        {
                            XJLLB temp = new XJLLB();
                            // Stays null without an xjllb_yb_tblc element. ContainsKey then throws
                            // ArgumentNullException.
                            string row_tblc = null;
                            foreach (XmlNode row in item.ChildNodes)
                            {
                                if (row.NodeType == XmlNodeType.Element)
                                {
                                    switch (row.Name)
                                    {
                                        case "xjllb_yb_tblc":
                                            row_tblc = row.InnerText;
                                            break;
                                        case "xjllb_yb_bnljje":
                                            temp.BNLJJE = row.InnerText;
                                            break;
                                        case "xjllb_yb_byje":
                                            temp.BYJE = row.InnerText;
                                            break;
                                    }
                                }
                            }

                            if (!dLists.ContainsKey(row_tblc))
                            {
                                dLists.Add(row_tblc, temp);
                            }
                            else
                            {
                                dLists[row_tblc] = temp;
                            }
                        }
                    }

                    // Template rows matched through Field take BNLJJE and BYJE from the parsed
                    // line and overwrite their template values.
                    for (int i = 0; i < listCGS2008xjllb.Count; i++)
                    {
                        if (!string.IsNullOrEmpty(listCGS2008xjllb[i].Field) && dLists.ContainsKey(listCGS2008xjllb[i].Field))
                        {
                            listCGS2008xjllb[i].BNLJJE = dLists[listCGS2008xjllb[i].Field].BNLJJE;
                            listCGS2008xjllb[i].BYJE = dLists[listCGS2008xjllb[i].Field].BYJE;
                        }
                    }
                }

                // Stored whenever the xjllb_yb node exists, even if it has no children.
                oRefValue.Add("SmallEnterprisesXJLLBYB", listCGS2008xjllb);
            }
            #endregion

            #region 年报数据

            #region 利润表
            // The lrb_nb pass writes into the same list object as lrb_yb. When both nodes are
            // present, an lrb_nb line overwrites the values that lrb_yb put at the same index.
            xdZCFZB = xd_XQY.SelectSingleNode("taxML/business/returnData/cwbb2013Xqy/body/xqyCwbbxx/lrb_nb");
            if (xdZCFZB != null)
            {
                if (xdZCFZB.ChildNodes.Count > 0)
                {
                    foreach (XmlNode item in xdZCFZB.ChildNodes)
                    {
                        if (item.NodeType == XmlNodeType.Element)
                        {
                            foreach (XmlNode row in item.ChildNodes)
                            {
                                if (row.NodeType == XmlNodeType.Element)
                                {
                                    switch (row.Name)
                                    {
                                        case "lrb_nb_tblc":
                                            // Same 1-based direct mapping as lrb_yb. lrb_nb_tblc 4
                                            // writes index 3.
                                            iRowIndexq = Convert.ToInt32(row.InnerText) - 1;
                                            break;
                                        case "lrb_nb_bnljje":
                                            listCGS2008lrb_syzqybdb[iRowIndexq].BNLJJE = row.InnerText;
                                            break;
                                        case "lrb_nb_byje":
                                            listCGS2008lrb_syzqybdb[iRowIndexq].BYJE = row.InnerText;
                                            break;
                                    }
                                }
                            }
                        }
                    }
                }
                // Adds the key only if the lrb_yb section did not. Either way the key refers to
                // the same list object.
                if (!oRefValue.ContainsKey("SmallEnterprisesLRBYB"))
                {
                    oRefValue.Add("SmallEnterprisesLRBYB", listCGS2008lrb_syzqybdb);
                }
            }
            #endregion

            #region  现金流量表
            xdZCFZB = xd_XQY.SelectSingleNode("taxML/business/returnData/cwbb2013Xqy/body/xqyCwbbxx/xjllb_nb");
            if (xdZCFZB != null)
            {
                if (xdZCFZB.ChildNodes.Count > 0)
                {
                    iRowIndexq = 0;
                    // A separate dictionary for the annual cash-flow lines. It is applied to the
                    // same template list as the monthly pass.
                    Dictionary<string, XJLLB> dListNB = new Dictionary<string, XJLLB>();
                    foreach (XmlNode item in xdZCFZB.ChildNodes)
                    {
                        if (item.NodeType == XmlNodeType.Element)
                        {
                            XJLLB temp = new XJLLB();
                            string row_tblc = null;
                            foreach (XmlNode row in item.ChildNodes)
                            {
                                if (row.NodeType == XmlNodeType.Element)
                                {
                                    switch (row.Name)
                                    {
                                        case "xjllb_nb_tblc":
                                            row_tblc = row.InnerText;
                                            break;
                                        case "xjllb_nb_bnljje":
                                            temp.BNLJJE = row.InnerText;
                                            break;
                                        // xjllb_nb_snje is stored in BYJE. In this section, the
                                        // BYJE column on the template rows therefore holds this
                                        // element's value.
                                        case "xjllb_nb_snje":
                                            temp.BYJE = row.InnerText;
                                            break;
                                    }
                                }
                            }

                            if (!dListNB.ContainsKey(row_tblc))
                            {
                                dListNB.Add(row_tblc, temp);
                            }
                            else
                            {
                                dListNB[row_tblc] = temp;
                            }
                        }
                    }

                    // Writes into the same list as the xjllb_yb pass, replacing the values on
                    // matched rows.
                    for (int i = 0; i < listCGS2008xjllb.Count; i++)
                    {
                        if (!string.IsNullOrEmpty(listCGS2008xjllb[i].Field) && dListNB.ContainsKey(listCGS2008xjllb[i].Field))
                        {
                            listCGS2008xjllb[i].BNLJJE = dListNB[listCGS2008xjllb[i].Field].BNLJJE;
                            listCGS2008xjllb[i].BYJE = dListNB[listCGS2008xjllb[i].Field].BYJE;
                        }
                    }
                }
                // Adds the key only when the xjllb_yb section did not already add it.
                if (!oRefValue.ContainsKey("SmallEnterprisesXJLLBYB"))
                {
                    oRefValue.Add("SmallEnterprisesXJLLBYB", listCGS2008xjllb);
                }
            }
            #endregion
            // Final fallbacks make sure both keys exist even when their nodes were absent. In that
            // case they hold the template rows as loaded.
            if (!oRefValue.ContainsKey("SmallEnterprisesXJLLBYB"))
            {
                oRefValue.Add("SmallEnterprisesXJLLBYB", listCGS2008xjllb);
            }
            if (!oRefValue.ContainsKey("SmallEnterprisesLRBYB"))
            {
                oRefValue.Add("SmallEnterprisesLRBYB", listCGS2008lrb_syzqybdb);
            }
            #endregion

            return oRefValue;
        }

        /// <summary>
        /// 担保类
        /// </summary>
        /// <param name="xd_DBL">报文数据</param>
        /// <param name="dTemplate">模板信息</param>
        private Dictionary<string, object> Analysis_CWBB_DBL(XmlDocument xd_DBL, Dictionary<string, UC_SB_BBMBEntity> dTemplate)
        {
            // Each of the three lists is parsed by line number. The balance sheet also has a
            // fallback match by item name.
            Dictionary<string, object> oRefValue = new Dictionary<string, object>();

            // A template name missing from dTemplate throws KeyNotFoundException here, before any
            // reply data is read.
            List<GuaranteeSYZQYZJBDBEntity> listQYZQYZJBDB = Commons.ReportHelper.GetTemplate<GuaranteeSYZQYZJBDBEntity>("GuaranteeSYZQYZJBDB", dTemplate["GuaranteeSYZQYZJBDB"].MBNR);
            List<GuaranteeLRJLRFPBEntity> listSYDWCWBB_zichan = Commons.ReportHelper.GetTemplate<GuaranteeLRJLRFPBEntity>("GuaranteeLRJLRFPB", dTemplate["GuaranteeLRJLRFPB"].MBNR);
            List<GuaranteeZCFZBEntity> listZCFZB = Commons.ReportHelper.GetTemplate<GuaranteeZCFZBEntity>("GuaranteeZCFZB", dTemplate["GuaranteeZCFZB"].MBNR);

            // This path uses a single slash before body. The two later sections use //body, which
            // matches a body element at any depth below cwbb2013JrqyDbl.
            XmlNode xdSYDWLRB = xd_DBL.SelectSingleNode("taxML/business/returnData/cwbb2013JrqyDbl/body/cwbb2013JrqyDblxx/lrbjlrfpb");
            // A missing section shows an error box, but parsing continues and the unfilled
            // template is still stored.
            if (xdSYDWLRB == null)
            {
                Common.ShowErrorMesssgeBoxMibeto("没有所有者权益（或股东权益）增减变动表【担保类】的详细信息");
            }
            Dictionary<string, LRJLRFPB> dSYDWLRB = new Dictionary<string, LRJLRFPB>();

            if (xdSYDWLRB != null)
            {
                foreach (XmlNode item in xdSYDWLRB.ChildNodes)
                {
                    if (item.NodeType == XmlNodeType.Element && item.Name.Equals("lrbjlrfpb_tbxx"))
                    {
                        LRJLRFPB temp = new LRJLRFPB();
                        // Stays null without an lrbjlrfpb_tblc element. ContainsKey then throws
                        // ArgumentNullException.
                        string BH = null;
                        foreach (XmlNode xr in item.ChildNodes)
                        {
                            if (xr.NodeType == XmlNodeType.Element)
                            {
                                switch (xr.Name)
                                {
                                    case "lrbjlrfpb_tblc":
                                        BH = xr.InnerText;
                                        break;
                                    case "lrbjlrfpb_sns":
                                        temp.SNS = xr.InnerText;
                                        break;
                                    case "lrbjlrfpb_bns":
                                        temp.BNS = xr.InnerText;
                                        break;
                                }
                            }
                        }

                        // A repeated line number keeps the last group.
                        if (!dSYDWLRB.ContainsKey(BH))
                        {
                            dSYDWLRB.Add(BH, temp);
                        }
                        else
                        {
                            dSYDWLRB[BH] = temp;
                        }
                    }
                }
            }

            // Runs even when the section was missing, in which case the dictionary is empty and
            // nothing is copied. Field1 fills SNS1 and BNS1, and Field2 fills SNS2 and BNS2, from
            // the matched line's sns and bns.
            for (int i = 0; i < listSYDWCWBB_zichan.Count; i++)
            {
                if (!string.IsNullOrEmpty(listSYDWCWBB_zichan[i].Field1) && dSYDWLRB.ContainsKey(listSYDWCWBB_zichan[i].Field1))
                {
                    listSYDWCWBB_zichan[i].SNS1 = dSYDWLRB[listSYDWCWBB_zichan[i].Field1].SNS;
                    listSYDWCWBB_zichan[i].BNS1 = dSYDWLRB[listSYDWCWBB_zichan[i].Field1].BNS;
                }
                if (!string.IsNullOrEmpty(listSYDWCWBB_zichan[i].Field2) && dSYDWLRB.ContainsKey(listSYDWCWBB_zichan[i].Field2))
                {
                    listSYDWCWBB_zichan[i].SNS2 = dSYDWLRB[listSYDWCWBB_zichan[i].Field2].SNS;
                    listSYDWCWBB_zichan[i].BNS2 = dSYDWLRB[listSYDWCWBB_zichan[i].Field2].BNS;
                }
            }

            // Always stored, filled or not.
            oRefValue.Add("GuaranteeLRJLRFPB", listSYDWCWBB_zichan); 

            xdSYDWLRB = xd_DBL.SelectSingleNode("taxML/business/returnData/cwbb2013JrqyDbl//body/cwbb2013JrqyDblxx/syzqyzjbdb");
            // A missing section shows an error box. The template is still stored below.
            if (xdSYDWLRB == null)
            {
                Common.ShowErrorMesssgeBoxMibeto("没有所有者权益变动表【担保类】的详细信息");
            }

            if (xdSYDWLRB != null && xdSYDWLRB.ChildNodes.Count > 0)
            {
                // Each line in this section carries a single amount, syzqyzjbdb_je.
                Dictionary<string, SYZQYBDB_DBL> dList = new Dictionary<string, SYZQYBDB_DBL>();
                foreach (XmlNode item in xdSYDWLRB.ChildNodes)
                {
                    if (item.NodeType == XmlNodeType.Element && item.Name.Equals("syzqyzjbdb_tbxx"))
                    {
                        SYZQYBDB_DBL temp = new SYZQYBDB_DBL();
                        string BH = null;
                        foreach (XmlNode row in item.ChildNodes)
                        {
                            if (row.NodeType == XmlNodeType.Element)
                            {
                                switch (row.Name)
                                {
                                    case "syzqyzjbdb_tblc":
                                        BH = row.InnerText;
                                        break;
                                    case "syzqyzjbdb_je":
                                        temp.JE = row.InnerText;
                                        break;
                                }
                            }
                        }

                        // A repeated line number keeps the last group.
                        if (!dList.ContainsKey(BH))
                        {
                            dList.Add(BH, temp);
                        }
                        else
                        {
                            dList[BH] = temp;
                        }
                    }
                }

                // Field1 fills JE1 and Field2 fills JE2 from the matched line.
                for (int i = 0; i < listQYZQYZJBDB.Count; i++)
                {
                    if (!string.IsNullOrEmpty(listQYZQYZJBDB[i].Field1) && dList.ContainsKey(listQYZQYZJBDB[i].Field1))
                    {
                        listQYZQYZJBDB[i].JE1 = dList[listQYZQYZJBDB[i].Field1].JE;
                    }
                    if (!string.IsNullOrEmpty(listQYZQYZJBDB[i].Field2) && dList.ContainsKey(listQYZQYZJBDB[i].Field2))
                    {
                        listQYZQYZJBDB[i].JE2 = dList[listQYZQYZJBDB[i].Field2].JE;
                    }
                }
            }

            // Stored regardless of whether the section existed.
            oRefValue.Add("GuaranteeSYZQYZJBDB", listQYZQYZJBDB);

            xdSYDWLRB = xd_DBL.SelectSingleNode("taxML/business/returnData/cwbb2013JrqyDbl//body/cwbb2013JrqyDblxx/zcfzb");
            if (xdSYDWLRB != null)
            {
                if (xdSYDWLRB.ChildNodes.Count > 0)
                {
                    Dictionary<string, ZCFZB> dList = new Dictionary<string, ZCFZB>();
                    // A second index of the same line objects, keyed by trimmed item name. It is
                    // used when a template row's line numbers find no match.
                    Dictionary<string, ZCFZB> dXMMC = new Dictionary<string, ZCFZB>();
                    foreach (XmlNode item in xdSYDWLRB.ChildNodes)
                    {
                        if (item.NodeType == XmlNodeType.Element && item.Name.Equals("zcfzb_tbxx"))
                        {
                            ZCFZB temp = new ZCFZB();
                            string BH = null;
                            string strXMMC = "";
                            foreach (XmlNode row in item.ChildNodes)
                            {
                                if (row.NodeType == XmlNodeType.Element)
                                {
                                    switch (row.Name)
                                    {
                                        case "zcfzb_tblc":
                                            BH = row.InnerText;
                                            break;
                                        case "zcfzb_xmmc":
                                            // An empty or missing name leaves strXMMC empty, so
                                            // that line gets no name entry.
                                            if (string.IsNullOrEmpty(row.InnerText)) break;
                                            strXMMC = row.InnerText.Trim();
                                            break;
                                        case "zcfzb_nms":
                                            temp.NMYE = row.InnerText;
                                            break;
                                        case "zcfzb_ncs":
                                            temp.NCYE = row.InnerText;
                                            break;
                                    }
                                }
                            }

                            if (!dList.ContainsKey(BH))
                            {
                                dList.Add(BH, temp);
                            }
                            else
                            {
                                dList[BH] = temp;
                            }

                            // For names the first occurrence wins, whereas dList keeps the last
                            // line for each number. Both dictionaries point to the same temp
                            // object.
                            if (!dXMMC.ContainsKey(strXMMC) && !string.IsNullOrEmpty(strXMMC))
                            {
                                dXMMC.Add(strXMMC, temp);
                            }
                        }
                    }

                    #region 按行次及项目名称赋值
                    // The line-number pass runs first and overwrites template values. The name
                    // pass then fills only what is still empty.
                    for (int i = 0; i < listZCFZB.Count; i++)
                    {
                        if (!string.IsNullOrEmpty(listZCFZB[i].Field1) && dList.ContainsKey(listZCFZB[i].Field1))
                        {
                            listZCFZB[i].NMS1 = dList[listZCFZB[i].Field1].NMYE;
                            listZCFZB[i].NCS1 = dList[listZCFZB[i].Field1].NCYE;
                        }
                        if (!string.IsNullOrEmpty(listZCFZB[i].Field2) && dList.ContainsKey(listZCFZB[i].Field2))
                        {
                            listZCFZB[i].NMS2 = dList[listZCFZB[i].Field2].NMYE;
                            listZCFZB[i].NCS2 = dList[listZCFZB[i].Field2].NCYE;
                        }

                        // Name fallback: when Project1, trimmed, equals a reply xmmc, it fills
                        // NMS1 and NCS1 only where they are still empty. For example, a row whose
                        // Field1 is not in the reply but whose Project1 matches a reply item still
                        // gets that item's zcfzb_nms and zcfzb_ncs.
                        if (!string.IsNullOrEmpty(listZCFZB[i].Project1) && dXMMC.ContainsKey(listZCFZB[i].Project1.Trim()))
                        {
                            if (string.IsNullOrEmpty(listZCFZB[i].NMS1))
                            {
                                listZCFZB[i].NMS1 = dXMMC[listZCFZB[i].Project1.Trim()].NMYE;
                            }
                            if (string.IsNullOrEmpty(listZCFZB[i].NCS1))
                            {
                                listZCFZB[i].NCS1 = dXMMC[listZCFZB[i].Project1.Trim()].NCYE;
                            }
                        }
                        if (!string.IsNullOrEmpty(listZCFZB[i].Project2) && dXMMC.ContainsKey(listZCFZB[i].Project2.Trim()))
                        {
                            if (string.IsNullOrEmpty(listZCFZB[i].NMS2))
                            {
                                listZCFZB[i].NMS2 = dXMMC[listZCFZB[i].Project2.Trim()].NMYE;
                            }
                            if (string.IsNullOrEmpty(listZCFZB[i].NCS2))
                            {
                                listZCFZB[i].NCS2 = dXMMC[listZCFZB[i].Project2.Trim()].NCYE;
                            }
                        }
                    }
                    #endregion
                }
                // Stored only when the zcfzb node exists.
                oRefValue.Add("GuaranteeZCFZB", listZCFZB);
            }
            return oRefValue;
        }


        /// <summary>
        /// Parses the 2005-layout reply. Unlike the other parsers it takes no templates from the
        /// caller and loads the FinancialStatement2005 set itself through UC_SB_JRQYBBMBBLL.
        /// </summary>
        private Dictionary<string, object> Analysis_CWBB_2005(XmlDocument xd_2005)
        {
            Dictionary<string, object> oRefValue = new Dictionary<string, object>();
            
            Dictionary<string, UC_SB_BBMBEntity> dTemplate = new Dictionary<string, UC_SB_BBMBEntity>();
            List<UC_SB_BBMBEntity> oTemplate = new UC_SB_JRQYBBMBBLL().ScreenUC_SB_BBMB(new UC_SB_BBMBEntity() {
            MBLB = "FinancialStatement2005"});

            //企业会计报表2005年7月
            if (oTemplate != null)
            {
                foreach (UC_SB_BBMBEntity oItem in oTemplate)
                {
                    // A repeated MBMC makes Add throw.
                    dTemplate.Add(oItem.MBMC, oItem);
                }
            }

            // A template name missing from the loaded set throws KeyNotFoundException here.
            List<FinancialStatement2005ZCFZBEntity> listB101_ewb = Commons.ReportHelper.GetTemplate<FinancialStatement2005ZCFZBEntity>("FinancialStatement2005ZCFZB", dTemplate["FinancialStatement2005ZCFZB"].MBNR);
            List<FinancialStatement2005XJLLBEntity> listB102_ewb = Commons.ReportHelper.GetTemplate<FinancialStatement2005XJLLBEntity>("FinancialStatement2005XJLLB", dTemplate["FinancialStatement2005XJLLB"].MBNR);
            List<FinancialStatement2005SYBEntity> listB102_syzqybdb = Commons.ReportHelper.GetTemplate<FinancialStatement2005SYBEntity>("FinancialStatement2005SYB", dTemplate["FinancialStatement2005SYB"].MBNR);

            List<FinancialStatement2005SYZQYBEntity> listB103_ewb = Commons.ReportHelper.GetTemplate<FinancialStatement2005SYZQYBEntity>("FinancialStatement2005SYZQYB", dTemplate["FinancialStatement2005SYZQYB"].MBNR);
            // The paths sit directly under returnData/qyKjzdCwbb, with no body element.
            XmlNode xdZCFZB = xd_2005.SelectSingleNode("taxML/business/returnData/qyKjzdCwbb/zcfzb");
            // Keyed by fblc, the Row value. A new dictionary is assigned before each later
            // section.
            Dictionary<string, CWBB2005> dList = new Dictionary<string, CWBB2005>();
            if (xdZCFZB != null && xdZCFZB.ChildNodes.Count > 0)
            {
                // Enumerating an XmlNode walks its child nodes, the same as ChildNodes.
                foreach (XmlNode item in xdZCFZB)
                {
                    if (item.NodeType == XmlNodeType.Element)
                    {
                        CWBB2005 temp = new CWBB2005();
                        foreach (XmlNode row in item)
                        {
                            if (row.NodeType == XmlNodeType.Element)
                            {
                                switch (row.Name)
                                {
                                    // ewbhxl and xmmc are recorded on each entry. The
                                    // balance-sheet match below uses only Row and the two sums.
                                    case "ewbhxl":
                                        temp.ERMHXH = row.InnerText;
                                        break;
                                    case "xmmc":
                                        temp.Project = row.InnerText;
                                        break;
                                    case "fblc":
                                        temp.Row = row.InnerText;
                                        break;
                                    // ncs goes into Sum_1 and qms into Sum_2. Below, Sum_1 fills
                                    // NCS and Sum_2 fills NMS.
                                    case "ncs":
                                        temp.Sum_1 = row.InnerText;
                                        break;
                                    case "qms":
                                        temp.Sum_2 = row.InnerText;
                                        break;
                                }
                            }
                        }

                        // Entries without fblc are dropped. A repeated fblc makes Add throw
                        // ArgumentException, and Button_Click's catch then ends the detail view.
                        if (!string.IsNullOrEmpty(temp.Row))
                        {
                            dList.Add(temp.Row, temp);
                        }
                    }
                }

                foreach (FinancialStatement2005ZCFZBEntity item in listB101_ewb)
                {
                    if (!string.IsNullOrEmpty(item.Field1))
                    {
                        {
                            CWBB2005 oKJSO = dList.ContainsKey(item.Field1) ? dList[item.Field1] : null;
                            // The first column is copied only for Field1 numbers below 68: Field1
                            // "67" is copied and "68" is not. Convert.ToInt32 runs only after a
                            // match is found, so a non-numeric Field1 that matches a key throws
                            // FormatException.
                            if (oKJSO != null && Convert.ToInt32(item.Field1) < 68)
                            {
                                item.NCS1 = oKJSO.Sum_1;
                                item.NMS1 = oKJSO.Sum_2;
                            }
                        }
                    }

                    if (!string.IsNullOrEmpty(item.Field2))
                    {
                        {
                            CWBB2005 oKJSO = dList.ContainsKey(item.Field2) ? dList[item.Field2] : null;
                            // Field2 has no upper bound. Any matched line fills NCS2 and NMS2.
                            if (oKJSO != null)
                            {
                                item.NCS2 = oKJSO.Sum_1;
                                item.NMS2 = oKJSO.Sum_2;
                            }
                        }
                    }
                }
            }
            // Stored even when the node was missing or empty.
            oRefValue.Add("FinancialStatement2005ZCFZB", listB101_ewb);
            
            #region 现金流量表

            xdZCFZB = xd_2005.SelectSingleNode("taxML/business/returnData/qyKjzdCwbb/xjllb");

            dList = new Dictionary<string, CWBB2005>();

            // Besides having children, the node must have non-empty InnerXml for this section to
            // be parsed.
            if (xdZCFZB != null && xdZCFZB.InnerXml != "" && xdZCFZB.ChildNodes.Count > 0)
            {
                foreach (XmlNode item in xdZCFZB)
                {
                    if (item.NodeType == XmlNodeType.Element)
                    {
                        CWBB2005 temp = new CWBB2005();
                        foreach (XmlNode row in item)
                        {
                            if (row.NodeType == XmlNodeType.Element)
                            {
                                switch (row.Name)
                                {
                                    case "ewbhxl":
                                        temp.ERMHXH = row.InnerText;
                                        break;
                                    case "xmmc":
                                        temp.Project = row.InnerText;
                                        break;
                                    case "fblc":
                                        temp.Row = row.InnerText;
                                        break;
                                    // Cash-flow lines carry a single je amount, which is stored in
                                    // Sum_1 and later copied to JE.
                                    case "je":
                                        temp.Sum_1 = row.InnerText;
                                        break;
                                }
                            }
                        }

                        // As in the balance sheet, a repeated fblc makes Add throw.
                        if (!string.IsNullOrEmpty(temp.Row))
                        {
                            dList.Add(temp.Row, temp);
                        }
                    }
                }

                // Template rows are matched through Field against fblc.
                foreach (FinancialStatement2005XJLLBEntity item in listB102_ewb)
                {
                    if (!string.IsNullOrEmpty(item.Field))
                    {
                        CWBB2005 oKJSO = dList.ContainsKey(item.Field) ? dList[item.Field] : null;
                        if (oKJSO != null)
                        {
                            item.JE = oKJSO.Sum_1;
                        }
                    }
                }
            }
            oRefValue.Add("FinancialStatement2005XJLLB", listB102_ewb);

            #endregion
            #region 损益表
            // The income section is keyed differently from the other sections in this method, as
            // the lines below show.
            xdZCFZB = xd_2005.SelectSingleNode("taxML/business/returnData/qyKjzdCwbb/lrb");

            dList = new Dictionary<string, CWBB2005>();
            if (xdZCFZB != null && xdZCFZB.InnerXml != "" && xdZCFZB.ChildNodes.Count > 0)
            {
                foreach (XmlNode item in xdZCFZB)
                {
                    if (item.NodeType == XmlNodeType.Element)
                    {
                        CWBB2005 temp = new CWBB2005();
                        foreach (XmlNode row in item)
                        {
                            if (row.NodeType == XmlNodeType.Element)
                            {
                                switch (row.Name)
                                {
                                    case "ewbhxl":
                                        temp.ERMHXH = row.InnerText;
                                        break;
                                    case "xmmc":
                                        temp.Project = row.InnerText;
                                        break;
                                    case "fblc":
                                        temp.Row = row.InnerText;
                                        break;
                                    // bys and snljs both write Sum_1, so whichever comes later in
                                    // the group is kept. bnljs writes Sum_2.
                                    case "bys":
                                        temp.Sum_1 = row.InnerText;
                                        break;
                                    case "bnljs":
                                        temp.Sum_2 = row.InnerText;
                                        break;
                                    case "snljs":
                                        temp.Sum_1 = row.InnerText;
                                        break;
                                }
                            }
                        }

                        // This section is keyed by ewbhxl instead of fblc, and the first entry for
                        // a key wins. If ERMHXH is null, ContainsKey throws ArgumentNullException.
                        if (!dList.ContainsKey(temp.ERMHXH))
                        {
                            dList.Add(temp.ERMHXH, temp);
                        }
                    }
                }

                foreach (FinancialStatement2005SYBEntity item in listB102_syzqybdb)
                {
                    // Template IDs below 17 read the entry with the same number, putting Sum_1
                    // into BYS and Sum_2 into BNLJS.
                    if (item.ID < 17)
                    {
                        if (dList.ContainsKey(item.ID.ToString()))
                        {
                            item.BYS = dList[item.ID.ToString()].Sum_1;
                            item.BNLJS = dList[item.ID.ToString()].Sum_2;
                        }
                    }
                    // IDs 19 to 24 read the entry two numbers lower, with the sums swapped. ID 20,
                    // for example, reads key "18" and puts its Sum_2 into BYS and its Sum_1 into
                    // BNLJS. IDs 17, 18 and 25 upward are left untouched.
                    if (item.ID > 18 && item.ID < 25)
                    {
                        if (dList.ContainsKey((item.ID - 2).ToString()))
                        {
                            item.BYS = dList[(item.ID - 2).ToString()].Sum_2;
                            item.BNLJS = dList[(item.ID - 2).ToString()].Sum_1;
                        }
                    }
                }
            }
            // Stored even when the node was missing.
            oRefValue.Add("FinancialStatement2005SYB", listB102_syzqybdb);
            #endregion

            #region 留存受益表
            // The last section is keyed by fblc again, as in the balance sheet.
            xdZCFZB = xd_2005.SelectSingleNode("taxML/business/returnData/qyKjzdCwbb/syzqybdb");

            dList = new Dictionary<string, CWBB2005>();
            if (xdZCFZB != null && xdZCFZB.InnerXml != "" && xdZCFZB.ChildNodes.Count > 0)
            {
                foreach (XmlNode item in xdZCFZB)
                {
                    if (item.NodeType == XmlNodeType.Element)
                    {
                        CWBB2005 temp = new CWBB2005();
                        foreach (XmlNode row in item)
                        {
                            if (row.NodeType == XmlNodeType.Element)
                            {
                                switch (row.Name)
                                {
                                    case "ewbhxl":
                                        temp.ERMHXH = row.InnerText;
                                        break;
                                    // This section's item name comes from hmc instead of xmmc.
                                    case "hmc":
                                        temp.Project = row.InnerText;
                                        break;
                                    case "fblc":
                                        temp.Row = row.InnerText;
                                        break;
                                    // bns goes into Sum_1 and then BNS. sns goes into Sum_2 and
                                    // then SNS.
                                    case "bns":
                                        temp.Sum_1 = row.InnerText;
                                        break;
                                    case "sns":
                                        temp.Sum_2 = row.InnerText;
                                        break;
                                }
                            }
                        }

                        // A repeated fblc makes Add throw here as well.
                        if (!string.IsNullOrEmpty(temp.Row))
                        {
                            dList.Add(temp.Row, temp);
                        }
                    }
                }

                foreach (FinancialStatement2005SYZQYBEntity item in listB103_ewb)
                {

                    // Matched through the template's Row property, not through a Field value.
                    if (!string.IsNullOrEmpty(item.Row))
                    {
                        CWBB2005 oKJSO = dList.ContainsKey(item.Row) ? dList[item.Row] : null;
                        if (oKJSO != null)
                        {
                            item.BNS = oKJSO.Sum_1;
                            item.SNS = oKJSO.Sum_2;
                        }
                    }
                }
            }
            // All four 2005 keys are always present in the result.
            oRefValue.Add("FinancialStatement2005SYZQYB", listB103_ewb);
                #endregion

            return oRefValue;
        }
        #region 保险
            /// <summary>
            /// 保险类
            /// </summary>
            /// <param name="xd_BXL">报文数据</param>
            /// <param name="dTemplate">模板信息</param>
            private Dictionary<string, object> Analysis_CWBB_BXL(XmlDocument xd_BXL, Dictionary<string, UC_SB_BBMBEntity> dTemplate)
            {
                // Balance sheet aside, each section fills only template values that are empty, and
                // the first reply line for each number wins.
                Dictionary<string, object> oRefValue = new Dictionary<string, object>();

                // The variable names do not match their contents. listQYZQYZJBDB holds
                // InsuranceXJLLB rows, listSYDWCWBB_zichan holds InsuranceSYZQYBDB rows, and
                // listSYDWCWBB_zibenjiegoukecun holds InsuranceLRB rows.
                List<InsuranceXJLLBEntity> listQYZQYZJBDB = Commons.ReportHelper.GetTemplate<InsuranceXJLLBEntity>("InsuranceXJLLB", dTemplate["InsuranceXJLLB"].MBNR);
                List<InsuranceSYZQYBDBEntity> listSYDWCWBB_zichan = Commons.ReportHelper.GetTemplate<InsuranceSYZQYBDBEntity>("InsuranceSYZQYBDB", dTemplate["InsuranceSYZQYBDB"].MBNR);
                List<InsuranceLRBEntity> listSYDWCWBB_zibenjiegoukecun = Commons.ReportHelper.GetTemplate<InsuranceLRBEntity>("InsuranceLRB", dTemplate["InsuranceLRB"].MBNR);
                List<InsuranceZCFZBEntity> listZCFZB = Commons.ReportHelper.GetTemplate<InsuranceZCFZBEntity>("InsuranceZCFZB", dTemplate["InsuranceZCFZB"].MBNR);


                // All four sections are read from cwbb2013JrqyBxl//body/jrqybxlCwbbxx. The // lets
                // body appear at any depth.
                XmlNode xdJRQYXML = xd_BXL.SelectSingleNode("taxML/business/returnData/cwbb2013JrqyBxl//body/jrqybxlCwbbxx/xjllb");
                if (xdJRQYXML != null)
                {
                    if (xdJRQYXML.ChildNodes.Count > 0)
                    {
                        Dictionary<string, InsuranceXJLLBEntity> dList = new Dictionary<string, InsuranceXJLLBEntity>();
                        foreach (XmlNode item in xdJRQYXML.ChildNodes)
                        {
                            if (item.NodeType == XmlNodeType.Element)
                            {
                                InsuranceXJLLBEntity temp = new InsuranceXJLLBEntity();
                                // A group without tblc keeps this initial value as its key instead
                                // of a null key.
                                string row_tblc="";
                                foreach (XmlNode row in item.ChildNodes)
                                {
                                    if (row.NodeType == XmlNodeType.Element)
                                    {
                                        switch (row.Name)
                                        {
                                            case "tblc":
                                                row_tblc = row.InnerText;
                                                break;
                                            case "snje":
                                                temp.SNJE = row.InnerText;
                                                break;
                                            case "bqje":
                                                temp.BQJE = row.InnerText;
                                                break;
                                            // xmmc is read into Project, but the matching below
                                            // uses only the line number.
                                            case "xmmc":
                                                temp.Project = row.InnerText;
                                                break;
                                        }
                                    }
                                }
                                // Here the first group for a line number wins, unlike the
                                // balance-sheet parsers, which keep the last.
                                if (!dList.ContainsKey(row_tblc))
                                {
                                    dList.Add(row_tblc, temp);
                                }
                            }
                        }
                        // Each template row can take values from two lines: Field fills SNJE and
                        // BQJE, and Field1 fills SNJE1 and BQJE1. Values already present in the
                        // template are kept, and only null or empty ones are filled. Field and
                        // Field1 must not be null, since ContainsKey throws on null.
                        foreach (InsuranceXJLLBEntity item in listQYZQYZJBDB)
                        {
                            if (dList.ContainsKey(item.Field))
                            {
                                if (string.IsNullOrEmpty(item.SNJE))
                                {
                                    item.SNJE = dList[item.Field].SNJE;
                                }
                                if (string.IsNullOrEmpty(item.BQJE))
                                {
                                    item.BQJE = dList[item.Field].BQJE;
                                }

                            }
                            if (dList.ContainsKey(item.Field1))
                            {
                                if (string.IsNullOrEmpty(item.SNJE1))
                                {
                                    item.SNJE1 = dList[item.Field1].SNJE;
                                }
                                if (string.IsNullOrEmpty(item.BQJE1))
                                {
                                    item.BQJE1 = dList[item.Field1].BQJE;
                                }
                               
                            }
                        }
                    }
                    // Stored when the node exists, even if it has no children.
                    oRefValue.Add("InsuranceXJLLB", listQYZQYZJBDB);
                }

                // The income section is parsed with the same tblc, snje and bqje element names as
                // the cash-flow section.
                xdJRQYXML = xd_BXL.SelectSingleNode("taxML/business/returnData/cwbb2013JrqyBxl//body/jrqybxlCwbbxx/lrb");
                if (xdJRQYXML != null)
                {
                    if (xdJRQYXML.ChildNodes.Count > 0)
                    {
                        Dictionary<string, InsuranceLRBEntity> dList = new Dictionary<string, InsuranceLRBEntity>();
                        foreach (XmlNode item in xdJRQYXML.ChildNodes)
                        {
                            if (item.NodeType == XmlNodeType.Element)
                            {
                                InsuranceLRBEntity temp = new InsuranceLRBEntity();
                                string strTBLC = "";
                                foreach (XmlNode row in item.ChildNodes)
                                {
                                    if (row.NodeType == XmlNodeType.Element)
                                    {
                                        switch (row.Name)
                                        {
                                            case "tblc":
                                                strTBLC = row.InnerText;
                                                break;
                                            case "snje":
                                                temp.SNJE = row.InnerText;
                                                break;
                                            case "bqje":
                                                temp.BQJE = row.InnerText;
                                                break;
                                            case "xmmc":
                                                temp.Project = row.InnerText;
                                                break;
                                        }
                                    }
                                }
                                // The first group for each tblc is kept.
                                if (!dList.ContainsKey(strTBLC))
                                {
                                    dList.Add(strTBLC, temp);
                                }
                            }
                        }
                        // Same two-line, fill-only-empty rule as the cash-flow section, with Field
                        // and Field1 required to be non-null.
                        foreach (InsuranceLRBEntity item in listSYDWCWBB_zibenjiegoukecun)
                        {
                            if (dList.ContainsKey(item.Field))
                            {
                                if (string.IsNullOrEmpty(item.SNJE))
                                {
                                    item.SNJE = dList[item.Field].SNJE;
                                }
                                if (string.IsNullOrEmpty(item.BQJE))
                                {
                                    item.BQJE = dList[item.Field].BQJE;
                                }

                            }
                            if (dList.ContainsKey(item.Field1))
                            {
                                if (string.IsNullOrEmpty(item.SNJE1))
                                {
                                    item.SNJE1 = dList[item.Field1].SNJE;
                                }
                                if (string.IsNullOrEmpty(item.BQJE1))
                                {
                                    item.BQJE1 = dList[item.Field1].BQJE;
                                }
                               
                            }
                        }
                    }
                    // Stored when the node exists, even if it has no children.
                    oRefValue.Add("InsuranceLRB", listSYDWCWBB_zibenjiegoukecun);
                }

                // Each equity group carries its line number and nineteen amount columns.
                xdJRQYXML = xd_BXL.SelectSingleNode("taxML/business/returnData/cwbb2013JrqyBxl//body/jrqybxlCwbbxx/syzqybdb");
                if (xdJRQYXML != null)
                {
                    if (xdJRQYXML.ChildNodes.Count > 0)
                    {
                        Dictionary<string, InsuranceSYZQYBDBEntity> dList = new Dictionary<string, InsuranceSYZQYBDBEntity>();
                        foreach (XmlNode item in xdJRQYXML.ChildNodes)
                        {
                            if (item.NodeType == XmlNodeType.Element)
                            {
                                InsuranceSYZQYBDBEntity temp = new InsuranceSYZQYBDBEntity();
                                foreach (XmlNode row in item.ChildNodes)
                                {
                                    if (row.NodeType == XmlNodeType.Element)
                                    {
                                        switch (row.Name)
                                        {
                                            case "tblc":
                                                // The line number goes straight into Field, which is
                                                // also the dictionary key. A group without tblc
                                                // leaves Field null, and ContainsKey below throws.
                                                temp.Field = row.InnerText;
                                                break;
                                            // bn_ elements fill the BNJE_ properties and sn_
                                            // elements the SNJE_ ones. The ssgtqy elements feed
                                            // the SSGDQY properties.
                                            case "bn_sszb":
                                                temp.BNJE_MGS_SSZB = row.InnerText;
                                                break;
                                            case "bn_zbgj":
                                                temp.BNJE_MGS_ZBGJ = row.InnerText;
                                                break;
                                            case "bn_j_kcg":
                                                temp.BNJE_MGS_JKCG = row.InnerText;
                                                break;
                                            case "bn_yygj":
                                                temp.BNJE_MGS_YYGJ = row.InnerText;
                                                break;
                                            case "bn_ybfxzb":
                                                temp.BNJE_MGS_YBFXZB = row.InnerText;
                                                break;
                                            case "bn_wfplr":
                                                temp.BNJE_MGS_WFPLR = row.InnerText;
                                                break;
                                            case "bn_qt":
                                                temp.BNJE_MGS_QT = row.InnerText;
                                                break;
                                            case "bn_ssgtqy":
                                                temp.BNJE_SSGDQY = row.InnerText;
                                                break;
                                            case "bn_syzqyhj":
                                                temp.BNJE_SYZQYHJ = row.InnerText;
                                                break;
                                            case "sn_sszb":
                                                temp.SNJE_MGS_SSZB = row.InnerText;
                                                break;
                                            case "sn_zbgj":
                                                temp.SNJE_MGS_ZBGJ = row.InnerText;
                                                break;
                                            case "sn_j_kcg":
                                                temp.SNJE_MGS_JKCG = row.InnerText;
                                                break;
                                            case "sn_yygj":
                                                temp.SNJE_MGS_YYGJ = row.InnerText;
                                                break;
                                            case "sn_ybfxzb":
                                                temp.SNJE_MGS_YBFXZB = row.InnerText;
                                                break;
                                            case "sn_wfplr":
                                                temp.SNJE_MGS_WFPLR = row.InnerText;
                                                break;
                                            case "sn_qt":
                                                temp.SNJE_MGS_QT = row.InnerText;
                                                break;
                                            case "sn_ssgtqy":
                                                temp.SNJE_SSGDQY = row.InnerText;
                                                break;
                                            case "sn_syzqyhj":
                                                temp.SNJE_SYZQYHJ = row.InnerText;
                                                break;
                                        }
                                    }
                                }
                                // The first group for each line number is kept.
                                if (!dList.ContainsKey(temp.Field))
                                {
                                    dList.Add(temp.Field, temp);
                                }
                            }
                        }
                        // Every column is copied only where the template left it null or empty,
                        // matched by Field.
                        foreach (InsuranceSYZQYBDBEntity item in listSYDWCWBB_zichan)
                        {
                            if (dList.ContainsKey(item.Field))
                            {
                                if (string.IsNullOrEmpty(item.BNJE_MGS_SSZB))
                                {
                                    item.BNJE_MGS_SSZB = dList[item.Field].BNJE_MGS_SSZB;
                                }
                                if (string.IsNullOrEmpty(item.BNJE_MGS_ZBGJ))
                                {
                                    item.BNJE_MGS_ZBGJ = dList[item.Field].BNJE_MGS_ZBGJ;
                                }
                                if (string.IsNullOrEmpty(item.BNJE_MGS_JKCG))
                                {
                                    item.BNJE_MGS_JKCG = dList[item.Field].BNJE_MGS_JKCG;
                                }
                                if (string.IsNullOrEmpty(item.BNJE_MGS_YYGJ))
                                {
                                    item.BNJE_MGS_YYGJ = dList[item.Field].BNJE_MGS_YYGJ;
                                }
                                if (string.IsNullOrEmpty(item.BNJE_MGS_YBFXZB))
                                {
                                    item.BNJE_MGS_YBFXZB = dList[item.Field].BNJE_MGS_YBFXZB;
                                }
                                if (string.IsNullOrEmpty(item.BNJE_MGS_WFPLR))
                                {
                                    item.BNJE_MGS_WFPLR = dList[item.Field].BNJE_MGS_WFPLR;
                                }
                                if (string.IsNullOrEmpty(item.BNJE_MGS_WFPLR))
                                {
                                    item.BNJE_MGS_WFPLR = dList[item.Field].BNJE_MGS_WFPLR;
                                }
                                if (string.IsNullOrEmpty(item.BNJE_MGS_QT))
                                {
                                    item.BNJE_MGS_QT = dList[item.Field].BNJE_MGS_QT;
                                }
                                if (string.IsNullOrEmpty(item.BNJE_SSGDQY))
                                {
                                    item.BNJE_SSGDQY = dList[item.Field].BNJE_SSGDQY;
                                }
                                if (string.IsNullOrEmpty(item.BNJE_SYZQYHJ))
                                {
                                    item.BNJE_SYZQYHJ = dList[item.Field].BNJE_SYZQYHJ;
                                }

                                if (string.IsNullOrEmpty(item.SNJE_MGS_SSZB))
                                {
                                    item.SNJE_MGS_SSZB = dList[item.Field].SNJE_MGS_SSZB;
                                }
                                if (string.IsNullOrEmpty(item.SNJE_MGS_ZBGJ))
                                {
                                    item.SNJE_MGS_ZBGJ = dList[item.Field].SNJE_MGS_ZBGJ;
                                }
                                if (string.IsNullOrEmpty(item.SNJE_MGS_JKCG))
                                {
                                    item.SNJE_MGS_JKCG = dList[item.Field].SNJE_MGS_JKCG;
                                }
                                if (string.IsNullOrEmpty(item.SNJE_MGS_YYGJ))
                                {
                                    item.SNJE_MGS_YYGJ = dList[item.Field].SNJE_MGS_YYGJ;
                                }
                                if (string.IsNullOrEmpty(item.SNJE_MGS_YBFXZB))
                                {
                                    item.SNJE_MGS_YBFXZB = dList[item.Field].SNJE_MGS_YBFXZB;
                                }
                                if (string.IsNullOrEmpty(item.SNJE_MGS_WFPLR))
                                {
                                    item.SNJE_MGS_WFPLR = dList[item.Field].SNJE_MGS_WFPLR;
                                }
                                if (string.IsNullOrEmpty(item.SNJE_MGS_QT))
                                {
                                    item.SNJE_MGS_QT = dList[item.Field].SNJE_MGS_QT;
                                }
                                if (string.IsNullOrEmpty(item.SNJE_SSGDQY))
                                {
                                    item.SNJE_SSGDQY = dList[item.Field].SNJE_SSGDQY;
                                }
                                if (string.IsNullOrEmpty(item.SNJE_SSGDQY))
                                {
                                    item.SNJE_SSGDQY = dList[item.Field].SNJE_SSGDQY;
                                }
                                if (string.IsNullOrEmpty(item.SNJE_SYZQYHJ))
                                {
                                    item.SNJE_SYZQYHJ = dList[item.Field].SNJE_SYZQYHJ;
                                }
                            }
                        }
                    }
                    // Stored when the node exists, even if it has no children.
                    oRefValue.Add("InsuranceSYZQYBDB", listSYDWCWBB_zichan);
                }

                // The balance sheet uses the ZCFZB helper type and keeps the last group for each
                // line number, like the general-enterprise parser.
                xdJRQYXML = xd_BXL.SelectSingleNode("taxML/business/returnData/cwbb2013JrqyBxl//body/jrqybxlCwbbxx/zcfzb");
                Dictionary<string, ZCFZB> dList1 = new Dictionary<string, ZCFZB>();
                if (xdJRQYXML != null && xdJRQYXML.ChildNodes.Count > 0)
                {
                    foreach (XmlNode item in xdJRQYXML.ChildNodes)
                    {
                        if (item.NodeType == XmlNodeType.Element && item.Name.Equals("zcfzb_tbxx"))
                        {
                            ZCFZB temp = new ZCFZB();
                            string BH = null;
                            foreach (XmlNode row in item.ChildNodes)
                            {
                                if (row.NodeType == XmlNodeType.Element)
                                {
                                    switch (row.Name)
                                    {
                                        // This section's element names have no zcfzb_ prefix:
                                        // tblc, qmye and ncye.
                                        case "tblc":
                                            BH = row.InnerText;
                                            break;
                                        case "qmye":
                                            temp.NMYE = row.InnerText;
                                            break;
                                        case "ncye":
                                            temp.NCYE = row.InnerText;
                                            break;
                                    }
                                }
                            }
                            // A repeated line number replaces the earlier entry. BH is null
                            // without a tblc element, and ContainsKey then throws.
                            if (!dList1.ContainsKey(BH))
                            {
                                dList1.Add(BH, temp);
                            }
                            else
                            {
                                dList1[BH] = temp;
                            }
                        }
                    }
                    // qmye goes into NMS and ncye into NCS, overwriting the template values.
                    // Field1 fills the first pair and Field2 the second.
                    for (int i = 0; i < listZCFZB.Count; i++)
                    {
                        if (!string.IsNullOrEmpty(listZCFZB[i].Field1) && dList1.ContainsKey(listZCFZB[i].Field1))
                        {
                            listZCFZB[i].NMS1 = dList1[listZCFZB[i].Field1].NMYE;
                            listZCFZB[i].NCS1 = dList1[listZCFZB[i].Field1].NCYE;
                        }

                        if (!string.IsNullOrEmpty(listZCFZB[i].Field2) && dList1.ContainsKey(listZCFZB[i].Field2))
                        {
                            listZCFZB[i].NMS2 = dList1[listZCFZB[i].Field2].NMYE;
                            listZCFZB[i].NCS2 = dList1[listZCFZB[i].Field2].NCYE;
                        }
                    }
                }
                // Always stored, even when the zcfzb node is absent.
                oRefValue.Add("InsuranceZCFZB", listZCFZB);
                return oRefValue;
            }
        #endregion
            #region 银行类
            /// <summary>
            /// 银行类
            /// </summary>
            /// <param name="xd_YHL">报文数据</param>
            /// <param name="dTemplate">模板信息</param>
            private Dictionary<string, object> Analysis_CWBB_YHL(XmlDocument xd_YHL, Dictionary<string, UC_SB_BBMBEntity> dTemplate)
            {
                // The same structure as the insurance parser, but with the bank element names and
                // paths.
                Dictionary<string, object> oRefValue = new Dictionary<string, object>();

                // The variable names do not match their contents. listQYZQYZJBDB holds
                // BankSYZQYBDB rows, listSYDWCWBB_zichan holds BankLRB rows, and
                // listSYDWCWBB_zibenjiegoukecun holds BankXJLLB rows.
                List<BankSYZQYBDBEntity> listQYZQYZJBDB = Commons.ReportHelper.GetTemplate<BankSYZQYBDBEntity>("BankSYZQYBDB", dTemplate["BankSYZQYBDB"].MBNR);
                List<BankLRBEntity> listSYDWCWBB_zichan = Commons.ReportHelper.GetTemplate<BankLRBEntity>("BankLRB", dTemplate["BankLRB"].MBNR);
                List<BankXJLLBEntity> listSYDWCWBB_zibenjiegoukecun = Commons.ReportHelper.GetTemplate<BankXJLLBEntity>("BankXJLLB", dTemplate["BankXJLLB"].MBNR);
                List<BankZCFZBEntity> listZCFZB = Commons.ReportHelper.GetTemplate<BankZCFZBEntity>("BankZCFZB", dTemplate["BankZCFZB"].MBNR);


                // Sections are read from cwbb2013JrqyYhl//body/jrqyyhlcwbbxx, with a lowercase
                // container name.
                XmlNode xdJRQYXML = xd_YHL.SelectSingleNode("taxML/business/returnData/cwbb2013JrqyYhl//body/jrqyyhlcwbbxx/syzqybdb");
                if (xdJRQYXML != null)
                {
                    if (xdJRQYXML.ChildNodes.Count > 0)
                    {
                        Dictionary<string, BankSYZQYBDBEntity> dList = new Dictionary<string, BankSYZQYBDBEntity>();

                        foreach (XmlNode item in xdJRQYXML.ChildNodes)
                        {
                            if (item.NodeType == XmlNodeType.Element)
                            {
                                BankSYZQYBDBEntity temp = new BankSYZQYBDBEntity();
                                foreach (XmlNode row in item.ChildNodes)
                                {
                                    if (row.NodeType == XmlNodeType.Element)
                                    {
                                        switch (row.Name)
                                        {
                                            // Only the line number carries the syzqybdb_ prefix.
                                            // The amount elements begin with bnje_ or snje_.
                                            case "syzqybdb_tblc":
                                                temp.Field = row.InnerText;
                                                break;
                                            case "xmmc":
                                                temp.Project = row.InnerText;
                                                break;
                                            case "bnje_sszb":
                                                temp.BNJE_MGS_SSZB = row.InnerText;
                                                break;
                                            case "bnje_zbgj":
                                                temp.BNJE_MGS_ZBGJ = row.InnerText;
                                                break;
                                            case "bnje_kcg":
                                                temp.BNJE_MGS_JKCG = row.InnerText;
                                                break;
                                            case "bnje_yygj":
                                                temp.BNJE_MGS_YYGJ = row.InnerText;
                                                break;
                                            case "bnje_ybfxzb":
                                                temp.BNJE_MGS_YBFXZB = row.InnerText;
                                                break;
                                            case "bnje_wfplr":
                                                temp.BNJE_MGS_WFPLR = row.InnerText;
                                                break;
                                            case "bnje_qt":
                                                temp.BNJE_MGS_QT = row.InnerText;
                                                break;
                                            case "bnje_ssgdqy":
                                                temp.BNJE_SSGDQY = row.InnerText;
                                                break;
                                            case "bnje_syzqyhj":
                                                temp.BNJE_SYZQYHJ = row.InnerText;
                                                break;
                                            case "snje_sszb":
                                                temp.SNJE_MGS_SSZB = row.InnerText;
                                                break;
                                            case "snje_zbgj":
                                                temp.SNJE_MGS_ZBGJ = row.InnerText;
                                                break;
                                            case "snje_kcg":
                                                temp.SNJE_MGS_JKCG = row.InnerText;
                                                break;
                                            case "snje_yygj":
                                                temp.SNJE_MGS_YYGJ = row.InnerText;
                                                break;
                                            case "snje_ybfxzb":
                                                temp.SNJE_MGS_YBFXZB = row.InnerText;
                                                break;
                                            case "snje_wfplr":
                                                temp.SNJE_MGS_WFPLR = row.InnerText;
                                                break;
                                            case "snje_qt":
                                                temp.SNJE_MGS_QT = row.InnerText;
                                                break;
                                            case "snje_ssgdqy":
                                                temp.SNJE_SSGDQY = row.InnerText;
                                                break;
                                            case "snje_syzqyhj":
                                                temp.SNJE_SYZQYHJ = row.InnerText;
                                                break;
                                        }
                                    }
                                }

                                // Keyed by the line number held in Field, with the first group
                                // winning. A group without syzqybdb_tblc leaves Field null, and
                                // ContainsKey throws.
                                if (!dList.ContainsKey(temp.Field))
                                {
                                    dList.Add(temp.Field, temp);
                                }
                            }
                        }

                        // Every column is copied only where the template left it empty, matched by
                        // Field.
                        foreach (BankSYZQYBDBEntity item in listQYZQYZJBDB)
                        {
                            if (dList.ContainsKey(item.Field))
                            {
                                if (string.IsNullOrEmpty(item.BNJE_MGS_SSZB))
                                {
                                    item.BNJE_MGS_SSZB = dList[item.Field].BNJE_MGS_SSZB;
                                }
                                if (string.IsNullOrEmpty(item.BNJE_MGS_ZBGJ))
                                {
                                    item.BNJE_MGS_ZBGJ = dList[item.Field].BNJE_MGS_ZBGJ;
                                }
                                if (string.IsNullOrEmpty(item.BNJE_MGS_JKCG))
                                {
                                    item.BNJE_MGS_JKCG = dList[item.Field].BNJE_MGS_JKCG;
                                }
                                if (string.IsNullOrEmpty(item.BNJE_MGS_YYGJ))
                                {
                                    item.BNJE_MGS_YYGJ = dList[item.Field].BNJE_MGS_YYGJ;
                                }
                                if (string.IsNullOrEmpty(item.BNJE_MGS_YBFXZB))
                                {
                                    item.BNJE_MGS_YBFXZB = dList[item.Field].BNJE_MGS_YBFXZB;
                                }
                                if (string.IsNullOrEmpty(item.BNJE_MGS_WFPLR))
                                {
                                    item.BNJE_MGS_WFPLR = dList[item.Field].BNJE_MGS_WFPLR;
                                }
                                if (string.IsNullOrEmpty(item.BNJE_MGS_WFPLR))
                                {
                                    item.BNJE_MGS_WFPLR = dList[item.Field].BNJE_MGS_WFPLR;
                                }
                                if (string.IsNullOrEmpty(item.BNJE_MGS_QT))
                                {
                                    item.BNJE_MGS_QT = dList[item.Field].BNJE_MGS_QT;
                                }
                                if (string.IsNullOrEmpty(item.BNJE_SSGDQY))
                                {
                                    item.BNJE_SSGDQY = dList[item.Field].BNJE_SSGDQY;
                                }
                                if (string.IsNullOrEmpty(item.BNJE_SYZQYHJ))
                                {
                                    item.BNJE_SYZQYHJ = dList[item.Field].BNJE_SYZQYHJ;
                                }

                                if (string.IsNullOrEmpty(item.SNJE_MGS_SSZB))
                                {
                                    item.SNJE_MGS_SSZB = dList[item.Field].SNJE_MGS_SSZB;
                                }
                                if (string.IsNullOrEmpty(item.SNJE_MGS_ZBGJ))
                                {
                                    item.SNJE_MGS_ZBGJ = dList[item.Field].SNJE_MGS_ZBGJ;
                                }
                                if (string.IsNullOrEmpty(item.SNJE_MGS_JKCG))
                                {
                                    item.SNJE_MGS_JKCG = dList[item.Field].SNJE_MGS_JKCG;
                                }
                                if (string.IsNullOrEmpty(item.SNJE_MGS_YYGJ))
                                {
                                    item.SNJE_MGS_YYGJ = dList[item.Field].SNJE_MGS_YYGJ;
                                }
                                if (string.IsNullOrEmpty(item.SNJE_MGS_YBFXZB))
                                {
                                    item.SNJE_MGS_YBFXZB = dList[item.Field].SNJE_MGS_YBFXZB;
                                }
                                if (string.IsNullOrEmpty(item.SNJE_MGS_WFPLR))
                                {
                                    item.SNJE_MGS_WFPLR = dList[item.Field].SNJE_MGS_WFPLR;
                                }
                                if (string.IsNullOrEmpty(item.SNJE_MGS_QT))
                                {
                                    item.SNJE_MGS_QT = dList[item.Field].SNJE_MGS_QT;
                                }
                                if (string.IsNullOrEmpty(item.SNJE_SSGDQY))
                                {
                                    item.SNJE_SSGDQY = dList[item.Field].SNJE_SSGDQY;
                                }
                                if (string.IsNullOrEmpty(item.SNJE_SSGDQY))
                                {
                                    item.SNJE_SSGDQY = dList[item.Field].SNJE_SSGDQY;
                                }
                                if (string.IsNullOrEmpty(item.SNJE_SYZQYHJ))
                                {
                                    item.SNJE_SYZQYHJ = dList[item.Field].SNJE_SYZQYHJ;
                                }
                            }
                        }
                    }

                    // Stored when the node exists, even if it has no children.
                    oRefValue.Add("BankSYZQYBDB", listQYZQYZJBDB);
                }

                xdJRQYXML = xd_YHL.SelectSingleNode("taxML/business/returnData/cwbb2013JrqyYhl//body/jrqyyhlcwbbxx/lrb");
                if (xdJRQYXML != null)
                {
                    if (xdJRQYXML.ChildNodes.Count > 0)
                    {
                        Dictionary<string, BankLRBEntity> dList = new Dictionary<string, BankLRBEntity>();
                        foreach (XmlNode item in xdJRQYXML.ChildNodes)
                        {
                            if (item.NodeType == XmlNodeType.Element)
                            {
                                BankLRBEntity temp = new BankLRBEntity();
                                // A group without lrb_tblc is stored under this initial value
                                // instead of under a null key.
                                string strRefField = "";
                                foreach (XmlNode row in item.ChildNodes)
                                {
                                    if (row.NodeType == XmlNodeType.Element)
                                    {
                                        switch (row.Name)
                                        {
                                            // Bank income lines use lrb_-prefixed names. xmmc is
                                            // read into Project but is not used for matching.
                                            case "lrb_tblc":
                                                strRefField = row.InnerText;
                                                break;
                                            case "xmmc":
                                                temp.Project = row.InnerText;
                                                break;
                                            case "lrb_snje":
                                                temp.SNJE = row.InnerText;
                                                break;
                                            case "lrb_bqje":
                                                temp.BQJE = row.InnerText;
                                                break;
                                        }
                                    }
                                }
                                // The first group for each line number is kept.
                                if (!dList.ContainsKey(strRefField))
                                {
                                    dList.Add(strRefField, temp);
                                }
                            }
                        }
                        // Field fills SNJE and BQJE, and Field1 fills SNJE1 and BQJE1, only where
                        // they are empty. Both must be non-null for ContainsKey.
                        foreach (BankLRBEntity item in listSYDWCWBB_zichan)
                        {
                            if (dList.ContainsKey(item.Field))
                            {
                                if (string.IsNullOrEmpty(item.SNJE))
                                {
                                    item.SNJE = dList[item.Field].SNJE;
                                }
                                if (string.IsNullOrEmpty(item.BQJE))
                                {
                                    item.BQJE = dList[item.Field].BQJE;
                                }

                            }
                            if (dList.ContainsKey(item.Field1))
                            {
                                if (string.IsNullOrEmpty(item.SNJE1))
                                {
                                    item.SNJE1 = dList[item.Field1].SNJE;
                                }
                                if (string.IsNullOrEmpty(item.BQJE1))
                                {
                                    item.BQJE1 = dList[item.Field1].BQJE;
                                }

                            }
                        }
                    }

                    // Stored when the node exists, even if it has no children.
                    oRefValue.Add("BankLRB", listSYDWCWBB_zichan);
                }

                // The cash-flow section follows the same pattern as the income section, with
                // xjllb_-prefixed names.
                xdJRQYXML = xd_YHL.SelectSingleNode("taxML/business/returnData/cwbb2013JrqyYhl//body/jrqyyhlcwbbxx/xjllb");
                if (xdJRQYXML != null)
                {
                    if (xdJRQYXML.ChildNodes.Count > 0)
                    {
                        Dictionary<string, BankXJLLBEntity> dList = new Dictionary<string, BankXJLLBEntity>();
                        foreach (XmlNode item in xdJRQYXML.ChildNodes)
                        {
                            if (item.NodeType == XmlNodeType.Element)
                            {
                                BankXJLLBEntity temp = new BankXJLLBEntity();
                                string row_tblc = "";
                                foreach (XmlNode row in item.ChildNodes)
                                {
                                    if (row.NodeType == XmlNodeType.Element)
                                    {
                                        switch (row.Name)
                                        {
                                            case "xjllb_tblc":
                                                row_tblc = row.InnerText;
                                                break;
                                            case "xmmc":
                                                temp.Project = row.InnerText;
                                                break;
                                            case "xjllb_snje":
                                                temp.SNJE = row.InnerText;
                                                break;
                                            case "xjllb_bqje":
                                                temp.BQJE = row.InnerText;
                                                break;
                                        }
                                    }
                                }
                                // The first group for each line number is kept.
                                if (!dList.ContainsKey(row_tblc))
                                {
                                    dList.Add(row_tblc, temp);
                                }
                            }
                        }
                        // Same two-line, fill-only-empty rule as the bank income section.
                        foreach (BankXJLLBEntity item in listSYDWCWBB_zibenjiegoukecun)
                        {
                            if (dList.ContainsKey(item.Field))
                            {
                                if (string.IsNullOrEmpty(item.SNJE))
                                {
                                    item.SNJE = dList[item.Field].SNJE;
                                }
                                if (string.IsNullOrEmpty(item.BQJE))
                                {
                                    item.BQJE = dList[item.Field].BQJE;
                                }

                            }
                            if (dList.ContainsKey(item.Field1))
                            {
                                if (string.IsNullOrEmpty(item.SNJE1))
                                {
                                    item.SNJE1 = dList[item.Field1].SNJE;
                                }
                                if (string.IsNullOrEmpty(item.BQJE1))
                                {
                                    item.BQJE1 = dList[item.Field1].BQJE;
                                }

                            }
                        }
                    }

                    // Stored when the node exists, even if it has no children.
                    oRefValue.Add("BankXJLLB", listSYDWCWBB_zibenjiegoukecun);
                }

                // The balance sheet keeps the last group per line number and overwrites template
                // values, with no name fallback.
                xdJRQYXML = xd_YHL.SelectSingleNode("taxML/business/returnData/cwbb2013JrqyYhl//body/jrqyyhlcwbbxx/zcfzb");
                Dictionary<string, ZCFZB> dList1 = new Dictionary<string, ZCFZB>();
                if (xdJRQYXML != null && xdJRQYXML.ChildNodes.Count > 0)
                {
                    foreach (XmlNode item in xdJRQYXML.ChildNodes)
                    {
                        if (item.NodeType == XmlNodeType.Element && item.Name.Equals("zcfzb_tbxx"))
                        {
                            ZCFZB temp = new ZCFZB();
                            string BH = null;
                            foreach (XmlNode row in item.ChildNodes)
                            {
                                if (row.NodeType == XmlNodeType.Element)
                                {
                                    switch (row.Name)
                                    {
                                        case "zcfzb_tblc":
                                            BH = row.InnerText;
                                            break;
                                        case "zcfzb_qmye":
                                            temp.NMYE = row.InnerText;
                                            break;
                                        case "zcfzb_ncye":
                                            temp.NCYE = row.InnerText;
                                            break;
                                    }
                                }
                            }
                            // BH is null without a zcfzb_tblc element, and ContainsKey then
                            // throws.
                            if (!dList1.ContainsKey(BH))
                            {
                                dList1.Add(BH, temp);
                            }
                            else
                            {
                                dList1[BH] = temp;
                            }
                        }
                    }
                    // zcfzb_qmye fills NMS and zcfzb_ncye fills NCS, in the Field1 and Field2
                    // pairs.
                    for (int i = 0; i < listZCFZB.Count; i++)
                    {
                        if (!string.IsNullOrEmpty(listZCFZB[i].Field1) && dList1.ContainsKey(listZCFZB[i].Field1))
                        {
                            listZCFZB[i].NMS1 = dList1[listZCFZB[i].Field1].NMYE;
                            listZCFZB[i].NCS1 = dList1[listZCFZB[i].Field1].NCYE;
                        }

                        if (!string.IsNullOrEmpty(listZCFZB[i].Field2) && dList1.ContainsKey(listZCFZB[i].Field2))
                        {
                            listZCFZB[i].NMS2 = dList1[listZCFZB[i].Field2].NMYE;
                            listZCFZB[i].NCS2 = dList1[listZCFZB[i].Field2].NCYE;
                        }
                    }
                }
                // Always stored, even when the zcfzb node is absent.
                oRefValue.Add("BankZCFZB", listZCFZB);
                return oRefValue;
            }

            #endregion
            #region 证券类
            /// <summary>
            /// 证券类
            /// </summary>
            /// <param name="xd_ZQL">报文数据</param>
            /// <param name="dTemplate">模板信息</param>
            private Dictionary<string, object> Analysis_CWBB_ZQL(XmlDocument xd_ZQL, Dictionary<string, UC_SB_BBMBEntity> dTemplate)
            {
                // The same structure as the bank parser. The securities balance sheet adds a
                // fallback match by item name.
                Dictionary<string, object> oRefValue = new Dictionary<string, object>();

                // The variable names do not match their contents. listQYZQYZJBDB holds
                // SecurityXJLLB rows, listSYDWCWBB_zichan holds SecuritySYZQYBDB rows, and
                // listSYDWCWBB_zibenjiegoukecun holds SecurityLRB rows.
                List<SecurityXJLLBEntity> listQYZQYZJBDB = Commons.ReportHelper.GetTemplate<SecurityXJLLBEntity>("SecurityXJLLB", dTemplate["SecurityXJLLB"].MBNR);
                List<SecuritySYZQYBDBEntity> listSYDWCWBB_zichan = Commons.ReportHelper.GetTemplate<SecuritySYZQYBDBEntity>("SecuritySYZQYBDB", dTemplate["SecuritySYZQYBDB"].MBNR);
                List<SecurityLRBEntity> listSYDWCWBB_zibenjiegoukecun = Commons.ReportHelper.GetTemplate<SecurityLRBEntity>("SecurityLRB", dTemplate["SecurityLRB"].MBNR);
                List<SecurityZCFZBEntity> listZCFZB = Commons.ReportHelper.GetTemplate<SecurityZCFZBEntity>("SecurityZCFZB", dTemplate["SecurityZCFZB"].MBNR);


                // Sections are read from cwbb2013JrqyZql//body/cwbb2013JrqyZqlxx.
                XmlNode xdJRQYXML = xd_ZQL.SelectSingleNode("taxML/business/returnData/cwbb2013JrqyZql//body/cwbb2013JrqyZqlxx/xjllb");
                if (xdJRQYXML != null)
                {
                    if (xdJRQYXML.ChildNodes.Count > 0)
                    {
                        Dictionary<string, SecurityXJLLBEntity> dList = new Dictionary<string, SecurityXJLLBEntity>();
                        foreach (XmlNode item in xdJRQYXML.ChildNodes)
                        {
                            if (item.NodeType == XmlNodeType.Element)
                            {
                                SecurityXJLLBEntity temp = new SecurityXJLLBEntity();
                                string row_tblc = "";
                                foreach (XmlNode row in item.ChildNodes)
                                {
                                    if (row.NodeType == XmlNodeType.Element)
                                    {
                                        switch (row.Name)
                                        {
                                            case "xjllb_tblc":
                                                row_tblc = row.InnerText;
                                                break;
                                            case "xjllb_snje":
                                                temp.SNJE = row.InnerText;
                                                break;
                                            case "xjllb_bqje":
                                                temp.BQJE = row.InnerText;
                                                break;
                                        }
                                    }
                                }
                                // The first group for each line number is kept.
                                if (!dList.ContainsKey(row_tblc))
                                {
                                    dList.Add(row_tblc, temp);
                                }
                            }
                        }
                        // Field fills SNJE and BQJE, and Field1 fills SNJE1 and BQJE1, only where
                        // they are still empty.
                        foreach (SecurityXJLLBEntity item in listQYZQYZJBDB)
                        {
                            if (dList.ContainsKey(item.Field))
                            {
                                if (string.IsNullOrEmpty(item.SNJE))
                                {
                                    item.SNJE = dList[item.Field].SNJE;
                                }
                                if (string.IsNullOrEmpty(item.BQJE))
                                {
                                    item.BQJE = dList[item.Field].BQJE;
                                }

                            }
                            if (dList.ContainsKey(item.Field1))
                            {
                                if (string.IsNullOrEmpty(item.SNJE1))
                                {
                                    item.SNJE1 = dList[item.Field1].SNJE;
                                }
                                if (string.IsNullOrEmpty(item.BQJE1))
                                {
                                    item.BQJE1 = dList[item.Field1].BQJE;
                                }

                            }
                        }
                    }

                    // Stored when the node exists, even if it has no children.
                    oRefValue.Add("SecurityXJLLB", listQYZQYZJBDB);
                }

                xdJRQYXML = xd_ZQL.SelectSingleNode("taxML/business/returnData/cwbb2013JrqyZql//body/cwbb2013JrqyZqlxx/lrb");
                if (xdJRQYXML != null)
                {
                    if (xdJRQYXML.ChildNodes.Count > 0)
                    {
                        Dictionary<string, SecurityLRBEntity> dList = new Dictionary<string, SecurityLRBEntity>();
                        foreach (XmlNode item in xdJRQYXML.ChildNodes)
                        {
                            if (item.NodeType == XmlNodeType.Element)
                            {
                                SecurityLRBEntity temp = new SecurityLRBEntity();
                                string strTBLC = "";
                                foreach (XmlNode row in item.ChildNodes)
                                {
                                    if (row.NodeType == XmlNodeType.Element)
                                    {
                                        switch (row.Name)
                                        {
                                            case "lrb_tblc":
                                                strTBLC = row.InnerText;
                                                break;
                                            case "lrb_snje":
                                                temp.SNJE = row.InnerText;
                                                break;
                                            case "lrb_bqje":
                                                temp.BQJE = row.InnerText;
                                                break;
                                        }
                                    }
                                }
                                // The first group for each line number is kept. A missing lrb_tblc
                                // leaves the initial key value.
                                if (!dList.ContainsKey(strTBLC))
                                {
                                    dList.Add(strTBLC, temp);
                                }
                            }
                        }
                        // Same two-line, fill-only-empty rule as the cash-flow section.
                        foreach (SecurityLRBEntity item in listSYDWCWBB_zibenjiegoukecun)
                        {
                            if (dList.ContainsKey(item.Field))
                            {
                                if (string.IsNullOrEmpty(item.SNJE))
                                {
                                    item.SNJE = dList[item.Field].SNJE;
                                }
                                if (string.IsNullOrEmpty(item.BQJE))
                                {
                                    item.BQJE = dList[item.Field].BQJE;
                                }

                            }
                            if (dList.ContainsKey(item.Field1))
                            {
                                if (string.IsNullOrEmpty(item.SNJE1))
                                {
                                    item.SNJE1 = dList[item.Field1].SNJE;
                                }
                                if (string.IsNullOrEmpty(item.BQJE1))
                                {
                                    item.BQJE1 = dList[item.Field1].BQJE;
                                }
                            }
                        }
                    }

                    // Stored when the node exists, even if it has no children.
                    oRefValue.Add("SecurityLRB", listSYDWCWBB_zibenjiegoukecun);
                }

                xdJRQYXML = xd_ZQL.SelectSingleNode("taxML/business/returnData/cwbb2013JrqyZql//body/cwbb2013JrqyZqlxx/syzqybdb");
                if (xdJRQYXML != null)
                {
                    if (xdJRQYXML.ChildNodes.Count > 0)
                    {
                        Dictionary<string, SecuritySYZQYBDBEntity> dList = new Dictionary<string, SecuritySYZQYBDBEntity>();
                        foreach (XmlNode item in xdJRQYXML.ChildNodes)
                        {
                            if (item.NodeType == XmlNodeType.Element)
                            {
                                SecuritySYZQYBDBEntity temp = new SecuritySYZQYBDBEntity();
                                foreach (XmlNode row in item.ChildNodes)
                                {
                                    if (row.NodeType == XmlNodeType.Element)
                                    {
                                        switch (row.Name)
                                        {
                                            case "syzqybdb_tblc":
                                                // Field doubles as the dictionary key, so a group
                                                // without syzqybdb_tblc makes ContainsKey throw
                                                // below.
                                                temp.Field = row.InnerText;
                                                break;
                                            case "syzqybdb_bnje_sszb":
                                                temp.BNJE_MGS_SSZB = row.InnerText;
                                                break;
                                            case "syzqybdb_bnje_zbgj":
                                                temp.BNJE_MGS_ZBGJ = row.InnerText;
                                                break;
                                            // Here the reply element is syzqybdb_bnje_jkcg, which
                                            // matches the JKCG property. The general-enterprise
                                            // parser reads kcg instead.
                                            case "syzqybdb_bnje_jkcg":
                                                temp.BNJE_MGS_JKCG = row.InnerText;
                                                break;
                                            case "syzqybdb_bnje_yygj":
                                                temp.BNJE_MGS_YYGJ = row.InnerText;
                                                break;
                                            case "syzqybdb_bnje_ybfxzb":
                                                temp.BNJE_MGS_YBFXZB = row.InnerText;
                                                break;
                                            case "syzqybdb_bnje_wfplr":
                                                temp.BNJE_MGS_WFPLR = row.InnerText;
                                                break;
                                            case "syzqybdb_bnje_qt":
                                                temp.BNJE_MGS_QT = row.InnerText;
                                                break;
                                            case "syzqybdb_bnje_ssgdqy":
                                                temp.BNJE_SSGDQY = row.InnerText;
                                                break;
                                            case "syzqybdb_bnje_syzqyhj":
                                                temp.BNJE_SYZQYHJ = row.InnerText;
                                                break;
                                            case "syzqybdb_snje_sszb":
                                                temp.SNJE_MGS_SSZB = row.InnerText;
                                                break;
                                            case "syzqybdb_snje_zbgj":
                                                temp.SNJE_MGS_ZBGJ = row.InnerText;
                                                break;
                                            case "syzqybdb_snje_jkcg":
                                                temp.SNJE_MGS_JKCG = row.InnerText;
                                                break;
                                            case "syzqybdb_snje_yygj":
                                                temp.SNJE_MGS_YYGJ = row.InnerText;
                                                break;
                                            case "syzqybdb_snje_ybfxzb":
                                                temp.SNJE_MGS_YBFXZB = row.InnerText;
                                                break;
                                            case "syzqybdb_snje_wfplr":
                                                temp.SNJE_MGS_WFPLR = row.InnerText;
                                                break;
                                            case "syzqybdb_snje_qt":
                                                temp.SNJE_MGS_QT = row.InnerText;
                                                break;
                                            case "syzqybdb_snje_ssgdqy":
                                                temp.SNJE_SSGDQY = row.InnerText;
                                                break;
                                            case "syzqybdb_snje_syzqyhj":
                                                temp.SNJE_SYZQYHJ = row.InnerText;
                                                break;
                                        }
                                    }
                                }
                                // The first group for each line number is kept.
                                if (!dList.ContainsKey(temp.Field))
                                {
                                    dList.Add(temp.Field, temp);
                                }
                            }
                        }
                        // Each column is copied only where the template value is null or empty,
                        // matched by Field.
                        foreach (SecuritySYZQYBDBEntity item in listSYDWCWBB_zichan)
                        {
                            if (dList.ContainsKey(item.Field))
                            {
                                if (string.IsNullOrEmpty(item.BNJE_MGS_SSZB))
                                {
                                    item.BNJE_MGS_SSZB = dList[item.Field].BNJE_MGS_SSZB;
                                }
                                if (string.IsNullOrEmpty(item.BNJE_MGS_ZBGJ))
                                {
                                    item.BNJE_MGS_ZBGJ = dList[item.Field].BNJE_MGS_ZBGJ;
                                }
                                if (string.IsNullOrEmpty(item.BNJE_MGS_JKCG))
                                {
                                    item.BNJE_MGS_JKCG = dList[item.Field].BNJE_MGS_JKCG;
                                }
                                if (string.IsNullOrEmpty(item.BNJE_MGS_YYGJ))
                                {
                                    item.BNJE_MGS_YYGJ = dList[item.Field].BNJE_MGS_YYGJ;
                                }
                                if (string.IsNullOrEmpty(item.BNJE_MGS_YBFXZB))
                                {
                                    item.BNJE_MGS_YBFXZB = dList[item.Field].BNJE_MGS_YBFXZB;
                                }
                                if (string.IsNullOrEmpty(item.BNJE_MGS_WFPLR))
                                {
                                    item.BNJE_MGS_WFPLR = dList[item.Field].BNJE_MGS_WFPLR;
                                }
                                if (string.IsNullOrEmpty(item.BNJE_MGS_WFPLR))
                                {
                                    item.BNJE_MGS_WFPLR = dList[item.Field].BNJE_MGS_WFPLR;
                                }
                                if (string.IsNullOrEmpty(item.BNJE_MGS_QT))
                                {
                                    item.BNJE_MGS_QT = dList[item.Field].BNJE_MGS_QT;
                                }
                                if (string.IsNullOrEmpty(item.BNJE_SSGDQY))
                                {
                                    item.BNJE_SSGDQY = dList[item.Field].BNJE_SSGDQY;
                                }
                                if (string.IsNullOrEmpty(item.BNJE_SYZQYHJ))
                                {
                                    item.BNJE_SYZQYHJ = dList[item.Field].BNJE_SYZQYHJ;
                                }

                                if (string.IsNullOrEmpty(item.SNJE_MGS_SSZB))
                                {
                                    item.SNJE_MGS_SSZB = dList[item.Field].SNJE_MGS_SSZB;
                                }
                                if (string.IsNullOrEmpty(item.SNJE_MGS_ZBGJ))
                                {
                                    item.SNJE_MGS_ZBGJ = dList[item.Field].SNJE_MGS_ZBGJ;
                                }
                                if (string.IsNullOrEmpty(item.SNJE_MGS_JKCG))
                                {
                                    item.SNJE_MGS_JKCG = dList[item.Field].SNJE_MGS_JKCG;
                                }
                                if (string.IsNullOrEmpty(item.SNJE_MGS_YYGJ))
                                {
                                    item.SNJE_MGS_YYGJ = dList[item.Field].SNJE_MGS_YYGJ;
                                }
                                if (string.IsNullOrEmpty(item.SNJE_MGS_YBFXZB))
                                {
                                    item.SNJE_MGS_YBFXZB = dList[item.Field].SNJE_MGS_YBFXZB;
                                }
                                if (string.IsNullOrEmpty(item.SNJE_MGS_WFPLR))
                                {
                                    item.SNJE_MGS_WFPLR = dList[item.Field].SNJE_MGS_WFPLR;
                                }
                                if (string.IsNullOrEmpty(item.SNJE_MGS_QT))
                                {
                                    item.SNJE_MGS_QT = dList[item.Field].SNJE_MGS_QT;
                                }
                                if (string.IsNullOrEmpty(item.SNJE_SSGDQY))
                                {
                                    item.SNJE_SSGDQY = dList[item.Field].SNJE_SSGDQY;
                                }
                                if (string.IsNullOrEmpty(item.SNJE_SSGDQY))
                                {
                                    item.SNJE_SSGDQY = dList[item.Field].SNJE_SSGDQY;
                                }
                                if (string.IsNullOrEmpty(item.SNJE_SYZQYHJ))
                                {
                                    item.SNJE_SYZQYHJ = dList[item.Field].SNJE_SYZQYHJ;
                                }
                            }
                        }
                    }

                    // Stored when the node exists, even if it has no children.
                    oRefValue.Add("SecuritySYZQYBDB", listSYDWCWBB_zichan);
                }

                xdJRQYXML = xd_ZQL.SelectSingleNode("taxML/business/returnData/cwbb2013JrqyZql//body/cwbb2013JrqyZqlxx/zcfzb");
                Dictionary<string, ZCFZB> dList1 = new Dictionary<string, ZCFZB>();
                // dList2 holds the same line objects as dList1, keyed by trimmed xmmc, for the
                // name fallback below.
                Dictionary<string, ZCFZB> dList2 = new Dictionary<string, ZCFZB>();
                if (xdJRQYXML != null)
                {
                    if (xdJRQYXML.ChildNodes.Count > 0)
                    {
                        foreach (XmlNode item in xdJRQYXML.ChildNodes)
                        {
                            if (item.NodeType == XmlNodeType.Element && item.Name.Equals("zcfzb_tbxx"))
                            {
                                ZCFZB temp = new ZCFZB();
                                string BH = null;
                                // Stays null when the group has no xmmc or an empty one, so that
                                // line gets no name entry.
                                string strXMMC = null;
                                foreach (XmlNode row in item.ChildNodes)
                                {
                                    if (row.NodeType == XmlNodeType.Element)
                                    {
                                        switch (row.Name)
                                        {
                                            case "zcfzb_tblc":
                                                BH = row.InnerText;
                                                break;
                                            case "zcfzb_qmye":
                                                temp.NMYE = row.InnerText;
                                                break;
                                            case "xmmc":
                                                if (string.IsNullOrEmpty(row.InnerText)) break;
                                                strXMMC = row.InnerText.Trim();
                                                break;
                                            case "zcfzb_ncye":
                                                temp.NCYE = row.InnerText;
                                                break;
                                        }
                                    }
                                }
                                // For line numbers the last group wins. BH is null without
                                // zcfzb_tblc, and ContainsKey then throws.
                                if (!dList1.ContainsKey(BH))
                                {
                                    dList1.Add(BH, temp);
                                }
                                else
                                {
                                    dList1[BH] = temp;
                                }
                                // For names the first occurrence wins.
                                if (!string.IsNullOrEmpty(strXMMC) && !dList2.ContainsKey(strXMMC))
                                {
                                    dList2.Add(strXMMC, temp);
                                }
                            }
                        }
                        // The line-number pass fills QMYE and NCYE and overwrites template values.
                        // The name pass then fills only what is still empty.
                        for (int i = 0; i < listZCFZB.Count; i++)
                        {
                            if (!string.IsNullOrEmpty(listZCFZB[i].Field1) && dList1.ContainsKey(listZCFZB[i].Field1))
                            {
                                listZCFZB[i].QMYE1 = dList1[listZCFZB[i].Field1].NMYE;
                                listZCFZB[i].NCYE1 = dList1[listZCFZB[i].Field1].NCYE;
                            }

                            if (!string.IsNullOrEmpty(listZCFZB[i].Field2) && dList1.ContainsKey(listZCFZB[i].Field2))
                            {
                                listZCFZB[i].QMYE2 = dList1[listZCFZB[i].Field2].NMYE;
                                listZCFZB[i].NCYE2 = dList1[listZCFZB[i].Field2].NCYE;
                            }

                            // When Project1, trimmed, equals a reply xmmc, that line's amounts
                            // fill QMYE1 and NCYE1 only where they are still empty. Project2 works
                            // the same way for the second pair.
                            if (!string.IsNullOrEmpty(listZCFZB[i].Project1) && dList2.ContainsKey(listZCFZB[i].Project1.Trim()))
                            {
                                if (string.IsNullOrEmpty(listZCFZB[i].QMYE1))
                                {
                                    listZCFZB[i].QMYE1 = dList2[listZCFZB[i].Project1.Trim()].NMYE;
                                }
                                if (string.IsNullOrEmpty(listZCFZB[i].NCYE1))
                                {
                                    listZCFZB[i].NCYE1 = dList2[listZCFZB[i].Project1.Trim()].NCYE;
                                }
                            }
                            if (!string.IsNullOrEmpty(listZCFZB[i].Project2) && dList2.ContainsKey(listZCFZB[i].Project2.Trim()))
                            {
                                if (string.IsNullOrEmpty(listZCFZB[i].QMYE2))
                                {
                                    listZCFZB[i].QMYE2 = dList2[listZCFZB[i].Project2.Trim()].NMYE;
                                }
                                if (string.IsNullOrEmpty(listZCFZB[i].NCYE2))
                                {
                                    listZCFZB[i].NCYE2 = dList2[listZCFZB[i].Project2.Trim()].NCYE;
                                }
                            }

                        }
                    }
                    // Stored only when the zcfzb node exists, unlike the bank and insurance
                    // parsers, which always store their balance sheet.
                    oRefValue.Add("SecurityZCFZB", listZCFZB);
                }
                // Holds at most four entries, one for each section found in the reply.
                return oRefValue;
            }
            #endregion


    }
}
