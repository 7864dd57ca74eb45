/*
 * Assembles the XML returned for submitting two sets of accounting reports: one for the 科学事业单位
 * accounting system and one for the Cpjgkjzdcwbbywbw system, whose tables include lottery fund
 * allocation. Each method takes grids of SB_MBBEntity rows keyed by report title and builds a
 * taxML body by string concatenation. Tables get a taxpayer block (tax ID and name from
 * App.SelectedQYXX, server date, period) and one row element per grid row. The body is escaped,
 * stripped of commas and placed in a JointSubmitXMLHeadAndEndEntity along with fixed form codes.
 * Common.JointSubmitXMLHeadAndEnd then produces the envelope, whose text is stripped of commas
 * again and returned. Both methods read shared static state from App, and both throw
 * KeyNotFoundException when a required report title is missing from dicReports.
 */
using System;
using System.Text;
using System.Windows;
using System.Xml.Schema;
using System.Collections.Generic;
using Mibeto.KJPT.ClientBLL;
using Mibeto.KJPT.ClientEntity;
using Mibeto.KJPT.Exceptions;
using Mibeto.KJPT.ClientEntity.GeneralEntity;
using Mibeto.KJPT.ClientEntity.GeneralEntity.MyClasses;
using Mibeto.KJPT.Client.Server;
using Mibeto.KJPT.Client.Server.MibetoService;
using System.ServiceModel;
using System.Windows.Controls;
using Microsoft.Practices.Prism.Commands;

