/*
 * Builds the submission payload for a VAT general-taxpayer return as one string. An outer zzssb
 * element has an sbsj child that carries, inside a CDATA block, a taxML document with one section
 * per report grid found in dicReports. After it come ybdsj comparison data from ComparisonXML and
 * the sbjlbzj record key. Each section is guarded by a ContainsKey test on its report name, so
 * absent reports are left out, and sections appear in the fixed order of the code, not the
 * dictionary's order. Every section takes its header from App.SelectedQYXX, then walks its grid's
 * DataSource rows or fixed cells and appends elements by string concatenation. Several sections
 * also read companion grids by keys made of the report name plus a suffix such as 1, 2 or 3, and
 * those grids must then exist.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Mibeto.KJPT.ClientBLL;
using Mibeto.KJPT.Client.Server.MibetoService;
using System.Data;
using GoodAccountingInterface;
using System.Windows.Forms;

namespace Mibeto.KJPT.Client.Commons
{
    /// <summary>
    /// 报表提交XML类
    /// </summary>
    public static partial class ReportSubmitClass
    {
        /// <summary>
        /// Returns the whole payload in one pass over dicReports. StartTime and EndTime become
        /// skssqq and skssqz in every section header, formatted as yyyy-MM-dd. sfyczb, which
        /// defaults to T, is written once into SBSBbcTjqtxxVO. _CZWDBH is written last into
        /// sbjlbzj. The result depends on App.SelectedQYXX being set, because every section and the
        /// djxh element read from it without a null check.
        /// </summary>
        public static string GetSubmitXML_ZZSYBNSRSB(string pzzldm, Dictionary<string, ReportDataGrid<SB_MBBEntity>> dicReports, DateTime StartTime, DateTime EndTime, string _CZWDBH, string sfyczb = "T")
        {
            // One builder collects the outer wrapper, the embedded taxML text and the trailing
            // elements, so appends must keep document order: an element opened here is closed only
            // by a later append further down the method.
            StringBuilder sb;
            try
            {
                sb = new StringBuilder();
                // The outer zzssb root holds three children in this order: sbsj with the
                // CDATA-wrapped return, ybdsj with comparison data, and sbjlbzj with the record
                // key.
                sb.Append("<zzssb>");
                // The CDATA section opened here stays open until after the closing taxML tag near
                // the end. Everything in between is therefore carried as character data of sbsj,
                // not as child elements of the outer document.
                sb.Append("<sbsj><![CDATA[");
                // The XML declaration sits inside the CDATA, so the embedded text can be taken out
                // and parsed as its own UTF-8 document. A declaration at this spot would not be
                // allowed if the text were parsed as part of the outer element.
                sb.Append("<?xml version=\"1.0\" encoding=\"UTF-8\"?>" + Environment.NewLine);
                // The root taxML element declares the tax data namespace and the XML Schema
                // instance namespace that xsi:type and xsi:schemaLocation need. The bbh, xmlbh and
                // xmlmc attributes are written as the fixed literal String.
                sb.Append("<taxML xsi:type=\"HXZGSB00041Request\" bbh=\"String\" xmlbh=\"String\" xmlmc=\"String\" xsi:schemaLocation=\"http://www.chinatax.gov.cn/dataspec/ TaxMLBw_HXZG_SB_00041_Request_V1.0.xsd\" xmlns=\"http://www.chinatax.gov.cn/dataspec/\" xmlns:xsi=\"http://www.w3.org/2001/XMLSchema-instance\">" + Environment.NewLine);
                // These three grids are always sent as empty self-closing elements, whatever
                // reports are present.
                sb.Append("<sbxxGrid/>");
                sb.Append("<jmxxGrid/>");
                sb.Append("<yjxxGrid/>");
                sb.Append("<SBSBbcTjqtxxVO>");
                // djxh comes straight from the selected enterprise's QYBZZD_1 field, with no
                // escaping or default. A null value simply yields an empty element.
                sb.Append("<djxh>" + App.SelectedQYXX.QYBZZD_1 + "</djxh>");//管理占比1(登记序号)
                sb.Append("<sfyczb>" + sfyczb + "</sfyczb>");//管理占比2
                sb.Append("</SBSBbcTjqtxxVO>");
                // This VO is always sent as an empty element.
                sb.Append("<SBzzsybnsrldxxVO/>");

                // Every report section below is appended inside this container, which is closed
                // only after the last section. A section added later must therefore be placed
                // before that closing append.
                sb.Append("<zzsybsbSbbdxxVO>" + Environment.NewLine);
                #region 主表1
                // Main-table section. It writes four grid rows, each filled from 38 consecutive
                // cells of the main grid, plus a header and an empty acceptance form.
                if (dicReports.ContainsKey("主表"))
                {
                    ReportDataGrid<SB_MBBEntity> modelFCZB = dicReports["主表1"];
                    // The header block written next (taxpayer id, escaped taxpayer name, period
                    // start and end) is repeated in nearly every section below, in either an
                    // sbbhead or an sbbheadVO wrapper depending on the section.
                    sb.Append("<zzssyyybnsr_zb>" + Environment.NewLine);
                    sb.Append("<sbbhead>" + Environment.NewLine);
                    sb.Append("<nsrsbh>" + App.SelectedQYXX.QYSH + "</nsrsbh>" + Environment.NewLine);
                    // SecurityElement.Escape turns <, >, &, double quotes and apostrophes into
                    // entities, so a company name that contains any of them still gives
                    // well-formed markup.
                    sb.Append("<nsrmc>" + System.Security.SecurityElement.Escape(App.SelectedQYXX.QYMC) + "</nsrmc>" + Environment.NewLine);
                    sb.Append("<skssqq>" + StartTime.ToString("yyyy-MM-dd") + "</skssqq>" + Environment.NewLine);
                    sb.Append("<skssqz>" + EndTime.ToString("yyyy-MM-dd") + "</skssqz>" + Environment.NewLine);
                    // sbsxDm1 is a fixed code, the same on every submission.
                    sb.Append("<sbsxDm1>" + "11" + "</sbsxDm1>" + Environment.NewLine);
                    // The filing date is taken from Common.GetServerDataTime and formatted with
                    // the Chinese year, month and day pattern, not the ISO pattern used for the
                    // period dates.
                    sb.Append("	<sbrq1>" + Common.GetServerDataTime().ToString("yyyy年MM月dd日") + "</sbrq1> " + Environment.NewLine);
                    sb.Append("</sbbhead>" + Environment.NewLine);
                    sb.Append("<zbGrid>" + Environment.NewLine);
                    // i runs 4, 5, 6, 7 and is passed as the first GetCellValue argument, so
                    // exactly four zbGridlbVO entries are produced in that order.
                    for (int i = 4; i <= 7; i++)////主表行循环 循环4次
                    {
                        // j restarts at 0 for each i and is post-incremented on each of the 38
                        // reads below. Column 0 feeds asysljsxse and column 37 feeds qmwjcbse.
                        // Inserting or removing one read shifts every later element onto a
                        // neighbouring cell.
                        int j = 0;
                        sb.Append("<zbGridlbVO>" + Environment.NewLine);
                        // ewblxh is the loop index minus 3, so i = 4 gives entry 1 and i = 7 gives
                        // entry 4.
                        sb.Append("<ewblxh>" + (i - 3) + "</ewblxh>" + Environment.NewLine);
                        string lmc = "";
                        // Each of the four i values gets its own row label. The switch has no
                        // default branch, so lmc stays empty only if the loop bounds were widened
                        // beyond 4 to 7.
                        switch (i)
                        {
                            case 4:
                                lmc = "一般项目本月数";
                                break;
                            case 5:
                                lmc = "一般项目本年累计";
                                break;
                            case 6:
                                lmc = "即征即退项目本月数";
                                break;
                            case 7:
                                lmc = "即征即退项目本年累计";
                                break;
                        }
                        sb.Append("<lmc>" + lmc + "</lmc>" + Environment.NewLine);
                        //第1列
                        sb.Append("<asysljsxse>" + modelFCZB.GetCellValue(i.ToString(), (j++).ToString(), false) + "</asysljsxse>" + Environment.NewLine);
                        //第2列
                        sb.Append("<yshwxse>" + modelFCZB.GetCellValue(i.ToString(), (j++).ToString(), false) + "</yshwxse>" + Environment.NewLine);
                        //第3列 
                        sb.Append("<yslwxse>" + modelFCZB.GetCellValue(i.ToString(), (j++).ToString(), false) + "</yslwxse>" + Environment.NewLine);
                        //第4列 
                        sb.Append("<syslNsjctzxse>" + modelFCZB.GetCellValue(i.ToString(), (j++).ToString(), false) + "</syslNsjctzxse>" + Environment.NewLine);
                        //第5列
                        sb.Append("<ajybfjsxse>" + modelFCZB.GetCellValue(i.ToString(), (j++).ToString(), false) + "</ajybfjsxse>" + Environment.NewLine);
                        //第6列 
                        sb.Append("<jybfNsjctzxse>" + modelFCZB.GetCellValue(i.ToString(), (j++).ToString(), false) + "</jybfNsjctzxse>" + Environment.NewLine);
                        //第7列 
                        sb.Append("<mdtbfckxse>" + modelFCZB.GetCellValue(i.ToString(), (j++).ToString(), false) + "</mdtbfckxse>" + Environment.NewLine);
                        //第8列 
                        sb.Append("<msxse>" + modelFCZB.GetCellValue(i.ToString(), (j++).ToString(), false) + "</msxse>" + Environment.NewLine);
                        //第9列
                        sb.Append("<mshwxse>" + modelFCZB.GetCellValue(i.ToString(), (j++).ToString(), false) + "</mshwxse>" + Environment.NewLine);
                        //第10列
                        sb.Append("<mslwxse>" + modelFCZB.GetCellValue(i.ToString(), (j++).ToString(), false) + "</mslwxse>" + Environment.NewLine);
                        //第11列
                        sb.Append("<xxse>" + modelFCZB.GetCellValue(i.ToString(), (j++).ToString(), false) + "</xxse>" + Environment.NewLine);
                        //第12列
                        sb.Append("<jxse>" + modelFCZB.GetCellValue(i.ToString(), (j++).ToString(), false) + "</jxse>" + Environment.NewLine);
                        //第13列
                        sb.Append("<sqldse>" + modelFCZB.GetCellValue(i.ToString(), (j++).ToString(), false) + "</sqldse>" + Environment.NewLine);
                        //第14列
                        sb.Append("<jxsezc>" + modelFCZB.GetCellValue(i.ToString(), (j++).ToString(), false) + "</jxsezc>" + Environment.NewLine);
                        //第15列
                        sb.Append("<mdtytse>" + modelFCZB.GetCellValue(i.ToString(), (j++).ToString(), false) + "</mdtytse>" + Environment.NewLine);
                        //第16列
                        sb.Append("<syslNsjcybjse>" + modelFCZB.GetCellValue(i.ToString(), (j++).ToString(), false) + "</syslNsjcybjse>" + Environment.NewLine);
                        //第17列
                        sb.Append("<ydksehj>" + modelFCZB.GetCellValue(i.ToString(), (j++).ToString(), false) + "</ydksehj>" + Environment.NewLine);
                        //第18列
                        sb.Append("<sjdkse>" + modelFCZB.GetCellValue(i.ToString(), (j++).ToString(), false) + "</sjdkse>" + Environment.NewLine);
                        //第19列
                        sb.Append("<ynse>" + modelFCZB.GetCellValue(i.ToString(), (j++).ToString(), false) + "</ynse>" + Environment.NewLine);
                        //第20列
                        sb.Append("<qmldse>" + modelFCZB.GetCellValue(i.ToString(), (j++).ToString(), false) + "</qmldse>" + Environment.NewLine);
                        //第21列
                        sb.Append("<jybfYnse>" + modelFCZB.GetCellValue(i.ToString(), (j++).ToString(), false) + "</jybfYnse>" + Environment.NewLine);
                        //第22列
                        sb.Append("<jybfNsjcybjse>" + modelFCZB.GetCellValue(i.ToString(), (j++).ToString(), false) + "</jybfNsjcybjse>" + Environment.NewLine);
                        //第23列
                        sb.Append("<ynsejze>" + modelFCZB.GetCellValue(i.ToString(), (j++).ToString(), false) + "</ynsejze>" + Environment.NewLine);
                        //第24列
                        sb.Append("<ynsehj>" + modelFCZB.GetCellValue(i.ToString(), (j++).ToString(), false) + "</ynsehj>" + Environment.NewLine);
                        //第25列
                        sb.Append("<qcwjse>" + modelFCZB.GetCellValue(i.ToString(), (j++).ToString(), false) + "</qcwjse>" + Environment.NewLine);
                        //第26列
                        sb.Append("<ssckkjzyjkstse>" + modelFCZB.GetCellValue(i.ToString(), (j++).ToString(), false) + "</ssckkjzyjkstse>" + Environment.NewLine);
                        //第27列
                        sb.Append("<bqyjse>" + modelFCZB.GetCellValue(i.ToString(), (j++).ToString(), false) + "</bqyjse>" + Environment.NewLine);
                        //第28列
                        sb.Append("<fcyjse>" + modelFCZB.GetCellValue(i.ToString(), (j++).ToString(), false) + "</fcyjse>" + Environment.NewLine);
                        //第29列
                        sb.Append("<ckkjzyjksyjse>" + modelFCZB.GetCellValue(i.ToString(), (j++).ToString(), false) + "</ckkjzyjksyjse>" + Environment.NewLine);
                        //第30列
                        sb.Append("<bqjnsqynse>" + modelFCZB.GetCellValue(i.ToString(), (j++).ToString(), false) + "</bqjnsqynse>" + Environment.NewLine);
                        //第31列
                        sb.Append("<bqjnqjse>" + modelFCZB.GetCellValue(i.ToString(), (j++).ToString(), false) + "</bqjnqjse>" + Environment.NewLine);
                        //第32列
                        sb.Append("<qmwjse>" + modelFCZB.GetCellValue(i.ToString(), (j++).ToString(), false) + "</qmwjse>" + Environment.NewLine);
                        //第33列
                        sb.Append("<qmwjseQjse>" + modelFCZB.GetCellValue(i.ToString(), (j++).ToString(), false) + "</qmwjseQjse>" + Environment.NewLine);
                        //第34列
                        sb.Append("<bqybtse>" + modelFCZB.GetCellValue(i.ToString(), (j++).ToString(), false) + "</bqybtse>" + Environment.NewLine);
                        //第35列
                        sb.Append("<jzjtsjtse>" + modelFCZB.GetCellValue(i.ToString(), (j++).ToString(), false) + "</jzjtsjtse>" + Environment.NewLine);
                        //第36列
                        sb.Append("<qcwjcbse>" + modelFCZB.GetCellValue(i.ToString(), (j++).ToString(), false) + "</qcwjcbse>" + Environment.NewLine);
                        //第37列
                        sb.Append("<bqrkcbse>" + modelFCZB.GetCellValue(i.ToString(), (j++).ToString(), false) + "</bqrkcbse>" + Environment.NewLine);
                        //第38列
                        sb.Append("<qmwjcbse>" + modelFCZB.GetCellValue(i.ToString(), (j++).ToString(), false) + "</qmwjcbse>" + Environment.NewLine);
                        // The per-row signer and acceptor fields are always sent empty.
                        sb.Append("<sqr></sqr>" + Environment.NewLine);
                        sb.Append("<smrxm></smrxm>" + Environment.NewLine);
                        sb.Append("<slr></slr>" + Environment.NewLine);
                        sb.Append("</zbGridlbVO>" + Environment.NewLine);
                    }
                    // After the four rows, the slxxForm block is written with all four of its
                    // fields empty. Then the main-table section is closed.
                    sb.Append("</zbGrid>" + Environment.NewLine);
                    sb.Append("<slxxForm>" + Environment.NewLine);
                    sb.Append("<sqr></sqr>" + Environment.NewLine);
                    sb.Append("<smr></smr>" + Environment.NewLine);
                    sb.Append("<slrq></slrq>" + Environment.NewLine);
                    sb.Append("<slr></slr>" + Environment.NewLine);
                    sb.Append("</slxxForm>" + Environment.NewLine);
                    sb.Append("</zzssyyybnsr_zb>" + Environment.NewLine);
                }

                #endregion
                #region 附表1

                // Appendix 1 section. It writes one bqxsqkmxbGridlbVO per DataSource row. Row
                // codes are renumbered, and amounts come either through GetApplyRowForCommonF1 or
                // as plain tags, depending on the row index.
                if (dicReports.ContainsKey("附表一"))
                {
                    ReportDataGrid<SB_MBBEntity> f1 = dicReports["附表一"];
                    sb.Append("<zzssyyybnsr01_bqxsqkmxb>" + Environment.NewLine);
                    sb.Append("<sbbhead>" + Environment.NewLine);
                    sb.Append("<nsrsbh>" + App.SelectedQYXX.QYSH + "</nsrsbh>" + Environment.NewLine);
                    sb.Append("<nsrmc>" + System.Security.SecurityElement.Escape(App.SelectedQYXX.QYMC) + "</nsrmc>" + Environment.NewLine);
                    sb.Append("<skssqq>" + StartTime.ToString("yyyy-MM-dd") + "</skssqq>" + Environment.NewLine);
                    sb.Append("<skssqz>" + EndTime.ToString("yyyy-MM-dd") + "</skssqz>" + Environment.NewLine);
                    sb.Append("</sbbhead>" + Environment.NewLine);
                    sb.Append("<bqxsqkmxbGrid>" + Environment.NewLine);
                    // The loop runs over every DataSource row by index. That index i is both the
                    // second GetCellValue argument and the value tested against 2 further down.
                    for (int i = 0; i < f1.DataSource.Count; i++)
                    {
                        sb.Append("<bqxsqkmxbGridlbVO>" + Environment.NewLine);
                        // The row code comes from column L5 of the entity. Codes not named in the
                        // switch below pass through unchanged.
                        string hx = f1.DataSource[i].L5;
                        // Lettered sub-row codes are mapped to numeric line codes. For example,
                        // 13a becomes 13, 13b becomes 20, 9b becomes 22 and 4a becomes 23. Every
                        // other code stays as it is.
                        switch (hx)
                        {
                            case "13a":
                                hx = "13";
                                break;
                            case "13b":
                                hx = "20";
                                break;
                            case "13c":
                                hx = "21";
                                break;
                            case "9a":
                                hx = "9";
                                break;
                            case "9b":
                                hx = "22";
                                break;
                            case "4b":
                                hx = "4";
                                break;
                            case "4a":
                                hx = "23";
                                break;
                        }
                        sb.Append("<ewbhxh>" + hx + "</ewbhxh>" + Environment.NewLine);
                        if (int.Parse(hx) > 15 && int.Parse(hx) < 20)
                        {
                            // Trim is called on L2 with no null check, so a row in this range must
                            // have a name in L2.
                            sb.Append("<hmc>" + f1.DataSource[i].L2.Trim() + "</hmc>" + Environment.NewLine);
                        }
                        else
                        {
                            sb.Append("<hmc>" + f1.DataSource[i].L3.Trim() + "</hmc>" + Environment.NewLine);
                        }
                        // Fb1SumbitIsNUll is a static field of the partial class, so this
                        // assignment is shared state. Because it is set to true just before the
                        // test, the branch depends only on whether i equals 2.
                        Fb1SumbitIsNUll = true;
                        if (Fb1SumbitIsNUll && i != 2)
                        {
                            // For every row except index 2, all fourteen amounts, from
                            // GetCellValue first arguments 6 to 19, are written through
                            // GetApplyRowForCommonF1 with the element name and both flags true.
                            // The final GetCellValue argument is 0.
                            sb.Append(GetApplyRowForCommonF1(f1.GetCellValue("6", i.ToString(), false, 0), "kjskzzszyfpXse", true, true));
                            sb.Append(GetApplyRowForCommonF1(f1.GetCellValue("7", i.ToString(), false, 0), "kjskzzszyfpXxynse", true, true));
                            sb.Append(GetApplyRowForCommonF1(f1.GetCellValue("8", i.ToString(), false, 0), "kjqtfpXse", true, true));
                            sb.Append(GetApplyRowForCommonF1(f1.GetCellValue("9", i.ToString(), false, 0), "kjqtfpXxynse", true, true));
                            sb.Append(GetApplyRowForCommonF1(f1.GetCellValue("10", i.ToString(), false, 0), "wkjfpXse", true, true));
                            sb.Append(GetApplyRowForCommonF1(f1.GetCellValue("11", i.ToString(), false, 0), "wkjfpXxynse", true, true));
                            sb.Append(GetApplyRowForCommonF1(f1.GetCellValue("12", i.ToString(), false, 0), "nsjctzdxse", true, true));
                            sb.Append(GetApplyRowForCommonF1(f1.GetCellValue("13", i.ToString(), false, 0), "nsjctzXxynse", true, true));
                            sb.Append(GetApplyRowForCommonF1(f1.GetCellValue("14", i.ToString(), false, 0), "xse", true, true));
                            sb.Append(GetApplyRowForCommonF1(f1.GetCellValue("15", i.ToString(), false, 0), "hjXxynse", true, true));
                            sb.Append(GetApplyRowForCommonF1(f1.GetCellValue("16", i.ToString(), false, 0), "jshj", true, true));
                            // For first arguments 17, 18 and 19, the third GetCellValue argument
                            // is true, unlike the earlier reads in this block. The same pattern is
                            // repeated in the row-2 branch.
                            sb.Append(GetApplyRowForCommonF1(f1.GetCellValue("17", i.ToString(), true, 0), "ysfwkcxmbqsjkcje", true, true));
                            sb.Append(GetApplyRowForCommonF1(f1.GetCellValue("18", i.ToString(), true, 0), "kchHsmsxse", true, true));
                            sb.Append(GetApplyRowForCommonF1(f1.GetCellValue("19", i.ToString(), true, 0), "kchXxynse", true, true));
                        }
                        else
                        {
                            // The row at index 2 writes its first ten amounts (first arguments 6
                            // to 15) as plain tags with GetCellValue's last argument 1, instead of
                            // going through the helper. Only arguments 16 to 19 use
                            // GetApplyRowForCommonF1.
                            sb.Append("<kjskzzszyfpXse>" + f1.GetCellValue("6", i.ToString(), false, 1) + "</kjskzzszyfpXse>" + Environment.NewLine);
                            sb.Append("<kjskzzszyfpXxynse>" + f1.GetCellValue("7", i.ToString(), false, 1) + "</kjskzzszyfpXxynse>" + Environment.NewLine);
                            sb.Append("<kjqtfpXse>" + f1.GetCellValue("8", i.ToString(), false, 1) + "</kjqtfpXse>" + Environment.NewLine);
                            sb.Append("<kjqtfpXxynse>" + f1.GetCellValue("9", i.ToString(), false, 1) + "</kjqtfpXxynse>" + Environment.NewLine);
                            sb.Append("<wkjfpXse>" + f1.GetCellValue("10", i.ToString(), false, 1) + "</wkjfpXse>" + Environment.NewLine);
                            sb.Append("<wkjfpXxynse>" + f1.GetCellValue("11", i.ToString(), false, 1) + "</wkjfpXxynse>" + Environment.NewLine);
                            sb.Append("<nsjctzdxse>" + f1.GetCellValue("12", i.ToString(), false, 1) + "</nsjctzdxse>" + Environment.NewLine);
                            sb.Append("<nsjctzXxynse>" + f1.GetCellValue("13", i.ToString(), false, 1) + "</nsjctzXxynse>" + Environment.NewLine);
                            sb.Append("<xse>" + f1.GetCellValue("14", i.ToString(), false, 1) + "</xse>" + Environment.NewLine);
                            sb.Append("<hjXxynse>" + f1.GetCellValue("15", i.ToString(), false, 1) + "</hjXxynse>" + Environment.NewLine);
                            sb.Append(GetApplyRowForCommonF1(f1.GetCellValue("16", i.ToString(), false, 0), "jshj", true, true));
                            sb.Append(GetApplyRowForCommonF1(f1.GetCellValue("17", i.ToString(), true, 0), "ysfwkcxmbqsjkcje", true, true));
                            sb.Append(GetApplyRowForCommonF1(f1.GetCellValue("18", i.ToString(), true, 0), "kchHsmsxse", true, true));
                            sb.Append(GetApplyRowForCommonF1(f1.GetCellValue("19", i.ToString(), true, 0), "kchXxynse", true, true));
                        }
                        // Each row's VO is closed inside the loop, so one VO appears per
                        // DataSource row, whichever branch wrote it.
                        sb.Append("</bqxsqkmxbGridlbVO>" + Environment.NewLine);
                    }
                    sb.Append("</bqxsqkmxbGrid>" + Environment.NewLine);
                    sb.Append("</zzssyyybnsr01_bqxsqkmxb>" + Environment.NewLine);
                }
                #endregion
                #region 附表2

                // Appendix 2 section. Fixed ranges of DataSource indexes are written, and rows
                // 13–14, 26–27 and 39–40 are skipped. The grid therefore needs at least 43 rows,
                // or the last loop throws ArgumentOutOfRangeException.
                if (dicReports.ContainsKey("附表二"))
                {
                    ReportDataGrid<SB_MBBEntity> f2 = dicReports["附表二"];
                    sb.Append("<zzssyyybnsr02_bqjxsemxb>" + Environment.NewLine);
                    sb.Append("<sbbhead>" + Environment.NewLine);
                    sb.Append("<nsrsbh>" + App.SelectedQYXX.QYSH + "</nsrsbh>" + Environment.NewLine);
                    sb.Append("<nsrmc>" + System.Security.SecurityElement.Escape(App.SelectedQYXX.QYMC) + "</nsrmc>" + Environment.NewLine);
                    sb.Append("<skssqq>" + StartTime.ToString("yyyy-MM-dd") + "</skssqq>" + Environment.NewLine);
                    sb.Append("<skssqz>" + EndTime.ToString("yyyy-MM-dd") + "</skssqz>" + Environment.NewLine);
                    sb.Append("</sbbhead>" + Environment.NewLine);
                    sb.Append("<bqjxsemxbGrid>" + Environment.NewLine);
                    // The first range covers indexes 0 to 12. It is the only range here whose line
                    // codes are remapped.
                    for (int i = 0; i < 13; i++)
                    {
                        sb.Append("<bqjxsemxbGridlbVO>" + Environment.NewLine);
                        // The line code is the part of L2 before the first equals sign. For
                        // example, an L2 of 8a=xyz gives 8a. A value with no equals sign is used
                        // whole.
                        string hx = f2.DataSource[i].L2.Split('=')[0];
                        // Only 8a and 8b are renumbered, to 37 and 8 respectively. All other codes
                        // are written unchanged as ewbhxh.
                        switch (hx)
                        {
                            case "8a":
                                hx = "37";
                                break;
                            case "8b":
                                hx = "8";
                                break;
                        }
                        sb.Append("<ewbhxh>" + hx + "</ewbhxh>" + Environment.NewLine);
                        // hmc and xmmc both receive the trimmed L1 text.
                        sb.Append("<hmc>" + f2.DataSource[i].L1.Trim() + "</hmc>" + Environment.NewLine);
                        sb.Append("<xmmc>" + f2.DataSource[i].L1.Trim() + "</xmmc>" + Environment.NewLine);
                        // lc repeats the unmapped code, so a row coded 8a sends ewbhxh 37 but lc
                        // 8a.
                        sb.Append("<lc>" + f2.DataSource[i].L2.Split('=')[0] + "</lc>" + Environment.NewLine);
                        // The two-dash placeholder shown in read-only cells is treated like an
                        // empty cell. Either one sends a zero instead of the cell text.
                        if (f2.DataSource[i].L3 != "— —" && !string.IsNullOrEmpty(f2.DataSource[i].L3))
                        {
                            sb.Append("<fs>" + f2.DataSource[i].L3.ToString() + "</fs>" + Environment.NewLine);
                        }
                        else
                        {
                            // In this first range an empty count is sent as 0. The later ranges
                            // below send 0.00 for the same fs element.
                            sb.Append("<fs>0</fs>" + Environment.NewLine);
                        }
                        if (f2.DataSource[i].L4 != "— —" && !string.IsNullOrEmpty(f2.DataSource[i].L4))
                        {
                            sb.Append("<je>" + f2.DataSource[i].L4.ToString() + "</je>" + Environment.NewLine);
                        }
                        else
                        {
                            sb.Append("<je>0.00</je>" + Environment.NewLine);
                        }
                        if (f2.DataSource[i].L5 != "— —" && !string.IsNullOrEmpty(f2.DataSource[i].L5))
                        {
                            sb.Append("<se>" + f2.DataSource[i].L5.ToString() + "</se>" + Environment.NewLine);
                        }
                        else
                        {
                            sb.Append("<se>0.00</se>" + Environment.NewLine);
                        }
                        sb.Append("</bqjxsemxbGridlbVO>" + Environment.NewLine);
                    }
                    // The second range covers indexes 15 to 25. Here ewbhxh is the raw code before
                    // the equals sign, with no remapping.
                    for (int i = 15; i < 26; i++)
                    {
                        sb.Append("<bqjxsemxbGridlbVO>" + Environment.NewLine);
                        sb.Append("<ewbhxh>" + f2.DataSource[i].L2.Split('=')[0] + "</ewbhxh>" + Environment.NewLine);
                        // An empty L1 is sent as the literal 空 in both hmc and xmmc. Only hmc is
                        // trimmed.
                        if (!string.IsNullOrEmpty(f2.DataSource[i].L1))
                        {
                            sb.Append("<hmc>" + f2.DataSource[i].L1.Trim() + "</hmc>" + Environment.NewLine);
                        }
                        else
                        {
                            sb.Append("<hmc>空</hmc>" + Environment.NewLine);
                        }
                        if (!string.IsNullOrEmpty(f2.DataSource[i].L1))
                        {
                            sb.Append("<xmmc>" + f2.DataSource[i].L1 + "</xmmc>" + Environment.NewLine);
                        }
                        else
                        {
                            sb.Append("<xmmc>空</xmmc>" + Environment.NewLine);
                        }
                        sb.Append("<lc>" + f2.DataSource[i].L2.Split('=')[0] + "</lc>" + Environment.NewLine);
                        // Rows in this range always send zero fs and je. Only the tax amount se
                        // comes from the grid, read from L3 rather than L5.
                        sb.Append("<fs>0</fs>" + Environment.NewLine);
                        sb.Append("<je>0.00</je>" + Environment.NewLine);
                        // Unlike the other ranges, this check does not look for the two-dash
                        // placeholder, so such a cell would be copied through as text.
                        if (!string.IsNullOrEmpty(f2.DataSource[i].L3))
                        {
                            sb.Append("<se>" + f2.DataSource[i].L3 + "</se>" + Environment.NewLine);
                        }
                        else
                        {
                            sb.Append("<se>0.00</se>" + Environment.NewLine);
                        }
                        sb.Append("</bqjxsemxbGridlbVO>" + Environment.NewLine);
                    }
                    // The third range covers indexes 28 to 38. It uses the same layout as the
                    // first range, with L3, L4 and L5 as count, amount and tax, but without code
                    // remapping.
                    for (int i = 28; i < 39; i++)
                    {
                        sb.Append("<bqjxsemxbGridlbVO>" + Environment.NewLine);
                        sb.Append("<ewbhxh>" + f2.DataSource[i].L2.Split('=')[0] + "</ewbhxh>" + Environment.NewLine);
                        if (!string.IsNullOrEmpty(f2.DataSource[i].L1))
                        {
                            sb.Append("<hmc>" + f2.DataSource[i].L1.Trim() + "</hmc>" + Environment.NewLine);
                        }
                        else
                        {
                            sb.Append("<hmc>空</hmc>" + Environment.NewLine);
                        }
                        if (!string.IsNullOrEmpty(f2.DataSource[i].L1))
                        {
                            sb.Append("<xmmc>" + f2.DataSource[i].L1 + "</xmmc>" + Environment.NewLine);
                        }
                        else
                        {
                            sb.Append("<xmmc>空</xmmc>" + Environment.NewLine);
                        }
                        sb.Append("<lc>" + f2.DataSource[i].L2.Split('=')[0] + "</lc>" + Environment.NewLine);
                        if (f2.DataSource[i].L3 != "— —" && !string.IsNullOrEmpty(f2.DataSource[i].L3))
                        {
                            sb.Append("<fs>" + f2.DataSource[i].L3.ToString() + "</fs>" + Environment.NewLine);
                        }
                        else
                        {
                            // Empty or placeholder counts here default to 0.00.
                            sb.Append("<fs>0.00</fs>" + Environment.NewLine);
                        }
                        if (f2.DataSource[i].L4 != "— —" && !string.IsNullOrEmpty(f2.DataSource[i].L4))
                        {
                            sb.Append("<je>" + f2.DataSource[i].L4.ToString() + "</je>" + Environment.NewLine);
                        }
                        else
                        {
                            sb.Append("<je>0.00</je>" + Environment.NewLine);
                        }
                        if (f2.DataSource[i].L5 != "— —" && !string.IsNullOrEmpty(f2.DataSource[i].L5))
                        {
                            sb.Append("<se>" + f2.DataSource[i].L5.ToString() + "</se>" + Environment.NewLine);
                        }
                        else
                        {
                            sb.Append("<se>0.00</se>" + Environment.NewLine);
                        }
                        sb.Append("</bqjxsemxbGridlbVO>" + Environment.NewLine);
                    }
                    // The last range covers only indexes 41 and 42, with the same column rules as
                    // the third range except that xmmc is trimmed here.
                    for (int i = 41; i < 43; i++)
                    {
                        sb.Append("<bqjxsemxbGridlbVO>" + Environment.NewLine);
                        sb.Append("<ewbhxh>" + f2.DataSource[i].L2.Split('=')[0] + "</ewbhxh>" + Environment.NewLine);
                        if (!string.IsNullOrEmpty(f2.DataSource[i].L1))
                        {
                            sb.Append("<hmc>" + f2.DataSource[i].L1.Trim() + "</hmc>" + Environment.NewLine);
                        }
                        else
                        {
                            sb.Append("<hmc>空</hmc>" + Environment.NewLine);
                        }
                        if (!string.IsNullOrEmpty(f2.DataSource[i].L1))
                        {
                            sb.Append("<xmmc>" + f2.DataSource[i].L1.Trim() + "</xmmc>" + Environment.NewLine);
                        }
                        else
                        {
                            sb.Append("<xmmc>空</xmmc>" + Environment.NewLine);
                        }
                        sb.Append("<lc>" + f2.DataSource[i].L2.Split('=')[0] + "</lc>" + Environment.NewLine);
                        if (f2.DataSource[i].L3 != "— —" && !string.IsNullOrEmpty(f2.DataSource[i].L3))
                        {
                            sb.Append("<fs>" + f2.DataSource[i].L3.ToString() + "</fs>" + Environment.NewLine);
                        }
                        else
                        {
                            sb.Append("<fs>0.00</fs>" + Environment.NewLine);
                        }
                        if (f2.DataSource[i].L4 != "— —" && !string.IsNullOrEmpty(f2.DataSource[i].L4))
                        {
                            sb.Append("<je>" + f2.DataSource[i].L4.ToString() + "</je>" + Environment.NewLine);
                        }
                        else
                        {
                            sb.Append("<je>0.00</je>" + Environment.NewLine);
                        }
                        if (f2.DataSource[i].L5 != "— —" && !string.IsNullOrEmpty(f2.DataSource[i].L5))
                        {
                            sb.Append("<se>" + f2.DataSource[i].L5.ToString() + "</se>" + Environment.NewLine);
                        }
                        else
                        {
                            sb.Append("<se>0.00</se>" + Environment.NewLine);
                        }
                        sb.Append("</bqjxsemxbGridlbVO>" + Environment.NewLine);
                    }
                    // All four ranges share one bqjxsemxbGrid, so the rows appear in index order
                    // with the gaps described above.
                    sb.Append("</bqjxsemxbGrid>" + Environment.NewLine);
                    sb.Append("</zzssyyybnsr02_bqjxsemxb>" + Environment.NewLine);
                }

                #endregion
                #region 附表3
                // Appendix 3 section. It writes one ysfwkcxmmxGridlbVO per DataSource row,
                // numbered by the row entity's own ID rather than by position.
                if (dicReports.ContainsKey("附表三"))
                {
                    ReportDataGrid<SB_MBBEntity> f3 = dicReports["附表三"];
                    sb.Append("<zzssyyybnsr03_ysfwkcxmmx>" + Environment.NewLine);
                    sb.Append("<sbbhead>" + Environment.NewLine);
                    sb.Append("<nsrsbh>" + App.SelectedQYXX.QYSH + "</nsrsbh>" + Environment.NewLine);
                    sb.Append("<nsrmc>" + System.Security.SecurityElement.Escape(App.SelectedQYXX.QYMC) + "</nsrmc>" + Environment.NewLine);
                    sb.Append("<skssqq>" + StartTime.ToString("yyyy-MM-dd") + "</skssqq>" + Environment.NewLine);
                    sb.Append("<skssqz>" + EndTime.ToString("yyyy-MM-dd") + "</skssqz>" + Environment.NewLine);
                    sb.Append("</sbbhead>" + Environment.NewLine);
                    sb.Append("<ysfwkcxmmxGrid>" + Environment.NewLine);
                    // DataSource is walked in list order, and every entry in it produces a VO.
                    foreach (SB_MBBEntity mode in f3.DataSource)
                    {
                        sb.Append("<ysfwkcxmmxGridlbVO>" + Environment.NewLine);
                        sb.Append("<ewbhxh>" + mode.ID + "</ewbhxh>" + Environment.NewLine);
                        // L1 is trimmed without a null check, so every row needs a name.
                        sb.Append("<hmc>" + mode.L1.Trim() + "</hmc>" + Environment.NewLine);
                        // The elements are written in a different order from the columns: L3 goes
                        // to qcye, L7 to qmye, L2 to msxse, L5 to bqykcje, L6 to bqsjkcje and L4
                        // to bqfse. An empty cell becomes 0.00.
                        if (!string.IsNullOrEmpty(mode.L3))
                        {
                            sb.Append("<qcye>" + mode.L3 + "</qcye>" + Environment.NewLine);
                        }
                        else
                        {
                            sb.Append("<qcye>0.00</qcye>" + Environment.NewLine);
                        }
                        if (!string.IsNullOrEmpty(mode.L7))
                        {
                            sb.Append("<qmye>" + mode.L7 + "</qmye>" + Environment.NewLine);
                        }
                        else
                        {
                            sb.Append("<qmye>0.00</qmye>" + Environment.NewLine);
                        }
                        if (!string.IsNullOrEmpty(mode.L2))
                        {
                            sb.Append("<msxse>" + mode.L2 + "</msxse>" + Environment.NewLine);
                        }
                        else
                        {
                            sb.Append("<msxse>0.00</msxse>" + Environment.NewLine);
                        }
                        if (!string.IsNullOrEmpty(mode.L5))
                        {
                            sb.Append("<bqykcje>" + mode.L5 + "</bqykcje>" + Environment.NewLine);
                        }
                        else
                        {
                            sb.Append("<bqykcje>0.00</bqykcje>" + Environment.NewLine);
                        }
                        if (!string.IsNullOrEmpty(mode.L6))
                        {
                            sb.Append("<bqsjkcje>" + mode.L6 + "</bqsjkcje>" + Environment.NewLine);
                        }
                        else
                        {
                            sb.Append("<bqsjkcje>0.00</bqsjkcje>" + Environment.NewLine);
                        }
                        if (!string.IsNullOrEmpty(mode.L4))
                        {
                            sb.Append("<bqfse>" + mode.L4 + "</bqfse>" + Environment.NewLine);
                        }
                        else
                        {
                            sb.Append("<bqfse>0.00</bqfse>" + Environment.NewLine);
                        }
                        sb.Append("</ysfwkcxmmxGridlbVO>" + Environment.NewLine);
                    }
                    sb.Append("</ysfwkcxmmxGrid>" + Environment.NewLine);
                    sb.Append("</zzssyyybnsr03_ysfwkcxmmx>" + Environment.NewLine);
                }
                #endregion
                #region 附表4
                // Appendix 4 section. It follows the Appendix 3 pattern, but its wrapper is
                // zzssyyybnsr04_bqjxsemxb and it has five amount columns.
                if (dicReports.ContainsKey("附表四"))
                {
                    ReportDataGrid<SB_MBBEntity> f4 = dicReports["附表四"];
                    sb.Append("<zzssyyybnsr04_bqjxsemxb>" + Environment.NewLine);
                    sb.Append("<sbbhead>" + Environment.NewLine);
                    sb.Append("<nsrsbh>" + App.SelectedQYXX.QYSH + "</nsrsbh>" + Environment.NewLine);
                    sb.Append("<nsrmc>" + System.Security.SecurityElement.Escape(App.SelectedQYXX.QYMC) + "</nsrmc>" + Environment.NewLine);
                    sb.Append("<skssqq>" + StartTime.ToString("yyyy-MM-dd") + "</skssqq>" + Environment.NewLine);
                    sb.Append("<skssqz>" + EndTime.ToString("yyyy-MM-dd") + "</skssqz>" + Environment.NewLine);
                    sb.Append("</sbbhead>" + Environment.NewLine);
                    sb.Append("<bqjxsemxbGrid>" + Environment.NewLine);
                    // Here L2 maps to qcye, L4 to bqydjse, L5 to bqsjdjse, L3 to bqfse and L6 to
                    // qmye. Any empty cell is sent as 0.00.
                    foreach (SB_MBBEntity mode in f4.DataSource)
                    {
                        sb.Append("<bqjxsemxbGridlbVO>" + Environment.NewLine);
                        sb.Append("<ewbhxh>" + mode.ID + "</ewbhxh>" + Environment.NewLine);
                        sb.Append("<hmc>" + mode.L1.Trim() + "</hmc>" + Environment.NewLine);
                        if (!string.IsNullOrEmpty(mode.L2))
                        {
                            sb.Append("<qcye>" + mode.L2 + "</qcye>" + Environment.NewLine);
                        }
                        else
                        {
                            sb.Append("<qcye>0.00</qcye>" + Environment.NewLine);
                        }
                        if (!string.IsNullOrEmpty(mode.L4))
                        {
                            sb.Append("<bqydjse>" + mode.L4 + "</bqydjse>" + Environment.NewLine);
                        }
                        else
                        {
                            sb.Append("<bqydjse>0.00</bqydjse>" + Environment.NewLine);
                        }
                        if (!string.IsNullOrEmpty(mode.L5))
                        {
                            sb.Append("<bqsjdjse>" + mode.L5 + "</bqsjdjse>" + Environment.NewLine);
                        }
                        else
                        {
                            sb.Append("<bqsjdjse>0.00</bqsjdjse>" + Environment.NewLine);
                        }
                        if (!string.IsNullOrEmpty(mode.L3))
                        {
                            sb.Append("<bqfse>" + mode.L3 + "</bqfse>" + Environment.NewLine);
                        }
                        else
                        {
                            sb.Append("<bqfse>0.00</bqfse>" + Environment.NewLine);
                        }
                        if (!string.IsNullOrEmpty(mode.L6))
                        {
                            sb.Append("<qmye>" + mode.L6 + "</qmye>" + Environment.NewLine);
                        }
                        else
                        {
                            sb.Append("<qmye>0.00</qmye>" + Environment.NewLine);
                        }
                        sb.Append("</bqjxsemxbGridlbVO>" + Environment.NewLine);
                    }
                    sb.Append("</bqjxsemxbGrid>" + Environment.NewLine);
                    sb.Append("</zzssyyybnsr04_bqjxsemxb>" + Environment.NewLine);
                }
                #endregion
                #region 附表5
                // Appendix 5 section. It writes one bdcfqdkjsbGridlbVO per DataSource row,
                // numbered by entity ID.
                if (dicReports.ContainsKey("附表五"))
                {
                    ReportDataGrid<SB_MBBEntity> f5 = dicReports["附表五"];
                    sb.Append("<zzssyyybnsr05_bdcfqdkjsb>" + Environment.NewLine);
                    sb.Append("<sbbhead>" + Environment.NewLine);
                    sb.Append("<nsrsbh>" + App.SelectedQYXX.QYSH + "</nsrsbh>" + Environment.NewLine);
                    sb.Append("<nsrmc>" + System.Security.SecurityElement.Escape(App.SelectedQYXX.QYMC) + "</nsrmc>" + Environment.NewLine);
                    sb.Append("<skssqq>" + StartTime.ToString("yyyy-MM-dd") + "</skssqq>" + Environment.NewLine);
                    sb.Append("<skssqz>" + EndTime.ToString("yyyy-MM-dd") + "</skssqz>" + Environment.NewLine);
                    sb.Append("</sbbhead>" + Environment.NewLine);
                    sb.Append("<bdcfqdkjsbGrid>" + Environment.NewLine);
                    foreach (SB_MBBEntity mode in f5.DataSource)
                    {
                        sb.Append("<bdcfqdkjsbGridlbVO>" + Environment.NewLine);
                        sb.Append("<ewbhxh>" + mode.ID + "</ewbhxh>" + Environment.NewLine);
                        // hmc is always empty here, and L1 is read as an amount instead of a name.
                        sb.Append("<hmc/>" + Environment.NewLine);
                        // The six amount columns map in order: L1 qcye, L2 bqfse, L3 bqydjse, L4
                        // bqsjdjse, L5 bqsjdjse1 and L6 qmye. An empty cell becomes 0.00.
                        if (!string.IsNullOrEmpty(mode.L1))
                        {
                            sb.Append("<qcye>" + mode.L1 + "</qcye>" + Environment.NewLine);
                        }
                        else
                        {
                            sb.Append("<qcye>0.00</qcye>" + Environment.NewLine);
                        }
                        if (!string.IsNullOrEmpty(mode.L2))
                        {
                            sb.Append("<bqfse>" + mode.L2 + "</bqfse>" + Environment.NewLine);
                        }
                        else
                        {
                            sb.Append("<bqfse>0.00</bqfse>" + Environment.NewLine);
                        }
                        if (!string.IsNullOrEmpty(mode.L3))
                        {
                            sb.Append("<bqydjse>" + mode.L3 + "</bqydjse>" + Environment.NewLine);
                        }
                        else
                        {
                            sb.Append("<bqydjse>0.00</bqydjse>" + Environment.NewLine);
                        }
                        if (!string.IsNullOrEmpty(mode.L4))
                        {
                            sb.Append("<bqsjdjse>" + mode.L4 + "</bqsjdjse>" + Environment.NewLine);
                        }
                        else
                        {
                            sb.Append("<bqsjdjse>0.00</bqsjdjse>" + Environment.NewLine);
                        }
                        if (!string.IsNullOrEmpty(mode.L5))
                        {
                            sb.Append("<bqsjdjse1>" + mode.L5 + "</bqsjdjse1>" + Environment.NewLine);
                        }
                        else
                        {
                            sb.Append("<bqsjdjse1>0.00</bqsjdjse1>" + Environment.NewLine);
                        }
                        if (!string.IsNullOrEmpty(mode.L6))
                        {
                            sb.Append("<qmye>" + mode.L6 + "</qmye>" + Environment.NewLine);
                        }
                        else
                        {
                            sb.Append("<qmye>0.00</qmye>" + Environment.NewLine);
                        }
                        sb.Append("</bdcfqdkjsbGridlbVO>" + Environment.NewLine);
                    }
                    sb.Append("</bdcfqdkjsbGrid>" + Environment.NewLine);
                    sb.Append("</zzssyyybnsr05_bdcfqdkjsb>" + Environment.NewLine);
                }
                #endregion
                #region 固定 
                // Fixed-asset input-tax section. It reads only rows 0 and 1 of its grid into a
                // single form VO, so the grid must have at least two rows.
                if (dicReports.ContainsKey("固定资产（不含不动产）进项税额抵扣情况表"))
                {
                    ReportDataGrid<SB_MBBEntity> fixasstask = dicReports["固定资产（不含不动产）进项税额抵扣情况表"];
                    sb.Append("<zzsybnsrsb_gdzcjxsedkqkb>" + Environment.NewLine);
                    sb.Append("<sbbheadVO>" + Environment.NewLine);
                    sb.Append("<nsrsbh>" + App.SelectedQYXX.QYSH + "</nsrsbh>" + Environment.NewLine);
                    sb.Append("<nsrmc>" + System.Security.SecurityElement.Escape(App.SelectedQYXX.QYMC) + "</nsrmc>" + Environment.NewLine);
                    sb.Append("<skssqq>" + StartTime.ToString("yyyy-MM-dd") + "</skssqq>" + Environment.NewLine);
                    sb.Append("<skssqz>" + EndTime.ToString("yyyy-MM-dd") + "</skssqz>" + Environment.NewLine);
                    sb.Append("</sbbheadVO>" + Environment.NewLine);
                    sb.Append("<gdzcjxsedkqkbformVO>" + Environment.NewLine);
                    // Row 1 feeds the customs-import elements and row 0 feeds the special-invoice
                    // elements. Column L3 gives the cumulative amount and L2 gives the current
                    // amount. Any empty cell is sent as 0.00.
                    if (!string.IsNullOrEmpty(fixasstask.DataSource[1].L3))
                    {
                        sb.Append("<hgjkzzszyjksJxselj>" + fixasstask.DataSource[1].L3 + "</hgjkzzszyjksJxselj>" + Environment.NewLine);
                    }
                    else
                    {
                        sb.Append("<hgjkzzszyjksJxselj>0.00</hgjkzzszyjksJxselj>" + Environment.NewLine);
                    }
                    if (!string.IsNullOrEmpty(fixasstask.DataSource[0].L3))
                    {
                        sb.Append("<zzszyfpJxselj>" + fixasstask.DataSource[0].L3 + "</zzszyfpJxselj>" + Environment.NewLine);
                    }
                    else
                    {
                        sb.Append("<zzszyfpJxselj>0.00</zzszyfpJxselj>" + Environment.NewLine);
                    }
                    if (!string.IsNullOrEmpty(fixasstask.DataSource[1].L2))
                    {
                        sb.Append("<hgjkzzszyjksJxse>" + fixasstask.DataSource[1].L2 + "</hgjkzzszyjksJxse>" + Environment.NewLine);
                    }
                    else
                    {
                        sb.Append("<hgjkzzszyjksJxse>0.00</hgjkzzszyjksJxse>" + Environment.NewLine);
                    }
                    if (!string.IsNullOrEmpty(fixasstask.DataSource[0].L2))
                    {
                        sb.Append("<zzszyfpJxse>" + fixasstask.DataSource[0].L2 + "</zzszyfpJxse>" + Environment.NewLine);
                    }
                    else
                    {
                        sb.Append("<zzszyfpJxse>0.00</zzszyfpJxse>" + Environment.NewLine);
                    }
                    sb.Append("</gdzcjxsedkqkbformVO>" + Environment.NewLine);
                    sb.Append("</zzsybnsrsb_gdzcjxsedkqkb>" + Environment.NewLine);
                }
                #endregion
                #region 运输发票抵扣清单
                // Transport-invoice deduction list. It writes one dkqdGridlbVO per live row.
                if (dicReports.ContainsKey("运输发票抵扣清单"))
                {
                    ReportDataGrid<SB_MBBEntity> transfer = dicReports["运输发票抵扣清单"];
                    sb.Append("<zzssyyybnsr_zzsysfpdkqd>" + Environment.NewLine);
                    sb.Append("<sbbhead>" + Environment.NewLine);
                    sb.Append("<nsrsbh>" + App.SelectedQYXX.QYSH + "</nsrsbh>" + Environment.NewLine);
                    sb.Append("<nsrmc>" + System.Security.SecurityElement.Escape(App.SelectedQYXX.QYMC) + "</nsrmc>" + Environment.NewLine);
                    sb.Append("<skssqq>" + StartTime.ToString("yyyy-MM-dd") + "</skssqq>" + Environment.NewLine);
                    sb.Append("<skssqz>" + EndTime.ToString("yyyy-MM-dd") + "</skssqz>" + Environment.NewLine);
                    sb.Append("</sbbhead>" + Environment.NewLine);
                    sb.Append("<dkqdGrid>" + Environment.NewLine);
                    // index counts only the rows actually written, so it stays 1-based and has no
                    // gaps. For example, rows live, deleted, live are sent as 1 and 2.
                    int index = 1;
                    foreach (SB_MBBEntity mode in transfer.DataSource)
                    {
                        // Rows marked Deleted are still in DataSource but are skipped. They take
                        // no number in the sequence.
                        if (mode.BES == BaseEntity.BaseEntityState.Deleted)
                        {
                            continue;
                        }
                        sb.Append("<dkqdGridlbVO>" + Environment.NewLine);
                        sb.Append("<ewbhxh>" + index + "</ewbhxh>" + Environment.NewLine);
                        // The invoice type is read from L1Key, the key property, not from the L1
                        // text.
                        sb.Append("<fpzlDm>" + mode.L1Key + "</fpzlDm>" + Environment.NewLine);
                        sb.Append("<fphm>" + mode.L2 + "</fphm>" + Environment.NewLine);
                        sb.Append("<kprq>" + mode.L3 + "</kprq>" + Environment.NewLine);
                        sb.Append("<ysdwMc>" + mode.L4 + "</ysdwMc>" + Environment.NewLine);
                        sb.Append("<ysdwNsrsbh>" + mode.L5 + "</ysdwNsrsbh>" + Environment.NewLine);
                        sb.Append("<ysdwZgdfswjmc>" + mode.L6 + "</ysdwZgdfswjmc>" + Environment.NewLine);
                        sb.Append("<ysdwZgdfswjDm>" + mode.L7 + "</ysdwZgdfswjDm>" + Environment.NewLine);
                        // The three amounts are produced by Common.GetApplyRowForCommon, which is
                        // given the cell text, the element name and two true flags.
                        sb.Append(Common.GetApplyRowForCommon(mode.L8, "yfje", true, true));
                        sb.Append(Common.GetApplyRowForCommon(mode.L9, "jsdkYfje", true, true));
                        sb.Append(Common.GetApplyRowForCommon(mode.L10, "jsdkdjxse", true, true));
                        sb.Append("</dkqdGridlbVO>" + Environment.NewLine);
                        index++;
                    }
                    sb.Append("</dkqdGrid>" + Environment.NewLine);
                    sb.Append("</zzssyyybnsr_zzsysfpdkqd>" + Environment.NewLine);
                }

                #endregion
                #region 成品油购销存
                // Refined-oil purchase, sales and stock section. It writes one cpygxcqkmxbGridlbVO
                // per live row, with a gap-free 1-based ewbhxh.
                if (dicReports.ContainsKey("成品油购销存情况明细表"))
                {
                    ReportDataGrid<SB_MBBEntity> modelcpyyxrxqk = dicReports["成品油购销存情况明细表"];
                    sb.Append("<zzssyyybnsr_cpygxcqkmxb>" + Environment.NewLine);
                    sb.Append("<sbbheadVO>" + Environment.NewLine);
                    sb.Append("<nsrsbh>" + App.SelectedQYXX.QYSH + "</nsrsbh>" + Environment.NewLine);
                    sb.Append("<nsrmc>" + System.Security.SecurityElement.Escape(App.SelectedQYXX.QYMC) + "</nsrmc>" + Environment.NewLine);
                    sb.Append("<skssqq>" + StartTime.ToString("yyyy-MM-dd") + "</skssqq>" + Environment.NewLine);
                    sb.Append("<skssqz>" + EndTime.ToString("yyyy-MM-dd") + "</skssqz>" + Environment.NewLine);
                    sb.Append("</sbbheadVO>" + Environment.NewLine);
                    sb.Append("<cpygxcqkmxbGrid>" + Environment.NewLine);
                    int index = 1;
                    foreach (SB_MBBEntity mode in modelcpyyxrxqk.DataSource)
                    {
                        if (mode.BES == BaseEntity.BaseEntityState.Deleted)
                        {
                            continue;
                        }
                        sb.Append("<cpygxcqkmxbGridlbVO>" + Environment.NewLine);
                        sb.Append("<ewbhxh>" + index + "</ewbhxh>" + Environment.NewLine);
                        // Columns are written from L19 down to L2, so element order runs from
                        // closing stock back to opening stock. The product model from L1 comes
                        // last.
                        sb.Append(Common.GetApplyRowForCommon(mode.L19, "qmkcDcje", true, true));
                        sb.Append(Common.GetApplyRowForCommon(mode.L18, "qmkcZgje", true, true));
                        sb.Append(Common.GetApplyRowForCommon(mode.L17, "qmkcDcsl", true, true));
                        sb.Append(Common.GetApplyRowForCommon(mode.L16, "qmkcZgsl", true, true));
                        sb.Append(Common.GetApplyRowForCommon(mode.L15, "bqckFysbfDcje", true, true));
                        sb.Append(Common.GetApplyRowForCommon(mode.L14, "bqckFysbfZyje", true, true));
                        sb.Append(Common.GetApplyRowForCommon(mode.L13, "bqckFysbfDcsl", true, true));
                        sb.Append(Common.GetApplyRowForCommon(mode.L12, "bqckFysbfZysl", true, true));
                        sb.Append(Common.GetApplyRowForCommon(mode.L11, "bqckYsbfje", true, true));
                        sb.Append(Common.GetApplyRowForCommon(mode.L10, "bqckYsbfsl", true, true));
                        sb.Append(Common.GetApplyRowForCommon(mode.L9, "bqrkDcje", true, true));
                        sb.Append(Common.GetApplyRowForCommon(mode.L8, "bqrkZgje", true, true));
                        sb.Append(Common.GetApplyRowForCommon(mode.L7, "bqrkDcsl", true, true));
                        // bqrkZgsl is the one quantity appended as a plain tag. A null L6 gives an
                        // empty element here.
                        sb.Append("<bqrkZgsl>" + (mode.L6) + "</bqrkZgsl>" + Environment.NewLine);
                        sb.Append(Common.GetApplyRowForCommon(mode.L5, "qckcDcje", true, true));
                        sb.Append(Common.GetApplyRowForCommon(mode.L4, "qckcZgje", true, true));
                        sb.Append(Common.GetApplyRowForCommon(mode.L3, "qckcDcsl", true, true));
                        sb.Append(Common.GetApplyRowForCommon(mode.L2, "qckcZgsl", true, true));
                        sb.Append("<ypxh>" + mode.L1 + "</ypxh>" + Environment.NewLine);
                        sb.Append("</cpygxcqkmxbGridlbVO>" + Environment.NewLine);
                        index++;
                    }
                    sb.Append("</cpygxcqkmxbGrid>" + Environment.NewLine);
                    sb.Append("</zzssyyybnsr_cpygxcqkmxb>" + Environment.NewLine);
                }

                #endregion
                #region 本期抵扣进项税额结构明细表
                // Structure table for input tax deducted this period. A row is sent only when its
                // L2 holds a line code.
                if (dicReports.ContainsKey("本期抵扣进项税额结构明细表"))
                {
                    ReportDataGrid<SB_MBBEntity> modelBqdkjxsejgmxb = dicReports["本期抵扣进项税额结构明细表"];
                    sb.Append("<zzssyyybnsr_bqdkjxsejgmxb>" + Environment.NewLine);
                    sb.Append("<sbbhead>" + Environment.NewLine);
                    sb.Append("<nsrsbh>" + App.SelectedQYXX.QYSH + "</nsrsbh>" + Environment.NewLine);
                    sb.Append("<nsrmc>" + System.Security.SecurityElement.Escape(App.SelectedQYXX.QYMC) + "</nsrmc>" + Environment.NewLine);
                    sb.Append("<skssqq>" + StartTime.ToString("yyyy-MM-dd") + "</skssqq>" + Environment.NewLine);
                    sb.Append("<skssqz>" + EndTime.ToString("yyyy-MM-dd") + "</skssqz>" + Environment.NewLine);
                    sb.Append("</sbbhead>" + Environment.NewLine);
                    sb.Append("<bqdkjxsejgmxbGrid>" + Environment.NewLine);
                    foreach (SB_MBBEntity mode in modelBqdkjxsejgmxb.DataSource)
                    {
                        // Rows with an empty L2 are skipped entirely. They do not take a VO and
                        // there is no running counter, since ewbhxh comes from the code itself.
                        if (!string.IsNullOrEmpty(mode.L2))
                        {
                            sb.Append("<bqdkjxsejgmxbGridlbVO>" + Environment.NewLine);
                            // ewbhxh is the text before the first equals sign in L2, in the same
                            // way as in Appendix 2.
                            sb.Append("<ewbhxh>" + mode.L2.Split('=')[0] + "</ewbhxh>" + Environment.NewLine);
                            if (!string.IsNullOrEmpty(mode.L1))
                            {
                                sb.Append("<hmc>" + mode.L1.Trim() + "</hmc>" + Environment.NewLine);
                            }
                            else
                            {
                                sb.Append("<hmc></hmc>" + Environment.NewLine);
                            }
                            // Amount and tax are passed through Common.DataConvert before being
                            // written, unlike most other sections, which copy cell text or use
                            // GetApplyRowForCommon.
                            sb.Append("<je>" + Common.DataConvert(mode.L3) + "</je>" + Environment.NewLine);
                            sb.Append("<se>" + Common.DataConvert(mode.L4) + "</se>" + Environment.NewLine);
                            sb.Append("</bqdkjxsejgmxbGridlbVO>" + Environment.NewLine);
                        }
                    }
                    sb.Append("</bqdkjxsejgmxbGrid>" + Environment.NewLine);
                    sb.Append("</zzssyyybnsr_bqdkjxsejgmxb>" + Environment.NewLine);
                }
                #endregion
                #region 铁路建设基金纳税申报表
                // Railway construction fund section. It writes one VO per DataSource row with the
                // entity ID, the trimmed name, and the monthly and year-to-date values from L2 and
                // L3.
                if (dicReports.ContainsKey("铁路建设基金纳税申报表"))
                {
                    ReportDataGrid<SB_MBBEntity> modelTljsjjnssbb = dicReports["铁路建设基金纳税申报表"];
                    sb.Append("<zzssyyybnsr_tljsjjnssbb>" + Environment.NewLine);
                    sb.Append("<sbbhead>" + Environment.NewLine);
                    sb.Append("<nsrsbh>" + App.SelectedQYXX.QYSH + "</nsrsbh>" + Environment.NewLine);
                    sb.Append("<nsrmc>" + System.Security.SecurityElement.Escape(App.SelectedQYXX.QYMC) + "</nsrmc>" + Environment.NewLine);
                    sb.Append("<skssqq>" + StartTime.ToString("yyyy-MM-dd") + "</skssqq>" + Environment.NewLine);
                    sb.Append("<skssqz>" + EndTime.ToString("yyyy-MM-dd") + "</skssqz>" + Environment.NewLine);
                    sb.Append("</sbbhead>" + Environment.NewLine);
                    sb.Append("<tljsjjnssbbGrid>" + Environment.NewLine);
                    foreach (SB_MBBEntity mode in modelTljsjjnssbb.DataSource)
                    {
                        sb.Append("<tljsjjnssbbGridlbVO>" + Environment.NewLine);
                        sb.Append("<ewbhxh>" + mode.ID + "</ewbhxh>" + Environment.NewLine);
                        sb.Append("<hmc>" + mode.L1.Trim() + "</hmc>" + Environment.NewLine);
                        sb.Append("<bys>" + mode.L2 + "</bys>" + Environment.NewLine);
                        sb.Append("<bnlj>" + mode.L3 + "</bnlj>" + Environment.NewLine);
                        sb.Append("</tljsjjnssbbGridlbVO>" + Environment.NewLine);
                    }
                    sb.Append("</tljsjjnssbbGrid>" + Environment.NewLine);
                    sb.Append("</zzssyyybnsr_tljsjjnssbb>" + Environment.NewLine);
                }
                #endregion
                #region 增值税减免税申报明细表
                // Tax relief and exemption detail section. It reads the base grid together with
                // its 2 and 3 companions. It writes either the real grids or a fixed all-zero
                // skeleton, depending on whether any data is present.
                if (dicReports.ContainsKey("增值税减免税申报明细表"))
                {
                    ReportDataGrid<SB_MBBEntity> modelZZsjmssbmxb = dicReports["增值税减免税申报明细表"];
                    // Both companion grids are fetched with the indexer. If either key is missing
                    // while the base key exists, a KeyNotFoundException is thrown and rethrown by
                    // the catch block.
                    ReportDataGrid<SB_MBBEntity> modelZZsjmssbmxb2 = dicReports["增值税减免税申报明细表2"];
                    ReportDataGrid<SB_MBBEntity> modelZZsjmssbmxb3 = dicReports["增值税减免税申报明细表3"];
                    // These lists hold only the live rows. They serve just to count whether the
                    // relief grid or the exemption grid has any row at all.
                    List<SB_MBBEntity> listZZsjmssbmxb = modelZZsjmssbmxb.DataSource.Where(p => p.BES != BaseEntity.BaseEntityState.Deleted).ToList();
                    List<SB_MBBEntity> listZZsjmssbmxb2 = modelZZsjmssbmxb2.DataSource.Where(p => p.BES != BaseEntity.BaseEntityState.Deleted).ToList();
                    // allValueIsNull starts true and becomes false as soon as any scanned cell of
                    // the third grid converts to a non-zero number.
                    bool allValueIsNull = true;
                    // The scan covers i from 0 to 2 (second argument) and j from 2 to 6 (first
                    // argument), which is 15 cells in all.
                    for (int i = 0; i < 3; i++)
                    {
                        for (int j = 2; j < 7; j++)
                        {
                            // StrToDoubleTableValue turns the cell text into a double. Only a
                            // value exactly equal to 0 keeps the flag set.
                            double num = StrToDoubleTableValue(modelZZsjmssbmxb3.GetCellValue(j.ToString(), i.ToString(), false));
                            if (num != 0)
                            {
                                allValueIsNull = false;
                                break;
                            }
                        }
                        // The inner break leaves only the j loop. This second break also stops the
                        // i loop, so the scan ends at the first non-zero cell.
                        if (!allValueIsNull)
                            break;
                    }
                    // Real data is written if the third grid has any non-zero cell or either of
                    // the other two grids has a live row. Only when all three are empty does the
                    // else branch send the zero skeleton.
                    if (!allValueIsNull || listZZsjmssbmxb.Count != 0 || listZZsjmssbmxb2.Count != 0)
                    {
                        sb.Append("<zzsjmssbmxb>" + Environment.NewLine);
                        sb.Append("<zzsjmssbmxbjsxmGrid>" + Environment.NewLine);
                        sb.Append("<zzsjmssbmxbjsxmGridlbVO>" + Environment.NewLine);
                        // The relief grid always starts with a total row numbered 1. Its five
                        // amounts are footer totals of the base grid.
                        sb.Append("<ewbhxh>1</ewbhxh>" + Environment.NewLine);
                        sb.Append("<hmc>合计</hmc>" + Environment.NewLine);
                        // GetFooterCellValue reads footer cells 3 to 7 with second argument 0 and
                        // sends them as opening balance, current amount, deductible, actually
                        // deducted and closing balance.
                        sb.Append("<qcye>" + modelZZsjmssbmxb.GetFooterCellValue("3", "0", false) + "</qcye>" + Environment.NewLine);
                        sb.Append("<bqfse>" + modelZZsjmssbmxb.GetFooterCellValue("4", "0", false) + "</bqfse>" + Environment.NewLine);
                        sb.Append("<bqydjse>" + modelZZsjmssbmxb.GetFooterCellValue("5", "0", false) + "</bqydjse>" + Environment.NewLine);
                        sb.Append("<bqsjdjse>" + modelZZsjmssbmxb.GetFooterCellValue("6", "0", false) + "</bqsjdjse>" + Environment.NewLine);
                        sb.Append("<qmye>" + modelZZsjmssbmxb.GetFooterCellValue("7", "0", false) + "</qmye>" + Environment.NewLine);
                        sb.Append("</zzsjmssbmxbjsxmGridlbVO>" + Environment.NewLine);
                        // Live detail rows are numbered from 2, after the fixed total row. Deleted
                        // rows are skipped and take no number.
                        int index = 2;
                        foreach (var item in modelZZsjmssbmxb.DataSource)
                        {
                            if (item.BES == BaseEntity.BaseEntityState.Deleted)
                            {
                                continue;
                            }
                            sb.Append("<zzsjmssbmxbjsxmGridlbVO>" + Environment.NewLine);
                            sb.Append("<ewbhxh>" + index + "</ewbhxh>" + Environment.NewLine);
                            sb.Append("<hmc>" + item.L1.Trim() + "</hmc>" + Environment.NewLine);
                            // CellMouseDoubleClickClass.GetJMXM is invoked on every live row,
                            // before the InitdicForJS lookup below.
                            CellMouseDoubleClickClass.GetJMXM();
                            if (!string.IsNullOrEmpty(item.L2))
                            {
                                // The displayed item text in L2 is matched against the dictionary
                                // values. First throws InvalidOperationException when no value
                                // matches, so every non-empty L2 must be one of the dictionary's
                                // values.
                                string ZZSSWSX = CellMouseDoubleClickClass.InitdicForJS.Where(p => p.Value == item.L2).First().Key;
                                // Only the part of the key after the first vertical bar is sent.
                                // For example, a key A|B gives B. A key with no bar is sent whole,
                                // because IndexOf returns -1 and Substring then starts at 0.
                                sb.Append("<swsxDm>" + ZZSSWSX.Substring(ZZSSWSX.IndexOf("|") + 1) + "</swsxDm>" + Environment.NewLine);
                            }
                            else
                            {
                                sb.Append("<swsxDm></swsxDm>" + Environment.NewLine);
                            }
                            // The five amounts come from L3 to L7 in the same order as the footer
                            // totals above. An empty cell becomes 0.00.
                            if (!string.IsNullOrEmpty(item.L3))
                            {
                                sb.Append("<qcye>" + item.L3 + "</qcye>" + Environment.NewLine);
                            }
                            else
                            {
                                sb.Append("<qcye>0.00</qcye>" + Environment.NewLine);
                            }
                            if (!string.IsNullOrEmpty(item.L4))
                            {
                                sb.Append("<bqfse>" + item.L4 + "</bqfse>" + Environment.NewLine);
                            }
                            else
                            {
                                sb.Append("<bqfse>0.00</bqfse>" + Environment.NewLine);
                            }
                            if (!string.IsNullOrEmpty(item.L5))
                            {
                                sb.Append("<bqydjse>" + item.L5 + "</bqydjse>" + Environment.NewLine);
                            }
                            else
                            {
                                sb.Append("<bqydjse>0.00</bqydjse>" + Environment.NewLine);
                            }
                            if (!string.IsNullOrEmpty(item.L6))
                            {
                                sb.Append("<bqsjdjse>" + item.L6 + "</bqsjdjse>" + Environment.NewLine);
                            }
                            else
                            {
                                sb.Append("<bqsjdjse>0.00</bqsjdjse>" + Environment.NewLine);
                            }
                            if (!string.IsNullOrEmpty(item.L7))
                            {
                                sb.Append("<qmye>" + item.L7 + "</qmye>" + Environment.NewLine);
                            }
                            else
                            {
                                sb.Append("<qmye>0.00</qmye>" + Environment.NewLine);
                            }
                            sb.Append("</zzsjmssbmxbjsxmGridlbVO>" + Environment.NewLine);
                            index++;
                        }
                        sb.Append("</zzsjmssbmxbjsxmGrid>" + Environment.NewLine);
                        // The exemption grid opens right after the relief grid. It holds the third
                        // grid's rows first and then the second grid's detail rows.
                        sb.Append("<zzsjmssbmxbmsxmGrid>" + Environment.NewLine);
                        // Rows of the third grid are copied in list order. Deleted rows are
                        // skipped.
                        foreach (SB_MBBEntity mode in modelZZsjmssbmxb3.DataSource)
                        {
                            if (mode.BES != BaseEntity.BaseEntityState.Deleted)
                            {
                                sb.Append("<zzsjmssbmxbmsxmGridlbVO>" + Environment.NewLine);
                                // Only three exact labels receive a row number: the total, spelled
                                // with two full-width spaces, is 1, export exemption is 2 and
                                // cross-border services is 3. A row whose L1 matches none of them
                                // is written without any ewbhxh element.
                                switch (mode.L1)
                                {
                                    case "合　　计":
                                        sb.Append("<ewbhxh>1</ewbhxh>" + Environment.NewLine);
                                        break;
                                    case "出口免税":
                                        sb.Append("<ewbhxh>2</ewbhxh>" + Environment.NewLine);
                                        break;
                                    case "其中：跨境服务":
                                        sb.Append("<ewbhxh>3</ewbhxh>" + Environment.NewLine);
                                        break;
                                }
                                sb.Append("<hmc>" + mode.L1 + "</hmc>" + Environment.NewLine);
                                // The sales amount in L2 is copied as-is. The next four amounts
                                // treat the two-dash placeholder or an empty cell as 0.00.
                                sb.Append("<mzzzsxmxse>" + mode.L2 + "</mzzzsxmxse>" + Environment.NewLine);
                                if (mode.L3 != "— —" && !string.IsNullOrEmpty(mode.L3))
                                {
                                    sb.Append("<bqsjkcje>" + mode.L3 + "</bqsjkcje>" + Environment.NewLine);
                                }
                                else
                                {
                                    sb.Append("<bqsjkcje>0.00</bqsjkcje>" + Environment.NewLine);
                                }
                                if (mode.L4 != "— —" && !string.IsNullOrEmpty(mode.L4))
                                {
                                    sb.Append("<kchmsxse>" + mode.L4 + "</kchmsxse>" + Environment.NewLine);
                                }
                                else
                                {
                                    sb.Append("<kchmsxse>0.00</kchmsxse>" + Environment.NewLine);
                                }
                                if (mode.L5 != "— —" && !string.IsNullOrEmpty(mode.L5))
                                {
                                    sb.Append("<msxsedyjxse>" + mode.L5 + "</msxsedyjxse>" + Environment.NewLine);
                                }
                                else
                                {
                                    sb.Append("<msxsedyjxse>0.00</msxsedyjxse>" + Environment.NewLine);
                                }
                                if (mode.L6 != "— —" && !string.IsNullOrEmpty(mode.L6))
                                {
                                    sb.Append("<mse>" + mode.L6 + "</mse>" + Environment.NewLine);
                                }
                                else
                                {
                                    sb.Append("<mse>0.00</mse>" + Environment.NewLine);
                                }
                                sb.Append("</zzsjmssbmxbmsxmGridlbVO>" + Environment.NewLine);
                            }
                        }
                        // Detail rows from the second grid are numbered from 4, following the
                        // three fixed rows 1 to 3 written just above.
                        int index2 = 4;
                        foreach (var item in modelZZsjmssbmxb2.DataSource)
                        {
                            if (item.BES == BaseEntity.BaseEntityState.Deleted)
                            {
                                continue;
                            }
                            sb.Append("<zzsjmssbmxbmsxmGridlbVO>" + Environment.NewLine);
                            sb.Append("<ewbhxh>" + index2 + "</ewbhxh>" + Environment.NewLine);
                            sb.Append("<hmc>" + item.L1.Trim() + "</hmc>" + Environment.NewLine);
                            if (!string.IsNullOrEmpty(item.L2))
                            {
                                // This lookup works like the relief one but searches InitdicForMS.
                                // It also throws when L2 matches no value, and it also keeps only
                                // the part of the key after the bar.
                                string ZZSSWSX = CellMouseDoubleClickClass.InitdicForMS.Where(p => p.Value == item.L2).First().Key;
                                sb.Append("<swsxDm>" + ZZSSWSX.Substring(ZZSSWSX.IndexOf("|") + 1) + "</swsxDm>" + Environment.NewLine);
                            }
                            else
                            {
                                sb.Append("<swsxDm></swsxDm>" + Environment.NewLine);
                            }
                            
                            // Here the five amounts sit one column later than in the third grid,
                            // L3 to L7, because L2 holds the item code. An empty cell becomes
                            // 0.00.
                            if (!string.IsNullOrEmpty(item.L3))
                            {
                                sb.Append("<mzzzsxmxse>" + item.L3 + "</mzzzsxmxse>" + Environment.NewLine);
                            }
                            else
                            {
                                sb.Append("<mzzzsxmxse>0.00</mzzzsxmxse>" + Environment.NewLine);
                            }
                            if (!string.IsNullOrEmpty(item.L4))
                            {
                                sb.Append("<bqsjkcje>" + item.L4 + "</bqsjkcje>" + Environment.NewLine);
                            }
                            else
                            {
                                sb.Append("<bqsjkcje>0.00</bqsjkcje>" + Environment.NewLine);
                            }
                            if (!string.IsNullOrEmpty(item.L5))
                            {
                                sb.Append("<kchmsxse>" + item.L5 + "</kchmsxse>" + Environment.NewLine);
                            }
                            else
                            {
                                sb.Append("<kchmsxse>0.00</kchmsxse>" + Environment.NewLine);
                            }
                            if (!string.IsNullOrEmpty(item.L6))
                            {
                                sb.Append("<msxsedyjxse>" + item.L6 + "</msxsedyjxse>" + Environment.NewLine);
                            }
                            else
                            {
                                sb.Append("<msxsedyjxse>0.00</msxsedyjxse>" + Environment.NewLine);
                            }
                            if (!string.IsNullOrEmpty(item.L7))
                            {
                                sb.Append("<mse>" + item.L7 + "</mse>" + Environment.NewLine);
                            }
                            else
                            {
                                sb.Append("<mse>0.00</mse>" + Environment.NewLine);
                            }
                            sb.Append("</zzsjmssbmxbmsxmGridlbVO>" + Environment.NewLine);
                            index2++;
                        }
                        // Both exemption sources share one msxmGrid, which is closed here together
                        // with the section.
                        sb.Append("</zzsjmssbmxbmsxmGrid>" + Environment.NewLine);
                        sb.Append("</zzsjmssbmxb>" + Environment.NewLine);
                    }
                    else
                    {
                        // Zero skeleton. The relief grid gets only the total row with five zeros.
                        // The exemption grid gets the three fixed rows 1 to 3, and only row 1
                        // carries all five amount elements.
                        sb.Append("<zzsjmssbmxb>" + Environment.NewLine);
                        sb.Append("<zzsjmssbmxbjsxmGrid>" + Environment.NewLine);
                        sb.Append("<zzsjmssbmxbjsxmGridlbVO>" + Environment.NewLine);
                        sb.Append("<ewbhxh>1</ewbhxh>" + Environment.NewLine);
                        sb.Append("<hmc>合计</hmc>" + Environment.NewLine);
                        sb.Append("<qcye>0</qcye>" + Environment.NewLine);
                        sb.Append("<bqfse>0</bqfse>" + Environment.NewLine);
                        sb.Append("<bqydjse>0</bqydjse>" + Environment.NewLine);
                        sb.Append("<bqsjdjse>0</bqsjdjse>" + Environment.NewLine);
                        sb.Append("<qmye>0</qmye>" + Environment.NewLine);
                        sb.Append("</zzsjmssbmxbjsxmGridlbVO>" + Environment.NewLine);
                        sb.Append("</zzsjmssbmxbjsxmGrid>" + Environment.NewLine);
                        sb.Append("<zzsjmssbmxbmsxmGrid>" + Environment.NewLine);
                        sb.Append("<zzsjmssbmxbmsxmGridlbVO>" + Environment.NewLine);
                        sb.Append("<ewbhxh>1</ewbhxh>" + Environment.NewLine);
                        sb.Append("<hmc>合计</hmc>" + Environment.NewLine);
                        sb.Append("<mzzzsxmxse>0</mzzzsxmxse>" + Environment.NewLine);
                        sb.Append("<bqsjkcje>0</bqsjkcje>" + Environment.NewLine);
                        sb.Append("<kchmsxse>0</kchmsxse>" + Environment.NewLine);
                        sb.Append("<msxsedyjxse>0</msxsedyjxse>" + Environment.NewLine);
                        sb.Append("<mse>0</mse>" + Environment.NewLine);
                        sb.Append("</zzsjmssbmxbmsxmGridlbVO>" + Environment.NewLine);
                        // Rows 2 and 3 of the skeleton send only mzzzsxmxse, and their labels are
                        // fixed strings written here.
                        sb.Append("<zzsjmssbmxbmsxmGridlbVO>" + Environment.NewLine);
                        sb.Append("<ewbhxh>2</ewbhxh>" + Environment.NewLine);
                        sb.Append("<hmc>出口免税</hmc>" + Environment.NewLine);
                        sb.Append("<mzzzsxmxse>0</mzzzsxmxse>" + Environment.NewLine);
                        sb.Append("</zzsjmssbmxbmsxmGridlbVO>" + Environment.NewLine);
                        sb.Append("<zzsjmssbmxbmsxmGridlbVO>" + Environment.NewLine);
                        sb.Append("<ewbhxh>3</ewbhxh>" + Environment.NewLine);
                        sb.Append("<hmc>其中:跨境服务</hmc>" + Environment.NewLine);
                        sb.Append("<mzzzsxmxse>0</mzzzsxmxse>" + Environment.NewLine);
                        sb.Append("</zzsjmssbmxbmsxmGridlbVO>" + Environment.NewLine);
                        sb.Append("</zzsjmssbmxbmsxmGrid>" + Environment.NewLine);
                        sb.Append("</zzsjmssbmxb>" + Environment.NewLine);
                    }
                }

                #endregion
                #region 汇总 电信企业
                // Telecom branch information section. Its first grid fills dxyjnzzsqkGrid. The
                // companion grid with suffix 1 fills qdjxseqkGrid with live rows only.
                if (dicReports.ContainsKey("电信企业分支机构增值税汇总纳税信息传递单"))
                {
                    ReportDataGrid<SB_MBBEntity> modeldxyjnzzsqk = dicReports["电信企业分支机构增值税汇总纳税信息传递单"];
                    // The companion grid is read with the indexer and must exist whenever the base
                    // key exists.
                    ReportDataGrid<SB_MBBEntity> modelqdjxseqk = dicReports["电信企业分支机构增值税汇总纳税信息传递单1"];

                    sb.Append("<zzsybnsrsb_dxqyfzjgzzshznsxxcdd>" + Environment.NewLine);
                    sb.Append("<sbbheadVO>" + Environment.NewLine);
                    sb.Append("<nsrsbh>" + App.SelectedQYXX.QYSH + "</nsrsbh>" + Environment.NewLine);
                    sb.Append("<nsrmc>" + System.Security.SecurityElement.Escape(App.SelectedQYXX.QYMC) + "</nsrmc>" + Environment.NewLine);
                    sb.Append("<skssqq>" + StartTime.ToString("yyyy-MM-dd") + "</skssqq>" + Environment.NewLine);
                    sb.Append("<skssqz>" + EndTime.ToString("yyyy-MM-dd") + "</skssqz>" + Environment.NewLine);
                    sb.Append("</sbbheadVO>" + Environment.NewLine);
                    sb.Append("<dxyjnzzsqkGrid>" + Environment.NewLine);
                    // Every row of the first grid is written. The nine columns L1 to L9 map to
                    // item, sales, amount received in advance, prepayment rate, prepaid tax, sales
                    // amount, applicable rate, tax amount and remark.
                    for (int i = 0; i < modeldxyjnzzsqk.DataSource.Count(); i++)
                    {
                        sb.Append("<dxyjnzzsqkGridlbVO>" + Environment.NewLine);
                        // The entity ID is converted to text and passed through
                        // GetApplyRowForCommon like any amount. L1 is trimmed without a null
                        // check.
                        sb.Append(Common.GetApplyRowForCommon((modeldxyjnzzsqk.DataSource[i].ID).ToString(), "ewbhxh", true, true));
                        sb.Append(Common.GetApplyRowForCommon((modeldxyjnzzsqk.DataSource[i].L1).Trim(), "xm1", true, true));
                        sb.Append(Common.GetApplyRowForCommon((modeldxyjnzzsqk.DataSource[i].L2), "xse", true, true));
                        sb.Append(Common.GetApplyRowForCommon((modeldxyjnzzsqk.DataSource[i].L3), "yskje", true, true));
                        sb.Append(Common.GetApplyRowForCommon((modeldxyjnzzsqk.DataSource[i].L4), "yzl", true, true));
                        sb.Append(Common.GetApplyRowForCommon((modeldxyjnzzsqk.DataSource[i].L5), "yjse1", true, true));
                        sb.Append(Common.GetApplyRowForCommon((modeldxyjnzzsqk.DataSource[i].L6), "cbxse", true, true));
                        sb.Append(Common.GetApplyRowForCommon((modeldxyjnzzsqk.DataSource[i].L7), "sysl", true, true));
                        sb.Append(Common.GetApplyRowForCommon((modeldxyjnzzsqk.DataSource[i].L8), "cbse", true, true));
                        sb.Append(Common.GetApplyRowForCommon((modeldxyjnzzsqk.DataSource[i].L9), "bz", true, true));
                        sb.Append("</dxyjnzzsqkGridlbVO>" + Environment.NewLine);
                    }
                    sb.Append("</dxyjnzzsqkGrid>" + Environment.NewLine);
                    sb.Append("<qdjxseqkGrid>" + Environment.NewLine);
                    // When the companion grid has no live rows, qdjxseqkGrid is sent as an empty
                    // open and close pair.
                    if (modelqdjxseqk.DataSource.Where(p => p.BES != BaseEntity.BaseEntityState.Deleted).Count() > 0)
                    {
                        for (int i = 0; i < modelqdjxseqk.DataSource.Count(); i++)
                        {
                            if (modelqdjxseqk.DataSource[i].BES == BaseEntity.BaseEntityState.Deleted)
                            {
                                continue;
                            }
                            sb.Append("<qdjxseGridlbVO>" + Environment.NewLine);
                            sb.Append(Common.GetApplyRowForCommon(modelqdjxseqk.DataSource[i].ID.ToString(), "ewbhxh", true, true));
                            // An empty certification month in L5 is sent as 0. Any other value
                            // goes through GetApplyRowForCommon.
                            if (!string.IsNullOrEmpty(modelqdjxseqk.DataSource[i].L5))
                            {
                                sb.Append(Common.GetApplyRowForCommon((modelqdjxseqk.DataSource[i].L5), "rzhjhyf", true, true));
                            }
                            else
                            {
                                sb.Append("<rzhjhyf>0</rzhjhyf>" + Environment.NewLine);
                            }
                            // The remaining columns are written from L4 back to L1, then L6 as the
                            // remark, so element order does not follow column order.
                            sb.Append(Common.GetApplyRowForCommon((modelqdjxseqk.DataSource[i].L4), "sksbjjsfwf", true, true));
                            sb.Append(Common.GetApplyRowForCommon((modelqdjxseqk.DataSource[i].L3), "jxse", true, true));
                            sb.Append(Common.GetApplyRowForCommon((modelqdjxseqk.DataSource[i].L2), "je", true, true));
                            sb.Append(Common.GetApplyRowForCommon((modelqdjxseqk.DataSource[i].L1), "pzzlDm1", true, true));
                            sb.Append(Common.GetApplyRowForCommon((modelqdjxseqk.DataSource[i].L6), "bz", true, true));
                            sb.Append("</qdjxseGridlbVO>" + Environment.NewLine);
                        }
                    }
                    sb.Append("</qdjxseqkGrid>" + Environment.NewLine);
                    sb.Append("</zzsybnsrsb_dxqyfzjgzzshznsxxcdd>" + Environment.NewLine);
                }
                #endregion
                #region 汇总纳税 1 
                // Consolidated VAT allocation section. The companion grid with suffix 1 supplies
                // one row per branch. The base grid supplies the head office form from fixed row
                // and column positions.
                if (dicReports.ContainsKey("汇总纳税增值税分配表"))
                {
                    ReportDataGrid<SB_MBBEntity> modelhznsqyzzsfpb = dicReports["汇总纳税增值税分配表"];
                    // The branch grid must exist alongside the base grid, since it is fetched with
                    // the indexer.
                    ReportDataGrid<SB_MBBEntity> modelhznsqyzzsfpb1 = dicReports["汇总纳税增值税分配表1"];//下表
                    sb.Append("<zzssyyybnsr_hznsqyzzsfpb>" + Environment.NewLine);
                    sb.Append("<sbbhead>" + Environment.NewLine);
                    sb.Append("<nsrsbh>" + App.SelectedQYXX.QYSH + "</nsrsbh>" + Environment.NewLine);
                    sb.Append("<nsrmc>" + System.Security.SecurityElement.Escape(App.SelectedQYXX.QYMC) + "</nsrmc>" + Environment.NewLine);
                    sb.Append("<skssqq>" + StartTime.ToString("yyyy-MM-dd") + "</skssqq>" + Environment.NewLine);
                    sb.Append("<skssqz>" + EndTime.ToString("yyyy-MM-dd") + "</skssqz>" + Environment.NewLine);
                    sb.Append("</sbbhead>" + Environment.NewLine);
                    sb.Append("<hznsqyzzsfpbGrid>" + Environment.NewLine);
                    // No branch rows are written when every row is deleted. The grid element is
                    // still emitted, empty.
                    if (modelhznsqyzzsfpb1.DataSource.Where(p => p.BES != BaseEntity.BaseEntityState.Deleted).Count() > 0)
                    {
                        for (int i = 0; i < modelhznsqyzzsfpb1.DataSource.Count(); i++)
                        {
                            if (modelhznsqyzzsfpb1.DataSource[i].BES == BaseEntity.BaseEntityState.Deleted)
                            {
                                continue;
                            }
                            sb.Append("<hznsqyzzsfpbGridlbVO>" + Environment.NewLine);
                            // Each branch row sends its tax id and name from L1 and L2, then
                            // sales, ratios and allocated tax for four categories from L3 to L14.
                            // Within each category the columns are sales, ratio and tax, for
                            // example L3, L4 and L5.
                            sb.Append(Common.GetApplyRowForCommon((modelhznsqyzzsfpb1.DataSource[i].L1), "fzjgnsrsbh", true, true));
                            sb.Append(Common.GetApplyRowForCommon((modelhznsqyzzsfpb1.DataSource[i].L2), "fzjgmc", true, true));
                            // The overall sales, ratio and allocated-tax fields for a branch are
                            // fixed at 0.00, 1.00 and 0.00. Only the per-category values come from
                            // the grid.
                            sb.Append(Common.GetApplyRowForCommon("0.00", "fzjgxssr", true, true));
                            sb.Append(Common.GetApplyRowForCommon((modelhznsqyzzsfpb1.DataSource[i].L3), "fzjgybhwjlwxssr", true, true));
                            sb.Append(Common.GetApplyRowForCommon((modelhznsqyzzsfpb1.DataSource[i].L6), "fzjgybhwjlwjzjtxssr", true, true));
                            sb.Append(Common.GetApplyRowForCommon((modelhznsqyzzsfpb1.DataSource[i].L9), "fzjgysfwxssr", true, true));
                            sb.Append(Common.GetApplyRowForCommon((modelhznsqyzzsfpb1.DataSource[i].L12), "fzjgysfwjzjtxssr", true, true));
                            sb.Append(Common.GetApplyRowForCommon("1.00", "fzjgFpbl", true, true));
                            sb.Append(Common.GetApplyRowForCommon((modelhznsqyzzsfpb1.DataSource[i].L4), "fzjgybhwjlwfpbl", true, true));
                            sb.Append(Common.GetApplyRowForCommon((modelhznsqyzzsfpb1.DataSource[i].L7), "fzjgybhwjlwjzjtfpbl", true, true));
                            sb.Append(Common.GetApplyRowForCommon((modelhznsqyzzsfpb1.DataSource[i].L10), "fzjgysfwfpbl", true, true));
                            sb.Append(Common.GetApplyRowForCommon((modelhznsqyzzsfpb1.DataSource[i].L13), "fzjgysfwjzjtfpbl", true, true));
                            sb.Append(Common.GetApplyRowForCommon("0.00", "fzjgfpse", true, true));
                            sb.Append(Common.GetApplyRowForCommon((modelhznsqyzzsfpb1.DataSource[i].L5), "fzjgybhwjlwfpse", true, true));
                            sb.Append(Common.GetApplyRowForCommon((modelhznsqyzzsfpb1.DataSource[i].L8), "fzjgybhwjlwjzjtfpse", true, true));
                            sb.Append(Common.GetApplyRowForCommon((modelhznsqyzzsfpb1.DataSource[i].L11), "fzjgysfwfpse", true, true));
                            sb.Append(Common.GetApplyRowForCommon((modelhznsqyzzsfpb1.DataSource[i].L14), "fzjgysfwjzjtfpse", true, true));
                            sb.Append("</hznsqyzzsfpbGridlbVO>" + Environment.NewLine);
                        }
                    }
                    sb.Append("</hznsqyzzsfpbGrid>" + Environment.NewLine);
                    // The head office form reads cells by position, so the base grid must have at
                    // least eight rows. Rows 0 to 3 hold identity and contact data in columns L2,
                    // L4 and L6. Rows 4 to 7 hold the four categories.
                    sb.Append("<hznsqyzzsfpbForm>" + Environment.NewLine);
                    // Only the head office name is escaped. The other identity fields are copied
                    // as cell text.
                    sb.Append("<zjgnsrmc>" + System.Security.SecurityElement.Escape(modelhznsqyzzsfpb.DataSource[0].L2) + "</zjgnsrmc>" + Environment.NewLine);
                    sb.Append("<fddbrxm>" + modelhznsqyzzsfpb.DataSource[1].L2 + "</fddbrxm>" + Environment.NewLine);
                    sb.Append("<yydz>" + modelhznsqyzzsfpb.DataSource[0].L4 + "</yydz>" + Environment.NewLine);
                    sb.Append("<khyh>" + modelhznsqyzzsfpb.DataSource[1].L4 + "</khyh>" + Environment.NewLine);

                    // The fixed head office ratio comes from row 3 L2 only when
                    // ReportInitClass.ZJGNSRFPBLZ equals Y. Otherwise the fixed zero with six
                    // decimals is sent.
                    if (ReportInitClass.ZJGNSRFPBLZ == "Y")
                    {
                        sb.Append("<zjggdfpbl>" + modelhznsqyzzsfpb.DataSource[3].L2 + "</zjggdfpbl>" + Environment.NewLine);
                    }
                    else
                    {
                        sb.Append("<zjggdfpbl>0.000000</zjggdfpbl>" + Environment.NewLine);
                    }
                    sb.Append("<yhzh>" + modelhznsqyzzsfpb.DataSource[1].L6 + "</yhzh>" + Environment.NewLine);
                    sb.Append("<lxdh>" + modelhznsqyzzsfpb.DataSource[0].L6 + "</lxdh>" + Environment.NewLine);
                    sb.Append("<zjgnsrsbh>" + modelhznsqyzzsfpb.DataSource[2].L2 + "</zjgnsrsbh>" + Environment.NewLine);
                    // Tax payable comes from row 2 L4 and the total of head office and branch
                    // sales from row 2 L6. Both go through GetApplyRowForCommon.
                    sb.Append(Common.GetApplyRowForCommon((modelhznsqyzzsfpb.DataSource[2].L4), "ybtse", true, true));
                    sb.Append(Common.GetApplyRowForCommon((modelhznsqyzzsfpb.DataSource[2].L6), "zfjgxsehj", true, true));
                    sb.Append(Common.GetApplyRowForCommon("0.00", "zfjgxssr", true, true));
                    // Rows 4 to 7 supply one category each, in the same order as the branch
                    // columns. L2 holds sales, L4 the ratio and L6 the allocated tax.
                    sb.Append(Common.GetApplyRowForCommon((modelhznsqyzzsfpb.DataSource[4].L2), "zjgybhwjlwxssr", true, true));
                    sb.Append(Common.GetApplyRowForCommon((modelhznsqyzzsfpb.DataSource[5].L2), "zjgybhwjlwjzjtxssr", true, true));
                    sb.Append(Common.GetApplyRowForCommon((modelhznsqyzzsfpb.DataSource[6].L2), "zjgysfwxssr", true, true));
                    sb.Append(Common.GetApplyRowForCommon((modelhznsqyzzsfpb.DataSource[7].L2), "zjgysfwjzjtxssr", true, true));
                    // As for branches, the head office overall ratio is fixed at 1.00, and its
                    // overall sales and allocated tax are fixed at 0.00.
                    sb.Append(Common.GetApplyRowForCommon("1.00", "fpbl", true, true));
                    sb.Append(Common.GetApplyRowForCommon((modelhznsqyzzsfpb.DataSource[4].L4), "zjgybhwjlwfpbl", true, true));
                    sb.Append(Common.GetApplyRowForCommon((modelhznsqyzzsfpb.DataSource[5].L4), "zjgybhwjlwjzjtfpbl", true, true));
                    sb.Append(Common.GetApplyRowForCommon((modelhznsqyzzsfpb.DataSource[6].L4), "zjgysfwfpbl", true, true));
                    sb.Append(Common.GetApplyRowForCommon((modelhznsqyzzsfpb.DataSource[7].L4), "zjgysfwjzjtfpbl", true, true));
                    sb.Append(Common.GetApplyRowForCommon("0.00", "zjgfpse", true, true));
                    sb.Append(Common.GetApplyRowForCommon((modelhznsqyzzsfpb.DataSource[4].L6), "zjgybhwjlwfpse", true, true));
                    sb.Append(Common.GetApplyRowForCommon((modelhznsqyzzsfpb.DataSource[5].L6), "zjgybhwjlwjzjtfpse", true, true));
                    sb.Append(Common.GetApplyRowForCommon((modelhznsqyzzsfpb.DataSource[6].L6), "zjgysfwfpse", true, true));
                    sb.Append(Common.GetApplyRowForCommon((modelhznsqyzzsfpb.DataSource[7].L6), "zjgysfwjzjtfpse", true, true));
                    sb.Append("</hznsqyzzsfpbForm>" + Environment.NewLine);

                    // The acceptance block leaves the acceptor and office codes empty and dates
                    // acceptance with the server date in the Chinese date format.
                    sb.Append("<slxx>" + Environment.NewLine);
                    sb.Append("<slrDm></slrDm>" + Environment.NewLine);
                    sb.Append("<slswjgDm></slswjgDm>" + Environment.NewLine);
                    sb.Append("<slrq>" + Common.GetServerDataTime().ToString("yyyy年MM月dd日") + "</slrq>" + Environment.NewLine);
                    sb.Append("</slxx>" + Environment.NewLine);
                    sb.Append("</zzssyyybnsr_hznsqyzzsfpb>" + Environment.NewLine);
                }

                #endregion
                #region 营改增
                // Section for the tax-burden analysis after the switch from business tax to VAT.
                // It writes one VO per live row, with a gap-free 1-based index.
                if (dicReports.ContainsKey("营改增税负分析测算明细表"))
                {
                    ReportDataGrid<SB_MBBEntity> modelYgzsffxcsmxb = dicReports["营改增税负分析测算明细表"];
                    sb.Append("<zzssyyybnsr_ygzsffxcsmxb>" + Environment.NewLine);
                    sb.Append("<sbbhead>" + Environment.NewLine);
                    sb.Append("<nsrsbh>" + App.SelectedQYXX.QYSH + "</nsrsbh>" + Environment.NewLine);
                    sb.Append("<nsrmc>" + System.Security.SecurityElement.Escape(App.SelectedQYXX.QYMC) + "</nsrmc>" + Environment.NewLine);
                    sb.Append("<skssqq>" + StartTime.ToString("yyyy-MM-dd") + "</skssqq>" + Environment.NewLine);
                    sb.Append("<skssqz>" + EndTime.ToString("yyyy-MM-dd") + "</skssqz>" + Environment.NewLine);
                    sb.Append("</sbbhead>" + Environment.NewLine);
                    sb.Append("<ygzsffxcsmxbGrid>" + Environment.NewLine);
                    int index = 1;
                    foreach (SB_MBBEntity mode in modelYgzsffxcsmxb.DataSource)
                    {
                        if (mode.BES == BaseEntity.BaseEntityState.Deleted)
                        {
                            continue;
                        }
                        sb.Append("<ygzsffxcsmxbGridlbVO>" + Environment.NewLine);
                        // The same running index is sent as both ewbhxh and hmc.
                        sb.Append("<ewbhxh>" + index + "</ewbhxh>" + Environment.NewLine);
                        sb.Append("<hmc>" + index + "</hmc>" + Environment.NewLine);
                        // The item code and name are sent as one value, L1 and L2 joined by a
                        // vertical bar.
                        sb.Append("<ysxmdmjmc>" + mode.L1 + "|" + mode.L2 + "</ysxmdmjmc>" + Environment.NewLine);
                        // L3 to L18 map one-to-one onto sixteen elements: first the VAT side
                        // (rates, sales, tax, deductions, tax payable), then the business-tax side
                        // (balances, deductions, taxable turnover, tax payable).
                        sb.Append(Common.GetApplyRowForCommon(mode.L3, "zzsslhzsl", true, true));
                        sb.Append(Common.GetApplyRowForCommon(mode.L4, "yyssl", true, true));
                        sb.Append(Common.GetApplyRowForCommon(mode.L5, "zzsbhsxse", true, true));
                        sb.Append(Common.GetApplyRowForCommon(mode.L6, "zzsxxynse", true, true));
                        sb.Append(Common.GetApplyRowForCommon(mode.L7, "zzsjshj", true, true));
                        sb.Append(Common.GetApplyRowForCommon(mode.L8, "zzsbqsjkcje", true, true));
                        sb.Append(Common.GetApplyRowForCommon(mode.L9, "zzskchhsxse", true, true));
                        sb.Append(Common.GetApplyRowForCommon(mode.L10, "zzskchxxynse", true, true));
                        sb.Append(Common.GetApplyRowForCommon(mode.L11, "zzsynse", true, true));
                        sb.Append(Common.GetApplyRowForCommon(mode.L12, "yysqcye", true, true));
                        sb.Append(Common.GetApplyRowForCommon(mode.L13, "yysbqfse", true, true));
                        sb.Append(Common.GetApplyRowForCommon(mode.L14, "yysbqykcje", true, true));
                        sb.Append(Common.GetApplyRowForCommon(mode.L15, "yysbqsjkcje", true, true));
                        sb.Append(Common.GetApplyRowForCommon(mode.L16, "yysqmye", true, true));
                        sb.Append(Common.GetApplyRowForCommon(mode.L17, "yysysyye", true, true));
                        sb.Append(Common.GetApplyRowForCommon(mode.L18, "yysynse", true, true));
                        sb.Append("</ygzsffxcsmxbGridlbVO>" + Environment.NewLine);
                        index++;
                    }
                    sb.Append("</ygzsffxcsmxbGrid>" + Environment.NewLine);
                    sb.Append("</zzssyyybnsr_ygzsffxcsmxb>" + Environment.NewLine);
                }
                #endregion
                #region 邮政企业
                // Postal branch information section. A fixed-row form comes from the base grid,
                // and a list of live rows from the companion grid with suffix 1.
                if (dicReports.ContainsKey("邮政企业分支机构增值税汇总纳税信息传递单"))
                {
                    var modeldcheck = dicReports["邮政企业分支机构增值税汇总纳税信息传递单"];
                    var modeldcheck2 = dicReports["邮政企业分支机构增值税汇总纳税信息传递单1"];
                    // The list is read by fixed positions 1, 2 and 4 to 9 without filtering
                    // deleted rows, so the grid must have at least ten rows.
                    List<SB_MBBEntity> list = modeldcheck.DataSource;
                    sb.Append("<zzsybnsrsb_yzqyfzjgzzshznsxxcdd>" + Environment.NewLine);
                    sb.Append("<sbbheadVO>" + Environment.NewLine);
                    sb.Append("<nsrsbh>" + App.SelectedQYXX.QYSH + "</nsrsbh>" + Environment.NewLine);
                    sb.Append("<nsrmc>" + System.Security.SecurityElement.Escape(App.SelectedQYXX.QYMC) + "</nsrmc>" + Environment.NewLine);
                    sb.Append("<skssqq>" + StartTime.ToString("yyyy-MM-dd") + "</skssqq>" + Environment.NewLine);
                    sb.Append("<skssqz>" + EndTime.ToString("yyyy-MM-dd") + "</skssqz>" + Environment.NewLine);
                    sb.Append("</sbbheadVO>" + Environment.NewLine);
                    sb.Append("<zzsybnsrsb_yjnzzsqkForm>" + Environment.NewLine);
                    // Row 9 supplies one amount, from its L2.
                    sb.Append(Common.GetApplyRowForCommon((list[9].L2), "dbsdwllywcjjrqdsrje", true, true));
                    // Rows 7, 6, 5 and 4 each supply a block in the same layout: L9 as a plain
                    // remark tag, then L3, L2 and L4 to L8 through GetApplyRowForCommon.
                    sb.Append("<qtyzfwDlsdwllywBz>" + list[7].L9 + "</qtyzfwDlsdwllywBz>" + Environment.NewLine);
                    sb.Append(Common.GetApplyRowForCommon((list[7].L3), "qtyzfwDlsdwllywYdk", true, true));
                    sb.Append(Common.GetApplyRowForCommon((list[7].L2), "qtyzfwDlsdwllywXse", true, true));
                    sb.Append(Common.GetApplyRowForCommon((list[7].L4), "qtyzfwDlsdwllywYzl", true, true));
                    sb.Append(Common.GetApplyRowForCommon((list[7].L5), "qtyzfwDlsdwllywYjse", true, true));
                    sb.Append(Common.GetApplyRowForCommon((list[7].L6), "qtyzfwDlsdwllywCbxse", true, true));
                    sb.Append(Common.GetApplyRowForCommon((list[7].L7), "qtyzfwDlsdwllywSysl", true, true));
                    sb.Append(Common.GetApplyRowForCommon((list[7].L8), "qtyzfwDlsdwllywCbse", true, true));
                    sb.Append("<qtyzfwDljrbxywBz>" + list[6].L9 + "</qtyzfwDljrbxywBz>" + Environment.NewLine);
                    sb.Append(Common.GetApplyRowForCommon((list[6].L3), "qtyzfwDljrbxywYdk", true, true));
                    sb.Append(Common.GetApplyRowForCommon((list[6].L2), "qtyzfwDljrbxywXse", true, true));
                    sb.Append(Common.GetApplyRowForCommon((list[6].L4), "qtyzfwDljrbxywYzl", true, true));
                    sb.Append(Common.GetApplyRowForCommon((list[6].L5), "qtyzfwDljrbxywYjse", true, true));
                    sb.Append(Common.GetApplyRowForCommon((list[6].L6), "qtyzfwDljrbxywCbxse", true, true));
                    sb.Append(Common.GetApplyRowForCommon((list[6].L7), "qtyzfwDljrbxywSysl", true, true));
                    sb.Append(Common.GetApplyRowForCommon((list[6].L8), "qtyzfwDljrbxywCbse", true, true));
                    sb.Append("<yztsfwBz>" + list[5].L9 + "</yztsfwBz>" + Environment.NewLine);
                    sb.Append(Common.GetApplyRowForCommon((list[5].L3), "yztsfwYdk", true, true));
                    sb.Append(Common.GetApplyRowForCommon((list[5].L2), "yztsfwXse", true, true));
                    sb.Append(Common.GetApplyRowForCommon((list[5].L4), "yztsfwYzl", true, true));
                    sb.Append(Common.GetApplyRowForCommon((list[5].L5), "yztsfwYjse", true, true));
                    sb.Append(Common.GetApplyRowForCommon((list[5].L6), "yztsfwCbxse", true, true));
                    sb.Append(Common.GetApplyRowForCommon((list[5].L7), "yztsfwSysl", true, true));
                    sb.Append(Common.GetApplyRowForCommon((list[5].L8), "yztsfwCbse", true, true));
                    sb.Append("<yzpbfwBz>" + list[4].L9 + "</yzpbfwBz>" + Environment.NewLine);
                    sb.Append(Common.GetApplyRowForCommon((list[4].L3), "yzpbfwYdk", true, true));
                    sb.Append(Common.GetApplyRowForCommon((list[4].L2), "yzpbfwXse", true, true));
                    sb.Append(Common.GetApplyRowForCommon((list[4].L4), "yzpbfwYzl", true, true));
                    sb.Append(Common.GetApplyRowForCommon((list[4].L5), "yzpbfwYjse", true, true));
                    sb.Append(Common.GetApplyRowForCommon((list[4].L6), "yzpbfwCbxse", true, true));
                    sb.Append(Common.GetApplyRowForCommon((list[4].L7), "yzpbfwSysl", true, true));
                    sb.Append(Common.GetApplyRowForCommon((list[4].L8), "yzpbfwCbse", true, true));
                    // Rows 2 and 1 map their columns in another order: L2 feeds Sysl and L8 feeds
                    // Xse, the reverse of rows 4 to 7. Check each row's layout before changing a
                    // column here.
                    sb.Append("<qtBz>" + list[2].L9 + "</qtBz>" + Environment.NewLine);
                    sb.Append(Common.GetApplyRowForCommon((list[2].L3), "qtCbse", true, true));
                    sb.Append(Common.GetApplyRowForCommon((list[2].L2), "qtSysl", true, true));
                    sb.Append(Common.GetApplyRowForCommon((list[2].L4), "qtCbxse", true, true));
                    sb.Append(Common.GetApplyRowForCommon((list[2].L5), "qtYjse", true, true));
                    sb.Append(Common.GetApplyRowForCommon((list[2].L6), "qtYzl", true, true));
                    sb.Append(Common.GetApplyRowForCommon((list[2].L7), "qtYdk", true, true));
                    sb.Append(Common.GetApplyRowForCommon((list[2].L8), "qtXse", true, true));
                    sb.Append("<ypxsBz>" + list[1].L9 + "</ypxsBz>" + Environment.NewLine);
                    sb.Append(Common.GetApplyRowForCommon((list[1].L3), "ypxsCbse", true, true));
                    sb.Append(Common.GetApplyRowForCommon((list[1].L2), "ypxsSysl", true, true));
                    sb.Append(Common.GetApplyRowForCommon((list[1].L4), "ypxsCbxse", true, true));
                    sb.Append(Common.GetApplyRowForCommon((list[1].L5), "ypxsYjse", true, true));
                    sb.Append(Common.GetApplyRowForCommon((list[1].L6), "ypxsYzl", true, true));
                    sb.Append(Common.GetApplyRowForCommon((list[1].L7), "ypxsYdk", true, true));
                    sb.Append(Common.GetApplyRowForCommon((list[1].L8), "ypxsXse", true, true));
                    // The competent tax office code comes from the enterprise record, not from the
                    // grid.
                    sb.Append("<zgswjgDm>" + App.SelectedQYXX.SWJGBM + "</zgswjgDm>" + Environment.NewLine);
                    sb.Append("</zzsybnsrsb_yjnzzsqkForm>" + Environment.NewLine);
                    sb.Append("<zzsybnsrsb_qdjxseqkGrid>" + Environment.NewLine);
                    var listmx = modeldcheck2.DataSource;
                    // The list entries are numbered from 1, counting only non-deleted rows.
                    int i = 1;
                    foreach (SB_MBBEntity item in listmx)
                    {
                        if (item.BES != BaseEntity.BaseEntityState.Deleted)
                        {
                            sb.Append("<zzsybnsrsb_qdjxseqkGridlb>" + Environment.NewLine);
                            sb.Append("<ewbhxh>" + i + "</ewbhxh>" + Environment.NewLine);
                            sb.Append("<pzzlDm1>" + item.L1 + "</pzzlDm1>" + Environment.NewLine);
                            sb.Append(Common.GetApplyRowForCommon((item.L2), "je", true, true));
                            sb.Append(Common.GetApplyRowForCommon((item.L3), "jxse", true, true));
                            // The certification month and the remark are appended as plain tags.
                            // The two amounts go through GetApplyRowForCommon.
                            sb.Append("<rzhjhyf>" + item.L4 + "</rzhjhyf>" + Environment.NewLine);
                            sb.Append("<bz>" + item.L5 + "</bz>" + Environment.NewLine);
                            sb.Append("</zzsybnsrsb_qdjxseqkGridlb>" + Environment.NewLine);
                            i++;
                        }
                    }
                    sb.Append("</zzsybnsrsb_qdjxseqkGrid>" + Environment.NewLine);
                    sb.Append("</zzsybnsrsb_yzqyfzjgzzshznsxxcdd>" + Environment.NewLine);
                }
                #endregion
                #region 汇总企业通用传递单

                // General consolidated transfer form. The section is entered on the base report
                // name but reads only the grids with suffixes 1 and 2, so both of those must
                // exist.
                if (dicReports.ContainsKey("汇总纳税企业通用传递单"))
                {
                    ReportDataGrid<SB_MBBEntity> modelhznsqytycddxxGrid1 = dicReports["汇总纳税企业通用传递单1"];
                    ReportDataGrid<SB_MBBEntity> modelhznsqytycddxxGrid2 = dicReports["汇总纳税企业通用传递单2"];
                    // i numbers the live rows of the first grid. It is reset to 1 before the
                    // second grid, so each grid is numbered from 1.
                    int i = 1;
                    sb.Append("<zzssyyybnsr_hznsqytycdd>" + Environment.NewLine);
                    sb.Append("<sbbhead>" + Environment.NewLine);
                    sb.Append("<nsrsbh>" + App.SelectedQYXX.QYSH + "</nsrsbh>" + Environment.NewLine);
                    sb.Append("<nsrmc>" + System.Security.SecurityElement.Escape(App.SelectedQYXX.QYMC) + "</nsrmc>" + Environment.NewLine);
                    sb.Append("<skssqq>" + StartTime.ToString("yyyy-MM-dd") + "</skssqq>" + Environment.NewLine);
                    sb.Append("<skssqz>" + EndTime.ToString("yyyy-MM-dd") + "</skssqz>" + Environment.NewLine);
                    sb.Append("</sbbhead>" + Environment.NewLine);
                    sb.Append("<hznsqytycddxxGrid>" + Environment.NewLine);
                    foreach (SB_MBBEntity mode in modelhznsqytycddxxGrid1.DataSource)
                    {
                        if (mode.BES != BaseEntity.BaseEntityState.Deleted)
                        {
                            sb.Append("<hznsqytycddxxGridlbVO>" + Environment.NewLine);
                            sb.Append("<ewbhxh>" + i + "</ewbhxh>" + Environment.NewLine);
                            // Columns are written from L6 back to L2, then the item name in L1 as
                            // a plain tag.
                            sb.Append(Common.GetApplyRowForCommon((mode.L6), "yjsk", true, true));
                            sb.Append(Common.GetApplyRowForCommon((mode.L5), "fpsk", true, true));
                            sb.Append(Common.GetApplyRowForCommon((mode.L4), "ynse", true, true));
                            sb.Append(Common.GetApplyRowForCommon((mode.L3), "yzl", true, true));
                            sb.Append(Common.GetApplyRowForCommon((mode.L2), "ysxssr", true, true));
                            sb.Append("<ysxmmc>" + mode.L1 + "</ysxmmc>" + Environment.NewLine);
                            // ysxmDm receives the same running number as ewbhxh, not a value from
                            // the grid.
                            sb.Append(Common.GetApplyRowForCommon(i.ToString(), "ysxmDm", true, true));
                            sb.Append("</hznsqytycddxxGridlbVO>" + Environment.NewLine);
                            i++;
                        }
                    }
                    sb.Append("</hznsqytycddxxGrid>" + Environment.NewLine);
                    sb.Append("<hznsqytycddjxGrid>" + Environment.NewLine);
                    i = 1;
                    foreach (SB_MBBEntity mode in modelhznsqytycddxxGrid2.DataSource)
                    {
                        if (mode.BES != BaseEntity.BaseEntityState.Deleted)
                        {
                            sb.Append("<hznsqytycddjxGridlbVO>" + Environment.NewLine);
                            sb.Append("<ewbhxh>" + i + "</ewbhxh>" + Environment.NewLine);
                            // The second grid maps L1 to L6 in order, from input tax incurred
                            // through the transfers out to the amount actually deducted this
                            // period.
                            sb.Append(Common.GetApplyRowForCommon((mode.L1), "bqfsjx", true, true));
                            sb.Append(Common.GetApplyRowForCommon((mode.L2), "mshwyJxsezc", true, true));
                            sb.Append(Common.GetApplyRowForCommon((mode.L3), "fzcssJxsezc", true, true));
                            sb.Append(Common.GetApplyRowForCommon((mode.L4), "qtJxsezc", true, true));
                            sb.Append(Common.GetApplyRowForCommon((mode.L5), "xjJxsezc", true, true));
                            sb.Append(Common.GetApplyRowForCommon((mode.L6), "bqsjkce", true, true));
                            sb.Append("</hznsqytycddjxGridlbVO>" + Environment.NewLine);
                            i++;
                        }
                    }
                    sb.Append("</hznsqytycddjxGrid>" + Environment.NewLine);
                    // The form is filled from the enterprise record instead of the grid. LXDH is
                    // sent twice, as lxdh and as dhhm, and the review fields stay empty.
                    sb.Append("<hznsqytycddForm>" + Environment.NewLine);
                    sb.Append("<fddbrxm>" + App.SelectedQYXX.QYFRDB + "</fddbrxm>" + Environment.NewLine);
                    sb.Append("<lxdh>" + App.SelectedQYXX.LXDH + "</lxdh>" + Environment.NewLine);
                    sb.Append("<yydz>" + App.SelectedQYXX.LXDZ + "</yydz>" + Environment.NewLine);
                    sb.Append("<khyh>" + App.SelectedQYXX.KHYHMC + "</khyh>" + Environment.NewLine);
                    sb.Append("<yhzh>" + App.SelectedQYXX.YHZH + "</yhzh>" + Environment.NewLine);
                    sb.Append("<dhhm>" + App.SelectedQYXX.LXDH + "</dhhm>" + Environment.NewLine);
                    sb.Append("<zgswjgshyj></zgswjgshyj>" + Environment.NewLine);
                    sb.Append("<zgswry></zgswry>" + Environment.NewLine);
                    sb.Append("<shswry></shswry>" + Environment.NewLine);
                    sb.Append("<bsdw></bsdw>" + Environment.NewLine);
                    sb.Append("</hznsqytycddForm>" + Environment.NewLine);
                    sb.Append("<slxx>" + Environment.NewLine);
                    sb.Append("<slrDm></slrDm>" + Environment.NewLine);
                    sb.Append("<slswjgDm></slswjgDm>" + Environment.NewLine);
                    sb.Append("<slrq></slrq>" + Environment.NewLine);
                    sb.Append("</slxx>" + Environment.NewLine);
                    sb.Append("</zzssyyybnsr_hznsqytycdd>" + Environment.NewLine);
                }
                #endregion
                #region 铁路运输企业分支机构
                // Railway transport branch section. Rows 0 and 1 of the first grid fill one
                // yjnzzskGridlb entry. The companion grid with suffix 1 supplies the live invoice
                // rows.
                if (dicReports.ContainsKey("铁路运输企业分支机构增值税汇总纳税信息传递单"))
                {
                    var model_TLYSQY_Part1 = dicReports["铁路运输企业分支机构增值税汇总纳税信息传递单"];
                    var model_TLYSQY_Part2 = dicReports["铁路运输企业分支机构增值税汇总纳税信息传递单1"];
                    // The first grid is copied into a list and read only at positions 0 and 1, so
                    // it needs at least two rows.
                    var outerML = model_TLYSQY_Part1.DataSource.ToList();
                    sb.Append("<zzsybnsrsb_tlysqyfzjgzzshznsxxcdd>" + Environment.NewLine);
                    sb.Append("<sbbheadVO>" + Environment.NewLine);
                    sb.Append("<nsrsbh>" + App.SelectedQYXX.QYSH + "</nsrsbh>" + Environment.NewLine);
                    sb.Append("<nsrmc>" + System.Security.SecurityElement.Escape(App.SelectedQYXX.QYMC) + "</nsrmc>" + Environment.NewLine);
                    sb.Append("<skssqq>" + StartTime.ToString("yyyy-MM-dd") + "</skssqq>" + Environment.NewLine);
                    sb.Append("<skssqz>" + EndTime.ToString("yyyy-MM-dd") + "</skssqz>" + Environment.NewLine);
                    sb.Append("</sbbheadVO>" + Environment.NewLine);
                    sb.Append("<yjnzzsqkGrid>" + Environment.NewLine);
                    sb.Append("<yjnzzskGridlb>" + Environment.NewLine);
                    // Row 1 is written first, then row 0, each from L7 down to L1, giving the
                    // railway fund, tax, rate, sales and prepayment values for the two service
                    // kinds.
                    sb.Append(Common.GetApplyRowForCommon((outerML[1].L7), "wlfzfwTljsjj", true, true));
                    sb.Append(Common.GetApplyRowForCommon((outerML[1].L6), "wlfzfwCbse", true, true));
                    sb.Append(Common.GetApplyRowForCommon((outerML[1].L5), "wlfzfwSl", true, true));
                    sb.Append(Common.GetApplyRowForCommon((outerML[1].L4), "wlfzfwCbxse", true, true));
                    sb.Append(Common.GetApplyRowForCommon((outerML[1].L3), "wlfzfwYjse", true, true));
                    sb.Append(Common.GetApplyRowForCommon((outerML[1].L2), "wlfzfwYzl", true, true));
                    sb.Append(Common.GetApplyRowForCommon((outerML[1].L1), "wlfzfwXse", true, true));
                    sb.Append(Common.GetApplyRowForCommon((outerML[0].L7), "jtysfwTljsjj", true, true));
                    sb.Append(Common.GetApplyRowForCommon((outerML[0].L6), "jtysfwCbse", true, true));
                    sb.Append(Common.GetApplyRowForCommon((outerML[0].L5), "jtysfwSl", true, true));
                    sb.Append(Common.GetApplyRowForCommon((outerML[0].L4), "jtysfwCbxse", true, true));
                    sb.Append(Common.GetApplyRowForCommon((outerML[0].L3), "jtysfwYjse", true, true));
                    sb.Append(Common.GetApplyRowForCommon((outerML[0].L2), "jtysfwYzl", true, true));
                    sb.Append(Common.GetApplyRowForCommon((outerML[0].L1), "jtysfwXse", true, true));
                    sb.Append("</yjnzzskGridlb>" + Environment.NewLine);
                    sb.Append("</yjnzzsqkGrid>" + Environment.NewLine);
                    sb.Append("<qdjxseqkGrid>" + Environment.NewLine);
                    // Only non-deleted companion rows are written. They carry no ewbhxh number.
                    foreach (SB_MBBEntity item in model_TLYSQY_Part2.DataSource)
                    {
                        if (item.BES != BaseEntity.BaseEntityState.Deleted)
                        {
                            sb.Append("<qdjxseqkGridlb>" + Environment.NewLine);
                            sb.Append("<fpdmjhmhjkshm>" + item.L1 + "</fpdmjhmhjkshm>" + Environment.NewLine);
                            sb.Append(Common.GetApplyRowForCommon((item.L2), "je", true, true));
                            // The certification month and the remark are plain tags, while the
                            // amount and input tax go through GetApplyRowForCommon.
                            sb.Append("<rzhjhyf>" + (item.L3) + "</rzhjhyf>" + Environment.NewLine);
                            sb.Append(Common.GetApplyRowForCommon((item.L4), "jxse", true, true));
                            sb.Append("<bz>" + (item.L5) + "</bz>" + Environment.NewLine);
                            sb.Append("</qdjxseqkGridlb>" + Environment.NewLine);
                        }
                    }
                    sb.Append("</qdjxseqkGrid>" + Environment.NewLine);
                    sb.Append("</zzsybnsrsb_tlysqyfzjgzzshznsxxcdd>" + Environment.NewLine);
                }
                #endregion
                #region 航空运输企业分支机构
                // Air transport branch section. It writes every row of the first grid and the live
                // rows of the companion grid with suffix 1, and uses the running index as the
                // branch name.
                if (dicReports.ContainsKey("航空运输企业分支机构传递单"))
                {
                    ReportDataGrid<SB_MBBEntity> modelHqysqyfzjgcdd = dicReports["航空运输企业分支机构传递单"];
                    ReportDataGrid<SB_MBBEntity> modelHqysqyfzjgcdd1 = dicReports["航空运输企业分支机构传递单1"];
                    int index = 1;
                    sb.Append("<hqysqyfzjgcdd>" + Environment.NewLine);
                    sb.Append("<sbbhead>" + Environment.NewLine);
                    sb.Append("<nsrsbh>" + App.SelectedQYXX.QYSH + "</nsrsbh>" + Environment.NewLine);
                    sb.Append("<nsrmc>" + System.Security.SecurityElement.Escape(App.SelectedQYXX.QYMC) + "</nsrmc>" + Environment.NewLine);
                    sb.Append("<skssqq>" + StartTime.ToString("yyyy-MM-dd") + "</skssqq>" + Environment.NewLine);
                    sb.Append("<skssqz>" + EndTime.ToString("yyyy-MM-dd") + "</skssqz>" + Environment.NewLine);
                    sb.Append("</sbbhead>" + Environment.NewLine);

                    sb.Append("<yjnzzsqkGrid>" + Environment.NewLine);
                    // The first grid is written row for row, without a running number.
                    foreach (SB_MBBEntity mode in modelHqysqyfzjgcdd.DataSource)
                    {
                        sb.Append("<yjnzzsqkGridlbVO>" + Environment.NewLine);
                        // zsxm is the first two characters of L1. A name shorter than two
                        // characters, or a null one, throws from Substring.
                        sb.Append("<zsxm>" + mode.L1.Substring(0, 2) + "</zsxm>" + Environment.NewLine);
                        sb.Append(Common.GetApplyRowForCommon((mode.L2), "xse", true, true));
                        sb.Append(Common.GetApplyRowForCommon((mode.L3), "yzl", true, true));
                        sb.Append(Common.GetApplyRowForCommon((mode.L4), "yjse1", true, true));
                        sb.Append(Common.GetApplyRowForCommon((mode.L5), "bjse", true, true));
                        // A null, two-dash or blank remark is sent as an empty element. Otherwise
                        // the remark is copied unchanged.
                        if (mode.L6 == null || mode.L6 == "— —" || mode.L6.Trim() == "")
                        {
                            sb.Append("<bz></bz>" + Environment.NewLine);
                        }
                        else
                        {
                            sb.Append("<bz>" + mode.L6 + "</bz>" + Environment.NewLine);
                        }
                        sb.Append("</yjnzzsqkGridlbVO>" + Environment.NewLine);
                    }
                    sb.Append("</yjnzzsqkGrid>" + Environment.NewLine);

                    sb.Append("<qdjxseqkGrid>" + Environment.NewLine);
                    // The Where clause already removes deleted rows, so every row reaching the
                    // body is written and counted.
                    foreach (SB_MBBEntity mode in modelHqysqyfzjgcdd1.DataSource.Where(p => p.BES != BaseEntity.BaseEntityState.Deleted))
                    {
                        if (mode.BES != BaseEntity.BaseEntityState.Deleted)
                        {
                            sb.Append("<qdjxseqkGridlbVO>" + Environment.NewLine);
                            // fzjgmc receives the running number from index, starting at 1, rather
                            // than a name from the grid.
                            sb.Append("<fzjgmc>" + index + "</fzjgmc>" + Environment.NewLine);
                            sb.Append("<fpdmjhmhjkshm>" + mode.L1 + "</fpdmjhmhjkshm>" + Environment.NewLine);

                            sb.Append(Common.GetApplyRowForCommon((mode.L2), "je", true, true));
                            sb.Append(Common.GetApplyRowForCommon((mode.L3), "jxse", true, true));
                            // The certification month and remark both turn null, two-dash or blank
                            // text into an empty element.
                            if (mode.L4 == null || mode.L4 == "— —" || mode.L4.Trim() == "")
                            {
                                sb.Append("<rzhjhyf></rzhjhyf>" + Environment.NewLine);
                            }
                            else
                            {
                                sb.Append("<rzhjhyf>" + mode.L4 + "</rzhjhyf>" + Environment.NewLine);
                            }

                            if (mode.L5 == null || mode.L5 == "— —" || mode.L5.Trim() == "")
                            {
                                sb.Append("<bz></bz>" + Environment.NewLine);
                            }
                            else
                            {
                                sb.Append("<bz>" + mode.L5 + "</bz>" + Environment.NewLine);
                            }

                            sb.Append("</qdjxseqkGridlbVO>" + Environment.NewLine);
                            index++;
                        }
                    }
                    sb.Append("</qdjxseqkGrid>" + Environment.NewLine);
                    sb.Append("</hqysqyfzjgcdd>" + Environment.NewLine);
                }
                #endregion
                #region 电力企业增值税销项税额和进项税额传递单
                // Section for the electric utility's output and input tax transfer form. It reads
                // five grids: the base grid, and grids with suffixes 0 to 3. All five must exist.
                if (dicReports.ContainsKey("电力企业增值税销项税额和进项税额传递单"))
                {
                    ReportDataGrid<SB_MBBEntity> modedlqyzzsxxsehjxsecdd = dicReports["电力企业增值税销项税额和进项税额传递单"];
                    ReportDataGrid<SB_MBBEntity> modedlqyzzsxxsehjxsecdd0 = dicReports["电力企业增值税销项税额和进项税额传递单0"];
                    ReportDataGrid<SB_MBBEntity> modedlqyzzsxxsehjxsecdd1 = dicReports["电力企业增值税销项税额和进项税额传递单1"];
                    ReportDataGrid<SB_MBBEntity> modedlqyzzsxxsehjxsecdd2 = dicReports["电力企业增值税销项税额和进项税额传递单2"];
                    ReportDataGrid<SB_MBBEntity> modedlqyzzsxxsehjxsecdd3 = dicReports["电力企业增值税销项税额和进项税额传递单3"];
                    // i is shared by both grids below, so numbering goes on across them. For
                    // example, three live sales rows are numbered 1 to 3 and the first input row
                    // is 4.
                    int i = 1;
                    sb.Append("<dlqyzzsxxsehjxsecdd>" + Environment.NewLine);
                    sb.Append("<sbbhead>" + Environment.NewLine);
                    sb.Append("<nsrsbh>" + App.SelectedQYXX.QYSH + "</nsrsbh>" + Environment.NewLine);
                    sb.Append("<nsrmc>" + System.Security.SecurityElement.Escape(App.SelectedQYXX.QYMC) + "</nsrmc>" + Environment.NewLine);
                    sb.Append("<skssqq>" + StartTime.ToString("yyyy-MM-dd") + "</skssqq>" + Environment.NewLine);
                    sb.Append("<skssqz>" + EndTime.ToString("yyyy-MM-dd") + "</skssqz>" + Environment.NewLine);
                    sb.Append("</sbbhead>" + Environment.NewLine);
                    sb.Append("<xxGrid>" + Environment.NewLine);
                    foreach (SB_MBBEntity mode in modedlqyzzsxxsehjxsecdd1.DataSource)
                    {
                        if (mode.BES != BaseEntity.BaseEntityState.Deleted)
                        {
                            sb.Append("<xxGridlbVO>" + Environment.NewLine);
                            sb.Append("<ewbhxh>" + i + "</ewbhxh>" + Environment.NewLine);

                            // Each live sales row maps L1 to L6 onto electricity sold, unit price,
                            // sales income, the two fee kinds and the prepayment rate.
                            sb.Append(Common.GetApplyRowForCommon((mode.L1), "xsdl", true, true));
                            sb.Append(Common.GetApplyRowForCommon((mode.L2), "dj2", true, true));
                            sb.Append(Common.GetApplyRowForCommon((mode.L3), "sdsr", true, true));
                            sb.Append(Common.GetApplyRowForCommon((mode.L4), "bzsdjwfy", true, true));
                            sb.Append(Common.GetApplyRowForCommon((mode.L5), "ysjwfy", true, true));
                            sb.Append(Common.GetApplyRowForCommon((mode.L6), "deslhyzl", true, true));

                            sb.Append("</xxGridlbVO>" + Environment.NewLine);
                            i++;
                        }
                    }
                    sb.Append("</xxGrid>" + Environment.NewLine);
                    sb.Append("<jxGrid>" + Environment.NewLine);
                    foreach (SB_MBBEntity mode in modedlqyzzsxxsehjxsecdd2.DataSource)
                    {
                        if (mode.BES != BaseEntity.BaseEntityState.Deleted)
                        {
                            sb.Append("<jxGridlbVO>" + Environment.NewLine);
                            sb.Append("<ewbhxh>" + i + "</ewbhxh>" + Environment.NewLine);

                            // Each live input row maps L1 to L5 onto input tax incurred, the two
                            // transfer kinds, another transfer, and the amount actually deducted.
                            sb.Append(Common.GetApplyRowForCommon((mode.L1), "bqfsjx", true, true));
                            sb.Append(Common.GetApplyRowForCommon((mode.L2), "mshwyjxse", true, true));
                            sb.Append(Common.GetApplyRowForCommon((mode.L3), "fzcssjxse", true, true));
                            sb.Append(Common.GetApplyRowForCommon((mode.L4), "zrjxse", true, true));
                            sb.Append(Common.GetApplyRowForCommon((mode.L5), "bqsjdkjxse", true, true));
                            sb.Append("</jxGridlbVO>" + Environment.NewLine);
                            i++;
                        }
                    }
                    sb.Append("</jxGrid>" + Environment.NewLine);
                    sb.Append("<skzsForm>" + Environment.NewLine);

                    // The enterprise type code is the text of row 0 L4 before its first vertical
                    // bar. A non-empty L4 without a bar throws, because Substring then gets a
                    // length of -1.
                    if (!string.IsNullOrEmpty(modedlqyzzsxxsehjxsecdd0.DataSource[0].L4))
                    {
                        sb.Append("<qylxDm>" + modedlqyzzsxxsehjxsecdd0.DataSource[0].L4.Substring(0, modedlqyzzsxxsehjxsecdd0.DataSource[0].L4.IndexOf("|")) + "</qylxDm>" + Environment.NewLine);
                    }
                    else
                    {
                        sb.Append("<qylxDm></qylxDm>" + Environment.NewLine);
                    }


                    // The applicable electricity rate comes from row 0 L5 of the base grid.
                    sb.Append("<slsdljt>" + modedlqyzzsxxsehjxsecdd.DataSource[0].L5 + "</slsdljt>" + Environment.NewLine);

                    // The eleven summary amounts in skzsForm are always sent as 0. The grids above
                    // carry the per-row values.
                    sb.Append("<xsdl>0</xsdl>" + Environment.NewLine);
                    sb.Append("<dj>0</dj>" + Environment.NewLine);
                    sb.Append("<sdsr>0</sdsr>" + Environment.NewLine);
                    sb.Append("<bzsJwfy>0</bzsJwfy>" + Environment.NewLine);
                    sb.Append("<ysJwfy>0</ysJwfy>" + Environment.NewLine);
                    sb.Append("<deslhyzl>0</deslhyzl>" + Environment.NewLine);
                    sb.Append("<bqfsjx>0</bqfsjx>" + Environment.NewLine);
                    sb.Append("<mshwy>0</mshwy>" + Environment.NewLine);
                    sb.Append("<fzcss>0</fzcss>" + Environment.NewLine);
                    sb.Append("<zr>0</zr>" + Environment.NewLine);
                    sb.Append("<bqsjdkjx>0</bqsjdkjx>" + Environment.NewLine);
                    // The prepaid, settled and year-to-date VAT figures come from row 0 of the
                    // grid with suffix 3. L2 is written before L1.
                    sb.Append("<bqyjzzs1>" + modedlqyzzsxxsehjxsecdd3.DataSource[0].L2 + "</bqyjzzs1>" + Environment.NewLine);
                    sb.Append("<bqyjzzs>" + modedlqyzzsxxsehjxsecdd3.DataSource[0].L1 + "</bqyjzzs>" + Environment.NewLine);
                    sb.Append("<bqqjzzs>" + modedlqyzzsxxsehjxsecdd3.DataSource[0].L3 + "</bqqjzzs>" + Environment.NewLine);
                    sb.Append("<bnljjnzzs>" + modedlqyzzsxxsehjxsecdd3.DataSource[0].L4 + "</bnljjnzzs>" + Environment.NewLine);
                    sb.Append("</skzsForm>" + Environment.NewLine);
                    sb.Append("</dlqyzzsxxsehjxsecdd>" + Environment.NewLine);
                }
                #endregion
                #region 农产品核定扣除增值税进项税额计算表（汇总表）

                // Summary section for farm-product input tax under approved deduction. It reads
                // the second-to-last columns of the first four rows into a single VO.
                if (dicReports.ContainsKey("农产品核定扣除增值税进项税额计算表（汇总表）"))
                {
                    ReportDataGrid<SB_MBBEntity> modelNcphdkczzsjxsejsb = dicReports["农产品核定扣除增值税进项税额计算表（汇总表）"];
                    // These appends have no line breaks. Whitespace between tags does not change
                    // the element structure, so the mixed style has no effect on content.
                    sb.Append("<zzsybnsrsb_ncphdkczzsjxsejsb>");
                    sb.Append("<sbbheadVO>" + Environment.NewLine);
                    sb.Append("<nsrsbh>" + App.SelectedQYXX.QYSH + "</nsrsbh>" + Environment.NewLine);
                    sb.Append("<nsrmc>" + System.Security.SecurityElement.Escape(App.SelectedQYXX.QYMC) + "</nsrmc>" + Environment.NewLine);
                    sb.Append("<skssqq>" + StartTime.ToString("yyyy-MM-dd") + "</skssqq>" + Environment.NewLine);
                    sb.Append("<skssqz>" + EndTime.ToString("yyyy-MM-dd") + "</skssqz>" + Environment.NewLine);
                    sb.Append("</sbbheadVO>" + Environment.NewLine);

                    sb.Append("<ncphdkczzsjxsejsbGrid>");
                    sb.Append("<ncphdkczzsjxsejsbGridlbVO>");
                    // The guard only ensures that the grid is non-empty, while the body reads rows
                    // 0 to 3. The grid must therefore hold at least four rows whenever it holds
                    // any.
                    if (modelNcphdkczzsjxsejsb.DataSource.Count() > 0)
                    {
                        // Each row supplies a remark from L5, with the last flag false, and an
                        // input tax amount from L4, with both flags true. Rows are written from 3
                        // down to 0.
                        sb.Append(Common.GetApplyRowForCommon(modelNcphdkczzsjxsejsb.DataSource[3].L5, "scjyBz", true, false));
                        sb.Append(Common.GetApplyRowForCommon(modelNcphdkczzsjxsejsb.DataSource[3].L4, "scjyJxse", true, true));
                        sb.Append(Common.GetApplyRowForCommon(modelNcphdkczzsjxsejsb.DataSource[2].L5, "zjxsBz", true, false));
                        sb.Append(Common.GetApplyRowForCommon(modelNcphdkczzsjxsejsb.DataSource[2].L4, "zjxsJxse", true, true));
                        sb.Append(Common.GetApplyRowForCommon(modelNcphdkczzsjxsejsb.DataSource[1].L5, "schwCbfBz", true, false));
                        sb.Append(Common.GetApplyRowForCommon(modelNcphdkczzsjxsejsb.DataSource[1].L4, "schwCbfJxse", true, true));
                        sb.Append(Common.GetApplyRowForCommon(modelNcphdkczzsjxsejsb.DataSource[0].L5, "schwTrccfBz", true, false));
                        sb.Append(Common.GetApplyRowForCommon(modelNcphdkczzsjxsejsb.DataSource[0].L4, "schwTrccfJxse", true, true));
                    }
                    sb.Append("</ncphdkczzsjxsejsbGridlbVO>");
                    sb.Append("</ncphdkczzsjxsejsbGrid>");
                    sb.Append("</zzsybnsrsb_ncphdkczzsjxsejsb>");
                }
                #endregion
                #region 投入产出法核定农产品增值税进项税额计算表
                // Section for farm-product input tax calculated by the input-output method. It
                // writes one VO per live row, numbered from 1 by j.
                if (dicReports.ContainsKey("投入产出法核定农产品增值税进项税额计算表"))
                {
                    ReportDataGrid<SB_MBBEntity> modelTrccfhdncpzzsjxse = dicReports["投入产出法核定农产品增值税进项税额计算表"];
                    sb.Append("<zzssyyybnsr_hqysqyfzjgcdd>");
                    sb.Append("<sbbhead>" + Environment.NewLine);
                    sb.Append("<nsrsbh>" + App.SelectedQYXX.QYSH + "</nsrsbh>" + Environment.NewLine);
                    sb.Append("<nsrmc>" + System.Security.SecurityElement.Escape(App.SelectedQYXX.QYMC) + "</nsrmc>" + Environment.NewLine);
                    sb.Append("<skssqq>" + StartTime.ToString("yyyy-MM-dd") + "</skssqq>" + Environment.NewLine);
                    sb.Append("<skssqz>" + EndTime.ToString("yyyy-MM-dd") + "</skssqz>" + Environment.NewLine);
                    sb.Append("</sbbhead>" + Environment.NewLine);
                    sb.Append("<trccfhdncpzzsjxseGrid>");
                    int j = 1;
                    for (int i = 0; i < modelTrccfhdncpzzsjxse.DataSource.Count; i++)
                    {
                        if (modelTrccfhdncpzzsjxse.DataSource[i].BES == BaseEntity.BaseEntityState.Deleted)
                        { continue; }
                        sb.Append("<trccfhdncpzzsjxseGridlbVO>");
                        sb.Append("<ewbhxh>" + (j) + "</ewbhxh>");

                        // The product name comes from L1Key, with the last flag false, as do the
                        // consumed-product name and other text fields. Quantities and prices use
                        // both flags true.
                        sb.Append(Common.GetApplyRowForCommon(modelTrccfhdncpzzsjxse.DataSource[i].L1Key, "cpmc1", true, false));
                        sb.Append(Common.GetApplyRowForCommon(modelTrccfhdncpzzsjxse.DataSource[i].L2, "hyncpmc", true, false));
                        sb.Append(Common.GetApplyRowForCommon(modelTrccfhdncpzzsjxse.DataSource[i].L3, "hdddhsl", true, true));
                        sb.Append(Common.GetApplyRowForCommon(modelTrccfhdncpzzsjxse.DataSource[i].L4, "qckcncpsl", true, true));
                        sb.Append(Common.GetApplyRowForCommon(modelTrccfhdncpzzsjxse.DataSource[i].L5, "qcpjmj", true, true));
                        sb.Append(Common.GetApplyRowForCommon(modelTrccfhdncpzzsjxse.DataSource[i].L6, "dqgjncpsl", true, true));
                        sb.Append(Common.GetApplyRowForCommon(modelTrccfhdncpzzsjxse.DataSource[i].L7, "dqmj", true, true));
                        sb.Append(Common.GetApplyRowForCommon(modelTrccfhdncpzzsjxse.DataSource[i].L8, "pjgmdj", true, true));
                        sb.Append(Common.GetApplyRowForCommon(modelTrccfhdncpzzsjxse.DataSource[i].L9, "dqxshwsl", true, true));
                        // The deduction rate comes from L10Key rather than the L10 text. The
                        // result column follows it in L11.
                        sb.Append(Common.GetApplyRowForCommon(modelTrccfhdncpzzsjxse.DataSource[i].L10Key, "kcl", true, true));
                        sb.Append(Common.GetApplyRowForCommon(modelTrccfhdncpzzsjxse.DataSource[i].L11, "dqyxdkncpjxse", true, true));
                        sb.Append("</trccfhdncpzzsjxseGridlbVO>");
                        j++;
                    }
                    sb.Append("</trccfhdncpzzsjxseGrid>");
                    sb.Append("</zzssyyybnsr_hqysqyfzjgcdd>");
                }
                #endregion
                #region 成本法核定农产品增值税进项税额计算表
                // Section for farm-product input tax calculated by the cost method. It writes one
                // VO per live row. The sequence number goes into an xh element rather than ewbhxh.
                if (dicReports.ContainsKey("成本法核定农产品增值税进项税额计算表"))
                {
                    ReportDataGrid<SB_MBBEntity> modelCbfhdccpzzsjxsejsb = dicReports["成本法核定农产品增值税进项税额计算表"];
                    sb.Append("<zzsybnsrsb_cbfhdccpzzsjxsejsb>");
                    sb.Append("<sbbheadVO>" + Environment.NewLine);
                    sb.Append("<nsrsbh>" + App.SelectedQYXX.QYSH + "</nsrsbh>" + Environment.NewLine);
                    sb.Append("<nsrmc>" + System.Security.SecurityElement.Escape(App.SelectedQYXX.QYMC) + "</nsrmc>" + Environment.NewLine);
                    sb.Append("<skssqq>" + StartTime.ToString("yyyy-MM-dd") + "</skssqq>" + Environment.NewLine);
                    sb.Append("<skssqz>" + EndTime.ToString("yyyy-MM-dd") + "</skssqz>" + Environment.NewLine);
                    sb.Append("</sbbheadVO>" + Environment.NewLine);
                    sb.Append("<zzsybnsrsb_cbfhdccpzzsjxsejsbbwGrid>");
                    int j = 1;
                    for (int i = 0; i < modelCbfhdccpzzsjxsejsb.DataSource.Count; i++)
                    {
                        if (modelCbfhdccpzzsjxsejsb.DataSource[i].BES == BaseEntity.BaseEntityState.Deleted)
                        { continue; }
                        sb.Append("<zzsybnsrsb_cbfhdccpzzsjxsejsbbwGridlbVO>");
                        sb.Append("<xh>" + (j) + "</xh>");
                        //第1列
                        sb.Append(Common.GetApplyRowForCommon(modelCbfhdccpzzsjxsejsb.DataSource[i].L1Key, "cpmc1", true, false));

                        //第2列
                        sb.Append(Common.GetApplyRowForCommon(modelCbfhdccpzzsjxsejsb.DataSource[i].L2Key, "kcl", true, true));
                        //第3列
                        sb.Append(Common.GetApplyRowForCommon(modelCbfhdccpzzsjxsejsb.DataSource[i].L3, "dqzyywcb", true, true));
                        //第4列
                        sb.Append(Common.GetApplyRowForCommon(modelCbfhdccpzzsjxsejsb.DataSource[i].L4, "ncphyl", true, true));
                        //第5列
                        sb.Append(Common.GetApplyRowForCommon(modelCbfhdccpzzsjxsejsb.DataSource[i].L5, "dqyxdkncpjxse", true, true));
                        sb.Append("</zzsybnsrsb_cbfhdccpzzsjxsejsbbwGridlbVO>");
                        j++;
                    }
                    sb.Append("</zzsybnsrsb_cbfhdccpzzsjxsejsbbwGrid>");
                    sb.Append("</zzsybnsrsb_cbfhdccpzzsjxsejsb>");
                }
                #endregion
                #region 购进农产品直接销售核定农产品增值税进项税额计算表
                // Section for farm products bought and sold directly. It writes one VO per live
                // row with an xh sequence number.
                if (dicReports.ContainsKey("购进农产品直接销售核定农产品增值税进项税额计算表"))
                {
                    ReportDataGrid<SB_MBBEntity> modelGjncpzjxshdncpzzsjxse = dicReports["购进农产品直接销售核定农产品增值税进项税额计算表"];
                    sb.Append("<zzssyyybnsr_gjncpzjxshdncpzzsjxsejsb>");
                    sb.Append("<sbbhead>" + Environment.NewLine);
                    sb.Append("<nsrsbh>" + App.SelectedQYXX.QYSH + "</nsrsbh>" + Environment.NewLine);
                    sb.Append("<nsrmc>" + System.Security.SecurityElement.Escape(App.SelectedQYXX.QYMC) + "</nsrmc>" + Environment.NewLine);
                    sb.Append("<skssqq>" + StartTime.ToString("yyyy-MM-dd") + "</skssqq>" + Environment.NewLine);
                    sb.Append("<skssqz>" + EndTime.ToString("yyyy-MM-dd") + "</skssqz>" + Environment.NewLine);
                    sb.Append("</sbbhead>" + Environment.NewLine);
                    sb.Append("<gjncpzjxshdncpzzsjxseGrid>");
                    int j = 1;
                    for (int i = 0; i < modelGjncpzjxshdncpzzsjxse.DataSource.Count; i++)
                    {
                        if (modelGjncpzjxshdncpzzsjxse.DataSource[i].BES == BaseEntity.BaseEntityState.Deleted)
                        { continue; }
                        sb.Append("<gjncpzjxshdncpzzsjxseGridlbVO>");
                        sb.Append("<xh>" + (j) + "</xh>");

                        sb.Append(Common.GetApplyRowForCommon(modelGjncpzjxshdncpzzsjxse.DataSource[i].L1Key, "cpmc1", true, false));
                        sb.Append(Common.GetApplyRowForCommon(modelGjncpzjxshdncpzzsjxse.DataSource[i].L2, "dqxsncpsl", true, true));
                        sb.Append(Common.GetApplyRowForCommon(modelGjncpzjxshdncpzzsjxse.DataSource[i].L3, "shsl1", true, true));
                        sb.Append(Common.GetApplyRowForCommon(modelGjncpzjxshdncpzzsjxse.DataSource[i].L4, "ncpgjsl", true, true));
                        sb.Append(Common.GetApplyRowForCommon(modelGjncpzjxshdncpzzsjxse.DataSource[i].L5, "shl", true, true));
                        sb.Append(Common.GetApplyRowForCommon(modelGjncpzjxshdncpzzsjxse.DataSource[i].L6, "qckcncpsl", true, true));
                        sb.Append(Common.GetApplyRowForCommon(modelGjncpzjxshdncpzzsjxse.DataSource[i].L7, "qcpjmj", true, true));
                        sb.Append(Common.GetApplyRowForCommon(modelGjncpzjxshdncpzzsjxse.DataSource[i].L8, "dqgjncpsl", true, true));
                        sb.Append(Common.GetApplyRowForCommon(modelGjncpzjxshdncpzzsjxse.DataSource[i].L9, "dqmj", true, true));
                        sb.Append(Common.GetApplyRowForCommon(modelGjncpzjxshdncpzzsjxse.DataSource[i].L10, "ncppjgmdj", true, true));
                        // The deduction rate is read from L11Key, the key property, and the
                        // resulting input tax comes from L12.
                        sb.Append(Common.GetApplyRowForCommon(modelGjncpzjxshdncpzzsjxse.DataSource[i].L11Key, "kcl", true, true));
                        sb.Append(Common.GetApplyRowForCommon(modelGjncpzjxshdncpzzsjxse.DataSource[i].L12, "dqyxdkncpjxse", true, true));
                        sb.Append("</gjncpzjxshdncpzzsjxseGridlbVO>");
                        j++;
                    }
                    sb.Append("</gjncpzjxshdncpzzsjxseGrid>");
                    sb.Append("</zzssyyybnsr_gjncpzjxshdncpzzsjxsejsb>");
                }
                #endregion 
                #region 购进农产品用于生产经营且不构成货物实体核定农产品增值税进项税额
                // Section for farm products used in production and operations that do not form
                // part of the goods. It writes one VO per live row numbered from 1 in ewbhxh.
                if (dicReports.ContainsKey("购进农产品用于生产经营且不构成货物实体核定农产品增值税进项税额"))
                {
                    ReportDataGrid<SB_MBBEntity> modelGjncpyyscjyqbgchwsthdncpzzsjxse = dicReports["购进农产品用于生产经营且不构成货物实体核定农产品增值税进项税额"];
                    sb.Append("<zzssyyybnsr_gjncpyyscjyqbgchwsthdncpzzsjxsejsb>");
                    sb.Append("<sbbhead>" + Environment.NewLine);
                    sb.Append("<nsrsbh>" + App.SelectedQYXX.QYSH + "</nsrsbh>" + Environment.NewLine);
                    sb.Append("<nsrmc>" + System.Security.SecurityElement.Escape(App.SelectedQYXX.QYMC) + "</nsrmc>" + Environment.NewLine);
                    sb.Append("<skssqq>" + StartTime.ToString("yyyy-MM-dd") + "</skssqq>" + Environment.NewLine);
                    sb.Append("<skssqz>" + EndTime.ToString("yyyy-MM-dd") + "</skssqz>" + Environment.NewLine);
                    sb.Append("</sbbhead>" + Environment.NewLine);
                    sb.Append("<gjncpyyscjyqbgchwsthdncpzzsjxsejsbGrid>");
                    int j = 1;
                    for (int i = 0; i < modelGjncpyyscjyqbgchwsthdncpzzsjxse.DataSource.Count; i++)
                    {
                        if (modelGjncpyyscjyqbgchwsthdncpzzsjxse.DataSource[i].BES == BaseEntity.BaseEntityState.Deleted)
                        { continue; }
                        sb.Append("<gjncpyyscjyqbgchwsthdncpzzsjxsejsbGridlbVO>");
                        sb.Append("<ewbhxh>" + (j) + "</ewbhxh>");

                        sb.Append(Common.GetApplyRowForCommon(modelGjncpyyscjyqbgchwsthdncpzzsjxse.DataSource[i].L1Key, "cpmc1", true, false));
                        sb.Append(Common.GetApplyRowForCommon(modelGjncpyyscjyqbgchwsthdncpzzsjxse.DataSource[i].L2, "hyncpmc", true, false));
                        sb.Append(Common.GetApplyRowForCommon(modelGjncpyyscjyqbgchwsthdncpzzsjxse.DataSource[i].L3, "dqhyncpsl", true, true));
                        sb.Append(Common.GetApplyRowForCommon(modelGjncpyyscjyqbgchwsthdncpzzsjxse.DataSource[i].L4, "qckcncpsl", true, true));
                        sb.Append(Common.GetApplyRowForCommon(modelGjncpyyscjyqbgchwsthdncpzzsjxse.DataSource[i].L5, "qcpjmj", true, true));
                        sb.Append(Common.GetApplyRowForCommon(modelGjncpyyscjyqbgchwsthdncpzzsjxse.DataSource[i].L6, "dqgjncpsl", true, true));
                        sb.Append(Common.GetApplyRowForCommon(modelGjncpyyscjyqbgchwsthdncpzzsjxse.DataSource[i].L7, "dqmj", true, true));
                        sb.Append(Common.GetApplyRowForCommon(modelGjncpyyscjyqbgchwsthdncpzzsjxse.DataSource[i].L8, "ncppjgmdj", true, true));
                        // The deduction rate is taken from L9Key, the key property. The deductible
                        // input tax follows from L10.
                        sb.Append(Common.GetApplyRowForCommon(modelGjncpyyscjyqbgchwsthdncpzzsjxse.DataSource[i].L9Key, "kcl", true, true));
                        sb.Append(Common.GetApplyRowForCommon(modelGjncpyyscjyqbgchwsthdncpzzsjxse.DataSource[i].L10, "dqyxdkncpjxse", true, true));
                        sb.Append("</gjncpyyscjyqbgchwsthdncpzzsjxsejsbGridlbVO>");
                        j++;
                    }
                    sb.Append("</gjncpyyscjyqbgchwsthdncpzzsjxsejsbGrid>");
                    sb.Append("</zzssyyybnsr_gjncpyyscjyqbgchwsthdncpzzsjxsejsb>");
                }
                #endregion
                // Closes the container that every section was written into, then the taxML root,
                // so the embedded document is complete before the CDATA ends.
                sb.Append("</zzsybsbSbbdxxVO>" + Environment.NewLine);
                sb.Append("</taxML>" + Environment.NewLine);
                // Ends the CDATA opened at the start of sbsj. Everything after this is markup of
                // the outer zzssb document again.
                sb.Append("]]></sbsj>");
                //Y比对数据
                string ybdsj = ComparisonXML(dicReports, StartTime, EndTime);
                // The comparison data is built separately by ComparisonXML from the same reports
                // and period and is also wrapped in CDATA.
                sb.Append("<ybdsj><![CDATA[" + ybdsj + "]]></ybdsj>");
                // The record key passed in by the caller is written as is and closes out the
                // payload's content.
                sb.Append("<sbjlbzj>" + _CZWDBH + "</sbjlbzj>");
                sb.Append("</zzssb>");
                // Every comma in the whole payload is removed, including those in the comparison
                // data, names and remarks. For example, a cell text of 1,234.56 goes out as
                // 1234.56.
                string strSubmitXML = sb.ToString().Replace(",", "");
                // The returned string is the complete outer document. Nothing is sent from here.
                return strSubmitXML;
            }
            catch (Exception ex)
            {
                // Any failure in the build goes back to the caller as an exception, so no partly
                // built payload is returned.
                throw ex;
            }
        }
    }
}
