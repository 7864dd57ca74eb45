/*
 * Turns the four statement grids of this control into three outputs: a nested tax-bureau XML
 * request, an Excel workbook filled from a bundled template, and a print preview. JointSubmitXML
 * writes the inner statement document and hands it, escaped, to JointSubmitXMLHeadAndEnd, which
 * reuses the same StringBuilder for the outer request. Both read the period fields dtSSKSRQ and
 * dtSSJSRQ and the selected company in App.SelectedQYXX. ReloadReport checks a newly picked
 * monthly or quarterly period against the periods already filed. Only if those checks pass does it
 * record the period in App's status table and start a background reload. ExportExcel and
 * PrintLoading read the same grid DataSource rows, and each tab's visibility decides whether its
 * sheet goes out.
 */
using Microsoft.Win32;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;

using Mibeto.KJPT.Client.Commons;
using Mibeto.KJPT.ClientBLL;
using Mibeto.KJPT.ClientEntity;

namespace Mibeto.KJPT.Client.CWBB.UserControls
{
    /// <summary>
    /// UCDDQY_CWBB.xaml 的交互逻辑
    /// </summary>
    public partial class UCDDQY_CWBB : UserControl
    {
        #region 私有的方法

        #region 组织待打包的XML


        /// <summary>
        /// 组织提交的XML
        /// </summary>
        private string JointSubmitXML()
        {
            StringBuilder sbNew;
            string NewSBXml;
            try
            {
                // Every element is followed by Environment.NewLine, and those line breaks stay as
                // plain text inside cjbdxml, because the later escaping only touches ampersands,
                // angle brackets and commas.
                sbNew = new StringBuilder();
                sbNew.Append(@"<?xml version=""1.0"" encoding=""UTF-8""?>" + Environment.NewLine);
                // The root's attributes and schema location are fixed literals; nothing in this
                // method varies the root element.
                sbNew.Append(@"<taxML xsi:type=""Qykjzzddqycwbbywbw"" bbh=""String"" xmlbh=""String"" xmlmc=""String"" xsi:schemaLocation=""http://www.chinatax.gov.cn/dataspec/ TaxMLbw_qykjzzddqycwbb_V1.0.xsd"" xmlns=""http://www.chinatax.gov.cn/dataspec/"" xmlns:xsi=""http://www.w3.org/2001/XMLSchema-instance"">" + Environment.NewLine);

                #region 会计报表
                // Only the balance-sheet section carries the nsrxxForm taxpayer header; the other
                // three sections hold just their grid rows.
                sbNew.Append(@"<zcfzbVO>" + Environment.NewLine);
                sbNew.Append(@"<nsrxxForm>" + Environment.NewLine);
                // Taxpayer ID and name come from App.SelectedQYXX, so a company must be selected
                // before this runs. The name goes in unescaped here; the whole inner text is
                // escaped once, at the call to JointSubmitXMLHeadAndEnd.
                sbNew.Append(@"<nsrsbh>" + App.SelectedQYXX.QYSH + @"</nsrsbh>" + Environment.NewLine);
                sbNew.Append(@"<nsrmc>" + App.SelectedQYXX.QYMC + @"</nsrmc>" + Environment.NewLine);
                // bsrq comes from dtTBRQ and the period bounds from dtSSKSRQ and dtSSJSRQ, all as
                // yyyy-MM-dd; bbssq is always written empty.
                sbNew.Append(@"<bsrq>" + dtTBRQ.ToString("yyyy-MM-dd") + "</bsrq>" + Environment.NewLine);
                sbNew.Append(@"<skssqq>" + dtSSKSRQ.ToString("yyyy-MM-dd") + "</skssqq>" + Environment.NewLine);
                sbNew.Append(@"<skssqz>" + dtSSJSRQ.ToString("yyyy-MM-dd") + "</skssqz>" + Environment.NewLine);
                sbNew.Append(@"<bbssq></bbssq>" + Environment.NewLine);
                sbNew.Append(@"</nsrxxForm>" + Environment.NewLine);
                sbNew.Append(@"<qykjzzddqyZcfzbGrid>" + Environment.NewLine);
                // Each balance-sheet grid row holds two report lines side by side: L1–L4 on the
                // left half and L5–L8 on the right. This first pass emits only left-half lines,
                // and skips any row whose L2 (the value written to ewbhxh) is empty.
                foreach (BXGS_CWBB_ZCFZBEntity entityZCFZB in rdgBXGS_CWBB_ZCFZB.DataSource)
                {
                    if (!string.IsNullOrEmpty(entityZCFZB.L2) && entityZCFZB.L2 != null)
                    {
                        sbNew.Append(@"<qykjzzddqyZcfzbGridlb>" + Environment.NewLine);
                        sbNew.Append(@"<ewbhxh>" + entityZCFZB.L2 + @"</ewbhxh>" + Environment.NewLine);
                        sbNew.Append(@"<xmmc>" + entityZCFZB.L1 + @"</xmmc>" + Environment.NewLine);
                        sbNew.Append(@"<ncs>" + entityZCFZB.L3 + @"</ncs>" + Environment.NewLine);
                        sbNew.Append(@"<qms>" + entityZCFZB.L4 + @"</qms>" + Environment.NewLine);
                        sbNew.Append(@"</qykjzzddqyZcfzbGridlb>" + Environment.NewLine);
                    }
                }

                foreach (BXGS_CWBB_ZCFZBEntity entityZCFZB in rdgBXGS_CWBB_ZCFZB.DataSource)
                {
                    if (!string.IsNullOrEmpty(entityZCFZB.L6) && entityZCFZB.L6 != null)
                    {
                        sbNew.Append(@"<qykjzzddqyZcfzbGridlb>" + Environment.NewLine);
                        sbNew.Append(@"<ewbhxh>" + entityZCFZB.L6 + @"</ewbhxh>" + Environment.NewLine);
                        sbNew.Append(@"<xmmc>" + entityZCFZB.L5 + @"</xmmc>" + Environment.NewLine);
                        sbNew.Append(@"<ncs>" + entityZCFZB.L7 + @"</ncs>" + Environment.NewLine);
                        sbNew.Append(@"<qms>" + entityZCFZB.L8 + @"</qms>" + Environment.NewLine);
                        sbNew.Append(@"</qykjzzddqyZcfzbGridlb>" + Environment.NewLine);
                    }
                }
                sbNew.Append(@"</qykjzzddqyZcfzbGrid>" + Environment.NewLine);
                sbNew.Append(@"</zcfzbVO>" + Environment.NewLine);

                // Each of the remaining three sections gets one entry per grid row whose L2 is
                // non-empty. Cell text is copied as the grid holds it, commas included, until the
                // replace chain below strips them.
                sbNew.Append(@"<lrfpbVO>" + Environment.NewLine);
                sbNew.Append(@"<qykjzzddqyLrfpbGrid>" + Environment.NewLine);
                foreach (BXGS_CWBB_LRBEntity entityLRB in rdgBXGS_CWBB_LRB.DataSource)
                {
                    if (!string.IsNullOrEmpty(entityLRB.L2) && entityLRB.L2 != null)
                    {
                        sbNew.Append(@"<qykjzzddqyLrfpbGridlb>" + Environment.NewLine);
                        sbNew.Append(@"<ewbhxh>" + entityLRB.L2 + @"</ewbhxh>" + Environment.NewLine);
                        sbNew.Append(@"<xmmc>" + entityLRB.L1 + @"</xmmc>" + Environment.NewLine);
                        sbNew.Append(@"<bys>" + entityLRB.L3 + @"</bys>" + Environment.NewLine);
                        sbNew.Append(@"<bnljs>" + entityLRB.L4 + @"</bnljs>" + Environment.NewLine);
                        sbNew.Append(@"</qykjzzddqyLrfpbGridlb>" + Environment.NewLine);
                    }
                }
                sbNew.Append(@"</qykjzzddqyLrfpbGrid>" + Environment.NewLine);
                sbNew.Append(@"</lrfpbVO>" + Environment.NewLine);

                sbNew.Append(@"<xjllbVO>" + Environment.NewLine);
                sbNew.Append(@"<qykjzzddqyXjllbGrid>" + Environment.NewLine);
                foreach (BXGS_CWBB_XJLLBEntity entityXJLLB in rdgBXGS_CWBB_XJLLB.DataSource)
                {
                    if (!string.IsNullOrEmpty(entityXJLLB.L2) && entityXJLLB.L2 != null)
                    {
                        sbNew.Append(@"<qykjzzddqyXjllbGridlb>" + Environment.NewLine);
                        sbNew.Append(@"<ewbhxh>" + entityXJLLB.L2 + @"</ewbhxh>" + Environment.NewLine);
                        sbNew.Append(@"<xmmc>" + entityXJLLB.L1 + @"</xmmc>" + Environment.NewLine);
                        sbNew.Append(@"<bnje>" + entityXJLLB.L3 + @"</bnje>" + Environment.NewLine);
                        sbNew.Append(@"<snje>" + entityXJLLB.L4 + @"</snje>" + Environment.NewLine);
                        sbNew.Append(@"</qykjzzddqyXjllbGridlb>	" + Environment.NewLine);
                    }
                }
                sbNew.Append(@"	</qykjzzddqyXjllbGrid>" + Environment.NewLine);
                sbNew.Append(@"</xjllbVO>" + Environment.NewLine);

                sbNew.Append(@"<syzqybdbVO>" + Environment.NewLine);
                sbNew.Append(@"<qykjzzddqySyzqybdbGrid>" + Environment.NewLine);
                // The equity-change grid maps L3–L8 to the six bn* columns and L9–L14 to the six
                // sn* columns, twelve amounts per line.
                foreach (BXGS_CWBB_SYZQYBDBEntity entitySYZQYBDB in rdgBXGS_CWBB_SYZQYBDB.DataSource)
                {
                    if (!string.IsNullOrEmpty(entitySYZQYBDB.L2) && entitySYZQYBDB.L2 != null)
                    {
                        sbNew.Append(@"<qykjzzddqySyzqybdbGridlb>" + Environment.NewLine);
                        sbNew.Append(@"<ewbhxh>" + entitySYZQYBDB.L2 + @"</ewbhxh>" + Environment.NewLine);
                        sbNew.Append(@"<xmmc>" + entitySYZQYBDB.L1 + @"</xmmc>" + Environment.NewLine);
                        sbNew.Append(@"<bnsszbhgb>" + entitySYZQYBDB.L3 + @"</bnsszbhgb>" + Environment.NewLine);
                        sbNew.Append(@"<bnzbgj>" + entitySYZQYBDB.L4 + @"</bnzbgj>" + Environment.NewLine);
                        sbNew.Append(@"<bnjkcg>" + entitySYZQYBDB.L5 + @"</bnjkcg>" + Environment.NewLine);
                        sbNew.Append(@"<bnyygj>" + entitySYZQYBDB.L6 + @"</bnyygj>" + Environment.NewLine);
                        sbNew.Append(@"<bnwfplr>" + entitySYZQYBDB.L7 + @"</bnwfplr>" + Environment.NewLine);
                        sbNew.Append(@"<bnsyzqyhj>" + entitySYZQYBDB.L8 + @"</bnsyzqyhj>" + Environment.NewLine);
                        sbNew.Append(@"<snsszbhgb>" + entitySYZQYBDB.L9 + @"</snsszbhgb>" + Environment.NewLine);
                        sbNew.Append(@"<snzbgj>" + entitySYZQYBDB.L10 + @"</snzbgj>" + Environment.NewLine);
                        sbNew.Append(@"<snjkcg>" + entitySYZQYBDB.L11 + @"</snjkcg>" + Environment.NewLine);
                        sbNew.Append(@"<snyygj>" + entitySYZQYBDB.L12 + @"</snyygj>" + Environment.NewLine);
                        sbNew.Append(@"<snwfplr>" + entitySYZQYBDB.L13 + @"</snwfplr>" + Environment.NewLine);
                        sbNew.Append(@"<snsyzqyhj>" + entitySYZQYBDB.L14 + @"</snsyzqyhj>" + Environment.NewLine);
                        sbNew.Append(@"</qykjzzddqySyzqybdbGridlb>" + Environment.NewLine);
                    }
                }
                sbNew.Append(@"</qykjzzddqySyzqybdbGrid>" + Environment.NewLine);
                sbNew.Append(@"</syzqybdbVO>" + Environment.NewLine);

                // The inner root must be closed before the ToString call in the next statement
                // captures the text.
                sbNew.Append(@"</taxML>" + Environment.NewLine);
                // The inner document is escaped (< and > become entities) so it can sit as text
                // inside cjbdxml; commas are stripped from it, so thousands separators never reach
                // the bureau. The builder is then cleared and refilled with the envelope, so sbNew
                // holds the outer request after this call. An ampersand is escaped for the body and
                // again for the envelope.
                JointSubmitXMLHeadAndEnd(sbNew.ToString().Replace("&", "&amp;amp;").Replace("<", "&lt;").Replace(">", "&gt;").Replace(",", ""), sbNew, 3, "ZL1001", "ZL1001021", "ZLA0610270");
                #endregion


                // Commas are stripped a second time, now across the whole envelope. A comma in
                // values written by JointSubmitXMLHeadAndEnd, such as the taxpayer name, is
                // therefore removed as well.
                NewSBXml = sbNew.ToString().Replace(",", "");
            }
            catch (Exception)
            {
                // The bare throw rethrows with the original stack trace. The try/catch adds no
                // handling, so a failure such as a null SelectedQYXX or a null DataSource reaches
                // the caller.
                throw;
            }
            // The returned string is the full envelope, with the escaped statement document as
            // text inside cjbdxml.
            return NewSBXml;
        }

