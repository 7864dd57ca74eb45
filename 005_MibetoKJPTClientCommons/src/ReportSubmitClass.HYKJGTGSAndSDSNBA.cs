/*
 * Builds the XML for tax filings of financial statements from report grids keyed by Chinese report
 * names, one row element per grid row, numbered in sequence. The two builders fill one taxML body
 * each from fixed report keys, with their own row positions and columns. Each body is then
 * entity-escaped as a whole, handed with filing metadata to Common.JointSubmitXMLHeadAndEnd, and
 * stripped of every comma. GetSubmitXML_SDSNBA instead wraps the text from GetSubmitXML_SDSNBA_MX
 * in a plain taxML root, with no second escaping and no comma removal. HYKJ_XmlText escapes the
 * free-text cells.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Timers;
using System.Security.Cryptography;
using System.Security.Principal;

using System.Windows;
using System.Windows.Threading;

using System.ServiceModel;
using System.ServiceModel.Channels;

using Mibeto.KJPT.Client.Server;
using Mibeto.KJPT.Client.Server.MibetoService;
using Mibeto.KJPT.ClientEntity.GeneralEntity;
using Mibeto.KJPT.ClientEntity.GeneralEntity.MyClasses;

namespace Mibeto.KJPT.Client.Commons
{
    public static partial class ReportSubmitClass
    {
        /// <summary>
        /// Escapes a cell value for use as XML element text; null passes through, and appending
        /// null to a string gives an empty element. For example, "A&amp;B" becomes "A&amp;amp;B".
        /// This is the first of two escaping layers: the whole body is escaped again before it is
        /// wrapped, so this name ends up as "A&amp;amp;amp;B" in the outer document.
        /// </summary>
        private static string HYKJ_XmlText(object value)
        {
            // SecurityElement.Escape replaces the five XML-special characters (<, >, &, " and ')
            // with entities, so a company or item name cannot break the element structure.
            return value == null ? null : System.Security.SecurityElement.Escape(value.ToString());
        }

        /// <summary>
        /// 获取财务报表的联合XML文档
        /// </summary>
        /// <param name="dicReports">财务报表字典</param> 
        /// <returns></returns>
        private static string HYKJ_JointSubmitXML(
            Dictionary<string, ReportDataGrid<SB_MBBEntity>> dicReports, string pzzldm, DateTime StartTime, DateTime EndTime)
        {
            DateTime dtmStartTime = StartTime;
            DateTime dtmEndTime = EndTime;
            // The body is built in this builder, then escaped into a string for the head/end
            // entity. The same builder is then passed to JointSubmitXMLHeadAndEnd, and its result
            // replaces this variable.
            StringBuilder strSubmitXML = new StringBuilder();

            try
            {

                strSubmitXML.Append(@"<?xml version=""1.0"" encoding=""UTF-8""?>" + Environment.NewLine);
                strSubmitXML.Append(@"<taxML xsi:type=""Hykjzdysjtcwbbywbw"" bbh=""String"" xmlbh=""String"" xmlmc=""String"" xsi:schemaLocation=""http://www.chinatax.gov.cn/dataspec/ TaxMLbw_hykjzdysjtcwbb_V1.0.xsd"" xmlns=""http://www.chinatax.gov.cn/dataspec/"" xmlns:xsi=""http://www.w3.org/2001/XMLSchema-instance"">" + Environment.NewLine);
                strSubmitXML.Append(@"<zcfzbVO>" + Environment.NewLine);
                strSubmitXML.Append(@"<nsrxxForm>" + Environment.NewLine);
                // Taxpayer number and name come from the currently selected enterprise in App, not
                // from the report grids, so the caller must have set App.SelectedQYXX first.
                strSubmitXML.Append(@"<nsrsbh>" + HYKJ_XmlText(App.SelectedQYXX.QYSH) + "</nsrsbh>" + Environment.NewLine);
                strSubmitXML.Append(@"<nsrmc>" + HYKJ_XmlText(App.SelectedQYXX.QYMC) + "</nsrmc>" + Environment.NewLine);
                // The filing date comes from Common.GetServerDataTime(), while the period start
                // and end are the caller's dates, all in yyyy-MM-dd form.
                strSubmitXML.Append(@"<bsrq>" + Common.GetServerDataTime().ToString("yyyy-MM-dd") + "</bsrq>" + Environment.NewLine);
                strSubmitXML.Append(@"<skssqq>" + dtmStartTime.ToString("yyyy-MM-dd") + "</skssqq>" + Environment.NewLine);
                strSubmitXML.Append(@"<skssqz>" + dtmEndTime.ToString("yyyy-MM-dd") + "</skssqz>" + Environment.NewLine);
                strSubmitXML.Append(@"<bbssq></bbssq>" + Environment.NewLine);
                strSubmitXML.Append(@"</nsrxxForm>" + Environment.NewLine);

                strSubmitXML.Append(@"<hykjzdysjtZcfzbGrid>" + Environment.NewLine);

                // The dictionary indexer throws KeyNotFoundException if the balance sheet grid is
                // missing; the catch below rethrows it to the caller.
                ReportDataGrid<SB_MBBEntity> report = dicReports["资产负债表"];

                // i is the grid row position and j is the output row number (ewbhxh). j is not
                // reset between the two balance sheet passes, so the right-hand items continue the
                // numbering from the left-hand ones.
                int i = 0;
                int j = 1;
                foreach (SB_MBBEntity entity in report.DataSource)
                {
                    // The first pass reads the left-hand columns (L1 name, L3 and L4 amounts) and
                    // drops rows 0, 17, 25 and 29. Rows 1–16 become numbers 1–16, rows 18–24
                    // become 17–23, rows 26–28 become 24–26, and row 30 becomes 27.
                    if (i == 0 || i == 17 || i == 25 || i == 29)
                    {
                        i++;
                        continue;
                    }
                    strSubmitXML.Append(@"<hykjzdysjtZcfzbGridlb>" + Environment.NewLine);
                    strSubmitXML.Append(@"<ewbhxh>" + j + "</ewbhxh>" + Environment.NewLine);
                    strSubmitXML.Append(@"<xmmc>" + HYKJ_XmlText(entity.L1) + "</xmmc>" + Environment.NewLine);
                    strSubmitXML.Append(@"<ncs>" + entity.L3 + "</ncs>" + Environment.NewLine);
                    strSubmitXML.Append(@"<qms>" + entity.L4 + "</qms>" + Environment.NewLine);
                    strSubmitXML.Append(@"</hykjzdysjtZcfzbGridlb>" + Environment.NewLine);

                    i++;
                    j++;
                }
                // Only i is reset here. With a 35-row grid, the first pass emits 31 items and
                // leaves j at 32, so the first right-hand item is numbered 32.
                i = 0;

                foreach (SB_MBBEntity entity in report.DataSource)
                {
                    // The second pass reads the right-hand columns (L5 name, L7 and L8 amounts)
                    // and drops rows 0, 15, 21 and 27–30. i still advances on dropped rows, so
                    // positions stay aligned with the grid.
                    if (i != 0
                     && i != 15
                     && i != 21
                     && i != 27
                     && i != 28
                     && i != 29
                     && i != 30
                     )
                    {
                        strSubmitXML.Append(@"<hykjzdysjtZcfzbGridlb>" + Environment.NewLine);
                        strSubmitXML.Append(@"<ewbhxh>" + j + "</ewbhxh>" + Environment.NewLine);
                        strSubmitXML.Append(@"<xmmc>" + HYKJ_XmlText(entity.L5) + "</xmmc>" + Environment.NewLine);
                        strSubmitXML.Append(@"<ncs>" + entity.L7 + "</ncs>" + Environment.NewLine);
                        strSubmitXML.Append(@"<qms>" + entity.L8 + "</qms>" + Environment.NewLine);
                        strSubmitXML.Append(@"</hykjzdysjtZcfzbGridlb>" + Environment.NewLine);

                        j++;
                    }

                    i++;
                }

                strSubmitXML.Append(@"</hykjzdysjtZcfzbGrid>" + Environment.NewLine);

                strSubmitXML.Append(@"</zcfzbVO>" + Environment.NewLine);
                strSubmitXML.Append(@"<sybVO>" + Environment.NewLine);
                // Only one income statement is written: the monthly grid if present, otherwise the
                // annual one. If neither key exists, the grid element is left empty rather than
                // throwing.
                strSubmitXML.Append(@"<hykjzdysjtSybGrid>" + Environment.NewLine);

                //月报
                if (dicReports.ContainsKey("损益表_月报"))
                {
                    // The monthly and annual branches map the same columns (L1 name, L3 current
                    // period, L4 year to date) and number rows from 1 with no skips.
                    report = dicReports["损益表_月报"];
                    j = 1;
                    foreach (SB_MBBEntity entity in report.DataSource)
                    {
                        strSubmitXML.Append(@"<hykjzdysjtSybGridlb>" + Environment.NewLine);
                        strSubmitXML.Append(@"<ewbhxh>" + j + "</ewbhxh>" + Environment.NewLine);
                        strSubmitXML.Append(@"<xmmc>" + HYKJ_XmlText(entity.L1) + "</xmmc>" + Environment.NewLine);
                        strSubmitXML.Append(@"<bys>" + entity.L3 + "</bys>" + Environment.NewLine);
                        strSubmitXML.Append(@"<bnljs>" + entity.L4 + "</bnljs>" + Environment.NewLine);
                        strSubmitXML.Append(@"</hykjzdysjtSybGridlb>" + Environment.NewLine);

                        j++;
                    }
                }
                //年报
                else if (dicReports.ContainsKey("损益表_年报"))
                {
                    report = dicReports["损益表_年报"];
                    j = 1;
                    foreach (SB_MBBEntity entity in report.DataSource)
                    {
                        strSubmitXML.Append(@"<hykjzdysjtSybGridlb>" + Environment.NewLine);
                        strSubmitXML.Append(@"<ewbhxh>" + j + "</ewbhxh>" + Environment.NewLine);
                        strSubmitXML.Append(@"<xmmc>" + HYKJ_XmlText(entity.L1) + "</xmmc>" + Environment.NewLine);
                        strSubmitXML.Append(@"<bys>" + entity.L3 + "</bys>" + Environment.NewLine);
                        strSubmitXML.Append(@"<bnljs>" + entity.L4 + "</bnljs>" + Environment.NewLine);
                        strSubmitXML.Append(@"</hykjzdysjtSybGridlb>" + Environment.NewLine);

                        j++;
                    }
                }

                strSubmitXML.Append(@"</hykjzdysjtSybGrid>" + Environment.NewLine);
                strSubmitXML.Append(@"</sybVO>" + Environment.NewLine);

                strSubmitXML.Append(@"<cwzkbdbVO>" + Environment.NewLine);
                strSubmitXML.Append(@"<hykjzdysjtCwzkbdbGrid>" + Environment.NewLine);

                // Like the balance sheet, this grid is read twice: the first pass uses the L1 name
                // and L3 amount, and the second uses the L4 name and L6 amount, continuing j.
                report = dicReports["财务状况变动表"];   

                i = 0;
                j = 1;
                foreach (SB_MBBEntity entity in report.DataSource)
                {
                    // Rows 0, 2, 9 and 18 are skipped with continue, and rows 19, 25 and 31 are
                    // left out by the next test. The effect is the same: row 1 → 1, rows 3–8 →
                    // 2–7, rows 10–17 → 8–15, rows 20–24 → 16–20, rows 26–30 → 21–25, row 32 → 26.
                    if (i == 0 || i == 2 || i == 9 || i == 18)
                    {
                        i++;
                        continue;
                    }

                    // When a row is left out here, i still advances and j does not, so the output
                    // numbering stays gap-free.
                    if (i != 19 && i != 25 && i != 31)
                    {
                        strSubmitXML.Append(@"<hykjzdysjtCwzkbdbGridlb>" + Environment.NewLine);
                        strSubmitXML.Append(@"<ewbhxh>" + j + "</ewbhxh>" + Environment.NewLine);
                        strSubmitXML.Append(@"<xmmc>" + HYKJ_XmlText(entity.L1) + "</xmmc>" + Environment.NewLine);
                        strSubmitXML.Append(@"<je>" + entity.L3 + "</je>" + Environment.NewLine);
                        strSubmitXML.Append(@"</hykjzdysjtCwzkbdbGridlb>" + Environment.NewLine);

                        j++;
                    }
                    i++;
                }

                // The second pass leaves out rows 0, 12–16 and 18 of the right-hand columns; all
                // other rows are numbered on from where the first pass stopped.
                i = 0;
                foreach (SB_MBBEntity entity in report.DataSource)
                {
                    if (i == 0 || i == 12 || i == 13 || i == 14 || i == 15 || i == 16 || i == 18)
                    {
                        i++;
                        continue;
                    }

                    strSubmitXML.Append(@"<hykjzdysjtCwzkbdbGridlb>" + Environment.NewLine);
                    strSubmitXML.Append(@"<ewbhxh>" + j + "</ewbhxh>" + Environment.NewLine);
                    strSubmitXML.Append(@"<xmmc>" + HYKJ_XmlText(entity.L4) + "</xmmc>" + Environment.NewLine);
                    strSubmitXML.Append(@"<je>" + entity.L6 + "</je>" + Environment.NewLine);
                    strSubmitXML.Append(@"</hykjzdysjtCwzkbdbGridlb>" + Environment.NewLine);

                    j++;
                    i++;
                }

                strSubmitXML.Append(@"</hykjzdysjtCwzkbdbGrid>" + Environment.NewLine);
                strSubmitXML.Append(@"</cwzkbdbVO>" + Environment.NewLine);

                strSubmitXML.Append(@"<lrfpbVO>" + Environment.NewLine);
                strSubmitXML.Append(@"<hykjzdysjtLrfpbGrid>" + Environment.NewLine);

                // The profit distribution grid maps every row, numbered from 1, with the same
                // name, current and year-to-date columns as the income statement.
                report = dicReports["利润分配表"];

                j = 1;
                foreach (SB_MBBEntity entity in report.DataSource)
                {
                    strSubmitXML.Append(@"<hykjzdysjtLrfpbGridlb>" + Environment.NewLine);
                    strSubmitXML.Append(@"<ewbhxh>" + j + "</ewbhxh>" + Environment.NewLine);
                    strSubmitXML.Append(@"<xmmc>" + HYKJ_XmlText(entity.L1) + "</xmmc>" + Environment.NewLine);
                    strSubmitXML.Append(@"<bys>" + entity.L3 + "</bys>" + Environment.NewLine);
                    strSubmitXML.Append(@"<bnljs>" + entity.L4 + "</bnljs>" + Environment.NewLine);
                    strSubmitXML.Append(@"</hykjzdysjtLrfpbGridlb>" + Environment.NewLine);

                    j++;
                }

                strSubmitXML.Append(@"</hykjzdysjtLrfpbGrid>" + Environment.NewLine);
                strSubmitXML.Append(@"</lrfpbVO>" + Environment.NewLine);

                strSubmitXML.Append(@"<zyywszmxbVO>" + Environment.NewLine);
                strSubmitXML.Append(@"<hykjzdysjtZyywszmxbGrid>" + Environment.NewLine);

                // Every row of the main business grid is written, with five amount columns L3–L7
                // after the name.
                report = dicReports["主营业务收支明细表"];
                j = 1;
                foreach (SB_MBBEntity entity in report.DataSource)
                {
                    strSubmitXML.Append(@"<hykjzdysjtZyywszmxbGridlb>" + Environment.NewLine);
                    strSubmitXML.Append(@"<ewbhxh>" + j + "</ewbhxh>" + Environment.NewLine);

                    // L1Key is written as a code element without escaping, and the L2 text is used
                    // as the item name.
                    strSubmitXML.Append(@"<ysjtqyxmlxDm>" + entity.L1Key + "</ysjtqyxmlxDm>" + Environment.NewLine);
                    strSubmitXML.Append(@"<xmmc>" + HYKJ_XmlText(entity.L2) + "</xmmc>" + Environment.NewLine);
                    strSubmitXML.Append(@"<zyywsr>" + entity.L3 + "</zyywsr>" + Environment.NewLine);
                    strSubmitXML.Append(@"<zyywcb>" + entity.L4 + "</zyywcb>" + Environment.NewLine);
                    strSubmitXML.Append(@"<zyywfy>" + entity.L5 + "</zyywfy>" + Environment.NewLine);
                    strSubmitXML.Append(@"<zyywsjjfj>" + entity.L6 + "</zyywsjjfj>" + Environment.NewLine);
                    strSubmitXML.Append(@"<zyywlr>" + entity.L7 + "</zyywlr>" + Environment.NewLine);

                    strSubmitXML.Append(@"</hykjzdysjtZyywszmxbGridlb>" + Environment.NewLine);

                    j++;
                }

                strSubmitXML.Append(@"</hykjzdysjtZyywszmxbGrid>" + Environment.NewLine);
                strSubmitXML.Append(@"</zyywszmxbVO>" + Environment.NewLine);

                // After this closing tag, the whole body is escaped as text. & is replaced first,
                // so the entities produced for < and > are not escaped a second time. Every comma
                // is removed, and zlsl is set to 5, the same as the number of VO sections written
                // above.
                strSubmitXML.Append(@"</taxML>" + Environment.NewLine);

                //获取明细报表申报xml文件
                JointSubmitXMLHeadAndEndEntity Head_End_entity = new JointSubmitXMLHeadAndEndEntity
                {
                    XML = strSubmitXML.ToString().Replace("&", "&amp;").Replace("<", "&lt;").Replace(">", "&gt;").Replace(",", ""),
                    zlsl = 5,
                    zlbsdlDm = "ZL1001",
                    zlbsxlDm = "ZL1001010",
                    sBSZLDM = "ZLA0610260",
                    slswsxDm = "SLSXA061008010",
                    ywbwname = "gov.gt3.vo.sbzs.sb.sb420.Hykjzdysjtcwbbywbw",
                    xmlCode = "TaxMLbw_hykjzdysjtcwbb_V1.0.xsd",
                    SSKSRQ = dtmStartTime,
                    SSJSRQ = dtmEndTime
                };

                // The escaped body travels in the entity's XML property, and the builder is passed
                // along as well. Commas are removed again from the returned document, so any that
                // the wrapping adds are dropped too.
                strSubmitXML = Common.JointSubmitXMLHeadAndEnd(Head_End_entity, strSubmitXML);
                return strSubmitXML.ToString().Replace(",", "");
            }
            catch (Exception ex)
            {
                // Rethrowing with throw ex sends any failure, such as a missing report key, back
                // to the caller unchanged in type.
                throw ex;
            }
        }

        /// <summary>
        /// 获取财务报表的联合XML文档
        /// </summary>
        /// <param name="dicReports">财务报表字典</param> 
        /// <returns></returns>
        private static string GTGS_JointSubmitXML(
            Dictionary<string, ReportDataGrid<SB_MBBEntity>> dicReports, string pzzldm, DateTime StartTime, DateTime EndTime)
        {
            // Builds the smaller three-section variant: a balance sheet grid plus two fixed-field
            // forms, then the same escaping and head/end wrapping, with zlsl set to 3.
            DateTime dtmStartTime = StartTime;
            DateTime dtmEndTime = EndTime;
            StringBuilder strSubmitXML = new StringBuilder();

            try
            {
                strSubmitXML.Append(@"<?xml version=""1.0"" encoding=""UTF-8""?>" + Environment.NewLine);
                strSubmitXML.Append(@"<taxML xsi:type=""sygtgshcwbszywbw"" bbh=""String"" xmlbh=""String"" xmlmc=""String"" xsi:schemaLocation=""http://www.chinatax.gov.cn/dataspec/ TaxMLbw_sygtgshcwbs_V1.0.xsd"" xmlns=""http://www.chinatax.gov.cn/dataspec/"" xmlns:xsi=""http://www.w3.org/2001/XMLSchema-instance"">" + Environment.NewLine);
                strSubmitXML.Append(@"<sygtgshzcfzb>" + Environment.NewLine);
                strSubmitXML.Append(@"<sygtgshnsrxxForm>" + Environment.NewLine);
                // Unlike the other identity fields, the taxpayer number is appended as is, without
                // HYKJ_XmlText.
                strSubmitXML.Append(@"<nsrsbh>" + App.SelectedQYXX.QYSH + "</nsrsbh>" + Environment.NewLine);
                strSubmitXML.Append(@"<nsrmc>" + HYKJ_XmlText(App.SelectedQYXX.QYMC) + "</nsrmc>" + Environment.NewLine);
                strSubmitXML.Append(@"<bsrq>" + Common.GetServerDataTime().ToString("yyyy-MM-dd") + "</bsrq>" + Environment.NewLine);
                strSubmitXML.Append(@"<skssqq>" + dtmStartTime.ToString("yyyy-MM-dd") + "</skssqq>" + Environment.NewLine);
                strSubmitXML.Append(@"<skssqz>" + dtmEndTime.ToString("yyyy-MM-dd") + "</skssqz>" + Environment.NewLine);
                strSubmitXML.Append(@"<bbssq></bbssq>" + Environment.NewLine);
                strSubmitXML.Append(@"</sygtgshnsrxxForm>" + Environment.NewLine);
                strSubmitXML.Append(@"<sygtgshzcfzbGrid>" + Environment.NewLine);

                // Only row 0 is skipped, so row i becomes output number i. Each row carries both
                // sides of the sheet: the asset name and L2 amount, and the liability/equity name
                // and L4 amount.
                ReportDataGrid<SB_MBBEntity> report = dicReports["资产负债表"];

                int i = 0;
                int j = 1;
                foreach (SB_MBBEntity entity in report.DataSource)
                {
                    if (i != 0)
                    {
                        strSubmitXML.Append(@"<sygtgshzcfzbGridlb>" + Environment.NewLine);
                        strSubmitXML.Append(@"<ewbhxh>" + j + "</ewbhxh>" + Environment.NewLine);
                        strSubmitXML.Append(@"<zcxmmc>" + HYKJ_XmlText(entity.L1) + "</zcxmmc>" + Environment.NewLine);
                        strSubmitXML.Append(@"<zcje1>" + entity.L2 + "</zcje1>" + Environment.NewLine);
                        strSubmitXML.Append(@"<qyxmmc>" + HYKJ_XmlText(entity.L3) + "</qyxmmc>" + Environment.NewLine);
                        strSubmitXML.Append(@"<fzqyje>" + entity.L4 + "</fzqyje>" + Environment.NewLine);
                        strSubmitXML.Append(@"</sygtgshzcfzbGridlb>" + Environment.NewLine);
                        j++;
                    }

                    i++;
                }
                strSubmitXML.Append(@"</sygtgshzcfzbGrid>" + Environment.NewLine);

                strSubmitXML.Append(@"</sygtgshzcfzb>" + Environment.NewLine);
                strSubmitXML.Append(@"<sygtgshyssdb>" + Environment.NewLine);

                // The taxable income grid is not a repeating list: rows 0–7 each fill one fixed
                // element from their L3 amount. Rows past 7 are ignored, and a shorter grid simply
                // omits the later elements.
                report = dicReports["应税所得表"];

                i = 0;

                // The if chain relies on row order; for example, the fourth row (i = 3) always
                // lands in yyfy, whatever its label says.
                foreach (SB_MBBEntity entity in report.DataSource)
                {
                    if (i == 0)
                    {
                        strSubmitXML.Append(@"<yysr>" + entity.L3 + "</yysr>" + Environment.NewLine);
                    }
                    if (i == 1)
                    {
                        strSubmitXML.Append(@"<yyzj>" + entity.L3 + "</yyzj>" + Environment.NewLine);
                    }
                    if (i == 2)
                    {
                        strSubmitXML.Append(@"<yycb>" + entity.L3 + "</yycb>" + Environment.NewLine);
                    }
                    if (i == 3)
                    {
                        strSubmitXML.Append(@"<yyfy>" + entity.L3 + "</yyfy>" + Environment.NewLine);
                    }
                    if (i == 4)
                    {
                        strSubmitXML.Append(@"<yywsz>" + entity.L3 + "</yywsz>" + Environment.NewLine);
                    }
                    if (i == 5)
                    {
                        strSubmitXML.Append(@"<bnjysd>" + entity.L3 + "</bnjysd>" + Environment.NewLine);
                    }
                    if (i == 6)
                    {
                        strSubmitXML.Append(@"<ymbdyqndks>" + entity.L3 + "</ymbdyqndks>" + Environment.NewLine);
                    }
                    if (i == 7)
                    {
                        strSubmitXML.Append(@"<bnyssd>" + entity.L3 + "</bnyssd>" + Environment.NewLine);
                    }

                    i++;
                }

                strSubmitXML.Append(@"</sygtgshyssdb>" + Environment.NewLine);
                strSubmitXML.Append(@"<sygtgshlclrb>" + Environment.NewLine);

                // The retained profit grid maps rows 0–5 by position to six fixed elements in the
                // same way. Its first element name matches the last one in the taxable income
                // form.
                report = dicReports["留存利润表"];

                i = 0;

                foreach (SB_MBBEntity entity in report.DataSource)
                {
                    if (i == 0)
                    {
                        strSubmitXML.Append(@"<bnyssd>" + entity.L3 + "</bnyssd>" + Environment.NewLine);
                    }
                    if (i == 1)
                    {
                        strSubmitXML.Append(@"<grsdsse>" + entity.L3 + "</grsdsse>" + Environment.NewLine);
                    }
                    if (i == 2)
                    {
                        strSubmitXML.Append(@"<shlzfy>" + entity.L3 + "</shlzfy>" + Environment.NewLine);
                    }
                    if (i == 3)
                    {
                        strSubmitXML.Append(@"<zryqks>" + entity.L3 + "</zryqks>" + Environment.NewLine);
                    }
                    if (i == 4)
                    {
                        strSubmitXML.Append(@"<nclclr>" + entity.L3 + "</nclclr>" + Environment.NewLine);
                    }
                    if (i == 5)
                    {
                        strSubmitXML.Append(@"<nmlclr>" + entity.L3 + "</nmlclr>" + Environment.NewLine);
                    }
                    i++;
                }

                strSubmitXML.Append(@"</sygtgshlclrb>" + Environment.NewLine);
                // The escaping of the whole body, the comma removal and the metadata all follow
                // the HYKJ builder; only the metadata codes and the section count of 3 differ.
                strSubmitXML.Append(@"</taxML>" + Environment.NewLine);

                //获取明细报表申报xml文件
                JointSubmitXMLHeadAndEndEntity Head_End_entity = new JointSubmitXMLHeadAndEndEntity
                {
                    XML = strSubmitXML.ToString().Replace("&", "&amp;").Replace("<", "&lt;").Replace(">", "&gt;").Replace(",", ""),
                    zlsl = 3,
                    zlbsdlDm = "ZL1001",
                    zlbsxlDm = "ZL1001044",
                    sBSZLDM = "ZLA0610197",
                    slswsxDm = "SLSXA061008103",
                    ywbwname = "gov.gt3.vo.sbzs.sb.sb233.Sygtgshcwbszywbw",
                    xmlCode = "TaxMLbw_sygtgshcwbs_V1.0.xsd",
                    SSKSRQ = dtmStartTime,
                    SSJSRQ = dtmEndTime
                };

                // The merged document is turned into a string and has its commas removed before it
                // is returned.
                strSubmitXML = Common.JointSubmitXMLHeadAndEnd(Head_End_entity, strSubmitXML);
                return strSubmitXML.ToString().Replace(",", "");
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 获取申报XML文档
        /// </summary>
        /// <param name="pzzldm">凭证种类代码</param>
        /// <param name="dicReports">财务报表字典</param>
        /// <returns></returns>
        public static string GetSubmitXML_SDSNBA(
            string pzzldm, Dictionary<string, ReportDataGrid<SB_MBBEntity>> dicReports)
        {
            try
            {
                // The request root carries its own type and schema name; all content between the
                // opening and closing tags comes from GetSubmitXML_SDSNBA_MX.
                StringBuilder strSubmitXML = new StringBuilder();
                strSubmitXML.Append(@"<?xml version=""1.0"" encoding=""UTF-8""?>" + Environment.NewLine);
                strSubmitXML.Append(@"<taxML xsi:type=""HXZGSB10071Request"" bbh=""String"" xmlbh=""String"" xmlmc=""String"" xsi:schemaLocation=""http://www.chinatax.gov.cn/dataspec/ TaxMLBw_HXZG_SB_10071_Request_V1.0.xsd"" xmlns=""http://www.chinatax.gov.cn/dataspec/"" xmlns:xsi=""http://www.w3.org/2001/XMLSchema-instance"">" + Environment.NewLine);

                // The detail text is inserted unescaped and without head/end wrapping, so it is
                // embedded directly as child elements of taxML.
                strSubmitXML.Append(GetSubmitXML_SDSNBA_MX(pzzldm, dicReports));

                strSubmitXML.Append(@"</taxML>" + Environment.NewLine);
                // Commas are kept here, unlike the two builders above.
                return strSubmitXML.ToString();
            }
            catch (Exception ex)
            {
                // Any exception from building the detail is rethrown to the caller.
                throw ex;
            }

        }
    }
}
