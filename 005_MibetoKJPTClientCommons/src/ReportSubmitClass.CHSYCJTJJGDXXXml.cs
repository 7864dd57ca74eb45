/*
 * Turns the filled-in report sheets of three kinds of financial report into TaxML XML strings for
 * a joint filing. Each private builder looks up its sheets by exact Chinese key in dicReports and
 * walks each grid's DataSource in order. For each kept row it appends one numbered row element,
 * skipping fixed row positions. Some grids are read two or three times so that their column groups
 * come out as separate, consecutively numbered rows. Taxpayer id, name and the server date are
 * read from App and Common while building. The finished body is entity-escaped and passed with
 * fixed form codes to Common.JointSubmitXMLHeadAndEnd, and the wrapped result is returned with
 * commas stripped.
 */
using System;
using System.Collections.Generic;
using Mibeto.KJPT.ClientBLL;
using Mibeto.KJPT.Exceptions;
using Mibeto.KJPT.ClientEntity.GeneralEntity.MyClasses;
using Mibeto.KJPT.Client.Server.MibetoService;
using System.Xml.XPath;
using System.Text;
using System.Windows;
using System.Data.OleDb;
using System.Windows.Controls;

namespace Mibeto.KJPT.Client.Commons
{
    /// <summary>
    /// 报表提交类
    /// </summary>
    public static partial class ReportSubmitClass
    {
        #region 企业会计制度财会报告

