/*
 * Builds and sends one guarantee-company financial statement filing for the period dtSSQQ to
 * dtSSQZ, then updates the screen from the service reply. SumbitReport checks the filing history
 * from ServerConfigManager.FinancialReportDetail to block repeat filings and require earlier
 * periods first, and only then calls Submit. Submit asks for confirmation, shows a wait window,
 * gets the request from JointSubmitXML, sends it through Common.doServiceForNew and reads
 * returnCode and returnMessage from the reply. JointSubmitXML writes the four grids into an inner
 * document, escapes it, and has JointSubmitXMLHeadAndEnd wrap it in an outer envelope in the same
 * StringBuilder. The status field _TBZT, the wait window ldwindow and the period and server-date
 * fields are shared by these methods.
 */
using System;
using System.Linq;
using System.Linq.Expressions;
using System.Text;
using System.Windows;
using System.Windows.Controls;
using System.Xml;
using Mibeto.KJPT.Client.Commons;
using Mibeto.KJPT.ClientBLL;
using Mibeto.KJPT.ClientEntity;
using Mibeto.KJPT.Client.Server.MibetoService;
using Mibeto.KJPT.ClientEntity.GeneralEntity.MyClasses;

namespace Mibeto.KJPT.Client.CWBB.UserControls
{
    /// <summary>
    /// 财务报表（月季报、半年报、年报。担保企业、融资租赁企业会计核算办法）
    /// </summary>
    public partial class CWBB_QYKJZZ_DBGS : UserControl
    {
        #region 提交报表内容
        /// <summary>
        /// Shows a confirmation for the period, sends the request, and on returnCode "100" sets
        /// _TBZT to "3", saves a filing record, marks the navigation tree and locks the grids; any
        /// other code sets _TBZT to "2" and shows the service message.
        /// </summary>
        private void Submit()
        {
            try
            {
                // Both stay null if the reply's business node has no element of that name.
                string returnCode = null;
                string returnMessage = null;
                // The base entity is taken from the control's resources under the key
                // "CWBBBaseEntity"; its BBRQ decides below whether the navigation tree node is
                // marked.
                CWBBBaseEntity cwbbBase = this.Resources["CWBBBaseEntity"] as CWBBBaseEntity;
                if (cwbbBase != null)
                {
                    string msg = dtSSQQ.ToString("yyyy年MM月dd日") + "至" + dtSSQZ.ToString("yyyy年MM月dd日") + "的担保企业会计核算办法（月季报）报表。";
                    // Only a Yes answer continues; any other answer leaves the method without
                    // sending anything or changing _TBZT.
                    if (Common.ShowMesssgeBoxMibeto(MibetoMessageType.Question, "您即将申报的是：" + msg + Environment.NewLine + "请确认是否继续提交！") == MibetoMessageResult.Yes)
                    {
                        // Topmost keeps the wait window above the main window while the blocking
                        // service call runs; the success branch, the failure branch and the catch
                        // block each close it.
                        ldwindow = new LoadlingWindow("请稍候，正在将您的数据报送至税务系统……");
                        ldwindow.Topmost = true;
                        ldwindow.Show();
                        // The returned string is the full outer envelope, with the statement data
                        // embedded as escaped text.
                        string result = JointSubmitXML();
                        // The reply is XML text; the statement category code CWBBLBDM is passed
                        // along with the service identifier.
                        string returnResult = Common.doServiceForNew("HXZG.CWBB.CWBBYDSB", result, "", CWBBLBDM);
                        XmlDocument doc = new XmlDocument();
                        // A reply that is not well-formed XML makes LoadXml throw, which lands in
                        // the catch block below.
                        doc.LoadXml(returnResult);
                        XmlNode node = doc.SelectSingleNode("taxML/business");

                        // Only element children are read, so whitespace and text nodes are
                        // skipped; if an element name repeats, the last one wins.
                        foreach (XmlNode item in node.ChildNodes)
                        {
                            if (item.NodeType == XmlNodeType.Element)
                            {
                                switch (item.Name)
                                {
                                    case "returnCode":
                                        returnCode = item.InnerText;
                                        break;
                                    case "returnMessage":
                                        returnMessage = item.InnerText;
                                        break;
                                }
                            }
                        }
                        // The exact string "100" is treated as success; every other code goes to
                        // the failure branch.
                        if (returnCode.Equals("100"))
                        {
                            // The successful submission is logged before the wait window closes
                            // and the status changes.
                            ServerConfigManager.MibetoUserRecord("提交", "成功");
                            ldwindow.Close();
                            //如果申报成功
                            _TBZT = "3";
                            // Status "3" is passed to ChangeButtonStatus to switch the buttons to
                            // their filed state.
                            ChangeButtonStatus(_TBZT);
                            // "true" marks this submission as successful in the statistics
                            // write-back, keyed by the company tax id and this control's Name.
                            Common.ExecuteDataWriteBack("数据统计", "网上申报>纳税申报>财务报表月季报>提交", App.SelectedQYXX.QYSH, "true", Name);
                            //保存申报记录信息
                            ServerConfigManager.UpdateSB_SBJLB(new SB_SBJLBEntity()
                            {
                                ZJ = _CZWDBH,
                                CZWDBH = _CZWDBH,
                                F_SBZB_ZJ = Common.GetApplyReportKey(CWBBLBDM, dtSSQQ, dtSSQZ),
                                NSRDZDAH = App.SelectedQYXX.QYBZZD_1,
                                NSRSBH = App.SelectedQYXX.QYSH,
                                NSRMC = App.SelectedQYXX.QYMC,
                                PZZLDM = CWBBLBDM,
                                SBLBDM = CWBBLBDM,
                                SSSQQ = dtSSQQ,
                                SSSQZ = dtSSQZ,
                                SBZT = (short)2,//表示已上报
                                BCR = App.loginResultEntity.YHGLGUID,
                                BCSJ = Common.GetServerDataTime()
                            });

                            // Records whether the month-window check changed the tree node, so the
                            // prior-year fallback below runs only when it did not.
                            bool treeNodeUpdated = false;
                            // The tree node is marked as filed only when the report date falls in
                            // a window around the server month. Example: BBRQ in March, server in
                            // May: 6 >= 5 and 5 >= 3, so the node changes. Months are counted with
                            // their years, so the window carries over a January boundary.
                            if (cwbbBase.BBRQ.AddMonths(3).Year * 12 + cwbbBase.BBRQ.AddMonths(3).Month >= serverDate.Year * 12 + serverDate.Month)
                            {
                                // Lower bound of the window: the server month must not come before
                                // the report month. Example: BBRQ in March and server in February
                                // gives a server count below the report count, so nothing changes.
                                if (serverDate.Year * 12 + serverDate.Month >= cwbbBase.BBRQ.Year * 12 + cwbbBase.BBRQ.Month)
                                {
                                    // Walks the visual parents TabItem, TabControl and Grid to
                                    // find the tree named GuideTreeView; each step uses "as", so a
                                    // different parent chain yields null.
                                    TreeView tvMainTree = (((this.Parent as TabItem).Parent as TabControl).Parent as Grid).FindName("GuideTreeView") as TreeView;
                                    // Sets the text of the tree node found by this control's Name
                                    // and the category code to "已申报".
                                    Common.SetTreeNodeTextByID(tvMainTree, Name, "已申报", CWBBLBDM);
                                    treeNodeUpdated = true;
                                }
                            }

                            //报表日期属于上一年度时，判断年报界面是否需要修改为已申报
                            //当某些领取首张发票的公司，半年报和年报界面不在一个界面上
                            if (!treeNodeUpdated && this.Name == "F84A49E54E744E6D999B0127326A6884")
                            {
                                // The report year must be exactly one year before the server year.
                                // Example: BBRQ in December and server in May of the next year:
                                // December plus three months is March, which is before May, so the
                                // window check failed and this branch marks the node.
                                if (cwbbBase.BBRQ.Year == serverDate.AddYears(-1).Year)
                                {
                                    TreeView tvMainTree = (((this.Parent as TabItem).Parent as TabControl).Parent as Grid).FindName("GuideTreeView") as TreeView;
                                    Common.SetTreeNodeTextByID(tvMainTree, Name, "已申报", CWBBLBDM);
                                }
                            }
                            // The success message is shown only after the record and tree updates
                            // have finished.
                            Common.ShowMesssgeBoxMibeto(MibetoMessageType.Info, "申报成功。");
                            //禁用控件
                            gFinancialStatementLRJLRFPB.IsEnabled = false;
                            // The four statement sections are disabled together so the filed
                            // figures cannot be edited after a successful filing.
                            gFinancialStatementSYZQYBDB.IsEnabled = false;
                            gFinancialStatementZCFZB.IsEnabled = false;
                            gFinancialStatementZCFZBBWXM.IsEnabled = false;

                        }
                        else
                        {
                            // Service messages use "|" between lines; it is turned into line
                            // breaks for both the log entry and the error dialog.
                            ServerConfigManager.MibetoUserRecord("提交", returnMessage.Replace("|", Environment.NewLine));
                            ldwindow.Close();
                            //如果申报失败
                            _TBZT = "2";
                            // Status "2" puts the buttons into the failed-submission state so the
                            // user can submit again.
                            ChangeButtonStatus(_TBZT);
                            // "false" records the failed attempt in the same statistics entry used
                            // for success.
                            Common.ExecuteDataWriteBack("数据统计", "网上申报>纳税申报>财务报表月季报>提交", App.SelectedQYXX.QYSH, "false", Name);
                            Common.ShowMesssgeBoxMibeto(MibetoMessageType.Error, returnMessage.Replace("|", Environment.NewLine));
                        }

                    }
                }
                else
                {
                    // This branch is reached when the CWBBBaseEntity resource is missing; no
                    // service message was read, so a fixed message is shown.
                    ldwindow.Close();
                    // Uses the same status "2" as a failed service reply, so the buttons look the
                    // same in both cases.
                    _TBZT = "2";
                    ChangeButtonStatus(_TBZT);
                    Common.ShowMesssgeBoxMibeto(MibetoMessageType.Error, (returnMessage ?? "未获取到报表基础信息，无法提交！").Replace("|", Environment.NewLine));
                }
            }
            catch (Exception ex)
            {
                // The exception message is logged and the wait window closed before the exception
                // goes back to the caller.
                ServerConfigManager.MibetoUserRecord("提交", ex.Message);
                ldwindow.Close();
                throw ex;
            }
        }
        #endregion
        #region 汇总提交报表
        /// <summary>
        /// Checks the filing history and calls Submit only when the chosen period is not already
        /// filed and the period before it is; each blocking case shows a message and returns
        /// without submitting.
        /// </summary>
        private void SumbitReport()
        {
            try
            {
                // Loads every filing record for the company from a fixed early start date up to
                // serverDate, so all later checks run against the full history.
                ListJRQYSumbited = ServerConfigManager.FinancialReportDetail(App.SelectedQYXX.QYBZZD_1, new DateTime(1949, 10, 1), serverDate);
                // The history checks run only for periods that start after dtMinVATtime; other
                // periods go to the branches at the end.
                if (dtMinVATtime != null && dtSSQQ > dtMinVATtime)
                {
                    // An end month two above the start month means a three-month quarterly period,
                    // for example start month 4 and end month 6; a monthly period gives 0.
                    if (dtSSQZ.Month - dtSSQQ.Month == 2)
                    {
                        //判断本期是否已经申报
                        //如果已经申报则提示
                        bool isSubmitThisMonth = Common.GetJRQYSubmitStatus(ListJRQYSumbited, dtSSQQ, dtSSQZ, dtMinVATtime);
                        // The same quarter already appears as filed, so filing it again is
                        // refused.
                        if (isSubmitThisMonth)
                        {
                            Common.ShowMesssgeBoxMibeto("尊敬的纳税人:您在" + dtSSQQ.ToString("yyyy年MM月") + "至" + dtSSQZ.ToString("yyyy年MM月") + "已经申报。");
                            return;
                        }
                        //判断最后一个月，按月报送的数据
                        UC_JRQYCWGYXXFKEntity st = Common.GetJRQYSubmited(ListJRQYSumbited, new DateTime(dtSSQZ.Year, dtSSQZ.Month, 1), dtSSQZ, 3);
                        // A non-null result means the quarter's last month, from its first day to
                        // dtSSQZ, was already filed as a monthly report, so the quarter cannot be
                        // filed.
                        if (st != null)
                        {
                            // SSSQQ is held as text and parsed to show the month that was filed
                            // monthly.
                            Common.ShowMesssgeBoxMibeto("尊敬的纳税人:您在" + DateTime.Parse(st.SSSQQ).ToString("yyyy年MM月") + "已经按月申报，请重新选择补报时间！");
                            return;
                        }

                    }
                    else
                    {
                        // Monthly period: refuses a month already filed.
                        bool isSubmitThisMonth = Common.GetJRQYSubmitStatus(ListJRQYSumbited, dtSSQQ, dtSSQZ, dtMinVATtime);
                        if (isSubmitThisMonth)
                        {
                            Common.ShowMesssgeBoxMibeto("尊敬的纳税人:您在" + dtSSQZ.ToString("yyyy年MM月") + "已经申报。");
                            return;
                        }
                        // Turns the end month into its quarter number: month 5 gives (5-1)/3+1 =
                        // 2, month 12 gives 11/3+1 = 4.
                        int QuarterNext = (dtSSQZ.Month - 1) / 3 + 1;
                        bool isSubmitFQuarterMonth = false;
                        string SubmitTime = "";
                        // Checks whether the whole quarter holding this month was filed quarterly,
                        // using the year of dtSSQQ and fixed quarter bounds.
                        switch (QuarterNext)
                        {
                            case 1:
                                {
                                    SubmitTime = dtSSQQ.Year + "第一季度";
                                    isSubmitFQuarterMonth = Common.GetJRQYSubmitStatus(ListJRQYSumbited, new DateTime(dtSSQQ.Year, 1, 1), new DateTime(dtSSQQ.Year, 3, 31), dtMinVATtime);
                                }
                                break;
                            case 2:
                                {
                                    SubmitTime = dtSSQQ.Year + "第二季度";
                                    isSubmitFQuarterMonth = Common.GetJRQYSubmitStatus(ListJRQYSumbited, new DateTime(dtSSQQ.Year, 4, 1), new DateTime(dtSSQQ.Year, 6, 30), dtMinVATtime);
                                }
                                break;
                            case 3:
                                {
                                    SubmitTime = dtSSQQ.Year + "第三季度";
                                    isSubmitFQuarterMonth = Common.GetJRQYSubmitStatus(ListJRQYSumbited, new DateTime(dtSSQQ.Year, 7, 1), new DateTime(dtSSQQ.Year, 9, 30), dtMinVATtime);
                                }
                                break;
                            case 4:
                                {
                                    SubmitTime = dtSSQQ.Year + "第四季度";
                                    isSubmitFQuarterMonth = Common.GetJRQYSubmitStatus(ListJRQYSumbited, new DateTime(dtSSQQ.Year, 10, 1), new DateTime(dtSSQQ.Year, 12, 31), dtMinVATtime);
                                }
                                break;
                        }
                        // A month inside a quarter already filed quarterly cannot also be filed on
                        // its own.
                        if (isSubmitFQuarterMonth)
                        {
                            Common.ShowMesssgeBoxMibeto("尊敬的纳税人:您在" + SubmitTime + "已经按季申报，请重新选择补报时间！");
                            return;
                        }
                    }
                    //按季报送时判断上一期是否申报
                    if (dtSSQZ.Month - dtSSQQ.Month == 2)
                    {
                        // For a quarterly period, looks for a quarterly filing of the three months
                        // before the start. Example: start on April 1 checks January 1 to March
                        // 31.
                        bool isSubmitThisMonth = Common.GetJRQYSubmitStatus(ListJRQYSumbited, dtSSQQ.AddMonths(-3), dtSSQQ.AddDays(-1), dtMinVATtime);
                        if (!isSubmitThisMonth)
                        {
                            // If there was no quarterly filing, a filing of the month just before
                            // the start also counts, so a previous quarter filed month by month
                            // passes when its last month is filed.
                            isSubmitThisMonth = Common.GetJRQYSubmitStatus(ListJRQYSumbited, dtSSQQ.AddMonths(-1), dtSSQQ.AddDays(-1), dtMinVATtime);
                            if (!isSubmitThisMonth)
                            {
                                string SubmitTime = "";
                                // The end month minus three is the end month of the previous
                                // quarter: end 6 gives 3, the first quarter; end 3 gives 0, the
                                // fourth quarter of the previous year. Other values leave
                                // SubmitTime empty.
                                switch (dtSSQZ.Month - 3)
                                {
                                    case 3:
                                        SubmitTime = dtSSQZ.Year + "第一季度";
                                        break;
                                    case 6:
                                        SubmitTime = dtSSQZ.Year + "第二季度";
                                        break;
                                    case 9:
                                        SubmitTime = dtSSQZ.Year + "第三季度";
                                        break;
                                    case 0:
                                        SubmitTime = (dtSSQZ.Year - 1) + "年第四季度";
                                        break;
                                }
                                // The message names the missing previous quarter, and the
                                // submission stops until it is filed.
                                Common.ShowMesssgeBoxMibeto("尊敬的纳税人:您在" + SubmitTime + "未申报，请补充申报！");
                                return;
                            }
                        }
                    }
                    else
                    {
                        //判断上个月是否申报
                        bool isSubmitThisMonth = Common.GetJRQYSubmitStatus(ListJRQYSumbited, dtSSQQ.AddMonths(-1), dtSSQQ.AddDays(-1), dtMinVATtime);
                        // The month before the start has no filing of its own, so a quarterly
                        // filing may still cover it.
                        if (!isSubmitThisMonth)
                        {

                            //如果上个月是季度的最后一个月，那么就需要判断上个季度是否申报
                            if (dtSSQQ.AddDays(-1).Month % 3 == 0)
                            {
                                // The month before the start ends a quarter (3, 6, 9 or 12).
                                // Example: start on July 1 gives June 30, and 6 % 3 is 0, so April
                                // 1 to June 30 is checked as a quarter.
                                isSubmitThisMonth = Common.GetJRQYSubmitStatus(ListJRQYSumbited, dtSSQQ.AddMonths(-3), dtSSQQ.AddDays(-1), dtMinVATtime);
                            }
                            // Neither a monthly nor a covering quarterly filing exists for the
                            // previous month, so the user must file that month first.
                            if (!isSubmitThisMonth)
                            {
                                // The message names the month before the start, for both monthly
                                // and quarterly gaps.
                                Common.ShowMesssgeBoxMibeto("尊敬的纳税人:您在" + dtSSQQ.AddMonths(-1).ToString("yyyy年MM月") + "未申报，请补充申报！");
                                return;
                            }
                        }
                    }
                    // Reached only when every check above passed without returning.
                    Submit();
                }
                else if (dtSSQZ < DateTime.Parse(App.SelectedQYXX.BYZD_4))
                {
                    // Reached for periods not after dtMinVATtime that end before the date parsed
                    // from BYZD_4; nothing is submitted.
                    Common.ShowMesssgeBoxMibeto("尊敬的纳税人:您在" + dtSSQQ.ToString("yyyy年MM月") + "至" + dtSSQZ.ToString("yyyy年MM月") + "不需要申报。");
                }
                else
                {
                    // Any other period is submitted without the history checks.
                    Submit();
                }
            }
            catch (Exception ex)
            {
                // The exception goes back to the caller unchanged in type and message.
                throw ex;
            }
        }
        #endregion
        #region 整合XML通讯文件
        /// <summary>
        /// Builds the inner XML with four parts: balance sheet, profit, equity changes and
        /// off-balance items. Values are concatenated without XML escaping apart from ampersands,
        /// so other text in the grids becomes part of the markup as it stands.
        /// </summary>
        private string JointSubmitXML()
        {
            try
            {
                StringBuilder sb = new StringBuilder();
                // Starts the inner document, which is later embedded as escaped text inside the
                // outer envelope.
                sb.Append("<?xml version=\"1.0\" encoding=\"UTF-8\"?>" + Environment.NewLine);
                sb.Append("<taxML xsi:type=\"sydwzlbsyxxcjywbw\" bbh=\"String\" xmlbh=\"String\" xmlmc=\"String\" xsi:schemaLocation=\"http://www.chinatax.gov.cn/dataspec/ TaxMLbw_sydwzlbsyxxcj_V1.0.xsd\" xmlns=\"http://www.chinatax.gov.cn/dataspec/\" xmlns:xsi=\"http://www.w3.org/2001/XMLSchema-instance\">" + Environment.NewLine);
                #region 资产负债表
                sb.Append("<zcfzbVO>");
                sb.Append("<nsrxxForm>");
                sb.Append("<nsrsbh>" + App.SelectedQYXX.QYSH + "</nsrsbh>");
                sb.Append("<nsrmc>" + App.SelectedQYXX.QYMC + "</nsrmc>");
                // The report date is taken as the date picker's displayed text, not as a formatted
                // date.
                sb.Append("<bsrq>" + dpBBRQ_ZCFZB.Text + "</bsrq>");
                sb.Append("<skssqq>" + dtSSQQ.ToString("yyyy-MM-dd") + "</skssqq>" + Environment.NewLine);
                sb.Append("<skssqz>" + dtSSQZ.ToString("yyyy-MM-dd") + "</skssqz>" + Environment.NewLine);
                // bbssq is the start period as year and month, for example six digits such as
                // 202401 shape, with no day.
                sb.Append("<bbssq>" + dtSSQQ.ToString("yyyyMM") + "</bbssq>");
                sb.Append("</nsrxxForm>");
                sb.Append("<dbqykjhsbfZcfzbGrid>");
                // Each grid row holds a left and a right half of the table; each half is written
                // only when its row index is not blank, so one row gives zero, one or two entries.
                foreach (UC_TableBodyZCFZBEntity item in rdgZCFZB.DataSource)
                {
                    if (!String.IsNullOrWhiteSpace(item.RowIndex1))
                    {
                        sb.Append("<dbqykjhsbfZcfzbGridlb>");
                        sb.Append("<ewbhxh>" + item.RowIndex1 + "</ewbhxh> ");
                        sb.Append("<xmmc>" + item.Item1 + "</xmmc> ");
                        sb.Append("<ncs>" + item.YearStart1 + "</ncs>");
                        sb.Append("<nms>" + item.YearEnd1 + "</nms>");
                        sb.Append("</dbqykjhsbfZcfzbGridlb>");
                    }
                    if (!String.IsNullOrWhiteSpace(item.RowIndex2))
                    {
                        sb.Append("<dbqykjhsbfZcfzbGridlb>");
                        sb.Append("<ewbhxh>" + item.RowIndex2 + "</ewbhxh> ");
                        sb.Append("<xmmc>" + item.Item2 + "</xmmc> ");
                        sb.Append("<ncs>" + item.YearStart2 + "</ncs>");
                        sb.Append("<nms>" + item.YearEnd2 + "</nms>");
                        sb.Append("</dbqykjhsbfZcfzbGridlb>");
                    }
                }
                sb.Append("</dbqykjhsbfZcfzbGrid>");
                sb.Append("</zcfzbVO>");
                #endregion
                #region 利润表
                sb.Append("<lrjlrfpbVO>");
                sb.Append("<dbqykjhsbfLrjlrfpbGrid>");

                // Same two-halves layout for the profit table: sns takes the previous-term amount
                // and bns the current-term amount.
                foreach (UC_TableBodyLRJLRFPBEntity item in rdgLRJLRFPB.DataSource)
                {
                    if (!String.IsNullOrWhiteSpace(item.RowIndex1))
                    {
                        sb.Append("<dbqykjhsbfLrjlrfpbGridlb>");
                        sb.Append("<ewbhxh>" + item.RowIndex1 + "</ewbhxh> ");
                        sb.Append("<xmmc>" + item.Item1 + "</xmmc> ");
                        sb.Append("<sns>" + item.PreviousTermSum1 + "</sns>");
                        sb.Append("<bns>" + item.CurrentTermSum1 + "</bns>");
                        sb.Append("</dbqykjhsbfLrjlrfpbGridlb>");
                    }
                    if (!String.IsNullOrWhiteSpace(item.RowIndex2))
                    {
                        sb.Append("<dbqykjhsbfLrjlrfpbGridlb>");
                        sb.Append("<ewbhxh>" + item.RowIndex2 + "</ewbhxh> ");
                        sb.Append("<xmmc>" + item.Item2 + "</xmmc> ");
                        sb.Append("<sns>" + item.PreviousTermSum2 + "</sns>");
                        sb.Append("<bns>" + item.CurrentTermSum2 + "</bns>");
                        sb.Append("</dbqykjhsbfLrjlrfpbGridlb>");
                    }
                }
                sb.Append("</dbqykjhsbfLrjlrfpbGrid>");
                sb.Append("</lrjlrfpbVO>");
                #endregion
                #region 所有者权益变动表
                sb.Append("<syzqybdbVO>");
                sb.Append("<dbqykjhsbfSyzqybdbGrid>");
                // The equity-changes table writes one amount, je, for each non-blank half.
                foreach (UC_TableBodySYZQYBDBEntity item in rdgSYZQYBDB.DataSource)
                {
                    if (!String.IsNullOrWhiteSpace(item.RowIndex1))
                    {
                        sb.Append("<dbqykjhsbfSyzqybdbGridlb>");
                        sb.Append("<ewbhxh>" + item.RowIndex1 + "</ewbhxh> ");
                        sb.Append("<xmmc>" + item.Item1 + "</xmmc> ");
                        sb.Append("<je>" + item.Sum1 + "</je>");
                        sb.Append("</dbqykjhsbfSyzqybdbGridlb>");
                    }
                    if (!String.IsNullOrWhiteSpace(item.RowIndex2))
                    {
                        sb.Append("<dbqykjhsbfSyzqybdbGridlb>");
                        sb.Append("<ewbhxh>" + item.RowIndex2 + "</ewbhxh> ");
                        sb.Append("<xmmc>" + item.Item2 + "</xmmc> ");
                        sb.Append("<je>" + item.Sum2 + "</je>");
                        sb.Append("</dbqykjhsbfSyzqybdbGridlb>");
                    }
                }
                sb.Append("</dbqykjhsbfSyzqybdbGrid>");
                sb.Append("</syzqybdbVO>");
                #endregion
                #region 资产负债表补充文字说明
                sb.Append("<zcfzbbwxmVO>");
                sb.Append("<dbqykjhsbfZcfzbbwxmGrid>");
                // Off-balance items are written for every row with no blank check, using the row
                // ID as the item number.
                foreach (UC_TableBodyZCFZBBWXMEntity item in rdgZCFZBBWXM.DataSource)
                {
                    sb.Append("<dbqykjhsbfZcfzbbwxmGridlb>");
                    sb.Append("<ewbhxh>" + item.ID + "</ewbhxh> ");
                    sb.Append("<xmmc>" + item.Item + "</xmmc> ");
                    sb.Append("<bqqms>" + item.CurrentTermEnd + "</bqqms>");
                    sb.Append("<sqqms>" + item.PreviousTermEnd + "</sqqms>");
                    sb.Append("</dbqykjhsbfZcfzbbwxmGridlb>");
                }
                sb.Append("</dbqykjhsbfZcfzbbwxmGrid>");
                sb.Append("</zcfzbbwxmVO>");
                #endregion
                sb.Append("</taxML>" + Environment.NewLine);
                //添加报税总局提供的报文头
                string innerXML = sb.ToString().Replace("&", "&amp;");
                // The inner document is escaped again (&, < and >) and stripped of commas so it
                // sits as text inside cjbdxml; an "&" from the grid ends up as "&amp;amp;". The
                // count 4 is passed as zlsl, the same as the four sections written above. The
                // header method clears and rebuilds sb.
                JointSubmitXMLHeadAndEnd(innerXML.Replace("&", "&amp;").Replace("<", "&lt;").Replace(">", "&gt;").Replace(",", ""), sb, 4, "ZL1001", "ZL1001022", "ZLA0610245");
                // Commas are removed again from the finished envelope, which also strips any
                // commas from header fields such as the company name.
                return sb.ToString().Replace(",", "");

            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Clears sbNew and writes the outer envelope around an already escaped XML string, with
        /// zlsl, the two category codes and the form code taken from the caller.
        /// </summary>
        private void JointSubmitXMLHeadAndEnd(string XML, StringBuilder sbNew, int zlsl, string zlbsdlDm, string zlbsxlDm, string sBSZLDM)
        {
            try
            {
                // Clearing is safe only because the caller has already copied the inner document
                // into a string before passing this builder in.
                sbNew.Clear();
                sbNew.Append("<?xml version=\"1.0\" encoding=\"UTF-8\"?>" + Environment.NewLine);
                sbNew.Append("<taxML xsi:type=\"HXZGSB01341Request\" bbh=\"String\" xmlbh=\"String\" xmlmc=\"String\" xsi:schemaLocation=\"http://www.chinatax.gov.cn/dataspec/ TaxMLBw_HXZG_SB_01341_Request_V1.0.xsd\" xmlns=\"http://www.chinatax.gov.cn/dataspec/\" xmlns:xsi=\"http://www.w3.org/2001/XMLSchema-instance\">" + Environment.NewLine);
                sbNew.Append("<SB100VO>" + Environment.NewLine);
                sbNew.Append("<SB100BdxxVO>" + Environment.NewLine);
                sbNew.Append("<zlbsuuid></zlbsuuid>" + Environment.NewLine);
                sbNew.Append("<djxh>" + App.SelectedQYXX.QYBZZD_1 + "</djxh>" + Environment.NewLine);
                sbNew.Append("<nsrsbh>" + App.SelectedQYXX.QYSH + "</nsrsbh>" + Environment.NewLine);
                // Only the company name is escaped here; SecurityElement.Escape replaces <, >, &,
                // quotes and apostrophes with entities.
                sbNew.Append("<nsrmc>" + System.Security.SecurityElement.Escape(App.SelectedQYXX.QYMC) + "</nsrmc>" + Environment.NewLine);
                sbNew.Append("<zlbsdlDm>" + zlbsdlDm + "</zlbsdlDm>" + Environment.NewLine);
                sbNew.Append("<zlbsxlDm>" + zlbsxlDm + "</zlbsxlDm>" + Environment.NewLine);
                sbNew.Append("<zllx>1</zllx>" + Environment.NewLine);
                sbNew.Append("<zlsl>" + zlsl + "</zlsl>" + Environment.NewLine);
                sbNew.Append("<cfdz></cfdz>" + Environment.NewLine);
                // XML is inserted exactly as given, so the caller's escaping is what keeps it as
                // text rather than markup.
                sbNew.Append("<cjbdxml>" + XML + "</cjbdxml>" + Environment.NewLine);
                sbNew.Append("<SBCjbmxGrid>" + Environment.NewLine);
                sbNew.Append("<SBCjbmxGridlb>" + Environment.NewLine);
                sbNew.Append("<zlbsuuid></zlbsuuid>" + Environment.NewLine);
                sbNew.Append("<djxh>" + App.SelectedQYXX.QYBZZD_1 + "</djxh>" + Environment.NewLine);
                // The period dates appear both here and in ZlbssldjNsrxxVO below, in the same
                // yyyy-MM-dd format.
                sbNew.Append("<ssqq>" + dtSSQQ.ToString("yyyy-MM-dd") + "</ssqq>" + Environment.NewLine);
                sbNew.Append("<ssqz>" + dtSSQZ.ToString("yyyy-MM-dd") + "</ssqz>" + Environment.NewLine);
                sbNew.Append("<bszlDm>" + sBSZLDM + "</bszlDm>" + Environment.NewLine);
                sbNew.Append("<zlbscjuuid></zlbscjuuid>" + Environment.NewLine);
                sbNew.Append("</SBCjbmxGridlb>" + Environment.NewLine);
                sbNew.Append("</SBCjbmxGrid>" + Environment.NewLine);
                sbNew.Append("</SB100BdxxVO>" + Environment.NewLine);
                sbNew.Append("<slswsxDm>SLSXA061008025</slswsxDm>" + Environment.NewLine);
                sbNew.Append("<ywbwname>gov.gt3.vo.sbzs.sb.sb122.Sydwzlbsyxxcjywbw</ywbwname>" + Environment.NewLine);
                sbNew.Append("<xmlCode>TaxMLbw_sydwzlbsyxxcj_V1.0.xsd</xmlCode>" + Environment.NewLine);
                sbNew.Append("</SB100VO>" + Environment.NewLine);
                sbNew.Append("<ZlbssldjNsrxxVO>" + Environment.NewLine);
                sbNew.Append("<ssqq>" + dtSSQQ.ToString("yyyy-MM-dd") + "</ssqq>" + Environment.NewLine);
                sbNew.Append("<ssqz>" + dtSSQZ.ToString("yyyy-MM-dd") + "</ssqz>" + Environment.NewLine);
                sbNew.Append("</ZlbssldjNsrxxVO>" + Environment.NewLine);
                // Common.GetJRQYSubmit appends to the builder, so it must run after the last VO
                // and before the closing taxML tag.
                Common.GetJRQYSubmit(sbNew);
                sbNew.Append("</taxML>" + Environment.NewLine);
            }
            catch (Exception)
            {
                // Exceptions go back unchanged to JointSubmitXML, which also rethrows them.
                throw;
            }
        }

        #endregion
    }
}
