/*
 * Lists a selected company's financial-report submissions for a date range and, on double-click,
 * fetches one submission's detail XML and fills report templates for display. The query button
 * sends App.SelectedQYXX.QYBZZD_1 and the two picker dates to
 * ServerConfigManager.FinancialReportDetail, then binds the rows newest first. The double-click
 * handler loads stored templates and builds a request with ReportDetailXML. It then picks an
 * Analysis_CWBB_* parser by report-type code and passes the resulting dictionary of named template
 * lists to FinancialEnterpriseReportShowWindow. Most parser sections index XML rows by line
 * number, then copy amounts into template rows whose Field, Field1 or Field2 match.
 */
using Mibeto.KJPT.ClientEntity;
using Mibeto.KJPT.ClientEntity.GeneralEntity.MyClasses;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Input;
using System.Xml;

namespace Mibeto.KJPT.Client.UserControls.FinancialUCs
{
    public partial class FinancialViewInfo : UserControl
    {
        #region 全局变量
        /// <summary>
        /// 企业纳税人识别号
        /// </summary>
        string CompanyTaxNumber = "";
        /// <summary>
        /// 从
        /// </summary>
        string dStartTime = "";
        /// <summary>
        /// 到
        /// </summary>
        string dEndTime = "";
        /// <summary>
        /// 财务报表提交总概要
        /// </summary>
        string returnMessage;
        /// <summary>
        /// 金融企业财务报表总概要
        /// </summary>
        List<UC_JRQYCWGYXXFKEntity> returnRef = new List<UC_JRQYCWGYXXFKEntity>();
        /// <summary>
        /// 金融企业财务报表总概要
        /// </summary>
        List<UC_JRQYCWGYXXFKEntity> list = new List<UC_JRQYCWGYXXFKEntity>();

        #endregion 全局变量

        /// <summary>
        /// 构造函数
        /// </summary>
        public FinancialViewInfo()
        {
            InitializeComponent();
            // The grid starts with no rows; it is filled only by the query button, so nothing is
            // fetched while the control is being built.
            this.DeductionDataGrid.ItemsSource = null;
            // App.SelectedQYXX is null when no company has been chosen. The box is then left blank
            // rather than throwing here; the later actions still dereference it and fail into
            // their own catch blocks.
            if (App.SelectedQYXX != null)
            {
                this.TextBoxTaxNumber.Text = App.SelectedQYXX.QYSH;
            }
            else
            {
                this.TextBoxTaxNumber.Text = "";
            }
            // Both dates come from Common.GetServerDataTime rather than the local clock, so the
            // default range is the twelve months ending on the server's date. If the server
            // reports day D, the end picker shows D and the start picker shows the same day one
            // year earlier. The two values come from two separate calls.
            deEndTime.SelectedDate = Common.GetServerDataTime();
            deStartTime.SelectedDate = Common.GetServerDataTime().AddYears(-1);
            // The fields capture the pickers' display text after SelectedDate has been set; the
            // query and detail handlers below read deStartTime.Text and deEndTime.Text directly,
            // not these copies.
            dStartTime = deStartTime.Text;
            dEndTime = deEndTime.Text;
        }

        #region 解析数据相关方法
        /// <summary>
        /// 判断如果是 “— —”那么不显示
        /// </summary>
        /// <param name="ReportValue">当前查询的数值</param>
        /// <returns>是否</returns>
        private static bool isSetValue(string ReportValue)
        {
            // The match is exact and ordinal: only the placeholder made of two em dashes separated
            // by a space returns false, and any other text, including an empty string, returns
            // true. A null ReportValue throws NullReferenceException because Equals is called on
            // it.
            if (ReportValue.Equals("— —"))
            {
                return false;
            }
            else
            {
                return true;
            }
        }

        /// <summary>
        /// 获取明细按钮状态
        /// </summary>
        /// <returns></returns>
        private string GetNewCwbbzlmc(string CWBBZLMC)
        {
            try
            {
                // A null or empty name falls through to the "0" result. Any name containing the
                // annual-report suffix returns a message that the detail table cannot be viewed,
                // so callers receive either that message or the literal "0".
                if (!string.IsNullOrEmpty(CWBBZLMC) && CWBBZLMC.Contains("_年报"))
                {
                    return "该申报不能查看明细表";
                }
                else
                {
                    return "0";
                }
            }
            catch (Exception)
            {
                // The catch only rethrows, so exceptions reach the caller unchanged in type.
                throw;
            }
        }
        #endregion
        /// <summary>
        /// 查询申报概要
        /// </summary>
        private void Inqurefinancialviewinfo_Click(object sender, RoutedEventArgs e)
        {
            // The query window serves as a busy indicator. It is created before the try so the
            // catch can close it on every failure path as well as on success.
            GeneralWindow.ShowQueryWindow ciqw = new GeneralWindow.ShowQueryWindow();
            try
            {
                ciqw.Show();
                // This empties the list object left from the previous query before the field is
                // pointed at the new result. The grid is unaffected, because it was bound to a
                // separate list built by ToList.
                returnRef.Clear();//清空上次返回结果
                // QYBZZD_1 of the selected company is the identifier sent to the service.
                // Convert.ToDateTime parses the pickers' display text with the current culture, so
                // an empty or unparsable picker throws FormatException; a missing company throws
                // NullReferenceException. Both land in the catch below.
                returnRef = ServerConfigManager.FinancialReportDetail(App.SelectedQYXX.QYBZZD_1, Convert.ToDateTime(this.deStartTime.Text), Convert.ToDateTime(this.deEndTime.Text));
                // The grid is emptied first, so a query that returns nothing shows no rows.
                this.DeductionDataGrid.ItemsSource = null;
                if (returnRef != null && returnRef.Count > 0)
                {
                    this.DeductionDataGrid.ItemsSource = null;
                    // Rows are sorted by SBRQ parsed as a date, descending, so the newest
                    // submission is on top. For example, rows with SBRQ values a month apart
                    // appear with the later one first. An SBRQ that cannot be parsed throws during
                    // ToList, and the grid then stays empty. ToList builds a new list, so the grid
                    // never holds returnRef itself.
                    this.DeductionDataGrid.ItemsSource = returnRef.OrderByDescending(p => Convert.ToDateTime(p.SBRQ)).ToList();
                }
                // The busy window is closed whether or not rows came back.
                ciqw.Close();
            }
            catch (Exception e1)
            {
                ciqw.Close();
                // The full exception text, including its stack trace, is shown after a fixed
                // prefix.
                Common.ShowErrorMesssgeBoxMibeto("查看申报概要" + e1.ToString());
            }
        }
        /// <summary>
        /// 查看各类表格
        /// </summary>
        private void ReportDataGrid_MouseDoubleClick(object sender, MouseButtonEventArgs e)
        {
            // The loading window is created before any check so the catch can close it. Closing it
            // there is harmless even when it was never shown, for example after the early return
            // for old submissions.
            LoadlingWindow llw = new LoadlingWindow();
            // SelectedItem is null when the double-click hits a header or an empty area of the
            // grid; that case only shows a message and fetches nothing.
            if (DeductionDataGrid.SelectedItem != null)
            {
                try
                {
                    // The as cast yields null if the selected item is not a UC_JRQYCWGYXXFKEntity;
                    // the next line then throws NullReferenceException, which the catch below
                    // reports.
                    UC_JRQYCWGYXXFKEntity curEntity = DeductionDataGrid.SelectedItem as UC_JRQYCWGYXXFKEntity;
                    // Submissions whose SBRQ falls before a fixed cutoff date stop here with an
                    // informational message and no service call. DateTime.Parse uses the current
                    // culture, so an SBRQ in an unexpected format throws and is reported by the
                    // catch.
                    if (System.DateTime.Parse(curEntity.SBRQ) < new DateTime(2016, 1, 1))
                    {
                        Common.ShowMesssgeBoxMibeto("尊敬的纳税人，由于金税三期系统改造，网上申报系统无法查询2015年12月31日前申报的财务报表，由此给您带来的不便，敬请谅解！");
                        return;
                    }
                    // The loading window is shown only after the cutoff check, so the early return
                    // above leaves no window open.
                    llw.Show();
                    Dictionary<string, object> curDateTable = new Dictionary<string, object>();   //承接解析后的集合
                    Dictionary<string, UC_SB_BBMBEntity> Templates = new Dictionary<string, UC_SB_BBMBEntity>();///报表模板的集合
                    // All templates of one category are fetched by MBLB and indexed by their name
                    // MBMC. Every branch of the switch below except the 2005 one passes this
                    // dictionary to its parser.
                    List<UC_SB_BBMBEntity> TemList = new ClientBLL.UC_SB_BBMBBLL().ScreenUC_SB_BBMB(new UC_SB_BBMBEntity { MBLB = "JSFinancialEnterprises" }); //根据模板类别查询对应的模板
                    if (TemList != null)
                    {
                        foreach (UC_SB_BBMBEntity item in TemList)
                        {
                            // Dictionary.Add throws ArgumentException if two templates share an
                            // MBMC, which aborts the detail view through the catch. A parser that
                            // asks for a name absent from this dictionary throws
                            // KeyNotFoundException the same way.
                            Templates.Add(item.MBMC, item);  //遍历模板集合
                        }
                    }
                    // Each case sends its own service ID to ReportDetailXML, loads the reply with
                    // LoadXml, and passes the document to the matching parser. Malformed reply
                    // text throws XmlException from LoadXml. A code not listed here leaves
                    // curDateTable empty, and the display window still opens with it.
                    switch (curEntity.CWBBLBDM)   //判断财务报表类型
                    {
                        case "ZL1001001":  //一般企业
                            string returnRefYBQY = ReportDetailXML(curEntity, "HXZG.CWBB.YBQYMX");
                            XmlDocument xdra = new XmlDocument();
                            xdra.LoadXml(returnRefYBQY);
                            curDateTable = Analysis_CWBB_YBQY(xdra, Templates);
                            break;
                        case "ZL1001003":  //小企业
                            string returnRefXQY = ReportDetailXML(curEntity, "HXZG.CWBB.XQYMX");
                            XmlDocument xdrb = new XmlDocument();
                            xdrb.LoadXml(returnRefXQY);
                            curDateTable = Analysis_CWBB_XQY(xdrb, Templates);
                            break;
                        case "ZL1001002":   //会计准则类企业
                            string returnRef2005 = ReportDetailXML(curEntity, "HXZG.CWBB.CWBB2005MX");
                            XmlDocument xd2005 = new XmlDocument();
                            xd2005.LoadXml(returnRef2005);
                            // The 2005 parser takes no template dictionary; it loads templates of
                            // its own category instead of the one fetched above.
                            curDateTable = Analysis_CWBB_2005(xd2005);
                            break;
                        case "ZL1001038"://保险类企业
                            string returnRefBXL = ReportDetailXML(curEntity, "HXZG.CWBB.BXLMX");
                            XmlDocument xdBXL = new XmlDocument();                            
                            xdBXL.LoadXml(returnRefBXL);
                            curDateTable = Analysis_CWBB_BXL(xdBXL, Templates);
                            break;
                        case "ZL1001039"://担保企业
                            string returnRefDBL = ReportDetailXML(curEntity, "HXZG.CWBB.DBLMX");
                            XmlDocument xdDBL = new XmlDocument();
                            xdDBL.LoadXml(returnRefDBL);
                            curDateTable = Analysis_CWBB_DBL(xdDBL, Templates);
                            break;
                        case "ZL1001036":  //银行类
                            string returnRefYHL = ReportDetailXML(curEntity, "HXZG.CWBB.YHLMX");
                            XmlDocument xdYHL = new XmlDocument();
                            xdYHL.LoadXml(returnRefYHL);
                            curDateTable = Analysis_CWBB_YHL(xdYHL, Templates);
                            break;
                        case "ZL1001037":  //证券类
                            string returnRefZQL = ReportDetailXML(curEntity, "HXZG.CWBB.ZQLMX");
                            XmlDocument xdZQL = new XmlDocument();
                            xdZQL.LoadXml(returnRefZQL);
                            curDateTable = Analysis_CWBB_ZQL(xdZQL, Templates);
                            break;
                    }
                    // The wait window closes before the display window is constructed, so a
                    // failure in the window's constructor still reaches the catch with the wait
                    // window already gone.
                    llw.Close(); //关闭查询等待框
                    // SSSQZ, SBRQ and SSSQQ are converted with Convert.ToDateTime, so an
                    // unparsable period or submission date throws and is reported by the catch.
                    // The company name comes from App.SelectedQYXX, so that selection must still
                    // be set at this point.
                    GeneralWindow.ReportShowWindows.FinancialEnterpriseReportShowWindow curw = new GeneralWindow.ReportShowWindows.FinancialEnterpriseReportShowWindow(curDateTable, curEntity.CWBBLBDM, App.SelectedQYXX.QYMC, Convert.ToDateTime(curEntity.SSSQZ), Convert.ToDateTime(curEntity.SBRQ), Convert.ToDateTime(curEntity.SSSQZ), Convert.ToDateTime(curEntity.SSSQQ));
                    curw.Show();
                }
                catch (Exception ee)
                {
                    llw.Close();
                    // The loading window is closed before the error box, so it does not stay on
                    // screen behind the message.
                    Common.ShowErrorMesssgeBoxMibeto("查看申报明细" + ee.ToString());
                }
            }
            else
            {
                // Reached when nothing is selected; no loading window was shown, so nothing needs
                // closing.
                Common.ShowMesssgeBoxMibeto("获取前台数据异常");
            }
        }

