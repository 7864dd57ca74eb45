/*
 * Builds one filing payload string for the VAT report from the grids, text boxes and flags of this
 * control, appending everything to a single StringBuilder in a fixed order. An outer zzssb element
 * holds three CDATA blocks. The sbsj block carries a nested XML document whose taxML body gets one
 * section for each schedule tab that is currently Visible. The hgws block carries a customs list
 * when that grid has live rows, and the ybdsj block carries the text returned by ComparisonXML;
 * ReportKey closes the envelope as sbjlbzj. Most grids skip rows marked Delete and number only the
 * rows written, and every comma is stripped from the finished text before it is returned.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media.Effects;

using Mibeto.KJPT.Client.Commons;
using Mibeto.KJPT.ClientEntity;

namespace Mibeto.KJPT.Client.Vat.GeneralReport {
    public partial class VatReportControl : UserControl {

        #region 合并提交内容
        /// <summary>
        /// 合并提交内容
        /// </summary>
        /// <returns></returns>
        private string JointSubmitXML() {
            // The whole build sits in one try block. A failure anywhere ends it with no partial
            // result: a date box that will not parse, an int.Parse of a row label, a double.Parse
            // of a cell, a First() that finds nothing, or a fixed row index beyond a list. The
            // catch only passes the exception on to the caller.
            try {
                // A single builder collects all output. Sections are appended strictly in source
                // order, so the order of the if-blocks below is the order of the schedules in the
                // payload. Moving a block changes where its element appears.
                var xml = new System.Text.StringBuilder();

                // zzssb is opened here and closed only at the very end, after the sbsj, hgws,
                // ybdsj and sbjlbzj children have been appended in that order.
                xml.Append("<zzssb>");
                // Everything from here up to the closing ]]> before </sbsj> is character data. The
                // nested document written next is therefore carried as text inside zzssb, not
                // parsed as its child elements.
                xml.Append("<sbsj><![CDATA["); //申报数据格式 start

                // The declaration must be the first text inside the CDATA for the nested document
                // to stand on its own. It is followed by a line break, like most of the fragments
                // below.
                xml.Append("<?xml version=\"1.0\" encoding=\"UTF-8\"?>" + System.Environment.NewLine);

                // taxML is the root of the nested document. Its xsi:type, namespace and schema
                // location are fixed text, and the bbh, xmlbh and xmlmc attributes always carry
                // the literal word String.
                xml.Append("<taxML xsi:type=\"HXZGSB00041Request\" bbh=\"String\" xmlbh=\"String\" xmlmc=\"String\" xsi:schemaLocation=\"http://www.chinatax.gov.cn/dataspec/ TaxMLBw_HXZG_SB_00041_Request_V1.0.xsd\" xmlns=\"http://www.chinatax.gov.cn/dataspec/\" xmlns:xsi=\"http://www.w3.org/2001/XMLSchema-instance\">" + System.Environment.NewLine);
                // These three grids are sent as empty elements whatever the visible tabs are, and
                // nothing below ever fills them.
                xml.Append("<sbxxGrid/>");
                xml.Append("<jmxxGrid/>");

                xml.Append("<yjxxGrid/>");

                // SBSBbcTjqtxxVO is written for every submission and holds only two fields: the
                // value of App.SelectedQYXX.QYBZZD_1 and the sfyczb flag chosen below.
                xml.Append("<SBSBbcTjqtxxVO>");
                // QYBZZD_1 is inserted without escaping or a default, so its text goes into the
                // element exactly as the selected company holds it.
                xml.Append("<djxh>" + App.SelectedQYXX.QYBZZD_1 + "</djxh>");// 登记序号
                // IsSubmitAgain is the only input to sfyczb. True writes Y and false writes T, so
                // no other value is possible here.
                if (IsSubmitAgain) {
                    xml.Append("<sfyczb>Y</sfyczb>");
                }
                else {
                    xml.Append("<sfyczb>T</sfyczb>");
                }

                xml.Append("</SBSBbcTjqtxxVO>");
                // SBzzsybnsrldxxVO is always an empty element. zzsybsbSbbdxxVO, opened next, wraps
                // every schedule section until it is closed after the last agricultural-product
                // block.
                xml.Append("<SBzzsybnsrldxxVO/>");
                xml.Append("<zzsybsbSbbdxxVO>" + System.Environment.NewLine);
                // Each schedule block is guarded by the Visibility of its tab item. Only Visible
                // passes, so a tab that is Hidden or Collapsed drops its whole schedule from the
                // payload even if its grid holds data.
                if (tiVATScheduleMaster.Visibility == System.Windows.Visibility.Visible) {//一般纳税人_主表
                    xml.Append("<zzssyyybnsr_zb>" + System.Environment.NewLine);
                    xml.Append("<sbbhead>" + System.Environment.NewLine);
                    // Each section header repeats the taxpayer identifier from QYSH as is and the
                    // name from QYMC. The name alone goes through SecurityElement.Escape, which
                    // turns characters such as &, <, > and quotes into entity references so they
                    // cannot break the markup.
                    xml.Append("<nsrsbh>" + App.SelectedQYXX.QYSH + "</nsrsbh>" + System.Environment.NewLine);
                    xml.Append("<nsrmc>" + System.Security.SecurityElement.Escape(App.SelectedQYXX.QYMC) + "</nsrmc>" + System.Environment.NewLine);
                    // Convert.ToDateTime reads the period box with the current culture and throws
                    // on text it cannot read. The value is always sent as yyyy-MM-dd, however it
                    // was typed, and the same parse is repeated in every header that uses these
                    // boxes.
                    xml.Append("<skssqq>" + Convert.ToDateTime(PeriodStartTextBox.Text).ToString("yyyy-MM-dd") + "</skssqq>" + System.Environment.NewLine);
                    xml.Append("<skssqz>" + Convert.ToDateTime(PeriodEndTextBox.Text).ToString("yyyy-MM-dd") + "</skssqz>" + System.Environment.NewLine);
                    // sbsxDm1 is a fixed code written only in this header. sbrq1 uses
                    // FilingDateTextBox, parsed and formatted the same way as the period dates.
                    xml.Append("<sbsxDm1>11</sbsxDm1>" + System.Environment.NewLine);
                    xml.Append("<sbrq1>" + Convert.ToDateTime(FilingDateTextBox.Text).ToString("yyyy-MM-dd") + "</sbrq1>" + System.Environment.NewLine);
                    xml.Append("</sbbhead>" + System.Environment.NewLine);
                    // zbGrid gets exactly four zbGridlbVO rows, one for each pass of the loop that
                    // follows.
                    xml.Append("<zbGrid>" + System.Environment.NewLine);
                    // i runs 4, 5, 6, 7. It is the first key for every GetCellValue call in the
                    // pass, and it also picks the label. i - 3 gives the row number, so i = 4
                    // sends ewblxh 1 with the first label and i = 7 sends ewblxh 4.
                    for (int i = 4; i <= 7; i++) {
                        // count restarts at 0 on each pass. Every read below post-increments it,
                        // so asysljsxse takes position 0, yshwxse takes 1, and the last read,
                        // qmwjcbse, takes 37.
                        int count = 0;
                        xml.Append("<zbGridlbVO>" + System.Environment.NewLine);
                        xml.Append("<ewblxh>" + (i - 3) + "</ewblxh>" + System.Environment.NewLine);
                        string str = "";
                        // The switch ties each pass to its fixed label text. Its default branch
                        // would leave str empty, but it is never taken because i stays within 4 to
                        // 7.
                        switch (i) {
                            case 4:
                                str = "一般项目本月数";
                                break;
                            case 5:
                                str = "一般项目本年累计";
                                break;
                            case 6:
                                str = "即征即退项目本月数";
                                break;
                            case 7:
                                str = "即征即退项目本年累计";
                                break;
                            default:
                                break;
                        }
                        // The label is inserted without escaping; the four labels are fixed text.
                        xml.Append("<lmc>" + str + "</lmc>" + System.Environment.NewLine);
                        // These 38 lines form the contract with the grid: each tag takes the next
                        // position from count. Inserting, deleting or reordering any line shifts
                        // every later tag onto a different cell. Cell values are inserted as
                        // returned, with no default and no escaping.
                        xml.Append("<asysljsxse>" + rdgVATScheduleMaster.GetCellValue(i.ToString(), (count++).ToString()) + "</asysljsxse>" + System.Environment.NewLine);
                        xml.Append("<yshwxse>" + rdgVATScheduleMaster.GetCellValue(i.ToString(), (count++).ToString()) + "</yshwxse>" + System.Environment.NewLine);
                        xml.Append("<yslwxse>" + rdgVATScheduleMaster.GetCellValue(i.ToString(), (count++).ToString()) + "</yslwxse>" + System.Environment.NewLine);
                        xml.Append("<syslNsjctzxse>" + rdgVATScheduleMaster.GetCellValue(i.ToString(), (count++).ToString()) + "</syslNsjctzxse>" + System.Environment.NewLine);
                        xml.Append("<ajybfjsxse>" + rdgVATScheduleMaster.GetCellValue(i.ToString(), (count++).ToString()) + "</ajybfjsxse>" + System.Environment.NewLine);
                        xml.Append("<jybfNsjctzxse>" + rdgVATScheduleMaster.GetCellValue(i.ToString(), (count++).ToString()) + "</jybfNsjctzxse>" + System.Environment.NewLine);
                        xml.Append("<mdtbfckxse>" + rdgVATScheduleMaster.GetCellValue(i.ToString(), (count++).ToString()) + "</mdtbfckxse>" + System.Environment.NewLine);
                        xml.Append("<msxse>" + rdgVATScheduleMaster.GetCellValue(i.ToString(), (count++).ToString()) + "</msxse>" + System.Environment.NewLine);
                        xml.Append("<mshwxse>" + rdgVATScheduleMaster.GetCellValue(i.ToString(), (count++).ToString()) + "</mshwxse>" + System.Environment.NewLine);
                        xml.Append("<mslwxse>" + rdgVATScheduleMaster.GetCellValue(i.ToString(), (count++).ToString()) + "</mslwxse>" + System.Environment.NewLine);
                        xml.Append("<xxse>" + rdgVATScheduleMaster.GetCellValue(i.ToString(), (count++).ToString()) + "</xxse>" + System.Environment.NewLine);
                        xml.Append("<jxse>" + rdgVATScheduleMaster.GetCellValue(i.ToString(), (count++).ToString()) + "</jxse>" + System.Environment.NewLine);
                        xml.Append("<sqldse>" + rdgVATScheduleMaster.GetCellValue(i.ToString(), (count++).ToString()) + "</sqldse>" + System.Environment.NewLine);
                        xml.Append("<jxsezc>" + rdgVATScheduleMaster.GetCellValue(i.ToString(), (count++).ToString()) + "</jxsezc>" + System.Environment.NewLine);
                        xml.Append("<mdtytse>" + rdgVATScheduleMaster.GetCellValue(i.ToString(), (count++).ToString()) + "</mdtytse>" + System.Environment.NewLine);
                        xml.Append("<syslNsjcybjse>" + rdgVATScheduleMaster.GetCellValue(i.ToString(), (count++).ToString()) + "</syslNsjcybjse>" + System.Environment.NewLine);
                        xml.Append("<ydksehj>" + rdgVATScheduleMaster.GetCellValue(i.ToString(), (count++).ToString()) + "</ydksehj>" + System.Environment.NewLine);
                        xml.Append("<sjdkse>" + rdgVATScheduleMaster.GetCellValue(i.ToString(), (count++).ToString()) + "</sjdkse>" + System.Environment.NewLine);
                        xml.Append("<ynse>" + rdgVATScheduleMaster.GetCellValue(i.ToString(), (count++).ToString()) + "</ynse>" + System.Environment.NewLine);
                        xml.Append("<qmldse>" + rdgVATScheduleMaster.GetCellValue(i.ToString(), (count++).ToString()) + "</qmldse>" + System.Environment.NewLine);
                        xml.Append("<jybfYnse>" + rdgVATScheduleMaster.GetCellValue(i.ToString(), (count++).ToString()) + "</jybfYnse>" + System.Environment.NewLine);
                        xml.Append("<jybfNsjcybjse>" + rdgVATScheduleMaster.GetCellValue(i.ToString(), (count++).ToString()) + "</jybfNsjcybjse>" + System.Environment.NewLine);
                        xml.Append("<ynsejze>" + rdgVATScheduleMaster.GetCellValue(i.ToString(), (count++).ToString()) + "</ynsejze>" + System.Environment.NewLine);
                        xml.Append("<ynsehj>" + rdgVATScheduleMaster.GetCellValue(i.ToString(), (count++).ToString()) + "</ynsehj>" + System.Environment.NewLine);
                        xml.Append("<qcwjse>" + rdgVATScheduleMaster.GetCellValue(i.ToString(), (count++).ToString()) + "</qcwjse>" + System.Environment.NewLine);
                        xml.Append("<ssckkjzyjkstse>" + rdgVATScheduleMaster.GetCellValue(i.ToString(), (count++).ToString()) + "</ssckkjzyjkstse>" + System.Environment.NewLine);
                        xml.Append("<bqyjse>" + rdgVATScheduleMaster.GetCellValue(i.ToString(), (count++).ToString()) + "</bqyjse>" + System.Environment.NewLine);
                        xml.Append("<fcyjse>" + rdgVATScheduleMaster.GetCellValue(i.ToString(), (count++).ToString()) + "</fcyjse>" + System.Environment.NewLine);
                        xml.Append("<ckkjzyjksyjse>" + rdgVATScheduleMaster.GetCellValue(i.ToString(), (count++).ToString()) + "</ckkjzyjksyjse>" + System.Environment.NewLine);
                        xml.Append("<bqjnsqynse>" + rdgVATScheduleMaster.GetCellValue(i.ToString(), (count++).ToString()) + "</bqjnsqynse>" + System.Environment.NewLine);
                        xml.Append("<bqjnqjse>" + rdgVATScheduleMaster.GetCellValue(i.ToString(), (count++).ToString()) + "</bqjnqjse>" + System.Environment.NewLine);
                        xml.Append("<qmwjse>" + rdgVATScheduleMaster.GetCellValue(i.ToString(), (count++).ToString()) + "</qmwjse>" + System.Environment.NewLine);
                        xml.Append("<qmwjseQjse>" + rdgVATScheduleMaster.GetCellValue(i.ToString(), (count++).ToString()) + "</qmwjseQjse>" + System.Environment.NewLine);
                        xml.Append("<bqybtse>" + rdgVATScheduleMaster.GetCellValue(i.ToString(), (count++).ToString()) + "</bqybtse>" + System.Environment.NewLine);
                        xml.Append("<jzjtsjtse>" + rdgVATScheduleMaster.GetCellValue(i.ToString(), (count++).ToString()) + "</jzjtsjtse>" + System.Environment.NewLine);
                        xml.Append("<qcwjcbse>" + rdgVATScheduleMaster.GetCellValue(i.ToString(), (count++).ToString()) + "</qcwjcbse>" + System.Environment.NewLine);
                        xml.Append("<bqrkcbse>" + rdgVATScheduleMaster.GetCellValue(i.ToString(), (count++).ToString()) + "</bqrkcbse>" + System.Environment.NewLine);
                        xml.Append("<qmwjcbse>" + rdgVATScheduleMaster.GetCellValue(i.ToString(), (count++).ToString()) + "</qmwjcbse>" + System.Environment.NewLine);
                        // sqr, smrxm and slr are written as empty elements inside each of the four
                        // rows.
                        xml.Append("<sqr></sqr>" + System.Environment.NewLine);
                        xml.Append("<smrxm></smrxm>" + System.Environment.NewLine);
                        xml.Append("<slr></slr>" + System.Environment.NewLine);
                        xml.Append("</zbGridlbVO>" + System.Environment.NewLine);
                    }
                    // After the four rows, slxxForm follows with four empty fields and then the
                    // table is closed.
                    xml.Append("</zbGrid>" + System.Environment.NewLine);
                    xml.Append("<slxxForm>" + System.Environment.NewLine);
                    xml.Append("<sqr></sqr>" + System.Environment.NewLine);
                    xml.Append("<smr></smr>" + System.Environment.NewLine);
                    xml.Append("<slrq></slrq>" + System.Environment.NewLine);
                    xml.Append("<slr></slr>" + System.Environment.NewLine);
                    xml.Append("</slxxForm>" + System.Environment.NewLine);
                    xml.Append("</zzssyyybnsr_zb>" + System.Environment.NewLine);
                }
                // The sales detail table writes one bqxsqkmxbGridlbVO for every entry of
                // rdgVATSchedule1.DataSource, with no deletion filter. The loop index i is both
                // the list position and the second key for every GetCellValue call in the row.
                if (tiAttachedTable1.Visibility == System.Windows.Visibility.Visible) {//一般纳税人_本期销售额明细表
                    xml.Append("<zzssyyybnsr01_bqxsqkmxb>" + System.Environment.NewLine);
                    xml.Append("<sbbhead>" + System.Environment.NewLine);
                    xml.Append("<nsrsbh>" + App.SelectedQYXX.QYSH + "</nsrsbh>" + System.Environment.NewLine);
                    xml.Append("<nsrmc>" + System.Security.SecurityElement.Escape(App.SelectedQYXX.QYMC) + "</nsrmc>" + System.Environment.NewLine);
                    xml.Append("<skssqq>" + Convert.ToDateTime(PeriodStartTextBox.Text).ToString("yyyy-MM-dd") + "</skssqq>" + System.Environment.NewLine);
                    xml.Append("<skssqz>" + Convert.ToDateTime(PeriodEndTextBox.Text).ToString("yyyy-MM-dd") + "</skssqz>" + System.Environment.NewLine);
                    xml.Append("</sbbhead>" + System.Environment.NewLine);
                    xml.Append("<bqxsqkmxbGrid>" + System.Environment.NewLine);
                    for (int i = 0; i < rdgVATSchedule1.DataSource.Count; i++) {
                        xml.Append("<bqxsqkmxbGridlbVO>" + System.Environment.NewLine);
                        //对应添加序号
                        string ewbhxhStr = rdgVATSchedule1.DataSource[i].Project5;
                        // Project5 holds the row label. The seven lettered labels are renumbered,
                        // for example 13b becomes 20 and 4a becomes 23, while plain numeric labels
                        // such as 17 pass through unchanged.
                        switch (ewbhxhStr) {
                            case "13a":
                                ewbhxhStr = "13";
                                break;
                            case "13b":
                                ewbhxhStr = "20";
                                break;
                            case "13c":
                                ewbhxhStr = "21";
                                break;
                            case "9a":
                                ewbhxhStr = "9";
                                break;
                            case "9b":
                                ewbhxhStr = "22";
                                break;
                            case "4b":
                                ewbhxhStr = "4";
                                break;
                            case "4a":
                                ewbhxhStr = "23";
                                break;
                            default:
                                break;
                        }
                        // The renumbered label is sent as ewbhxh and then tested numerically.
                        xml.Append("<ewbhxh>" + ewbhxhStr + "</ewbhxh>" + System.Environment.NewLine);
                        // int.Parse throws on any label that is neither numeric nor one of the
                        // seven renumbered cases, which aborts the build. Rows numbered 16 to 19
                        // take hmc from Project2 and all others from Project3, both trimmed. For
                        // example, 13b becomes 20 and so uses Project3.
                        if (int.Parse(ewbhxhStr) > 15 && int.Parse(ewbhxhStr) < 20) {
                            xml.Append("<hmc>" + rdgVATSchedule1.DataSource[i].Project2.Trim() + "</hmc>" + System.Environment.NewLine);//服务不动产和无形资产行项目名称输出Project2
                        }
                        else {
                            xml.Append("<hmc>" + rdgVATSchedule1.DataSource[i].Project3.Trim() + "</hmc>" + System.Environment.NewLine);
                        }
                        // isInit is the third argument of every GetCellValue call for the row. It
                        // is true for every row except index 2, which also gets the literal *
                        // values further down.
                        bool isInit = true;
                        if (i == 2) {
                            isInit = false;
                        }
                        //服务、不动产和无形资产扣除项目本期实际扣除金额为只读，非逐栏必填，可以为空
                        xml.Append(GetApplyRowForCommonF1(rdgVATSchedule1.GetCellValue("6", i.ToString(), isInit), "kjskzzszyfpXse"));
                        // Columns 7 to 11 follow column 6 for every row. Each cell and its tag
                        // name go to GetApplyRowForCommonF1, and the fragment it returns is
                        // appended; the column keys rise in step with the tag order.
                        xml.Append(GetApplyRowForCommonF1(rdgVATSchedule1.GetCellValue("7", i.ToString(), isInit), "kjskzzszyfpXxynse"));
                        xml.Append(GetApplyRowForCommonF1(rdgVATSchedule1.GetCellValue("8", i.ToString(), isInit), "kjqtfpXse"));
                        xml.Append(GetApplyRowForCommonF1(rdgVATSchedule1.GetCellValue("9", i.ToString(), isInit), "kjqtfpXxynse"));
                        xml.Append(GetApplyRowForCommonF1(rdgVATSchedule1.GetCellValue("10", i.ToString(), isInit), "wkjfpXse"));
                        xml.Append(GetApplyRowForCommonF1(rdgVATSchedule1.GetCellValue("11", i.ToString(), isInit), "wkjfpXxynse"));
                        // Row indexes 14, 15 and 16 send the literal * for the two nsjctz tags
                        // instead of reading columns 12 and 13. Every other row, including index
                        // 2, reads those two columns.
                        switch (i) {
                            case 14:
                            case 15:
                            case 16:
                               xml.Append(GetApplyRowForCommonF1("*", "nsjctzdxse"));
                               xml.Append(GetApplyRowForCommonF1("*", "nsjctzXxynse"));
                                break;
                            default:
                                xml.Append(GetApplyRowForCommonF1(rdgVATSchedule1.GetCellValue("12", i.ToString(), isInit), "nsjctzdxse"));
                                xml.Append(GetApplyRowForCommonF1(rdgVATSchedule1.GetCellValue("13", i.ToString(), isInit), "nsjctzXxynse"));
                                break;
                        }

                        // Columns 14 and 15 are read for every row, with no exception by index.
                        xml.Append(GetApplyRowForCommonF1(rdgVATSchedule1.GetCellValue("14", i.ToString(), isInit), "xse"));
                        xml.Append(GetApplyRowForCommonF1(rdgVATSchedule1.GetCellValue("15", i.ToString(), isInit), "hjXxynse"));
                        //不动产项目的13/14前9列  不应报送数据:服务  不动产  无形资产
                        if (i == 2) {
                            // Row index 2 sends * for the last four tags instead of reading
                            // columns 16 to 19. Every other row reads those columns with its own
                            // isInit value.
                            xml.Append(GetApplyRowForCommonF1("*", "jshj"));
                            xml.Append(GetApplyRowForCommonF1("*", "ysfwkcxmbqsjkcje"));
                            xml.Append(GetApplyRowForCommonF1("*", "kchHsmsxse"));
                            xml.Append(GetApplyRowForCommonF1("*", "kchXxynse"));
                        } else {
                            xml.Append(GetApplyRowForCommonF1(rdgVATSchedule1.GetCellValue("16", i.ToString(), isInit), "jshj"));
                            xml.Append(GetApplyRowForCommonF1(rdgVATSchedule1.GetCellValue("17", i.ToString(), isInit), "ysfwkcxmbqsjkcje"));
                            xml.Append(GetApplyRowForCommonF1(rdgVATSchedule1.GetCellValue("18", i.ToString(), isInit), "kchHsmsxse"));
                            xml.Append(GetApplyRowForCommonF1(rdgVATSchedule1.GetCellValue("19", i.ToString(), isInit), "kchXxynse"));
                        }
                        // Each row is closed here, and the table is closed after the loop, so an
                        // empty DataSource yields an empty bqxsqkmxbGrid inside the section.
                        xml.Append("</bqxsqkmxbGridlbVO>" + System.Environment.NewLine);
                    }
                    xml.Append("</bqxsqkmxbGrid>" + System.Environment.NewLine);
                    xml.Append("</zzssyyybnsr01_bqxsqkmxb>" + System.Environment.NewLine);
                }
                // The input-tax detail fills one bqjxsemxbGrid from four grids in the order MX1,
                // MX2, MX3, MX4. None of them filters deleted rows, so all their entries appear
                // back to back under one parent.
                if (tiAttachedTable2.Visibility == System.Windows.Visibility.Visible) {// 一般纳税人_本期进项税额明细表
                    xml.Append("<zzssyyybnsr02_bqjxsemxb>" + System.Environment.NewLine);
                    xml.Append("<sbbhead>" + System.Environment.NewLine);
                    xml.Append("<nsrsbh>" + App.SelectedQYXX.QYSH + "</nsrsbh>" + System.Environment.NewLine);
                    xml.Append("<nsrmc>" + System.Security.SecurityElement.Escape(App.SelectedQYXX.QYMC) + "</nsrmc>" + System.Environment.NewLine);
                    xml.Append("<skssqq>" + Convert.ToDateTime(PeriodStartTextBox.Text).ToString("yyyy-MM-dd") + "</skssqq>" + System.Environment.NewLine);
                    xml.Append("<skssqz>" + Convert.ToDateTime(PeriodEndTextBox.Text).ToString("yyyy-MM-dd") + "</skssqz>" + System.Environment.NewLine);
                    xml.Append("</sbbhead>" + System.Environment.NewLine);
                    xml.Append("<bqjxsemxbGrid>" + System.Environment.NewLine);
                    foreach (VATSchedule2_MX1Entity seg in rdgVATSchedule2_MX1.DataSource) {
                        xml.Append("<bqjxsemxbGridlbVO>" + System.Environment.NewLine);
                        // Only the part of ColumnNumber before the first '=' is kept. In MX1 that
                        // part is also renumbered, 8a to 37 and 8b to 8, while lc keeps the raw
                        // part, so a row 8a=... sends ewbhxh 37 and lc 8a.
                        string ewbhxhStr = seg.ColumnNumber.Split('=')[0];
                        switch (ewbhxhStr) {
                            case "8a":
                                ewbhxhStr = "37";
                                break;
                            case "8b":
                                ewbhxhStr = "8";
                                break;
                            default:
                                break;
                        }
                        xml.Append("<ewbhxh>" + ewbhxhStr + "</ewbhxh>" + System.Environment.NewLine);
                        // hmc and xmmc both take the trimmed Project text, so Project must be
                        // non-null for every MX1 row.
                        xml.Append("<hmc>" + seg.Project.Trim() + "</hmc>" + System.Environment.NewLine);
                        xml.Append("<xmmc>" + seg.Project.Trim() + "</xmmc>" + System.Environment.NewLine);
                        xml.Append("<lc>" + seg.ColumnNumber.Split('=')[0] + "</lc>" + System.Environment.NewLine);
                        // Copies, Money and TaxAmount are compared with the dash placeholder
                        // before the empty test, so each must be non-null. A placeholder or empty
                        // value falls back to 0 for fs and to 0.00 for je and se.
                        if (!seg.Copies.Equals("— —") && !string.IsNullOrEmpty(seg.Copies)) {
                            xml.Append("<fs>" + seg.Copies + "</fs>" + System.Environment.NewLine);
                        } else {
                            xml.Append("<fs>0</fs>" + System.Environment.NewLine);
                        }
                        if (!seg.Money.Equals("— —") && !string.IsNullOrEmpty(seg.Money)) {
                            xml.Append("<je>" + seg.Money + "</je>" + System.Environment.NewLine);
                        } else {
                            xml.Append("<je>0.00</je>" + System.Environment.NewLine);
                        }
                        if (!seg.TaxAmount.Equals("— —") && !string.IsNullOrEmpty(seg.TaxAmount)) {
                            xml.Append("<se>" + seg.TaxAmount + "</se>" + System.Environment.NewLine);
                        } else {
                            xml.Append("<se>0.00</se>" + System.Environment.NewLine);
                        }
                        xml.Append("</bqjxsemxbGridlbVO>" + System.Environment.NewLine);
                    }
                    // MX2 rows carry only a tax amount: fs is always 0 and je always 0.00. ewbhxh
                    // is the raw part before '=' with no renumbering, and an empty Project is
                    // replaced by the text 空 in both hmc and xmmc.
                    foreach (VATSchedule2_MX2Entity seg in rdgVATSchedule2_MX2.DataSource) {
                        xml.Append("<bqjxsemxbGridlbVO>" + System.Environment.NewLine);
                        xml.Append("<ewbhxh>" + seg.ColumnNumber.Split('=')[0] + "</ewbhxh>" + System.Environment.NewLine);
                        if (!string.IsNullOrEmpty(seg.Project)) {
                            xml.Append("<hmc>" + seg.Project.Trim() + "</hmc>" + System.Environment.NewLine);
                        } else {
                            xml.Append("<hmc>空</hmc>" + System.Environment.NewLine);
                        }
                        // Unlike hmc, xmmc is written from the untrimmed Project in MX2.
                        if (!string.IsNullOrEmpty(seg.Project)) {
                            xml.Append("<xmmc>" + seg.Project + "</xmmc>" + System.Environment.NewLine);
                        } else {
                            xml.Append("<xmmc>空</xmmc>" + System.Environment.NewLine);
                        }
                        xml.Append("<lc>" + seg.ColumnNumber.Split('=')[0] + "</lc>" + System.Environment.NewLine);//填=号前面的列次数字
                        xml.Append("<fs>0</fs>" + System.Environment.NewLine);
                        xml.Append("<je>0.00</je>" + System.Environment.NewLine);
                        // The MX2 tax amount is tested only for null or empty; the dash
                        // placeholder is not checked here, so it would be sent as is.
                        if (!string.IsNullOrEmpty(seg.TaxAmount)) {
                            xml.Append("<se>" + seg.TaxAmount + "</se>" + System.Environment.NewLine);
                        } else {
                            xml.Append("<se>0.00</se>" + System.Environment.NewLine);
                        }
                        xml.Append("</bqjxsemxbGridlbVO>" + System.Environment.NewLine);
                    }
                    // MX3 follows the MX1 pattern without renumbering. It also replaces an empty
                    // Project with 空, and a placeholder or empty Copies falls back to 0.00 rather
                    // than 0.
                    foreach (VATSchedule2_MX3Entity seg in rdgVATSchedule2_MX3.DataSource) {
                        xml.Append("<bqjxsemxbGridlbVO>" + System.Environment.NewLine);
                        xml.Append("<ewbhxh>" + seg.ColumnNumber.Split('=')[0] + "</ewbhxh>" + System.Environment.NewLine);
                        if (!string.IsNullOrEmpty(seg.Project)) {
                            xml.Append("<hmc>" + seg.Project.Trim() + "</hmc>" + System.Environment.NewLine);
                        } else {
                            xml.Append("<hmc>空</hmc>" + System.Environment.NewLine);
                        }
                        if (!string.IsNullOrEmpty(seg.Project)) {
                            xml.Append("<xmmc>" + seg.Project + "</xmmc>" + System.Environment.NewLine);
                        } else {
                            xml.Append("<xmmc>空</xmmc>" + System.Environment.NewLine);
                        }
                        // As in the other three grids, lc repeats the part of ColumnNumber before
                        // '='.
                        xml.Append("<lc>" + seg.ColumnNumber.Split('=')[0] + "</lc>" + System.Environment.NewLine);
                        if (!seg.Copies.Equals("— —") && !string.IsNullOrEmpty(seg.Copies)) {
                            xml.Append("<fs>" + seg.Copies + "</fs>" + System.Environment.NewLine);
                        } else {
                            xml.Append("<fs>0.00</fs>" + System.Environment.NewLine);
                        }
                        if (!seg.Money.Equals("— —") && !string.IsNullOrEmpty(seg.Money)) {
                            xml.Append("<je>" + seg.Money + "</je>" + System.Environment.NewLine);
                        } else {
                            xml.Append("<je>0.00</je>" + System.Environment.NewLine);
                        }
                        if (!seg.TaxAmount.Equals("— —") && !string.IsNullOrEmpty(seg.TaxAmount)) {
                            xml.Append("<se>" + seg.TaxAmount + "</se>" + System.Environment.NewLine);
                        } else {
                            xml.Append("<se>0.00</se>" + System.Environment.NewLine);
                        }
                        xml.Append("</bqjxsemxbGridlbVO>" + System.Environment.NewLine);
                    }
                    // MX4 matches MX3 field for field, except that xmmc is trimmed as well as hmc.
                    foreach (VATSchedule2_MX4Entity seg in rdgVATSchedule2_MX4.DataSource) {
                        xml.Append("<bqjxsemxbGridlbVO>" + System.Environment.NewLine);
                        xml.Append("<ewbhxh>" + seg.ColumnNumber.Split('=')[0] + "</ewbhxh>" + System.Environment.NewLine);
                        if (!string.IsNullOrEmpty(seg.Project)) {
                            xml.Append("<hmc>" + seg.Project.Trim() + "</hmc>" + System.Environment.NewLine);
                        } else {
                            xml.Append("<hmc>空</hmc>" + System.Environment.NewLine);
                        }
                        if (!string.IsNullOrEmpty(seg.Project)) {
                            xml.Append("<xmmc>" + seg.Project.Trim() + "</xmmc>" + System.Environment.NewLine);
                        } else {
                            xml.Append("<xmmc>空</xmmc>" + System.Environment.NewLine);
                        }
                        xml.Append("<lc>" + seg.ColumnNumber.Split('=')[0] + "</lc>" + System.Environment.NewLine);
                        if (!seg.Copies.Equals("— —") && !string.IsNullOrEmpty(seg.Copies)) {
                            xml.Append("<fs>" + seg.Copies + "</fs>" + System.Environment.NewLine);
                        } else {
                            xml.Append("<fs>0.00</fs>" + System.Environment.NewLine);
                        }
                        if (!seg.Money.Equals("— —") && !string.IsNullOrEmpty(seg.Money)) {
                            xml.Append("<je>" + seg.Money + "</je>" + System.Environment.NewLine);
                        } else {
                            xml.Append("<je>0.00</je>" + System.Environment.NewLine);
                        }
                        if (!seg.TaxAmount.Equals("— —") && !string.IsNullOrEmpty(seg.TaxAmount)) {
                            xml.Append("<se>" + seg.TaxAmount + "</se>" + System.Environment.NewLine);
                        } else {
                            xml.Append("<se>0.00</se>" + System.Environment.NewLine);
                        }
                        xml.Append("</bqjxsemxbGridlbVO>" + System.Environment.NewLine);
                    }

                    // The shared grid closes only after all four loops, so rows from the four
                    // sources cannot be separated by the receiver except through their ewbhxh and
                    // lc values.
                    xml.Append("</bqjxsemxbGrid>" + System.Environment.NewLine);
                    xml.Append("</zzssyyybnsr02_bqjxsemxb>" + System.Environment.NewLine);
                }
                // The deduction item table writes one row for every entry of
                // rdgVATSchedule3.DataSource, numbered by the entity ID. Project is trimmed, so it
                // must be non-null. Each of the six amounts falls back to 0.00 when null or empty,
                // with no placeholder check.
                if (tiAttachedTable3.Visibility == System.Windows.Visibility.Visible) {//一般纳税人_服务不动产和无形资产扣除项目明细表
                    xml.Append("<zzssyyybnsr03_ysfwkcxmmx>" + System.Environment.NewLine);
                    xml.Append("<sbbhead>" + System.Environment.NewLine);
                    xml.Append("<nsrsbh>" + App.SelectedQYXX.QYSH + "</nsrsbh>" + System.Environment.NewLine);
                    xml.Append("<nsrmc>" + System.Security.SecurityElement.Escape(App.SelectedQYXX.QYMC) + "</nsrmc>" + System.Environment.NewLine);
                    xml.Append("<skssqq>" + Convert.ToDateTime(PeriodStartTextBox.Text).ToString("yyyy-MM-dd") + "</skssqq>" + System.Environment.NewLine);
                    xml.Append("<skssqz>" + Convert.ToDateTime(PeriodEndTextBox.Text).ToString("yyyy-MM-dd") + "</skssqz>" + System.Environment.NewLine);
                    xml.Append("</sbbhead>" + System.Environment.NewLine);
                    xml.Append("<ysfwkcxmmxGrid>" + System.Environment.NewLine);
                    foreach (VATSchedule3Entity seg in rdgVATSchedule3.DataSource) {
                        xml.Append("<ysfwkcxmmxGridlbVO>" + System.Environment.NewLine);
                        xml.Append("<ewbhxh>" + seg.ID + "</ewbhxh>" + System.Environment.NewLine);
                        xml.Append("<hmc>" + seg.Project.Trim() + "</hmc>" + System.Environment.NewLine);
                        // The tag order here is qcye, qmye, msxse, bqykcje, bqsjkcje, bqfse, with
                        // the ending balance written second, straight after the opening balance.
                        if (!string.IsNullOrEmpty(seg.InitialBalance)) {
                            xml.Append("<qcye>" + seg.InitialBalance + "</qcye>" + System.Environment.NewLine);
                        } else {
                            xml.Append("<qcye>0.00</qcye>" + System.Environment.NewLine);
                        }
                        if (!string.IsNullOrEmpty(seg.EndingBalance)) {
                            xml.Append("<qmye>" + seg.EndingBalance + "</qmye>" + System.Environment.NewLine);
                        } else {
                            xml.Append("<qmye>0.00</qmye>" + System.Environment.NewLine);
                        }
                        if (!string.IsNullOrEmpty(seg.DutyFreeSales)) {
                            xml.Append("<msxse>" + seg.DutyFreeSales + "</msxse>" + System.Environment.NewLine);
                        } else {
                            xml.Append("<msxse>0.00</msxse>" + System.Environment.NewLine);
                        }
                        if (!string.IsNullOrEmpty(seg.ThisAmountShallBeDeducted)) {
                            xml.Append("<bqykcje>" + seg.ThisAmountShallBeDeducted + "</bqykcje>" + System.Environment.NewLine);
                        } else {
                            xml.Append("<bqykcje>0.00</bqykcje>" + System.Environment.NewLine);
                        }
                        if (!string.IsNullOrEmpty(seg.TheActualAmountDeducted)) {
                            xml.Append("<bqsjkcje>" + seg.TheActualAmountDeducted + "</bqsjkcje>" + System.Environment.NewLine);
                        } else {
                            xml.Append("<bqsjkcje>0.00</bqsjkcje>" + System.Environment.NewLine);
                        }
                        if (!string.IsNullOrEmpty(seg.CurrentPeriod)) {
                            xml.Append("<bqfse>" + seg.CurrentPeriod + "</bqfse>" + System.Environment.NewLine);
                        } else {
                            xml.Append("<bqfse>0.00</bqfse>" + System.Environment.NewLine);
                        }
                        xml.Append("</ysfwkcxmmxGridlbVO>" + System.Environment.NewLine);
                    }
                    xml.Append("</ysfwkcxmmxGrid>" + System.Environment.NewLine);
                    xml.Append("</zzssyyybnsr03_ysfwkcxmmx>" + System.Environment.NewLine);
                }
                // This table also numbers rows by ID and defaults empty amounts to 0.00. The field
                // mapping differs from the previous table: ThisAmountShallBeDeducted goes to
                // bqydjse, TheActualAmountDeducted to bqsjdjse, CurrentPeriod to bqfse and
                // EndingBalance last to qmye.
                if (tiAttachedTable4.Visibility == System.Windows.Visibility.Visible) {// 一般纳税人_本期抵减税额明细表
                    xml.Append("<zzssyyybnsr04_bqjxsemxb>" + System.Environment.NewLine);
                    xml.Append("<sbbhead>" + System.Environment.NewLine);
                    xml.Append("<nsrsbh>" + App.SelectedQYXX.QYSH + "</nsrsbh>" + System.Environment.NewLine);
                    xml.Append("<nsrmc>" + System.Security.SecurityElement.Escape(App.SelectedQYXX.QYMC) + "</nsrmc>" + System.Environment.NewLine);
                    xml.Append("<skssqq>" + Convert.ToDateTime(PeriodStartTextBox.Text).ToString("yyyy-MM-dd") + "</skssqq>" + System.Environment.NewLine);
                    xml.Append("<skssqz>" + Convert.ToDateTime(PeriodEndTextBox.Text).ToString("yyyy-MM-dd") + "</skssqz>" + System.Environment.NewLine);
                    xml.Append("</sbbhead>" + System.Environment.NewLine);
                    xml.Append("<bqjxsemxbGrid>" + System.Environment.NewLine);
                    foreach (VATSchedule4Entity seg in rdgVATSchedule4.DataSource) {
                        xml.Append("<bqjxsemxbGridlbVO>" + System.Environment.NewLine);
                        xml.Append("<ewbhxh>" + seg.ID + "</ewbhxh>" + System.Environment.NewLine);
                        xml.Append("<hmc>" + seg.Project.Trim() + "</hmc>" + System.Environment.NewLine);
                        if (!string.IsNullOrEmpty(seg.InitialBalance)) {
                            xml.Append("<qcye>" + seg.InitialBalance + "</qcye>" + System.Environment.NewLine);
                        } else {
                            xml.Append("<qcye>0.00</qcye>" + System.Environment.NewLine);
                        }
                        if (!string.IsNullOrEmpty(seg.ThisAmountShallBeDeducted)) {
                            xml.Append("<bqydjse>" + seg.ThisAmountShallBeDeducted + "</bqydjse>" + System.Environment.NewLine);
                        } else {
                            xml.Append("<bqydjse>0.00</bqydjse>" + System.Environment.NewLine);
                        }
                        if (!string.IsNullOrEmpty(seg.TheActualAmountDeducted)) {
                            xml.Append("<bqsjdjse>" + seg.TheActualAmountDeducted + "</bqsjdjse>" + System.Environment.NewLine);
                        } else {
                            xml.Append("<bqsjdjse>0.00</bqsjdjse>" + System.Environment.NewLine);
                        }
                        if (!string.IsNullOrEmpty(seg.CurrentPeriod)) {
                            xml.Append("<bqfse>" + seg.CurrentPeriod + "</bqfse>" + System.Environment.NewLine);
                        } else {
                            xml.Append("<bqfse>0.00</bqfse>" + System.Environment.NewLine);
                        }
                        if (!string.IsNullOrEmpty(seg.EndingBalance)) {
                            xml.Append("<qmye>" + seg.EndingBalance + "</qmye>" + System.Environment.NewLine);
                        } else {
                            xml.Append("<qmye>0.00</qmye>" + System.Environment.NewLine);
                        }
                        xml.Append("</bqjxsemxbGridlbVO>" + System.Environment.NewLine);
                    }
                    xml.Append("</bqjxsemxbGrid>" + System.Environment.NewLine);
                    xml.Append("</zzssyyybnsr04_bqjxsemxb>" + System.Environment.NewLine);
                }
                // Each VATFB5Entity becomes one row with ewbhxh from ID and an always empty hmc.
                // Its six fields map in order to qcye, bqfse, bqydjse, bqsjdjse, bqsjdjse1 and
                // qmye, each becoming 0.00 when null or empty.
                if (tiAttachedTable5.Visibility == System.Windows.Visibility.Visible) {// 不动产分期抵扣计算表
                    xml.Append("<zzssyyybnsr05_bdcfqdkjsb>" + System.Environment.NewLine);
                    xml.Append("<sbbhead>" + System.Environment.NewLine);
                    xml.Append("<nsrsbh>" + App.SelectedQYXX.QYSH + "</nsrsbh>" + System.Environment.NewLine);
                    xml.Append("<nsrmc>" + System.Security.SecurityElement.Escape(App.SelectedQYXX.QYMC) + "</nsrmc>" + System.Environment.NewLine);
                    xml.Append("<skssqq>" + Convert.ToDateTime(PeriodStartTextBox.Text).ToString("yyyy-MM-dd") + "</skssqq>" + System.Environment.NewLine);
                    xml.Append("<skssqz>" + Convert.ToDateTime(PeriodEndTextBox.Text).ToString("yyyy-MM-dd") + "</skssqz>" + System.Environment.NewLine);
                    xml.Append("</sbbhead>" + System.Environment.NewLine);
                    xml.Append("<bdcfqdkjsbGrid>" + System.Environment.NewLine);
                    foreach (VATFB5Entity seg in rdgVATFB5.DataSource) {
                        xml.Append("<bdcfqdkjsbGridlbVO>" + System.Environment.NewLine);
                        xml.Append("<ewbhxh>" + seg.ID + "</ewbhxh>" + System.Environment.NewLine);
                        xml.Append("<hmc/>" + System.Environment.NewLine);
                        if (!string.IsNullOrEmpty(seg.QCDDKBDCJXSE)) {
                            xml.Append("<qcye>" + seg.QCDDKBDCJXSE + "</qcye>" + System.Environment.NewLine);
                        } else {
                            xml.Append("<qcye>0.00</qcye>" + System.Environment.NewLine);
                        }
                        if (!string.IsNullOrEmpty(seg.BQBDCJXSEZJE)) {
                            xml.Append("<bqfse>" + seg.BQBDCJXSEZJE + "</bqfse>" + System.Environment.NewLine);
                        } else {
                            xml.Append("<bqfse>0.00</bqfse>" + System.Environment.NewLine);
                        }
                        if (!string.IsNullOrEmpty(seg.BQKDKBDCJXSE)) {
                            xml.Append("<bqydjse>" + seg.BQKDKBDCJXSE + "</bqydjse>" + System.Environment.NewLine);
                        } else {
                            xml.Append("<bqydjse>0.00</bqydjse>" + System.Environment.NewLine);
                        }
                        if (!string.IsNullOrEmpty(seg.BQYYBDDKJXSE)) {
                            xml.Append("<bqsjdjse>" + seg.BQYYBDDKJXSE + "</bqsjdjse>" + System.Environment.NewLine);
                        } else {
                            xml.Append("<bqsjdjse>0.00</bqsjdjse>" + System.Environment.NewLine);
                        }
                        if (!string.IsNullOrEmpty(seg.BQZCDDDKBDCJXSE)) {
                            xml.Append("<bqsjdjse1>" + seg.BQZCDDDKBDCJXSE + "</bqsjdjse1>" + System.Environment.NewLine);
                        } else {
                            xml.Append("<bqsjdjse1>0.00</bqsjdjse1>" + System.Environment.NewLine);
                        }
                        if (!string.IsNullOrEmpty(seg.QMDDKBDCJXSE)) {
                            xml.Append("<qmye>" + seg.QMDDKBDCJXSE + "</qmye>" + System.Environment.NewLine);
                        } else {
                            xml.Append("<qmye>0.00</qmye>" + System.Environment.NewLine);
                        }
                        xml.Append("</bdcfqdkjsbGridlbVO>" + System.Environment.NewLine);
                    }
                    xml.Append("</bdcfqdkjsbGrid>" + System.Environment.NewLine);
                    xml.Append("</zzssyyybnsr05_bdcfqdkjsb>" + System.Environment.NewLine);
                }
                // This section uses the sbbheadVO header tag instead of sbbhead. It reads
                // rdgVATFixedAssets.DataSource by position, so the list must hold at least two
                // entries or the indexing throws.
                if (tiVATFixedAssets.Visibility == System.Windows.Visibility.Visible) {// YBNSR011-一般纳税人固定资产进项税额抵扣情况表

                    xml.Append("<zzsybnsrsb_gdzcjxsedkqkb>" + System.Environment.NewLine);

                    xml.Append("<sbbheadVO>" + System.Environment.NewLine);

                    xml.Append("<nsrsbh>" + App.SelectedQYXX.QYSH + "</nsrsbh>" + System.Environment.NewLine);
                    xml.Append("<nsrmc>" + System.Security.SecurityElement.Escape(App.SelectedQYXX.QYMC) + "</nsrmc>" + System.Environment.NewLine);
                    xml.Append("<skssqq>" + Convert.ToDateTime(PeriodStartTextBox.Text).ToString("yyyy-MM-dd") + "</skssqq>" + System.Environment.NewLine);
                    xml.Append("<skssqz>" + Convert.ToDateTime(PeriodEndTextBox.Text).ToString("yyyy-MM-dd") + "</skssqz>" + System.Environment.NewLine);

                    xml.Append("</sbbheadVO>" + System.Environment.NewLine);

                    xml.Append("<gdzcjxsedkqkbformVO>" + System.Environment.NewLine);

                    // Row 1 supplies the hgjkzzszyjks values and row 0 the zzszyfp values. The
                    // output order is row 1 InputTaxTotal, row 0 InputTaxTotal, row 1 InputTax,
                    // row 0 InputTax, each defaulting to 0.00 when empty.
                    if (!string.IsNullOrEmpty(rdgVATFixedAssets.DataSource[1].InputTaxTotal)) {
                        xml.Append("<hgjkzzszyjksJxselj>" + rdgVATFixedAssets.DataSource[1].InputTaxTotal + "</hgjkzzszyjksJxselj>" + System.Environment.NewLine);
                    } else {
                        xml.Append("<hgjkzzszyjksJxselj>0.00</hgjkzzszyjksJxselj>" + System.Environment.NewLine);
                    }

                    if (!string.IsNullOrEmpty(rdgVATFixedAssets.DataSource[0].InputTaxTotal)) {
                        xml.Append("<zzszyfpJxselj>" + rdgVATFixedAssets.DataSource[0].InputTaxTotal + "</zzszyfpJxselj>" + System.Environment.NewLine);
                    } else {
                        xml.Append("<zzszyfpJxselj>0.00</zzszyfpJxselj>" + System.Environment.NewLine);
                    }
                    if (!string.IsNullOrEmpty(rdgVATFixedAssets.DataSource[1].InputTax)) {
                        xml.Append("<hgjkzzszyjksJxse>" + rdgVATFixedAssets.DataSource[1].InputTax + "</hgjkzzszyjksJxse>" + System.Environment.NewLine);
                    } else {
                        xml.Append("<hgjkzzszyjksJxse>0.00</hgjkzzszyjksJxse>" + System.Environment.NewLine);
                    }
                    if (!string.IsNullOrEmpty(rdgVATFixedAssets.DataSource[0].InputTax)) {
                        xml.Append("<zzszyfpJxse>" + rdgVATFixedAssets.DataSource[0].InputTax + "</zzszyfpJxse>" + System.Environment.NewLine);
                    } else {
                        xml.Append("<zzszyfpJxse>0.00</zzszyfpJxse>" + System.Environment.NewLine);
                    }

                    xml.Append("</gdzcjxsedkqkbformVO>" + System.Environment.NewLine);

                    xml.Append("</zzsybnsrsb_gdzcjxsedkqkb>" + System.Environment.NewLine);
                }
                // The invoice list writes only rows not marked Delete. Its sequence counter lives
                // inside this block, so it starts at 1 for this table alone.
                if (tiVATTransportInvoiceDeduction.Visibility == System.Windows.Visibility.Visible) {// 一般纳税人运费发票扣除清单
                    xml.Append("<zzssyyybnsr_zzsysfpdkqd>" + System.Environment.NewLine);
                    xml.Append("<sbbhead>" + System.Environment.NewLine);
                    xml.Append("<nsrsbh>" + App.SelectedQYXX.QYSH + "</nsrsbh>" + System.Environment.NewLine);
                    xml.Append("<nsrmc>" + System.Security.SecurityElement.Escape(App.SelectedQYXX.QYMC) + "</nsrmc>" + System.Environment.NewLine);
                    xml.Append("<skssqq>" + Convert.ToDateTime(PeriodStartTextBox.Text).ToString("yyyy-MM-dd") + "</skssqq>" + System.Environment.NewLine);
                    xml.Append("<skssqz>" + Convert.ToDateTime(PeriodEndTextBox.Text).ToString("yyyy-MM-dd") + "</skssqz>" + System.Environment.NewLine);
                    xml.Append("</sbbhead>" + System.Environment.NewLine);
                    xml.Append("<dkqdGrid>" + System.Environment.NewLine);
                    // i advances only inside the deletion check, so numbering has no gaps: rows
                    // kept, deleted, kept are sent as 1 and 2.
                    int i = 1;
                    foreach (VATTransportInvoiceDeductionEntity seg in rdgVATTransportInvoiceDeduction.DataSource) {
                        if (seg.BES != BaseEntity.BaseEntityState.Delete) {
                            xml.Append("<dkqdGridlbVO>" + System.Environment.NewLine);
                            xml.Append("<ewbhxh>" + i + "</ewbhxh>" + System.Environment.NewLine);
                            // Code, number, date, taxpayer number and bureau code are inserted
                            // raw. Only the two names are escaped, and the three amounts go
                            // through Common.GetApplyRowForCommon with their tag names.
                            xml.Append("<fpzlDm>" + seg.InvoicesValue + "</fpzlDm>" + System.Environment.NewLine);
                            xml.Append("<fphm>" + seg.InvoiceNumber + "</fphm>" + System.Environment.NewLine);
                            xml.Append("<kprq>" + seg.InvoiceDate + "</kprq>" + System.Environment.NewLine);
                            xml.Append("<ysdwMc>" + System.Security.SecurityElement.Escape(seg.TransportUnitName) + "</ysdwMc>" + System.Environment.NewLine);
                            xml.Append("<ysdwNsrsbh>" + seg.TaxpayerNumberTransportUnits + "</ysdwNsrsbh>" + System.Environment.NewLine);
                            xml.Append("<ysdwZgdfswjmc>" + System.Security.SecurityElement.Escape(seg.NameOfLocalTaxationBureau) + "</ysdwZgdfswjmc>" + System.Environment.NewLine);
                            xml.Append("<ysdwZgdfswjDm>" + seg.LocalTaxationBureau + "</ysdwZgdfswjDm>" + System.Environment.NewLine);
                            xml.Append(Common.GetApplyRowForCommon(seg.FreightAmount, "yfje"));
                            xml.Append(Common.GetApplyRowForCommon(seg.OffsetTheFreightAmount, "jsdkYfje"));
                            xml.Append(Common.GetApplyRowForCommon(seg.InputTax, "jsdkdjxse"));
                            xml.Append("</dkqdGridlbVO>" + System.Environment.NewLine);
                            i++;
                        }
                    }
                    xml.Append("</dkqdGrid>" + System.Environment.NewLine);
                    xml.Append("</zzssyyybnsr_zzsysfpdkqd>" + System.Environment.NewLine);
                }
                // This table has the same live-row numbering as the invoice list, starting again
                // at 1, and uses the sbbheadVO header tag.
                if (tiVATRefinedOilSalesToSave.Visibility == System.Windows.Visibility.Visible) {//一般纳税人_成品油购销存情况明细表
                    xml.Append("<zzssyyybnsr_cpygxcqkmxb>" + System.Environment.NewLine);
                    xml.Append("<sbbheadVO>" + System.Environment.NewLine);
                    xml.Append("<nsrsbh>" + App.SelectedQYXX.QYSH + "</nsrsbh>" + System.Environment.NewLine);
                    xml.Append("<nsrmc>" + System.Security.SecurityElement.Escape(App.SelectedQYXX.QYMC) + "</nsrmc>" + System.Environment.NewLine);
                    xml.Append("<skssqq>" + Convert.ToDateTime(PeriodStartTextBox.Text).ToString("yyyy-MM-dd") + "</skssqq>" + System.Environment.NewLine);
                    xml.Append("<skssqz>" + Convert.ToDateTime(PeriodEndTextBox.Text).ToString("yyyy-MM-dd") + "</skssqz>" + System.Environment.NewLine);
                    xml.Append("</sbbheadVO>" + System.Environment.NewLine);
                    xml.Append("<cpygxcqkmxbGrid>" + System.Environment.NewLine);
                    int i = 1;
                    foreach (VATRefinedOilSalesToSaveEntity seg in rdgVATRefinedOilSalesToSave.DataSource) {
                        if (seg.BES != BaseEntity.BaseEntityState.Delete) {
                            xml.Append("<cpygxcqkmxbGridlbVO>" + System.Environment.NewLine);
                            xml.Append("<ewbhxh>" + i + "</ewbhxh>" + System.Environment.NewLine);
                            // Most amounts and quantities pass through
                            // Common.GetApplyRowForCommon. bqrkZgsl and ypxh are the exceptions,
                            // concatenated directly, so an empty BQRKZGSL or ProductTypeKey gives
                            // an empty element.
                            xml.Append(Common.GetApplyRowForCommon(seg.QMKCDCJE, "qmkcDcje"));
                            xml.Append(Common.GetApplyRowForCommon(seg.QMKCZGJE, "qmkcZgje"));
                            xml.Append(Common.GetApplyRowForCommon(seg.QMKCDCSL, "qmkcDcsl"));
                            xml.Append(Common.GetApplyRowForCommon(seg.QMKCZGSL, "qmkcZgsl"));
                            xml.Append(Common.GetApplyRowForCommon(seg.BQCKFYSBFDCJE, "bqckFysbfDcje"));
                            xml.Append(Common.GetApplyRowForCommon(seg.BQCKFYSBFZGJE, "bqckFysbfZyje"));
                            xml.Append(Common.GetApplyRowForCommon(seg.BQCKFYSBFDCSL, "bqckFysbfDcsl"));
                            xml.Append(Common.GetApplyRowForCommon(seg.BQCKFYSBFZGSL, "bqckFysbfZysl"));
                            xml.Append(Common.GetApplyRowForCommon(seg.BQCKYSBFLE, "bqckYsbfje"));
                            xml.Append(Common.GetApplyRowForCommon(seg.BQCKYSBFSL, "bqckYsbfsl"));
                            xml.Append(Common.GetApplyRowForCommon(seg.BQRKDCJE, "bqrkDcje"));
                            xml.Append(Common.GetApplyRowForCommon(seg.BQRKZGJE, "bqrkZgje"));
                            xml.Append(Common.GetApplyRowForCommon(seg.BQRKDCSL, "bqrkDcsl"));
                            xml.Append("<bqrkZgsl>" + seg.BQRKZGSL + "</bqrkZgsl>" + System.Environment.NewLine);
                            xml.Append(Common.GetApplyRowForCommon(seg.CQKCDCJE, "qckcDcje"));
                            xml.Append(Common.GetApplyRowForCommon(seg.CQKCZGJE, "qckcZgje"));
                            xml.Append(Common.GetApplyRowForCommon(seg.CQKCDCSL, "qckcDcsl"));
                            xml.Append(Common.GetApplyRowForCommon(seg.CQKCZGSL, "qckcZgsl"));
                            xml.Append("<ypxh>" + seg.ProductTypeKey + "</ypxh>" + System.Environment.NewLine);
                            xml.Append("</cpygxcqkmxbGridlbVO>" + System.Environment.NewLine);
                            i++;
                        }
                    }
                    xml.Append("</cpygxcqkmxbGrid>" + System.Environment.NewLine);
                    xml.Append("</zzssyyybnsr_cpygxcqkmxb>" + System.Environment.NewLine);
                }
                // In the input-tax structure table, rows with a null or empty LC are skipped
                // entirely. The others send the part of LC before '=' as ewbhxh, the trimmed XM as
                // hmc, and JE and SE after Common.DataConvert.
                if (tiVATBQDKJXSEJGMXB.Visibility == System.Windows.Visibility.Visible)//一般纳税人_本期抵扣进项税额结构明细表
                {
                    xml.Append("<zzssyyybnsr_bqdkjxsejgmxb>" + System.Environment.NewLine);
                    xml.Append("<sbbhead>" + System.Environment.NewLine);
                    xml.Append("<nsrsbh>" + App.SelectedQYXX.QYSH + "</nsrsbh>" + System.Environment.NewLine);
                    xml.Append("<nsrmc>" + System.Security.SecurityElement.Escape(App.SelectedQYXX.QYMC) + "</nsrmc>" + System.Environment.NewLine);
                    xml.Append("<skssqq>" + Convert.ToDateTime(PeriodStartTextBox.Text).ToString("yyyy-MM-dd") + "</skssqq>" + System.Environment.NewLine);
                    xml.Append("<skssqz>" + Convert.ToDateTime(PeriodEndTextBox.Text).ToString("yyyy-MM-dd") + "</skssqz>" + System.Environment.NewLine);
                    xml.Append("</sbbhead>" + System.Environment.NewLine);
                    xml.Append("<bqdkjxsejgmxbGrid>" + System.Environment.NewLine);
                    foreach (VATBQDKJXSEJGMXBEntity seg in rdgVATBQDKJXSEJGMXB.DataSource) {
                        if (!string.IsNullOrEmpty(seg.LC)) {
                            xml.Append("<bqdkjxsejgmxbGridlbVO>" + System.Environment.NewLine);
                            xml.Append("<ewbhxh>" + seg.LC.Split('=')[0] + "</ewbhxh>" + System.Environment.NewLine);
                            xml.Append("<hmc>" + seg.XM.Trim() + "</hmc>" + System.Environment.NewLine);
                            xml.Append("<je>" + Common.DataConvert(seg.JE) + "</je>" + System.Environment.NewLine);
                            xml.Append("<se>" + Common.DataConvert(seg.SE) + "</se>" + System.Environment.NewLine);
                            xml.Append("</bqdkjxsejgmxbGridlbVO>" + System.Environment.NewLine);
                        }
                    }
                    xml.Append("</bqdkjxsejgmxbGrid>" + System.Environment.NewLine);
                    xml.Append("</zzssyyybnsr_bqdkjxsejgmxb>" + System.Environment.NewLine);
                }

                // Every row of rdgVATTLJSJJNSSBB is sent, with no deletion filter. ID goes to
                // ewbhxh, trimmed XM to hmc, DQSBS to bys and BNSBLJ to bnlj, all without
                // defaults.
                if (tiVATTLJSJJNSSBB.Visibility == System.Windows.Visibility.Visible) {// 一般纳税人_铁路建设基金简易计算申报表
                    xml.Append("<zzssyyybnsr_tljsjjnssbb>" + System.Environment.NewLine);
                    xml.Append("<sbbhead>" + System.Environment.NewLine);
                    xml.Append("<nsrsbh>" + App.SelectedQYXX.QYSH + "</nsrsbh>" + System.Environment.NewLine);
                    xml.Append("<nsrmc>" + System.Security.SecurityElement.Escape(App.SelectedQYXX.QYMC) + "</nsrmc>" + System.Environment.NewLine);
                    xml.Append("<skssqq>" + Convert.ToDateTime(PeriodStartTextBox.Text).ToString("yyyy-MM-dd") + "</skssqq>" + System.Environment.NewLine);
                    xml.Append("<skssqz>" + Convert.ToDateTime(PeriodEndTextBox.Text).ToString("yyyy-MM-dd") + "</skssqz>" + System.Environment.NewLine);
                    xml.Append("</sbbhead>" + System.Environment.NewLine);
                    xml.Append("<tljsjjnssbbGrid>" + System.Environment.NewLine);
                    foreach (VATTLJSJJNSSBBEntity seg in rdgVATTLJSJJNSSBB.DataSource) {
                        xml.Append("<tljsjjnssbbGridlbVO>" + System.Environment.NewLine);
                        xml.Append("<ewbhxh>" + seg.ID + "</ewbhxh>" + System.Environment.NewLine);
                        xml.Append("<hmc>" + seg.XM.Trim() + "</hmc>" + System.Environment.NewLine);
                        xml.Append("<bys>" + seg.DQSBS + "</bys>" + System.Environment.NewLine);
                        xml.Append("<bnlj>" + seg.BNSBLJ + "</bnlj>" + System.Environment.NewLine);
                        xml.Append("</tljsjjnssbbGridlbVO>" + System.Environment.NewLine);
                    }
                    xml.Append("</tljsjjnssbbGrid>" + System.Environment.NewLine);
                    xml.Append("</zzssyyybnsr_tljsjjnssbb>" + System.Environment.NewLine);
                }
                // The reduction and exemption block has two shapes. The full form is built from
                // three grids when any data is present; otherwise a fixed skeleton of zero rows is
                // sent.
                if (tiVATDerateItem.Visibility == System.Windows.Visibility.Visible) {// 增值税减免税申报明细表
                    // listheji and list hold the live rows of the reduction and exemption grids.
                    // They feed only the emptiness decision; the loops further down walk the full
                    // DataSource and skip deleted rows themselves.
                    List<VATJSMSSBB_MX1Entity> listheji = reductionDetailGrid.DataSource.Where(p => p.BES != Mibeto.KJPT.ClientEntity.BaseEntity.BaseEntityState.Delete).ToList();
                    List<VATJSMSSBB_MX2Entity> list = exemptionDetailGrid.DataSource.Where(p => p.BES != Mibeto.KJPT.ClientEntity.BaseEntity.BaseEntityState.Delete).ToList();
                    bool isempty = true;
                    // The scan covers a 3 by 5 block of rdgVATJSMSSBB_MX3: first keys 2 to 6 for
                    // each second key 0 to 2. double.Parse throws on empty or non-numeric text, so
                    // every scanned cell must hold a number.
                    for (int i = 0; i < 3; i++) {
                        for (int j = 2; j < 7; j++) {
                            double d = double.Parse(rdgVATJSMSSBB_MX3.GetCellValue(j.ToString(), i.ToString()));
                            // The first non-zero cell clears isempty and breaks the inner loop.
                            // The check after it then leaves the outer loop, so no further cells
                            // are parsed.
                            if (d != 0) {
                                isempty = false;
                                break;
                            }

                        }
                        if (!isempty) break;
                    }

                    // A non-zero scanned cell, or at least one live row in either detail grid,
                    // selects the full form. For example, all fifteen cells zero and both grids
                    // empty or wholly deleted select the skeleton in the else branch.
                    if (!isempty || listheji.Count != 0 || list.Count != 0) {
                        xml.Append("<zzsjmssbmxb>" + System.Environment.NewLine);
                        xml.Append("<zzsjmssbmxbjsxmGrid>" + System.Environment.NewLine);
                        // The first reduction row is always number 1, the total row. Its five
                        // amounts come from footer keys 3 to 7 of reductionDetailGrid, in tag
                        // order.
                        xml.Append("<zzsjmssbmxbjsxmGridlbVO>" + System.Environment.NewLine);
                        xml.Append("<ewbhxh>1</ewbhxh>" + System.Environment.NewLine);
                        xml.Append("<hmc>合计</hmc>" + System.Environment.NewLine);
                        xml.Append("<swsxDm></swsxDm>" + System.Environment.NewLine);
                        xml.Append("<qcye>" + reductionDetailGrid.GetFooterCellValue("3", "0") + "</qcye>" + System.Environment.NewLine);
                        xml.Append("<bqfse>" + reductionDetailGrid.GetFooterCellValue("4", "0") + "</bqfse>" + System.Environment.NewLine);
                        xml.Append("<bqydjse>" + reductionDetailGrid.GetFooterCellValue("5", "0") + "</bqydjse>" + System.Environment.NewLine);
                        xml.Append("<bqsjdjse>" + reductionDetailGrid.GetFooterCellValue("6", "0") + "</bqsjdjse>" + System.Environment.NewLine);
                        xml.Append("<qmye>" + reductionDetailGrid.GetFooterCellValue("7", "0") + "</qmye>" + System.Environment.NewLine);
                        xml.Append("</zzsjmssbmxbjsxmGridlbVO>" + System.Environment.NewLine);

                        // Reduction detail rows are numbered from 2 because the total row holds 1.
                        // count advances only for rows written, so deleted rows leave no gap.
                        int count = 2;
                        foreach (VATJSMSSBB_MX1Entity seg in reductionDetailGrid.DataSource) {
                            if (seg.BES != BaseEntity.BaseEntityState.Delete) {
                                xml.Append("<zzsjmssbmxbjsxmGridlbVO>" + System.Environment.NewLine);
                                xml.Append("<ewbhxh>" + count + "</ewbhxh>" + System.Environment.NewLine);
                                // hmc takes the trimmed JSXZDM, so that field must be non-null on
                                // every live row.
                                xml.Append("<hmc>" + seg.JSXZDM.Trim() + "</hmc>" + System.Environment.NewLine);
                                if (!string.IsNullOrEmpty(seg.JSXZMC)) {
                                    // The code is the key of the first InitdicForJS entry whose
                                    // Value equals JSXZMC or contains it, in enumeration order;
                                    // First() throws if none matches. Only the text after the
                                    // first '|' is sent, so a key A|B sends B, and a key without
                                    // '|' is sent whole because IndexOf gives -1.
                                    string JSXZDM = this.InitdicForJS.Where(p => p.Value == seg.JSXZMC || p.Value.Contains(seg.JSXZMC)).First().Key;
                                    xml.Append("<swsxDm>" + JSXZDM.Substring(JSXZDM.IndexOf("|") + 1) + "</swsxDm>" + System.Environment.NewLine);
                                }
                                else {

                                    xml.Append("<swsxDm></swsxDm>" + System.Environment.NewLine);
                                }
                                // Each of the five reduction amounts falls back to 0.00 when null
                                // or empty.
                                if (!string.IsNullOrEmpty(seg.QCYE)) {
                                    xml.Append("<qcye>" + seg.QCYE + "</qcye>" + System.Environment.NewLine);
                                } else {
                                    xml.Append("<qcye>0.00</qcye>" + System.Environment.NewLine);
                                }
                                if (!string.IsNullOrEmpty(seg.BQFSE)) {
                                    xml.Append("<bqfse>" + seg.BQFSE + "</bqfse>" + System.Environment.NewLine);
                                } else {
                                    xml.Append("<bqfse>0.00</bqfse>" + System.Environment.NewLine);
                                }
                                if (!string.IsNullOrEmpty(seg.BQYDJSE)) {
                                    xml.Append("<bqydjse>" + seg.BQYDJSE + "</bqydjse>" + System.Environment.NewLine);
                                } else {
                                    xml.Append("<bqydjse>0.00</bqydjse>" + System.Environment.NewLine);
                                }
                                if (!string.IsNullOrEmpty(seg.BQSJDJSE)) {
                                    xml.Append("<bqsjdjse>" + seg.BQSJDJSE + "</bqsjdjse>" + System.Environment.NewLine);
                                } else {
                                    xml.Append("<bqsjdjse>0.00</bqsjdjse>" + System.Environment.NewLine);
                                }
                                if (!string.IsNullOrEmpty(seg.QMYE)) {
                                    xml.Append("<qmye>" + seg.QMYE + "</qmye>" + System.Environment.NewLine);
                                } else {
                                    xml.Append("<qmye>0.00</qmye>" + System.Environment.NewLine);
                                }
                                xml.Append("</zzsjmssbmxbjsxmGridlbVO>" + System.Environment.NewLine);
                                count++;
                            }
                        }

                        xml.Append("</zzsjmssbmxbjsxmGrid>" + System.Environment.NewLine);
                        xml.Append("<zzsjmssbmxbmsxmGrid>" + System.Environment.NewLine);

                        // The exemption grid begins with the live rows of rdgVATJSMSSBB_MX3, the
                        // same grid scanned above, written before any exemption detail rows.
                        List<VATJSMSSBB_MX3Entity> list3 = rdgVATJSMSSBB_MX3.DataSource.Where(p => p.BES != Mibeto.KJPT.ClientEntity.BaseEntity.BaseEntityState.Delete).ToList();
                        foreach (VATJSMSSBB_MX3Entity seg in list3) {
                            xml.Append("<zzsjmssbmxbmsxmGridlbVO>" + System.Environment.NewLine);
                            // XM picks the row number by exact match, including the full-width
                            // spaces and the full-width colon in the labels. Any other XM writes
                            // the row with no ewbhxh element at all.
                            switch (seg.XM) {
                                case "合　　计":
                                    xml.Append("<ewbhxh>1</ewbhxh>" + System.Environment.NewLine);
                                    break;
                                case "出口免税":
                                    xml.Append("<ewbhxh>2</ewbhxh>" + System.Environment.NewLine);
                                    break;
                                case "其中：跨境服务":
                                    xml.Append("<ewbhxh>3</ewbhxh>" + System.Environment.NewLine);
                                    break;
                                default:
                                    break;
                            }
                            xml.Append("<hmc>" + seg.XM + "</hmc>" + System.Environment.NewLine);
                            // mzzzsxmxse is copied with no default. The other four amounts treat
                            // the dash placeholder and empty alike as 0.00, and each must be
                            // non-null for Equals to run.
                            xml.Append("<mzzzsxmxse>" + seg.MZXSE + "</mzzzsxmxse>" + System.Environment.NewLine);
                            if (!seg.SJKCJE.Equals("— —") && !string.IsNullOrEmpty(seg.SJKCJE)) {
                                xml.Append("<bqsjkcje>" + seg.SJKCJE + "</bqsjkcje>" + System.Environment.NewLine);
                            } else {
                                xml.Append("<bqsjkcje>0.00</bqsjkcje>" + System.Environment.NewLine);
                            }
                            if (!seg.KCHMSXSE.Equals("— —") && !string.IsNullOrEmpty(seg.KCHMSXSE)) {
                                xml.Append("<kchmsxse>" + seg.KCHMSXSE + "</kchmsxse>" + System.Environment.NewLine);
                            } else {
                                xml.Append("<kchmsxse>0.00</kchmsxse>" + System.Environment.NewLine);
                            }
                            if (!seg.JXSE.Equals("— —") && !string.IsNullOrEmpty(seg.JXSE)) {
                                xml.Append("<msxsedyjxse>" + seg.JXSE + "</msxsedyjxse>" + System.Environment.NewLine);
                            } else {
                                xml.Append("<msxsedyjxse>0.00</msxsedyjxse>" + System.Environment.NewLine);
                            }
                            if (!seg.MSE.Equals("— —") && !string.IsNullOrEmpty(seg.MSE)) {
                                xml.Append("<mse>" + seg.MSE + "</mse>" + System.Environment.NewLine);
                            } else {
                                xml.Append("<mse>0.00</mse>" + System.Environment.NewLine);
                            }
                            xml.Append("</zzsjmssbmxbmsxmGridlbVO>" + System.Environment.NewLine);
                        }

                        // Exemption detail rows continue at 4, after the three fixed rows, and
                        // count1 advances only for rows written.
                        int count1 = 4;
                        foreach (VATJSMSSBB_MX2Entity seg in exemptionDetailGrid.DataSource) {
                            if (seg.BES != BaseEntity.BaseEntityState.Delete) {
                                xml.Append("<zzsjmssbmxbmsxmGridlbVO>" + System.Environment.NewLine);
                                xml.Append("<ewbhxh>" + count1 + "</ewbhxh>" + System.Environment.NewLine);
                                // hmc takes the trimmed MSXZDM, which must therefore be non-null
                                // on each live row.
                                xml.Append("<hmc>" + seg.MSXZDM.Trim() + "</hmc>" + System.Environment.NewLine);
                                if (!string.IsNullOrEmpty(seg.MSXZMC)) {
                                    // Unlike the reduction lookup, InitdicForMS is matched on
                                    // exact Value equality only. No match throws from First(), and
                                    // the key is cut after its first '|' in the same way.
                                    string MSXZDM = this.InitdicForMS.Where(p => p.Value == seg.MSXZMC).First().Key;
                                    xml.Append("<swsxDm>" + MSXZDM.Substring(MSXZDM.IndexOf("|") + 1) + "</swsxDm>" + System.Environment.NewLine);
                                }
                                else {

                                    xml.Append("<swsxDm></swsxDm>" + System.Environment.NewLine);
                                }
                                // For exemption detail rows only IsNullOrEmpty is tested; empty
                                // amounts become 0.00 and the dash placeholder is not checked.
                                if (!string.IsNullOrEmpty(seg.MZXSE)) {
                                    xml.Append("<mzzzsxmxse>" + seg.MZXSE + "</mzzzsxmxse>" + System.Environment.NewLine);
                                } else {
                                    xml.Append("<mzzzsxmxse>0.00</mzzzsxmxse>" + System.Environment.NewLine);
                                }
                                if (!string.IsNullOrEmpty(seg.SJKCJE)) {
                                    xml.Append("<bqsjkcje>" + seg.SJKCJE + "</bqsjkcje>" + System.Environment.NewLine);
                                } else {
                                    xml.Append("<bqsjkcje>0.00</bqsjkcje>" + System.Environment.NewLine);
                                }
                                if (!string.IsNullOrEmpty(seg.KCHMSXSE)) {
                                    xml.Append("<kchmsxse>" + seg.KCHMSXSE + "</kchmsxse>" + System.Environment.NewLine);
                                } else {
                                    xml.Append("<kchmsxse>0.00</kchmsxse>" + System.Environment.NewLine);
                                }
                                if (!string.IsNullOrEmpty(seg.JXSE)) {
                                    xml.Append("<msxsedyjxse>" + seg.JXSE + "</msxsedyjxse>" + System.Environment.NewLine);
                                } else {
                                    xml.Append("<msxsedyjxse>0.00</msxsedyjxse>" + System.Environment.NewLine);
                                }
                                if (!string.IsNullOrEmpty(seg.MSE)) {
                                    xml.Append("<mse>" + seg.MSE + "</mse>" + System.Environment.NewLine);
                                } else {
                                    xml.Append("<mse>0.00</mse>" + System.Environment.NewLine);
                                }

                                xml.Append("</zzsjmssbmxbmsxmGridlbVO>" + System.Environment.NewLine);
                                count1++;
                            }
                        }
                        xml.Append("</zzsjmssbmxbmsxmGrid>" + System.Environment.NewLine);
                        xml.Append("</zzsjmssbmxb>" + System.Environment.NewLine);
                    }
                    else {
                        // The skeleton sends one total row in the reduction grid and three fixed
                        // rows in the exemption grid, using a plain 0 rather than 0.00. Its second
                        // and third exemption rows carry only mzzzsxmxse, and no swsxDm appears
                        // anywhere in the skeleton.
                        xml.Append("<zzsjmssbmxb>" + System.Environment.NewLine);
                        xml.Append("<zzsjmssbmxbjsxmGrid>" + System.Environment.NewLine);
                        xml.Append("<zzsjmssbmxbjsxmGridlbVO>" + System.Environment.NewLine);
                        xml.Append("<ewbhxh>1</ewbhxh>" + System.Environment.NewLine);
                        xml.Append("<hmc>合计</hmc>" + System.Environment.NewLine);
                        xml.Append("<qcye>0</qcye>" + System.Environment.NewLine);
                        xml.Append("<bqfse>0</bqfse>" + System.Environment.NewLine);
                        xml.Append("<bqydjse>0</bqydjse>" + System.Environment.NewLine);
                        xml.Append("<bqsjdjse>0</bqsjdjse>" + System.Environment.NewLine);
                        xml.Append("<qmye>0</qmye>" + System.Environment.NewLine);
                        xml.Append("</zzsjmssbmxbjsxmGridlbVO>" + System.Environment.NewLine);
                        xml.Append("</zzsjmssbmxbjsxmGrid>" + System.Environment.NewLine);
                        xml.Append("<zzsjmssbmxbmsxmGrid>" + System.Environment.NewLine);
                        xml.Append("<zzsjmssbmxbmsxmGridlbVO>" + System.Environment.NewLine);
                        xml.Append("<ewbhxh>1</ewbhxh>" + System.Environment.NewLine);
                        xml.Append("<hmc>合计</hmc>" + System.Environment.NewLine);
                        xml.Append("<mzzzsxmxse>0</mzzzsxmxse>" + System.Environment.NewLine);
                        xml.Append("<bqsjkcje>0</bqsjkcje>" + System.Environment.NewLine);
                        xml.Append("<kchmsxse>0</kchmsxse>" + System.Environment.NewLine);
                        xml.Append("<msxsedyjxse>0</msxsedyjxse>" + System.Environment.NewLine);
                        xml.Append("<mse>0</mse>" + System.Environment.NewLine);
                        xml.Append("</zzsjmssbmxbmsxmGridlbVO>" + System.Environment.NewLine);
                        xml.Append("<zzsjmssbmxbmsxmGridlbVO>" + System.Environment.NewLine);
                        xml.Append("<ewbhxh>2</ewbhxh>" + System.Environment.NewLine);
                        xml.Append("<hmc>出口免税</hmc>" + System.Environment.NewLine);
                        xml.Append("<mzzzsxmxse>0</mzzzsxmxse>" + System.Environment.NewLine);
                        xml.Append("</zzsjmssbmxbmsxmGridlbVO>" + System.Environment.NewLine);
                        xml.Append("<zzsjmssbmxbmsxmGridlbVO>" + System.Environment.NewLine);
                        xml.Append("<ewbhxh>3</ewbhxh>" + System.Environment.NewLine);
                        xml.Append("<hmc>其中:跨境服务</hmc>" + System.Environment.NewLine);
                        xml.Append("<mzzzsxmxse>0</mzzzsxmxse>" + System.Environment.NewLine);
                        xml.Append("</zzsjmssbmxbmsxmGridlbVO>" + System.Environment.NewLine);
                        xml.Append("</zzsjmssbmxbmsxmGrid>" + System.Environment.NewLine);
                        xml.Append("</zzsjmssbmxb>" + System.Environment.NewLine);
                    }
                }
                // The first telecom grid sends every row of rdgVATDXQYFZJG_MX1, with no deletion
                // filter. Each text field is trimmed before GetApplyRowForCommon, so none may be
                // null, and BZ is escaped after trimming.
                if (tiVATDXQYFZJGHZNSXX.Visibility == System.Windows.Visibility.Visible) {//电信企业分支机构增值税汇总纳税信息传递单
                    xml.Append("<zzsybnsrsb_dxqyfzjgzzshznsxxcdd>" + System.Environment.NewLine);

                    xml.Append("<sbbheadVO>" + System.Environment.NewLine);

                    xml.Append("<nsrsbh>" + App.SelectedQYXX.QYSH + "</nsrsbh>" + System.Environment.NewLine);
                    xml.Append("<nsrmc>" + System.Security.SecurityElement.Escape(App.SelectedQYXX.QYMC) + "</nsrmc>" + System.Environment.NewLine);
                    xml.Append("<skssqq>" + Convert.ToDateTime(PeriodStartTextBox.Text).ToString("yyyy-MM-dd") + "</skssqq>" + System.Environment.NewLine);
                    xml.Append("<skssqz>" + Convert.ToDateTime(PeriodEndTextBox.Text).ToString("yyyy-MM-dd") + "</skssqz>" + System.Environment.NewLine);

                    xml.Append("</sbbheadVO>" + System.Environment.NewLine);

                    xml.Append("<dxyjnzzsqkGrid>" + System.Environment.NewLine);
                    // The loop walks the list by position, and the entity ID, not the position,
                    // becomes ewbhxh.
                    for (int i = 0; i < rdgVATDXQYFZJG_MX1.DataSource.Count; i++) {
                        xml.Append("<dxyjnzzsqkGridlbVO>" + System.Environment.NewLine);

                        xml.Append(Common.GetApplyRowForCommon(rdgVATDXQYFZJG_MX1.DataSource[i].ID.ToString(), "ewbhxh"));

                        xml.Append(Common.GetApplyRowForCommon(rdgVATDXQYFZJG_MX1.DataSource[i].XM.Trim(), "xm1"));

                        xml.Append(Common.GetApplyRowForCommon(rdgVATDXQYFZJG_MX1.DataSource[i].XSE.Trim(), "xse"));
                        xml.Append(Common.GetApplyRowForCommon(rdgVATDXQYFZJG_MX1.DataSource[i].YSK.Trim(), "yskje"));
                        xml.Append(Common.GetApplyRowForCommon(rdgVATDXQYFZJG_MX1.DataSource[i].YZL.Trim(), "yzl"));
                        xml.Append(Common.GetApplyRowForCommon(rdgVATDXQYFZJG_MX1.DataSource[i].YJSE.Trim(), "yjse1"));
                        xml.Append(Common.GetApplyRowForCommon(rdgVATDXQYFZJG_MX1.DataSource[i].CBXSE.Trim(), "cbxse"));
                        xml.Append(Common.GetApplyRowForCommon(rdgVATDXQYFZJG_MX1.DataSource[i].SYSL.Trim(), "sysl"));
                        xml.Append(Common.GetApplyRowForCommon(rdgVATDXQYFZJG_MX1.DataSource[i].CBSE.Trim(), "cbse"));
                        xml.Append(Common.GetApplyRowForCommon(System.Security.SecurityElement.Escape(rdgVATDXQYFZJG_MX1.DataSource[i].BZ.Trim()), "bz"));

                        xml.Append("</dxyjnzzsqkGridlbVO>" + System.Environment.NewLine);
                    }

                    xml.Append("</dxyjnzzsqkGrid>" + System.Environment.NewLine);

                    xml.Append("<qdjxseqkGrid>" + System.Environment.NewLine);
                    // Rows are emitted only if at least one row is not marked for deletion, and
                    // rows marked for deletion are skipped.
                    if (rdgVATDXQYFZJG_MX2.DataSource.Where(p => p.BES != Mibeto.KJPT.ClientEntity.BaseEntity.BaseEntityState.Delete).Count() > 0) {
                        for (int i = 0; i < rdgVATDXQYFZJG_MX2.DataSource.Count(); i++) {
                            if (rdgVATDXQYFZJG_MX2.DataSource[i].BES == BaseEntity.BaseEntityState.Delete) {
                                continue;
                            }
                            xml.Append("<qdjxseGridlbVO>" + System.Environment.NewLine);

                            xml.Append(Common.GetApplyRowForCommon(rdgVATDXQYFZJG_MX2.DataSource[i].ID.ToString(), "ewbhxh"));
                            // An empty RZJHYF is written directly as 0, bypassing the helper. The
                            // other fields go through the helper as they are, with BZ escaped
                            // first.
                            if (!string.IsNullOrEmpty(rdgVATDXQYFZJG_MX2.DataSource[i].RZJHYF)) {
                                xml.Append(Common.GetApplyRowForCommon(rdgVATDXQYFZJG_MX2.DataSource[i].RZJHYF, "rzhjhyf"));
                            } else {
                                xml.Append("<rzhjhyf>0</rzhjhyf>" + System.Environment.NewLine);
                            }
                            xml.Append(Common.GetApplyRowForCommon(rdgVATDXQYFZJG_MX2.DataSource[i].SKSBJSFWF, "sksbjjsfwf"));
                            xml.Append(Common.GetApplyRowForCommon(rdgVATDXQYFZJG_MX2.DataSource[i].JXSE, "jxse"));
                            xml.Append(Common.GetApplyRowForCommon(rdgVATDXQYFZJG_MX2.DataSource[i].JE, "je"));
                            xml.Append(Common.GetApplyRowForCommon(rdgVATDXQYFZJG_MX2.DataSource[i].PZZL, "pzzlDm1"));
                            xml.Append(Common.GetApplyRowForCommon(System.Security.SecurityElement.Escape(rdgVATDXQYFZJG_MX2.DataSource[i].BZ), "bz"));

                            xml.Append("</qdjxseGridlbVO>" + System.Environment.NewLine);
                        }
                    }

                    xml.Append("</qdjxseqkGrid>" + System.Environment.NewLine);
                    xml.Append("</zzsybnsrsb_dxqyfzjgzzshznsxxcdd>" + System.Environment.NewLine);
                }

                // The distribution table writes the branch rows first, then the hznsqyzzsfpbForm
                // block for the head office, then slxx.
                if (tiVATHZNSQYFPB.Visibility == System.Windows.Visibility.Visible) {//一般纳税人_总分机构增值税分配表   
                    xml.Append("<zzssyyybnsr_hznsqyzzsfpb>" + System.Environment.NewLine);
                    xml.Append("<sbbhead>" + System.Environment.NewLine);
                    xml.Append("<nsrsbh>" + App.SelectedQYXX.QYSH + "</nsrsbh>" + System.Environment.NewLine);
                    xml.Append("<nsrmc>" + System.Security.SecurityElement.Escape(App.SelectedQYXX.QYMC) + "</nsrmc>" + System.Environment.NewLine);
                    xml.Append("<skssqq>" + Convert.ToDateTime(PeriodStartTextBox.Text).ToString("yyyy-MM-dd") + "</skssqq>" + System.Environment.NewLine);
                    xml.Append("<skssqz>" + Convert.ToDateTime(PeriodEndTextBox.Text).ToString("yyyy-MM-dd") + "</skssqz>" + System.Environment.NewLine);
                    xml.Append("</sbbhead>" + System.Environment.NewLine);
                    xml.Append("<hznsqyzzsfpbGrid>" + System.Environment.NewLine);
                    // The same check applies here: at least one row not marked for deletion
                    // enables the grid, and the loop then skips rows marked for deletion.
                    if (rdgVATHZNSQY_FZJGXX.DataSource.Where(p => p.BES != BaseEntity.BaseEntityState.Delete).Count() > 0) {
                        for (int i = 0; i < rdgVATHZNSQY_FZJGXX.DataSource.Count; i++) {
                            if (rdgVATHZNSQY_FZJGXX.DataSource[i].BES == BaseEntity.BaseEntityState.Delete) {
                                continue;
                            }
                            xml.Append("<hznsqyzzsfpbGridlbVO>" + System.Environment.NewLine);
                            xml.Append(Common.GetApplyRowForCommon(rdgVATHZNSQY_FZJGXX.DataSource[i].NSRSBH, "fzjgnsrsbh"));
                            xml.Append(Common.GetApplyRowForCommon(rdgVATHZNSQY_FZJGXX.DataSource[i].NSRMC, "fzjgmc"));
                            // fzjgxssr, fzjgFpbl and fzjgfpse are the literals 0.00, 1.00 and 0.00
                            // for every branch. The category sales, ratios and shares come from
                            // the row's own fields.
                            xml.Append(Common.GetApplyRowForCommon("0.00", "fzjgxssr"));
                            xml.Append(Common.GetApplyRowForCommon(rdgVATHZNSQY_FZJGXX.DataSource[i].YBHWLW_XSSR, "fzjgybhwjlwxssr"));
                            xml.Append(Common.GetApplyRowForCommon(rdgVATHZNSQY_FZJGXX.DataSource[i].YBHWLW_JZJTXSSR, "fzjgybhwjlwjzjtxssr"));
                            xml.Append(Common.GetApplyRowForCommon(rdgVATHZNSQY_FZJGXX.DataSource[i].YSFW_XSSR, "fzjgysfwxssr"));
                            xml.Append(Common.GetApplyRowForCommon(rdgVATHZNSQY_FZJGXX.DataSource[i].YSFW_JXJTXSSR, "fzjgysfwjzjtxssr"));
                            xml.Append(Common.GetApplyRowForCommon("1.00", "fzjgFpbl"));
                            xml.Append(Common.GetApplyRowForCommon(rdgVATHZNSQY_FZJGXX.DataSource[i].YBHWLW_FPBL, "fzjgybhwjlwfpbl"));
                            xml.Append(Common.GetApplyRowForCommon(rdgVATHZNSQY_FZJGXX.DataSource[i].YBHWLW_JZJTFPBL, "fzjgybhwjlwjzjtfpbl"));
                            xml.Append(Common.GetApplyRowForCommon(rdgVATHZNSQY_FZJGXX.DataSource[i].YSFW_FPBL, "fzjgysfwfpbl"));
                            xml.Append(Common.GetApplyRowForCommon(rdgVATHZNSQY_FZJGXX.DataSource[i].YSFW_JXJTFPBL, "fzjgysfwjzjtfpbl"));
                            xml.Append(Common.GetApplyRowForCommon("0.00", "fzjgfpse"));
                            xml.Append(Common.GetApplyRowForCommon(rdgVATHZNSQY_FZJGXX.DataSource[i].YBHWLW_FPSE, "fzjgybhwjlwfpse"));
                            xml.Append(Common.GetApplyRowForCommon(rdgVATHZNSQY_FZJGXX.DataSource[i].YBHWLW_JZJTFPSE, "fzjgybhwjlwjzjtfpse"));
                            xml.Append(Common.GetApplyRowForCommon(rdgVATHZNSQY_FZJGXX.DataSource[i].YSFW_FPSE, "fzjgysfwfpse"));
                            xml.Append(Common.GetApplyRowForCommon(rdgVATHZNSQY_FZJGXX.DataSource[i].YSFW_JXJTFPSE, "fzjgysfwjzjtfpse"));
                            xml.Append("</hznsqyzzsfpbGridlbVO>" + System.Environment.NewLine);
                        }
                    }
                    xml.Append("</hznsqyzzsfpbGrid>" + System.Environment.NewLine);

                    xml.Append("<hznsqyzzsfpbForm>" + System.Environment.NewLine);
                    // The three head-office text fields are escaped. The bank account and phone
                    // boxes below are inserted without escaping.
                    xml.Append("<zjgnsrmc>" + System.Security.SecurityElement.Escape(txtZJG_NSRMC.Text) + "</zjgnsrmc>" + System.Environment.NewLine);
                    xml.Append("<fddbrxm>" + System.Security.SecurityElement.Escape(txtZJG_FDDBRMC.Text) + "</fddbrxm>" + System.Environment.NewLine);
                    xml.Append("<yydz>" + System.Security.SecurityElement.Escape(txtZJG_YYDZ.Text) + "</yydz>" + System.Environment.NewLine);
                    // If nothing is selected in cmbKHYH (SelectedIndex -1), an empty khyh element
                    // is written. Otherwise SelectedValue is concatenated through its string form.
                    if (cmbKHYH.SelectedIndex != -1) {
                        xml.Append("<khyh>" + cmbKHYH.SelectedValue + "</khyh>" + System.Environment.NewLine);
                    }
                    else {
                        xml.Append("<khyh/>" + System.Environment.NewLine);
                    }
                    // Only when ZJGNSRFPBLZ is exactly Y is JE1 of generalTaxInfoGrid row 1 sent.
                    // Any other value, including null, sends 0.000000.
                    if (this.ZJGNSRFPBLZ == "Y") {
                        xml.Append("<zjggdfpbl>" + generalTaxInfoGrid.DataSource[1].JE1 + "</zjggdfpbl>" + System.Environment.NewLine);
                    }
                    else {
                        xml.Append("<zjggdfpbl>0.000000</zjggdfpbl>" + System.Environment.NewLine);
                    }
                    xml.Append("<yhzh>" + txtZJG_YHZH.Text + "</yhzh>" + System.Environment.NewLine);
                    xml.Append("<lxdh>" + txtZJG_LXDH.Text + "</lxdh>" + System.Environment.NewLine);
                    // generalTaxInfoGrid is read by position up to index 5, so it must hold at
                    // least six rows. Row 0 feeds zjgnsrsbh, ybtse and zfjgxsehj, and rows 2 to 5
                    // each feed one category through JE1, JE2 and JE3.
                    xml.Append("<zjgnsrsbh>" + generalTaxInfoGrid.DataSource[0].JE1 + "</zjgnsrsbh>" + System.Environment.NewLine);
                    xml.Append(Common.GetApplyRowForCommon(generalTaxInfoGrid.DataSource[0].JE2, "ybtse"));
                    xml.Append(Common.GetApplyRowForCommon(generalTaxInfoGrid.DataSource[0].JE3, "zfjgxsehj"));
                    // zfjgxssr, fpbl and zjgfpse are fixed literals, matching the fixed values
                    // sent in every branch row.
                    xml.Append(Common.GetApplyRowForCommon("0.00", "zfjgxssr"));
                    xml.Append(Common.GetApplyRowForCommon(generalTaxInfoGrid.DataSource[2].JE1, "zjgybhwjlwxssr"));
                    xml.Append(Common.GetApplyRowForCommon(generalTaxInfoGrid.DataSource[3].JE1, "zjgybhwjlwjzjtxssr"));
                    xml.Append(Common.GetApplyRowForCommon(generalTaxInfoGrid.DataSource[4].JE1, "zjgysfwxssr"));
                    xml.Append(Common.GetApplyRowForCommon(generalTaxInfoGrid.DataSource[5].JE1, "zjgysfwjzjtxssr"));
                    xml.Append(Common.GetApplyRowForCommon("1.00", "fpbl"));
                    xml.Append(Common.GetApplyRowForCommon(generalTaxInfoGrid.DataSource[2].JE2, "zjgybhwjlwfpbl"));
                    xml.Append(Common.GetApplyRowForCommon(generalTaxInfoGrid.DataSource[3].JE2, "zjgybhwjlwjzjtfpbl"));
                    xml.Append(Common.GetApplyRowForCommon(generalTaxInfoGrid.DataSource[4].JE2, "zjgysfwfpbl"));
                    xml.Append(Common.GetApplyRowForCommon(generalTaxInfoGrid.DataSource[5].JE2, "zjgysfwjzjtfpbl"));
                    xml.Append(Common.GetApplyRowForCommon("0.00", "zjgfpse"));
                    xml.Append(Common.GetApplyRowForCommon(generalTaxInfoGrid.DataSource[2].JE3, "zjgybhwjlwfpse"));
                    xml.Append(Common.GetApplyRowForCommon(generalTaxInfoGrid.DataSource[3].JE3, "zjgybhwjlwjzjtfpse"));
                    xml.Append(Common.GetApplyRowForCommon(generalTaxInfoGrid.DataSource[4].JE3, "zjgysfwfpse"));
                    xml.Append(Common.GetApplyRowForCommon(generalTaxInfoGrid.DataSource[5].JE3, "zjgysfwjzjtfpse"));
                    xml.Append("</hznsqyzzsfpbForm>" + System.Environment.NewLine);
                    xml.Append("<slxx>" + System.Environment.NewLine);
                    xml.Append("<slrDm></slrDm>" + System.Environment.NewLine);
                    xml.Append("<slswjgDm></slswjgDm>" + System.Environment.NewLine);
                    // slrq is the filing date passed through Common.ConvertToStringForJS, not the
                    // yyyy-MM-dd format used in the headers. slrDm and slswjgDm stay empty.
                    xml.Append("<slrq>" + Common.ConvertToStringForJS(Convert.ToDateTime(FilingDateTextBox.Text)) + "</slrq>" + System.Environment.NewLine);

                    xml.Append("</slxx>" + System.Environment.NewLine);
                    xml.Append("</zzssyyybnsr_hznsqyzzsfpb>" + System.Environment.NewLine);
                }

                // The header of this table takes its period from TextReverseTaxPeriodStart and
                // TextReverseTaxPeriodEnd, not from the shared period boxes. Either box failing to
                // parse stops the build.
                if (tiVATYGZSFFXCSMXB.Visibility == System.Windows.Visibility.Visible) {//一般纳税人_营改增税负分析测算明细表
                    xml.Append("<zzssyyybnsr_ygzsffxcsmxb>" + System.Environment.NewLine);
                    xml.Append("<sbbhead>" + System.Environment.NewLine);
                    xml.Append("<nsrsbh>" + App.SelectedQYXX.QYSH + "</nsrsbh>" + System.Environment.NewLine);
                    xml.Append("<nsrmc>" + System.Security.SecurityElement.Escape(App.SelectedQYXX.QYMC) + "</nsrmc>" + System.Environment.NewLine);
                    xml.Append("<skssqq>" + Convert.ToDateTime(TextReverseTaxPeriodStart.Text).ToString("yyyy-MM-dd") + "</skssqq>" + System.Environment.NewLine);
                    xml.Append("<skssqz>" + Convert.ToDateTime(TextReverseTaxPeriodEnd.Text).ToString("yyyy-MM-dd") + "</skssqz>" + System.Environment.NewLine);
                    xml.Append("</sbbhead>" + System.Environment.NewLine);

                    xml.Append("<ygzsffxcsmxbGrid>" + System.Environment.NewLine);
                    // xh counts written rows and is sent both as ewbhxh and as hmc. Deleted rows
                    // are skipped without using a number.
                    int xh = 1;
                    foreach (VATYGZSFFXCSMXBEntity seg in differenceDetailGrid.DataSource) {
                        if (seg.BES != BaseEntity.BaseEntityState.Delete) {
                            xml.Append("<ygzsffxcsmxbGridlbVO>" + System.Environment.NewLine);

                            xml.Append("<ewbhxh>" + xh + "</ewbhxh>" + System.Environment.NewLine);
                            xml.Append("<hmc>" + xh + "</hmc>" + System.Environment.NewLine);
                            // YSXMDM is inserted raw; every amount after it goes through the
                            // helper with its tag name.
                            xml.Append("<ysxmdmjmc>" + seg.YSXMDM + "</ysxmdmjmc>" + System.Environment.NewLine);
                            xml.Append(Common.GetApplyRowForCommon(seg.ZZSSLHZSL, "zzsslhzsl"));
                            xml.Append(Common.GetApplyRowForCommon(seg.YYSSL, "yyssl"));
                            xml.Append(Common.GetApplyRowForCommon(seg.ZZS_BHSXSE, "zzsbhsxse"));
                            xml.Append(Common.GetApplyRowForCommon(seg.ZZS_XXSE, "zzsxxynse"));
                            xml.Append(Common.GetApplyRowForCommon(seg.ZZS_JSHJ, "zzsjshj"));
                            xml.Append(Common.GetApplyRowForCommon(seg.ZZS_FWBDC, "zzsbqsjkcje"));
                            xml.Append(Common.GetApplyRowForCommon(seg.ZZS_KCH_HSXSE, "zzskchhsxse"));
                            xml.Append(Common.GetApplyRowForCommon(seg.ZZS_KCH_XXSE, "zzskchxxynse"));
                            xml.Append(Common.GetApplyRowForCommon(seg.ZZS_ZZSYNSE, "zzsynse"));
                            xml.Append(Common.GetApplyRowForCommon(seg.YYS_QCYE, "yysqcye"));
                            xml.Append(Common.GetApplyRowForCommon(seg.YYS_BQFSE, "yysbqfse"));
                            xml.Append(Common.GetApplyRowForCommon(seg.YYS_BQYKCJE, "yysbqykcje"));
                            xml.Append(Common.GetApplyRowForCommon(seg.YYS_BQSJKCJE, "yysbqsjkcje"));
                            xml.Append(Common.GetApplyRowForCommon(seg.YYS_BQYE, "yysqmye"));
                            xml.Append(Common.GetApplyRowForCommon(seg.YYS_YSYYE, "yysysyye"));
                            xml.Append(Common.GetApplyRowForCommon(seg.YYS_YYSYNSE, "yysynse"));
                            xml.Append("</ygzsffxcsmxbGridlbVO>" + System.Environment.NewLine);
                            xh++;
                        }
                    }
                    xml.Append("</ygzsffxcsmxbGrid>" + System.Environment.NewLine);
                    xml.Append("</zzssyyybnsr_ygzsffxcsmxb>" + System.Environment.NewLine);
                }

                // The postal table reads gridPostalDetail1 at positions 1, 2, 4, 5, 6, 7 and 9, so
                // the list must hold at least ten entries. Positions 0, 3 and 8 are never read.
                if (tiVATYZQYFZJGZZSHZNSXXCDD.Visibility == System.Windows.Visibility.Visible) {// 邮政企业分支机构增值税汇总纳税信息传递单
                    List<VATYZQY_XXCDD_MX1Entity> vYZQY_MX1 = gridPostalDetail1.DataSource;

                    xml.Append("<zzsybnsrsb_yzqyfzjgzzshznsxxcdd>" + System.Environment.NewLine);

                    xml.Append("<sbbheadVO>" + System.Environment.NewLine);

                    xml.Append("<nsrsbh>" + App.SelectedQYXX.QYSH + "</nsrsbh>" + System.Environment.NewLine);
                    xml.Append("<nsrmc>" + System.Security.SecurityElement.Escape(App.SelectedQYXX.QYMC) + "</nsrmc>" + System.Environment.NewLine);
                    xml.Append("<skssqq>" + Convert.ToDateTime(TextPostalPeriodStart.Text).ToString("yyyy-MM-dd") + "</skssqq>" + System.Environment.NewLine);
                    xml.Append("<skssqz>" + Convert.ToDateTime(TextPostalPeriodEnd.Text).ToString("yyyy-MM-dd") + "</skssqz>" + System.Environment.NewLine);

                    xml.Append("</sbbheadVO>" + System.Environment.NewLine);

                    xml.Append("<zzsybnsrsb_yjnzzsqkForm>" + System.Environment.NewLine);
                    // Row 9 contributes only its XSE value.
                    xml.Append(Common.GetApplyRowForCommon(vYZQY_MX1[9].XSE, "dbsdwllywcjjrqdsrje"));

                    // Rows 7, 6, 5 and 4 each supply BZ (escaped), then YDK, XSE, YZL, YJSE,
                    // CBXSE, SYSL and CBSE under their own tag prefix.
                    xml.Append("<qtyzfwDlsdwllywBz>" + System.Security.SecurityElement.Escape(vYZQY_MX1[7].BZ) + "</qtyzfwDlsdwllywBz>" + System.Environment.NewLine);
                    xml.Append(Common.GetApplyRowForCommon(vYZQY_MX1[7].YDK, "qtyzfwDlsdwllywYdk"));
                    xml.Append(Common.GetApplyRowForCommon(vYZQY_MX1[7].XSE, "qtyzfwDlsdwllywXse"));
                    xml.Append(Common.GetApplyRowForCommon(vYZQY_MX1[7].YZL, "qtyzfwDlsdwllywYzl"));
                    xml.Append(Common.GetApplyRowForCommon(vYZQY_MX1[7].YJSE, "qtyzfwDlsdwllywYjse"));
                    xml.Append(Common.GetApplyRowForCommon(vYZQY_MX1[7].CBXSE, "qtyzfwDlsdwllywCbxse"));
                    xml.Append(Common.GetApplyRowForCommon(vYZQY_MX1[7].SYSL, "qtyzfwDlsdwllywSysl"));
                    xml.Append(Common.GetApplyRowForCommon(vYZQY_MX1[7].CBSE, "qtyzfwDlsdwllywCbse"));

                    xml.Append("<qtyzfwDljrbxywBz>" + System.Security.SecurityElement.Escape(vYZQY_MX1[6].BZ) + "</qtyzfwDljrbxywBz>" + System.Environment.NewLine);
                    xml.Append(Common.GetApplyRowForCommon(vYZQY_MX1[6].YDK, "qtyzfwDljrbxywYdk"));
                    xml.Append(Common.GetApplyRowForCommon(vYZQY_MX1[6].XSE, "qtyzfwDljrbxywXse"));
                    xml.Append(Common.GetApplyRowForCommon(vYZQY_MX1[6].YZL, "qtyzfwDljrbxywYzl"));
                    xml.Append(Common.GetApplyRowForCommon(vYZQY_MX1[6].YJSE, "qtyzfwDljrbxywYjse"));
                    xml.Append(Common.GetApplyRowForCommon(vYZQY_MX1[6].CBXSE, "qtyzfwDljrbxywCbxse"));
                    xml.Append(Common.GetApplyRowForCommon(vYZQY_MX1[6].SYSL, "qtyzfwDljrbxywSysl"));
                    xml.Append(Common.GetApplyRowForCommon(vYZQY_MX1[6].CBSE, "qtyzfwDljrbxywCbse"));

                    xml.Append("<yztsfwBz>" + System.Security.SecurityElement.Escape(vYZQY_MX1[5].BZ) + "</yztsfwBz>" + System.Environment.NewLine);
                    xml.Append(Common.GetApplyRowForCommon(vYZQY_MX1[5].YDK, "yztsfwYdk"));
                    xml.Append(Common.GetApplyRowForCommon(vYZQY_MX1[5].XSE, "yztsfwXse"));
                    xml.Append(Common.GetApplyRowForCommon(vYZQY_MX1[5].YZL, "yztsfwYzl"));
                    xml.Append(Common.GetApplyRowForCommon(vYZQY_MX1[5].YJSE, "yztsfwYjse"));
                    xml.Append(Common.GetApplyRowForCommon(vYZQY_MX1[5].CBXSE, "yztsfwCbxse"));
                    xml.Append(Common.GetApplyRowForCommon(vYZQY_MX1[5].SYSL, "yztsfwSysl"));
                    xml.Append(Common.GetApplyRowForCommon(vYZQY_MX1[5].CBSE, "yztsfwCbse"));

                    xml.Append("<yzpbfwBz>" + System.Security.SecurityElement.Escape(vYZQY_MX1[4].BZ) + "</yzpbfwBz>" + System.Environment.NewLine);
                    xml.Append(Common.GetApplyRowForCommon(vYZQY_MX1[4].YDK, "yzpbfwYdk"));
                    xml.Append(Common.GetApplyRowForCommon(vYZQY_MX1[4].XSE, "yzpbfwXse"));
                    xml.Append(Common.GetApplyRowForCommon(vYZQY_MX1[4].YZL, "yzpbfwYzl"));
                    xml.Append(Common.GetApplyRowForCommon(vYZQY_MX1[4].YJSE, "yzpbfwYjse"));
                    xml.Append(Common.GetApplyRowForCommon(vYZQY_MX1[4].CBXSE, "yzpbfwCbxse"));
                    xml.Append(Common.GetApplyRowForCommon(vYZQY_MX1[4].SYSL, "yzpbfwSysl"));
                    xml.Append(Common.GetApplyRowForCommon(vYZQY_MX1[4].CBSE, "yzpbfwCbse"));

                    // Rows 2 and 1 send the same eight fields but in reverse order, BZ first, then
                    // CBSE through XSE.
                    xml.Append("<qtBz>" + System.Security.SecurityElement.Escape(vYZQY_MX1[2].BZ) + "</qtBz>" + System.Environment.NewLine);

                    xml.Append(Common.GetApplyRowForCommon(vYZQY_MX1[2].CBSE, "qtCbse"));
                    xml.Append(Common.GetApplyRowForCommon(vYZQY_MX1[2].SYSL, "qtSysl"));
                    xml.Append(Common.GetApplyRowForCommon(vYZQY_MX1[2].CBXSE, "qtCbxse"));
                    xml.Append(Common.GetApplyRowForCommon(vYZQY_MX1[2].YJSE, "qtYjse"));
                    xml.Append(Common.GetApplyRowForCommon(vYZQY_MX1[2].YZL, "qtYzl"));
                    xml.Append(Common.GetApplyRowForCommon(vYZQY_MX1[2].YDK, "qtYdk"));
                    xml.Append(Common.GetApplyRowForCommon(vYZQY_MX1[2].XSE, "qtXse"));

                    xml.Append("<ypxsBz>" + System.Security.SecurityElement.Escape(vYZQY_MX1[1].BZ) + "</ypxsBz>" + System.Environment.NewLine);
                    xml.Append(Common.GetApplyRowForCommon(vYZQY_MX1[1].CBSE, "ypxsCbse"));
                    xml.Append(Common.GetApplyRowForCommon(vYZQY_MX1[1].SYSL, "ypxsSysl"));
                    xml.Append(Common.GetApplyRowForCommon(vYZQY_MX1[1].CBXSE, "ypxsCbxse"));
                    xml.Append(Common.GetApplyRowForCommon(vYZQY_MX1[1].YJSE, "ypxsYjse"));
                    xml.Append(Common.GetApplyRowForCommon(vYZQY_MX1[1].YZL, "ypxsYzl"));
                    xml.Append(Common.GetApplyRowForCommon(vYZQY_MX1[1].YDK, "ypxsYdk"));
                    xml.Append(Common.GetApplyRowForCommon(vYZQY_MX1[1].XSE, "ypxsXse"));

                    // zgswjgDm is taken from SWJGBM of the selected company and closes the form
                    // block.
                    xml.Append("<zgswjgDm>" + App.SelectedQYXX.SWJGBM + "</zgswjgDm>" + System.Environment.NewLine);
                    xml.Append("</zzsybnsrsb_yjnzzsqkForm>" + System.Environment.NewLine);
                    xml.Append("<zzsybnsrsb_qdjxseqkGrid>" + System.Environment.NewLine);

                    // The input list numbers only live rows from 1. PZZL and RZYF are inserted
                    // raw, JE and JXSE go through the helper, and BZ is escaped.
                    int i = 1;
                    foreach (VATYZQY_XXCDD_MX2Entity seg in gridPostalDetail2.DataSource) {
                        if (seg.BES != BaseEntity.BaseEntityState.Delete) {
                            xml.Append("<zzsybnsrsb_qdjxseqkGridlb>" + System.Environment.NewLine);
                            xml.Append("<ewbhxh>" + i + "</ewbhxh>" + System.Environment.NewLine);
                            xml.Append("<pzzlDm1>" + seg.PZZL + "</pzzlDm1>" + System.Environment.NewLine);
                            xml.Append(Common.GetApplyRowForCommon(seg.JE, "je"));
                            xml.Append(Common.GetApplyRowForCommon(seg.JXSE, "jxse"));
                            xml.Append("<rzhjhyf>" + seg.RZYF + "</rzhjhyf>" + System.Environment.NewLine);
                            xml.Append("<bz>" + System.Security.SecurityElement.Escape(seg.BZ) + "</bz>" + System.Environment.NewLine);
                            xml.Append("</zzsybnsrsb_qdjxseqkGridlb>" + System.Environment.NewLine);
                            i++;
                        }
                    }
                    xml.Append("</zzsybnsrsb_qdjxseqkGrid>" + System.Environment.NewLine);
                    xml.Append("</zzsybnsrsb_yzqyfzjgzzshznsxxcdd>" + System.Environment.NewLine);
                }

                // This header takes its period from tbHZSSKSSJ and tbHZSSJSSJ. The counter i is
                // shared by both grids of this section and is reset between them.
                if (tiVATHZNQYTYCDD.Visibility == System.Windows.Visibility.Visible) {// 汇总纳税企业通用传递单
                    int i = 1;
                    xml.Append("<zzssyyybnsr_hznsqytycdd>" + System.Environment.NewLine);

                    xml.Append("<sbbhead>" + System.Environment.NewLine);

                    xml.Append("<nsrsbh>" + App.SelectedQYXX.QYSH + "</nsrsbh>" + System.Environment.NewLine);
                    xml.Append("<nsrmc>" + System.Security.SecurityElement.Escape(App.SelectedQYXX.QYMC) + "</nsrmc>" + System.Environment.NewLine);
                    xml.Append("<skssqq>" + Convert.ToDateTime(tbHZSSKSSJ.Text).ToString("yyyy-MM-dd") + "</skssqq>" + System.Environment.NewLine);
                    xml.Append("<skssqz>" + Convert.ToDateTime(tbHZSSJSSJ.Text).ToString("yyyy-MM-dd") + "</skssqz>" + System.Environment.NewLine);

                    xml.Append("</sbbhead>" + System.Environment.NewLine);

                    xml.Append("<hznsqytycddxxGrid>" + System.Environment.NewLine);

                    // Each live row sends i as ewbhxh and again through the helper as ysxmDm. YSXM
                    // goes raw into ysxmmc.
                    foreach (VATHZTYCDD_MX1Entity seg in rdgVATHZTYCDD_MX1.DataSource) {
                        if (seg.BES != BaseEntity.BaseEntityState.Delete) {
                            xml.Append("<hznsqytycddxxGridlbVO>" + System.Environment.NewLine);
                            xml.Append("<ewbhxh>" + i + "</ewbhxh>" + System.Environment.NewLine);
                            xml.Append(Common.GetApplyRowForCommon(seg.YJSK, "yjsk"));
                            xml.Append(Common.GetApplyRowForCommon(seg.FPSK, "fpsk"));
                            xml.Append(Common.GetApplyRowForCommon(seg.YNSE, "ynse"));
                            xml.Append(Common.GetApplyRowForCommon(seg.YZL, "yzl"));
                            xml.Append(Common.GetApplyRowForCommon(seg.YSXSSR, "ysxssr"));
                            xml.Append("<ysxmmc>" + seg.YSXM + "</ysxmmc>" + System.Environment.NewLine);
                            xml.Append(Common.GetApplyRowForCommon(i.ToString(), "ysxmDm"));
                            xml.Append("</hznsqytycddxxGridlbVO>" + System.Environment.NewLine);
                            i++;
                        }
                    }

                    xml.Append("</hznsqytycddxxGrid>" + System.Environment.NewLine);

                    xml.Append("<hznsqytycddjxGrid>" + System.Environment.NewLine);

                    // The counter restarts for the input-tax grid. After this loop it holds one
                    // more than the number of rows written.
                    i = 1;

                    // The second grid numbers from 1 again. Its six amounts go through the helper
                    // under their Jxsezc-style tag names.
                    foreach (VATHZTYCDD_MX2Entity seg in rdgVATHZTYCDD_MX2.DataSource) {
                        if (seg.BES != BaseEntity.BaseEntityState.Delete) {
                            xml.Append("<hznsqytycddjxGridlbVO>" + System.Environment.NewLine);
                            xml.Append("<ewbhxh>" + i + "</ewbhxh>" + System.Environment.NewLine);
                            xml.Append(Common.GetApplyRowForCommon(seg.BQFSJX, "bqfsjx"));
                            xml.Append(Common.GetApplyRowForCommon(seg.MSHWY, "mshwyJxsezc"));
                            xml.Append(Common.GetApplyRowForCommon(seg.FZCSS, "fzcssJxsezc"));
                            xml.Append(Common.GetApplyRowForCommon(seg.QT, "qtJxsezc"));
                            xml.Append(Common.GetApplyRowForCommon(seg.XJ, "xjJxsezc"));
                            xml.Append(Common.GetApplyRowForCommon(seg.BQSJDKE, "bqsjkce"));
                            xml.Append("</hznsqytycddjxGridlbVO>" + System.Environment.NewLine);
                            i++;
                        }
                    }
                    xml.Append("</hznsqytycddjxGrid>" + System.Environment.NewLine);

                    // The contact fields for name, address and bank are escaped; the phone numbers
                    // and account are inserted raw. The four fields after them and the whole slxx
                    // block are always empty.
                    xml.Append("<hznsqytycddForm>" + System.Environment.NewLine);
                    xml.Append("<fddbrxm>" + System.Security.SecurityElement.Escape(tbHZNFDDBRMC.Text) + "</fddbrxm>" + System.Environment.NewLine);
                    xml.Append("<lxdh>" + tbHZNLXDH.Text + "</lxdh>" + System.Environment.NewLine);
                    xml.Append("<yydz>" + System.Security.SecurityElement.Escape(tbHZNYYDZ.Text) + "</yydz>" + System.Environment.NewLine);
                    xml.Append("<khyh>" + System.Security.SecurityElement.Escape(tbHZNKSYH.Text) + "</khyh>" + System.Environment.NewLine);
                    xml.Append("<yhzh>" + tbHZNYHZH.Text + "</yhzh>" + System.Environment.NewLine);
                    xml.Append("<dhhm>" + tbHZNDHHM.Text + "</dhhm>" + System.Environment.NewLine);
                    xml.Append("<zgswjgshyj></zgswjgshyj>" + System.Environment.NewLine);
                    xml.Append("<zgswry></zgswry>" + System.Environment.NewLine);
                    xml.Append("<shswry></shswry>" + System.Environment.NewLine);
                    xml.Append("<bsdw></bsdw>" + System.Environment.NewLine);
                    xml.Append("</hznsqytycddForm>" + System.Environment.NewLine);

                    xml.Append("<slxx>" + System.Environment.NewLine);
                    xml.Append("<slrDm></slrDm>" + System.Environment.NewLine);
                    xml.Append("<slswjgDm></slswjgDm>" + System.Environment.NewLine);
                    xml.Append("<slrq></slrq>" + System.Environment.NewLine);
                    xml.Append("</slxx>" + System.Environment.NewLine);
                    xml.Append("</zzssyyybnsr_hznsqytycdd>" + System.Environment.NewLine);
                }
                // The railway table reads gridRailwayDetail1 rows 1 and 0 by position, so the list
                // must hold at least two entries. Row 1 feeds the wlfzfw tags and row 0 the jtysfw
                // tags, both inside a single yjnzzskGridlb.
                if (tiVATTLYSQYFZJGZZSHZNXXCDD.Visibility == System.Windows.Visibility.Visible) {// 铁路运输企业分支机构增值税汇总纳税信息传递单
                    xml.Append("<zzsybnsrsb_tlysqyfzjgzzshznsxxcdd>" + System.Environment.NewLine);

                    xml.Append("<sbbheadVO>" + System.Environment.NewLine);

                    xml.Append("<nsrsbh>" + App.SelectedQYXX.QYSH + "</nsrsbh>" + System.Environment.NewLine);
                    xml.Append("<nsrmc>" + System.Security.SecurityElement.Escape(App.SelectedQYXX.QYMC) + "</nsrmc>" + System.Environment.NewLine);
                    xml.Append("<skssqq>" + Convert.ToDateTime(TextRailwayPeriodStart.Text).ToString("yyyy-MM-dd") + "</skssqq>" + System.Environment.NewLine);
                    xml.Append("<skssqz>" + Convert.ToDateTime(TextRailwayPeriodEnd.Text).ToString("yyyy-MM-dd") + "</skssqz>" + System.Environment.NewLine);

                    xml.Append("</sbbheadVO>" + System.Environment.NewLine);
                    List<VATTLQY_XXCDD_MX1Entity> vVATTLQY_MX1 = gridRailwayDetail1.DataSource;
                    xml.Append("<yjnzzsqkGrid>" + System.Environment.NewLine);
                    xml.Append("<yjnzzskGridlb>" + System.Environment.NewLine);

                    xml.Append(Common.GetApplyRowForCommon(vVATTLQY_MX1[1].TLJSJJ, "wlfzfwTljsjj"));
                    xml.Append(Common.GetApplyRowForCommon(vVATTLQY_MX1[1].CBSE, "wlfzfwCbse"));
                    xml.Append(Common.GetApplyRowForCommon(vVATTLQY_MX1[1].SL, "wlfzfwSl"));

                    xml.Append(Common.GetApplyRowForCommon(vVATTLQY_MX1[1].CBXSE, "wlfzfwCbxse"));
                    xml.Append(Common.GetApplyRowForCommon(vVATTLQY_MX1[1].YJSE, "wlfzfwYjse"));
                    xml.Append(Common.GetApplyRowForCommon(vVATTLQY_MX1[1].YZL, "wlfzfwYzl"));
                    xml.Append(Common.GetApplyRowForCommon(vVATTLQY_MX1[1].XSE, "wlfzfwXse"));

                    xml.Append(Common.GetApplyRowForCommon(vVATTLQY_MX1[0].TLJSJJ, "jtysfwTljsjj"));
                    xml.Append(Common.GetApplyRowForCommon(vVATTLQY_MX1[0].CBSE, "jtysfwCbse"));
                    xml.Append(Common.GetApplyRowForCommon(vVATTLQY_MX1[0].SL, "jtysfwSl"));
                    xml.Append(Common.GetApplyRowForCommon(vVATTLQY_MX1[0].CBXSE, "jtysfwCbxse"));
                    xml.Append(Common.GetApplyRowForCommon(vVATTLQY_MX1[0].YJSE, "jtysfwYjse"));
                    xml.Append(Common.GetApplyRowForCommon(vVATTLQY_MX1[0].YZL, "jtysfwYzl"));
                    xml.Append(Common.GetApplyRowForCommon(vVATTLQY_MX1[0].XSE, "jtysfwXse"));

                    xml.Append("</yjnzzskGridlb>" + System.Environment.NewLine);
                    xml.Append("</yjnzzsqkGrid>" + System.Environment.NewLine);
                    xml.Append("<qdjxseqkGrid>" + System.Environment.NewLine);

                    // Live rows of gridRailwayDetail2 are written without any sequence number.
                    // FPDM and RZJHYF are inserted raw, JE and JXSE go through the helper, and BZ
                    // is escaped.
                    foreach (VATTLQY_XXCDD_MX2Entity seg in gridRailwayDetail2.DataSource) {
                        if (seg.BES != BaseEntity.BaseEntityState.Delete) {
                            xml.Append("<qdjxseqkGridlb>" + System.Environment.NewLine);
                            xml.Append("<fpdmjhmhjkshm>" + seg.FPDM + "</fpdmjhmhjkshm>" + System.Environment.NewLine);
                            xml.Append(Common.GetApplyRowForCommon(seg.JE, "je"));
                            xml.Append("<rzhjhyf>" + seg.RZJHYF + "</rzhjhyf>" + System.Environment.NewLine);
                            xml.Append(Common.GetApplyRowForCommon(seg.JXSE, "jxse"));
                            xml.Append("<bz>" + System.Security.SecurityElement.Escape(seg.BZ) + "</bz>" + System.Environment.NewLine);
                            xml.Append("</qdjxseqkGridlb>" + System.Environment.NewLine);
                        }
                    }

                    xml.Append("</qdjxseqkGrid>" + System.Environment.NewLine);
                    xml.Append("</zzsybnsrsb_tlysqyfzjgzzshznsxxcdd>" + System.Environment.NewLine);
                }

                // In this table i numbers only the rows of the second grid and is sent in fzjgmc.
                // The header period comes from tbHKYSQYSSSSJ_Q and tbHKYSQYSSSSJ_Z.
                if (tiVATHKYSQYFZJGCDD.Visibility == System.Windows.Visibility.Visible) {// 航空运输企业分支机构传递单
                    int i = 1;
                    xml.Append("<hqysqyfzjgcdd>" + System.Environment.NewLine);

                    xml.Append("<sbbhead>" + System.Environment.NewLine);

                    xml.Append("<nsrsbh>" + App.SelectedQYXX.QYSH + "</nsrsbh>" + System.Environment.NewLine);
                    xml.Append("<nsrmc>" + System.Security.SecurityElement.Escape(App.SelectedQYXX.QYMC) + "</nsrmc>" + System.Environment.NewLine);
                    xml.Append("<skssqq>" + Convert.ToDateTime(tbHKYSQYSSSSJ_Q.Text).ToString("yyyy-MM-dd") + "</skssqq>" + System.Environment.NewLine);
                    xml.Append("<skssqz>" + Convert.ToDateTime(tbHKYSQYSSSSJ_Z.Text).ToString("yyyy-MM-dd") + "</skssqz>" + System.Environment.NewLine);

                    xml.Append("</sbbhead>" + System.Environment.NewLine);

                    xml.Append("<yjnzzsqkGrid>" + System.Environment.NewLine);

                    // Every row of the first grid is sent, with no deletion filter.
                    foreach (VATHKQY_XXCDD_MX1Entity seg in rdgVATHKQY_XXCDD_MX1.DataSource) {
                        xml.Append("<yjnzzsqkGridlbVO>" + System.Environment.NewLine);
                        // Only the first two characters of ZSXM are sent. Substring throws if ZSXM
                        // is null or shorter than two characters.
                        xml.Append("<zsxm>" + seg.ZSXM.Substring(0, 2).ToString() + "</zsxm>" + System.Environment.NewLine);
                        xml.Append(Common.GetApplyRowForCommon(seg.XSE, "xse"));
                        xml.Append(Common.GetApplyRowForCommon(seg.YZL, "yzl"));
                        xml.Append(Common.GetApplyRowForCommon(seg.YJSK, "yjse1"));
                        xml.Append(Common.GetApplyRowForCommon(seg.BJSE, "bjse"));
                        //为空时输出空节点
                        if ((seg.BZ == null) || (seg.BZ == "— —" || seg.BZ.Trim() == "")) {
                            xml.Append("<bz></bz>" + System.Environment.NewLine);
                        }
                        else {
                            xml.Append("<bz>" + System.Security.SecurityElement.Escape(seg.BZ) + "</bz>" + System.Environment.NewLine);
                        }
                        xml.Append("</yjnzzsqkGridlbVO>" + System.Environment.NewLine);
                    }

                    xml.Append("</yjnzzsqkGrid>" + System.Environment.NewLine);

                    xml.Append("<qdjxseqkGrid>" + System.Environment.NewLine);
                    // Only rows not marked Delete are iterated. i advances once per written row
                    // and goes into fzjgmc, so the rows read 1, 2, 3 in list order.
                    foreach (VATHKQY_XXCDD_MX2Entity seg in rdgVATHKQY_XXCDD_MX2.DataSource.Where(p => p.BES != Mibeto.KJPT.ClientEntity.BaseEntity.BaseEntityState.Delete).ToList()) {
                        if (seg.BES != BaseEntity.BaseEntityState.Delete) {
                            xml.Append("<qdjxseqkGridlbVO>" + System.Environment.NewLine);
                            xml.Append("<fzjgmc>" + i + "</fzjgmc>" + System.Environment.NewLine);

                            xml.Append("<fpdmjhmhjkshm>" + seg.FPDM + "</fpdmjhmhjkshm>" + System.Environment.NewLine);
                            xml.Append(Common.GetApplyRowForCommon(seg.JE, "je"));
                            xml.Append(Common.GetApplyRowForCommon(seg.JXSE, "jxse"));
                            // When RZJHYF is empty or "— —", rzhjhyf is sent empty.
                            if ((seg.RZJHYF == null) || (seg.RZJHYF == "— —" || seg.RZJHYF.Trim() == "")) {
                                xml.Append("<rzhjhyf></rzhjhyf>" + System.Environment.NewLine);
                            } else {
                                xml.Append("<rzhjhyf>" + seg.RZJHYF + "</rzhjhyf>" + System.Environment.NewLine);
                            }
                            //为空时输出空节点
                            if ((seg.BZ == null) || (seg.BZ == "— —" || seg.BZ.Trim() == "")) {
                                xml.Append("<bz></bz>" + System.Environment.NewLine);
                            } else {
                                xml.Append("<bz>" + System.Security.SecurityElement.Escape(seg.BZ) + "</bz>" + System.Environment.NewLine);
                            }
                            xml.Append("</qdjxseqkGridlbVO>" + System.Environment.NewLine);
                            i++;
                        }
                    }

                    xml.Append("</qdjxseqkGrid>" + System.Environment.NewLine);
                    xml.Append("</hqysqyfzjgcdd>" + System.Environment.NewLine);
                }

                if (AgentEnterpriseTabItem.Visibility == System.Windows.Visibility.Visible) {// 电力企业增值税销项税额和进项税额传递单
                    // One counter runs across both grids, so numbering in the input grid continues
                    // from where the output grid stopped. The form totals below are sent as zero.
                    int i = 1;
                    xml.Append("<dlqyzzsxxsehjxsecdd>" + System.Environment.NewLine);

                    xml.Append("<sbbhead>" + System.Environment.NewLine);

                    xml.Append("<nsrsbh>" + App.SelectedQYXX.QYSH + "</nsrsbh>" + System.Environment.NewLine);
                    xml.Append("<nsrmc>" + System.Security.SecurityElement.Escape(App.SelectedQYXX.QYMC) + "</nsrmc>" + System.Environment.NewLine);
                    xml.Append("<skssqq>" + Convert.ToDateTime(PeriodStartTextBox.Text).ToString("yyyy-MM-dd") + "</skssqq>" + System.Environment.NewLine);
                    xml.Append("<skssqz>" + Convert.ToDateTime(PeriodEndTextBox.Text).ToString("yyyy-MM-dd") + "</skssqz>" + System.Environment.NewLine);

                    xml.Append("</sbbhead>" + System.Environment.NewLine);

                    xml.Append("<xxGrid>" + System.Environment.NewLine);
                    // Output rows are numbered by i, which keeps counting into the input grid, so
                    // the first input row is one more than the number of live output rows.
                    foreach (VATDLQY_CDD_MX1Entity seg in rdgVATDLQY_CDD_MX1.DataSource) {
                        if (seg.BES != BaseEntity.BaseEntityState.Delete) {
                            xml.Append("<xxGridlbVO>" + System.Environment.NewLine);

                            xml.Append("<ewbhxh>" + i + "</ewbhxh>" + System.Environment.NewLine);
                            xml.Append(Common.GetApplyRowForCommon(seg.XSDL, "xsdl"));
                            xml.Append(Common.GetApplyRowForCommon(seg.DJ, "dj2"));
                            xml.Append(Common.GetApplyRowForCommon(seg.SDSR, "sdsr"));
                            xml.Append(Common.GetApplyRowForCommon(seg.BZSDJWFY, "bzsdjwfy"));
                            xml.Append(Common.GetApplyRowForCommon(seg.YSJWFY, "ysjwfy"));
                            xml.Append(Common.GetApplyRowForCommon(seg.DESLFYZL, "deslhyzl"));

                            xml.Append("</xxGridlbVO>" + System.Environment.NewLine);
                            i++;
                        }
                    }

                    xml.Append("</xxGrid>" + System.Environment.NewLine);

                    xml.Append("<jxGrid>" + System.Environment.NewLine);
                    foreach (VATDLQY_CDD_MX2Entity seg in rdgVATDLQY_CDD_MX2.DataSource) {
                        if (seg.BES != BaseEntity.BaseEntityState.Delete) {
                            xml.Append("<jxGridlbVO>" + System.Environment.NewLine);

                            xml.Append("<ewbhxh>" + i + "</ewbhxh>" + System.Environment.NewLine);
                            xml.Append(Common.GetApplyRowForCommon(seg.BQFSJX, "bqfsjx"));
                            xml.Append(Common.GetApplyRowForCommon(seg.MSHWY, "mshwyjxse"));
                            xml.Append(Common.GetApplyRowForCommon(seg.FZCSS, "fzcssjxse"));
                            xml.Append(Common.GetApplyRowForCommon(seg.ZR, "zrjxse"));
                            xml.Append(Common.GetApplyRowForCommon(seg.BQSJDKJX, "bqsjdkjxse"));

                            xml.Append("</jxGridlbVO>" + System.Environment.NewLine);
                            i++;
                        }
                    }

                    xml.Append("</jxGrid>" + System.Environment.NewLine);

                    xml.Append("<skzsForm>" + System.Environment.NewLine);

                    // SelectedValue is joined by string concatenation, so a null selection yields
                    // an empty qylxDm. The group name below is escaped.
                    xml.Append("<qylxDm>" + EnterpriseTypeComboBox.SelectedValue + "</qylxDm>" + System.Environment.NewLine);
                    xml.Append("<slsdljt>" + System.Security.SecurityElement.Escape(GroupNameTextBox.Text) + "</slsdljt>" + System.Environment.NewLine);
                    // These eleven form totals are always the literal 0, whatever the two grids
                    // above hold.
                    xml.Append("<xsdl>0</xsdl>" + System.Environment.NewLine);
                    xml.Append("<dj>0</dj>" + System.Environment.NewLine);
                    xml.Append("<sdsr>0</sdsr>" + System.Environment.NewLine);
                    xml.Append("<bzsJwfy>0</bzsJwfy>" + System.Environment.NewLine);
                    xml.Append("<ysJwfy>0</ysJwfy>" + System.Environment.NewLine);
                    xml.Append("<deslhyzl>0</deslhyzl>" + System.Environment.NewLine);
                    xml.Append("<bqfsjx>0</bqfsjx>" + System.Environment.NewLine);
                    xml.Append("<mshwy>0</mshwy>" + System.Environment.NewLine);
                    xml.Append("<fzcss>0</fzcss>" + System.Environment.NewLine);
                    xml.Append("<zr>0</zr>" + System.Environment.NewLine);
                    xml.Append("<bqsjdkjx>0</bqsjdkjx>" + System.Environment.NewLine);

                    // The last four form values come from row 0 of rdgVATDLQY_CDD_MX3, which must
                    // exist.
                    xml.Append("<bqyjzzs1>" + rdgVATDLQY_CDD_MX3.DataSource[0].BQYJZZSHBCSK + "</bqyjzzs1>" + System.Environment.NewLine);
                    xml.Append("<bqyjzzs>" + rdgVATDLQY_CDD_MX3.DataSource[0].BQYJZZS + "</bqyjzzs>" + System.Environment.NewLine);
                    xml.Append("<bqqjzzs>" + rdgVATDLQY_CDD_MX3.DataSource[0].BQQJZZS + "</bqqjzzs>" + System.Environment.NewLine);
                    xml.Append("<bnljjnzzs>" + rdgVATDLQY_CDD_MX3.DataSource[0].BNLJJNZZS + "</bnljjnzzs>" + System.Environment.NewLine);

                    xml.Append("</skzsForm>" + System.Environment.NewLine);
                    xml.Append("</dlqyzzsxxsehjxsecdd>" + System.Environment.NewLine);
                }

                #region 农产品核定扣除增值税进项税额计算表
                // From this block on, several fragments are appended without a line break. That
                // changes only the whitespace between elements, not their values.
                if (tiVATNCPFB1Item.Visibility == System.Windows.Visibility.Visible) {

                    xml.Append("<zzsybnsrsb_ncphdkczzsjxsejsb>");

                    xml.Append("<sbbheadVO>" + System.Environment.NewLine);

                    xml.Append("<nsrsbh>" + App.SelectedQYXX.QYSH + "</nsrsbh>" + System.Environment.NewLine);
                    xml.Append("<nsrmc>" + System.Security.SecurityElement.Escape(App.SelectedQYXX.QYMC) + "</nsrmc>" + System.Environment.NewLine);
                    xml.Append("<skssqq>" + Convert.ToDateTime(PeriodStartTextBox.Text).ToString("yyyy-MM-dd") + "</skssqq>" + System.Environment.NewLine);
                    xml.Append("<skssqz>" + Convert.ToDateTime(PeriodEndTextBox.Text).ToString("yyyy-MM-dd") + "</skssqz>" + System.Environment.NewLine);

                    xml.Append("</sbbheadVO>" + System.Environment.NewLine);

                    xml.Append("<ncphdkczzsjxsejsbGrid>");

                    xml.Append("<ncphdkczzsjxsejsbGridlbVO>");
                    // When the grid has entries, positions 3 down to 0 are read, so a non-empty
                    // list needs at least four. An empty list leaves an empty
                    // ncphdkczzsjxsejsbGridlbVO. Each BZ is escaped before it reaches the helper,
                    // which is called with two extra flags for the text fields.
                    if (rdgYBNSR_NCPFB1.DataSource.Count() > 0) {
                        xml.Append(Common.GetApplyRowForCommon(System.Security.SecurityElement.Escape(rdgYBNSR_NCPFB1.DataSource[3].BZ), "scjyBz", true, false));
                        xml.Append(Common.GetApplyRowForCommon(rdgYBNSR_NCPFB1.DataSource[3].JXSE, "scjyJxse"));
                        xml.Append(Common.GetApplyRowForCommon(System.Security.SecurityElement.Escape(rdgYBNSR_NCPFB1.DataSource[2].BZ), "zjxsBz", true, false));
                        xml.Append(Common.GetApplyRowForCommon(rdgYBNSR_NCPFB1.DataSource[2].JXSE, "zjxsJxse"));
                        xml.Append(Common.GetApplyRowForCommon(System.Security.SecurityElement.Escape(rdgYBNSR_NCPFB1.DataSource[1].BZ), "schwCbfBz", true, false));
                        xml.Append(Common.GetApplyRowForCommon(rdgYBNSR_NCPFB1.DataSource[1].JXSE, "schwCbfJxse"));
                        xml.Append(Common.GetApplyRowForCommon(System.Security.SecurityElement.Escape(rdgYBNSR_NCPFB1.DataSource[0].BZ), "schwTrccfBz", true, false));
                        xml.Append(Common.GetApplyRowForCommon(rdgYBNSR_NCPFB1.DataSource[0].JXSE, "schwTrccfJxse"));
                    }
                    xml.Append("</ncphdkczzsjxsejsbGridlbVO>");

                    xml.Append("</ncphdkczzsjxsejsbGrid>");

                    xml.Append("</zzsybnsrsb_ncphdkczzsjxsejsb>");
                }

                if (tiVATNCPFB2Item.Visibility == System.Windows.Visibility.Visible) {

                    // This table is wrapped in zzssyyybnsr_hqysqyfzjgcdd with an sbbhead header.
                    // Its rows come from rdgYBNSR_NCPFB2.
                    xml.Append("<zzssyyybnsr_hqysqyfzjgcdd>");

                    xml.Append("<sbbhead>" + System.Environment.NewLine);

                    xml.Append("<nsrsbh>" + App.SelectedQYXX.QYSH + "</nsrsbh>" + System.Environment.NewLine);
                    xml.Append("<nsrmc>" + System.Security.SecurityElement.Escape(App.SelectedQYXX.QYMC) + "</nsrmc>" + System.Environment.NewLine);
                    xml.Append("<skssqq>" + Convert.ToDateTime(PeriodStartTextBox.Text).ToString("yyyy-MM-dd") + "</skssqq>" + System.Environment.NewLine);
                    xml.Append("<skssqz>" + Convert.ToDateTime(PeriodEndTextBox.Text).ToString("yyyy-MM-dd") + "</skssqz>" + System.Environment.NewLine);

                    xml.Append("</sbbhead>" + System.Environment.NewLine);

                    xml.Append("<trccfhdncpzzsjxseGrid>");

                    int i = 1;
                    // j walks every entry while i counts only the rows written, giving a gap-free
                    // ewbhxh. CPMCKey and L8Key are the properties sent for cpmc1 and kcl, and the
                    // two name fields use the helper's extra flags.
                    for (int j = 0; j < rdgYBNSR_NCPFB2.DataSource.Count; j++) {
                        if (rdgYBNSR_NCPFB2.DataSource[j].BES != BaseEntity.BaseEntityState.Delete) {
                            xml.Append("<trccfhdncpzzsjxseGridlbVO>");

                            xml.Append("<ewbhxh>" + i + "</ewbhxh>");
                            xml.Append(Common.GetApplyRowForCommon(rdgYBNSR_NCPFB2.DataSource[j].CPMCKey, "cpmc1", true, false));
                            xml.Append(Common.GetApplyRowForCommon(rdgYBNSR_NCPFB2.DataSource[j].HYNCPMC, "hyncpmc", true, false));
                            xml.Append(Common.GetApplyRowForCommon(rdgYBNSR_NCPFB2.DataSource[j].L1, "hdddhsl"));
                            xml.Append(Common.GetApplyRowForCommon(rdgYBNSR_NCPFB2.DataSource[j].L2, "qckcncpsl"));
                            xml.Append(Common.GetApplyRowForCommon(rdgYBNSR_NCPFB2.DataSource[j].L3, "qcpjmj"));
                            xml.Append(Common.GetApplyRowForCommon(rdgYBNSR_NCPFB2.DataSource[j].L4, "dqgjncpsl"));
                            xml.Append(Common.GetApplyRowForCommon(rdgYBNSR_NCPFB2.DataSource[j].L5, "dqmj"));
                            xml.Append(Common.GetApplyRowForCommon(rdgYBNSR_NCPFB2.DataSource[j].L6, "pjgmdj"));
                            xml.Append(Common.GetApplyRowForCommon(rdgYBNSR_NCPFB2.DataSource[j].L7, "dqxshwsl"));
                            xml.Append(Common.GetApplyRowForCommon(rdgYBNSR_NCPFB2.DataSource[j].L8Key, "kcl"));
                            xml.Append(Common.GetApplyRowForCommon(rdgYBNSR_NCPFB2.DataSource[j].L9, "dqyxdkncpjxse"));

                            xml.Append("</trccfhdncpzzsjxseGridlbVO>");
                            i++;
                        }
                    }

                    xml.Append("</trccfhdncpzzsjxseGrid>");

                    xml.Append("</zzssyyybnsr_hqysqyfzjgcdd>");
                }

                if (tiVATNCPFB3Item.Visibility == System.Windows.Visibility.Visible) {

                    xml.Append("<zzsybnsrsb_cbfhdccpzzsjxsejsb>");

                    xml.Append("<sbbheadVO>" + System.Environment.NewLine);

                    xml.Append("<nsrsbh>" + App.SelectedQYXX.QYSH + "</nsrsbh>" + System.Environment.NewLine);
                    xml.Append("<nsrmc>" + System.Security.SecurityElement.Escape(App.SelectedQYXX.QYMC) + "</nsrmc>" + System.Environment.NewLine);
                    xml.Append("<skssqq>" + Convert.ToDateTime(PeriodStartTextBox.Text).ToString("yyyy-MM-dd") + "</skssqq>" + System.Environment.NewLine);
                    xml.Append("<skssqz>" + Convert.ToDateTime(PeriodEndTextBox.Text).ToString("yyyy-MM-dd") + "</skssqz>" + System.Environment.NewLine);

                    xml.Append("</sbbheadVO>" + System.Environment.NewLine);

                    xml.Append("<zzsybnsrsb_cbfhdccpzzsjxsejsbbwGrid>");

                    // The numbering scheme is the same, but this table and the next write the
                    // sequence in xh instead of ewbhxh.
                    int i = 1;
                    for (int j = 0; j < rdgYBNSR_NCPFB3.DataSource.Count; j++) {
                        if (rdgYBNSR_NCPFB3.DataSource[j].BES != BaseEntity.BaseEntityState.Delete) {
                            xml.Append("<zzsybnsrsb_cbfhdccpzzsjxsejsbbwGridlbVO>");

                            xml.Append("<xh>" + i + "</xh>");
                            // L1Key supplies kcl here, and L2 to L4 map in order to the three
                            // remaining amount tags.
                            xml.Append(Common.GetApplyRowForCommon(rdgYBNSR_NCPFB3.DataSource[j].CPMCKey, "cpmc1", true, false));
                            xml.Append(Common.GetApplyRowForCommon(rdgYBNSR_NCPFB3.DataSource[j].L1Key, "kcl"));
                            xml.Append(Common.GetApplyRowForCommon(rdgYBNSR_NCPFB3.DataSource[j].L2, "dqzyywcb"));
                            xml.Append(Common.GetApplyRowForCommon(rdgYBNSR_NCPFB3.DataSource[j].L3, "ncphyl"));
                            xml.Append(Common.GetApplyRowForCommon(rdgYBNSR_NCPFB3.DataSource[j].L4, "dqyxdkncpjxse"));

                            xml.Append("</zzsybnsrsb_cbfhdccpzzsjxsejsbbwGridlbVO>");
                            i++;
                        }
                    }

                    xml.Append("</zzsybnsrsb_cbfhdccpzzsjxsejsbbwGrid>");

                    xml.Append("</zzsybnsrsb_cbfhdccpzzsjxsejsb>");
                }

                if (tiVATNCPFB4Item.Visibility == System.Windows.Visibility.Visible) {

                    xml.Append("<zzssyyybnsr_gjncpzjxshdncpzzsjxsejsb>");

                    xml.Append("<sbbhead>" + System.Environment.NewLine);

                    xml.Append("<nsrsbh>" + App.SelectedQYXX.QYSH + "</nsrsbh>" + System.Environment.NewLine);
                    xml.Append("<nsrmc>" + System.Security.SecurityElement.Escape(App.SelectedQYXX.QYMC) + "</nsrmc>" + System.Environment.NewLine);
                    xml.Append("<skssqq>" + Convert.ToDateTime(PeriodStartTextBox.Text).ToString("yyyy-MM-dd") + "</skssqq>" + System.Environment.NewLine);
                    xml.Append("<skssqz>" + Convert.ToDateTime(PeriodEndTextBox.Text).ToString("yyyy-MM-dd") + "</skssqz>" + System.Environment.NewLine);

                    xml.Append("</sbbhead>" + System.Environment.NewLine);

                    xml.Append("<gjncpzjxshdncpzzsjxseGrid>");

                    // L1 to L11 map in order to the eleven value tags, with L10Key supplying kcl
                    // in place of a plain value.
                    int i = 1;
                    for (int j = 0; j < rdgYBNSR_NCPFB4.DataSource.Count; j++) {
                        if (rdgYBNSR_NCPFB4.DataSource[j].BES != BaseEntity.BaseEntityState.Delete) {
                            xml.Append("<gjncpzjxshdncpzzsjxseGridlbVO>");

                            xml.Append("<xh>" + i + "</xh>");
                            xml.Append(Common.GetApplyRowForCommon(rdgYBNSR_NCPFB4.DataSource[j].CPMCKey, "cpmc1", true, false));
                            xml.Append(Common.GetApplyRowForCommon(rdgYBNSR_NCPFB4.DataSource[j].L1, "dqxsncpsl"));
                            xml.Append(Common.GetApplyRowForCommon(rdgYBNSR_NCPFB4.DataSource[j].L2, "shsl1"));
                            xml.Append(Common.GetApplyRowForCommon(rdgYBNSR_NCPFB4.DataSource[j].L3, "ncpgjsl"));
                            xml.Append(Common.GetApplyRowForCommon(rdgYBNSR_NCPFB4.DataSource[j].L4, "shl"));
                            xml.Append(Common.GetApplyRowForCommon(rdgYBNSR_NCPFB4.DataSource[j].L5, "qckcncpsl"));
                            xml.Append(Common.GetApplyRowForCommon(rdgYBNSR_NCPFB4.DataSource[j].L6, "qcpjmj"));
                            xml.Append(Common.GetApplyRowForCommon(rdgYBNSR_NCPFB4.DataSource[j].L7, "dqgjncpsl"));
                            xml.Append(Common.GetApplyRowForCommon(rdgYBNSR_NCPFB4.DataSource[j].L8, "dqmj"));
                            xml.Append(Common.GetApplyRowForCommon(rdgYBNSR_NCPFB4.DataSource[j].L9, "ncppjgmdj"));
                            xml.Append(Common.GetApplyRowForCommon(rdgYBNSR_NCPFB4.DataSource[j].L10Key, "kcl"));
                            xml.Append(Common.GetApplyRowForCommon(rdgYBNSR_NCPFB4.DataSource[j].L11, "dqyxdkncpjxse"));
                            xml.Append("</gjncpzjxshdncpzzsjxseGridlbVO>");
                            i++;
                        }
                    }

                    xml.Append("</gjncpzjxshdncpzzsjxseGrid>");

                    xml.Append("</zzssyyybnsr_gjncpzjxshdncpzzsjxsejsb>");

                }

                if (tiVATNCPFB5Item.Visibility == System.Windows.Visibility.Visible) {

                    xml.Append("<zzssyyybnsr_gjncpyyscjyqbgchwsthdncpzzsjxsejsb>");

                    xml.Append("<sbbhead>" + System.Environment.NewLine);

                    xml.Append("<nsrsbh>" + App.SelectedQYXX.QYSH + "</nsrsbh>" + System.Environment.NewLine);
                    xml.Append("<nsrmc>" + System.Security.SecurityElement.Escape(App.SelectedQYXX.QYMC) + "</nsrmc>" + System.Environment.NewLine);
                    xml.Append("<skssqq>" + Convert.ToDateTime(PeriodStartTextBox.Text).ToString("yyyy-MM-dd") + "</skssqq>" + System.Environment.NewLine);
                    xml.Append("<skssqz>" + Convert.ToDateTime(PeriodEndTextBox.Text).ToString("yyyy-MM-dd") + "</skssqz>" + System.Environment.NewLine);

                    xml.Append("</sbbhead>" + System.Environment.NewLine);

                    xml.Append("<gjncpyyscjyqbgchwsthdncpzzsjxsejsbGrid>");

                    // Numbering returns to ewbhxh in this table, and L7Key supplies kcl.
                    int i = 1;
                    for (int j = 0; j < rdgYBNSR_NCPFB5.DataSource.Count; j++) {
                        if (rdgYBNSR_NCPFB5.DataSource[j].BES != BaseEntity.BaseEntityState.Delete) {
                            xml.Append("<gjncpyyscjyqbgchwsthdncpzzsjxsejsbGridlbVO>");

                            xml.Append("<ewbhxh>" + i + "</ewbhxh>");
                            xml.Append(Common.GetApplyRowForCommon(rdgYBNSR_NCPFB5.DataSource[j].CPMCKey, "cpmc1", true, false));
                            xml.Append(Common.GetApplyRowForCommon(rdgYBNSR_NCPFB5.DataSource[j].HYNCPMC, "hyncpmc", true, false));
                            xml.Append(Common.GetApplyRowForCommon(rdgYBNSR_NCPFB5.DataSource[j].L1, "dqhyncpsl"));
                            xml.Append(Common.GetApplyRowForCommon(rdgYBNSR_NCPFB5.DataSource[j].L2, "qckcncpsl"));
                            xml.Append(Common.GetApplyRowForCommon(rdgYBNSR_NCPFB5.DataSource[j].L3, "qcpjmj"));
                            xml.Append(Common.GetApplyRowForCommon(rdgYBNSR_NCPFB5.DataSource[j].L4, "dqgjncpsl"));
                            xml.Append(Common.GetApplyRowForCommon(rdgYBNSR_NCPFB5.DataSource[j].L5, "dqmj"));
                            xml.Append(Common.GetApplyRowForCommon(rdgYBNSR_NCPFB5.DataSource[j].L6, "ncppjgmdj"));
                            xml.Append(Common.GetApplyRowForCommon(rdgYBNSR_NCPFB5.DataSource[j].L7Key, "kcl"));
                            xml.Append(Common.GetApplyRowForCommon(rdgYBNSR_NCPFB5.DataSource[j].L8, "dqyxdkncpjxse"));

                            xml.Append("</gjncpyyscjyqbgchwsthdncpzzsjxsejsbGridlbVO>");
                            i++;
                        }
                    }

                    xml.Append("</gjncpyyscjyqbgchwsthdncpzzsjxsejsbGrid>");

                    xml.Append("</zzssyyybnsr_gjncpyyscjyqbgchwsthdncpzzsjxsejsb>");
                }

                #endregion

                // This closes the wrapper opened before the main table, so every schedule block
                // must be appended above this line.
                xml.Append("</zzsybsbSbbdxxVO>" + System.Environment.NewLine);

                // IsUpdateReport adds nsrxxVO after the schedules, with PZXH and SBUUID from
                // taxPeriodInfo and the QYBZZD_1 value again. The tabs and spaces inside these
                // strings are sent as text.
                if (IsUpdateReport)//变更申报
                {
                    xml.Append("                <nsrxxVO>" + System.Environment.NewLine);
                    xml.Append("	<pzxh>" + taxPeriodInfo.PZXH + "</pzxh>" + System.Environment.NewLine);// 凭证序号
                    xml.Append("	<sbuuid>" + taxPeriodInfo.SBUUID + "</sbuuid>" + System.Environment.NewLine);
                    xml.Append("	<scenceCs></scenceCs>" + System.Environment.NewLine);// 申报场次
                    xml.Append("	<djxh>" + App.SelectedQYXX.QYBZZD_1 + "</djxh>" + System.Environment.NewLine);// 登记序号

                    // sbrq1 here is the server date from Common.GetServerDataTime in the
                    // yyyy年MM月dd日 pattern, unlike the yyyy-MM-dd filing date in the main table
                    // header.
                    xml.Append("	<sbrq1>" + Common.GetServerDataTime().ToString("yyyy年MM月dd日") + "</sbrq1> " + System.Environment.NewLine);// 申报日期
                    // yzpzzlDm and sbsxDm1 are fixed codes written exactly as shown, each followed
                    // by a space before the line break.
                    xml.Append("	<yzpzzlDm>10101</yzpzzlDm> " + System.Environment.NewLine);// 应征凭证种类代码

                    xml.Append("	<sbsxDm1>11</sbsxDm1> " + System.Environment.NewLine);// 申报事项代码
                    xml.Append("</nsrxxVO>" + System.Environment.NewLine);

                }
                // Closing taxML ends the nested document, and the ]]> that follows must come
                // straight after it to end the sbsj CDATA.
                xml.Append("</taxML>" + System.Environment.NewLine);
                xml.Append("]]></sbsj>");//申报数据格式 end

                #region 海关完税凭证抵扣清单数据
                // The hgws element and its CDATA are always written. The content inside appears
                // only when rdgVATTheCustomsDutyOn has at least one row not marked Delete.
                xml.Append("<hgws><![CDATA[");
                if (rdgVATTheCustomsDutyOn.DataSource.Where(p => p.BES != Mibeto.KJPT.ClientEntity.BaseEntity.BaseEntityState.Delete).Count() > 0) {
                    xml.Append("	<!-- 海关完税凭证抵扣清单 -->" + System.Environment.NewLine);
                    // SSSQ is the period start formatted yyyyMM. The CRC attribute is built from a
                    // fixed prefix, that same yyyyMM value and the taxpayer identifier, ending in
                    // _CRC.xml.
                    xml.Append("		<SCHEMA NAME=\"HGWSPZ\" CHSNAME=\"海关完税凭证抵扣清单\" SSSQ=\"" + Convert.ToDateTime(PeriodStartTextBox.Text).ToString("yyyyMM") + "\" CRC=\"HGWSPZDKL" + Convert.ToDateTime(PeriodStartTextBox.Text).ToString("yyyyMM") + "_" + App.SelectedQYXX.QYSH + "_CRC.xml\">" + System.Environment.NewLine);
                    // RECORDCOUNT counts the rows not marked for deletion, which are the rows the
                    // loop below writes.
                    xml.Append("			<TAXPAYER SWSBH=\"" + App.SelectedQYXX.QYSH + "\" NSRMC=\"" + System.Security.SecurityElement.Escape(tbNSRXM.Text) + "\" SBRQ=\"" + Convert.ToDateTime(FilingDateTextBox.Text).ToString("yyyy-MM-dd") + "\" RECORDCOUNT=\"" + rdgVATTheCustomsDutyOn.DataSource.Where(p => p.BES != BaseEntity.BaseEntityState.Delete).Count() + "\" CJLX=\"DKZK\" CJRDM=\"" + App.SelectedQYXX.QYSH + "\" CJRMC=\"" + System.Security.SecurityElement.Escape(App.SelectedQYXX.QYMC) + "\">" + System.Environment.NewLine);
                    xml.Append("				<Records>" + System.Environment.NewLine);
                    // Each live row becomes one self-closing Record with attributes in the fixed
                    // order FPHM, JKKADM, JKKAMC, TFRQ, SE, BZ. The BZ branch also writes the
                    // closing />, so it must stay last.
                    for (int i = 0; i < rdgVATTheCustomsDutyOn.DataSource.Count; i++) {
                        if (rdgVATTheCustomsDutyOn.DataSource[i].BES != BaseEntity.BaseEntityState.Delete) {
                            xml.Append("					<Record ");
                            // A value is used only when it is non-null, not blank after trimming
                            // and not the dash placeholder; otherwise the attribute is written
                            // empty. The untrimmed value is what gets written.
                            if (rdgVATTheCustomsDutyOn.DataSource[i].PaymentNumber != null && !string.IsNullOrEmpty(rdgVATTheCustomsDutyOn.DataSource[i].PaymentNumber.Trim()) && !rdgVATTheCustomsDutyOn.DataSource[i].PaymentNumber.Equals("— —")) {
                                xml.Append("FPHM=\"" + rdgVATTheCustomsDutyOn.DataSource[i].PaymentNumber + "\" ");
                            }
                            else {
                                xml.Append("FPHM=\"\" ");
                            }
                            if (rdgVATTheCustomsDutyOn.DataSource[i].ImportPortNo != null && !string.IsNullOrEmpty(rdgVATTheCustomsDutyOn.DataSource[i].ImportPortNo.Trim()) && !rdgVATTheCustomsDutyOn.DataSource[i].ImportPortNo.Equals("— —")) {
                                xml.Append("JKKADM=\"" + rdgVATTheCustomsDutyOn.DataSource[i].ImportPortNo + "\" ");
                            }
                            else {
                                xml.Append("JKKADM=\"\" ");
                            }
                            if (rdgVATTheCustomsDutyOn.DataSource[i].ImportPortName != null && !string.IsNullOrEmpty(rdgVATTheCustomsDutyOn.DataSource[i].ImportPortName.Trim()) && !rdgVATTheCustomsDutyOn.DataSource[i].ImportPortName.Equals("— —")) {
                                // The port name is escaped because it sits inside a double-quoted
                                // attribute, so a quote in the name becomes an entity reference
                                // instead of ending the value.
                                xml.Append("JKKAMC=\"" + System.Security.SecurityElement.Escape(rdgVATTheCustomsDutyOn.DataSource[i].ImportPortName) + "\" ");
                            }
                            else {
                                xml.Append("JKKAMC=\"\" ");
                            }
                            if (rdgVATTheCustomsDutyOn.DataSource[i].IssuedDate != null && !string.IsNullOrEmpty(rdgVATTheCustomsDutyOn.DataSource[i].IssuedDate.Trim()) && !rdgVATTheCustomsDutyOn.DataSource[i].IssuedDate.Equals("— —")) {
                                // The issue date is parsed again and sent as yyyy-MM-dd. Text that
                                // does not parse throws and ends the build.
                                xml.Append("TFRQ=\"" + Convert.ToDateTime(rdgVATTheCustomsDutyOn.DataSource[i].IssuedDate).ToString("yyyy-MM-dd") + "\" ");
                            }
                            else {
                                xml.Append("TFRQ=\"\" ");
                            }
                            if (rdgVATTheCustomsDutyOn.DataSource[i].TaxAmount != null && !string.IsNullOrEmpty(rdgVATTheCustomsDutyOn.DataSource[i].TaxAmount.Trim()) && !rdgVATTheCustomsDutyOn.DataSource[i].TaxAmount.Equals("— —")) {
                                // SE is the one attribute with a non-empty fallback: a missing,
                                // blank or placeholder tax amount sends SE="0".
                                xml.Append("SE=\"" + rdgVATTheCustomsDutyOn.DataSource[i].TaxAmount + "\" ");
                            }
                            else {
                                xml.Append("SE=\"0\" ");
                            }
                            if (rdgVATTheCustomsDutyOn.DataSource[i].Remark != null && !string.IsNullOrEmpty(rdgVATTheCustomsDutyOn.DataSource[i].Remark.Trim()) && !rdgVATTheCustomsDutyOn.DataSource[i].Remark.Equals("— —")) {
                                // The remark is escaped like the port name. Both branches close
                                // the Record element.
                                xml.Append("BZ=\"" + System.Security.SecurityElement.Escape(rdgVATTheCustomsDutyOn.DataSource[i].Remark) + "\"/>" + System.Environment.NewLine);
                            }
                            else {
                                xml.Append("BZ=\"\"/>" + System.Environment.NewLine);
                            }
                        }
                    }
                    xml.Append("				</Records>" + System.Environment.NewLine);
                    xml.Append("			</TAXPAYER>" + System.Environment.NewLine);
                    xml.Append("		</SCHEMA>" + System.Environment.NewLine);
                }
                xml.Append("]]></hgws> ");
                #endregion

                // ComparisonXML runs only after the main payload is complete, and its result is
                // wrapped unchanged in the ybdsj CDATA.
                string strybdsj = ComparisonXML();
                xml.Append("<ybdsj><![CDATA[" + strybdsj + "]]></ybdsj>");  //ybdsj为校验数据的相关报文

                // ReportKey is sent as sbjlbzj, the last child before zzssb closes.
                xml.Append("<sbjlbzj>" + ReportKey + "</sbjlbzj>"); //sbjlbzj唯一标识码，回传时要传入
                xml.Append("</zzssb>");

                // Replace removes every comma from the whole string, CDATA content included. An
                // amount typed as 1,234.50 is sent as 1234.50, and commas in names or remarks
                // disappear as well.
                string xmlBuilderStr = xml.ToString().Replace(",", "");
                return xmlBuilderStr;
            }
            catch (Exception ex) {
                // The caught exception is thrown again, so the caller receives the failure and no
                // string is returned.
                throw ex;
            }
        }
        #endregion
    }
}