namespace Mibeto.KJPT.Client.Commons
{
    public static partial class ReportSubmitClass
    {
        /// <summary>
        /// 组装科学事业单位会计制度报表的XML文件
        /// </summary>
        private static string GetSubmitXML_KXSYDW(string pzzldm, Dictionary<string, ReportDataGrid<SB_MBBEntity>> dicReports)
        {
            // The builder is used twice: first for the body, and then it is replaced by the
            // builder that Common.JointSubmitXMLHeadAndEnd returns, which gives the return value.
            StringBuilder builder;
            try
            {
                builder = new StringBuilder();
                // The xsi:type and schema file named in the root repeat in ywbwname and xmlCode in
                // the envelope below, so a change to one should be matched in the other.
                builder.Append("<?xml version=\"1.0\" encoding=\"UTF-8\"?>" + Environment.NewLine);
                builder.Append("<taxML xsi:type=\"kxsydwkjzdcwbbywbw\" bbh=\"String\" xmlbh=\"String\" xmlmc=\"String\" xsi:schemaLocation=\"http://www.chinatax.gov.cn/dataspec/ TaxMLbw_Kxdwkjzdywbw_V1.0.xsd\" xmlns=\"http://www.chinatax.gov.cn/dataspec/\" xmlns:xsi=\"http://www.w3.org/2001/XMLSchema-instance\">" + Environment.NewLine);
                builder.Append("<zcfzb>");
                builder.Append("<nsrxxForm>");
                // QYSH also keys App.EnterpriseReportStatusList below, so the tax ID written here
                // and the period looked up belong to the same company.
                builder.Append("<nsrsbh>" + App.SelectedQYXX.QYSH + "</nsrsbh>");
                builder.Append("<nsrmc>" + App.SelectedQYXX.QYMC + "</nsrmc>");
                // The server time is formatted as yyyy-MM-dd, the same format CPKJ_strXML
                // uses for this field.
                builder.Append("<bsrq>" + Common.GetServerDataTime().ToString("yyyy-MM-dd") + "</bsrq>");
                // The period comes from the status entry for the selected company and this pzzldm;
                // a missing company or pzzldm throws KeyNotFoundException, and SBSSQQ and SBSSQZ
                // must be values Convert.ToDateTime can convert. The lookup is repeated for each
                // date.
                builder.Append("<skssqq>" + Convert.ToDateTime(App.EnterpriseReportStatusList[App.SelectedQYXX.QYSH][pzzldm].SBSSQQ).ToString("yyyy-MM-dd") + "</skssqq>" + Environment.NewLine);
                builder.Append("<skssqz>" + Convert.ToDateTime(App.EnterpriseReportStatusList[App.SelectedQYXX.QYSH][pzzldm].SBSSQZ).ToString("yyyy-MM-dd") + "</skssqz>" + Environment.NewLine);
                // bbssq uses only the year and month of the period start, written as six digits
                // with no separator, unlike the day-level dates above it.
                builder.Append("<bbssq>" + Convert.ToDateTime(App.EnterpriseReportStatusList[App.SelectedQYXX.QYSH][pzzldm].SBSSQQ).ToString("yyyyMM") + "</bbssq>");
                builder.Append("</nsrxxForm>");
                builder.Append("<bdxxGrid>");
                //资产负债表数据
                foreach (SB_MBBEntity item in dicReports["资产负债表"].DataSource)
                {
                    // Row ID 1 of the balance sheet is left out and every other row is shifted
                    // down by one, so grid row ID 2 is sent as ewbhxh 1 and ID 40 as 39.
                    if (item.ID != 1)
                    {
                        builder.Append("<zcfzbdxxGridlb>");
                        // IDs 12 and 28 carry only the qy side: the asset name and both asset
                        // amounts are written as empty elements while L4, L6 and L5 are sent, and
                        // row 12 becomes ewbhxh 11.
                        if (item.ID == 12)
                        {
                            builder.Append("<ewbhxh>" + (item.ID - 1) + "</ewbhxh> ");
                            builder.Append("<zcxmmc></zcxmmc> ");
                            builder.Append("<ncsZc></ncsZc>");
                            builder.Append("<qmsZc></qmsZc>");
                            builder.Append("<qyxmmc>" + item.L4 + "</qyxmmc> ");
                            builder.Append("<ncsQy>" + (string.IsNullOrWhiteSpace(item.L6) || (Convert.ToDouble(item.L6) == 0) ? null : item.L6) + "</ncsQy>");
                            builder.Append("<qmsQy>" + (string.IsNullOrWhiteSpace(item.L5) || (Convert.ToDouble(item.L5) == 0) ? null : item.L5) + "</qmsQy>");
                        }
                        else if (item.ID == 13 || item.ID == 18)
                        {
                            // IDs 13 and 18 are the opposite case: only the asset name L1 and the
                            // amounts L3 (ncs) and L2 (qms) are sent, and the qy elements stay
                            // empty.
                            builder.Append("<ewbhxh>" + (item.ID - 1) + "</ewbhxh> ");
                            builder.Append("<zcxmmc>" + item.L1 + "</zcxmmc> ");
                            builder.Append("<ncsZc>" + (string.IsNullOrWhiteSpace(item.L3) || (Convert.ToDouble(item.L3) == 0) ? null : item.L3) + "</ncsZc>");
                            builder.Append("<qmsZc>" + (string.IsNullOrWhiteSpace(item.L2) || (Convert.ToDouble(item.L2) == 0) ? null : item.L2) + "</qmsZc>");
                            builder.Append("<qyxmmc></qyxmmc> ");
                            builder.Append("<ncsQy></ncsQy>");
                            builder.Append("<qmsQy></qmsQy>");
                        }
                        else if (item.ID == 28)
                        {
                            builder.Append("<ewbhxh>" + (item.ID - 1) + "</ewbhxh> ");
                            builder.Append("<zcxmmc></zcxmmc> ");
                            builder.Append("<ncsZc></ncsZc>");
                            builder.Append("<qmsZc></qmsZc>");
                            builder.Append("<qyxmmc>" + item.L4 + "</qyxmmc> ");
                            builder.Append("<ncsQy>" + (string.IsNullOrWhiteSpace(item.L6) || (Convert.ToDouble(item.L6) == 0) ? null : item.L6) + "</ncsQy>");
                            builder.Append("<qmsQy>" + (string.IsNullOrWhiteSpace(item.L5) || (Convert.ToDouble(item.L5) == 0) ? null : item.L5) + "</qmsQy>");
                        }
                        else
                        {
                            // All other rows fill both halves with the same column mapping as the
                            // two one-sided branches, so a change to a grid column has to be made
                            // in all three places.
                            builder.Append("<ewbhxh>" + (item.ID.Value - 1) + "</ewbhxh> ");
                            builder.Append("<zcxmmc>" + item.L1 + "</zcxmmc> ");
                            builder.Append("<ncsZc>" + (string.IsNullOrWhiteSpace(item.L3) || (Convert.ToDouble(item.L3) == 0) ? null : item.L3) + "</ncsZc>");
                            builder.Append("<qmsZc>" + (string.IsNullOrWhiteSpace(item.L2) || (Convert.ToDouble(item.L2) == 0) ? null : item.L2) + "</qmsZc>");
                            builder.Append("<qyxmmc>" + item.L4 + "</qyxmmc> ");
                            builder.Append("<ncsQy>" + (string.IsNullOrWhiteSpace(item.L6) || (Convert.ToDouble(item.L6) == 0) ? null : item.L6) + "</ncsQy>");
                            builder.Append("<qmsQy>" + (string.IsNullOrWhiteSpace(item.L5) || (Convert.ToDouble(item.L5) == 0) ? null : item.L5) + "</qmsQy>");
                        }
                        builder.Append("</zcfzbdxxGridlb>");
                    }
                }
                builder.Append("</bdxxGrid>");
                // The acceptance block is always sent with its three fields empty.
                builder.Append("<slxxForm>");
                builder.Append("<slrDm>");//受理人代码
                builder.Append("</slrDm>");
                builder.Append("<slswjgDm>");//受理税务机关代码
                builder.Append("</slswjgDm>");
                builder.Append("<slrq>");//受理日期
                builder.Append("</slrq>");
                builder.Append("</slxxForm>");
                builder.Append("</zcfzb>");
                //月报
                if (dicReports.ContainsKey("收入支出表_月报"))
                {
                    // The monthly income and expenditure table is written only when dicReports has
                    // the 收入支出表_月报 key, and it has no taxpayer block of its own, unlike the annual
                    // table.
                    builder.Append("<srzcbyb>");
                    builder.Append("<srzcbybGrid>");
                    ReportDataGrid<SB_MBBEntity> dy = dicReports["收入支出表_月报"];
                    for (int i = 0; i < dy.DataSource.Count; i++)
                    {
                        // Only rows for which dy.IsRowVisibility returns false are written; the
                        // index i is needed both for that call and for reading DataSource.
                        if (!dy.IsRowVisibility(i))
                        {
                            builder.Append("<srzcbybGridlb>");
                            // Here ewbhxh is the row ID unchanged, not ID - 1 as in the balance
                            // sheet; bys takes L2 and bnljs L3 under the same blank-or-zero rule.
                            builder.Append("<ewbhxh>" + dy.DataSource[i].ID + "</ewbhxh> ");
                            builder.Append("<xmmc>" + dy.DataSource[i].L1 + "</xmmc> ");
                            builder.Append("<bys>" + (string.IsNullOrWhiteSpace(dy.DataSource[i].L2) || (Convert.ToDouble(dy.DataSource[i].L2) == 0) ? null : dy.DataSource[i].L2) + "</bys>");
                            builder.Append("<bnljs>" + (string.IsNullOrWhiteSpace(dy.DataSource[i].L3) || (Convert.ToDouble(dy.DataSource[i].L3) == 0) ? null : dy.DataSource[i].L3) + "</bnljs>");
                            builder.Append("</srzcbybGridlb>");
                        }
                    }
                    builder.Append("</srzcbybGrid>");
                    builder.Append("</srzcbyb>");
                }

                // The annual table is independent of the monthly one: both, either or neither may
                // be written, depending on which keys the caller put in dicReports.
                if (dicReports.ContainsKey("收入支出表_年报"))
                {
                    //年报
                    builder.Append("<srzcbnb>");
                    // This table repeats the taxpayer block, reading the server date and the
                    // period from App.EnterpriseReportStatusList again.
                    builder.Append("<nsrxxForm>");
                    builder.Append("<nsrsbh>" + App.SelectedQYXX.QYSH + "</nsrsbh>");
                    builder.Append("<nsrmc>" + App.SelectedQYXX.QYMC + "</nsrmc>");
                    builder.Append("<bsrq>" + Common.GetServerDataTime().ToString("yyyy-MM-dd") + "</bsrq>");
                    builder.Append("<skssqq>" + Convert.ToDateTime(App.EnterpriseReportStatusList[App.SelectedQYXX.QYSH][pzzldm].SBSSQQ).ToString("yyyy-MM-dd") + "</skssqq>" + Environment.NewLine);
                    builder.Append("<skssqz>" + Convert.ToDateTime(App.EnterpriseReportStatusList[App.SelectedQYXX.QYSH][pzzldm].SBSSQZ).ToString("yyyy-MM-dd") + "</skssqz>" + Environment.NewLine);
                    builder.Append("<bbssq>" + Convert.ToDateTime(App.EnterpriseReportStatusList[App.SelectedQYXX.QYSH][pzzldm].SBSSQQ).ToString("yyyyMM") + "</bbssq>");
                    builder.Append("</nsrxxForm>");
                    builder.Append("<srzcbnbGrid>");
                    foreach (SB_MBBEntity item in dicReports["收入支出表_年报"].DataSource)
                    {
                        // Every annual row is written, with no visibility check and with the row
                        // ID as ewbhxh; bns takes L2 and sns L3.
                        builder.Append("<srzcbnbGridlb>");
                        builder.Append("<ewbhxh>" + item.ID + "</ewbhxh> ");
                        builder.Append("<xmmc>" + item.L1 + "</xmmc> ");
                        builder.Append("<bns>" + (string.IsNullOrWhiteSpace(item.L2) || (Convert.ToDouble(item.L2) == 0) ? null : item.L2) + "</bns>");
                        builder.Append("<sns>" + (string.IsNullOrWhiteSpace(item.L3) || (Convert.ToDouble(item.L3) == 0) ? null : item.L3) + "</sns>");
                        builder.Append("</srzcbnbGridlb>");
                    }
                    builder.Append("</srzcbnbGrid>");
                    builder.Append("</srzcbnb>");
                }
                //财政补助收入支出表
                builder.Append("<czbzsrzc>");
                builder.Append("<czbzsrzcGrid>");
                // The 财政补助收入支出表 table is always written, so indexing dicReports throws
                // KeyNotFoundException if the caller did not supply it.
                foreach (SB_MBBEntity item in dicReports["财政补助收入支出表"].DataSource)
                {
                    builder.Append("<czbzsrzcbGridlb>");
                    builder.Append("<ewbhxh>" + item.ID + "</ewbhxh> ");
                    builder.Append("<xmmc>" + item.L1 + "</xmmc> ");
                    builder.Append("<bns>" + (string.IsNullOrWhiteSpace(item.L2) || item.L2.Equals("——") || (Convert.ToDouble(item.L2) == 0) ? null : item.L2) + "</bns>");
                    builder.Append("<sns>" + (string.IsNullOrWhiteSpace(item.L3) || item.L3.Equals("——") || (Convert.ToDouble(item.L3) == 0) ? null : item.L3) + "</sns>");
                    builder.Append("</czbzsrzcbGridlb>");
                }
                builder.Append("</czbzsrzcGrid>");
                builder.Append("</czbzsrzc>");
                builder.Append("</taxML>" + Environment.NewLine);
                JointSubmitXMLHeadAndEndEntity jsme;


                // The entire body, including the XML declaration, is entity-escaped so it travels
                // as text inside the envelope. Commas are removed so that grouped amounts like
                // "1,234.50" become "1234.50". Commas inside names and item titles are removed as
                // well. Values go in unescaped, so an ampersand is escaped twice: once for the body
                // and once for the envelope.
                jsme = new JointSubmitXMLHeadAndEndEntity()
                {
                    XML = builder.ToString().Replace("&", "&amp;amp;").Replace("<", "&lt;").Replace(">", "&gt;").Replace(",", ""),
                    zlsl = 3,
                    zlbsdlDm = "ZL1001",
                    zlbsxlDm = "ZL1001028",
                    sBSZLDM = "ZLA0610164",
                    slswsxDm = "SLSXA061008029",
                    ywbwname = "gov.gt3.vo.sbzs.sb.sb126.Kxsydwkjzdcwbbywbw",
                    xmlCode = "TaxMLbw_Kxdwkjzdywbw_V1.0.xsd",
                    SSKSRQ = Convert.ToDateTime(App.EnterpriseReportStatusList[App.SelectedQYXX.QYSH][pzzldm].SBSSQQ),
                    SSJSRQ = Convert.ToDateTime(App.EnterpriseReportStatusList[App.SelectedQYXX.QYSH][pzzldm].SBSSQZ)
                            };
                // Common.JointSubmitXMLHeadAndEnd receives the escaped body in jsme together with
                // the current builder, and the builder it returns replaces this one; the unescaped
                // body is not used after this.
                builder = Common.JointSubmitXMLHeadAndEnd(jsme, builder);


                // Commas are stripped again from the whole returned text, which also covers
                // anything the envelope call added.
                string str = builder.ToString().Replace(",", "");

                return str;

            }
            catch (Exception)
            {
                // The bare throw passes the exception on with its original stack trace; the catch
                // adds no handling.
                throw;
            }
        }