        /// <summary>
        /// 解析 证券  XML
        /// </summary>
        /// <param name="xd_YBQY"></param>
        /// <returns></returns>
        private Dictionary<string, object> Analysis_CWBB_ZQL(System.Xml.XmlDocument xd_ZQL, Dictionary<string, UC_SB_BBMBEntity> dTemplate)
        {
            //模板转换，以及申报信息明细
            Dictionary<string, object> list = new Dictionary<string, object>();
            // The four template lists are built by ReportHelper.GetTemplate from each stored
            // template's MBNR content, and the parse below writes into these same objects.
            // dTemplate's indexer throws KeyNotFoundException when a named template is missing.
            // The keys later added to the result reuse the template names.
            List<SecurityXJLLBEntity> FinancialXJLLB_ZQL = ReportHelper.GetTemplate<SecurityXJLLBEntity>("SecurityXJLLB", dTemplate["SecurityXJLLB"].MBNR);  //基金类已经和证券类合并，截取证券类 现金流量表
            List<SecuritySYZQYBDBEntity> FinancialSYZQYBDB_ZQL = ReportHelper.GetTemplate<SecuritySYZQYBDBEntity>("SecuritySYZQYBDB", dTemplate["SecuritySYZQYBDB"].MBNR);  //基金类已经和证券类合并，截取证券类 所有者权益变动表
            List<SecurityLRBEntity> FinancialLRB_ZQL = ReportHelper.GetTemplate<SecurityLRBEntity>("SecurityLRB", dTemplate["SecurityLRB"].MBNR);                       //基金类已经和证券类合并，截取证券类 利润表
            List<SecurityZCFZBEntity> FinancialZCFZB_ZQL = ReportHelper.GetTemplate<SecurityZCFZBEntity>("SecurityZCFZB", dTemplate["SecurityZCFZB"].MBNR);        //基金类已经和证券类合并，截取证券类 资产负债表

            //现金流量表
            System.Xml.XmlNode curNode = xd_ZQL.SelectSingleNode("taxML/business/returnData/cwbb2013JrqyZql//body/cwbb2013JrqyZqlxx/xjllb");
            // When the xjllb node is missing, the key SecurityXJLLB is left out of the result
            // entirely rather than added with empty values. The //body step matches a body element
            // at any depth below cwbb2013JrqyZql.
            if (curNode != null)   //如果节点不为空
            {
                //获取现金流量表的数据
                Dictionary<string, SecurityXJLLBEntity> curXJLLB = new Dictionary<string, SecurityXJLLBEntity>();
                // Each element child is one table row; its own children carry the line number
                // (xjllb_tblc), the previous-year amount (xjllb_snje) and the current amount
                // (xjllb_bqje). Whitespace and comment nodes are skipped by the NodeType checks.
                foreach (System.Xml.XmlNode childNode in curNode.ChildNodes)
                {
                    if (childNode.NodeType == System.Xml.XmlNodeType.Element)
                    {
                        SecurityXJLLBEntity curItem = new SecurityXJLLBEntity();
                        // The key starts as an empty string, so a row with no xjllb_tblc element
                        // is stored under that empty key instead of throwing.
                        string inNodeInnerText = "";
                        foreach (System.Xml.XmlNode item in childNode.ChildNodes)
                        {
                            if (item.NodeType == System.Xml.XmlNodeType.Element)
                            {
                                switch (item.Name)
                                {
                                    case "xjllb_tblc":
                                        inNodeInnerText = item.InnerText;
                                        break;
                                    case "xjllb_snje":
                                        curItem.SNJE = item.InnerText;
                                        break;
                                    case "xjllb_bqje":
                                        curItem.BQJE = item.InnerText;
                                        break;
                                    default:
                                        break;
                                }
                            }
                        }
                        // Only the first row for a given line number is kept; a later row
                        // repeating the number is dropped.
                        if (!curXJLLB.ContainsKey(inNodeInnerText))
                        {
                            curXJLLB.Add(inNodeInnerText, curItem);
                        }
                    }
                }
                //给对应模板赋值
                foreach (var item in FinancialXJLLB_ZQL)
                {
                    // Each template row has two column pairs: Field feeds SNJE and BQJE, Field1
                    // feeds SNJE1 and BQJE1. A cell is filled only when the template left it
                    // empty, so values preset in the template survive. Example: a template row
                    // with Field "5" and Field1 "30", where XML row 5 holds previous 100 and
                    // current 120, gets SNJE 100 and BQJE 120; row 30 fills the second pair.
                    if (curXJLLB.ContainsKey(item.Field))
                    {
                        if (string.IsNullOrEmpty(item.SNJE))
                        {
                            item.SNJE = curXJLLB[item.Field].SNJE;
                        }
                        if (string.IsNullOrEmpty(item.BQJE))
                        {
                            item.BQJE = curXJLLB[item.Field].BQJE;
                        }
                    }
                    if (curXJLLB.ContainsKey(item.Field1))
                    {
                        if (string.IsNullOrEmpty(item.SNJE1))
                        {
                            item.SNJE1 = curXJLLB[item.Field1].SNJE;
                        }
                        if (string.IsNullOrEmpty(item.BQJE1))
                        {
                            item.BQJE1 = curXJLLB[item.Field1].BQJE;
                        }
                    }
                }
                // The added list is the same template list mutated above, not a copy.
                list.Add("SecurityXJLLB", FinancialXJLLB_ZQL);
            }

            //利润表
            curNode = xd_ZQL.SelectSingleNode("taxML/business/returnData/cwbb2013JrqyZql//body/cwbb2013JrqyZqlxx/lrb");
            // Same row-then-template pattern as the cash-flow section, with lrb_ element names; a
            // missing lrb node omits the SecurityLRB key.
            if (curNode != null)   //如果节点不为空
            {
                //获取利润表的数据
                Dictionary<string, SecurityLRBEntity> curLRB = new Dictionary<string, SecurityLRBEntity>();
                foreach (System.Xml.XmlNode childNode in curNode.ChildNodes)
                {
                    if (childNode.NodeType == System.Xml.XmlNodeType.Element)
                    {
                        SecurityLRBEntity curItem = new SecurityLRBEntity();
                        string inNodeInnerText = "";
                        foreach (System.Xml.XmlNode item in childNode.ChildNodes)
                        {
                            if (item.NodeType == System.Xml.XmlNodeType.Element)
                            {
                                switch (item.Name)
                                {
                                    // The line number becomes the dictionary key; lrb_snje is the
                                    // previous-year amount and lrb_bqje the current amount.
                                    case "lrb_tblc":
                                        inNodeInnerText = item.InnerText;
                                        break;
                                    case "lrb_snje":
                                        curItem.SNJE = item.InnerText;
                                        break;
                                    case "lrb_bqje":
                                        curItem.BQJE = item.InnerText;
                                        break;
                                    default:
                                        break;
                                }
                            }
                        }
                        // First row wins for a repeated line number, matching the cash-flow
                        // section.
                        if (!curLRB.ContainsKey(inNodeInnerText))
                        {
                            curLRB.Add(inNodeInnerText, curItem);
                        }
                    }
                }
                //给对应模板赋值
                foreach (var item in FinancialLRB_ZQL)
                {
                    // Field drives the first pair and Field1 the second; an empty template cell
                    // takes the XML value, while a preset one is left alone.
                    if (curLRB.ContainsKey(item.Field))
                    {
                        if (string.IsNullOrEmpty(item.SNJE))
                        {
                            item.SNJE = curLRB[item.Field].SNJE;
                        }
                        if (string.IsNullOrEmpty(item.BQJE))
                        {
                            item.BQJE = curLRB[item.Field].BQJE;
                        }
                    }
                    if (curLRB.ContainsKey(item.Field1))
                    {
                        if (string.IsNullOrEmpty(item.SNJE1))
                        {
                            item.SNJE1 = curLRB[item.Field1].SNJE;
                        }
                        if (string.IsNullOrEmpty(item.BQJE1))
                        {
                            item.BQJE1 = curLRB[item.Field1].BQJE;
                        }
                    }
                }
                // Added only when the lrb node exists.
                list.Add("SecurityLRB", FinancialLRB_ZQL);
            }

            //所有者权益变动表
            curNode = xd_ZQL.SelectSingleNode("taxML/business/returnData/cwbb2013JrqyZql//body/cwbb2013JrqyZqlxx/syzqybdb");
            // A missing syzqybdb node omits the SecuritySYZQYBDB key from the result.
            if (curNode != null)   //如果节点不为空
            {
                //获取所有者权益变动表的数据
                Dictionary<string, SecuritySYZQYBDBEntity> curSyzqybdb = new Dictionary<string, SecuritySYZQYBDBEntity>();
                foreach (System.Xml.XmlNode childNode in curNode.ChildNodes)
                {
                    if (childNode.NodeType == System.Xml.XmlNodeType.Element)
                    {
                        // Here the line number is stored on the row object itself in Field rather
                        // than in a separate local, and the same object is used as the dictionary
                        // value.
                        SecuritySYZQYBDBEntity curItem = new SecuritySYZQYBDBEntity();
                        foreach (System.Xml.XmlNode item in childNode.ChildNodes)
                        {
                            if (item.NodeType == System.Xml.XmlNodeType.Element)
                            {
                                switch (item.Name)
                                {
                                    // Nine current-year columns (bnje) and nine previous-year
                                    // columns (snje) map one to one onto the entity's BNJE_ and
                                    // SNJE_ properties. Element names not listed are ignored.
                                    case "syzqybdb_tblc":
                                        curItem.Field = item.InnerText; break;
                                    case "syzqybdb_bnje_sszb":
                                        curItem.BNJE_MGS_SSZB = item.InnerText; break;
                                    case "syzqybdb_bnje_zbgj":
                                        curItem.BNJE_MGS_ZBGJ = item.InnerText; break;
                                    case "syzqybdb_bnje_jkcg":
                                        curItem.BNJE_MGS_JKCG = item.InnerText; break;
                                    case "syzqybdb_bnje_yygj":
                                        curItem.BNJE_MGS_YYGJ = item.InnerText; break;
                                    case "syzqybdb_bnje_ybfxzb":
                                        curItem.BNJE_MGS_YBFXZB = item.InnerText; break;
                                    case "syzqybdb_bnje_wfplr":
                                        curItem.BNJE_MGS_WFPLR = item.InnerText; break;
                                    case "syzqybdb_bnje_qt":
                                        curItem.BNJE_MGS_QT = item.InnerText; break;
                                    case "syzqybdb_bnje_ssgdqy":
                                        curItem.BNJE_SSGDQY = item.InnerText; break;
                                    case "syzqybdb_bnje_syzqyhj":
                                        curItem.BNJE_SYZQYHJ = item.InnerText; break;
                                    case "syzqybdb_snje_sszb":
                                        curItem.SNJE_MGS_SSZB = item.InnerText; break;
                                    case "syzqybdb_snje_zbgj":
                                        curItem.SNJE_MGS_ZBGJ = item.InnerText; break;
                                    case "syzqybdb_snje_jkcg":
                                        curItem.SNJE_MGS_JKCG = item.InnerText; break;
                                    case "syzqybdb_snje_yygj":
                                        curItem.SNJE_MGS_YYGJ = item.InnerText; break;
                                    case "syzqybdb_snje_ybfxzb":
                                        curItem.SNJE_MGS_YBFXZB = item.InnerText; break;
                                    case "syzqybdb_snje_wfplr":
                                        curItem.SNJE_MGS_WFPLR = item.InnerText; break;
                                    case "syzqybdb_snje_qt":
                                        curItem.SNJE_MGS_QT = item.InnerText; break;
                                    case "syzqybdb_snje_ssgdqy":
                                        curItem.SNJE_SSGDQY = item.InnerText; break;
                                    case "syzqybdb_snje_syzqyhj":
                                        curItem.SNJE_SYZQYHJ = item.InnerText; break;
                                    default:
                                        break;
                                }
                            }
                        }
                        // A row without syzqybdb_tblc leaves Field null, and Dictionary rejects a
                        // null key with ArgumentNullException, which the caller reports. For
                        // repeated line numbers the first row is kept.
                        if (!curSyzqybdb.ContainsKey(curItem.Field))
                        {
                            curSyzqybdb.Add(curItem.Field, curItem);
                        }
                    }
                }
                //给对应模板赋值
                foreach (var item in FinancialSYZQYBDB_ZQL)
                {
                    // Only the template's Field is matched; this table has no second column pair.
                    // Each of the eighteen amount cells is copied only when the template cell is
                    // empty, and a template row whose Field has no XML match keeps all its cells
                    // unchanged.
                    if (curSyzqybdb.ContainsKey(item.Field))
                    {
                        if (string.IsNullOrEmpty(item.BNJE_MGS_SSZB))
                        {
                            item.BNJE_MGS_SSZB = curSyzqybdb[item.Field].BNJE_MGS_SSZB;
                        }
                        if (string.IsNullOrEmpty(item.BNJE_MGS_ZBGJ))
                        {
                            item.BNJE_MGS_ZBGJ = curSyzqybdb[item.Field].BNJE_MGS_ZBGJ;
                        }
                        if (string.IsNullOrEmpty(item.BNJE_MGS_JKCG))
                        {
                            item.BNJE_MGS_JKCG = curSyzqybdb[item.Field].BNJE_MGS_JKCG;
                        }
                        if (string.IsNullOrEmpty(item.BNJE_MGS_YYGJ))
                        {
                            item.BNJE_MGS_YYGJ = curSyzqybdb[item.Field].BNJE_MGS_YYGJ;
                        }
                        if (string.IsNullOrEmpty(item.BNJE_MGS_YBFXZB))
                        {
                            item.BNJE_MGS_YBFXZB = curSyzqybdb[item.Field].BNJE_MGS_YBFXZB;
                        }
                        if (string.IsNullOrEmpty(item.BNJE_MGS_WFPLR))
                        {
                            item.BNJE_MGS_WFPLR = curSyzqybdb[item.Field].BNJE_MGS_WFPLR;
                        }
                        if (string.IsNullOrEmpty(item.BNJE_MGS_WFPLR))
                        {
                            item.BNJE_MGS_WFPLR = curSyzqybdb[item.Field].BNJE_MGS_WFPLR;
                        }
                        if (string.IsNullOrEmpty(item.BNJE_MGS_QT))
                        {
                            item.BNJE_MGS_QT = curSyzqybdb[item.Field].BNJE_MGS_QT;
                        }
                        if (string.IsNullOrEmpty(item.BNJE_SSGDQY))
                        {
                            item.BNJE_SSGDQY = curSyzqybdb[item.Field].BNJE_SSGDQY;
                        }
                        if (string.IsNullOrEmpty(item.BNJE_SYZQYHJ))
                        {
                            item.BNJE_SYZQYHJ = curSyzqybdb[item.Field].BNJE_SYZQYHJ;
                        }
                        if (string.IsNullOrEmpty(item.SNJE_MGS_SSZB))
                        {
                            item.SNJE_MGS_SSZB = curSyzqybdb[item.Field].SNJE_MGS_SSZB;
                        }
                        if (string.IsNullOrEmpty(item.SNJE_MGS_ZBGJ))
                        {
                            item.SNJE_MGS_ZBGJ = curSyzqybdb[item.Field].SNJE_MGS_ZBGJ;
                        }
                        if (string.IsNullOrEmpty(item.SNJE_MGS_JKCG))
                        {
                            item.SNJE_MGS_JKCG = curSyzqybdb[item.Field].SNJE_MGS_JKCG;
                        }
                        if (string.IsNullOrEmpty(item.SNJE_MGS_YYGJ))
                        {
                            item.SNJE_MGS_YYGJ = curSyzqybdb[item.Field].SNJE_MGS_YYGJ;
                        }
                        if (string.IsNullOrEmpty(item.SNJE_MGS_YBFXZB))
                        {
                            item.SNJE_MGS_YBFXZB = curSyzqybdb[item.Field].SNJE_MGS_YBFXZB;
                        }
                        if (string.IsNullOrEmpty(item.SNJE_MGS_WFPLR))
                        {
                            item.SNJE_MGS_WFPLR = curSyzqybdb[item.Field].SNJE_MGS_WFPLR;
                        }
                        if (string.IsNullOrEmpty(item.SNJE_MGS_QT))
                        {
                            item.SNJE_MGS_QT = curSyzqybdb[item.Field].SNJE_MGS_QT;
                        }
                        if (string.IsNullOrEmpty(item.SNJE_SSGDQY))
                        {
                            item.SNJE_SSGDQY = curSyzqybdb[item.Field].SNJE_SSGDQY;
                        }
                        if (string.IsNullOrEmpty(item.SNJE_SSGDQY))
                        {
                            item.SNJE_SSGDQY = curSyzqybdb[item.Field].SNJE_SSGDQY;
                        }
                        if (string.IsNullOrEmpty(item.SNJE_SYZQYHJ))
                        {
                            item.SNJE_SYZQYHJ = curSyzqybdb[item.Field].SNJE_SYZQYHJ;
                        }
                    }
                }
                // Added only when the syzqybdb node exists.
                list.Add("SecuritySYZQYBDB", FinancialSYZQYBDB_ZQL);
            }

            //资产负债表
            curNode = xd_ZQL.SelectSingleNode("taxML/business/returnData/cwbb2013JrqyZql//body/cwbb2013JrqyZqlxx/zcfzb");
            // The balance sheet keeps two indexes of the same row objects: one by line number and
            // one by trimmed item name. The name index lets template rows without a usable line
            // number still find their values.
            if (curNode != null)   //如果节点不为空
            {
                //获取资产负债表的数据
                Dictionary<string, Mibeto.KJPT.ClientEntity.ZCFZB> curZCFZB1 = new Dictionary<string, Mibeto.KJPT.ClientEntity.ZCFZB>();
                Dictionary<string, Mibeto.KJPT.ClientEntity.ZCFZB> curZCFZB2 = new Dictionary<string, Mibeto.KJPT.ClientEntity.ZCFZB>();
                foreach (System.Xml.XmlNode childNode in curNode.ChildNodes)
                {
                    // Only zcfzb_tbxx children count as rows; other element children of zcfzb are
                    // skipped.
                    if (childNode.NodeType == System.Xml.XmlNodeType.Element&&childNode.Name.Equals("zcfzb_tbxx"))
                    {
                        Mibeto.KJPT.ClientEntity.ZCFZB curItem = new Mibeto.KJPT.ClientEntity.ZCFZB();
                        string ySort = null;
                        string ySort2 = null;
                        foreach (System.Xml.XmlNode item in childNode.ChildNodes)
                        {
                            if (item.NodeType == System.Xml.XmlNodeType.Element)
                            {
                                switch (item.Name)
                                {
                                    case "zcfzb_tblc":
                                        ySort = item.InnerText;
                                        break;
                                    case "zcfzb_qmye":
                                        // The end-of-period balance (zcfzb_qmye) is stored in
                                        // NMYE, and the opening balance goes to NCYE.
                                        curItem.NMYE = item.InnerText;
                                        break;
                                    case "xmmc":
                                        // This continue sits inside the switch, so it moves the
                                        // enclosing foreach to the next child element, and ySort2
                                        // stays unset for an empty name.
                                        if (string.IsNullOrEmpty(item.InnerText)) { continue; }
                                        ySort2 = item.InnerText.Trim();  //20151103.xsd 同步
                                        break;
                                    case "zcfzb_ncye":
                                        curItem.NCYE = item.InnerText;
                                        break;
                                    default:
                                        break;
                                }
                            }
                        }
                        // The line-number index keeps the last row for a repeated number by
                        // overwriting; a row without zcfzb_tblc leaves ySort null and makes
                        // ContainsKey throw ArgumentNullException.
                        if (!curZCFZB1.ContainsKey(ySort))
                        {
                            curZCFZB1.Add(ySort, curItem);
                        }
                        else//20151103.增加
                        {
                            curZCFZB1[ySort] = curItem;
                        }
                        // The name index skips rows without a name and, unlike the line-number
                        // index, keeps the first row for a repeated name.
                        if (!string.IsNullOrEmpty(ySort2) && !curZCFZB2.ContainsKey(ySort2))
                        {
                            curZCFZB2.Add(ySort2, curItem);
                        }
                    }
                }
                //给对应模板赋值
                for (int i = 0; i < FinancialZCFZB_ZQL.Count; i++)
                {
                    // Line-number matches are written unconditionally, so they win over anything
                    // preset in the template for QMYE1 and NCYE1; Field2 does the same for the
                    // second pair.
                    if (!string.IsNullOrEmpty(FinancialZCFZB_ZQL[i].Field1) && curZCFZB1.ContainsKey(FinancialZCFZB_ZQL[i].Field1))
                    {
                        FinancialZCFZB_ZQL[i].QMYE1 = curZCFZB1[FinancialZCFZB_ZQL[i].Field1].NMYE;
                        FinancialZCFZB_ZQL[i].NCYE1 = curZCFZB1[FinancialZCFZB_ZQL[i].Field1].NCYE;
                    }
                    if (!string.IsNullOrEmpty(FinancialZCFZB_ZQL[i].Field2) && curZCFZB1.ContainsKey(FinancialZCFZB_ZQL[i].Field2))
                    {
                        FinancialZCFZB_ZQL[i].QMYE2 = curZCFZB1[FinancialZCFZB_ZQL[i].Field2].NMYE;
                        FinancialZCFZB_ZQL[i].NCYE2 = curZCFZB1[FinancialZCFZB_ZQL[i].Field2].NCYE;
                    }
                    if (!string.IsNullOrEmpty(FinancialZCFZB_ZQL[i].Project1) && curZCFZB2.ContainsKey(FinancialZCFZB_ZQL[i].Project1.Trim()))
                    {
                        if (string.IsNullOrEmpty(FinancialZCFZB_ZQL[i].QMYE1))
                        {
                            FinancialZCFZB_ZQL[i].QMYE1 = curZCFZB2[FinancialZCFZB_ZQL[i].Project1.Trim()].NMYE;
                        }
                        if (string.IsNullOrEmpty(FinancialZCFZB_ZQL[i].NCYE1))
                        {
                            FinancialZCFZB_ZQL[i].NCYE1 = curZCFZB2[FinancialZCFZB_ZQL[i].Project1.Trim()].NCYE;
                        }
                    }
                    if (!string.IsNullOrEmpty(FinancialZCFZB_ZQL[i].Project2) && curZCFZB2.ContainsKey(FinancialZCFZB_ZQL[i].Project2.Trim()))
                    {
                        if (string.IsNullOrEmpty(FinancialZCFZB_ZQL[i].QMYE2))
                        {
                            FinancialZCFZB_ZQL[i].QMYE2 = curZCFZB2[FinancialZCFZB_ZQL[i].Project2.Trim()].NMYE;
                        }
                        if (string.IsNullOrEmpty(FinancialZCFZB_ZQL[i].NCYE2))
                        {
                            FinancialZCFZB_ZQL[i].NCYE2 = curZCFZB2[FinancialZCFZB_ZQL[i].Project2.Trim()].NCYE;
                        }
                    }
                }
                // Added only when the zcfzb node exists.
                list.Add("SecurityZCFZB", FinancialZCFZB_ZQL);
            }
            return list;
        }