        /// <summary>
        /// 联合XML的头和尾
        /// </summary>
        /// <param name="zlsl">申报资料数量</param>
        /// <param name="zlbsdlDm">申报资料大类代码</param>
        /// <param name="zlbsxlDm">申报资料小类代码</param>
        private void JointSubmitXMLHeadAndEnd(string XML, StringBuilder sbNew, int zlsl, string zlbsdlDm, string zlbsxlDm, string sBSZLDM)
        {
            try
            {
                // Clear discards the statement document the builder held. This works only because
                // the caller's argument expression already turned that document into the XML
                // string, and arguments are evaluated before the call runs.
                sbNew.Clear();
                sbNew.Append(@"<?xml version=""1.0"" encoding=""UTF-8""?>" + Environment.NewLine);
                // The outer request root is fixed in the same way as the inner one.
                sbNew.Append(@"<taxML xsi:type=""HXZGSB01341Request"" bbh=""String"" xmlbh=""String"" xmlmc=""String"" xsi:schemaLocation=""http://www.chinatax.gov.cn/dataspec/ TaxMLBw_HXZG_SB_01341_Request_V1.0.xsd"" xmlns=""http://www.chinatax.gov.cn/dataspec/"" xmlns:xsi=""http://www.w3.org/2001/XMLSchema-instance"">" + Environment.NewLine);
                sbNew.Append(@"<SB100VO>" + Environment.NewLine);
                sbNew.Append(@"<SB100BdxxVO>" + Environment.NewLine);
                // zlbsuuid, cfdz and zlbscjuuid are always sent empty, and zllx is always 1.
                sbNew.Append(@"<zlbsuuid></zlbsuuid>" + Environment.NewLine);
                // djxh comes from QYBZZD_1 of the selected company and is written both here and in
                // the detail row below.
                sbNew.Append(@"<djxh>" + App.SelectedQYXX.QYBZZD_1 + @"</djxh>" + Environment.NewLine);
                sbNew.Append(@"<nsrsbh>" + App.SelectedQYXX.QYSH + @"</nsrsbh>" + Environment.NewLine);
                // Only the name is escaped with SecurityElement.Escape in the envelope; the ID,
                // the codes and djxh go in as given.
                sbNew.Append(@"<nsrmc>" + System.Security.SecurityElement.Escape(App.SelectedQYXX.QYMC) + @"</nsrmc>" + Environment.NewLine);
                sbNew.Append(@"<zlbsdlDm>" + zlbsdlDm + @"</zlbsdlDm>" + Environment.NewLine);
                sbNew.Append(@"<zlbsxlDm>" + zlbsxlDm + @"</zlbsxlDm>" + Environment.NewLine);
                sbNew.Append(@"<zllx>1</zllx>" + Environment.NewLine);
                // zlsl is written as the decimal text of the int parameter; JointSubmitXML passes
                // 3.
                sbNew.Append(@"<zlsl>" + zlsl + @"</zlsl>" + Environment.NewLine);
                sbNew.Append(@"<cfdz></cfdz>" + Environment.NewLine);
                // XML is inserted verbatim, so the caller must already have escaped it into text.
                // Raw markup passed here would become nested elements rather than text.
                sbNew.Append(@"<cjbdxml>" + XML + "</cjbdxml>" + Environment.NewLine);
                sbNew.Append(@"<SBCjbmxGrid>" + Environment.NewLine);
                sbNew.Append(@"<SBCjbmxGridlb>" + Environment.NewLine);
                sbNew.Append(@"<zlbsuuid></zlbsuuid>" + Environment.NewLine);
                sbNew.Append(@"<djxh>" + App.SelectedQYXX.QYBZZD_1 + @"</djxh>" + Environment.NewLine);
                sbNew.Append(@"<ssqq>" + dtSSKSRQ.ToString("yyyy-MM-dd") + @"</ssqq>" + Environment.NewLine);
                sbNew.Append(@"<ssqz>" + dtSSJSRQ.ToString("yyyy-MM-dd") + @"</ssqz>" + Environment.NewLine);
                // sBSZLDM fills bszlDm in the single detail row; SBCjbmxGrid always holds exactly
                // one SBCjbmxGridlb.
                sbNew.Append(@"<bszlDm>" + sBSZLDM + @"</bszlDm>" + Environment.NewLine);
                sbNew.Append(@"<zlbscjuuid></zlbscjuuid>" + Environment.NewLine);
                sbNew.Append(@"</SBCjbmxGridlb>" + Environment.NewLine);
                sbNew.Append(@"</SBCjbmxGrid>" + Environment.NewLine);
                sbNew.Append(@"</SB100BdxxVO>" + Environment.NewLine);
                sbNew.Append(@"</SB100VO>" + Environment.NewLine);
                // The period bounds are repeated in ZlbssldjNsrxxVO, so the envelope carries
                // dtSSKSRQ and dtSSJSRQ twice.
                sbNew.Append(@"<ZlbssldjNsrxxVO>" + Environment.NewLine);
                sbNew.Append(@"<ssqq>" + dtSSKSRQ.ToString("yyyy-MM-dd") + @"</ssqq>" + Environment.NewLine);
                sbNew.Append(@"<ssqz>" + dtSSJSRQ.ToString("yyyy-MM-dd") + @"</ssqz>" + Environment.NewLine);
                sbNew.Append(@"</ZlbssldjNsrxxVO>" + Environment.NewLine);
                // Common.GetJRQYSubmit receives the builder after ZlbssldjNsrxxVO and before the
                // root is closed, so anything it appends lands inside taxML.
                Common.GetJRQYSubmit(sbNew);
                sbNew.Append(@"</taxML>" + Environment.NewLine);
            }
            catch (Exception)
            {
                throw;
            }
        }