        /// <summary>
        /// 企业会计制度 财会报表
        /// </summary>
        /// <param name="dicReports">保存所有报表页的报表数据表对象Dictionary</param>
        /// <param name="StartTime">报表开始期间</param>
        /// <param name="EndTime">报表结束期间</param>
        /// <returns></returns>
        private static string CHSY_strXML(Dictionary<string, ReportDataGrid<SB_MBBEntity>> dicReports, string pzzldm, DateTime StartTime,
            DateTime EndTime)
        {
            // Any exception, including KeyNotFoundException from a sheet key missing in
            // dicReports, leaves through the catch below, so no partial XML is ever returned.
            try
            {
                DateTime dtStartTime = StartTime;
                DateTime dtEndTime = EndTime;

                // The XML is assembled as text: values are concatenated as they are, and a null
                // value concatenates as an empty string, giving an empty element such as
                // <xmmc></xmmc>.
                StringBuilder sbXML = new StringBuilder();
                // The declaration and root element are written first and the closing </taxML> only
                // after every section, so any new section belongs between them.
                sbXML.Append("<?xml version=\"1.0\" encoding=\"UTF-8\"?>" + Environment.NewLine);
                sbXML.Append(
                    "<taxML xsi:type=\"Chsydwkjzdcwbbywbw\" bbh=\"String\" xmlbh=\"String\" xmlmc=\"String\" xsi:schemaLocation=\"http://www.chinatax.gov.cn/dataspec/ TaxMLbw_chsydwkjzdcwbb_V1.0.xsd\" xmlns=\"http://www.chinatax.gov.cn/dataspec/\" xmlns:xsi=\"http://www.w3.org/2001/XMLSchema-instance\">" +
                    Environment.NewLine);

                #region 创建表格

                #region 资产负债表

                // i is the zero-based position in the grid and advances for every row, kept or
                // skipped, so the skip lists below test positions in DataSource; inserting a row
                // into a grid shifts every later position.
                int i = 0;
                // j is the ewbhxh row number; it advances only for rows actually written and is
                // not reset between the left and right passes, so numbering runs on across both.
                int j = 1;
                // The period counts as annual only when the end month is exactly eleven months
                // after the start month. January to December gives 12 − 1 = 11 and takes this
                // branch, while a January–March quarter gives 3 − 1 = 2 and takes the monthly one.
                // Only month numbers are compared, not years.
                if (dtEndTime.Month - dtStartTime.Month == 11) //为年报
                {
                    // The annual balance sheet has no nsrxxForm header block, unlike the monthly
                    // one below, and writes the L3 value as ncs rather than ncye.
                    sbXML.Append("<zcfzbnbVO>" + Environment.NewLine);
                    sbXML.Append("<chsydwkjzdZcfzbnbGrid>" + Environment.NewLine);
                    // Only the annual key is needed on this branch; the monthly key is read only
                    // on the other branch.
                    ReportDataGrid<SB_MBBEntity> reportDataGrid = dicReports["资产负债表（年报）"];
                    foreach (SB_MBBEntity item in reportDataGrid.DataSource)
                    {
                        // The first pass writes the left column group (L1, L3, L4) of every row
                        // except positions 16 to 22. With a 30-row grid that gives 23 rows,
                        // numbered 1 to 23.
                        if (i != 16 && i != 17 && i != 18 && i != 19 && i != 20 && i != 21 && i != 22)
                        {
                            sbXML.Append("<chsydwkjzdZcfzbnbGridlb>" + Environment.NewLine);
                            // ewbhxh takes j, not i, so the numbering has no gaps where positions
                            // are skipped.
                            sbXML.Append("<ewbhxh>" + j + "</ewbhxh>" + Environment.NewLine);
                            sbXML.Append("<xmmc>" + item.L1 + "</xmmc>" + Environment.NewLine);
                            sbXML.Append("<ncs>" + item.L3 + "</ncs>" + Environment.NewLine);
                            sbXML.Append("<qms>" + item.L4 + "</qms>" + Environment.NewLine);
                            sbXML.Append("</chsydwkjzdZcfzbnbGridlb>" + Environment.NewLine);
                            j++;
                        }
                        i++;
                    }
                    // Only the position counter restarts; j keeps its value, so in the 30-row
                    // example the second pass starts numbering at 24.
                    i = 0;
                    foreach (SB_MBBEntity item in reportDataGrid.DataSource)
                    {
                        // The second pass writes the right column group (L5, L7, L8), skipping
                        // position 0 and positions 13 and 14.
                        if (i > 0 && i != 13 && i != 14)
                        {
                            sbXML.Append("<chsydwkjzdZcfzbnbGridlb>" + Environment.NewLine);
                            sbXML.Append("<ewbhxh>" + j + "</ewbhxh>" + Environment.NewLine);
                            sbXML.Append("<xmmc>" + item.L5 + "</xmmc>" + Environment.NewLine);
                            sbXML.Append("<ncs>" + item.L7 + "</ncs>" + Environment.NewLine);
                            sbXML.Append("<qms>" + item.L8 + "</qms>" + Environment.NewLine);
                            sbXML.Append("</chsydwkjzdZcfzbnbGridlb>" + Environment.NewLine);
                            j++;
                        }
                        i++;
                    }
                    // Both branches close their grid and VO elements, so each yields one complete
                    // balance-sheet section.
                    sbXML.Append("</chsydwkjzdZcfzbnbGrid>" + Environment.NewLine);
                    sbXML.Append("</zcfzbnbVO>" + Environment.NewLine);
                }
                else
                {
                    // Any non-annual period lands here; this section wraps an nsrxxForm with
                    // taxpayer id, name, filing date and period before the grid.
                    sbXML.Append("<zcfzbybVO>" + Environment.NewLine);
                    sbXML.Append("<nsrxxForm>" + Environment.NewLine);
                    // App.SelectedQYXX is dereferenced directly, so a company must be selected
                    // before any of these builders runs.
                    sbXML.Append("<nsrsbh>" + App.SelectedQYXX.QYSH + "</nsrsbh>" + Environment.NewLine);
                    sbXML.Append("<nsrmc>" + App.SelectedQYXX.QYMC + "</nsrmc>" + Environment.NewLine);
                    // bsrq comes from Common.GetServerDataTime() at build time, while skssqq and
                    // skssqz below come from the StartTime and EndTime arguments.
                    sbXML.Append("<bsrq>" + Common.GetServerDataTime().ToString("yyyy-MM-dd") + "</bsrq>" +
                                 Environment.NewLine);
                    sbXML.Append("<skssqq>" + dtStartTime.ToString("yyyy-MM-dd") + "</skssqq>" + Environment.NewLine);
                    sbXML.Append("<skssqz>" + dtEndTime.ToString("yyyy-MM-dd") + "</skssqz>" + Environment.NewLine);
                    sbXML.Append("<bbssq>" + dtStartTime.ToString("yyyy - MM - dd") + "</bbssq>" + Environment.NewLine);
                    sbXML.Append("</nsrxxForm>" + Environment.NewLine);
                    sbXML.Append("<chsydwkjzdZcfzbybGrid>" + Environment.NewLine);
                    // Only the monthly key is needed on this branch.
                    ReportDataGrid<SB_MBBEntity> reportDataGrid = dicReports["资产负债表（月报）"];
                    i = 0;
                    j = 1;
                    foreach (SB_MBBEntity item in reportDataGrid.DataSource)
                    {
                        // The left pass skips position 0 and positions 17, 33, 34 and 35, writing
                        // L1 as xmmc, L3 as ncye and L4 as qms.
                        if (i > 0 && i != 17 && i != 33 && i != 34 && i != 35)
                        {
                            sbXML.Append("<chsydwkjzdZcfzbybGridlb>" + Environment.NewLine);
                            sbXML.Append("<ewbhxh>" + j + "</ewbhxh>" + Environment.NewLine);
                            sbXML.Append("<xmmc>" + item.L1 + "</xmmc>" + Environment.NewLine);
                            sbXML.Append("<ncye>" + item.L3 + "</ncye>" + Environment.NewLine);
                            sbXML.Append("<qms>" + item.L4 + "</qms>" + Environment.NewLine);
                            sbXML.Append("</chsydwkjzdZcfzbybGridlb>" + Environment.NewLine);
                            j++;
                        }
                        i++;
                    }
                    i = 0;
                    foreach (SB_MBBEntity item in reportDataGrid.DataSource)
                    {
                        // The right pass reads the same rows, skipping positions 0, 13, 14, 15,
                        // 17, 27 and 28. Its numbering continues from where the left pass stopped.
                        if (i > 0 && i != 13 && i != 14 && i != 15 && i != 17 && i != 27 && i != 28)
                        {
                            sbXML.Append("<chsydwkjzdZcfzbybGridlb>" + Environment.NewLine);
                            sbXML.Append("<ewbhxh>" + j + "</ewbhxh>" + Environment.NewLine);
                            sbXML.Append("<xmmc>" + item.L5 + "</xmmc>" + Environment.NewLine);
                            sbXML.Append("<ncye>" + item.L7 + "</ncye>" + Environment.NewLine);
                            sbXML.Append("<qms>" + item.L8 + "</qms>" + Environment.NewLine);
                            sbXML.Append("</chsydwkjzdZcfzbybGridlb>" + Environment.NewLine);
                            j++;
                        }
                        i++;
                    }
                    sbXML.Append("</chsydwkjzdZcfzbybGrid>" + Environment.NewLine);
                    sbXML.Append("</zcfzbybVO>" + Environment.NewLine);
                }
                #endregion

                #region 支出明细表
                // This section is written for both annual and monthly periods and skips no rows.
                sbXML.Append("<zcmxbVO>" + Environment.NewLine);
                sbXML.Append("<chsydwkjzdZcmxbGrid>" + Environment.NewLine);
                // "支出明细表" must be present in dicReports for every period.
                ReportDataGrid<SB_MBBEntity> reportDataGridZc = dicReports["支出明细表"];
                // Here i serves as both counter and ewbhxh, starting at 1, because every row is
                // written; a 12-row grid yields ewbhxh 1 to 12.
                i = 1;
                foreach (SB_MBBEntity item in reportDataGridZc.DataSource)
                {
                    sbXML.Append("<chsydwkjzdZcmxbGridlb>" + Environment.NewLine);
                    sbXML.Append("<ewbhxh>" + i + "</ewbhxh>" + Environment.NewLine);
                    // L1 to L15 map in order onto the fifteen child elements, from hmc through bz.
                    sbXML.Append("<hmc>" + item.L1 + "</hmc>" + Environment.NewLine);
                    sbXML.Append("<hj>" + item.L2 + "</hj>" + Environment.NewLine);
                    sbXML.Append("<jbgz>" + item.L3 + "</jbgz>" + Environment.NewLine);
                    sbXML.Append("<bzgz>" + item.L4 + "</bzgz>" + Environment.NewLine);
                    sbXML.Append("<qtgz>" + item.L5 + "</qtgz>" + Environment.NewLine);
                    sbXML.Append("<zgflf>" + item.L6 + "</zgflf>" + Environment.NewLine);
                    sbXML.Append("<shbzf>" + item.L7 + "</shbzf>" + Environment.NewLine);
                    sbXML.Append("<zxj>" + item.L8 + "</zxj>" + Environment.NewLine);
                    sbXML.Append("<gwf>" + item.L9 + "</gwf>" + Environment.NewLine);
                    sbXML.Append("<sbgzf>" + item.L10 + "</sbgzf>" + Environment.NewLine);
                    sbXML.Append("<xsf>" + item.L11 + "</xsf>" + Environment.NewLine);
                    sbXML.Append("<ywf>" + item.L12 + "</ywf>" + Environment.NewLine);
                    sbXML.Append("<ywzdf>" + item.L13 + "</ywzdf>" + Environment.NewLine);
                    sbXML.Append("<qtfy>" + item.L14 + "</qtfy>" + Environment.NewLine);
                    sbXML.Append("<bz>" + item.L15 + "</bz>" + Environment.NewLine);
                    sbXML.Append("</chsydwkjzdZcmxbGridlb>" + Environment.NewLine);
                    i++;
                }
                sbXML.Append("</chsydwkjzdZcmxbGrid>" + Environment.NewLine);
                sbXML.Append("</zcmxbVO>" + Environment.NewLine);
                #endregion

                #region 收入支出表
                // The "收入支出表" sheet is read three times, once per column group. All three passes
                // share one continuous j sequence inside a single grid element.
                sbXML.Append("<srzcbVO>" + Environment.NewLine);
                sbXML.Append("<chsydwkjzdSrzcbGrid>" + Environment.NewLine);
                // "收入支出表" must be present for every period.
                ReportDataGrid<SB_MBBEntity> reportDataGridSr = dicReports["收入支出表"];
                i = 0;
                j = 1;
                foreach (SB_MBBEntity item in reportDataGridSr.DataSource)
                {
                    // The first group takes L1 and L3, skipping positions 8 to 11, and writes bys
                    // as an empty element.
                    if (i != 8 && i != 9 && i != 10 && i != 11)
                    {
                        sbXML.Append("<chsydwkjzdSrzcbGridlb>" + Environment.NewLine);
                        sbXML.Append("<ewbhxh>" + j + "</ewbhxh>" + Environment.NewLine);
                        sbXML.Append("<xmmc>" + item.L1 + "</xmmc>" + Environment.NewLine);
                        sbXML.Append("<bys></bys>" + Environment.NewLine);
                        sbXML.Append("<qms>" + item.L3 + "</qms>" + Environment.NewLine);
                        sbXML.Append("</chsydwkjzdSrzcbGridlb>" + Environment.NewLine);
                        j++;
                    }
                    i++;
                }
                // The second group takes L4 and L6, skipping only position 11, again with an empty
                // bys. With a 14-row grid the first group fills ewbhxh 1 to 10 and this one 11 to
                // 23.
                i = 0;
                foreach (SB_MBBEntity item in reportDataGridSr.DataSource)
                {
                    if (i != 11)
                    {
                        sbXML.Append("<chsydwkjzdSrzcbGridlb>" + Environment.NewLine);
                        sbXML.Append("<ewbhxh>" + j + "</ewbhxh>" + Environment.NewLine);
                        sbXML.Append("<xmmc>" + item.L4 + "</xmmc>" + Environment.NewLine);
                        sbXML.Append("<bys></bys>" + Environment.NewLine);
                        sbXML.Append("<qms>" + item.L6 + "</qms>" + Environment.NewLine);
                        sbXML.Append("</chsydwkjzdSrzcbGridlb>" + Environment.NewLine);
                        j++;
                    }
                    i++;
                }
                i = 0;
                foreach (SB_MBBEntity item in reportDataGridSr.DataSource)
                {
                    // The third group takes L7, L9 and L10, skipping position 13; it is the only
                    // group with a non-empty bys. In the 14-row example it fills ewbhxh 24 to 36.
                    if (i != 13)
                    {
                        sbXML.Append("<chsydwkjzdSrzcbGridlb>" + Environment.NewLine);
                        sbXML.Append("<ewbhxh>" + j + "</ewbhxh>" + Environment.NewLine);
                        sbXML.Append("<xmmc>" + item.L7 + "</xmmc>" + Environment.NewLine);
                        sbXML.Append("<bys>" + item.L9 + "</bys>" + Environment.NewLine);
                        sbXML.Append("<qms>" + item.L10 + "</qms>" + Environment.NewLine);
                        sbXML.Append("</chsydwkjzdSrzcbGridlb>" + Environment.NewLine);
                        j++;
                    }
                    i++;
                }
                sbXML.Append("</chsydwkjzdSrzcbGrid>" + Environment.NewLine);
                sbXML.Append("</srzcbVO>" + Environment.NewLine);
                #endregion

                #region 净资产变动情况表
                // Every row of this grid is written, numbered from 1 by i. L1 and L3 to L15 map in
                // order onto the fourteen child elements, and L2 is not read.
                sbXML.Append("<jzcbdqkbVO>" + Environment.NewLine);
                sbXML.Append("<chsydwkjzdJzcbdqkbGrid>" + Environment.NewLine);
                // "净资产变动情况表" must be present for every period.
                ReportDataGrid<SB_MBBEntity> reportDataGridJzcbd = dicReports["净资产变动情况表"];
                i = 1;
                foreach (SB_MBBEntity item in reportDataGridJzcbd.DataSource)
                {
                    sbXML.Append("<chsydwkjzdJzcbdqkbGridlb>" + Environment.NewLine);
                    sbXML.Append("<ewbhxh>" + i + "</ewbhxh>" + Environment.NewLine);
                    sbXML.Append("<xmmc>" + item.L1 + "</xmmc>" + Environment.NewLine);
                    sbXML.Append("<hj>" + item.L3 + "</hj>" + Environment.NewLine);
                    sbXML.Append("<gdjj>" + item.L4 + "</gdjj>" + Environment.NewLine);
                    sbXML.Append("<syjjxj>" + item.L5 + "</syjjxj>" + Environment.NewLine);
                    sbXML.Append("<ybjj>" + item.L6 + "</ybjj>" + Environment.NewLine);
                    sbXML.Append("<tzjj>" + item.L7 + "</tzjj>" + Environment.NewLine);
                    sbXML.Append("<zyjjxj>" + item.L8 + "</zyjjxj>" + Environment.NewLine);
                    sbXML.Append("<xgjj>" + item.L9 + "</xgjj>" + Environment.NewLine);
                    sbXML.Append("<fljj>" + item.L10 + "</fljj>" + Environment.NewLine);
                    sbXML.Append("<yljj>" + item.L11 + "</yljj>" + Environment.NewLine);
                    sbXML.Append("<zfjj>" + item.L12 + "</zfjj>" + Environment.NewLine);
                    sbXML.Append("<qtjj>" + item.L13 + "</qtjj>" + Environment.NewLine);
                    sbXML.Append("<czbtjc>" + item.L14 + "</czbtjc>" + Environment.NewLine);
                    sbXML.Append("<zkjc>" + item.L15 + "</zkjc>" + Environment.NewLine);
                    sbXML.Append("</chsydwkjzdJzcbdqkbGridlb>" + Environment.NewLine);
                    i++;
                }
                sbXML.Append("</chsydwkjzdJzcbdqkbGrid>" + Environment.NewLine);
                sbXML.Append("</jzcbdqkbVO>" + Environment.NewLine);
                #endregion

                #endregion

                // The root element is closed before escaping, so the text passed on below is a
                // complete document.
                sbXML.Append("</taxML>" + Environment.NewLine);

                #region 企业会计报表联合申报--拼接XML
                // The body becomes text with &, < and > escaped and commas removed. The & must be
                // replaced first; otherwise the & inside the &lt; and &gt; just produced would be
                // escaped again. For example R&D<1 becomes R&amp;amp;D&lt;1, and an amount written
                // as 1,234.50 becomes 1234.50. The other properties are fixed codes and the schema
                // file name for this report, plus the period from the arguments.
                JointSubmitXMLHeadAndEndEntity JointSubmitXMLHeadAndEndEntity = new JointSubmitXMLHeadAndEndEntity()
                {
                    // An ampersand is escaped for the body and again for the envelope.
                    XML = sbXML.ToString().Replace("&", "&amp;amp;").Replace("<", "&lt;").Replace(">", "&gt;").Replace(",", ""),
                    zlsl = 4,
                    zlbsdlDm = "ZL1001",
                    zlbsxlDm = "ZL1001029",
                    sBSZLDM = "ZLA0610255",
                    slswsxDm = "SLSXA061008030",
                    ywbwname = "gov.gt3.vo.sbzs.sb.sb419.Chsydwkjzdcwbbywbw",
                    xmlCode = "TaxMLbw_chsydwkjzdcwbb_V1.0.xsd",
                    SSKSRQ = dtStartTime,
                    SSJSRQ = dtEndTime
                };
                // The builder returned by Common.JointSubmitXMLHeadAndEnd replaces sbXML, so only
                // the wrapped envelope goes on to the return.
                sbXML = Common.JointSubmitXMLHeadAndEnd(JointSubmitXMLHeadAndEndEntity, sbXML);
                #endregion

                // Commas are stripped a second time, so none survive in the text that the wrapping
                // step added either.
                return sbXML.ToString().Replace(",", "");
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion

        #region 村集体经济财会报表

        /// <summary>
        /// 村集体经济 财会报表
        /// </summary>
        /// <param name="dicReports">保存所有报表页的报表数据表对象Dictionary</param>
        /// <param name="StartTime">报表开始期间</param>
        /// <param name="EndTime">报表结束期间</param>
        /// <returns></returns>
        private static string CJTJJ_strXML(Dictionary<string, ReportDataGrid<SB_MBBEntity>> dicReports, string pzzldm, DateTime StartTime,
            DateTime EndTime)
        {
            // As in the first builder, a missing sheet key or any other failure leaves through the
            // catch, and nothing partial is returned.
            try
            {
                DateTime dtStartTime = StartTime;
                DateTime dtEndTime = EndTime;

                StringBuilder sbXML = new StringBuilder();
                sbXML.Append("<?xml version=\"1.0\" encoding=\"UTF-8\"?>" + Environment.NewLine);
                sbXML.Append(
                        "<taxML xsi:type=\"sycjtjjzzcwbszywbw\" bbh=\"String\" xmlbh=\"String\" xmlmc=\"String\" xsi:schemaLocation=\"http://www.chinatax.gov.cn/dataspec/ TaxMLbw_sycjtjjcwbs_V1.0.xsd\" xmlns=\"http://www.chinatax.gov.cn/dataspec/\" xmlns:xsi=\"http://www.w3.org/2001/XMLSchema-instance\">" +
                        Environment.NewLine);
                // This builder opens its first section at once with a sycjtjjnsrxxForm header, and
                // the balance-sheet grid sits inside that same sycjtzcfzb element.
                sbXML.Append("<sycjtzcfzb>" + Environment.NewLine);
                sbXML.Append("<sycjtjjnsrxxForm>" + Environment.NewLine);
                sbXML.Append("<nsrsbh>" + App.SelectedQYXX.QYSH + "</nsrsbh>" + Environment.NewLine);
                sbXML.Append("<nsrmc>" + App.SelectedQYXX.QYMC + "</nsrmc>" + Environment.NewLine);
                sbXML.Append("<bsrq>" + Common.GetServerDataTime().ToString("yyyy-MM-dd") + "</bsrq>" +
                             Environment.NewLine);
                // The period written here comes from App.EnterpriseReportStatusList, looked up by
                // the selected company's QYSH and then by pzzldm, and parsed with
                // Convert.ToDateTime. StartTime and EndTime reach only the envelope below, and
                // pzzldm is used by this builder alone.
                sbXML.Append("<skssqq>" + System.Convert.ToDateTime(App.EnterpriseReportStatusList[App.SelectedQYXX.QYSH][pzzldm].SBSSQQ).ToString("yyyy-MM-dd") + "</skssqq>" + Environment.NewLine);
                sbXML.Append("<skssqz>" + System.Convert.ToDateTime(App.EnterpriseReportStatusList[App.SelectedQYXX.QYSH][pzzldm].SBSSQZ).ToString("yyyy-MM-dd") + "</skssqz>" + Environment.NewLine);
                sbXML.Append("<bbssq>" + System.Convert.ToDateTime(App.EnterpriseReportStatusList[App.SelectedQYXX.QYSH][pzzldm].SBSSQQ).ToString("yyyy - MM - dd") + "</bbssq>" + Environment.NewLine);
                sbXML.Append("</sycjtjjnsrxxForm>" + Environment.NewLine);
                sbXML.Append("<sycjtzcfzbGrid>" + Environment.NewLine);

                #region 资产负债表

                // The balance sheet is read in a single pass, with both column groups of a row
                // written into one element instead of two consecutive rows.
                ReportDataGrid<SB_MBBEntity> reportDataGridZCFZB = dicReports["资产负债表"];
                int i = 0;
                int j = 1;
                foreach (SB_MBBEntity item in reportDataGridZCFZB.DataSource)
                {
                    // Skips position 0 and positions 6 and 12; a 15-row grid therefore yields 12
                    // elements numbered 1 to 12.
                    if (i > 0 && i != 6 && i != 12)
                    {
                        sbXML.Append("<sycjtzcfzbGridlb>" + Environment.NewLine);
                        sbXML.Append("<ewbhxh>" + j + "</ewbhxh>" + Environment.NewLine);
                        sbXML.Append("<zcxmmc>" + item.L1 + "</zcxmmc>" + Environment.NewLine);
                        sbXML.Append("<ncsZc>" + item.L3 + "</ncsZc>" + Environment.NewLine);
                        sbXML.Append("<nmsZc>" + item.L4 + "</nmsZc>" + Environment.NewLine);
                        sbXML.Append("<qyxmmc>" + item.L5 + "</qyxmmc>" + Environment.NewLine);
                        sbXML.Append("<ncsQy>" + item.L7 + "</ncsQy>" + Environment.NewLine);
                        sbXML.Append("<nmsQy>" + item.L8 + "</nmsQy>" + Environment.NewLine);
                        sbXML.Append("</sycjtzcfzbGridlb>" + Environment.NewLine);
                        j++;
                    }
                    i++;
                }
                sbXML.Append("</sycjtzcfzbGrid>" + Environment.NewLine);
                sbXML.Append("</sycjtzcfzb>" + Environment.NewLine);

                #endregion

                #region 收益及收益分配表
                
                // "收益及收益分配表" is read twice, the left group L1/L3 and then the right group L4/L6,
                // into one continuous numbering.
                sbXML.Append("<sycjtsyjsyfpb>" + Environment.NewLine);
                sbXML.Append("<sycjtsyjsyfpbGrid>" + Environment.NewLine);
                ReportDataGrid<SB_MBBEntity> reportDataGridSYFPB = dicReports["收益及收益分配表"];
                j = 1;
                i = 0;
                foreach (SB_MBBEntity item in reportDataGridSYFPB.DataSource)
                {
                    // The left pass skips only position 0.
                    if (i > 0)
                    {
                        sbXML.Append("<sycjtsyjsyfpbGridlb>" + Environment.NewLine);
                        sbXML.Append("<ewbhxh>" + j + "</ewbhxh>" + Environment.NewLine);
                        sbXML.Append("<xmmc>" + item.L1 + "</xmmc>" + Environment.NewLine);
                        sbXML.Append("<je>" + item.L3 + "</je>" + Environment.NewLine);
                        sbXML.Append("</sycjtsyjsyfpbGridlb>" + Environment.NewLine);
                        j++;
                    }
                    i++;
                }
                i = 0;
                foreach (SB_MBBEntity item in reportDataGridSYFPB.DataSource)
                {
                    // The right pass skips positions 0 and 10 and carries j on. With 12 rows the
                    // left pass takes ewbhxh 1 to 11 and this one 12 to 21.
                    if (i > 0 && i != 10)
                    {
                        sbXML.Append("<sycjtsyjsyfpbGridlb>" + Environment.NewLine);
                        sbXML.Append("<ewbhxh>" + j + "</ewbhxh>" + Environment.NewLine);
                        sbXML.Append("<xmmc>" + item.L4 + "</xmmc>" + Environment.NewLine);
                        sbXML.Append("<je>" + item.L6 + "</je>" + Environment.NewLine);
                        sbXML.Append("</sycjtsyjsyfpbGridlb>" + Environment.NewLine);
                        j++;
                    }
                    i++;
                }
                sbXML.Append("</sycjtsyjsyfpbGrid>" + Environment.NewLine);
                sbXML.Append("</sycjtsyjsyfpb>" + Environment.NewLine);

                #endregion

                sbXML.Append("</taxML>" + Environment.NewLine);

                #region 企业会计报表联合申报--拼接XML
                // Escaping and comma removal are as in the first builder, with this report's own
                // codes. SSKSRQ and SSJSRQ take the arguments, not the dates read from
                // EnterpriseReportStatusList above.
                JointSubmitXMLHeadAndEndEntity JointSubmitXMLHeadAndEndEntity = new JointSubmitXMLHeadAndEndEntity()
                {
                    // An ampersand is escaped for the body and again for the envelope.
                    XML = sbXML.ToString().Replace("&", "&amp;amp;").Replace("<", "&lt;").Replace(">", "&gt;").Replace(",", ""),
                    zlsl = 2,
                    zlbsdlDm = "ZL1001",
                    zlbsxlDm = "ZL1001043",
                    sBSZLDM = "ZLA0610199",
                    slswsxDm = "SLSXA061008102",
                    ywbwname = "gov.gt3.vo.sbzs.sb.sb232.Sycjtjjzzcwbszywbw",
                    xmlCode = "TaxMLbw_sycjtjjcwbs_V1.0.xsd",
                    SSKSRQ = dtStartTime,
                    SSJSRQ = dtEndTime
                };
                sbXML = Common.JointSubmitXMLHeadAndEnd(JointSubmitXMLHeadAndEndEntity, sbXML);
                #endregion

                // Commas are removed again after wrapping, as in the first builder.
                return sbXML.ToString().Replace(",", "");
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion

        #region 广东省国家统一制度

        /// <summary>
        /// 广东省国家统一制度 财会报表
        /// </summary>
        /// <param name="dicReports">保存所有报表页的报表数据表对象Dictionary</param>
        /// <param name="StartTime">报表开始期间</param>
        /// <param name="EndTime">报表结束期间</param>
        /// <returns></returns>
        private static string GDXX_JointSubmitXML(Dictionary<string, ReportDataGrid<SB_MBBEntity>> dicReports, string pzzldm, DateTime StartTime,
            DateTime EndTime)
        {
            try
            {
                DateTime dtStartTime = StartTime;
                DateTime dtEndTime = EndTime;

                StringBuilder sbXML = new StringBuilder();
                sbXML.Append("<?xml version=\"1.0\" encoding=\"UTF-8\"?>" + Environment.NewLine);
                sbXML.Append(
                    "<taxML xsi:type=\"gdxxkjzdywbw\" bbh=\"String\" xmlbh=\"String\" xmlmc=\"String\" xsi:schemaLocation=\"http://www.chinatax.gov.cn/dataspec/ TaxMLbw_gdxxkjzd_V1.0.xsd\" xmlns=\"http://www.chinatax.gov.cn/dataspec/\" xmlns:xsi=\"http://www.w3.org/2001/XMLSchema-instance\">" +
                    Environment.NewLine);
                // The balance-sheet section zcfzb carries both an nsrxxForm and an slxxForm ahead
                // of its grid.
                sbXML.Append("<zcfzb>" + Environment.NewLine);
                sbXML.Append("<nsrxxForm>" + Environment.NewLine);
                sbXML.Append("<nsrsbh>" + App.SelectedQYXX.QYSH + "</nsrsbh>" + Environment.NewLine);
                sbXML.Append("<nsrmc>" + App.SelectedQYXX.QYMC + "</nsrmc>" + Environment.NewLine);
                // bsrq and slrq below each make their own call to Common.GetServerDataTime().
                sbXML.Append("<bsrq>" + Common.GetServerDataTime().ToString("yyyy-MM-dd") + "</bsrq>" + Environment.NewLine);
                
                sbXML.Append("<skssqq>" + dtStartTime.ToString("yyyy-MM-dd") + "</skssqq>" + Environment.NewLine);
                sbXML.Append("<skssqz>" + dtEndTime.ToString("yyyy-MM-dd") + "</skssqz>" + Environment.NewLine);

                // bbssq, slrDm and slswjgDm are always written as empty elements.
                sbXML.Append("<bbssq></bbssq>" + Environment.NewLine);
                sbXML.Append("</nsrxxForm>" + Environment.NewLine);
                sbXML.Append("<slxxForm>" + Environment.NewLine);
                sbXML.Append("<slrDm></slrDm>" + Environment.NewLine);
                sbXML.Append("<slswjgDm></slswjgDm>" + Environment.NewLine);
                sbXML.Append("<slrq>" + Common.GetServerDataTime().ToString("yyyy-MM-dd") + "</slrq>" + Environment.NewLine);
                sbXML.Append("</slxxForm>" + Environment.NewLine);
                sbXML.Append("<gdxxzcfzbGrid>" + Environment.NewLine);

                #region 资产负债表

                ReportDataGrid<SB_MBBEntity> reportDataGridZCFZB = dicReports["资产负债表"];
                int i = 0;
                int j = 1;
                foreach (SB_MBBEntity item in reportDataGridZCFZB.DataSource)
                {
                    // Only position 0 is skipped, and all six values of a row go into one element.
                    // The column mapping differs from the other builders: L1 to L3 feed the Zc
                    // side and L4 to L6 the Qy side, with no column gaps.
                    if (i > 0)
                    {
                        sbXML.Append("<gdxxzcfzbGridlb>" + Environment.NewLine);
                        sbXML.Append("<ewbhxh>" + j + "</ewbhxh>" + Environment.NewLine);
                        sbXML.Append("<zcxmmc>" + item.L1 + "</zcxmmc>" + Environment.NewLine);
                        sbXML.Append("<qmsZc>" + item.L2 + "</qmsZc>" + Environment.NewLine);
                        sbXML.Append("<ncsZc>" + item.L3 + "</ncsZc>" + Environment.NewLine);
                        sbXML.Append("<qyxmmc>" + item.L4 + "</qyxmmc>" + Environment.NewLine);
                        sbXML.Append("<qmsQy>" + item.L5 + "</qmsQy>" + Environment.NewLine);
                        sbXML.Append("<ncsQy>" + item.L6 + "</ncsQy>" + Environment.NewLine);
                        sbXML.Append("</gdxxzcfzbGridlb>" + Environment.NewLine);
                        j++;
                    }
                    i++;
                }
                sbXML.Append("</gdxxzcfzbGrid>" + Environment.NewLine);
                sbXML.Append("</zcfzb>" + Environment.NewLine);

                #endregion

                #region 财政补助收入支出表
                // Every row of "财政补助收入支出表" is written, with L1, L2 and L3 in order.
                sbXML.Append("<czbzsrzc>" + Environment.NewLine);
                sbXML.Append("<gdxxczbzsrzcGrid>" + Environment.NewLine);
                ReportDataGrid<SB_MBBEntity> reportDataGridCZBZSRZCB = dicReports["财政补助收入支出表"];
                // j is reset to 1 because each grid numbers its own rows.
                j = 1;
                foreach (SB_MBBEntity item in reportDataGridCZBZSRZCB.DataSource)
                {
                    sbXML.Append("<gdxxczbzsrzcbGridlb>" + Environment.NewLine);
                    sbXML.Append("<ewbhxh>" + j + "</ewbhxh>" + Environment.NewLine);
                    sbXML.Append("<xmmc>" + item.L1 + "</xmmc>" + Environment.NewLine);
                    sbXML.Append("<bns>" + item.L2 + "</bns>" + Environment.NewLine);
                    sbXML.Append("<sns>" + item.L3 + "</sns>" + Environment.NewLine);
                    sbXML.Append("</gdxxczbzsrzcbGridlb>" + Environment.NewLine);
                    j++;
                }
                sbXML.Append("</gdxxczbzsrzcGrid>" + Environment.NewLine);
                sbXML.Append("</czbzsrzc>" + Environment.NewLine);
                #endregion

                #region 收入支出表
                // The test is inverted relative to the first builder. Any difference other than 11
                // months selects the monthly sheet "收入支出表_月报", while January to December (12 − 1 =
                // 11) selects "收入支出表_年报". Only the key for the chosen branch has to be present.
                if (dtEndTime.Month - dtStartTime.Month != 11)
                {
                    // Monthly rows write L2 as bys and L3 as bnljs.
                    sbXML.Append("<srzcbyb>" + Environment.NewLine);
                    sbXML.Append("<gdxxsrzcbybGrid>" + Environment.NewLine);
                    ReportDataGrid<SB_MBBEntity> reportDataGridSRZCB = dicReports["收入支出表_月报"];
                    j = 1;
                    foreach (SB_MBBEntity item in reportDataGridSRZCB.DataSource)
                    {
                        sbXML.Append("<gdxxsrzcbybGridlb>" + Environment.NewLine);
                        sbXML.Append("<ewbhxh>" + j + "</ewbhxh>" + Environment.NewLine);
                        sbXML.Append("<xmmc>" + item.L1 + "</xmmc>" + Environment.NewLine);
                        sbXML.Append("<bys>" + item.L2 + "</bys>" + Environment.NewLine);
                        sbXML.Append("<bnljs>" + item.L3 + "</bnljs>" + Environment.NewLine);
                        sbXML.Append("</gdxxsrzcbybGridlb>" + Environment.NewLine);
                        j++;
                    }
                    sbXML.Append("</gdxxsrzcbybGrid>" + Environment.NewLine);
                    sbXML.Append("</srzcbyb>" + Environment.NewLine);
                }
                else
                {
                    // Annual rows read the same L1 to L3 columns but write them as bns and sns
                    // inside srzcbnb elements.
                    sbXML.Append("<srzcbnb>" + Environment.NewLine);
                    sbXML.Append("<gdxxsrzcbnbGrid>" + Environment.NewLine);
                    ReportDataGrid<SB_MBBEntity> reportDataGridSRZCB = dicReports["收入支出表_年报"];
                    j = 1;
                    foreach (SB_MBBEntity item in reportDataGridSRZCB.DataSource)
                    {
                        sbXML.Append("<gdxxsrzcbnbGridlb>" + Environment.NewLine);
                        sbXML.Append("<ewbhxh>" + j + "</ewbhxh>" + Environment.NewLine);
                        sbXML.Append("<xmmc>" + item.L1 + "</xmmc>" + Environment.NewLine);
                        sbXML.Append("<bns>" + item.L2 + "</bns>" + Environment.NewLine);
                        sbXML.Append("<sns>" + item.L3 + "</sns>" + Environment.NewLine);
                        sbXML.Append("</gdxxsrzcbnbGridlb>" + Environment.NewLine);
                        j++;
                    }
                    sbXML.Append("</gdxxsrzcbnbGrid>" + Environment.NewLine);
                    sbXML.Append("</srzcbnb>" + Environment.NewLine);
                }
                #endregion
                
                sbXML.Append("</taxML>" + Environment.NewLine);

                #region 广东省国家统一制度 联合申报--拼接XML
                // Escaping and wrapping are the same as in the other builders, with this report's
                // codes and the argument dates.
                JointSubmitXMLHeadAndEndEntity JointSubmitXMLHeadAndEndEntity = new JointSubmitXMLHeadAndEndEntity()
                {
                    // An ampersand is escaped for the body and again for the envelope.
                    XML = sbXML.ToString().Replace("&", "&amp;amp;").Replace("<", "&lt;").Replace(">", "&gt;").Replace(",", ""),
                    zlsl = 3,
                    zlbsdlDm = "ZL1001",
                    zlbsxlDm = "ZL1001026",
                    sBSZLDM = "ZLA0610082",
                    slswsxDm = "SLSXA061008027",
                    ywbwname = "gov.gt3.vo.sbzs.sb.sb124.Gdxxkjzdywbw",
                    xmlCode = "TaxMLbw_gdxxkjzd_V1.0.xsd",
                    SSKSRQ = dtStartTime,
                    SSJSRQ = dtEndTime
                };
                sbXML = Common.JointSubmitXMLHeadAndEnd(JointSubmitXMLHeadAndEndEntity, sbXML);
                #endregion

                // The final comma strip also covers the text added by the wrapping step.
                return sbXML.ToString().Replace(",", "");
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        #endregion
    }
}