        /// <summary>
        /// 解析 银行  XML
        /// </summary>
        /// <param name="xd_YBQY"></param>
        /// <returns></returns>
        private Dictionary<string, object> Analysis_CWBB_YHL(System.Xml.XmlDocument xd_YHL, Dictionary<string, UC_SB_BBMBEntity> dTemplate)
        {
            //模板转换，以及申报信息明细
            Dictionary<string, object> list = new Dictionary<string, object>();
            // Same template loading as the securities parser; each name must exist in dTemplate or
            // the indexer throws KeyNotFoundException.
            List<BankSYZQYBDBEntity> FinancialSYZQYBDB_YHL = ReportHelper.GetTemplate<BankSYZQYBDBEntity>("BankSYZQYBDB", dTemplate["BankSYZQYBDB"].MBNR);    //所有者权益表
            List<BankLRBEntity> FinancialLRB_YHL = ReportHelper.GetTemplate<BankLRBEntity>("BankLRB", dTemplate["BankLRB"].MBNR);                              //利润表
            List<BankXJLLBEntity> FinancialXJLLB_YHL = ReportHelper.GetTemplate<BankXJLLBEntity>("BankXJLLB", dTemplate["BankXJLLB"].MBNR);             //现金流量表
            List<BankZCFZBEntity> FinancialZCFZB_YHL = ReportHelper.GetTemplate<BankZCFZBEntity>("BankZCFZB", dTemplate["BankZCFZB"].MBNR);                         //资产负债表

            //所有者权益变动表
            System.Xml.XmlNode curNode = xd_YHL.SelectSingleNode("taxML/business/returnData/cwbb2013JrqyYhl//body/jrqyyhlcwbbxx/syzqybdb");
            // Bank data lives under jrqyyhlcwbbxx; a missing syzqybdb node omits the BankSYZQYBDB
            // key.
            if (curNode != null)   //如果节点不为空
            {
                //获取所有者权益变动表的数据
                Dictionary<string, BankSYZQYBDBEntity> curSyzqybdb = new Dictionary<string, BankSYZQYBDBEntity>();
                foreach (System.Xml.XmlNode childNode in curNode.ChildNodes)
                {
                    if (childNode.NodeType == System.Xml.XmlNodeType.Element)
                    {
                        BankSYZQYBDBEntity curItem = new BankSYZQYBDBEntity();
                        foreach (System.Xml.XmlNode item in childNode.ChildNodes)
                        {
                            if (item.NodeType == System.Xml.XmlNodeType.Element)
                            {
                                switch (item.Name)
                                {
                                    // Apart from the line number, bank element names carry no
                                    // syzqybdb_ prefix. The item name xmmc is stored in Project,
                                    // and bnje_kcg and snje_kcg feed the JKCG columns.
                                    case "syzqybdb_tblc":
                                        curItem.Field = item.InnerText; break;
                                    case "xmmc":
                                        curItem.Project = item.InnerText; break;
                                    case "bnje_sszb":
                                        curItem.BNJE_MGS_SSZB = item.InnerText; break;
                                    case "bnje_zbgj":
                                        curItem.BNJE_MGS_ZBGJ = item.InnerText; break;
                                    case "bnje_kcg":
                                        curItem.BNJE_MGS_JKCG = item.InnerText; break;
                                    case "bnje_yygj":
                                        curItem.BNJE_MGS_YYGJ = item.InnerText; break;
                                    case "bnje_ybfxzb":
                                        curItem.BNJE_MGS_YBFXZB = item.InnerText; break;
                                    case "bnje_wfplr":
                                        curItem.BNJE_MGS_WFPLR = item.InnerText; break;
                                    case "bnje_qt":
                                        curItem.BNJE_MGS_QT = item.InnerText; break;
                                    case "bnje_ssgdqy":
                                        curItem.BNJE_SSGDQY = item.InnerText; break;
                                    case "bnje_syzqyhj":
                                        curItem.BNJE_SYZQYHJ = item.InnerText; break;
                                    case "snje_sszb":
                                        curItem.SNJE_MGS_SSZB = item.InnerText; break;
                                    case "snje_zbgj":
                                        curItem.SNJE_MGS_ZBGJ = item.InnerText; break;
                                    case "snje_kcg":
                                        curItem.SNJE_MGS_JKCG = item.InnerText; break;
                                    case "snje_yygj":
                                        curItem.SNJE_MGS_YYGJ = item.InnerText; break;
                                    case "snje_ybfxzb":
                                        curItem.SNJE_MGS_YBFXZB = item.InnerText; break;
                                    case "snje_wfplr":
                                        curItem.SNJE_MGS_WFPLR = item.InnerText; break;
                                    case "snje_qt":
                                        curItem.SNJE_MGS_QT = item.InnerText; break;
                                    case "snje_ssgdqy":
                                        curItem.SNJE_SSGDQY = item.InnerText; break;
                                    case "snje_syzqyhj":
                                        curItem.SNJE_SYZQYHJ = item.InnerText; break;
                                    default:
                                        break;
                                }
                            }
                        }
                        // The first row wins for a repeated line number; a row without a line
                        // number leaves Field null, and the null key throws ArgumentNullException.
                        if (!curSyzqybdb.ContainsKey(curItem.Field))
                        {
                            curSyzqybdb.Add(curItem.Field, curItem);
                        }
                    }
                }
                //给对应模板赋值
                foreach (var item in FinancialSYZQYBDB_YHL)
                {
                    // Each of the eighteen amounts is copied only into empty template cells of the
                    // row whose Field matches.
                    if (curSyzqybdb.ContainsKey(item.Field))
                    {
                        if (string.IsNullOrEmpty(item.BNJE_MGS_SSZB))
                        {
                            item.BNJE_MGS_SSZB = curSyzqybdb[item.Field].BNJE_MGS_SSZB;
                        }
                        if (string.IsNullOrEmpty(item.BNJE_MGS_ZBGJ))
                        {
                            item.BNJE_MGS_ZBGJ = curSyzqybdb[item.Field].BNJE_MGS_ZBGJ;
                        }
                        if (string.IsNullOrEmpty(item.BNJE_MGS_JKCG))
                        {
                            item.BNJE_MGS_JKCG = curSyzqybdb[item.Field].BNJE_MGS_JKCG;
                        }
                        if (string.IsNullOrEmpty(item.BNJE_MGS_YYGJ))
                        {
                            item.BNJE_MGS_YYGJ = curSyzqybdb[item.Field].BNJE_MGS_YYGJ;
                        }
                        if (string.IsNullOrEmpty(item.BNJE_MGS_YBFXZB))
                        {
                            item.BNJE_MGS_YBFXZB = curSyzqybdb[item.Field].BNJE_MGS_YBFXZB;
                        }
                        if (string.IsNullOrEmpty(item.BNJE_MGS_WFPLR))
                        {
                            item.BNJE_MGS_WFPLR = curSyzqybdb[item.Field].BNJE_MGS_WFPLR;
                        }
                        if (string.IsNullOrEmpty(item.BNJE_MGS_WFPLR))
                        {
                            item.BNJE_MGS_WFPLR = curSyzqybdb[item.Field].BNJE_MGS_WFPLR;
                        }
                        if (string.IsNullOrEmpty(item.BNJE_MGS_QT))
                        {
                            item.BNJE_MGS_QT = curSyzqybdb[item.Field].BNJE_MGS_QT;
                        }
                        if (string.IsNullOrEmpty(item.BNJE_SSGDQY))
                        {
                            item.BNJE_SSGDQY = curSyzqybdb[item.Field].BNJE_SSGDQY;
                        }
                        if (string.IsNullOrEmpty(item.BNJE_SYZQYHJ))
                        {
                            item.BNJE_SYZQYHJ = curSyzqybdb[item.Field].BNJE_SYZQYHJ;
                        }
                        if (string.IsNullOrEmpty(item.SNJE_MGS_SSZB))
                        {
                            item.SNJE_MGS_SSZB = curSyzqybdb[item.Field].SNJE_MGS_SSZB;
                        }
                        if (string.IsNullOrEmpty(item.SNJE_MGS_ZBGJ))
                        {
                            item.SNJE_MGS_ZBGJ = curSyzqybdb[item.Field].SNJE_MGS_ZBGJ;
                        }
                        if (string.IsNullOrEmpty(item.SNJE_MGS_JKCG))
                        {
                            item.SNJE_MGS_JKCG = curSyzqybdb[item.Field].SNJE_MGS_JKCG;
                        }
                        if (string.IsNullOrEmpty(item.SNJE_MGS_YYGJ))
                        {
                            item.SNJE_MGS_YYGJ = curSyzqybdb[item.Field].SNJE_MGS_YYGJ;
                        }
                        if (string.IsNullOrEmpty(item.SNJE_MGS_YBFXZB))
                        {
                            item.SNJE_MGS_YBFXZB = curSyzqybdb[item.Field].SNJE_MGS_YBFXZB;
                        }
                        if (string.IsNullOrEmpty(item.SNJE_MGS_WFPLR))
                        {
                            item.SNJE_MGS_WFPLR = curSyzqybdb[item.Field].SNJE_MGS_WFPLR;
                        }
                        if (string.IsNullOrEmpty(item.SNJE_MGS_QT))
                        {
                            item.SNJE_MGS_QT = curSyzqybdb[item.Field].SNJE_MGS_QT;
                        }
                        if (string.IsNullOrEmpty(item.SNJE_SSGDQY))
                        {
                            item.SNJE_SSGDQY = curSyzqybdb[item.Field].SNJE_SSGDQY;
                        }
                        if (string.IsNullOrEmpty(item.SNJE_SSGDQY))
                        {
                            item.SNJE_SSGDQY = curSyzqybdb[item.Field].SNJE_SSGDQY;
                        }
                        if (string.IsNullOrEmpty(item.SNJE_SYZQYHJ))
                        {
                            item.SNJE_SYZQYHJ = curSyzqybdb[item.Field].SNJE_SYZQYHJ;
                        }
                    }
                }
                // Added only when the node exists.
                list.Add("BankSYZQYBDB", FinancialSYZQYBDB_YHL);
            }

            //利润表
            curNode = xd_YHL.SelectSingleNode("taxML/business/returnData/cwbb2013JrqyYhl//body/jrqyyhlcwbbxx/lrb");
            // Profit rows follow the same pattern; xmmc is captured into Project but only SNJE and
            // BQJE are copied to the template below.
            if (curNode != null)   //如果节点不为空
            {
                //获取利润表的数据
                Dictionary<string, BankLRBEntity> curLRB = new Dictionary<string, BankLRBEntity>();
                foreach (System.Xml.XmlNode childNode in curNode.ChildNodes)
                {
                    if (childNode.NodeType == System.Xml.XmlNodeType.Element)
                    {
                        BankLRBEntity curItem = new BankLRBEntity();
                        string inNodeInnerText = "";
                        foreach (System.Xml.XmlNode item in childNode.ChildNodes)
                        {
                            if (item.NodeType == System.Xml.XmlNodeType.Element)
                            {
                                switch (item.Name)
                                {
                                    case "lrb_tblc":
                                        inNodeInnerText = item.InnerText;
                                        break;
                                    case "xmmc":
                                        curItem.Project = item.InnerText; break;
                                    case "lrb_bqje":
                                        curItem.BQJE = item.InnerText;
                                        break;
                                    case "lrb_snje":
                                        curItem.SNJE = item.InnerText;
                                        break;
                                    default:
                                        break;
                                }
                            }
                        }
                        // The first row per line number is kept; a row missing lrb_tblc is keyed
                        // by the empty string.
                        if (!curLRB.ContainsKey(inNodeInnerText))
                        {
                            curLRB.Add(inNodeInnerText, curItem);
                        }
                    }
                }
                //给对应模板赋值
                foreach (var item in FinancialLRB_YHL)
                {
                    // The two column pairs are driven by Field and Field1, and only empty template
                    // cells are filled.
                    if (curLRB.ContainsKey(item.Field))
                    {
                        if (string.IsNullOrEmpty(item.SNJE))
                        {
                            item.SNJE = curLRB[item.Field].SNJE;
                        }
                        if (string.IsNullOrEmpty(item.BQJE))
                        {
                            item.BQJE = curLRB[item.Field].BQJE;
                        }
                    }
                    if (curLRB.ContainsKey(item.Field1))
                    {
                        if (string.IsNullOrEmpty(item.SNJE1))
                        {
                            item.SNJE1 = curLRB[item.Field1].SNJE;
                        }
                        if (string.IsNullOrEmpty(item.BQJE1))
                        {
                            item.BQJE1 = curLRB[item.Field1].BQJE;
                        }
                    }
                }
                // Added only when the lrb node exists.
                list.Add("BankLRB", FinancialLRB_YHL);
            }

            //现金流量表
            curNode = xd_YHL.SelectSingleNode("taxML/business/returnData/cwbb2013JrqyYhl//body/jrqyyhlcwbbxx/xjllb");
            // Cash-flow rows are handled like the profit rows, with xjllb_ element names; a
            // missing node omits BankXJLLB.
            if (curNode != null)   //如果节点不为空
            {
                //获取现金流量表的数据
                Dictionary<string, BankXJLLBEntity> curXJLLB = new Dictionary<string, BankXJLLBEntity>();
                foreach (System.Xml.XmlNode childNode in curNode.ChildNodes)
                {
                    if (childNode.NodeType == System.Xml.XmlNodeType.Element)
                    {
                        BankXJLLBEntity curItem = new BankXJLLBEntity();
                        string inNodeInnerText = "";
                        foreach (System.Xml.XmlNode item in childNode.ChildNodes)
                        {
                            if (item.NodeType == System.Xml.XmlNodeType.Element)
                            {
                                switch (item.Name)
                                {
                                    case "xjllb_tblc":
                                        inNodeInnerText = item.InnerText;
                                        break;
                                    case "xmmc":
                                        curItem.Project = item.InnerText; break;
                                    case "xjllb_snje":
                                        curItem.SNJE = item.InnerText;
                                        break;
                                    case "xjllb_bqje":
                                        curItem.BQJE = item.InnerText;
                                        break;
                                    default:
                                        break;
                                }
                            }
                        }
                        // First row wins for a repeated line number.
                        if (!curXJLLB.ContainsKey(inNodeInnerText))
                        {
                            curXJLLB.Add(inNodeInnerText, curItem);
                        }
                    }
                }
                //给对应模板赋值
                foreach (var item in FinancialXJLLB_YHL)
                {
                    // Field fills SNJE and BQJE, Field1 fills SNJE1 and BQJE1, each only where the
                    // template is empty.
                    if (curXJLLB.ContainsKey(item.Field))
                    {
                        if (string.IsNullOrEmpty(item.SNJE))
                        {
                            item.SNJE = curXJLLB[item.Field].SNJE;
                        }
                        if (string.IsNullOrEmpty(item.BQJE))
                        {
                            item.BQJE = curXJLLB[item.Field].BQJE;
                        }
                    }
                    if (curXJLLB.ContainsKey(item.Field1))
                    {
                        if (string.IsNullOrEmpty(item.SNJE1))
                        {
                            item.SNJE1 = curXJLLB[item.Field1].SNJE;
                        }
                        if (string.IsNullOrEmpty(item.BQJE1))
                        {
                            item.BQJE1 = curXJLLB[item.Field1].BQJE;
                        }
                    }
                }
                // Added only when the xjllb node exists.
                list.Add("BankXJLLB", FinancialXJLLB_YHL);
            }

            //资产负债表
            curNode = xd_YHL.SelectSingleNode("taxML/business/returnData/cwbb2013JrqyYhl//body/jrqyyhlcwbbxx/zcfzb");
            //获取资产负债表的数据
            Dictionary<string, Mibeto.KJPT.ClientEntity.ZCFZB> curZCFZB = new Dictionary<string, Mibeto.KJPT.ClientEntity.ZCFZB>();
            // This section has no null check, so the zcfzb node is required here: if it is absent,
            // ChildNodes throws NullReferenceException and the caller's catch shows the error
            // instead of opening the window.
            foreach (System.Xml.XmlNode childNode in curNode.ChildNodes)
            {
                if (childNode.NodeType == System.Xml.XmlNodeType.Element && childNode.Name.Equals("zcfzb_tbxx"))
                {
                    Mibeto.KJPT.ClientEntity.ZCFZB curItem = new Mibeto.KJPT.ClientEntity.ZCFZB();
                    string ySort = null;
                    foreach (System.Xml.XmlNode item in childNode.ChildNodes)
                    {
                        if (item.NodeType == System.Xml.XmlNodeType.Element)
                        {
                            switch (item.Name)
                            {
                                // Only the line number and the two balances are read; the bank
                                // balance sheet has no name index.
                                case "zcfzb_tblc":
                                    ySort = item.InnerText;
                                    break;
                                case "zcfzb_qmye":
                                    curItem.NMYE = item.InnerText;
                                    break;
                                case "zcfzb_ncye":
                                    curItem.NCYE = item.InnerText;
                                    break;
                                default:
                                    break;
                            }
                        }
                    }
                    // For a repeated line number the last row overwrites earlier ones.
                    if (!curZCFZB.ContainsKey(ySort))
                    {
                        curZCFZB.Add(ySort, curItem);
                    }
                    else//20151103.增加
                    {
                        curZCFZB[ySort] = curItem;
                    }
                }
            }
            //给对应模板赋值
            for (int i = 0; i < FinancialZCFZB_YHL.Count; i++)
            {
                // Bank templates use NMS and NCS properties rather than QMYE and NCYE; matched
                // values overwrite template cells without checking for preset values.
                if (!string.IsNullOrEmpty(FinancialZCFZB_YHL[i].Field1) && curZCFZB.ContainsKey(FinancialZCFZB_YHL[i].Field1))
                {
                    FinancialZCFZB_YHL[i].NMS1 = curZCFZB[FinancialZCFZB_YHL[i].Field1].NMYE;
                    FinancialZCFZB_YHL[i].NCS1 = curZCFZB[FinancialZCFZB_YHL[i].Field1].NCYE;
                }
                if (!string.IsNullOrEmpty(FinancialZCFZB_YHL[i].Field2) && curZCFZB.ContainsKey(FinancialZCFZB_YHL[i].Field2))
                {
                    FinancialZCFZB_YHL[i].NMS2 = curZCFZB[FinancialZCFZB_YHL[i].Field2].NMYE;
                    FinancialZCFZB_YHL[i].NCS2 = curZCFZB[FinancialZCFZB_YHL[i].Field2].NCYE;
                }
            }
            // Unlike the optional sections above, BankZCFZB is always added when this point is
            // reached.
            list.Add("BankZCFZB", FinancialZCFZB_YHL);
            return list;
        }