        #endregion

        /// <summary>
        /// Validates a newly picked period, dtstarttime to dtendtime, against periods already
        /// filed; if it is accepted, stores it and reloads the reports in the background. Each
        /// rejection calls ReChoiceMessage with sender and a message, then returns before any state
        /// is changed.
        /// </summary>
        private void ReloadReport(object sender, DateTime dtstarttime, DateTime dtendtime, DateTime BBRQ)
        {
            try
            {
                // Picking the current period again is not an error: ReChoiceMessage gets an empty
                // message and nothing is reloaded.
                if (dtSSJSRQ == dtendtime && dtSSKSRQ == dtstarttime)
                {
                    ReChoiceMessage(sender, "");
                    return;
                }
                // Months are subtracted without their years, so a start and end with the same
                // month number count as a monthly period. Every nonzero difference is handled as a
                // quarter.
                int LCNum = dtendtime.Month - dtstarttime.Month;
                string LCMessage = "";
                if (LCNum == 0)
                {
                    // Example: end month 5 gives (5 - 1) / 3 = 1, so the quarter checked runs from
                    // April 1 to June 30 of the end year. Months 1–3 give 0 and months 10–12 give
                    // 3.
                    int Quarter = (dtendtime.Month - 1) / 3; //季度
                    DateTime StartTime = new DateTime();
                    DateTime EndTime = new DateTime();
                    switch (Quarter)
                    {

                        case 0:
                            StartTime = new DateTime(dtendtime.Year, 1, 1);
                            EndTime = new DateTime(dtendtime.Year, 3, 31);
                            break;
                        case 1:
                            StartTime = new DateTime(dtendtime.Year, 4, 1);
                            EndTime = new DateTime(dtendtime.Year, 6, 30);
                            break;
                        case 2:
                            StartTime = new DateTime(dtendtime.Year, 7, 1);
                            EndTime = new DateTime(dtendtime.Year, 9, 30);
                            break;
                        case 3:
                            StartTime = new DateTime(dtendtime.Year, 10, 1);
                            EndTime = new DateTime(dtendtime.Year, 12, 31);
                            break;
                    }
                    // A month that lies inside a quarter already filed as a quarter is refused.
                    if (Common.GetJRQYSubmitStatus(Common.ListCWBBSumbited, StartTime, EndTime, Common.VATMinApplyTime))
                    {
                        LCMessage = "您所选择的月份：" + dtendtime.ToString("yyyy年MM月") + Environment.NewLine + "已经按季申报，请重新选择需要申报的所属期。";
                        ReChoiceMessage(sender, LCMessage);
                        return;
                    }

                    // a checks the month just before the period. b defaults to true and checks the
                    // three months before only when VATMinApplyTime is earlier than start minus
                    // three months. The period is refused only when both are false. Example: start
                    // May 1 with VATMinApplyTime March 1 gives a cutoff of February 1, which March
                    // 1 is not earlier than, so b stays true and the period passes whatever a is.
                    bool a = Common.GetJRQYSubmitStatus(Common.ListCWBBSumbited, dtstarttime.AddMonths(-1), dtstarttime.AddDays(-1), Common.VATMinApplyTime);
                    bool b = true;
                    if (Common.VATMinApplyTime < dtstarttime.AddMonths(-3))
                    {
                        b = Common.GetJRQYSubmitStatus(Common.ListCWBBSumbited, dtstarttime.AddMonths(-3), dtstarttime.AddDays(-1), Common.VATMinApplyTime);
                    }
                    if (!a && !b)
                    {
                        LCMessage = "您所选择的月份：" + dtendtime.ToString("yyyy年MM月") + Environment.NewLine + "上期未申报，请重新选择需要申报的所属期。";
                        ReChoiceMessage(sender, LCMessage);
                        return;
                    }
                }
                else
                {
                    // Only quarter-end months 3, 6, 9 and 12 get a label; any other end month
                    // leaves LCMessage empty in the messages below.
                    switch (dtendtime.Month)
                    {
                        case 3:
                            LCMessage = dtendtime.ToString("yyyy年MM月dd日") + "（第一季度）";
                            break;
                        case 6:
                            LCMessage = dtendtime.ToString("yyyy年MM月dd日") + "（第二季度）";
                            break;
                        case 9:
                            LCMessage = dtendtime.ToString("yyyy年MM月dd日") + "（第三季度）";
                            break;
                        case 12:
                            LCMessage = dtendtime.ToString("yyyy年MM月dd日") + "（第四季度）";
                            break;
                    }
                    // Only the quarter's last month, from its first day to dtendtime, is checked
                    // for a monthly filing. This check passes 3 as its last argument where the
                    // other checks pass Common.VATMinApplyTime. Example: a July–September quarter
                    // checks September 1 to dtendtime.
                    if (Common.GetJRQYSubmitStatus(Common.ListCWBBSumbited, new DateTime(dtendtime.Year, dtendtime.Month, 1), dtendtime, 3))
                    {
                        LCMessage = "您所选择的季度：" + Environment.NewLine + LCMessage + Environment.NewLine + "已经按月申报，请重新选择需要申报的所属期。";
                        ReChoiceMessage(sender, LCMessage);
                        return;
                    }
                    // Previous-period checks run only when VATMinApplyTime is earlier than the
                    // start. a covers the previous three months and b the previous month, and both
                    // must be unfiled for the period to be refused. Example: a July start checks
                    // April 1 to June 30 and June 1 to June 30.
                    if (Common.VATMinApplyTime < dtstarttime)
                    {
                        bool a = Common.GetJRQYSubmitStatus(Common.ListCWBBSumbited, dtstarttime.AddMonths(-3), dtstarttime.AddDays(-1), Common.VATMinApplyTime);
                        bool b = Common.GetJRQYSubmitStatus(Common.ListCWBBSumbited, dtstarttime.AddMonths(-1), dtstarttime.AddDays(-1), Common.VATMinApplyTime);
                        if (!a && !b)
                        {
                            LCMessage = "您所选择的季度：" + Environment.NewLine + LCMessage + Environment.NewLine + "上期未申报，请重新选择需要申报的所属期。";
                            ReChoiceMessage(sender, LCMessage);
                            return;
                        }
                    }
                    
                }
                #region 加载报表
                // Reached only after every check has passed. The accepted period goes into the
                // shared status entry for this company and CWBBLBDM, and the state code is set to
                // "01", all before the background load starts.
                App.EnterpriseReportStatusList[App.SelectedQYXX.QYSH][CWBBLBDM].SBSSQZ = dtendtime.ToString("yyyy-MM-dd");
                App.EnterpriseReportStatusList[App.SelectedQYXX.QYSH][CWBBLBDM].SBSSQQ = dtstarttime.ToString("yyyy-MM-dd");
                // BBRQ is stored only in App.ApplyEndDateForFinancial and takes no part in the
                // checks above.
                App.ApplyEndDateForFinancial = BBRQ;
                App.EnterpriseReportStatusList[App.SelectedQYXX.QYSH][CWBBLBDM].SBZT_DM = "01";
                // IsRepayAKindness is reset to false on every accepted period.
                IsRepayAKindness = false;
                // Date pickers are turned off before the load begins; this method does not turn
                // them back on.
                SetDatePickerIsEnabled(false);
                // Loading runs on a BackgroundWorker. Its completion handler is raised on the
                // calling thread when that thread has a synchronization context, such as a WPF UI
                // thread.
                BackgroundWorker ReportLoadingWorker = new BackgroundWorker();
                ReportLoadingWorker.DoWork +=
                    new DoWorkEventHandler(ReportLoadingWorker_DoWork);
                ReportLoadingWorker.RunWorkerCompleted +=
                    new RunWorkerCompletedEventHandler(ReportLoadingWorker_RunWorkerCompleted);
                ReportLoadingWorker.RunWorkerAsync();
                #endregion
            }
            catch (Exception)
            {
                throw;
            }
        }


