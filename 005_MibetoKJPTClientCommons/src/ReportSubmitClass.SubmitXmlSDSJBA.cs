/*
 * Builds one XML request document for a tax report filing out of the filled-in report grids in
 * dicReports (keyed by table code), company data read from App.SelectedQYXX and dates fetched from
 * the server. The single method appends text to one StringBuilder strictly in document order: the
 * root element, then a wrapper holding the A200000 section and up to five optional table sections,
 * then a fixed trailer section, and last an extra section added only in the UpdateNormalReport
 * state. Each optional section is written only when ReportInitClass.GetTableItemVisibility reports
 * its grid as Visible. Cell values are read by fixed row index and column property, so the grid
 * layouts and this code must change together. Every comma is stripped from the finished text
 * before it is returned.
 */
using System;
using System.Text;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel;
using System.Windows;
using System.Windows.Controls;
using Mibeto.KJPT.Client.Server.MibetoService;
using FabTab;
using FabTab.Windows;
using Mibeto.KJPT.Client.Server;
using Mibeto.KJPT.Client.Commons;
using Mibeto.KJPT.ClientEntity;
using Mibeto.KJPT.Exceptions;
using Mibeto.KJPT.ClientDAL;
using CSharpDevelopmentTool;

namespace Mibeto.KJPT.Client.Commons
{
    /// <summary>
    /// 报表申报相关静态类
    /// </summary>
    public static partial class ReportSubmitClass
    {
        #region 私有方法
        /// <summary>
        /// 构建查账征收类企业所得税(A类)类型报表
        /// </summary>
        /// <param name="pzzldm">申报主表代码</param>
        /// <param name="dicReports">报表数据</param>
        /// <param name="StartTime">起始时间</param>
        /// <param name="EndTime">截止时间</param>
        /// <returns>xml文档</returns>
        private static string GetSubmitXML_SDSJBA(string pzzldm, Dictionary<string, ReportDataGrid<SB_MBBEntity>> dicReports, DateTime StartTime, DateTime EndTime)
        {
            #region 构建企业所得税月(季)度预缴纳税申报（A类）系列报表
            // The whole body sits in a try whose catch rethrows. Any failure, such as a missing
            // dictionary key, a grid with too few rows, or a failing server or company lookup,
            // therefore reaches the caller, and no partial XML is returned.
            try
            {
                // All output goes into this one builder in the order it is appended. The element
                // nesting comes only from that order, so moving an Append block out of its place
                // breaks the document structure.
                StringBuilder ssr = new StringBuilder();

                // The declaration names UTF-8, but the method returns a .NET string; turning it
                // into bytes is left to whatever sends it.
                ssr.Append("<?xml version=\"1.0\" encoding=\"UTF-8\"?>" + Environment.NewLine);

                // Opens the root element with its default and xsi namespaces. The bbh, xmlbh and
                // xmlmc attributes here and on the section elements below are fixed literals, not
                // taken from data. The root is closed only at the very end, after the trailer
                // sections.
                ssr.Append("<taxML xsi:type=\"HXZGSB10103Request\" bbh=\"String\" xmlbh=\"String\" xmlmc=\"String\" xsi:schemaLocation=\"http://www.chinatax.gov.cn/dataspec/ TaxMLBw_HXZG_SB_10103_Request_V1.0.xsd\" xmlns=\"http://www.chinatax.gov.cn/dataspec/\" xmlns:xsi=\"http://www.w3.org/2001/XMLSchema-instance\">" + Environment.NewLine);
                // This wrapper encloses the A200000 section and the optional table sections. It is
                // closed before the trailer sections are appended, so those trailers sit directly
                // under the root.
                ssr.Append("<qysdsczzsyjdSbbdxxVO bbh=\"String\" xmlbh=\"String\" xmlmc=\"String\">" + Environment.NewLine);

                // The server date is fetched once and reused for sbrq1 and slrq, so both carry the
                // same day; tbrq1 below makes its own separate call.
                DateTime dtsbrq = Common.GetServerDataTime();

                #region A200000企业所得税月(季)度预缴申报表（A类）
                {
                    // The variable suffixes and dictionary keys are offset: reportDgA200000_2
                    // reads key "A200000_1", _3 reads "A200000_2", _4 reads "A200000_3" and _5
                    // reads "A200000_6". Each lookup uses the indexer, so a missing key throws
                    // before any A200000 text is appended.
                    ReportDataGrid<SB_MBBEntity> reportDgA200000_1 = dicReports["A200000"];
                    ReportDataGrid<SB_MBBEntity> reportDgA200000_2 = dicReports["A200000_1"];
                    ReportDataGrid<SB_MBBEntity> reportDgA200000_3 = dicReports["A200000_2"];
                    ReportDataGrid<SB_MBBEntity> reportDgA200000_4 = dicReports["A200000_3"];
                    ReportDataGrid<SB_MBBEntity> reportDgA200000_5 = dicReports["A200000_6"];

                    // Unlike the tables after it, this section has no visibility check and is
                    // always written.
                    ssr.Append("<A200000Ywbd bbh=\"String\" xmlbh=\"String\" xmlmc=\"String\">" + Environment.NewLine);


                    // nsrxxForm holds the identity and period fields, plus the two codes worked
                    // out from rows 0 and 1 of the first grid.
                    ssr.Append("<nsrxxForm>" + Environment.NewLine);
                    // The tax number and name come from the company currently held in
                    // App.SelectedQYXX, which must be set before this runs. Only the name goes
                    // through SecurityElement.Escape, which turns characters such as &, < and >
                    // into entities.
                    ssr.Append("\t<nsrsbh>" + App.SelectedQYXX.QYSH + "</nsrsbh>" + Environment.NewLine);
                    ssr.Append("\t<nsrmc>" + System.Security.SecurityElement.Escape(App.SelectedQYXX.QYMC) + "</nsrmc>" + Environment.NewLine);
                    ssr.Append("\t<sbrq1>" + dtsbrq.ToString("yyyy-MM-dd") + "</sbrq1>" + Environment.NewLine);
                    // StartTime and EndTime are formatted as passed; the yyyy-MM-dd pattern drops
                    // any time-of-day part.
                    ssr.Append("\t<skssqq>" + StartTime.ToString("yyyy-MM-dd") + "</skssqq>" + Environment.NewLine);
                    ssr.Append("\t<skssqz>" + EndTime.ToString("yyyy-MM-dd") + "</skssqz>" + Environment.NewLine);
                    // sbsxDm1 is a fixed literal, both here and in the update section at the end.
                    ssr.Append("\t<sbsxDm1>11</sbsxDm1>" + Environment.NewLine);
                    // Picks the first of columns L2, L3 and L4 on row 0 whose text is exactly
                    // "True" and maps it to "1", "2" or "3" in that order. For example, L2 "False"
                    // and L3 "True" give "2". The comparison is case-sensitive, so "true" does not
                    // match, and if nothing matches the result is empty.
                    string yjfs = reportDgA200000_1.DataSource[0].L2 == "True" ? "1"
                        : reportDgA200000_1.DataSource[0].L3 == "True" ? "2"
                        : reportDgA200000_1.DataSource[0].L4 == "True" ? "3" : "";
                    // Applies the same first-match rule to row 1, but the codes start at zero: L2
                    // gives "0", L3 gives "1", L4 gives "2", and no match gives an empty value.
                    string sbqylx = reportDgA200000_1.DataSource[1].L2 == "True" ? "0"
                        : reportDgA200000_1.DataSource[1].L3 == "True" ? "1"
                        : reportDgA200000_1.DataSource[1].L4 == "True" ? "2" : "";
                    // Both codes are appended as plain text, so an empty result still produces the
                    // element, with no content.
                    ssr.Append("\t<yjfs>" + yjfs + "</yjfs>" + Environment.NewLine);
                    ssr.Append("\t<sbqylx>" + sbqylx + "</sbqylx>" + Environment.NewLine);

                    ssr.Append("</nsrxxForm>" + Environment.NewLine);

                    // sbbxxForm gathers cumulative amounts from one grid, allocation amounts and
                    // ratios from two more, and flag, headcount and asset cells from a fourth.
                    ssr.Append("<sbbxxForm>" + Environment.NewLine);

                    // Rows 0 to 14 of this grid feed fifteen elements from column L3, in row
                    // order, so inserting or reordering a grid row shifts every later element.
                    // Each fragment's text comes from Common.GetApplyRowForCommon, given the cell
                    // value and the element name; every call in this file passes true for both
                    // flags.
                    ssr.Append(Common.GetApplyRowForCommon(reportDgA200000_2.DataSource[0].L3, "yysrLj", true, true));
                    ssr.Append(Common.GetApplyRowForCommon(reportDgA200000_2.DataSource[1].L3, "yycbLj", true, true));
                    ssr.Append(Common.GetApplyRowForCommon(reportDgA200000_2.DataSource[2].L3, "lrzeLj", true, true));
                    ssr.Append(Common.GetApplyRowForCommon(reportDgA200000_2.DataSource[3].L3, "tdywjsdynssdeLj", true, true));
                    ssr.Append(Common.GetApplyRowForCommon(reportDgA200000_2.DataSource[4].L3, "bzssrLj", true, true));
                    ssr.Append(Common.GetApplyRowForCommon(reportDgA200000_2.DataSource[5].L3, "mssrLj", true, true));
                    ssr.Append(Common.GetApplyRowForCommon(reportDgA200000_2.DataSource[6].L3, "gdzcjszjkctjeLj", true, true));
                    ssr.Append(Common.GetApplyRowForCommon(reportDgA200000_2.DataSource[7].L3, "mbyqndksLj", true, true));
                    ssr.Append(Common.GetApplyRowForCommon(reportDgA200000_2.DataSource[8].L3, "sjlreLj", true, true));
                    ssr.Append(Common.GetApplyRowForCommon(reportDgA200000_2.DataSource[9].L3, "slLj", true, true));
                    ssr.Append(Common.GetApplyRowForCommon(reportDgA200000_2.DataSource[10].L3, "ynsdseLj", true, true));
                    ssr.Append(Common.GetApplyRowForCommon(reportDgA200000_2.DataSource[11].L3, "jmsdseLj", true, true));
                    ssr.Append(Common.GetApplyRowForCommon(reportDgA200000_2.DataSource[12].L3, "sjyyjsdseLj", true, true));
                    ssr.Append(Common.GetApplyRowForCommon(reportDgA200000_2.DataSource[13].L3, "tdywyjzsdseLj", true, true));
                    ssr.Append(Common.GetApplyRowForCommon(reportDgA200000_2.DataSource[14].L3, "ybtsdseLj", true, true));

                    
                    // This grid is read across rows 0 to 3. The amount is always in column L10,
                    // and the ratio is in L4, L6 or L8 depending on the row.
                    ssr.Append(Common.GetApplyRowForCommon(reportDgA200000_3.DataSource[0].L10, "zjgybtsdseBq", true, true));
                    // Ratio cells pass through Getiszhxs before being written. The second argument
                    // is 2 for the three ratios read from L4 and L6, and 10 for dlscjybmftbl, read
                    // from L8.
                    ssr.Append(Common.GetApplyRowForCommon(Getiszhxs(reportDgA200000_3.DataSource[1].L4, 2), "zjgftbl", true, true));
                    ssr.Append(Common.GetApplyRowForCommon(reportDgA200000_3.DataSource[1].L10, "zjgyftsdseBq", true, true));
                    ssr.Append(Common.GetApplyRowForCommon(Getiszhxs(reportDgA200000_3.DataSource[2].L4, 2), "zjgczjzftbl", true, true));
                    ssr.Append(Common.GetApplyRowForCommon(reportDgA200000_3.DataSource[2].L10, "czjzfpsdseBq", true, true));
                    ssr.Append(Common.GetApplyRowForCommon(Getiszhxs(reportDgA200000_3.DataSource[3].L6, 2), "fzjgftbl", true, true));
                    ssr.Append(Common.GetApplyRowForCommon(Getiszhxs(reportDgA200000_3.DataSource[3].L8, 10), "dlscjybmftbl", true, true));
                    ssr.Append(Common.GetApplyRowForCommon(reportDgA200000_3.DataSource[3].L10, "zjgdlscjybmyftsdseBq", true, true));

                    // From this grid only column L4 of rows 0 and 1 is written, and it does not
                    // pass through Getiszhxs.
                    ssr.Append(Common.GetApplyRowForCommon(reportDgA200000_4.DataSource[0].L4, "fpbl", true, true));
                    ssr.Append(Common.GetApplyRowForCommon(reportDgA200000_4.DataSource[1].L4, "fzjgfpsdseBq", true, true));

                    // Each Y/N flag checks two columns of one row. "True" in the first column
                    // gives "Y"; otherwise "True" in the second gives "N"; otherwise the value is
                    // empty. Row 5 feeds two flags (L5/L6 and L2/L3), row 0 feeds two (L5/L6 and
                    // L2/L3), and row 1 feeds one (L2/L3).
                    string sfsyxxwlqy = reportDgA200000_5.DataSource[5].L5 == "True" ? "Y"
                        : reportDgA200000_5.DataSource[5].L6 == "True" ? "N" : "";
                    string sfkjxzxqy = reportDgA200000_5.DataSource[0].L5 == "True" ? "Y"
                        : reportDgA200000_5.DataSource[0].L6 == "True" ? "N" : "";
                    string sfgxjsqy = reportDgA200000_5.DataSource[0].L2 == "True" ? "Y"
                        : reportDgA200000_5.DataSource[0].L3 == "True" ? "N" : "";
                    string sffsjsrgdynssx = reportDgA200000_5.DataSource[1].L2 == "True" ? "Y"
                        : reportDgA200000_5.DataSource[1].L3 == "True" ? "N" : "";
                    string gjxzhjzhy = reportDgA200000_5.DataSource[5].L2 == "True" ? "Y"
                        : reportDgA200000_5.DataSource[5].L3 == "True" ? "N" : "";

                    // These five flags, and the cell values after them, are appended directly
                    // rather than through GetApplyRowForCommon. A flag with neither column set to
                    // "True" therefore appears as an empty element.
                    ssr.Append("\t<sfsyxxwlqy>" + sfsyxxwlqy + "</sfsyxxwlqy>" + Environment.NewLine);
                    ssr.Append("\t<sfkjxzxqy>" + sfkjxzxqy + "</sfkjxzxqy>" + Environment.NewLine);
                    ssr.Append("\t<sfgxjsqy>" + sfgxjsqy + "</sfgxjsqy>" + Environment.NewLine);
                    ssr.Append("\t<sffsjsrgdynssx>" + sffsjsrgdynssx + "</sffsjsrgdynssx>" + Environment.NewLine);
                    // Rows 3 and 4 supply two values each, from columns L5 and L2, appended as the
                    // raw cell text without escaping. A null cell gives an empty element, because
                    // string concatenation treats null as empty.
                    ssr.Append("\t<qmcyrs>" + reportDgA200000_5.DataSource[3].L5 + "</qmcyrs>" + Environment.NewLine);
                    ssr.Append("\t<qccyrs>" + reportDgA200000_5.DataSource[3].L2 + "</qccyrs>" + Environment.NewLine);
                    ssr.Append("\t<qczcze>" + reportDgA200000_5.DataSource[4].L2 + "</qczcze>" + Environment.NewLine);
                    ssr.Append("\t<qmzcze>" + reportDgA200000_5.DataSource[4].L5 + "</qmzcze>" + Environment.NewLine);
                    ssr.Append("\t<gjxzhjzhy>" + gjxzhjzhy + "</gjxzhjzhy>" + Environment.NewLine);

                    ssr.Append("</sbbxxForm>" + Environment.NewLine);
                    // nsrqtxxForm carries the selected company's QYFRDB and SWJGBM, two dates and
                    // a fixed "N" for sfdlsb; every other element in it is written empty.
                    ssr.Append("<nsrqtxxForm>" + Environment.NewLine);
                    ssr.Append("\t<fddbr>" + App.SelectedQYXX.QYFRDB + "</fddbr>" + Environment.NewLine);
                    ssr.Append("\t<fddbrqzrq></fddbrqzrq>" + Environment.NewLine);
                    ssr.Append("\t<kjzg></kjzg>" + Environment.NewLine);
                    // This is a second server call, separate from dtsbrq; both results are
                    // formatted to the day.
                    ssr.Append("\t<tbrq1>" + Common.GetServerDataTime().ToString("yyyy-MM-dd") + "</tbrq1>" + Environment.NewLine);
                    ssr.Append("\t<sfdlsb>N</sfdlsb>" + Environment.NewLine);
                    ssr.Append("\t<blr></blr>" + Environment.NewLine);
                    ssr.Append("\t<dlsbzjjg></dlsbzjjg>" + Environment.NewLine);
                    ssr.Append("\t<dlsbrq></dlsbrq>" + Environment.NewLine);
                    ssr.Append("\t<jbr></jbr>" + Environment.NewLine);
                    ssr.Append("\t<jbrzyzjhm></jbrzyzjhm>" + Environment.NewLine);
                    ssr.Append("\t<blrysfzjlxDm></blrysfzjlxDm>" + Environment.NewLine);
                    ssr.Append("\t<blrysfzjhm></blrysfzjhm>" + Environment.NewLine);
                    ssr.Append("\t<slr></slr>" + Environment.NewLine);
                    // slrq reuses dtsbrq, so it always matches sbrq1.
                    ssr.Append("\t<slrq>" + dtsbrq.ToString("yyyy-MM-dd") + "</slrq>" + Environment.NewLine);
                    ssr.Append("\t<zgswjg>" + App.SelectedQYXX.SWJGBM + "</zgswjg>" + Environment.NewLine);
                    ssr.Append("\t<dljgtyshxydm></dljgtyshxydm>" + Environment.NewLine);
                    ssr.Append("</nsrqtxxForm>" + Environment.NewLine);
                    // Closes the A200000 section; the optional sections follow inside the same
                    // wrapper.
                    ssr.Append("</A200000Ywbd>" + Environment.NewLine);


                }
                #endregion

                #region A201010免税、减计收入及加计扣除优惠明细表
                {
                    // From here on, each table is written only if GetTableItemVisibility returns
                    // Visible for its grid. A hidden table contributes no element at all, not even
                    // an empty one.
                    ReportDataGrid<SB_MBBEntity> reportDgA201010_1 = dicReports["A201010"];

                    if (ReportInitClass.GetTableItemVisibility(reportDgA201010_1) == System.Windows.Visibility.Visible)
                    {
                        // The section element and its form are opened and closed inside this if,
                        // so a hidden table leaves no unbalanced tags.
                        ssr.Append("<A201010Ywbd bbh=\"String\" xmlbh=\"String\" xmlmc=\"String\">" + Environment.NewLine);

                        ssr.Append("    <msjjsrjjkcjmyhmxbForm>" + Environment.NewLine);
                        // Rows 0 to 40 are read from column L3, so the grid needs at least 41
                        // rows; the last row feeds hjLj.
                        ssr.Append(Common.GetApplyRowForCommon(reportDgA201010_1.DataSource[0].L3, "mssrLj", true, true)); 
                        ssr.Append(Common.GetApplyRowForCommon(reportDgA201010_1.DataSource[1].L3, "gzlxsrLj", true, true));
                        ssr.Append(Common.GetApplyRowForCommon(reportDgA201010_1.DataSource[2].L3, "fhtjdjmqyzjdgxhldqyxsyLj", true, true));
                        ssr.Append(Common.GetApplyRowForCommon(reportDgA201010_1.DataSource[3].L3, "hgttzgxhlLj", true, true));
                        ssr.Append(Common.GetApplyRowForCommon(reportDgA201010_1.DataSource[4].L3, "sgttzgxhlLj", true, true));
                        ssr.Append(Common.GetApplyRowForCommon(reportDgA201010_1.DataSource[5].L3, "fhtjdfylzzdsrLj", true, true));
                        ssr.Append(Common.GetApplyRowForCommon(reportDgA201010_1.DataSource[6].L3, "fhtjdfylzzkjqyfhqLj", true, true));
                        ssr.Append(Common.GetApplyRowForCommon(reportDgA201010_1.DataSource[7].L3, "fhtjdfylzzgjdxkjyqLj", true, true));
                        ssr.Append(Common.GetApplyRowForCommon(reportDgA201010_1.DataSource[8].L3, "zgqjfzjzjjqddsrLj", true, true));
                        ssr.Append(Common.GetApplyRowForCommon(reportDgA201010_1.DataSource[9].L3, "zqtzjjtzzqddmssrLj", true, true));
                        ssr.Append(Common.GetApplyRowForCommon(reportDgA201010_1.DataSource[10].L3, "dfzfzqlxsrLj", true, true));
                        ssr.Append(Common.GetApplyRowForCommon(reportDgA201010_1.DataSource[11].L3, "zgbxbzjjyxzrgsqdbxbzjjsrLj", true, true));
                        ssr.Append(Common.GetApplyRowForCommon(reportDgA201010_1.DataSource[12].L3, "zgawhqdbjdazwsfsrLj", true, true));
                        ssr.Append(Common.GetApplyRowForCommon(reportDgA201010_1.DataSource[13].L3, "zgcawhqdbjdazwfqzfsrLj", true, true));
                        ssr.Append(Common.GetApplyRowForCommon(reportDgA201010_1.DataSource[14].L3, "qtmssrLj", true, true));
                        ssr.Append(Common.GetApplyRowForCommon(reportDgA201010_1.DataSource[15].L3, "jjsrLj", true, true));
                        ssr.Append(Common.GetApplyRowForCommon(reportDgA201010_1.DataSource[16].L3, "zhlyzysccpqddsrLj", true, true));
                        ssr.Append(Common.GetApplyRowForCommon(reportDgA201010_1.DataSource[17].L3, "jrbxdjgqddsllxbfsrLj", true, true));
                        ssr.Append(Common.GetApplyRowForCommon(reportDgA201010_1.DataSource[18].L3, "jrjgqdsndklxsrLj", true, true));
                        ssr.Append(Common.GetApplyRowForCommon(reportDgA201010_1.DataSource[19].L3, "bxjgqdsnbfsrLj", true, true));
                        ssr.Append(Common.GetApplyRowForCommon(reportDgA201010_1.DataSource[20].L3, "xedkgsqdnhxedklxsrLj", true, true));
                        ssr.Append(Common.GetApplyRowForCommon(reportDgA201010_1.DataSource[21].L3, "qddzgtljszqlxsrLj", true, true));
                        ssr.Append(Common.GetApplyRowForCommon(reportDgA201010_1.DataSource[22].L3, "qtjjsrLj", true, true));
                        ssr.Append(Common.GetApplyRowForCommon(reportDgA201010_1.DataSource[23].L3, "jjkcLj", true, true));
                        ssr.Append(Common.GetApplyRowForCommon(reportDgA201010_1.DataSource[24].L3, "xcpxgyxjsyffyjjkcLj", true, true));
                        ssr.Append(Common.GetApplyRowForCommon(reportDgA201010_1.DataSource[25].L3, "kjxzxqykfxjsyjkffyLj", true, true));
                        ssr.Append(Common.GetApplyRowForCommon(reportDgA201010_1.DataSource[26].L3, "qywhdcxxcpjxcysjhdfsdxgfyLj", true, true));
                        ssr.Append(Common.GetApplyRowForCommon(reportDgA201010_1.DataSource[27].L3, "azcjryzfgzLj", true, true));
                        ssr.Append(Common.GetApplyRowForCommon(reportDgA201010_1.DataSource[28].L3, "sdjmLj", true, true));
                        ssr.Append(Common.GetApplyRowForCommon(reportDgA201010_1.DataSource[29].L3, "nlmyxmLj", true, true));
                        ssr.Append(Common.GetApplyRowForCommon(reportDgA201010_1.DataSource[30].L3, "msxmLj", true, true));
                        ssr.Append(Common.GetApplyRowForCommon(reportDgA201010_1.DataSource[31].L3, "jbzsxmLj", true, true));
                        ssr.Append(Common.GetApplyRowForCommon(reportDgA201010_1.DataSource[32].L3, "gjzdfcdggjcssxmLj", true, true));
                        ssr.Append(Common.GetApplyRowForCommon(reportDgA201010_1.DataSource[33].L3, "fhtjdhjbhjnjsxmLj", true, true));
                        ssr.Append(Common.GetApplyRowForCommon(reportDgA201010_1.DataSource[34].L3, "fhtjdjszrxmLj", true, true));
                        ssr.Append(Common.GetApplyRowForCommon(reportDgA201010_1.DataSource[35].L3, "ssqjfzjzxmLj", true, true));
                        ssr.Append(Common.GetApplyRowForCommon(reportDgA201010_1.DataSource[36].L3, "jnfwgssshtnyglxmLj", true, true));
                        ssr.Append(Common.GetApplyRowForCommon(reportDgA201010_1.DataSource[37].L3, "xkxyybsnmjcdlscxmLj", true, true));
                        ssr.Append(Common.GetApplyRowForCommon(reportDgA201010_1.DataSource[38].L3, "xkxylswnmhtzecgybwyyxmLj", true, true));
                        ssr.Append(Common.GetApplyRowForCommon(reportDgA201010_1.DataSource[39].L3, "qtsdjmLj", true, true));
                        ssr.Append(Common.GetApplyRowForCommon(reportDgA201010_1.DataSource[40].L3, "hjLj", true, true));
                        ssr.Append("</msjjsrjjkcjmyhmxbForm>" + Environment.NewLine);
                        ssr.Append("</A201010Ywbd>" + Environment.NewLine);

                    }

                }
                #endregion

                #region A201020固定资产加速折旧（扣除）明细表
                {
                    // This table is written from every row of its grid rather than from fixed row
                    // positions, so the number of list entries equals the DataSource count.
                    ReportDataGrid<SB_MBBEntity> reportDgA201020 = dicReports["A201020"];

                    if (ReportInitClass.GetTableItemVisibility(reportDgA201020) == System.Windows.Visibility.Visible)
                    {
                        ssr.Append("<A201020Ywbd bbh=\"String\" xmlbh=\"String\" xmlmc=\"String\">" + Environment.NewLine);
                        ssr.Append("   <gdzcjszjkcMxbGrid>                          " + Environment.NewLine);
                        // Each DataSource row becomes one gdzcjszjkcmxbGridlb element, in grid
                        // order. Unlike the later loops, rows are not filtered by BES here.
                        foreach (var item in reportDgA201020.DataSource)
                        {
                            ssr.Append("\t<gdzcjszjkcmxbGridlb> " + Environment.NewLine);
                            // L1 and L2 go in as raw text, while L3 to L8 go through
                            // GetApplyRowForCommon. Trailing spaces inside the string literals on
                            // these lines are carried into the output.
                            ssr.Append("\t\t<ewbhxh>" + item.L1 + "</ewbhxh>" + Environment.NewLine);
                            ssr.Append("\t\t<hmc>" + item.L2 + "</hmc>                                " + Environment.NewLine);
                            ssr.Append(Common.GetApplyRowForCommon(item.L3, "zcyz", true, true));
                            ssr.Append(Common.GetApplyRowForCommon(item.L4, "zzzjjeLj", true, true));
                            ssr.Append(Common.GetApplyRowForCommon(item.L5, "azssybgdjsdzjjeLj", true, true));
                            ssr.Append(Common.GetApplyRowForCommon(item.L6, "xsjszjyhjsdzjjeLj", true, true));
                            ssr.Append(Common.GetApplyRowForCommon(item.L7, "nstjjeLj", true, true));
                            ssr.Append(Common.GetApplyRowForCommon(item.L8, "xsjszjyhjeLj", true, true));
                            ssr.Append("\t</gdzcjszjkcmxbGridlb>                         " + Environment.NewLine);
                        }
                        ssr.Append("</gdzcjszjkcMxbGrid>                             " + Environment.NewLine);

                        ssr.Append("</A201020Ywbd>" + Environment.NewLine);
                    }

                }
                #endregion

                #region A201030减免所得税优惠明细表
                {
                    // Both grids are looked up before the visibility test, so the "A201030_1" key
                    // must exist even when the table is hidden; only the main grid decides
                    // visibility.
                    ReportDataGrid<SB_MBBEntity> reportDgA201030 = dicReports["A201030"];
                    ReportDataGrid<SB_MBBEntity> reportDgA201030_1 = dicReports["A201030_1"];
                    if (ReportInitClass.GetTableItemVisibility(reportDgA201030) == System.Windows.Visibility.Visible)
                    {
                        ssr.Append("<A201030Ywbd bbh=\"String\" xmlbh=\"String\" xmlmc=\"String\">" + Environment.NewLine);
                        ssr.Append(" \t<jmsdsyhMxbForm>" + Environment.NewLine);
                        // Rows 0 to 27 of column L3 map to 28 elements, with row 27 feeding the
                        // element named qt.
                        ssr.Append(Common.GetApplyRowForCommon(reportDgA201030.DataSource[0].L3, "fhtjdxxwlqyjmqysdsLj", true, true));
                        ssr.Append(Common.GetApplyRowForCommon(reportDgA201030.DataSource[1].L3, "zdfcgxjsqyjmLj", true, true));
                        ssr.Append(Common.GetApplyRowForCommon(reportDgA201030.DataSource[2].L3, "jjtqpdxqxslgxjsqyjmLj", true, true));
                        ssr.Append(Common.GetApplyRowForCommon(reportDgA201030.DataSource[3].L3, "szdqncxysLj", true, true));
                        ssr.Append(Common.GetApplyRowForCommon(reportDgA201030.DataSource[4].L3, "dmqyzzkfLj", true, true));
                        ssr.Append(Common.GetApplyRowForCommon(reportDgA201030.DataSource[5].L3, "bwmjcdlLj", true, true));
                        ssr.Append(Common.GetApplyRowForCommon(reportDgA201030.DataSource[6].L3, "ewwmjcdljaswslLj", true, true));
                        ssr.Append(Common.GetApplyRowForCommon(reportDgA201030.DataSource[7].L3, "bsyyjcdljaswslLj", true, true));
                        ssr.Append(Common.GetApplyRowForCommon(reportDgA201030.DataSource[8].L3, "ewwmjcdlLj", true, true));
                        ssr.Append(Common.GetApplyRowForCommon(reportDgA201030.DataSource[9].L3, "bsyyjcdlLj", true, true));
                        ssr.Append(Common.GetApplyRowForCommon(reportDgA201030.DataSource[10].L3, "xkxyybsnmdjcdlscqyjmLj", true, true));
                        ssr.Append(Common.GetApplyRowForCommon(reportDgA201030.DataSource[11].L3, "xkxylwnmhtzecgywlyLj", true, true));
                        ssr.Append(Common.GetApplyRowForCommon(reportDgA201030.DataSource[12].L3, "xbjcdlsjqyLj", true, true));
                        ssr.Append(Common.GetApplyRowForCommon(reportDgA201030.DataSource[13].L3, "gjghbjjcdljasslLj", true, true));
                        ssr.Append(Common.GetApplyRowForCommon(reportDgA201030.DataSource[14].L3, "fhtjrjqyLj", true, true));
                        ssr.Append(Common.GetApplyRowForCommon(reportDgA201030.DataSource[15].L3, "gjghbjnzdrjqyjasslLj", true, true));
                        ssr.Append(Common.GetApplyRowForCommon(reportDgA201030.DataSource[16].L3, "fhtjjcdlfzcsqyLj", true, true));
                        ssr.Append(Common.GetApplyRowForCommon(reportDgA201030.DataSource[17].L3, "fhtjjcdlzyclscqyLj", true, true));
                        ssr.Append(Common.GetApplyRowForCommon(reportDgA201030.DataSource[18].L3, "jyxwhsydwLj", true, true));
                        ssr.Append(Common.GetApplyRowForCommon(reportDgA201030.DataSource[19].L3, "fhtjsczpscryypLj", true, true));
                        ssr.Append(Common.GetApplyRowForCommon(reportDgA201030.DataSource[20].L3, "jsxjxfwqyjaswslLj", true, true));
                        ssr.Append(Common.GetApplyRowForCommon(reportDgA201030.DataSource[21].L3, "fwmycxfzsdjsxjxfwqyLj", true, true));
                        ssr.Append(Common.GetApplyRowForCommon(reportDgA201030.DataSource[22].L3, "xbdqgllqyjaswLj", true, true));
                        ssr.Append(Common.GetApplyRowForCommon(reportDgA201030.DataSource[23].L3, "xjkndqxbqyLj", true, true));
                        ssr.Append(Common.GetApplyRowForCommon(reportDgA201030.DataSource[24].L3, "xjkstsjjkfqxbqyLj", true, true));
                        ssr.Append(Common.GetApplyRowForCommon(reportDgA201030.DataSource[25].L3, "hqptqhgllqyLj", true, true));
                        ssr.Append(Common.GetApplyRowForCommon(reportDgA201030.DataSource[26].L3, "bjdazwsszwhLj", true, true));
                        ssr.Append(Common.GetApplyRowForCommon(reportDgA201030.DataSource[27].L3, "qt", true, true));

                        // Row 0 of the second grid gives jzmzlx: "True" in L3 yields "0",
                        // otherwise "True" in L4 yields "1", otherwise the value is empty.
                        string jzmzlx = reportDgA201030_1.DataSource[0].L3 == "True" ? "0"
                            : reportDgA201030_1.DataSource[0].L4 == "True" ? "1" : "";

                        ssr.Append("<jzmzlx>" + jzmzlx + "</jzmzlx>" + Environment.NewLine);
                        // jzfd is the raw L5 text. The two amounts after it come from column L7 of
                        // rows 0 and 1, with row 1 feeding this table's hjLj.
                        ssr.Append("<jzfd>" + reportDgA201030_1.DataSource[0].L5 + "</jzfd>" + Environment.NewLine);
                        ssr.Append(Common.GetApplyRowForCommon(reportDgA201030_1.DataSource[0].L7, "mzzzdfqydffxbfLj", true, true));
                        ssr.Append(Common.GetApplyRowForCommon(reportDgA201030_1.DataSource[1].L7, "hjLj", true, true));
                        ssr.Append("</jmsdsyhMxbForm>" + Environment.NewLine);
                        ssr.Append("</A201030Ywbd>" + Environment.NewLine);

                    }
                }
                #endregion

                #region A202000企业所得税汇总纳税分支机构所得税分配表
                {
                    // The "A202000_2" grid supplies the branch rows. It is looked up before the
                    // visibility test on the "A202000" grid, so both keys must exist.
                    ReportDataGrid<SB_MBBEntity> reportDgA202000 = dicReports["A202000"];
                    ReportDataGrid<SB_MBBEntity> reportDgA202000_1 = dicReports["A202000_2"];
                    if (ReportInitClass.GetTableItemVisibility(reportDgA202000) == System.Windows.Visibility.Visible)
                    {
                        ssr.Append("<A202000Ywbd bbh=\"String\" xmlbh=\"String\" xmlmc=\"String\">" + Environment.NewLine);
                        ssr.Append("     \t<zjgxxForm>" + Environment.NewLine);
                        // The header repeats the selected company's name (escaped) and tax number.
                        // Row 0 of the main grid then feeds four amounts from columns L1 to L4.
                        ssr.Append("\t<zjgmc>" + System.Security.SecurityElement.Escape(App.SelectedQYXX.QYMC) + "</zjgmc>" + Environment.NewLine);
                        ssr.Append("\t<zjgnsrsbh>" + App.SelectedQYXX.QYSH + "</zjgnsrsbh>" + Environment.NewLine);
                        ssr.Append(Common.GetApplyRowForCommon(reportDgA202000.DataSource[0].L1, "ynsdse", true, true));
                        ssr.Append(Common.GetApplyRowForCommon(reportDgA202000.DataSource[0].L2, "zjgftsdse", true, true));
                        ssr.Append(Common.GetApplyRowForCommon(reportDgA202000.DataSource[0].L3, "zjgczjzfpsdse", true, true));
                        ssr.Append(Common.GetApplyRowForCommon(reportDgA202000.DataSource[0].L4, "fzjgftdsdse", true, true));

                        // sfxsdfjm and xsdfjmfd are written empty in the header. Each branch row
                        // below likewise passes empty strings for sfxsdfjm, xsdfjmje and xsdfjmfd.
                        ssr.Append(" <sfxsdfjm></sfxsdfjm>" + Environment.NewLine);
                        ssr.Append(" \t<xsdfjmfd></xsdfjmfd>" + Environment.NewLine);
                        ssr.Append("  </zjgxxForm>" + Environment.NewLine);

                        // The branch list element is written whenever the table is visible, so if
                        // every row is skipped the result is an empty fzjgxxGrid.
                        ssr.Append("    <fzjgxxGrid>" + Environment.NewLine);
                        // Rows whose BES is Delete are left out; rows in any other state are
                        // written, in grid order.
                        foreach (var item in reportDgA202000_1.DataSource)
                        {
                            if (item.BES != SB_MBBEntity.BaseEntityState.Delete)
                            {
                                ssr.Append("<fzjgxxGridlb>" + Environment.NewLine);
                                // fzjgdjxh needs the branch's QYBZZD_1 value, which is fetched
                                // through Common.GetCompanyInformation only when the row's L1 is
                                // non-null. The element is left empty when L1 is null or the
                                // lookup returns null.
                                US_QYXXEntity dtSource = null;
                                if (item.L1 != null)
                                {
                                    dtSource = Common.GetCompanyInformation(item.L1);
                                }
                                if (dtSource != null)
                                    ssr.Append("<fzjgdjxh>" + dtSource.QYBZZD_1 + "</fzjgdjxh>" + Environment.NewLine);
                                else
                                    ssr.Append("<fzjgdjxh></fzjgdjxh>" + Environment.NewLine);
                                ssr.Append("<fzjgzgswjDm></fzjgzgswjDm>" + Environment.NewLine);
                                // The known values dlbm, fzjg and zjg are written as they are. Any
                                // other value, including null, falls to the default case and is
                                // written as fzjg.
                                switch (item.L9)
                                {
                                    case "dlbm": ssr.Append("<fzjglxlb>dlbm</fzjglxlb>" + Environment.NewLine); break;
                                    case "fzjg": ssr.Append("<fzjglxlb>fzjg</fzjglxlb>" + Environment.NewLine); break;
                                    case "zjg": ssr.Append("<fzjglxlb>zjg</fzjglxlb>" + Environment.NewLine); break;
                                    default: ssr.Append("<fzjglxlb>fzjg</fzjglxlb>" + Environment.NewLine); break;
                                }
                                ssr.Append("\t<fzjgnsrsbh>" + item.L1 + "</fzjgnsrsbh>" + Environment.NewLine);
                                // The branch name is escaped, while the tax number from L1 is
                                // appended as raw text.
                                ssr.Append("\t<fzjgmc>" + System.Security.SecurityElement.Escape(item.L2) + "</fzjgmc>" + Environment.NewLine);
                                ssr.Append(Common.GetApplyRowForCommon(item.L3, "fzjgsrze", true, true));
                                ssr.Append(Common.GetApplyRowForCommon(item.L4, "fzjggzze", true, true));
                                ssr.Append(Common.GetApplyRowForCommon(item.L5, "fzjgzcze", true, true));
                                // fpbl here comes from each branch row's L6 and is written without
                                // Getiszhxs, unlike the ratios in A200000.
                                ssr.Append(Common.GetApplyRowForCommon(item.L6, "fpbl", true, true));
                                ssr.Append(Common.GetApplyRowForCommon(item.L7, "fpse", true, true));
                                ssr.Append(Common.GetApplyRowForCommon("", "sfxsdfjm", true, true));
                                ssr.Append(Common.GetApplyRowForCommon("", "xsdfjmje", true, true));
                                ssr.Append(Common.GetApplyRowForCommon("", "xsdfjmfd", true, true));
                                ssr.Append("\t</fzjgxxGridlb>" + Environment.NewLine);
                            }
                        }
                        ssr.Append("</fzjgxxGrid>" + Environment.NewLine);

                        ssr.Append("</A202000Ywbd>" + Environment.NewLine);
                    }


                }
                #endregion

                #region A202010居民企业参股外国企业信息表系列
                {
                    // All five grids are looked up by indexer before the visibility check, so
                    // every key must be present even when this table is hidden. Visibility is
                    // decided by the first grid only.
                    ReportDataGrid<SB_MBBEntity> reportDgA200010Ex1 = dicReports["居民企业参股外国企业信息报告表"];
                    ReportDataGrid<SB_MBBEntity> reportDgA200010Ex2 = dicReports["居民企业参股外国企业信息报告表_2"];
                    ReportDataGrid<SB_MBBEntity> reportDgA200010Ex3 = dicReports["居民企业参股外国企业信息报告表_3"];
                    ReportDataGrid<SB_MBBEntity> reportDgA200010Ex4 = dicReports["居民企业参股外国企业信息报告表_4"];
                    ReportDataGrid<SB_MBBEntity> reportDgA200010Ex5 = dicReports["居民企业参股外国企业信息报告表_5"];
                    if (ReportInitClass.GetTableItemVisibility(reportDgA200010Ex1) == System.Windows.Visibility.Visible)
                    {
                        // The table is written only when isFlag is set, which happens when the
                        // first grid has rows and GetisNULL returns true for at least one of the
                        // seven cells checked. If every call returns false, nothing is appended
                        // for this table even though it is visible.
                        bool isFlag = false;
                        if (reportDgA200010Ex1 != null && reportDgA200010Ex1.DataSource.Count > 0)
                        {
                            // The seven cells are columns L2 and L5 of rows 3 and 4, and columns
                            // L2, L4 and L6 of row 5. The same cells are escaped into wgqyxxForm
                            // below, so the first grid needs at least six rows. Evaluation stops
                            // at the first call that returns true.
                            if (GetisNULL(reportDgA200010Ex1.DataSource[3].L2) 
                                || GetisNULL(reportDgA200010Ex1.DataSource[3].L5)
                                || GetisNULL(reportDgA200010Ex1.DataSource[4].L2)
                                || GetisNULL(reportDgA200010Ex1.DataSource[4].L5)
                                || GetisNULL(reportDgA200010Ex1.DataSource[5].L2)
                                || GetisNULL(reportDgA200010Ex1.DataSource[5].L4)
                                || GetisNULL(reportDgA200010Ex1.DataSource[5].L6)
                                )
                            {
                                isFlag = true;
                            }
                        }
                        // When isFlag stays false, the second to fifth grids are never read.
                        if (isFlag)
                        {
                            ssr.Append("<cgwgqyxxbgbYwbd bbh=\"String\" xmlbh=\"String\" xmlmc=\"String\">" + Environment.NewLine);
                            ssr.Append("    <cgwgqyxxbgbVO>                                 " + Environment.NewLine);
                            ssr.Append("\t<wgqyxxForm>                                     " + Environment.NewLine);
                            ssr.Append("\t\t<wgqyzwmc>" + System.Security.SecurityElement.Escape(reportDgA200010Ex1.DataSource[3].L2) + "</wgqyzwmc>" + Environment.NewLine);
                            ssr.Append("\t\t<wgqyzwcld>" + System.Security.SecurityElement.Escape(reportDgA200010Ex1.DataSource[3].L5) + "</wgqyzwcld> " + Environment.NewLine);
                            // This element is appended without a trailing newline, so the next
                            // element follows on the same line.
                            ssr.Append("<wgqywwmc>" + System.Security.SecurityElement.Escape(reportDgA200010Ex1.DataSource[4].L2) + "</wgqywwmc>");
                            ssr.Append("\t\t<wgqywwcld>" + System.Security.SecurityElement.Escape(reportDgA200010Ex1.DataSource[4].L5) + "</wgqywwcld>" + Environment.NewLine);
                            ssr.Append("\t\t<szgnssbh>" + System.Security.SecurityElement.Escape(reportDgA200010Ex1.DataSource[5].L2) + "</szgnssbh>" + Environment.NewLine);
                            ssr.Append("\t\t<zyywlx>" + System.Security.SecurityElement.Escape(reportDgA200010Ex1.DataSource[5].L4) + "</zyywlx>" + Environment.NewLine);
                            ssr.Append("\t\t<bgrcgbl>" + System.Security.SecurityElement.Escape(reportDgA200010Ex1.DataSource[5].L6) + "</bgrcgbl>" + Environment.NewLine);
                            // mxxh in this form is written empty, while each list row below writes
                            // its own ID as mxxh.
                            ssr.Append("\t\t<mxxh></mxxh>                                " + Environment.NewLine);
                            ssr.Append("\t</wgqyxxForm>                                    " + Environment.NewLine);
                            ssr.Append("\t<gdxxGrid>                                       " + Environment.NewLine);
                            // The four lists below follow one pattern: rows whose BES is Delete
                            // are skipped, and each kept row becomes one list entry ending with
                            // its ID as mxxh. Each list element is written even when all of its
                            // rows are skipped.
                            foreach (var item in reportDgA200010Ex2.DataSource)
                            {
                                if (item.BES != SB_MBBEntity.BaseEntityState.Delete)
                                {
                                    ssr.Append("\t\t<gdxxGridlb>                                 " + Environment.NewLine);
                                    // Text columns L1 to L4 are escaped. The type is written from
                                    // L5Key rather than L5, and L6 and L7 go in as raw text.
                                    ssr.Append("\t\t\t<cggdzwmc>" + System.Security.SecurityElement.Escape(item.L1) + "</cggdzwmc>                    " + Environment.NewLine);
                                    ssr.Append("\t\t\t<cggdwwmc>" + System.Security.SecurityElement.Escape(item.L2) + "</cggdwwmc>                    " + Environment.NewLine);
                                    ssr.Append("\t\t\t<jzdhcldzw>" + System.Security.SecurityElement.Escape(item.L3) + "</jzdhcldzw>                  " + Environment.NewLine);
                                    ssr.Append("\t\t\t<jzdhcldww>" + System.Security.SecurityElement.Escape(item.L4) + "</jzdhcldww>                  " + Environment.NewLine);
                                    ssr.Append("\t\t\t<cglx>" + item.L5Key + "</cglx>                            " + Environment.NewLine);
                                    ssr.Append("\t\t\t<cgbl>" + item.L6 + "</cgbl>                            " + Environment.NewLine);
                                    ssr.Append("\t\t\t<qyfeqsrq>" + item.L7 + "</qyfeqsrq>                    " + Environment.NewLine);
                                    ssr.Append("\t\t\t<mxxh>" + item.ID + "</mxxh>                            " + Environment.NewLine);
                                    ssr.Append("\t\t</gdxxGridlb>                                " + Environment.NewLine);
                                }
                            }
                            ssr.Append("\t</gdxxGrid>                                      " + Environment.NewLine);
                            ssr.Append("\t<dsxxGrid>                                       " + Environment.NewLine);
                            foreach (var item in reportDgA200010Ex3.DataSource)
                            {
                                if (item.BES != SB_MBBEntity.BaseEntityState.Delete)
                                {
                                    ssr.Append("\t\t<dsxxGridlb>                                 " + Environment.NewLine);
                                    // Unlike the rows above, these text columns are appended
                                    // without escaping; the identity-document type comes from
                                    // L3Key.
                                    ssr.Append("\t\t\t<zgmjgrxm>" + item.L1 + "</zgmjgrxm>                    " + Environment.NewLine);
                                    ssr.Append("\t\t\t<zgjnczd>" + item.L2 + "</zgjnczd>                      " + Environment.NewLine);
                                    ssr.Append("\t\t\t<sfzjlx>" + item.L3Key + "</sfzjlx>                     " + Environment.NewLine);
                                    ssr.Append("\t\t\t<sfzjhm>" + item.L4 + "</sfzjhm>                        " + Environment.NewLine);
                                    ssr.Append("\t\t\t<zw>" + item.L5 + "</zw>                                " + Environment.NewLine);
                                    ssr.Append("\t\t\t<rzrqq>" + item.L6 + "</rzrqq>                          " + Environment.NewLine);
                                    ssr.Append("\t\t\t<rzrqz>" + item.L7 + "</rzrqz>                          " + Environment.NewLine);
                                    ssr.Append("\t\t\t<mxxh>" + item.ID + "</mxxh>                            " + Environment.NewLine);
                                    ssr.Append("\t\t</dsxxGridlb>                                " + Environment.NewLine);
                                }
                            }
                            ssr.Append("\t</dsxxGrid>                                      " + Environment.NewLine);
                            ssr.Append("\t<sggfxxGrid>                                     " + Environment.NewLine);
                            foreach (var item in reportDgA200010Ex4.DataSource)
                            {
                                if (item.BES != SB_MBBEntity.BaseEntityState.Delete)
                                {
                                    ssr.Append("\t\t<sggfxxGridlb>                               " + Environment.NewLine);
                                    // The type comes from L1Key. L2 and L3 go in as raw text,
                                    // while the two amounts in L4 and L5 go through
                                    // GetApplyRowForCommon.
                                    ssr.Append("\t\t\t<bsggflx>" + item.L1Key + "</bsggflx>                      " + Environment.NewLine);
                                    ssr.Append("\t\t\t<jyrq>" + item.L2 + "</jyrq>                            " + Environment.NewLine);
                                    ssr.Append("\t\t\t<sgfs>" + item.L3 + "</sgfs>                            " + Environment.NewLine);
                                    ssr.Append(Common.GetApplyRowForCommon(item.L4 ,"sgqbgrzwgqycgfe",true,true));
                                    ssr.Append(Common.GetApplyRowForCommon(item.L5, "sghbgrzwgqycgfe", true, true));
                                    ssr.Append("\t\t\t<mxxh>" + item.ID + "</mxxh>                            " + Environment.NewLine);
                                    ssr.Append("\t\t</sggfxxGridlb>                              " + Environment.NewLine);
                                }
                            }
                            ssr.Append("\t</sggfxxGrid>                                    " + Environment.NewLine);
                            ssr.Append("\t<czgfxxGrid>                                     " + Environment.NewLine);
                            foreach (var item in reportDgA200010Ex5.DataSource)
                            {
                                if (item.BES != SB_MBBEntity.BaseEntityState.Delete)
                                {
                                    ssr.Append("\t\t<czgfxxGridlb>                               " + Environment.NewLine);
                                    // Mirrors the list above with the cz-prefixed element names:
                                    // L1Key, L2 and L3 are written directly, and L4 and L5 go
                                    // through GetApplyRowForCommon.
                                    ssr.Append("\t\t\t<bczgflx>" + item.L1Key + "</bczgflx>                      " + Environment.NewLine);
                                    ssr.Append("\t\t\t<czrq>" + item.L2 + "</czrq>                            " + Environment.NewLine);
                                    ssr.Append("\t\t\t<czfs>" + item.L3 + "</czfs>                            " + Environment.NewLine);
                                    ssr.Append(Common.GetApplyRowForCommon(item.L4, "czqbgrzwgqycgfe", true, true));
                                    ssr.Append(Common.GetApplyRowForCommon(item.L5, "czhbgrzwgqycgfe", true, true));
                                    ssr.Append("\t\t\t<mxxh>" + item.ID + "</mxxh>                            " + Environment.NewLine);
                                    ssr.Append("\t\t</czgfxxGridlb>                              " + Environment.NewLine);
                                }
                            }
                            ssr.Append("\t</czgfxxGrid>                                    " + Environment.NewLine);
                            ssr.Append("</cgwgqyxxbgbVO>                                  " + Environment.NewLine);
                            ssr.Append("</cgwgqyxxbgbYwbd>" + Environment.NewLine);
                        }
                    }
                }
                #endregion

                // Closes the wrapper opened at the top, so the trailer sections that follow sit
                // directly under the root.
                ssr.Append("</qysdsczzsyjdSbbdxxVO>" + Environment.NewLine);

                #region sbSBbcTjqtxx
                // The trailer is always written. djxh, hyDm, xzqhszDm and zgswskfjDm come from
                // QYBZZD_1, HYLXBM, BYZD_2 and SWJGBM of the selected company, while qzdbz,
                // scenceCs and sfyczb are fixed literals and the other two elements are empty.
                ssr.Append("<sbSBbcTjqtxxVO>" + Environment.NewLine);
                ssr.Append("<djxh>" + App.SelectedQYXX.QYBZZD_1 + "</djxh>" + Environment.NewLine);
                ssr.Append("<zxbztzsuuid></zxbztzsuuid>" + Environment.NewLine);
                ssr.Append("<qzdbz>Y</qzdbz>" + Environment.NewLine);
                ssr.Append("<scenceCs>zcsb</scenceCs>" + Environment.NewLine);
                ssr.Append("<hyDm>" + App.SelectedQYXX.HYLXBM + "</hyDm>" + Environment.NewLine);
                ssr.Append("<xzqhszDm>" + App.SelectedQYXX.BYZD_2 + "</xzqhszDm>" + Environment.NewLine);
                ssr.Append("<jdxzDm></jdxzDm>" + Environment.NewLine);
                ssr.Append("<zgswskfjDm>" + App.SelectedQYXX.SWJGBM + "</zgswskfjDm>" + Environment.NewLine);
                ssr.Append("<sfyczb>S</sfyczb>" + Environment.NewLine);
                ssr.Append("</sbSBbcTjqtxxVO>" + Environment.NewLine);
                // This section is added only when UC is non-null and its ReportStaus equals
                // ReportOpenStaus.UpdateNormalReport; in every other case the document has no
                // sbNsrxxJhVO element. It is the only place pzzldm is used.
                if (UC != null && UC.ReportStaus == ReportOpenStaus.UpdateNormalReport)
                {
                    ssr.Append("<sbNsrxxJhVO>" + Environment.NewLine);
                    ssr.Append("<djxh>" + App.SelectedQYXX.QYBZZD_1 + "</djxh>" + Environment.NewLine);
                    // The period dates repeat those written in nsrxxForm, taken from the same
                    // StartTime and EndTime.
                    ssr.Append("<skssqq>" + StartTime.ToString("yyyy-MM-dd") + "</skssqq>" + Environment.NewLine);
                    ssr.Append("<skssqz>" + EndTime.ToString("yyyy-MM-dd") + "</skssqz>" + Environment.NewLine);
                    ssr.Append("<sbsxDm1>11</sbsxDm1>" + Environment.NewLine);
                    ssr.Append("<yzpzzlDm>" + pzzldm + "</yzpzzlDm>" + Environment.NewLine);
                    // UC.gyxx must be non-null whenever this branch runs, because PZXH and SBUUID
                    // are read from it.
                    ssr.Append("<pzxh>" + UC.gyxx.PZXH + "</pzxh>" + Environment.NewLine);
                    ssr.Append("<sbuuid>" + UC.gyxx.SBUUID + "</sbuuid>" + Environment.NewLine);
                    ssr.Append("<xzqhszDm></xzqhszDm>" + Environment.NewLine);
                    ssr.Append("</sbNsrxxJhVO>" + Environment.NewLine);
                }

                #endregion
                // The root is closed last; the wrapper and all trailer elements have already been
                // closed, which keeps the nesting intact.
                ssr.Append("</taxML>" + Environment.NewLine);

                // Every comma in the whole text is removed, not only those inside amounts. For
                // example, a cell formatted as 1,234.50 ends up as 1234.50, and a name or text
                // cell containing a comma loses it as well.
                string strssr = ssr.ToString().Replace(",", "");
                return strssr;
            }
            catch (Exception ex)
            {
                // Passes the caught exception on to the caller with the same type. Nothing needs
                // cleaning up here, because the builder is local to this call.
                throw ex;
            }
            #endregion
        }
        #endregion
    }
}