        /// <summary>
        /// 解析 担保  XML
        /// </summary>
        /// <param name="xd_YBQY"></param>
        /// <returns></returns>
        private Dictionary<string, object> Analysis_CWBB_DBL(System.Xml.XmlDocument xd_DBL, Dictionary<string, UC_SB_BBMBEntity> dTemplate)
        {
            //模板转换，以及申报信息明细
            Dictionary<string, object> list = new Dictionary<string, object>();
            // Guarantee reports have three tables and no cash-flow table; all three template names
            // must exist in dTemplate.
            List<GuaranteeSYZQYZJBDBEntity> FinancialSYZQYZJBDB_DBL = ReportHelper.GetTemplate<GuaranteeSYZQYZJBDBEntity>("GuaranteeSYZQYZJBDB", dTemplate["GuaranteeSYZQYZJBDB"].MBNR);        //所有者权益增减表解析后模板数据
            List<GuaranteeLRJLRFPBEntity> FinancialLRJLRFPB_DBL = ReportHelper.GetTemplate<GuaranteeLRJLRFPBEntity>("GuaranteeLRJLRFPB", dTemplate["GuaranteeLRJLRFPB"].MBNR);        //利润表解析后模板数据
            List<GuaranteeZCFZBEntity> FinancialZCFZB_DBL = ReportHelper.GetTemplate<GuaranteeZCFZBEntity>("GuaranteeZCFZB", dTemplate["GuaranteeZCFZB"].MBNR);                     //资产负债表解析模板数据

            //利润与利润分配表
            System.Xml.XmlNode curNode1 = xd_DBL.SelectSingleNode("taxML/business/returnData/cwbb2013JrqyDbl/body/cwbb2013JrqyDblxx/lrbjlrfpb");
            // When the profit-and-distribution node is missing, an error box is shown, but parsing
            // continues and the template list is still added below with no values filled in.
            if (curNode1 == null)
            {
                Common.ShowErrorMesssgeBoxMibeto("没有所有者权益（或股东权益）增减变动表【担保类】的详细信息");
            }
            //获取利润与利润分配表的数据
            Dictionary<string, LRJLRFPB> _LRJLRFPB = new Dictionary<string, LRJLRFPB>();
            // The loop runs only when the lrbjlrfpb node is present. Its path uses /body, so body must
            // be a direct child of cwbb2013JrqyDbl; the later paths use //body, which matches at
            // any depth.
            if (curNode1 != null)
            foreach (System.Xml.XmlNode childNode in curNode1.ChildNodes)
            {
                // Only lrbjlrfpb_tbxx children are rows; lrbjlrfpb_sns is the previous-year amount
                // and lrbjlrfpb_bns the current amount.
                if (childNode.NodeType == System.Xml.XmlNodeType.Element && childNode.Name.Equals("lrbjlrfpb_tbxx"))
                {
                    LRJLRFPB curItem = new LRJLRFPB();
                    string text = null;
                    foreach (System.Xml.XmlNode item in childNode.ChildNodes)
                    {
                        if (item.NodeType == System.Xml.XmlNodeType.Element)
                        {
                            switch (item.Name)
                            {
                                case "lrbjlrfpb_tblc":
                                    text = item.InnerText; break;
                                case "lrbjlrfpb_sns":
                                    curItem.SNS = item.InnerText; break;
                                case "lrbjlrfpb_bns":
                                    curItem.BNS = item.InnerText; break;
                                default:
                                    break;
                            }
                        }
                    }
                    // The last row for a repeated line number overwrites earlier ones; a row
                    // without a line number leaves text null, and the null key throws
                    // ArgumentNullException.
                    if (!_LRJLRFPB.ContainsKey(text))
                    {
                        _LRJLRFPB.Add(text, curItem);
                    }
                    else//20151103增加
                    {
                        _LRJLRFPB[text] = curItem;
                    }
                }
            }
            //给对应模板赋值
            for (int i = 0; i < FinancialLRJLRFPB_DBL.Count; i++)
            {
                // Field1 fills SNS1 and BNS1 and Field2 fills SNS2 and BNS2; empty Field values
                // are skipped, and matches overwrite template cells.
                if (!string.IsNullOrEmpty(FinancialLRJLRFPB_DBL[i].Field1) && _LRJLRFPB.ContainsKey(FinancialLRJLRFPB_DBL[i].Field1))
                {
                    FinancialLRJLRFPB_DBL[i].SNS1 = _LRJLRFPB[FinancialLRJLRFPB_DBL[i].Field1].SNS;
                    FinancialLRJLRFPB_DBL[i].BNS1 = _LRJLRFPB[FinancialLRJLRFPB_DBL[i].Field1].BNS;
                }
                if (!string.IsNullOrEmpty(FinancialLRJLRFPB_DBL[i].Field2) && _LRJLRFPB.ContainsKey(FinancialLRJLRFPB_DBL[i].Field2))
                {
                    FinancialLRJLRFPB_DBL[i].SNS2 = _LRJLRFPB[FinancialLRJLRFPB_DBL[i].Field2].SNS;
                    FinancialLRJLRFPB_DBL[i].BNS2 = _LRJLRFPB[FinancialLRJLRFPB_DBL[i].Field2].BNS;
                }
            }
            // GuaranteeLRJLRFPB is always added, filled or not.
            list.Add("GuaranteeLRJLRFPB", FinancialLRJLRFPB_DBL);

            //所有者权益（或股东权益）增减变动表
            curNode1 = xd_DBL.SelectSingleNode("taxML/business/returnData/cwbb2013JrqyDbl//body/cwbb2013JrqyDblxx/syzqyzjbdb");
            // Again an error box is shown for a missing node, and the unfilled template is still
            // added.
            if (curNode1 == null)
            {
                Common.ShowErrorMesssgeBoxMibeto("没有所有者权益变动表【担保类】的详细信息");
            }
            //获取所有者权益增减变动表的数据
            Dictionary<string, SYZQYBDB_DBL> _SYZQYBDB_DBL = new Dictionary<string, SYZQYBDB_DBL>();
            // The loop runs only when the syzqyzjbdb node is present.
            if (curNode1 != null)
            foreach (System.Xml.XmlNode childNode in curNode1.ChildNodes)
            {
                // Each syzqyzjbdb_tbxx row carries a line number and a single amount, JE.
                if (childNode.NodeType == System.Xml.XmlNodeType.Element && childNode.Name.Equals("syzqyzjbdb_tbxx"))
                {
                    SYZQYBDB_DBL curItem = new SYZQYBDB_DBL();
                    string text = null;
                    foreach (System.Xml.XmlNode item in childNode.ChildNodes)
                    {
                        if (item.NodeType == System.Xml.XmlNodeType.Element)
                        {
                            switch (item.Name)
                            {
                                case "syzqyzjbdb_tblc":
                                    text = item.InnerText; break;
                                case "syzqyzjbdb_je":
                                    curItem.JE = item.InnerText; break;
                                default:
                                    break;
                            }
                        }
                    }
                    // The last row wins for a repeated line number.
                    if (!_SYZQYBDB_DBL.ContainsKey(text))
                    {
                        _SYZQYBDB_DBL.Add(text, curItem);
                    }
                    else//20151103增加
                    {
                        _SYZQYBDB_DBL[text] = curItem;
                    }
                }
            }
            //给对应模板赋值
            for (int i = 0; i < FinancialSYZQYZJBDB_DBL.Count; i++)
            {
                // Field1 feeds JE1 and Field2 feeds JE2, so one template row shows two source
                // lines side by side.
                if (!string.IsNullOrEmpty(FinancialSYZQYZJBDB_DBL[i].Field1) && _SYZQYBDB_DBL.ContainsKey(FinancialSYZQYZJBDB_DBL[i].Field1))
                {
                    FinancialSYZQYZJBDB_DBL[i].JE1 = _SYZQYBDB_DBL[FinancialSYZQYZJBDB_DBL[i].Field1].JE;
                }
                if (!string.IsNullOrEmpty(FinancialSYZQYZJBDB_DBL[i].Field2) && _SYZQYBDB_DBL.ContainsKey(FinancialSYZQYZJBDB_DBL[i].Field2))
                {
                    FinancialSYZQYZJBDB_DBL[i].JE2 = _SYZQYBDB_DBL[FinancialSYZQYZJBDB_DBL[i].Field2].JE;
                }
            }
            // GuaranteeSYZQYZJBDB is always added.
            list.Add("GuaranteeSYZQYZJBDB", FinancialSYZQYZJBDB_DBL);

            //资产负债表
            curNode1 = xd_DBL.SelectSingleNode("taxML/business/returnData/cwbb2013JrqyDbl//body/cwbb2013JrqyDblxx/zcfzb");
            // The balance sheet is optional here; without it the GuaranteeZCFZB key is left out.
            if (curNode1 != null)
            {
                //获取资产负债表的数据
                Dictionary<string, ZCFZB> _DBL_ZCFZB1 = new Dictionary<string, ZCFZB>();
                Dictionary<string, ZCFZB> _DBL_ZCFZB2 = new Dictionary<string, ZCFZB>();
                foreach (System.Xml.XmlNode childNode in curNode1.ChildNodes)
                {
                    if (childNode.NodeType == System.Xml.XmlNodeType.Element && childNode.Name.Equals("zcfzb_tbxx"))
                    {
                        ZCFZB curItem = new ZCFZB();
                        string ySort = null;
                        // The name key starts empty, so rows without a name are kept out of the
                        // name index by the check below.
                        string ySort2 = "";
                        foreach (System.Xml.XmlNode item in childNode.ChildNodes)
                        {
                            if (item.NodeType == System.Xml.XmlNodeType.Element)
                            {
                                switch (item.Name)
                                {
                                    case "zcfzb_tblc":
                                        ySort = item.InnerText;
                                        break;
                                    case "zcfzb_xmmc":
                                        // An empty zcfzb_xmmc continues the inner foreach, leaving
                                        // ySort2 empty.
                                        if (string.IsNullOrEmpty(item.InnerText)) { continue; }
                                        ySort2 = item.InnerText.Trim();  //20151103.xsd 同步
                                        break;
                                    // zcfzb_nms is the end-of-period balance stored in NMYE, and
                                    // zcfzb_ncs the opening balance stored in NCYE.
                                    case "zcfzb_nms":
                                        curItem.NMYE = item.InnerText;
                                        break;
                                    case "zcfzb_ncs":
                                        curItem.NCYE = item.InnerText;
                                        break;
                                    default:
                                        break;
                                }
                            }
                        }
                        // The line-number index keeps the last duplicate, and the name index below
                        // keeps the first.
                        if (!_DBL_ZCFZB1.ContainsKey(ySort))
                        {
                            _DBL_ZCFZB1.Add(ySort, curItem);
                        }
                        else
                        {
                            _DBL_ZCFZB1[ySort] = curItem;
                        }
                        if (!_DBL_ZCFZB2.ContainsKey(ySort2) && !string.IsNullOrEmpty(ySort2))
                        {
                            _DBL_ZCFZB2.Add(ySort2, curItem);
                        }
                    }
                }
                //给对应模板赋值
                for (int i = 0; i < FinancialZCFZB_DBL.Count; i++)
                {
                    // Line-number matches overwrite NMS and NCS cells; name matches on the trimmed
                    // Project1 or Project2 fill only what is still empty, the same precedence as
                    // the securities balance sheet.
                    if (!string.IsNullOrEmpty(FinancialZCFZB_DBL[i].Field1) && _DBL_ZCFZB1.ContainsKey(FinancialZCFZB_DBL[i].Field1))
                    {
                        FinancialZCFZB_DBL[i].NMS1 = _DBL_ZCFZB1[FinancialZCFZB_DBL[i].Field1].NMYE;
                        FinancialZCFZB_DBL[i].NCS1 = _DBL_ZCFZB1[FinancialZCFZB_DBL[i].Field1].NCYE;
                    }
                    if (!string.IsNullOrEmpty(FinancialZCFZB_DBL[i].Field2) && _DBL_ZCFZB1.ContainsKey(FinancialZCFZB_DBL[i].Field2))
                    {
                        FinancialZCFZB_DBL[i].NMS2 = _DBL_ZCFZB1[FinancialZCFZB_DBL[i].Field2].NMYE;
                        FinancialZCFZB_DBL[i].NCS2 = _DBL_ZCFZB1[FinancialZCFZB_DBL[i].Field2].NCYE;
                    }
                    if (!string.IsNullOrEmpty(FinancialZCFZB_DBL[i].Project1) && _DBL_ZCFZB2.ContainsKey(FinancialZCFZB_DBL[i].Project1.Trim()))
                    {
                        if (string.IsNullOrEmpty(FinancialZCFZB_DBL[i].NMS1))
                        {
                            FinancialZCFZB_DBL[i].NMS1 = _DBL_ZCFZB2[FinancialZCFZB_DBL[i].Project1.Trim()].NMYE;
                        }
                        if (string.IsNullOrEmpty(FinancialZCFZB_DBL[i].NCS1))
                        {
                            FinancialZCFZB_DBL[i].NCS1 = _DBL_ZCFZB2[FinancialZCFZB_DBL[i].Project1.Trim()].NCYE;
                        }
                    }
                    if (!string.IsNullOrEmpty(FinancialZCFZB_DBL[i].Project2) && _DBL_ZCFZB2.ContainsKey(FinancialZCFZB_DBL[i].Project2.Trim()))
                    {
                        if (string.IsNullOrEmpty(FinancialZCFZB_DBL[i].NMS2))
                        {
                            FinancialZCFZB_DBL[i].NMS2 = _DBL_ZCFZB2[FinancialZCFZB_DBL[i].Project2.Trim()].NMYE;
                        }
                        if (string.IsNullOrEmpty(FinancialZCFZB_DBL[i].NCS2))
                        {
                            FinancialZCFZB_DBL[i].NCS2 = _DBL_ZCFZB2[FinancialZCFZB_DBL[i].Project2.Trim()].NCYE;
                        }
                    }
                }
                // Added only when the zcfzb node exists.
                list.Add("GuaranteeZCFZB", FinancialZCFZB_DBL);
            }
            return list;
        }