        /// <summary>
        /// Opens the bundled template that matches savePath's extension, fills the visible reports
        /// into it and saves the result to savePath. Only ".xls" and ".xlsx" match,
        /// case-sensitively. Any other extension leaves both workbooks and every sheet null, so
        /// savePath must end in one of the two. isSubmitOut forces the status watermark to 已申报.
        /// </summary>
        private void ExportExcel(string savePath, bool isSubmitOut = false)
        {
            try
            {
                string Sbzt = "";
                string ExtensionName = System.IO.Path.GetExtension(savePath);
                NPOI.HSSF.UserModel.HSSFWorkbook hssfworkbook = null;
                NPOI.XSSF.UserModel.XSSFWorkbook xssfworkbook = null;
                NPOI.SS.UserModel.ISheet sheet = null;
                string ModelPath = "";

                switch (ExtensionName)
                {
                    case ".xls":
                        ModelPath = AppDomain.CurrentDomain.BaseDirectory + @"ExcelTemplate\FinanceReports\企业会计准则（典当企业）财务报表报送与信息采集.xls";
                        hssfworkbook = Common.ExcelOpen_97_2003(ModelPath);
                        break;
                    case ".xlsx":
                        ModelPath = AppDomain.CurrentDomain.BaseDirectory + @"ExcelTemplate\FinanceReports\企业会计准则（典当企业）财务报表报送与信息采集.xlsx";
                        xssfworkbook = Common.ExcelOpen_2007(ModelPath);
                        break;
                }
                sheet = null;
                // At most one workbook is non-null, so each pair of GetSheet lines picks the sheet
                // from whichever format was opened.
                if (hssfworkbook != null) { sheet = hssfworkbook.GetSheet("资产负债表"); }
                if (xssfworkbook != null) { sheet = xssfworkbook.GetSheet("资产负债表"); }
                // A visible tab has its sheet filled; a hidden tab has its sheet removed, so the
                // saved file holds only the reports whose tabs are visible.
                if (tiZCFZB.Visibility == Visibility.Visible)
                {
                    // Header cells, as zero-based NPOI indexes: period in row 2, report date and
                    // taxpayer ID in row 3, name in row 4. The date and name come from the
                    // balance-sheet labels on every sheet.
                    sheet.GetRow(2).GetCell(0).SetCellValue("所属时间：" + lbSSQZ1.Content);
                    sheet.GetRow(3).GetCell(0).SetCellValue("报送日期：" + lbZCFZB_LRRQ.Content.ToString());
                    sheet.GetRow(3).GetCell(3).SetCellValue("纳税人识别号：" + App.SelectedQYXX.QYSH);
                    sheet.GetRow(4).GetCell(0).SetCellValue("纳税人名称：" + lbZCFZB_BZDW.Content.ToString());

                    // Grid index i goes to sheet row i + 6 and index 0 is skipped, so the first
                    // written row is 7; for example, index 3 lands on row 9. The item names L1 and
                    // L5 are not written, only line numbers and amounts, in columns 1–3 and 5–7.
                    for (int i = 0; i < rdgBXGS_CWBB_ZCFZB.DataSource.Count; i++)
                    {
                        if (i > 0)
                        {
                            // Blanking L3/L4 (or L7/L8) when the line number is empty changes the
                            // grid's own entity objects, not just the sheet, so the cleared
                            // amounts stay cleared after export.
                            if (string.IsNullOrEmpty(rdgBXGS_CWBB_ZCFZB.DataSource[i].L2)) 
                            { rdgBXGS_CWBB_ZCFZB.DataSource[i].L3 = ""; rdgBXGS_CWBB_ZCFZB.DataSource[i].L4 = ""; }
                            if (string.IsNullOrEmpty(rdgBXGS_CWBB_ZCFZB.DataSource[i].L6))
                            { rdgBXGS_CWBB_ZCFZB.DataSource[i].L7 = ""; rdgBXGS_CWBB_ZCFZB.DataSource[i].L8 = ""; }

                            sheet.GetRow(i + 6).GetCell(1).SetCellValue(rdgBXGS_CWBB_ZCFZB.DataSource[i].L2);
                            sheet.GetRow(i + 6).GetCell(2).SetCellValue(rdgBXGS_CWBB_ZCFZB.DataSource[i].L3);
                            sheet.GetRow(i + 6).GetCell(3).SetCellValue(rdgBXGS_CWBB_ZCFZB.DataSource[i].L4);
                            sheet.GetRow(i + 6).GetCell(5).SetCellValue(rdgBXGS_CWBB_ZCFZB.DataSource[i].L6);
                            sheet.GetRow(i + 6).GetCell(6).SetCellValue(rdgBXGS_CWBB_ZCFZB.DataSource[i].L7);
                            sheet.GetRow(i + 6).GetCell(7).SetCellValue(rdgBXGS_CWBB_ZCFZB.DataSource[i].L8);
                        }
                    }
                }
                else
                {
                    Common.ExcelRemoveSheet(hssfworkbook, xssfworkbook, sheet);
                }

                sheet = null;
                if (hssfworkbook != null) { sheet = hssfworkbook.GetSheet("利润分配表"); }
                if (xssfworkbook != null) { sheet = xssfworkbook.GetSheet("利润分配表"); }
                // Each sheet's visibility test reads its own tab, so each sheet is filled or
                // removed on its own.
                if (tiLRB.Visibility == Visibility.Visible)
                {
                    sheet.GetRow(2).GetCell(0).SetCellValue("所属时间：" + lbSSQZ1.Content);
                    sheet.GetRow(3).GetCell(0).SetCellValue("报送日期：" + lbZCFZB_LRRQ.Content.ToString());
                    // The taxpayer ID cell is column 2 here and on the cash-flow sheet, column 3
                    // on the balance sheet and column 5 on the equity sheet.
                    sheet.GetRow(3).GetCell(2).SetCellValue("纳税人识别号：" + App.SelectedQYXX.QYSH);
                    sheet.GetRow(4).GetCell(0).SetCellValue("纳税人名称：" + lbZCFZB_BZDW.Content.ToString());

                    // Unlike the balance sheet, index 0 is written too, so grid index 0 lands on
                    // row 6. Only the two amount columns, 2 and 3, are set.
                    for (int i = 0; i < rdgBXGS_CWBB_LRB.DataSource.Count; i++)
                    {
                        if (string.IsNullOrEmpty(rdgBXGS_CWBB_LRB.DataSource[i].L2)) 
                        { rdgBXGS_CWBB_LRB.DataSource[i].L3 = ""; rdgBXGS_CWBB_LRB.DataSource[i].L4 = ""; }
                        sheet.GetRow(i + 6).GetCell(2).SetCellValue(rdgBXGS_CWBB_LRB.DataSource[i].L3);
                        sheet.GetRow(i + 6).GetCell(3).SetCellValue(rdgBXGS_CWBB_LRB.DataSource[i].L4);
                    }
                }
                else
                {
                    Common.ExcelRemoveSheet(hssfworkbook, xssfworkbook, sheet);
                }

                sheet = null;
                if (hssfworkbook != null) { sheet = hssfworkbook.GetSheet("现金流量表"); }
                if (xssfworkbook != null) { sheet = xssfworkbook.GetSheet("现金流量表"); }
                if (tiXJLLB.Visibility == Visibility.Visible)
                {
                    sheet.GetRow(2).GetCell(0).SetCellValue("所属时间：" + lbSSQZ1.Content);
                    sheet.GetRow(3).GetCell(0).SetCellValue("报送日期：" + lbZCFZB_LRRQ.Content.ToString());
                    sheet.GetRow(3).GetCell(2).SetCellValue("纳税人识别号：" + App.SelectedQYXX.QYSH);
                    sheet.GetRow(4).GetCell(0).SetCellValue("纳税人名称：" + lbZCFZB_BZDW.Content.ToString());

                    // Uses the same row mapping as the balance sheet: index 0 is skipped, index i
                    // goes to row i + 6, only amounts are written, in columns 2 and 3, and empty
                    // line numbers blank the grid's amounts.
                    for (int i = 0; i < rdgBXGS_CWBB_XJLLB.DataSource.Count; i++)
                    {
                        if (i > 0)
                        {
                            if (string.IsNullOrEmpty(rdgBXGS_CWBB_XJLLB.DataSource[i].L2))
                            { rdgBXGS_CWBB_XJLLB.DataSource[i].L3 = ""; rdgBXGS_CWBB_XJLLB.DataSource[i].L4 = ""; }
                            sheet.GetRow(i + 6).GetCell(2).SetCellValue(rdgBXGS_CWBB_XJLLB.DataSource[i].L3);
                            sheet.GetRow(i + 6).GetCell(3).SetCellValue(rdgBXGS_CWBB_XJLLB.DataSource[i].L4);
                        }
                    }
                }
                else
                {
                    Common.ExcelRemoveSheet(hssfworkbook, xssfworkbook, sheet);
                }

                sheet = null;
                if (hssfworkbook != null) { sheet = hssfworkbook.GetSheet("所有者权益变动表"); }
                if (xssfworkbook != null) { sheet = xssfworkbook.GetSheet("所有者权益变动表"); }
                if (tiSYZQYBDB.Visibility == Visibility.Visible)
                {
                    sheet.GetRow(2).GetCell(0).SetCellValue("所属时间：" + lbSSQZ1.Content);
                    sheet.GetRow(3).GetCell(0).SetCellValue("报送日期：" + lbZCFZB_LRRQ.Content.ToString());
                    sheet.GetRow(3).GetCell(5).SetCellValue("纳税人识别号：" + App.SelectedQYXX.QYSH);
                    sheet.GetRow(4).GetCell(0).SetCellValue("纳税人名称：" + lbZCFZB_BZDW.Content.ToString());

                    // Rows start one lower, at i + 7, and every index including 0 is written. L2
                    // to L14 fill columns 1 to 13, and empty lines are not blanked.
                    for (int i = 0; i < rdgBXGS_CWBB_SYZQYBDB.DataSource.Count; i++)
                    {
                        sheet.GetRow(i + 7).GetCell(1).SetCellValue(rdgBXGS_CWBB_SYZQYBDB.DataSource[i].L2);
                        sheet.GetRow(i + 7).GetCell(2).SetCellValue(rdgBXGS_CWBB_SYZQYBDB.DataSource[i].L3);
                        sheet.GetRow(i + 7).GetCell(3).SetCellValue(rdgBXGS_CWBB_SYZQYBDB.DataSource[i].L4);
                        sheet.GetRow(i + 7).GetCell(4).SetCellValue(rdgBXGS_CWBB_SYZQYBDB.DataSource[i].L5);
                        sheet.GetRow(i + 7).GetCell(5).SetCellValue(rdgBXGS_CWBB_SYZQYBDB.DataSource[i].L6);
                        sheet.GetRow(i + 7).GetCell(6).SetCellValue(rdgBXGS_CWBB_SYZQYBDB.DataSource[i].L7);
                        sheet.GetRow(i + 7).GetCell(7).SetCellValue(rdgBXGS_CWBB_SYZQYBDB.DataSource[i].L8);
                        sheet.GetRow(i + 7).GetCell(8).SetCellValue(rdgBXGS_CWBB_SYZQYBDB.DataSource[i].L9);
                        sheet.GetRow(i + 7).GetCell(9).SetCellValue(rdgBXGS_CWBB_SYZQYBDB.DataSource[i].L10);
                        sheet.GetRow(i + 7).GetCell(10).SetCellValue(rdgBXGS_CWBB_SYZQYBDB.DataSource[i].L11);
                        sheet.GetRow(i + 7).GetCell(11).SetCellValue(rdgBXGS_CWBB_SYZQYBDB.DataSource[i].L12);
                        sheet.GetRow(i + 7).GetCell(12).SetCellValue(rdgBXGS_CWBB_SYZQYBDB.DataSource[i].L13);
                        sheet.GetRow(i + 7).GetCell(13).SetCellValue(rdgBXGS_CWBB_SYZQYBDB.DataSource[i].L14);
                    }
                }
                else
                {
                    Common.ExcelRemoveSheet(hssfworkbook, xssfworkbook, sheet);
                }

                //申报状态水印
                Sbzt = Common.PrintGetSBZTM(App.EnterpriseReportStatusList[App.SelectedQYXX.QYSH][CWBBLBDM].SBZT_DM);
                // The status text normally comes from the stored state code via
                // Common.PrintGetSBZTM; isSubmitOut replaces it with 已申报 whatever that code is.
                if (isSubmitOut)
                {
                    Sbzt = "已申报";
                }
                Common.ExcelSetSheetStat(hssfworkbook, xssfworkbook, Sbzt);

                //选中第一个SHEET
                Common.ExcelSetSelectedSheetIndex(hssfworkbook, xssfworkbook, 0);
                // Protection is applied after every cell write and the watermark, and before
                // saving. Sheet index 0, selected just above, is the first sheet left after any
                // removals.
                Common.ExcelSetProtect(hssfworkbook, xssfworkbook);

                // Saves whichever workbook was opened; nothing is returned, so failures surface
                // only as exceptions from this call.
                Common.ExcelSave(hssfworkbook, xssfworkbook, savePath);

            }
            catch (Exception ex)
            {
                // Any failure, including a null sheet from an unmatched extension, is passed on to
                // the caller.
                throw ex;
            }
        }
        #endregion

