/*
 * Builds tax-filing XML for two sets of company financial statements from grids of SB_MBBEntity
 * rows, one method per set, each returning the finished submission as a string. Each method
 * appends a taxML body by hand with a StringBuilder. The taxpayer number and name come from
 * App.SelectedQYXX, the filing date from Common.GetServerDataTime, and the period bounds from
 * App.EnterpriseReportStatusList, keyed by taxpayer number and then pzzldm. Row values are
 * concatenated as they are, with no XML escaping. The finished body is escaped as text, packed
 * with fixed codes into a JointSubmitXMLHeadAndEndEntity, wrapped by
 * Common.JointSubmitXMLHeadAndEnd, and stripped of commas.
 */
using Mibeto.KJPT.Client.Commons;
using Mibeto.KJPT.Client.Server;
using Mibeto.KJPT.Client.Server.MibetoService;
using Mibeto.KJPT.ClientEntity.GeneralEntity.MyClasses;
using Microsoft.Practices.Prism;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace Mibeto.KJPT.Client.Commons
{
    public static partial class ReportSubmitClass
    {
        #region 报表提交


        /// <summary>
        /// 拼接小企业会计报表(2014年)--小微
        /// </summary>
        /// <returns></returns>
        private static string GetSubmitXML_BXGS(string pzzldm, Dictionary<string, ReportDataGrid<SB_MBBEntity>> dicReports)
        {
            // Emits four sections in a fixed order: the grids keyed 资产负债表, 利润表, 现金流量表 and
            // 所有者权益变动表, each with its own nsrxxForm block. dicReports must hold all four keys, or
            // the indexer throws KeyNotFoundException. The period entry for the selected taxpayer
            // and pzzldm must also exist.
            try
            {
                // Holds the raw taxML body until the wrapping step. After that step, the variable
                // holds the wrapped result instead.
                StringBuilder xml = new StringBuilder();

                #region 概述部分
                // The declaration only names UTF-8. Nothing here encodes the text, so the caller's
                // transport must match it.
                xml.Append("<?xml version=\"1.0\" encoding=\"UTF-8\"?>" + Environment.NewLine);
                // The schema file named in schemaLocation is passed again as xmlCode in the
                // wrapper model below, so a change to one needs the same change to the other.
                xml.Append("<taxML xsi:type=\"qykjzzbxgsywbw\" bbh=\"String\" xmlbh=\"String\" xmlmc=\"String\" xsi:schemaLocation=\"http://www.chinatax.gov.cn/dataspec/ TaxMLbw_qykjbxgsxxcj_V1.0.xsd\" xmlns=\"http://www.chinatax.gov.cn/dataspec/\" xmlns:xsi=\"http://www.w3.org/2001/XMLSchema-instance\">" + Environment.NewLine);

                #endregion

                #region 资产负债表
                xml.Append("<qykjzzbxgszcfzbVO>" + Environment.NewLine);
                xml.Append("<nsrxxForm>" + Environment.NewLine);
                // Taxpayer number and name are inserted raw. The same QYSH value is also the first
                // key of the period lookup.
                xml.Append("<nsrsbh>" + App.SelectedQYXX.QYSH + "</nsrsbh>" + Environment.NewLine);
                xml.Append("<nsrmc>" + App.SelectedQYXX.QYMC + "</nsrmc>" + Environment.NewLine);
                // The date comes from the server rather than the local clock. It is fetched again
                // for each section, so every nsrxxForm gets its own call.
                xml.Append("<bsrq>" + Common.GetServerDataTime().ToString("yyyy-MM-dd") + "</bsrq>" + Environment.NewLine);

                // Convert.ToDateTime throws FormatException on text that is not a date. A null
                // value yields DateTime.MinValue, so the element would read 0001-01-01.
                xml.Append("<skssqq>" + Convert.ToDateTime(App.EnterpriseReportStatusList[App.SelectedQYXX.QYSH][pzzldm].SBSSQQ).ToString("yyyy-MM-dd") + "</skssqq>" + Environment.NewLine);
                xml.Append("<skssqz>" + Convert.ToDateTime(App.EnterpriseReportStatusList[App.SelectedQYXX.QYSH][pzzldm].SBSSQZ).ToString("yyyy-MM-dd") + "</skssqz>" + Environment.NewLine);
                // bbssq is always sent empty in every section.
                xml.Append("<bbssq></bbssq>" + Environment.NewLine);
                xml.Append("</nsrxxForm>" + Environment.NewLine);
                xml.Append("<bdxxGrid>" + Environment.NewLine);

                // Balance-sheet line numbers are counted from row position, not taken from
                // item.ID. Reordering or inserting rows in the grid therefore renumbers everything
                // after that point.
                ReportDataGrid<SB_MBBEntity> report = dicReports["资产负债表"];
                // Counter starts at 0 so the first row can be recognised and skipped.
                int ewbhxh = 0;
                foreach (SB_MBBEntity item in report.DataSource)
                {
                    if (ewbhxh > 0)
                    {
                        xml.Append("<zcfzbdxxGridlb>" + Environment.NewLine);
                        xml.Append("<ewbhxh>" + ewbhxh + "</ewbhxh>" + Environment.NewLine);
                        if (ewbhxh >= 26 && ewbhxh <= 31)
                        {
                            xml.Append("<zcxmmc> </zcxmmc>" + Environment.NewLine);
                            xml.Append("<qmyeZc></qmyeZc>" + Environment.NewLine);
                            xml.Append("<ncyeZc></ncyeZc>" + Environment.NewLine);
                        }
                        else
                        {
                            // Trim is called on L1, so L1 must not be null. A space is appended
                            // inside the tag after the trimmed name. A null L2 or L3 concatenates
                            // as an empty element.
                            xml.Append("<zcxmmc>" + item.L1.Trim() + " </zcxmmc>" + Environment.NewLine);
                            xml.Append("<qmyeZc>" + item.L2 + "</qmyeZc>" + Environment.NewLine);
                            xml.Append("<ncyeZc>" + item.L3 + "</ncyeZc>" + Environment.NewLine);
                        }
                        if (ewbhxh == 24)
                        {
                            xml.Append("<qyxmmc></qyxmmc>" + Environment.NewLine);
                            xml.Append("<qmyeQy></qmyeQy>" + Environment.NewLine);
                            xml.Append("<ncyeQy></ncyeQy>" + Environment.NewLine);
                        }
                        else
                        {
                            // L4 must not be null here either, because of the Trim call.
                            xml.Append("<qyxmmc>" + item.L4.Trim() + " </qyxmmc>" + Environment.NewLine);
                            xml.Append("<qmyeQy>" + item.L5 + "</qmyeQy>" + Environment.NewLine);
                            xml.Append("<ncyeQy>" + item.L6 + "</ncyeQy>" + Environment.NewLine);
                        }
                        xml.Append("</zcfzbdxxGridlb>" + Environment.NewLine);
                    }
                    // The counter also advances for the skipped first row, which is why output
                    // numbering starts at 1.
                    ewbhxh++;
                }

                xml.Append("</bdxxGrid>" + Environment.NewLine);
                xml.Append("</qykjzzbxgszcfzbVO>" + Environment.NewLine);
                #endregion

                #region 利润表
                xml.Append("<qykjzzbxgslrbVO>" + Environment.NewLine);
                xml.Append("<nsrxxForm>" + Environment.NewLine);
                xml.Append("<nsrsbh>" + App.SelectedQYXX.QYSH + "</nsrsbh>" + Environment.NewLine);
                xml.Append("<nsrmc>" + App.SelectedQYXX.QYMC + "</nsrmc>" + Environment.NewLine);
                xml.Append("<bsrq>" + Common.GetServerDataTime().ToString("yyyy-MM-dd") + "</bsrq>" + Environment.NewLine);
                xml.Append("<skssqq>" + Convert.ToDateTime(App.EnterpriseReportStatusList[App.SelectedQYXX.QYSH][pzzldm].SBSSQQ).ToString("yyyy-MM-dd") + "</skssqq>" + Environment.NewLine);
                xml.Append("<skssqz>" + Convert.ToDateTime(App.EnterpriseReportStatusList[App.SelectedQYXX.QYSH][pzzldm].SBSSQZ).ToString("yyyy-MM-dd") + "</skssqz>" + Environment.NewLine);
                xml.Append("<bbssq></bbssq>" + Environment.NewLine);
                xml.Append("</nsrxxForm>" + Environment.NewLine);

                xml.Append("<lrbGrid>" + Environment.NewLine);

                // Unlike the balance sheet, the profit rows take their line number from item.ID.
                // Each row must therefore carry its ID.
                ReportDataGrid<SB_MBBEntity> lrbreport = dicReports["利润表"];
                foreach (SB_MBBEntity item in lrbreport.DataSource)
                {
                    // This condition only drops the row whose ID is 32. Every other ID is sent.
                    if (item.ID < 32 || item.ID > 32)
                    {
                        xml.Append("<lrbGridlb>" + Environment.NewLine);
                        // IDs above 32 move down by one so the numbers stay contiguous. For
                        // example, ID 31 stays 31, ID 33 becomes 32, and ID 34 becomes 33.
                        if (item.ID > 32)
                            xml.Append("<ewbhxh>" + (item.ID - 1) + "</ewbhxh>" + Environment.NewLine);
                        else
                            xml.Append("<ewbhxh>" + item.ID + "</ewbhxh>" + Environment.NewLine);
                        // As in the balance sheet, L1 is trimmed and must not be null, and a
                        // trailing space sits inside the element.
                        xml.Append("<xmmc>" + item.L1.Trim() + " </xmmc>" + Environment.NewLine);
                        xml.Append("<bqje>" + item.L2 + "</bqje>" + Environment.NewLine);
                        xml.Append("<sqje>" + item.L3 + "</sqje>" + Environment.NewLine);
                        xml.Append("</lrbGridlb>" + Environment.NewLine);
                    }
                }

                xml.Append("</lrbGrid>" + Environment.NewLine);
                xml.Append("</qykjzzbxgslrbVO>" + Environment.NewLine);
                #endregion

                #region 现金流量表
                xml.Append("<qykjzzbxgsxjllbVO>" + Environment.NewLine);
                xml.Append("<nsrxxForm>" + Environment.NewLine);
                xml.Append("<nsrsbh>" + App.SelectedQYXX.QYSH + "</nsrsbh>" + Environment.NewLine);
                xml.Append("<nsrmc>" + App.SelectedQYXX.QYMC + "</nsrmc>" + Environment.NewLine);
                xml.Append("<bsrq>" + Common.GetServerDataTime().ToString("yyyy-MM-dd") + "</bsrq>" + Environment.NewLine);
                xml.Append("<skssqq>" + Convert.ToDateTime(App.EnterpriseReportStatusList[App.SelectedQYXX.QYSH][pzzldm].SBSSQQ).ToString("yyyy-MM-dd") + "</skssqq>" + Environment.NewLine);
                xml.Append("<skssqz>" + Convert.ToDateTime(App.EnterpriseReportStatusList[App.SelectedQYXX.QYSH][pzzldm].SBSSQZ).ToString("yyyy-MM-dd") + "</skssqz>" + Environment.NewLine);
                xml.Append("<bbssq></bbssq>" + Environment.NewLine);
                xml.Append("</nsrxxForm>" + Environment.NewLine);

                xml.Append("<xjllbGrid>" + Environment.NewLine);


                ReportDataGrid<SB_MBBEntity> xjlreport = dicReports["现金流量表"];
                // The counter is reused here but is overwritten from item.ID before each output
                // row, not incremented.
                ewbhxh = 0;
                foreach (SB_MBBEntity item in xjlreport.DataSource)
                {
                    // IDs 1, 15 and 26 are never sent.
                    if (item.ID != 1 && item.ID != 15 && item.ID != 26)
                    {
                        // Each range subtracts the number of skipped IDs below it. IDs 2 to 14
                        // become 1 to 13, IDs 16 to 25 become 14 to 23, and IDs 27 to 39 become 24
                        // to 36. For example, ID 27 minus 3 gives 24.
                        if (item.ID > 1 && item.ID < 15)
                        {
                            ewbhxh = Convert.ToInt32((item.ID - 1).ToString());
                        }
                        else if (item.ID > 15 && item.ID < 26)
                        {
                            ewbhxh = Convert.ToInt32((item.ID - 2).ToString());
                        }
                        else if (item.ID > 26 && item.ID < 40)
                        {
                            ewbhxh = Convert.ToInt32((item.ID - 3).ToString());
                        }

                        // The leading tab is only whitespace between elements and does not change
                        // the data.
                        xml.Append("	<xjllbGridlb>" + Environment.NewLine);
                        xml.Append("<ewbhxh>" + ewbhxh + "</ewbhxh>" + Environment.NewLine);
                        // Name and amount handling matches the profit section: L1 is trimmed with
                        // a trailing space, and L2 and L3 are sent raw.
                        xml.Append("<xmmc>" + item.L1.Trim() + " </xmmc>" + Environment.NewLine);
                        xml.Append("<bqje>" + item.L2 + "</bqje>" + Environment.NewLine);
                        xml.Append("<sqje>" + item.L3 + "</sqje>" + Environment.NewLine);
                        xml.Append("</xjllbGridlb>" + Environment.NewLine);
                    }
                }

                xml.Append("</xjllbGrid>" + Environment.NewLine);
                xml.Append("</qykjzzbxgsxjllbVO>" + Environment.NewLine);
                #endregion

                #region 所有者权益变动表
                xml.Append("<qykjzzbxgssyzqybdVO>" + Environment.NewLine);
                xml.Append("<nsrxxForm>" + Environment.NewLine);
                xml.Append("<nsrsbh>" + App.SelectedQYXX.QYSH + "</nsrsbh>" + Environment.NewLine);
                xml.Append("<nsrmc>" + App.SelectedQYXX.QYMC + "</nsrmc>" + Environment.NewLine);
                xml.Append("<bsrq>" + Common.GetServerDataTime().ToString("yyyy-MM-dd") + "</bsrq>" + Environment.NewLine);
                xml.Append("<skssqq>" + Convert.ToDateTime(App.EnterpriseReportStatusList[App.SelectedQYXX.QYSH][pzzldm].SBSSQQ).ToString("yyyy-MM-dd") + "</skssqq>" + Environment.NewLine);
                xml.Append("<skssqz>" + Convert.ToDateTime(App.EnterpriseReportStatusList[App.SelectedQYXX.QYSH][pzzldm].SBSSQZ).ToString("yyyy-MM-dd") + "</skssqz>" + Environment.NewLine);
                xml.Append("<bbssq></bbssq>" + Environment.NewLine);
                xml.Append("</nsrxxForm>" + Environment.NewLine);

                xml.Append("<syzqybdbGrid>" + Environment.NewLine);

                // Every equity row is sent with no filter. Its ID is used directly as the line
                // number.
                ReportDataGrid<SB_MBBEntity> syzqybdbGrid = dicReports["所有者权益变动表"];
                foreach (SB_MBBEntity item in syzqybdbGrid.DataSource)
                {
                    xml.Append("<srzcbybGridlb>" + Environment.NewLine);
                    xml.Append("<ewbhxh>" + item.ID + "</ewbhxh>" + Environment.NewLine);
                    // L1 gives the name and L2 is not sent. L3 to L9 fill the bn-prefixed elements
                    // and L10 to L16 the sn-prefixed ones, so this grid needs at least sixteen
                    // value columns.
                    xml.Append("<xmmc>" + item.L1.Trim() + " </xmmc>" + Environment.NewLine);
                    xml.Append("<bnsszbhgb>" + item.L3 + "</bnsszbhgb>" + Environment.NewLine);
                    xml.Append("<bnzbgj>" + item.L4 + "</bnzbgj>" + Environment.NewLine);
                    xml.Append("<bnjkcg>" + item.L5 + "</bnjkcg>" + Environment.NewLine);
                    xml.Append("<bnyygj>" + item.L6 + "</bnyygj>" + Environment.NewLine);
                    xml.Append("<bnybfxzb>" + item.L7 + "</bnybfxzb>" + Environment.NewLine);
                    xml.Append("<bnwfplr>" + item.L8 + "</bnwfplr>" + Environment.NewLine);
                    // bnqt and bnssgdqy are always written as 0 and are not read from the grid.
                    xml.Append("<bnqt>0</bnqt>" + Environment.NewLine);
                    xml.Append("<bnssgdqy>0</bnssgdqy>" + Environment.NewLine);
                    xml.Append("<bnsyzqyhj>" + item.L9 + "</bnsyzqyhj>" + Environment.NewLine);

                    xml.Append("<snsszbhgb>" + item.L10 + "</snsszbhgb>" + Environment.NewLine);
                    xml.Append("<snzbgj>" + item.L11 + "</snzbgj>" + Environment.NewLine);
                    xml.Append("<snjkcg>" + item.L12 + "</snjkcg>" + Environment.NewLine);
                    xml.Append("<snyygj>" + item.L13 + "</snyygj>" + Environment.NewLine);
                    xml.Append("<snybfxzb>" + item.L14 + "</snybfxzb>" + Environment.NewLine);
                    xml.Append("<snwfplr>" + item.L15 + "</snwfplr>" + Environment.NewLine);
                    // snqt and snssgdqy are always written as 0, mirroring the bn-prefixed pair
                    // above.
                    xml.Append("<snqt>0</snqt>" + Environment.NewLine);
                    xml.Append("<snssgdqy>0</snssgdqy>" + Environment.NewLine);
                    xml.Append("<snsyzqyhj>" + item.L16 + "</snsyzqyhj>" + Environment.NewLine);

                    xml.Append("</srzcbybGridlb>" + Environment.NewLine);
                }

                xml.Append("</syzqybdbGrid>" + Environment.NewLine);
                xml.Append("</qykjzzbxgssyzqybdVO>" + Environment.NewLine);
                #endregion

                // Closes the root. The body is complete from here on, and anything further is
                // added only by the wrapping step.
                xml.Append("</taxML>" + Environment.NewLine);

                //拼接上下部
                // Values go into the body unescaped, so an ampersand is escaped twice here: once
                // for the body and once for the envelope the body travels in as text.
                JointSubmitXMLHeadAndEndEntity xmlmodel = new JointSubmitXMLHeadAndEndEntity()
                {
                    XML = xml.ToString().Replace("&", "&amp;amp;").Replace("<", "&lt;").Replace(">", "&gt;").Replace(",", ""),
                    zlsl = 4,
                    zlbsdlDm = "ZL1001",
                    zlbsxlDm = "ZL1001020",
                    sBSZLDM = "ZLA0610020",
                    slswsxDm = "SLSXA061008021",
                    ywbwname = "gov.gt3.vo.sbzs.sb.sb118.Qykjzzbxgsywbw",
                    xmlCode = "TaxMLbw_qykjbxgsxxcj_V1.0.xsd",
                    SSKSRQ = Convert.ToDateTime(App.EnterpriseReportStatusList[App.SelectedQYXX.QYSH][pzzldm].SBSSQQ),
                    SSJSRQ = Convert.ToDateTime(App.EnterpriseReportStatusList[App.SelectedQYXX.QYSH][pzzldm].SBSSQZ)
                };
                // The helper receives both the model carrying the escaped body and the raw
                // builder. Its return value replaces xml, so the raw body is not used after this
                // line.
                xml = Common.JointSubmitXMLHeadAndEnd(xmlmodel, xml);

                // Commas are removed again, this time from the whole wrapped text and not just the
                // body. Any comma in a name or amount never reaches the output.
                return xml.ToString().Replace(",", "");
            }
            catch (Exception)
            {
                // A bare throw keeps the original exception and stack trace for the caller.
                throw;
            }
        }

        /// <summary>
        /// 拼接大中型企业会计报表(2014年)
        /// </summary>
        /// <returns></returns>
        private static string GetSubmitXML_DDQY(string pzzldm, Dictionary<string, ReportDataGrid<SB_MBBEntity>> dicReports)
        {
            // Emits four sections: the grids keyed 资产负债表, 利润分配表, 现金流量表 and 所有者权益变动表, and all four
            // keys must be present. Only the balance-sheet section carries an nsrxxForm block. In
            // every section, line numbers come from a cell value in the row rather than from
            // item.ID or row position.
            try
            {
                StringBuilder xml = new StringBuilder();

                #region 概述部分
                xml.Append("<?xml version=\"1.0\" encoding=\"UTF-8\"?>" + Environment.NewLine);
                // This xsi:type and schema file differ from the small-enterprise method. The
                // schema file must stay in step with xmlCode in the wrapper model below.
                xml.Append("<taxML xsi:type=\"Qykjzzddqycwbbywbw\" bbh=\"String\" xmlbh=\"String\" xmlmc=\"String\" xsi:schemaLocation=\"http://www.chinatax.gov.cn/dataspec/ TaxMLbw_qykjzzddqycwbb_V1.0.xsd\" xmlns=\"http://www.chinatax.gov.cn/dataspec/\" xmlns:xsi=\"http://www.w3.org/2001/XMLSchema-instance\">" + Environment.NewLine);
                #endregion

                #region 资产负债表信息
                xml.Append("<zcfzbVO>" + Environment.NewLine);
                xml.Append("<nsrxxForm>" + Environment.NewLine);
                xml.Append("<nsrsbh>" + App.SelectedQYXX.QYSH + "</nsrsbh>" + Environment.NewLine);
                xml.Append("<nsrmc>" + App.SelectedQYXX.QYMC + "</nsrmc>" + Environment.NewLine);
                // Taxpayer block contents match the other method: server date, with period bounds
                // parsed from the status list.
                xml.Append("<bsrq>" + Common.GetServerDataTime().ToString("yyyy-MM-dd") + "</bsrq>" + Environment.NewLine);
                xml.Append("<skssqq>" + Convert.ToDateTime(App.EnterpriseReportStatusList[App.SelectedQYXX.QYSH][pzzldm].SBSSQQ).ToString("yyyy-MM-dd") + "</skssqq>" + Environment.NewLine);
                xml.Append("<skssqz>" + Convert.ToDateTime(App.EnterpriseReportStatusList[App.SelectedQYXX.QYSH][pzzldm].SBSSQZ).ToString("yyyy-MM-dd") + "</skssqz>" + Environment.NewLine);
                xml.Append("<bbssq></bbssq>" + Environment.NewLine);
                xml.Append("</nsrxxForm>" + Environment.NewLine);

                xml.Append("<qykjzzddqyZcfzbGrid>" + Environment.NewLine);

                // The balance-sheet grid holds two statement columns side by side, so it is read
                // in two passes.
                ReportDataGrid<SB_MBBEntity> zcReport = dicReports["资产负债表"];
                foreach (SB_MBBEntity item in zcReport.DataSource)
                {
                    // The first pass covers the left half. L2 supplies the line number, L1 the
                    // name, L3 ncs and L4 qms. A row with an empty L2 adds no left-hand entry.
                    if (!string.IsNullOrEmpty(item.L2) && item.L2 != null)
                    {
                        xml.Append("<qykjzzddqyZcfzbGridlb>" + Environment.NewLine);
                        xml.Append("<ewbhxh>" + item.L2 + "</ewbhxh>" + Environment.NewLine);
                        // Names here are sent untrimmed, with no added space, unlike the other
                        // method.
                        xml.Append("<xmmc>" + item.L1 + "</xmmc>" + Environment.NewLine);
                        xml.Append("<ncs>" + item.L3 + "</ncs>" + Environment.NewLine);
                        xml.Append("<qms>" + item.L4 + "</qms>" + Environment.NewLine);
                        xml.Append("</qykjzzddqyZcfzbGridlb>" + Environment.NewLine);
                    }
                }

                // The second pass covers the right half, using L6 as the number, L5 as the name
                // and L7 and L8 as amounts. Every left-hand entry precedes every right-hand entry
                // in the output. One grid row can yield zero, one or two entries, depending on
                // which number cells are filled.
                foreach (SB_MBBEntity item in zcReport.DataSource)
                {
                    if (!string.IsNullOrEmpty(item.L6) && item.L6 != null)
                    {
                        xml.Append("<qykjzzddqyZcfzbGridlb>" + Environment.NewLine);
                        xml.Append("<ewbhxh>" + item.L6 + "</ewbhxh>" + Environment.NewLine);
                        xml.Append("<xmmc>" + item.L5 + "</xmmc>" + Environment.NewLine);
                        xml.Append("<ncs>" + item.L7 + "</ncs>" + Environment.NewLine);
                        xml.Append("<qms>" + item.L8 + "</qms>" + Environment.NewLine);
                        xml.Append("</qykjzzddqyZcfzbGridlb>" + Environment.NewLine);
                    }
                }

                xml.Append("</qykjzzddqyZcfzbGrid>" + Environment.NewLine);
                xml.Append("</zcfzbVO>" + Environment.NewLine);
                #endregion

                #region 利润分配表
                // From this section on there is no nsrxxForm, only the grid inside its VO element.
                xml.Append("<lrfpbVO>" + Environment.NewLine);
                xml.Append("<qykjzzddqyLrfpbGrid>" + Environment.NewLine);

                ReportDataGrid<SB_MBBEntity> lrfpbReport = dicReports["利润分配表"];
                foreach (SB_MBBEntity item in lrfpbReport.DataSource)
                {
                    // Rows without a line number in L2 are skipped. The others send L3 as bys and
                    // L4 as bnljs.
                    if (!string.IsNullOrEmpty(item.L2) && item.L2 != null)
                    {
                        xml.Append("<qykjzzddqyLrfpbGridlb>" + Environment.NewLine);
                        xml.Append("<ewbhxh>" + item.L2 + "</ewbhxh>" + Environment.NewLine);
                        xml.Append("<xmmc>" + item.L1 + "</xmmc>" + Environment.NewLine);
                        xml.Append("<bys>" + item.L3 + "</bys>" + Environment.NewLine);
                        xml.Append("<bnljs>" + item.L4 + "</bnljs>" + Environment.NewLine);
                        xml.Append("</qykjzzddqyLrfpbGridlb>" + Environment.NewLine);
                    }
                }

                xml.Append("</qykjzzddqyLrfpbGrid>" + Environment.NewLine);
                xml.Append("</lrfpbVO>" + Environment.NewLine);
                #endregion

                #region 现金流量表
                xml.Append("<xjllbVO>" + Environment.NewLine);
                xml.Append("<qykjzzddqyXjllbGrid>" + Environment.NewLine);

                ReportDataGrid<SB_MBBEntity> xjlbReport = dicReports["现金流量表"];
                // Same filter and numbering as above. L3 goes out as bnje and L4 as snje.
                foreach (SB_MBBEntity item in xjlbReport.DataSource)
                {
                    if (!string.IsNullOrEmpty(item.L2) && item.L2 != null)
                    {
                        xml.Append("<qykjzzddqyXjllbGridlb>" + Environment.NewLine);
                        xml.Append("<ewbhxh>" + item.L2 + "</ewbhxh>" + Environment.NewLine);
                        xml.Append("<xmmc>" + item.L1 + "</xmmc>" + Environment.NewLine);
                        xml.Append("<bnje>" + item.L3 + "</bnje>" + Environment.NewLine);
                        xml.Append("<snje>" + item.L4 + "</snje>" + Environment.NewLine);
                        // The tab after the closing tag, and the one before the grid close below,
                        // are only whitespace.
                        xml.Append("</qykjzzddqyXjllbGridlb>	" + Environment.NewLine);
                    }
                }

                xml.Append("	</qykjzzddqyXjllbGrid>" + Environment.NewLine);
                xml.Append("</xjllbVO>" + Environment.NewLine);
                #endregion

                #region 所有者权益变动表
                xml.Append("<syzqybdbVO>" + Environment.NewLine);
                xml.Append("<qykjzzddqySyzqybdbGrid>" + Environment.NewLine);

                ReportDataGrid<SB_MBBEntity> syzqbReport = dicReports["所有者权益变动表"];
                // Only rows with a line number in L2 are sent. This grid has no qt or ssgdqy
                // elements.
                foreach (SB_MBBEntity item in syzqbReport.DataSource)
                {
                    if (!string.IsNullOrEmpty(item.L2) && item.L2 != null)
                    {
                        xml.Append("<qykjzzddqySyzqybdbGridlb>" + Environment.NewLine);
                        xml.Append("<ewbhxh>" + item.L2 + "</ewbhxh>" + Environment.NewLine);
                        xml.Append("<xmmc>" + item.L1 + "</xmmc>" + Environment.NewLine);
                        // L3 to L8 fill the bn-prefixed elements and L9 to L14 the sn-prefixed
                        // ones, fourteen columns in all.
                        xml.Append("<bnsszbhgb>" + item.L3 + "</bnsszbhgb>" + Environment.NewLine);
                        xml.Append("<bnzbgj>" + item.L4 + "</bnzbgj>" + Environment.NewLine);
                        xml.Append("<bnjkcg>" + item.L5 + "</bnjkcg>" + Environment.NewLine);
                        xml.Append("<bnyygj>" + item.L6 + "</bnyygj>" + Environment.NewLine);
                        xml.Append("<bnwfplr>" + item.L7 + "</bnwfplr>" + Environment.NewLine);
                        xml.Append("<bnsyzqyhj>" + item.L8 + "</bnsyzqyhj>" + Environment.NewLine);
                        xml.Append("<snsszbhgb>" + item.L9 + "</snsszbhgb>" + Environment.NewLine);
                        xml.Append("<snzbgj>" + item.L10 + "</snzbgj>" + Environment.NewLine);
                        xml.Append("<snjkcg>" + item.L11 + "</snjkcg>" + Environment.NewLine);
                        xml.Append("<snyygj>" + item.L12 + "</snyygj>" + Environment.NewLine);
                        xml.Append("<snwfplr>" + item.L13 + "</snwfplr>" + Environment.NewLine);
                        xml.Append("<snsyzqyhj>" + item.L14 + "</snsyzqyhj>" + Environment.NewLine);
                        xml.Append("</qykjzzddqySyzqybdbGridlb>" + Environment.NewLine);
                    }
                }

                xml.Append("</qykjzzddqySyzqybdbGrid>" + Environment.NewLine);
                xml.Append("</syzqybdbVO>" + Environment.NewLine);
                #endregion

                // Root closed; the body is complete before escaping.
                xml.Append("</taxML>" + Environment.NewLine);

                //拼接上下部
                // Values go into the body unescaped, so an ampersand is escaped twice here: once
                // for the body and once for the envelope the body travels in as text.
                JointSubmitXMLHeadAndEndEntity xmlmodel = new JointSubmitXMLHeadAndEndEntity()
                {
                    XML = xml.ToString().Replace("&", "&amp;amp;").Replace("<", "&lt;").Replace(">", "&gt;").Replace(",", ""),
                    zlsl = 4,
                    zlbsdlDm = "ZL1001",
                    zlbsxlDm = "ZL1001021",
                    sBSZLDM = "ZLA0610270",
                    slswsxDm = "SLSXA061008022",
                    ywbwname = "gov.gt3.vo.sbzs.sb.sb423.Qykjzzddqycwbbywbw",
                    xmlCode = "TaxMLbw_qykjzzddqycwbb_V1.0.xsd",
                    SSKSRQ = Convert.ToDateTime(App.EnterpriseReportStatusList[App.SelectedQYXX.QYSH][pzzldm].SBSSQQ),
                    SSJSRQ = Convert.ToDateTime(App.EnterpriseReportStatusList[App.SelectedQYXX.QYSH][pzzldm].SBSSQZ)
                };
                // Wrapping works as in the small-enterprise method, but with this method's own
                // codes and schema name.
                xml = Common.JointSubmitXMLHeadAndEnd(xmlmodel, xml);

                // Commas are stripped from the full wrapped text, as in the other method.
                return xml.ToString().Replace(",", "");
            }
            catch (Exception)
            {
                // The original exception is rethrown unchanged to the caller.
                throw;
            }
        }
        #endregion
    }
}