        /// <summary>
        /// 解析 保险  XML
        /// </summary>
        /// <param name="xd_YBQY"></param>
        /// <returns></returns>
        private Dictionary<string, object> Analysis_CWBB_BXL(System.Xml.XmlDocument xd_BXL, Dictionary<string, UC_SB_BBMBEntity> dTemplate)
        {
            //模板转换，以及申报信息明细
            Dictionary<string, object> list = new Dictionary<string, object>();
            // The four insurance templates are loaded exactly as in the securities parser.
            List<InsuranceXJLLBEntity> FinancialXJLLB_BXL = ReportHelper.GetTemplate<InsuranceXJLLBEntity>("InsuranceXJLLB", dTemplate["InsuranceXJLLB"].MBNR);                 //基金类已经和保险类合并，截取保险类 现金流量表
            List<InsuranceSYZQYBDBEntity> FinancialSYZQYBDB_BXL = ReportHelper.GetTemplate<InsuranceSYZQYBDBEntity>("InsuranceSYZQYBDB", dTemplate["InsuranceSYZQYBDB"].MBNR); //基金类已经和保险类合并，截取保险类 所有者权益变动表
            List<InsuranceLRBEntity> FinancialLRB_BXL = ReportHelper.GetTemplate<InsuranceLRBEntity>("InsuranceLRB", dTemplate["InsuranceLRB"].MBNR);                           //基金类已经和保险类合并，截取保险类 利润表
            List<InsuranceZCFZBEntity> FinancialZCFZB_BXL = ReportHelper.GetTemplate<InsuranceZCFZBEntity>("InsuranceZCFZB", dTemplate["InsuranceZCFZB"].MBNR);            //基金类已经和保险类合并，截取保险类 资产负债表

            //现金流量表
            System.Xml.XmlNode curNode = xd_BXL.SelectSingleNode("taxML/business/returnData/cwbb2013JrqyBxl//body/jrqybxlCwbbxx/xjllb");
            // Insurance data sits under jrqybxlCwbbxx, and its element names carry no table
            // prefix: tblc, xmmc, snje, bqje.
            if (curNode != null)   //如果节点不为空
            {
                //获取现金流量表的数据
                Dictionary<string, InsuranceXJLLBEntity> curXJLLB = new Dictionary<string, InsuranceXJLLBEntity>();
                foreach (System.Xml.XmlNode childNode in curNode.ChildNodes)
                {
                    if (childNode.NodeType == System.Xml.XmlNodeType.Element)
                    {
                        InsuranceXJLLBEntity curItem = new InsuranceXJLLBEntity();
                        string inNodeInnerText = "";
                        foreach (System.Xml.XmlNode item in childNode.ChildNodes)
                        {
                            if (item.NodeType == System.Xml.XmlNodeType.Element)
                            {
                                switch (item.Name)
                                {
                                    case "tblc":
                                        inNodeInnerText = item.InnerText;
                                        break;
                                    case "xmmc":
                                        curItem.Project = item.InnerText;
                                        break;
                                    case "snje":
                                        curItem.SNJE = item.InnerText;
                                        break;
                                    case "bqje":
                                        curItem.BQJE = item.InnerText;
                                        break;
                                    default:
                                        break;
                                }
                            }
                        }
                        // First row per line number is kept; a row missing tblc is keyed by the
                        // empty string.
                        if (!curXJLLB.ContainsKey(inNodeInnerText))
                        {
                            curXJLLB.Add(inNodeInnerText, curItem);
                        }
                    }
                }
                //给对应模板赋值
                foreach (var item in FinancialXJLLB_BXL)
                {
                    // Field fills the first pair and Field1 the second, only into empty template
                    // cells.
                    if (curXJLLB.ContainsKey(item.Field))
                    {
                        if (string.IsNullOrEmpty(item.SNJE))
                        {
                            item.SNJE = curXJLLB[item.Field].SNJE;
                        }
                        if (string.IsNullOrEmpty(item.BQJE))
                        {
                            item.BQJE = curXJLLB[item.Field].BQJE;
                        }
                    }
                    if (curXJLLB.ContainsKey(item.Field1))
                    {
                        if (string.IsNullOrEmpty(item.SNJE1))
                        {
                            item.SNJE1 = curXJLLB[item.Field1].SNJE;
                        }
                        if (string.IsNullOrEmpty(item.BQJE1))
                        {
                            item.BQJE1 = curXJLLB[item.Field1].BQJE;
                        }
                    }
                }
                // Added only when the xjllb node exists.
                list.Add("InsuranceXJLLB", FinancialXJLLB_BXL);
            }

            //利润表
            curNode = xd_BXL.SelectSingleNode("taxML/business/returnData/cwbb2013JrqyBxl//body/jrqybxlCwbbxx/lrb");
            // Profit rows use the same unprefixed element names as the cash-flow rows.
            if (curNode != null)   //如果节点不为空
            {
                //获取利润表的数据
                Dictionary<string, InsuranceLRBEntity> curLRB = new Dictionary<string, InsuranceLRBEntity>();
                foreach (System.Xml.XmlNode childNode in curNode.ChildNodes)
                {
                    if (childNode.NodeType == System.Xml.XmlNodeType.Element)
                    {
                        InsuranceLRBEntity curItem = new InsuranceLRBEntity();
                        string inNodeInnerText = "";
                        foreach (System.Xml.XmlNode item in childNode.ChildNodes)
                        {
                            if (item.NodeType == System.Xml.XmlNodeType.Element)
                            {
                                switch (item.Name)
                                {
                                    case "tblc":
                                        inNodeInnerText = item.InnerText;
                                        break;
                                    case "xmmc":
                                        curItem.Project = item.InnerText;
                                        break;
                                    case "snje":
                                        curItem.SNJE = item.InnerText;
                                        break;
                                    case "bqje":
                                        curItem.BQJE = item.InnerText;
                                        break;
                                    default: break;
                                }
                            }
                        }
                        // First row wins for a repeated line number.
                        if (!curLRB.ContainsKey(inNodeInnerText))
                        {
                            curLRB.Add(inNodeInnerText, curItem);
                        }
                    }
                }
                //给对应模板赋值
                foreach (var item in FinancialLRB_BXL)
                {
                    // Only empty template cells are filled, from the rows named by Field and
                    // Field1.
                    if (curLRB.ContainsKey(item.Field))
                    {
                        if (string.IsNullOrEmpty(item.SNJE))
                        {
                            item.SNJE = curLRB[item.Field].SNJE;
                        }
                        if (string.IsNullOrEmpty(item.BQJE))
                        {
                            item.BQJE = curLRB[item.Field].BQJE;
                        }
                    }
                    if (curLRB.ContainsKey(item.Field1))
                    {
                        if (string.IsNullOrEmpty(item.SNJE1))
                        {
                            item.SNJE1 = curLRB[item.Field1].SNJE;
                        }
                        if (string.IsNullOrEmpty(item.BQJE1))
                        {
                            item.BQJE1 = curLRB[item.Field1].BQJE;
                        }
                    }
                }
                // Added only when the lrb node exists.
                list.Add("InsuranceLRB", FinancialLRB_BXL);
            }

            //所有者权益变动表
            curNode = xd_BXL.SelectSingleNode("taxML/business/returnData/cwbb2013JrqyBxl//body/jrqybxlCwbbxx/syzqybdb");
            // A missing syzqybdb node omits InsuranceSYZQYBDB.
            if (curNode != null)   //如果节点不为空
            {
                //获取所有者权益变动表的数据
                Dictionary<string, InsuranceSYZQYBDBEntity> curSyzqybdb = new Dictionary<string, InsuranceSYZQYBDBEntity>();
                foreach (System.Xml.XmlNode childNode in curNode.ChildNodes)
                {
                    if (childNode.NodeType == System.Xml.XmlNodeType.Element)
                    {
                        InsuranceSYZQYBDBEntity curItem = new InsuranceSYZQYBDBEntity();
                        foreach (System.Xml.XmlNode item in childNode.ChildNodes)
                        {
                            if (item.NodeType == System.Xml.XmlNodeType.Element)
                            {
                                switch (item.Name)
                                {
                                    // Insurance uses bn_ for current-year and sn_ for
                                    // previous-year columns. bn_j_kcg and sn_j_kcg feed the JKCG
                                    // properties, and bn_ssgtqy and sn_ssgtqy feed SSGDQY.
                                    case "tblc":
                                        curItem.Field = item.InnerText; break;
                                    case "bn_sszb":
                                        curItem.BNJE_MGS_SSZB = item.InnerText; break;
                                    case "bn_zbgj":
                                        curItem.BNJE_MGS_ZBGJ = item.InnerText; break;
                                    case "bn_j_kcg":
                                        curItem.BNJE_MGS_JKCG = item.InnerText; break;
                                    case "bn_yygj":
                                        curItem.BNJE_MGS_YYGJ = item.InnerText; break;
                                    case "bn_ybfxzb":
                                        curItem.BNJE_MGS_YBFXZB = item.InnerText; break;
                                    case "bn_wfplr":
                                        curItem.BNJE_MGS_WFPLR = item.InnerText; break;
                                    case "bn_qt":
                                        curItem.BNJE_MGS_QT = item.InnerText; break;
                                    case "bn_ssgtqy":
                                        curItem.BNJE_SSGDQY = item.InnerText; break;
                                    case "bn_syzqyhj":
                                        curItem.BNJE_SYZQYHJ = item.InnerText; break;
                                    case "sn_sszb":
                                        curItem.SNJE_MGS_SSZB = item.InnerText; break;
                                    case "sn_zbgj":
                                        curItem.SNJE_MGS_ZBGJ = item.InnerText; break;
                                    case "sn_j_kcg":
                                        curItem.SNJE_MGS_JKCG = item.InnerText; break;
                                    case "sn_yygj":
                                        curItem.SNJE_MGS_YYGJ = item.InnerText; break;
                                    case "sn_ybfxzb":
                                        curItem.SNJE_MGS_YBFXZB = item.InnerText; break;
                                    case "sn_wfplr":
                                        curItem.SNJE_MGS_WFPLR = item.InnerText; break;
                                    case "sn_qt":
                                        curItem.SNJE_MGS_QT = item.InnerText; break;
                                    case "sn_ssgtqy":
                                        curItem.SNJE_SSGDQY = item.InnerText; break;
                                    case "sn_syzqyhj":
                                        curItem.SNJE_SYZQYHJ = item.InnerText; break;
                                    default:
                                        break;
                                }
                            }
                        }
                        // The first row wins for a repeated line number; a row lacking tblc leaves
                        // Field null, and the null key throws ArgumentNullException.
                        if (!curSyzqybdb.ContainsKey(curItem.Field))
                        {
                            curSyzqybdb.Add(curItem.Field, curItem);
                        }
                    }
                }
                //给对应模板赋值
                foreach (var item in FinancialSYZQYBDB_BXL)
                {
                    // Each amount cell of the template row matched on Field is copied only when
                    // empty.
                    if (curSyzqybdb.ContainsKey(item.Field))
                    {
                        if (string.IsNullOrEmpty(item.BNJE_MGS_SSZB))
                        {
                            item.BNJE_MGS_SSZB = curSyzqybdb[item.Field].BNJE_MGS_SSZB;
                        }
                        if (string.IsNullOrEmpty(item.BNJE_MGS_ZBGJ))
                        {
                            item.BNJE_MGS_ZBGJ = curSyzqybdb[item.Field].BNJE_MGS_ZBGJ;
                        }
                        if (string.IsNullOrEmpty(item.BNJE_MGS_JKCG))
                        {
                            item.BNJE_MGS_JKCG = curSyzqybdb[item.Field].BNJE_MGS_JKCG;
                        }
                        if (string.IsNullOrEmpty(item.BNJE_MGS_YYGJ))
                        {
                            item.BNJE_MGS_YYGJ = curSyzqybdb[item.Field].BNJE_MGS_YYGJ;
                        }
                        if (string.IsNullOrEmpty(item.BNJE_MGS_YBFXZB))
                        {
                            item.BNJE_MGS_YBFXZB = curSyzqybdb[item.Field].BNJE_MGS_YBFXZB;
                        }
                        if (string.IsNullOrEmpty(item.BNJE_MGS_WFPLR))
                        {
                            item.BNJE_MGS_WFPLR = curSyzqybdb[item.Field].BNJE_MGS_WFPLR;
                        }
                        if (string.IsNullOrEmpty(item.BNJE_MGS_WFPLR))
                        {
                            item.BNJE_MGS_WFPLR = curSyzqybdb[item.Field].BNJE_MGS_WFPLR;
                        }
                        if (string.IsNullOrEmpty(item.BNJE_MGS_QT))
                        {
                            item.BNJE_MGS_QT = curSyzqybdb[item.Field].BNJE_MGS_QT;
                        }
                        if (string.IsNullOrEmpty(item.BNJE_SSGDQY))
                        {
                            item.BNJE_SSGDQY = curSyzqybdb[item.Field].BNJE_SSGDQY;
                        }
                        if (string.IsNullOrEmpty(item.BNJE_SYZQYHJ))
                        {
                            item.BNJE_SYZQYHJ = curSyzqybdb[item.Field].BNJE_SYZQYHJ;
                        }
                        if (string.IsNullOrEmpty(item.SNJE_MGS_SSZB))
                        {
                            item.SNJE_MGS_SSZB = curSyzqybdb[item.Field].SNJE_MGS_SSZB;
                        }
                        if (string.IsNullOrEmpty(item.SNJE_MGS_ZBGJ))
                        {
                            item.SNJE_MGS_ZBGJ = curSyzqybdb[item.Field].SNJE_MGS_ZBGJ;
                        }
                        if (string.IsNullOrEmpty(item.SNJE_MGS_JKCG))
                        {
                            item.SNJE_MGS_JKCG = curSyzqybdb[item.Field].SNJE_MGS_JKCG;
                        }
                        if (string.IsNullOrEmpty(item.SNJE_MGS_YYGJ))
                        {
                            item.SNJE_MGS_YYGJ = curSyzqybdb[item.Field].SNJE_MGS_YYGJ;
                        }
                        if (string.IsNullOrEmpty(item.SNJE_MGS_YBFXZB))
                        {
                            item.SNJE_MGS_YBFXZB = curSyzqybdb[item.Field].SNJE_MGS_YBFXZB;
                        }
                        if (string.IsNullOrEmpty(item.SNJE_MGS_WFPLR))
                        {
                            item.SNJE_MGS_WFPLR = curSyzqybdb[item.Field].SNJE_MGS_WFPLR;
                        }
                        if (string.IsNullOrEmpty(item.SNJE_MGS_QT))
                        {
                            item.SNJE_MGS_QT = curSyzqybdb[item.Field].SNJE_MGS_QT;
                        }
                        if (string.IsNullOrEmpty(item.SNJE_SSGDQY))
                        {
                            item.SNJE_SSGDQY = curSyzqybdb[item.Field].SNJE_SSGDQY;
                        }
                        if (string.IsNullOrEmpty(item.SNJE_SSGDQY))
                        {
                            item.SNJE_SSGDQY = curSyzqybdb[item.Field].SNJE_SSGDQY;
                        }
                        if (string.IsNullOrEmpty(item.SNJE_SYZQYHJ))
                        {
                            item.SNJE_SYZQYHJ = curSyzqybdb[item.Field].SNJE_SYZQYHJ;
                        }
                    }
                }
                // Added only when the node exists.
                list.Add("InsuranceSYZQYBDB", FinancialSYZQYBDB_BXL);
            }

            //资产负债表
            curNode = xd_BXL.SelectSingleNode("taxML/business/returnData/cwbb2013JrqyBxl//body/jrqybxlCwbbxx/zcfzb");
            //获取资产负债表的数据
            Dictionary<string, Mibeto.KJPT.ClientEntity.ZCFZB> curZCFZB = new Dictionary<string, Mibeto.KJPT.ClientEntity.ZCFZB>();
            // As in the bank parser, the zcfzb node is required: a null curNode throws here and
            // the whole detail view fails into the caller's catch.
            foreach (System.Xml.XmlNode childNode in curNode.ChildNodes)
            {
                if (childNode.NodeType == System.Xml.XmlNodeType.Element && childNode.Name.Equals("zcfzb_tbxx"))
                {
                    Mibeto.KJPT.ClientEntity.ZCFZB curItem = new Mibeto.KJPT.ClientEntity.ZCFZB();
                    string ySort = null;
                    foreach (System.Xml.XmlNode item in childNode.ChildNodes)
                    {
                        if (item.NodeType == System.Xml.XmlNodeType.Element)
                        {
                            switch (item.Name)
                            {
                                case "tblc":
                                    ySort = item.InnerText;
                                    break;
                                // qmye is the end-of-period balance stored in NMYE, and ncye the
                                // opening balance stored in NCYE.
                                case "qmye":
                                    curItem.NMYE = item.InnerText;
                                    break;
                                case "ncye":
                                    curItem.NCYE = item.InnerText;
                                    break;
                                default:
                                    break;
                            }
                        }
                    }
                    // The last row wins for a repeated line number.
                    if (!curZCFZB.ContainsKey(ySort))
                    {
                        curZCFZB.Add(ySort, curItem);
                    }
                    else//20151103增加
                    {
                        curZCFZB[ySort] = curItem;
                    }
                }
            }
            //给对应模板赋值
            for (int i = 0; i < FinancialZCFZB_BXL.Count; i++)
            {
                // Matches by line number overwrite NMS and NCS cells; there is no name fallback
                // for insurance.
                if (!string.IsNullOrEmpty(FinancialZCFZB_BXL[i].Field1) && curZCFZB.ContainsKey(FinancialZCFZB_BXL[i].Field1))
                {
                    FinancialZCFZB_BXL[i].NMS1 = curZCFZB[FinancialZCFZB_BXL[i].Field1].NMYE;
                    FinancialZCFZB_BXL[i].NCS1 = curZCFZB[FinancialZCFZB_BXL[i].Field1].NCYE;
                }
                if (!string.IsNullOrEmpty(FinancialZCFZB_BXL[i].Field2) && curZCFZB.ContainsKey(FinancialZCFZB_BXL[i].Field2))
                {
                    FinancialZCFZB_BXL[i].NMS2 = curZCFZB[FinancialZCFZB_BXL[i].Field2].NMYE;
                    FinancialZCFZB_BXL[i].NCS2 = curZCFZB[FinancialZCFZB_BXL[i].Field2].NCYE;
                }
            }
            // InsuranceZCFZB is always added when parsing gets this far.
            list.Add("InsuranceZCFZB", FinancialZCFZB_BXL);
            return list;
        }