        /// <summary>
        /// 拼装报表XML
        /// </summary>
        private static string CPKJ_strXML(Dictionary<string, ReportDataGrid<SB_MBBEntity>> dicReports, string pzzldm,DateTime StartTime, DateTime EndTime)
        {
            try
            {
                // Here the period comes from the StartTime and EndTime arguments rather than
                // App.EnterpriseReportStatusList, and every date in the body and the envelope is
                // derived from these two values.
                DateTime sDate = StartTime;
                DateTime eDate = EndTime;
                StringBuilder builder;
                builder = new StringBuilder();
                builder.Append("<?xml version=\"1.0\" encoding=\"UTF-8\"?>" + Environment.NewLine);
                // The xsi:type and schema file in this root repeat in ywbwname and xmlCode below;
                // each element here is followed by a newline, which the escaping step leaves as
                // plain text.
                builder.Append("<taxML xsi:type=\"Cpjgkjzdcwbbywbw\" bbh=\"String\" xmlbh=\"String\" xmlmc=\"String\" xsi:schemaLocation=\"http://www.chinatax.gov.cn/dataspec/ TaxMLbw_Cpjgkjzdywbw_V1.0.xsd\" xmlns=\"http://www.chinatax.gov.cn/dataspec/\" xmlns:xsi=\"http://www.w3.org/2001/XMLSchema-instance\">" + Environment.NewLine);
                builder.Append("<cpjgZcfzbVO>" + Environment.NewLine);
                builder.Append("<NsrxxFormVO>" + Environment.NewLine);
                builder.Append("<nsrsbh>" + App.SelectedQYXX.QYSH + "</nsrsbh>" + Environment.NewLine);
                builder.Append("<nsrmc>" + App.SelectedQYXX.QYMC + "</nsrmc>" + Environment.NewLine);
                builder.Append("<bsrq>" + Common.GetServerDataTime().ToString("yyyy-MM-dd") + "</bsrq>" + Environment.NewLine);
                builder.Append("<skssqq>" + sDate.ToString("yyyy-MM-dd") + "</skssqq>" + Environment.NewLine);
                builder.Append("<skssqz>" + eDate.ToString("yyyy-MM-dd") + "</skssqz>" + Environment.NewLine);
                // bbssq is written as a full yyyy-MM-dd date of the period start, not the
                // six-digit form used by GetSubmitXML_KXSYDW.
                builder.Append("<bbssq>" + sDate.ToString("yyyy-MM-dd") + "</bbssq>" + Environment.NewLine);
                builder.Append("</NsrxxFormVO>" + Environment.NewLine);
                builder.Append("<cpjgZcfzbGrid>" + Environment.NewLine);
                //资产负债表数据
                ReportDataGrid<SB_MBBEntity> gridReport = dicReports["资产负债表"];
                // j counts rows read and i counts rows written: the first grid row (j == 0) is
                // skipped and i numbers the rest from 1, so ewbhxh is a running sequence, not the
                // grid ID.
                int j = 0;
                int i = 1;
                foreach (SB_MBBEntity item in gridReport.DataSource)
                {
                    if (j > 0)
                    {
                        builder.Append("<cpjgZcfzbGridlbVO>" + Environment.NewLine);
                        builder.Append("<ewbhxh>" + i + "</ewbhxh>" + Environment.NewLine);
                        builder.Append("<zcxmmc>" + item.L1 + "</zcxmmc>" + Environment.NewLine);//资产项目名称
                        // Amounts are written exactly as entered, with no blank-or-zero check, so
                        // "0" stays "0"; L2 goes to qmye and L3 to ncye, and L5 and L6 follow the
                        // same order on the qy side.
                        builder.Append("<qmyeZc>" + item.L2 + "</qmyeZc>" + Environment.NewLine);
                        builder.Append("<ncyeZc>" + item.L3 + "</ncyeZc>" + Environment.NewLine);
                        builder.Append("<qyxmmc>" + item.L4 + "</qyxmmc>" + Environment.NewLine);//权益项目名称
                        builder.Append("<qmyeQy>" + item.L5 + "</qmyeQy>" + Environment.NewLine);
                        builder.Append("<ncyeQy>" + item.L6 + "</ncyeQy>" + Environment.NewLine);
                        builder.Append("</cpjgZcfzbGridlbVO>" + Environment.NewLine);
                        i = i + 1;
                    }
                    j++;
                }

                builder.Append("</cpjgZcfzbGrid>" + Environment.NewLine);
                builder.Append("<slxxFormVO>" + Environment.NewLine);
                builder.Append("<swrymc></swrymc>" + Environment.NewLine);//税务人员名称
                builder.Append("<swjgmc></swjgmc>" + Environment.NewLine);//税务机关名称
                // lrrq takes the local clock through DateTime.Now, not Common.GetServerDataTime as
                // bsrq does, so the two dates can differ when the client clock is off.
                builder.Append("<lrrq>" + DateTime.Now.ToString("yyyy-MM-dd") + "</lrrq>" + Environment.NewLine);
                builder.Append("</slxxFormVO>" + Environment.NewLine);
                builder.Append("</cpjgZcfzbVO>" + Environment.NewLine);

                //返奖奖金变动明细表
                builder.Append("<cpjgFjjjbdxmVO>" + Environment.NewLine);
                // Each of the following tables opens with its own taxpayer block built the same
                // way, and the server date is requested again for each one.
                builder.Append("<NsrxxFormVO>" + Environment.NewLine);
                builder.Append("<nsrsbh>" + App.SelectedQYXX.QYSH + "</nsrsbh>" + Environment.NewLine);
                builder.Append("<nsrmc>" + App.SelectedQYXX.QYMC + "</nsrmc>" + Environment.NewLine);
                builder.Append("<bsrq>" + Common.GetServerDataTime().ToString("yyyy-MM-dd") + "</bsrq>" + Environment.NewLine);
                builder.Append("<skssqq>" + sDate.ToString("yyyy-MM-dd") + "</skssqq>" + Environment.NewLine);
                builder.Append("<skssqz>" + eDate.ToString("yyyy-MM-dd") + "</skssqz>" + Environment.NewLine);
                builder.Append("<bbssq>" + sDate.ToString("yyyy-MM-dd") + "</bbssq>" + Environment.NewLine);
                builder.Append("</NsrxxFormVO>" + Environment.NewLine);
                builder.Append("<cpjgFjjjbdmxGrid>" + Environment.NewLine);
                // A missing 返奖奖金变动明细表 key throws KeyNotFoundException; all rows of this table are
                // written, numbered by i, which is reset to 1 for each table.
                ReportDataGrid<SB_MBBEntity> gridFJJJBDMX = dicReports["返奖奖金变动明细表"];
                i = 1;
                foreach (SB_MBBEntity item in gridFJJJBDMX.DataSource)
                {
                    builder.Append("<cpjgFjjjbdmxGridlbVO>" + Environment.NewLine);
                    builder.Append("<ewbhxh>" + i + "</ewbhxh>" + Environment.NewLine);
                    builder.Append("<xmmc>" + item.L1 + "</xmmc>" + Environment.NewLine);
                    // Column L2 is not sent: xmmc comes from L1 and the nine amount elements from
                    // L3 through L11, in order.
                    builder.Append("<cpCtx>" + item.L3 + "</cpCtx>" + Environment.NewLine);
                    builder.Append("<cpJkx>" + item.L4 + "</cpJkx>" + Environment.NewLine);
                    builder.Append("<cpSzx>" + item.L5 + "</cpSzx>" + Environment.NewLine);
                    builder.Append("<cpLtx>" + item.L6 + "</cpLtx>" + Environment.NewLine);
                    builder.Append("<cpJcx>" + item.L7 + "</cpJcx>" + Environment.NewLine);
                    builder.Append("<cpSpx>" + item.L8 + "</cpSpx>" + Environment.NewLine);
                    builder.Append("<cpJnx>" + item.L9 + "</cpJnx>" + Environment.NewLine);
                    builder.Append("<cpYbtjjj>" + item.L10 + "</cpYbtjjj>" + Environment.NewLine);
                    builder.Append("<hj>" + item.L11 + "</hj>" + Environment.NewLine);
                    builder.Append("</cpjgFjjjbdmxGridlbVO>" + Environment.NewLine);
                    i = i + 1;
                }
                builder.Append("</cpjgFjjjbdmxGrid>" + Environment.NewLine);
                builder.Append("</cpjgFjjjbdxmVO>" + Environment.NewLine);

                //彩票资金分配明细表
                builder.Append("<cpjgCpzjfpmxVO>" + Environment.NewLine);
                // This table's taxpayer element is named nsrxxForm, while the other tables in this
                // method use NsrxxFormVO.
                builder.Append("<nsrxxForm>" + Environment.NewLine);
                builder.Append("<nsrsbh>" + App.SelectedQYXX.QYSH + "</nsrsbh>" + Environment.NewLine);
                builder.Append("<nsrmc>" + App.SelectedQYXX.QYMC + "</nsrmc>" + Environment.NewLine);
                builder.Append("<bsrq>" + Common.GetServerDataTime().ToString("yyyy-MM-dd") + "</bsrq>" + Environment.NewLine);
                builder.Append("<skssqq>" + sDate.ToString("yyyy-MM-dd") + "</skssqq>" + Environment.NewLine);
                builder.Append("<skssqz>" + eDate.ToString("yyyy-MM-dd") + "</skssqz>" + Environment.NewLine);
                builder.Append("<bbssq>" + sDate.ToString("yyyy-MM-dd") + "</bbssq>" + Environment.NewLine);
                builder.Append("</nsrxxForm>" + Environment.NewLine);
                builder.Append("<cpjgCpzjfpmxGrid>" + Environment.NewLine);
                ReportDataGrid<SB_MBBEntity> gridCPZJFPMX = dicReports["彩票资金分配明细表"];
                i = 1;
                foreach (SB_MBBEntity item in gridCPZJFPMX.DataSource)
                {
                    builder.Append("<cpjgCpzjfpmxGridlbVO>" + Environment.NewLine);
                    builder.Append("<ewbhxh>" + i + "</ewbhxh>" + Environment.NewLine);
                    // Column L1 is not sent here: hmc starts at L2 and the sixteen elements run
                    // through L17, in order.
                    builder.Append("<hmc>" + item.L2 + "</hmc>" + Environment.NewLine);
                    builder.Append("<cpxse>" + item.L3 + "</cpxse>" + Environment.NewLine);
                    builder.Append("<jtbl>" + item.L4 + "</jtbl>" + Environment.NewLine);
                    builder.Append("<jtjeJj>" + item.L5 + "</jtjeJj>" + Environment.NewLine);
                    builder.Append("<jtjeTjjj>" + item.L6 + "</jtjeTjjj>" + Environment.NewLine);
                    builder.Append("<jtjeXj>" + item.L7 + "</jtjeXj>" + Environment.NewLine);
                    builder.Append("<zjje>" + item.L8 + "</zjje>" + Environment.NewLine);
                    builder.Append("<cpgyjJtbl>" + item.L9 + "</cpgyjJtbl>" + Environment.NewLine);
                    builder.Append("<cpgyjJtje>" + item.L10 + "</cpgyjJtje>" + Environment.NewLine);
                    builder.Append("<cpgyjQjjjzre>" + item.L11 + "</cpgyjQjjjzre>" + Environment.NewLine);
                    builder.Append("<cpgyjSjsje>" + item.L12 + "</cpgyjSjsje>" + Environment.NewLine);
                    builder.Append("<cpywfFxjg>" + item.L13 + "</cpywfFxjg>" + Environment.NewLine);
                    builder.Append("<cpywfSjxsjg>" + item.L14 + "</cpywfSjxsjg>" + Environment.NewLine);
                    builder.Append("<cpywfSjyx>" + item.L15 + "</cpywfSjyx>" + Environment.NewLine);
                    builder.Append("<cpywfXj>" + item.L16 + "</cpywfXj>" + Environment.NewLine);
                    builder.Append("<cpdxf>" + item.L17 + "</cpdxf>" + Environment.NewLine);
                    builder.Append("</cpjgCpzjfpmxGridlbVO>" + Environment.NewLine);
                    i = i + 1;
                }
                builder.Append("</cpjgCpzjfpmxGrid>" + Environment.NewLine);
                builder.Append("</cpjgCpzjfpmxVO>" + Environment.NewLine);

                //判读月报还是年报
                if ((eDate.Month - sDate.Month) == 11)
                {
                    // The annual table is chosen when the end month is eleven months after the
                    // start month, as in a January to December period (12 - 1 = 11); a one-month
                    // period gives 0 and takes the monthly branch. Only months are compared, so
                    // the years play no part.
                    builder.Append("<cpjgSrzcnbVO>" + Environment.NewLine);
                    builder.Append("<NsrxxFormVO>" + Environment.NewLine);
                    builder.Append("<nsrsbh>" + App.SelectedQYXX.QYSH + "</nsrsbh>" + Environment.NewLine);
                    builder.Append("<nsrmc>" + App.SelectedQYXX.QYMC + "</nsrmc>" + Environment.NewLine);
                    builder.Append("<bsrq>" + Common.GetServerDataTime().ToString("yyyy-MM-dd") + "</bsrq>" + Environment.NewLine);
                    builder.Append("<skssqq>" + sDate.ToString("yyyy-MM-dd") + "</skssqq>" + Environment.NewLine);
                    builder.Append("<skssqz>" + eDate.ToString("yyyy-MM-dd") + "</skssqz>" + Environment.NewLine);
                    builder.Append("<bbssq>" + sDate.ToString("yyyy-MM-dd") + "</bbssq>" + Environment.NewLine);
                    builder.Append("</NsrxxFormVO>" + Environment.NewLine);
                    builder.Append("<cpjgSrzcnbGrid>" + Environment.NewLine);
                    // The annual and monthly keys use full-width parentheses, unlike the
                    // underscore keys read by GetSubmitXML_KXSYDW, and the key for the chosen
                    // branch must be present or KeyNotFoundException is thrown.
                    ReportDataGrid<SB_MBBEntity> gridSR = dicReports["收入支出表（年报）"];
                    i = 1;
                    foreach (SB_MBBEntity item in gridSR.DataSource)
                    {
                        builder.Append("<cpjgSrzcnbGridlbVO>" + Environment.NewLine);
                        builder.Append("<ewbhxh>" + i + "</ewbhxh>" + Environment.NewLine);
                        builder.Append("<xmmc>" + item.L1 + "</xmmc>" + Environment.NewLine);
                        // In the annual table sns takes L2 and bns L3, the reverse of the column
                        // order used for the 财政专户核拨资金收入支出表 rows below.
                        builder.Append("<sns>" + item.L2 + "</sns>" + Environment.NewLine);
                        builder.Append("<bns>" + item.L3 + "</bns>" + Environment.NewLine);
                        builder.Append("</cpjgSrzcnbGridlbVO>" + Environment.NewLine);
                        i = i + 1;
                    }
                    builder.Append("</cpjgSrzcnbGrid>" + Environment.NewLine);
                    builder.Append("</cpjgSrzcnbVO>" + Environment.NewLine);
                }
                else
                {
                    builder.Append("<cpjgSrzcybVO>" + Environment.NewLine);
                    builder.Append("<NsrxxFormVO>" + Environment.NewLine);
                    builder.Append("<nsrsbh>" + App.SelectedQYXX.QYSH + "</nsrsbh>" + Environment.NewLine);
                    builder.Append("<nsrmc>" + App.SelectedQYXX.QYMC + "</nsrmc>" + Environment.NewLine);
                    builder.Append("<bsrq>" + Common.GetServerDataTime().ToString("yyyy-MM-dd") + "</bsrq>" + Environment.NewLine);
                    builder.Append("<skssqq>" + sDate.ToString("yyyy-MM-dd") + "</skssqq>" + Environment.NewLine);
                    builder.Append("<skssqz>" + eDate.ToString("yyyy-MM-dd") + "</skssqz>" + Environment.NewLine);
                    builder.Append("<bbssq>" + sDate.ToString("yyyy-MM-dd") + "</bbssq>" + Environment.NewLine);
                    builder.Append("</NsrxxFormVO>" + Environment.NewLine);
                    builder.Append("<cpjgSrzcybGrid>" + Environment.NewLine);
                    ReportDataGrid<SB_MBBEntity> gridSR = dicReports["收入支出表（月报）"];
                    i = 1;
                    foreach (SB_MBBEntity item in gridSR.DataSource)
                    {
                        builder.Append("<cpjgSrzcybGridlbVO>" + Environment.NewLine);
                        builder.Append("<ewbhxh>" + i + "</ewbhxh>" + Environment.NewLine);
                        builder.Append("<xmmc>" + item.L1 + "</xmmc>" + Environment.NewLine);
                        // Monthly rows send L2 as bys and L3 as bnljs, numbered from 1 regardless
                        // of row ID.
                        builder.Append("<bys>" + item.L2 + "</bys>" + Environment.NewLine);
                        builder.Append("<bnljs>" + item.L3 + "</bnljs>" + Environment.NewLine);
                        builder.Append("</cpjgSrzcybGridlbVO>" + Environment.NewLine);
                        i = i + 1;
                    }
                    builder.Append("</cpjgSrzcybGrid>" + Environment.NewLine);
                    builder.Append("</cpjgSrzcybVO>" + Environment.NewLine);
                }

                builder.Append("<cpjgCzzhhbzjsrzcbVO>" + Environment.NewLine);
                builder.Append("<NsrxxFormVO>" + Environment.NewLine);
                builder.Append("<nsrsbh>" + App.SelectedQYXX.QYSH + "</nsrsbh>" + Environment.NewLine);
                builder.Append("<nsrmc>" + App.SelectedQYXX.QYMC + "</nsrmc>" + Environment.NewLine);
                builder.Append("<bsrq>" + Common.GetServerDataTime().ToString("yyyy-MM-dd") + "</bsrq>" + Environment.NewLine);
                builder.Append("<skssqq>" + sDate.ToString("yyyy-MM-dd") + "</skssqq>" + Environment.NewLine);
                builder.Append("<skssqz>" + eDate.ToString("yyyy-MM-dd") + "</skssqz>" + Environment.NewLine);
                builder.Append("<bbssq>" + sDate.ToString("yyyy-MM-dd") + "</bbssq>" + Environment.NewLine);
                builder.Append("</NsrxxFormVO>" + Environment.NewLine);
                builder.Append("<cpjgCzzhhbzjsrzcbGrid>" + Environment.NewLine);
                // This last table is written for both monthly and annual periods, and its key is
                // required.
                ReportDataGrid<SB_MBBEntity> gridCZZHHDZJSRZC = dicReports["财政专户核拨资金收入支出表"];
                i = 1;
                foreach (SB_MBBEntity item in gridCZZHHDZJSRZC.DataSource)
                {
                    builder.Append("<cpjgCzzhhbzjsrzcbGridlbVO>" + Environment.NewLine);
                    builder.Append("<ewbhxh>" + i + "</ewbhxh>" + Environment.NewLine);
                    builder.Append("<xmmc>" + item.L1 + "</xmmc>" + Environment.NewLine);
                    builder.Append("<bns>" + item.L2 + "</bns>" + Environment.NewLine);
                    builder.Append("<sns>" + item.L3 + "</sns>" + Environment.NewLine);
                    builder.Append("</cpjgCzzhhbzjsrzcbGridlbVO>" + Environment.NewLine);
                    i = i + 1;
                }
                builder.Append("</cpjgCzzhhbzjsrzcbGrid>" + Environment.NewLine);
                builder.Append("</cpjgCzzhhbzjsrzcbVO>" + Environment.NewLine);
                // Closing the root completes the body; jsme below carries an escaped copy of it.
                builder.Append("</taxML>" + Environment.NewLine);

                JointSubmitXMLHeadAndEndEntity jsme;


                // This envelope uses its own set of codes and schema name, which are tied to the
                // Cpjgkjzdcwbbywbw xsi:type above. SSKSRQ and SSJSRQ are the same dates that
                // appear in the body. As above, an ampersand is escaped for the body and again for
                // the envelope.
                jsme = new JointSubmitXMLHeadAndEndEntity()
                {
                    XML = builder.ToString().Replace("&", "&amp;amp;").Replace("<", "&lt;").Replace(">", "&gt;").Replace(",", ""),
                    zlsl = 5,
                    zlbsdlDm = "ZL1001",
                    zlbsxlDm = "ZL1001042",
                    sBSZLDM = "ZLA0610229",
                    slswsxDm = "SLSXA061008101",
                    ywbwname = "gov.gt3.vo.sbzs.sb.sb231.Cpjgkjzdcwbbywbw",
                    xmlCode = "TaxMLbw_Cpjgkjzdywbw_V1.0.xsd",
                    SSKSRQ = sDate,
                    SSJSRQ = eDate
                };
                // As in GetSubmitXML_KXSYDW, the returned builder replaces the body builder, and
                // commas are stripped once more from the final text.
                builder = Common.JointSubmitXMLHeadAndEnd(jsme, builder);

                string str = builder.ToString().Replace(",", "");

                return str;
            }
            catch (Exception ex)
            {
                // throw ex rethrows the same exception object, but its stack trace restarts at
                // this point.
                throw ex;

            }
        }

    }
}