        #region 打印相关
        /// <summary>
        /// 打印正式开始
        /// </summary>
        private void PrintLoading()
        {
            try
            {
                // The dictionary is passed through every Fill step below, and each step's return
                // value replaces the instance created here.
                Dictionary<string, PrintPreviewEntity> Dictionary = new Dictionary<string, PrintPreviewEntity>();

                // Each Fill method receives the dictionary and returns the one the next step uses,
                // chained in the order balance sheet, profit, cash flow, equity.
                Dictionary = FilltiZCFZB(Dictionary);
                Dictionary = FilltiLRB(Dictionary);
                Dictionary = FilltiXJLLB(Dictionary);
                Dictionary = FilltiSYZQYBDB(Dictionary);

                // The print status comes from whether the balance-sheet grid is enabled, not from
                // the stored state code that ExportExcel uses. A disabled grid prints as 已申报 and
                // an enabled one as 未申报.
                string _sbzt = !rdgBXGS_CWBB_ZCFZB.IsEnabled ? "已申报" : "未申报";

                Dictionary = Common.PrintAddSBZT(Dictionary, _sbzt);

                // ShowDialog blocks until the preview window closes; dReportStream is passed along
                // with the dictionary.
                ReportPrintWindow Window = new ReportPrintWindow(Dictionary, dReportStream);
                Window.ShowDialog();
            }
            catch (Exception ex)
            {
                // Failures in any Fill step or in the window are passed to the caller.
                throw ex;
            }
        }
        #endregion
    }
}