        /// <summary>
        /// 解析2005年会计准则  XML
        /// </summary>
        /// <param name="xd_2005"></param>
        /// <returns></returns>
        private Dictionary<string, object> Analysis_CWBB_2005(System.Xml.XmlDocument xd_2005)
        {
            // This parser loads its own template category instead of receiving one, so the
            // caller's template dictionary plays no part here.
            Dictionary<string, object> list = new Dictionary<string, object>();
            Dictionary<string, UC_SB_BBMBEntity> Templates = new Dictionary<string, UC_SB_BBMBEntity>();///报表模板的集合
            List<UC_SB_BBMBEntity> TemList = new ClientBLL.UC_SB_BBMBBLL().ScreenUC_SB_BBMB(new UC_SB_BBMBEntity { MBLB = "FinancialStatement2005" });
            if (TemList != null)
            {
                foreach (UC_SB_BBMBEntity item in TemList)
                {
                    // A duplicate template name throws ArgumentException from Add, which the
                    // caller reports.
                    Templates.Add(item.MBMC, item);
                }
            }
            // All four 2005 template names must exist among the fetched templates or the indexer
            // throws KeyNotFoundException.
            List<Mibeto.KJPT.ClientEntity.FinancialStatement2005ZCFZBEntity> FinancialStatement2005ZCFZB = ReportHelper.GetTemplate<Mibeto.KJPT.ClientEntity.FinancialStatement2005ZCFZBEntity>("FinancialStatement2005ZCFZB", Templates["FinancialStatement2005ZCFZB"].MBNR);//会计准则资产负债表模板数据
            List<Mibeto.KJPT.ClientEntity.FinancialStatement2005XJLLBEntity> FinancialStatement2005XJLLB = ReportHelper.GetTemplate<Mibeto.KJPT.ClientEntity.FinancialStatement2005XJLLBEntity>("FinancialStatement2005XJLLB", Templates["FinancialStatement2005XJLLB"].MBNR);//会计准则现金流量表模板数据
            List<Mibeto.KJPT.ClientEntity.FinancialStatement2005SYBEntity> FinancialStatement2005SYB = ReportHelper.GetTemplate<Mibeto.KJPT.ClientEntity.FinancialStatement2005SYBEntity>("FinancialStatement2005SYB", Templates["FinancialStatement2005SYB"].MBNR);//会计准则损益表模板数据
            List<Mibeto.KJPT.ClientEntity.FinancialStatement2005SYZQYBEntity> FinancialStatement2005SYZQYB = ReportHelper.GetTemplate<Mibeto.KJPT.ClientEntity.FinancialStatement2005SYZQYBEntity>("FinancialStatement2005SYZQYB", Templates["FinancialStatement2005SYZQYB"].MBNR);//会计准则所有者权益变动表模板数据

            //资产负债表
            System.Xml.XmlNode curNode2005 = xd_2005.SelectSingleNode("taxML/business/returnData/qyKjzdCwbb/zcfzb");
            // One dictionary variable is reused for all four tables and replaced with a fresh
            // instance before each, so no rows leak between tables.
            Dictionary<string, Mibeto.KJPT.ClientEntity.CWBB2005> CWBB2005_ZCFZB = new Dictionary<string, Mibeto.KJPT.ClientEntity.CWBB2005>();
            if (curNode2005 != null)
            {
                //保存会计准则资产负债表XML 中 返回报文继续解析
                foreach (System.Xml.XmlNode childNode in curNode2005)
                {
                    if (childNode.NodeType == System.Xml.XmlNodeType.Element)
                    {
                        Mibeto.KJPT.ClientEntity.CWBB2005 curItem = new Mibeto.KJPT.ClientEntity.CWBB2005();
                        foreach (System.Xml.XmlNode item in childNode)
                        {
                            if (item.NodeType == System.Xml.XmlNodeType.Element)
                            {
                                switch (item.Name)
                                {
                                    // ewbhxl goes to ERMHXH, the item name to Project, and fblc to
                                    // Row, the key used below. ncs (opening) goes to Sum_1 and qms
                                    // (closing) to Sum_2.
                                    case "ewbhxl": curItem.ERMHXH = item.InnerText; break;
                                    case "xmmc": curItem.Project = item.InnerText; break;
                                    case "fblc": curItem.Row = item.InnerText; break;
                                    case "ncs": curItem.Sum_1 = item.InnerText; break;
                                    case "qms": curItem.Sum_2 = item.InnerText; break;
                                    default: break;
                                }
                            }
                        }
                        // Rows without fblc are skipped; Add throws ArgumentException if two rows
                        // share the same fblc value.
                        if (!string.IsNullOrEmpty(curItem.Row))
                        {
                            CWBB2005_ZCFZB.Add(curItem.Row, curItem);
                        }
                    }
                }
                //给模板对应位置赋值
                foreach (var item in FinancialStatement2005ZCFZB)
                {
                    if (!string.IsNullOrEmpty(item.Field1))
                    {
                        // The indexer throws KeyNotFoundException when Field1 names a row absent
                        // from the XML, so every non-empty Field1 in the template must exist in
                        // the reply. Field1 must also parse as an integer: only rows numbered
                        // below 68 are copied. Example: Field1 "70" is looked up but left blank.
                        Mibeto.KJPT.ClientEntity.CWBB2005 curItem = CWBB2005_ZCFZB[item.Field1];
                        if (curItem != null && Convert.ToInt32(item.Field1) < 68)
                        {
                            item.NCS1 = curItem.Sum_1;
                            item.NMS1 = curItem.Sum_2;
                        }
                    }
                    if (!string.IsNullOrEmpty(item.Field2))
                    {
                        // Field2 has no numeric limit, but the same lookup rule applies: a missing
                        // key throws rather than leaving the cells blank.
                        Mibeto.KJPT.ClientEntity.CWBB2005 curItem = CWBB2005_ZCFZB[item.Field2];
                        if (curItem != null)
                        {
                            item.NCS2 = curItem.Sum_1;
                            item.NMS2 = curItem.Sum_2;
                        }
                    }
                }
            }
            // The balance-sheet template is added even when the node is absent, in which case it
            // carries no XML values.
            list.Add("FinancialStatement2005ZCFZB", FinancialStatement2005ZCFZB);  //插入到字典


            //现金流量表
            curNode2005 = xd_2005.SelectSingleNode("taxML/business/returnData/qyKjzdCwbb/xjllb");
            CWBB2005_ZCFZB = new Dictionary<string, Mibeto.KJPT.ClientEntity.CWBB2005>();
            // Besides a missing node, a present but empty xjllb node also skips parsing, leaving
            // the template unfilled.
            if (curNode2005 != null && curNode2005.InnerXml != "") //区分会计准则和其他会计准则字段取数
            {
                //保存会计准则现金流量表XML 中 返回报文继续解析
                foreach (System.Xml.XmlNode childNode in curNode2005.ChildNodes)
                {
                    if (childNode.NodeType == System.Xml.XmlNodeType.Element)
                    {
                        Mibeto.KJPT.ClientEntity.CWBB2005 curItem = new Mibeto.KJPT.ClientEntity.CWBB2005();
                        foreach (System.Xml.XmlNode item in childNode)
                        {
                            if (item.NodeType == System.Xml.XmlNodeType.Element)
                            {
                                switch (item.Name)
                                {
                                    case "ewbhxl": curItem.ERMHXH = item.InnerText; break;
                                    case "xmmc": curItem.Project = item.InnerText; break;
                                    case "fblc": curItem.Row = item.InnerText; break;
                                    // The cash-flow table has one amount per row, je, carried in
                                    // Sum_1.
                                    case "je": curItem.Sum_1 = item.InnerText; break;
                                    default: break;
                                }
                            }
                        }
                        if (!string.IsNullOrEmpty(curItem.Row))
                        {
                            CWBB2005_ZCFZB.Add(curItem.Row, curItem);
                        }
                    }
                }
                //给模板对应位置赋值
                foreach (var item in FinancialStatement2005XJLLB)
                {
                    if (!string.IsNullOrEmpty(item.Field))
                    {
                        // A template Field not present among the XML rows throws
                        // KeyNotFoundException.
                        Mibeto.KJPT.ClientEntity.CWBB2005 curItem = CWBB2005_ZCFZB[item.Field];
                        if (curItem != null)
                        {
                            item.JE = curItem.Sum_1;
                        }
                    }
                }
            }
            list.Add("FinancialStatement2005XJLLB", FinancialStatement2005XJLLB);

            //损益表
            curNode2005 = xd_2005.SelectSingleNode("taxML/business/returnData/qyKjzdCwbb/lrb");
            CWBB2005_ZCFZB = new Dictionary<string, Mibeto.KJPT.ClientEntity.CWBB2005>();
            // The income statement is parsed only from a non-empty lrb node.
            if (curNode2005 != null && curNode2005.InnerXml != "") //区分会计准则和其他会计准则字段取数
            {
                //保存会计准则损益表XML 中 返回报文继续解析
                foreach (System.Xml.XmlNode childNode in curNode2005)
                {
                    if (childNode.NodeType == System.Xml.XmlNodeType.Element)
                    {
                        Mibeto.KJPT.ClientEntity.CWBB2005 curItem = new Mibeto.KJPT.ClientEntity.CWBB2005();
                        foreach (System.Xml.XmlNode item in childNode)
                        {
                            if (item.NodeType == System.Xml.XmlNodeType.Element)
                            {
                                switch (item.Name)
                                {
                                    case "ewbhxl": curItem.ERMHXH = item.InnerText; break;
                                    case "xmmc": curItem.Project = item.InnerText; break;
                                    case "fblc": curItem.Row = item.InnerText; break;
                                    // bys and snljs both write Sum_1, so whichever of the two
                                    // appears later in the row is the one kept. bnljs goes to
                                    // Sum_2.
                                    case "bys": curItem.Sum_1 = item.InnerText; break;
                                    case "bnljs": curItem.Sum_2 = item.InnerText; break;
                                    case "snljs": curItem.Sum_1 = item.InnerText; break;
                                    default: break;
                                }
                            }
                        }
                        // Rows here are keyed by ERMHXH, not by fblc, and every element row is
                        // added, so a repeated or missing ERMHXH throws from Add.
                        CWBB2005_ZCFZB.Add(curItem.ERMHXH, curItem);
                    }
                }
                foreach (var item in FinancialStatement2005SYB)
                {
                    // Template rows with ID below 17 read the row of the same number: BYS from
                    // Sum_1 and BNLJS from Sum_2. A null ID fails both comparisons, so that row is
                    // left alone.
                    if (item.ID < 17 && item.ID != null)
                    {
                        item.BYS = CWBB2005_ZCFZB[item.ID.ToString()].Sum_1;
                        item.BNLJS = CWBB2005_ZCFZB[item.ID.ToString()].Sum_2;
                    }
                    if (18 < item.ID && item.ID != null && item.ID < 25)
                    {
                        // IDs 19 to 24 read the row two numbers lower with the sums swapped.
                        // Example: ID 20 reads key "18", taking BYS from its Sum_2 and BNLJS from
                        // its Sum_1. IDs 17 and 18, and IDs from 25 up, are not filled. Any key
                        // that is looked up must exist.
                        item.BYS = CWBB2005_ZCFZB[(item.ID - 2).ToString()].Sum_2;
                        item.BNLJS = CWBB2005_ZCFZB[(item.ID - 2).ToString()].Sum_1;
                    }
                }
            }
            // The income-statement template is always added.
            list.Add("FinancialStatement2005SYB", FinancialStatement2005SYB);

            //所有者权益变动表
            curNode2005 = xd_2005.SelectSingleNode("taxML/business/returnData/qyKjzdCwbb/syzqybdb");
            CWBB2005_ZCFZB = new Dictionary<string, Mibeto.KJPT.ClientEntity.CWBB2005>();
            if (curNode2005 != null && curNode2005.InnerXml != "") //区分会计准则和其他会计准则字段取数
            {
                //保存会计准则所有者权益变动表XML 中 返回报文继续解析
                foreach (System.Xml.XmlNode childNode in curNode2005)
                {
                    if (childNode.NodeType == System.Xml.XmlNodeType.Element)
                    {
                        Mibeto.KJPT.ClientEntity.CWBB2005 curItem = new Mibeto.KJPT.ClientEntity.CWBB2005();
                        foreach (System.Xml.XmlNode item in childNode)
                        {
                            if (item.NodeType == System.Xml.XmlNodeType.Element)
                            {
                                switch (item.Name)
                                {
                                    case "ewbhxl": curItem.ERMHXH = item.InnerText; break;
                                    // The owner's-equity rows carry their name in hmc; bns
                                    // (current year) goes to Sum_1 and sns (previous year) to
                                    // Sum_2.
                                    case "hmc": curItem.Project = item.InnerText; break;
                                    case "fblc": curItem.Row = item.InnerText; break;
                                    case "bns": curItem.Sum_1 = item.InnerText; break;
                                    case "sns": curItem.Sum_2 = item.InnerText; break;
                                    default: break;
                                }
                            }
                        }
                        // Rows without fblc are skipped; a repeated fblc throws from Add.
                        if (!string.IsNullOrEmpty(curItem.Row))
                        {
                            CWBB2005_ZCFZB.Add(curItem.Row, curItem);
                        }
                    }
                }
                //给模板对应位置赋值
                foreach (var item in FinancialStatement2005SYZQYB)
                {
                    if (!string.IsNullOrEmpty(item.Row))
                    {
                        // Template rows are matched on Row, and a missing key throws
                        // KeyNotFoundException rather than yielding null.
                        Mibeto.KJPT.ClientEntity.CWBB2005 curItem = CWBB2005_ZCFZB[item.Row];
                        if (curItem != null)
                        {
                            item.BNS = curItem.Sum_1;
                            item.SNS = curItem.Sum_2;
                        }
                    }
                }
            }
            // The equity template is always added.
            list.Add("FinancialStatement2005SYZQYB", FinancialStatement2005SYZQYB);
            return list;
        }

        /// <summary>
        /// 解析小企业XML
        /// </summary>
        /// <param name="xd_XQY"></param>
        /// <returns></returns>
        private Dictionary<string, object> Analysis_CWBB_XQY(System.Xml.XmlDocument xd_XQY, Dictionary<string, UC_SB_BBMBEntity> dTemplate)
        {
            //模板转换，以及申报信息明细
            Dictionary<string, object> list = new Dictionary<string, object>();
            // The small-enterprise report has three tables; the three template names must be
            // present in dTemplate.
            List<SmallEnterprisesZCFZBEntity> FinancialSmallEnterprisesZCFZB = ReportHelper.GetTemplate<SmallEnterprisesZCFZBEntity>("SmallEnterprisesZCFZB", dTemplate["SmallEnterprisesZCFZB"].MBNR);      //小企业资产负债表模板数据
            List<SmallEnterprisesLRBYBEntity> FinancialSmallEnterprisesLRBYB = ReportHelper.GetTemplate<SmallEnterprisesLRBYBEntity>("SmallEnterprisesLRBYB", dTemplate["SmallEnterprisesLRBYB"].MBNR);    //小企业利润表模板数据
            List<SmallEnterprisesXJLLBYBEntity> FinancialSmallEnterprisesXJLLBYB = ReportHelper.GetTemplate<SmallEnterprisesXJLLBYBEntity>("SmallEnterprisesXJLLBYB", dTemplate["SmallEnterprisesXJLLBYB"].MBNR);//小企业现金流量表模板数据
            // i is shared by all three sections: it is a loop counter in the balance-sheet and
            // cash-flow fills and a row index in the profit section.
            int i = 0;
            //资产负债表
            System.Xml.XmlNode curNode = xd_XQY.SelectSingleNode("taxML/business/returnData/cwbb2013Xqy/body/xqyCwbbxx/zcfzb");
            Dictionary<string, Mibeto.KJPT.ClientEntity.ZCFZB> _ZCFZB = new Dictionary<string, Mibeto.KJPT.ClientEntity.ZCFZB>();
            foreach (System.Xml.XmlNode childNode in curNode.ChildNodes)
            {
                if (childNode.NodeType == System.Xml.XmlNodeType.Element && childNode.Name.Equals("zcfzb_tbxx"))
                {
                    Mibeto.KJPT.ClientEntity.ZCFZB curItem = new Mibeto.KJPT.ClientEntity.ZCFZB();
                    string ySort = null;
                    foreach (System.Xml.XmlNode item in childNode.ChildNodes)
                    {
                        if (item.NodeType == System.Xml.XmlNodeType.Element)
                        {
                            switch (item.Name)
                            {
                                case "zcfzb_tblc":
                                    ySort = item.InnerText;
                                    break;
                                case "zcfzb_qmye":
                                    curItem.NMYE = item.InnerText;
                                    break;
                                case "zcfzb_ncye":
                                    curItem.NCYE = item.InnerText;
                                    break;
                                default:
                                    break;
                            }
                        }
                    }
                    // The last row wins for a repeated line number.
                    if (!_ZCFZB.ContainsKey(ySort))
                    {
                        _ZCFZB.Add(ySort, curItem);
                    }
                    else//20151103增加
                    {
                        _ZCFZB[ySort] = curItem;
                    }
                }
            }
            //给对应模板赋值
            for (i = 0; i < FinancialSmallEnterprisesZCFZB.Count; i++)
            {
                // QMYE and NCYE cells are overwritten for line-number matches on Field1 and, for
                // the second pair, Field2.
                if (!string.IsNullOrEmpty(FinancialSmallEnterprisesZCFZB[i].Field1) && _ZCFZB.ContainsKey(FinancialSmallEnterprisesZCFZB[i].Field1))
                {
                    FinancialSmallEnterprisesZCFZB[i].QMYE1 = _ZCFZB[FinancialSmallEnterprisesZCFZB[i].Field1].NMYE;
                    FinancialSmallEnterprisesZCFZB[i].NCYE1 = _ZCFZB[FinancialSmallEnterprisesZCFZB[i].Field1].NCYE;
                }
                if (!string.IsNullOrEmpty(FinancialSmallEnterprisesZCFZB[i].Field2) && _ZCFZB.ContainsKey(FinancialSmallEnterprisesZCFZB[i].Field2))
                {
                    FinancialSmallEnterprisesZCFZB[i].QMYE2 = _ZCFZB[FinancialSmallEnterprisesZCFZB[i].Field2].NMYE;
                    FinancialSmallEnterprisesZCFZB[i].NCYE2 = _ZCFZB[FinancialSmallEnterprisesZCFZB[i].Field2].NCYE;
                }
            }
            // The balance-sheet template is always added.
            list.Add("SmallEnterprisesZCFZB", FinancialSmallEnterprisesZCFZB);

            //利润表
            curNode = xd_XQY.SelectSingleNode("taxML/business/returnData/cwbb2013Xqy/body/xqyCwbbxx/lrb_yb");
            // The profit table is filled by position rather than through a dictionary. The value
            // of lrb_yb_tblc minus one selects the template row, so the template list must be
            // ordered by line number starting at 1. Example: tblc "3" writes both amounts into
            // FinancialSmallEnterprisesLRBYB[2].
            if (curNode != null)
            {
                foreach (System.Xml.XmlNode childNode in curNode.ChildNodes)
                {
                    if (childNode.NodeType == System.Xml.XmlNodeType.Element)
                    {
                        foreach (System.Xml.XmlNode item in childNode.ChildNodes)
                        {
                            if (item.NodeType == System.Xml.XmlNodeType.Element)
                            {
                                switch (item.Name)
                                {
                                    case "lrb_yb_tblc":
                                        // Amounts are written to whatever index was set most
                                        // recently, so within a row the line-number element must
                                        // come before the amount elements. A non-numeric line
                                        // number throws FormatException, and one past the
                                        // template's length throws ArgumentOutOfRangeException.
                                        i = Convert.ToInt32(item.InnerText) - 1;
                                        break;
                                    case "lrb_yb_bnljje":
                                        FinancialSmallEnterprisesLRBYB[i].BNLJJE = item.InnerText;
                                        break;
                                    case "lrb_yb_byje":
                                        FinancialSmallEnterprisesLRBYB[i].BYJE = item.InnerText;
                                        break;
                                    default:
                                        break;
                                }
                            }
                        }
                    }
                }
            }
            // The profit template is added whether or not the node was present.
            list.Add("SmallEnterprisesLRBYB", FinancialSmallEnterprisesLRBYB);

            //现金流量表
            curNode = xd_XQY.SelectSingleNode("taxML/business/returnData/cwbb2013Xqy/body/xqyCwbbxx/xjllb_yb");
            if (curNode != null)
            {

                //获取现金流量表的数据
                i = 0;
                Dictionary<string, XJLLB> _XJLLB = new Dictionary<string, XJLLB>();
                foreach (System.Xml.XmlNode childNode in curNode.ChildNodes)
                {
                    if (childNode.NodeType == System.Xml.XmlNodeType.Element)
                    {
                        XJLLB curItem = new XJLLB();
                        // The key starts as null, so a row missing xjllb_yb_tblc makes ContainsKey
                        // throw ArgumentNullException.
                        string inNodeInnerText = null;
                        foreach (System.Xml.XmlNode item in childNode.ChildNodes)
                        {
                            if (item.NodeType == System.Xml.XmlNodeType.Element)
                            {
                                switch (item.Name)
                                {
                                    case "xjllb_yb_tblc":
                                        inNodeInnerText = item.InnerText;
                                        break;
                                    case "xjllb_yb_bnljje":
                                        curItem.BNLJJE = item.InnerText;
                                        break;
                                    case "xjllb_yb_byje":
                                        curItem.BYJE = item.InnerText;
                                        break;
                                    default:
                                        break;
                                }
                            }
                        }
                        // The last row wins for a repeated line number.
                        if (!_XJLLB.ContainsKey(inNodeInnerText))
                        {
                            _XJLLB.Add(inNodeInnerText, curItem);
                        }
                        else//20151103.增加
                        {
                            _XJLLB[inNodeInnerText] = curItem;
                        }
                    }
                }
                //给对应模板赋值
                for (i = 0; i < FinancialSmallEnterprisesXJLLBYB.Count; i++)
                {
                    // Matched template rows get BNLJJE and BYJE overwritten; rows with an empty or
                    // unmatched Field keep their template values.
                    if (!string.IsNullOrEmpty(FinancialSmallEnterprisesXJLLBYB[i].Field) && _XJLLB.ContainsKey(FinancialSmallEnterprisesXJLLBYB[i].Field))
                    {
                        FinancialSmallEnterprisesXJLLBYB[i].BNLJJE = _XJLLB[FinancialSmallEnterprisesXJLLBYB[i].Field].BNLJJE;
                        FinancialSmallEnterprisesXJLLBYB[i].BYJE = _XJLLB[FinancialSmallEnterprisesXJLLBYB[i].Field].BYJE;
                    }
                }
            }
            // The cash-flow template is always added.
            list.Add("SmallEnterprisesXJLLBYB", FinancialSmallEnterprisesXJLLBYB);
            return list;
        }

        /// <summary>
        /// 解析一般企业XML
        /// </summary>
        /// <param name="xd_YbQY"></param>
        /// <returns></returns>
        private Dictionary<string, object> Analysis_CWBB_YBQY(System.Xml.XmlDocument xd_YBQY, Dictionary<string, UC_SB_BBMBEntity> dTemplate)
        {
            //模板转换，以及申报信息明细
            List<Mibeto.KJPT.ClientEntity.GeneralCorporateLRBEntity> FinancialGeneralCorporateLRB = ReportHelper.GetTemplate<Mibeto.KJPT.ClientEntity.GeneralCorporateLRBEntity>("GeneralCorporateLRB", dTemplate["GeneralCorporateLRB"].MBNR);                       //一般企业利润表模板数据
            // Templates for the general-enterprise report are loaded the same way; a missing name
            // throws KeyNotFoundException.
            List<Mibeto.KJPT.ClientEntity.GeneralCorporateSYZQYBDBEntity> FinancialGeneralCorporateSYZQYBDB = ReportHelper.GetTemplate<Mibeto.KJPT.ClientEntity.GeneralCorporateSYZQYBDBEntity>("GeneralCorporateSYZQYBDB", dTemplate["GeneralCorporateSYZQYBDB"].MBNR);     //一般企业所有者权益变动表模板数据
            List<Mibeto.KJPT.ClientEntity.GeneralCorporateXJLLBEntity> FinancialGeneralCorporateXJLLB = ReportHelper.GetTemplate<Mibeto.KJPT.ClientEntity.GeneralCorporateXJLLBEntity>("GeneralCorporateXJLLB", dTemplate["GeneralCorporateXJLLB"].MBNR);            //一般企业现金流量表模板数据
            List<Mibeto.KJPT.ClientEntity.GeneralCorporateZCFZBEntity> FinancialGeneralCorporateZCFZB = ReportHelper.GetTemplate<Mibeto.KJPT.ClientEntity.GeneralCorporateZCFZBEntity>("GeneralCorporateZCFZB", dTemplate["GeneralCorporateZCFZB"].MBNR);            //一般企业资产负债表模板数据
            // The result dictionary is filled in table order: balance sheet, equity, profit, cash
            // flow.
            Dictionary<string, object> list = new Dictionary<string, object>();

            //资产负债表
            System.Xml.XmlNode curNode = xd_YBQY.SelectSingleNode("taxML/business/returnData/cwbb2013Ybqy/body/YbqyCwbbxx/zcfzb");
            // Without a zcfzb node the balance-sheet template is still added, but unfilled.
            if (curNode != null)
            {
                Dictionary<string, Mibeto.KJPT.ClientEntity.ZCFZB> curZCFZB = new Dictionary<string, Mibeto.KJPT.ClientEntity.ZCFZB>();
                foreach (System.Xml.XmlNode childNode in curNode.ChildNodes)
                {
                    if (childNode.NodeType == System.Xml.XmlNodeType.Element && childNode.Name.Equals("zcfzb_tbxx"))
                    {
                        Mibeto.KJPT.ClientEntity.ZCFZB curItem = new Mibeto.KJPT.ClientEntity.ZCFZB();
                        string ySort = null;
                        foreach (System.Xml.XmlNode item in childNode.ChildNodes)
                        {
                            if (item.NodeType == System.Xml.XmlNodeType.Element)
                            {
                                switch (item.Name)
                                {
                                    case "zcfzb_tblc":
                                        ySort = item.InnerText;
                                        break;
                                    case "zcfzb_qmye":
                                        curItem.NMYE = item.InnerText;
                                        break;
                                    case "zcfzb_ncye":
                                        curItem.NCYE = item.InnerText;
                                        break;
                                    default:
                                        break;
                                }
                            }
                        }
                        // The last row wins for a repeated line number.
                        if (!curZCFZB.ContainsKey(ySort))
                        {
                            curZCFZB.Add(ySort, curItem);
                        }
                        else//20151103.增加
                        {
                            curZCFZB[ySort] = curItem;
                        }
                    }
                }
                //给对应模板赋值
                for (int i = 0; i < FinancialGeneralCorporateZCFZB.Count; i++)
                {
                    // Line-number matches overwrite QMYE and NCYE for the Field1 and Field2 column
                    // pairs.
                    if (!string.IsNullOrEmpty(FinancialGeneralCorporateZCFZB[i].Field1) && curZCFZB.ContainsKey(FinancialGeneralCorporateZCFZB[i].Field1))
                    {
                        FinancialGeneralCorporateZCFZB[i].QMYE1 = curZCFZB[FinancialGeneralCorporateZCFZB[i].Field1].NMYE;
                        FinancialGeneralCorporateZCFZB[i].NCYE1 = curZCFZB[FinancialGeneralCorporateZCFZB[i].Field1].NCYE;
                    }
                    if (!string.IsNullOrEmpty(FinancialGeneralCorporateZCFZB[i].Field2) && curZCFZB.ContainsKey(FinancialGeneralCorporateZCFZB[i].Field2))
                    {
                        FinancialGeneralCorporateZCFZB[i].QMYE2 = curZCFZB[FinancialGeneralCorporateZCFZB[i].Field2].NMYE;
                        FinancialGeneralCorporateZCFZB[i].NCYE2 = curZCFZB[FinancialGeneralCorporateZCFZB[i].Field2].NCYE;
                    }
                }
            }
            list.Add("GeneralCorporateZCFZB", FinancialGeneralCorporateZCFZB);

            //所有者权益变动表
            curNode = xd_YBQY.SelectSingleNode("taxML/business/returnData/cwbb2013Ybqy/body/YbqyCwbbxx/syzqybdb");
            // The equity table is filled by position: syzqybdb_tblc minus one indexes the template
            // list, which must be ordered by line number from 1. Example: tblc "4" writes into row
            // 3.
            if (curNode != null)
            {
                //获取所有者权益变动表的数据
                int curtblc = 0;
                foreach (System.Xml.XmlNode childNode in curNode.ChildNodes)
                {
                    if (childNode.NodeType == System.Xml.XmlNodeType.Element)
                    {
                        foreach (System.Xml.XmlNode item in childNode.ChildNodes)
                        {
                            if (item.NodeType == System.Xml.XmlNodeType.Element)
                            {
                                switch (item.Name)
                                {
                                    case "syzqybdb_tblc":
                                        // The index carries over between rows, so an amount
                                        // element that comes before its row's line number lands in
                                        // the previous row's slot. A number outside the list
                                        // throws ArgumentOutOfRangeException.
                                        curtblc = Convert.ToInt32(item.InnerText) - 1;
                                        break;
                                    // Six current-year (bnje) and six previous-year (snje) columns
                                    // are read; the kcg elements feed the JKCG properties.
                                    case "syzqybdb_bnje_sszb":
                                        FinancialGeneralCorporateSYZQYBDB[curtblc].BNJE_SSZB = item.InnerText; break;
                                    case "syzqybdb_bnje_zbgj":
                                        FinancialGeneralCorporateSYZQYBDB[curtblc].BNJE_ZBGJ = item.InnerText; break;
                                    case "syzqybdb_bnje_kcg":
                                        FinancialGeneralCorporateSYZQYBDB[curtblc].BNJE_JKCG = item.InnerText; break;
                                    case "syzqybdb_bnje_yygj":
                                        FinancialGeneralCorporateSYZQYBDB[curtblc].BNJE_YYGJ = item.InnerText; break;
                                    case "syzqybdb_bnje_wfplr":
                                        FinancialGeneralCorporateSYZQYBDB[curtblc].BNJE_WFPLR = item.InnerText; break;
                                    case "syzqybdb_bnje_syzqyhj":
                                        FinancialGeneralCorporateSYZQYBDB[curtblc].BNJE_SYZQYHJ = item.InnerText; break;
                                    case "syzqybdb_snje_sszb":
                                        FinancialGeneralCorporateSYZQYBDB[curtblc].SNJE_SSZB = item.InnerText; break;
                                    case "syzqybdb_snje_zbgj":
                                        FinancialGeneralCorporateSYZQYBDB[curtblc].SNJE_ZBGJ = item.InnerText; break;
                                    case "syzqybdb_snje_kcg":
                                        FinancialGeneralCorporateSYZQYBDB[curtblc].SNJE_JKCG = item.InnerText; break;
                                    case "syzqybdb_snje_yygj":
                                        FinancialGeneralCorporateSYZQYBDB[curtblc].SNJE_YYGJ = item.InnerText; break;
                                    case "syzqybdb_snje_wfplr":
                                        FinancialGeneralCorporateSYZQYBDB[curtblc].SNJE_WFPLR = item.InnerText; break;
                                    case "syzqybdb_snje_syzqyhj":
                                        FinancialGeneralCorporateSYZQYBDB[curtblc].SNJE_SYZQYHJ = item.InnerText; break;
                                    default:
                                        break;
                                }
                            }
                        }
                    }
                }
            }
            list.Add("GeneralCorporateSYZQYBDB", FinancialGeneralCorporateSYZQYBDB);

            //利润表
            curNode = xd_YBQY.SelectSingleNode("taxML/business/returnData/cwbb2013Ybqy/body/YbqyCwbbxx/lrb");
            //获取利润表的数据
            int curIndex = 0;
            // The profit table is also positional: lrb_tblc minus one selects the row. lrb_bnje
            // fills BQJE and lrb_snje fills SQJE.
            if (curNode != null)
            {
                foreach (System.Xml.XmlNode childNode in curNode.ChildNodes)
                {
                    if (childNode.NodeType == System.Xml.XmlNodeType.Element)
                    {
                        foreach (System.Xml.XmlNode item in childNode.ChildNodes)
                        {
                            if (item.NodeType == System.Xml.XmlNodeType.Element)
                            {
                                switch (item.Name)
                                {
                                    case "lrb_tblc":
                                        // A non-numeric line number throws FormatException, which
                                        // ends the whole detail view through the caller's catch.
                                        curIndex = Convert.ToInt32(item.InnerText) - 1;
                                        break;
                                    case "lrb_bnje":
                                        FinancialGeneralCorporateLRB[curIndex].BQJE = item.InnerText;
                                        break;
                                    case "lrb_snje":
                                        FinancialGeneralCorporateLRB[curIndex].SQJE = item.InnerText;
                                        break;
                                    default:
                                        break;
                                }
                            }
                        }
                    }
                }
            }
            // The profit template is added even when the lrb node is missing.
            list.Add("GeneralCorporateLRB", FinancialGeneralCorporateLRB);

            //现金流量表
            curNode = xd_YBQY.SelectSingleNode("taxML/business/returnData/cwbb2013Ybqy/body/YbqyCwbbxx/xjllb");
            //获取现金流量表的数据
            if (curNode != null)
            {
                curIndex = 0;
                // Unlike the two positional sections above, the cash-flow table goes through a
                // dictionary keyed by line number.
                Dictionary<string, Mibeto.KJPT.ClientEntity.XJLLB> curXJLLB = new Dictionary<string, Mibeto.KJPT.ClientEntity.XJLLB>();
                foreach (System.Xml.XmlNode childNode in curNode.ChildNodes)
                {
                    if (childNode.NodeType == System.Xml.XmlNodeType.Element)
                    {
                        Mibeto.KJPT.ClientEntity.XJLLB curItem = new Mibeto.KJPT.ClientEntity.XJLLB();
                        string inNodeInnerText = null;
                        foreach (System.Xml.XmlNode item in childNode.ChildNodes)
                        {
                            if (item.NodeType == System.Xml.XmlNodeType.Element)
                            {
                                switch (item.Name)
                                {
                                    case "xjllb_tblc":
                                        inNodeInnerText = item.InnerText;
                                        break;
                                    // xjllb_bnje becomes BQJE and xjllb_snje becomes SNJE, the
                                    // names the template fill below reads.
                                    case "xjllb_bnje":
                                        curItem.BQJE = item.InnerText;
                                        break;
                                    case "xjllb_snje":
                                        curItem.SNJE = item.InnerText;
                                        break;
                                    default:
                                        break;
                                }
                            }
                        }
                        // A row without xjllb_tblc leaves the key null and ContainsKey throws; for
                        // repeated numbers the last row wins.
                        if (!curXJLLB.ContainsKey(inNodeInnerText))
                        {
                            curXJLLB.Add(inNodeInnerText, curItem);
                        }
                        else//20151103.增加
                        {
                            curXJLLB[inNodeInnerText] = curItem;
                        }
                    }
                }
                //给对应模板赋值
                for (int i = 0; i < FinancialGeneralCorporateXJLLB.Count; i++)
                {
                    // Only template rows with a non-empty, matched Field are overwritten.
                    if (!string.IsNullOrEmpty(FinancialGeneralCorporateXJLLB[i].Field) && curXJLLB.ContainsKey(FinancialGeneralCorporateXJLLB[i].Field))
                    {
                        FinancialGeneralCorporateXJLLB[i].BQJE = curXJLLB[FinancialGeneralCorporateXJLLB[i].Field].BQJE;
                        FinancialGeneralCorporateXJLLB[i].SNJE = curXJLLB[FinancialGeneralCorporateXJLLB[i].Field].SNJE;
                    }
                }
            }
            // The cash-flow template is always added.
            list.Add("GeneralCorporateXJLLB", FinancialGeneralCorporateXJLLB);
            return list;
        }

        /// <summary>
        /// 查看财务报表明细 调用国地税综合服务
        /// </summary>
        /// <param name="curEntity">实体</param>
        /// <param name="strSID">服务编号</param>
        /// <returns></returns>
        private string ReportDetailXML(UC_JRQYCWGYXXFKEntity curEntity, string strSID)
        {
            try
            {
                // The request is built by string concatenation. It carries the report-type name in
                // the comment attribute, the selected company's QYBZZD_1 as djxh, the report-type
                // code, the submission's CWBBXH as zlbscjuuid, and the period start and end. The
                // dates go through Convert.ToDateTime and Common.ConvertToStringForJS, so
                // unparsable period values throw here.
                string XMLStr = "<?xml version=\"1.0\" encoding=\"UTF-8\"?><taxML comment=\"" + curEntity.CWBBLBMC + "财务报表申报明细请求报文\">  <business>       <djxh>" + App.SelectedQYXX.QYBZZD_1 + "</djxh>       <zlbsxl_dm>" + curEntity.CWBBLBDM +
                                "</zlbsxl_dm>       <zlbscjuuid>" + curEntity.CWBBXH + "</zlbscjuuid>       <sssq_q>" + Common.ConvertToStringForJS(Convert.ToDateTime(curEntity.SSSQQ)) + "</sssq_q>       <sssq_z>" + Common.ConvertToStringForJS(Convert.ToDateTime(curEntity.SSSQZ)) + "</sssq_z>  </business></taxML>";
                // The caller's service ID selects which detail service is called, and the returned
                // string is handed back unchanged for the caller to load with LoadXml.
                string strReturn = Common.doServiceForNew(strSID, XMLStr);
                return strReturn;
            }
            catch (Exception e)
            {
                // Exceptions are rethrown to the double-click handler, whose catch closes the wait
                // window and shows the error.
                throw e;
            }
        }
    }
}
