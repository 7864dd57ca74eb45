/*
 * Applies the cross-cell and cross-sheet rules of the tax declaration forms whenever one cell
 * changes. CellValueChange first flattens dicReports into a map from each sheet's ITEMNANE to its
 * grid and stores it in the shared static reportA107042 field. It then switches on GNZJ and,
 * inside several declarations, on reportName, row and colum. Each rule reads other cells through
 * that map and writes back with SetCellValue, SetCellIsReadOnly, check boxes, combo boxes or
 * DataSource rows, so one edit can change several sheets. Some branches hand off to other methods
 * of the partial class with the same map, and any exception reaches the caller.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Mibeto.KJPT.Client.Server.MibetoService;
using System.Web.Script.Serialization;
using System.Data;
using Mibeto.KJPT.ClientEntity;
using Mibeto.KJPT.Client.Commons;
using System.Windows.Controls;
using System.Windows;
using System.Media;
using Mibeto.KJPT.Client.Server;
using BaseEntity = Mibeto.KJPT.Client.Server.MibetoService.BaseEntity;
namespace Mibeto.KJPT.Client.Commons
{
    public static partial class CellValueChangeClass
    {
        /// <summary>
        /// Entry point for every cell edit on a tax form. PZZLDM and GNZJ pick the declaration
        /// type, reportName picks the sheet inside it, and row and colum are zero-based indices
        /// passed as strings. Each rule branch compares these strings exactly, so "05" will not
        /// match "5".
        /// </summary>
        public static void CellValueChange(string PZZLDM, string GNZJ,Dictionary<string, Dictionary<object, object>> dicReports, string row, string colum, string reportName, object value)
        {
            // All rules share this one try block, so an exception from any lookup, parse or cast
            // stops the rest of the rules for this edit and is rethrown by the catch at the end.
            try
            {
                #region 累计所有的财务报表
                // Flat lookup of every open sheet by its ITEMNANE. The branches below index this
                // map directly, so a missing key throws KeyNotFoundException instead of skipping
                // the rule.
                Dictionary<string, ReportDataGrid<SB_MBBEntity>> reportA107042 = new Dictionary<string, ReportDataGrid<SB_MBBEntity>>();

                // The outer dictionary groups sheets by report, and each inner dictionary maps a
                // sheet's template entity (key) to its grid (value).
                foreach (var report in dicReports)
                {
                    foreach (var item in report.Value)
                    {
                        // The as cast gives null for a key of another type, and reading ITEMNANE
                        // on null then throws, which ends the whole handler.
                        SB_BBMBEntity sbBBMB = item.Key as SB_BBMBEntity;
                        // Only the first sheet with a given ITEMNANE is kept. If two reports share
                        // a name, the later one cannot be reached through this map.
                        if (!reportA107042.ContainsKey(sbBBMB.ITEMNANE))
                        {
                            // reportTemp is null when the value is not a
                            // ReportDataGrid<SB_MBBEntity>. That null is still stored, so a later
                            // lookup by that name returns null instead of throwing.
                            ReportDataGrid<SB_MBBEntity> reportTemp = item.Value as ReportDataGrid<SB_MBBEntity>;
                            // Add throws on a duplicate key, and the ContainsKey test above keeps
                            // that from happening.
                            reportA107042.Add(sbBBMB.ITEMNANE, reportTemp);
                        }
                    }
                }
                // Stored on the class so the helper methods called below, and later calls, see the
                // same map. It is rebuilt on every edit, so sheets opened or closed since the last
                // edit are picked up.
                CellValueChangeClass.reportA107042 = reportA107042;
                #endregion

                // With no declaration type there is nothing to dispatch, and no rule runs.
                if (GNZJ != null)
                {
                    // A GNZJ with no matching case does nothing beyond rebuilding the map.
                    switch (GNZJ)
                    {
                        #region 企业所得税月（季）度预缴纳税申报表B类
                        // Every rule in this declaration targets the sheet named "主表" and tests
                        // only row and column, not reportName. An edit on any sheet of this
                        // declaration at these positions therefore triggers them.
                        case "S51899a5144e040b484b8a0129b9b005":
                            #region =======小型微利企业的判断公式========
                            #region=========当“小型微利企业”和“是否属于小型微利企业”同时选取时进行切换
                            // Columns 2 and 3 of row 11 are the two ticks of one yes/no choice.
                            // Checking one unchecks the other, and unchecking one checks the
                            // other, so exactly one is always set.
                            if (row.Equals("11") && (colum.Equals("2") || colum.Equals("3")))
                            {
                                // value arrives as an object. ToString().ToLower() lets both a
                                // boxed bool true and the text "True" match "true".
                                if (colum.Equals("2"))
                                {
                                    if (value.ToString().ToLower().Equals("true"))
                                    {
                                        reportA107042["主表"].GetCheckBox("3", "11").IsChecked = false;
                                    }
                                    else
                                    {
                                        reportA107042["主表"].GetCheckBox("3", "11").IsChecked = true;
                                    }
                                }
                                else if (colum.Equals("3"))
                                {
                                    if (value.ToString().ToLower().Equals("true"))
                                    {
                                        reportA107042["主表"].GetCheckBox("2", "11").IsChecked = false;
                                        // When the "yes" tick (column 2) becomes unchecked through
                                        // column 3 being ticked, the amount in column 5 of the
                                        // same row is blanked. A figure is only kept while column
                                        // 2 is checked.
                                        reportA107042["主表"].SetCellValue("", "5", "11", false, false);
                                    }
                                    else
                                    {
                                        reportA107042["主表"].GetCheckBox("2", "11").IsChecked = true;
                                    }
                                }
                            }
                            #endregion =========当“小型微利企业”和“是否属于小型微利企业”同时选取时进行切换=====

                            // Column 5 of row 11 is sanitised only while column 2 is checked and
                            // the value is not blank. Other cases keep whatever was typed.
                            if (colum.Equals("5") && row.Equals("11") && reportA107042["主表"].GetCheckBox("2", "11").IsChecked == true && !string.IsNullOrWhiteSpace(value.ToString()))
                            {
                                // Keeps digits, a single leading minus and the first decimal
                                // point, and drops every other character. Example: "-12a.345.6"
                                // becomes "-12.345" before truncation.
                                string strtemp = "";
                                // Walks the typed text one character at a time. Characters with no
                                // case in the switch, such as letters, spaces or commas, are
                                // dropped, so "1,234.5" becomes "1234.5".
                                for (int i = 0; i < value.ToString().Length; i++)
                                {
                                    switch (value.ToString()[i])
                                    {
                                        case '.':
                                            if (i == 0)
                                            {
                                                // A leading point is turned into "0.", so ".5"
                                                // becomes "0.5". Without this the stored text would
                                                // start with a bare point.
                                                strtemp += "0.";
                                            }
                                            // After "0." has been added the text already holds a
                                            // point, so this check also stops the leading point
                                            // from being doubled.
                                            if (!strtemp.Contains("."))
                                            {
                                                strtemp += value.ToString()[i];
                                            }
                                            break;
                                        case '-':
                                            // A minus is kept only at position 0, so "5-3" loses
                                            // its minus and becomes "53".
                                            if (i == 0)
                                            {
                                                strtemp += value.ToString()[i];
                                            }
                                            break;
                                        // Digits are copied as they are, so "a1b2" becomes "12".
                                        case '0':
                                        case '1':
                                        case '2':
                                        case '3':
                                        case '4':
                                        case '5':
                                        case '6':
                                        case '7':
                                        case '8':
                                        case '9':
                                            strtemp += value.ToString()[i];
                                            break;
                                    }
                                }
                                // Cuts the number to two decimals without rounding. Example:
                                // "12.345" becomes "12.34", and "12.3" is left unchanged.
                                if (strtemp.Contains(".") && strtemp.IndexOf(".") < strtemp.Length - 3)
                                {
                                    // IndexOf(".") + 3 keeps the point and the two digits after
                                    // it. For "12.345" the point is at index 2, so Substring(0, 5)
                                    // gives "12.34".
                                    strtemp = strtemp.Substring(0, strtemp.IndexOf(".") + 3);
                                }
                                // Written straight into the row's data source, not through
                                // SetCellValue, so no further change event is raised for this
                                // cell.
                                reportA107042["主表"].DataSource[11].L5 = strtemp;
                            }
                            #endregion =======小型微利企业的判断公式========

                            #region==================实施优惠情况及附报事项名=【备案事项相关情况】-【核定税款】选中则【账务不健全】及【其他】设为灰色
                            // Rows 13 to 15 of column 5 are three yes/no combos that exclude each
                            // other. Any value other than "否" is checked further against the
                            // combo's own SelectedValue.
                            if (colum.Equals("5") && (row.Equals("13") || row.Equals("14") || row.Equals("15")) && !value.Equals("否"))
                            {
                                // Each case acts only when its own combo now reads "1". Any other
                                // selection on rows 13 to 15 leaves the other rows as they are.
                                switch (row)
                                {
                                    case "13":
                                        // Selecting "1" in row 13 resets rows 14 and 15 to "0". It
                                        // enables only the row 13 detail combo in column 8, and
                                        // clears and locks the other two detail cells.
                                        if (reportA107042["主表"].GetCombox("5", "13").SelectedValue.Equals("1"))
                                        {
                                            reportA107042["主表"].GetCombox("5", "14").SelectedValue = "0";
                                            reportA107042["主表"].GetCombox("5", "15").SelectedValue = "0";
                                            reportA107042["主表"].GetCombox("8", "13").IsEnabled = true;
                                            // Row 14's detail is a text cell, so it is locked with
                                            // SetCellIsReadOnly and blanked with SetCellValue. Row
                                            // 15's detail is a combo, so it is disabled and its
                                            // selection cleared with SelectedIndex -1.
                                            reportA107042["主表"].GetCombox("8", "15").IsEnabled = false;
                                            reportA107042["主表"].SetCellIsReadOnly("8", "14", true);
                                            reportA107042["主表"].GetCombox("8", "15").SelectedIndex = -1;
                                            reportA107042["主表"].SetCellValue("", "8", "14", false, false);
                                            reportA107042["主表"].DataSource[15].L8 = "";
                                        }
                                        break;
                                    case "14":
                                        // Selecting "1" in row 14 makes the column 8 text cell of
                                        // row 14 editable. It disables both detail combos and
                                        // clears their stored values.
                                        if (reportA107042["主表"].GetCombox("5", "14").SelectedValue.Equals("1"))
                                        {
                                            reportA107042["主表"].GetCombox("5", "13").SelectedValue = "0";
                                            reportA107042["主表"].GetCombox("5", "15").SelectedValue = "0";
                                            reportA107042["主表"].SetCellIsReadOnly("8", "14", false);
                                            reportA107042["主表"].GetCombox("8", "13").IsEnabled = false;
                                            reportA107042["主表"].GetCombox("8", "15").IsEnabled = false;
                                            reportA107042["主表"].GetCombox("8", "13").SelectedIndex = -1;
                                            reportA107042["主表"].GetCombox("8", "15").SelectedIndex = -1;
                                            // Both the combo selection and the stored L8 value are
                                            // cleared, so a value hidden from view cannot still be
                                            // submitted.
                                            reportA107042["主表"].DataSource[13].L8 = "";
                                            reportA107042["主表"].DataSource[15].L8 = "";
                                        }
                                        break;
                                    case "15":
                                        // Mirror of the row 13 rule for row 15. Only the row 15
                                        // detail combo stays enabled.
                                        if (reportA107042["主表"].GetCombox("5", "15").SelectedValue.Equals("1"))
                                        {
                                            reportA107042["主表"].GetCombox("5", "14").SelectedValue = "0";
                                            reportA107042["主表"].GetCombox("5", "13").SelectedValue = "0";
                                            reportA107042["主表"].GetCombox("8", "15").IsEnabled = true;
                                            reportA107042["主表"].GetCombox("8", "13").IsEnabled = false;
                                            reportA107042["主表"].SetCellIsReadOnly("8", "14", true);
                                            reportA107042["主表"].SetCellValue("", "8", "14", false, false);
                                            reportA107042["主表"].GetCombox("8", "13").SelectedIndex = -1;
                                            reportA107042["主表"].DataSource[13].L8 = "";
                                        }
                                        break;
                                }

                            }
                            #endregion==================实施优惠情况及附报事项名=【备案事项相关情况】-【核定税款】选中则【账务不健全】及【其他】设为灰色

                            break;
                        #endregion 企业所得税月（季）度预缴纳税申报表B类
                        #region 企业所得税月（季）度预缴纳税申报表
                        // This declaration has one rule: re-running the formulas of one sheet and
                        // copying two of its footer totals.
                        case "Sfe177555d61f43588c323876dffc1d5":
                            #region 1)2019年度第一季度按照实际累计利润额进行会议确认后,存在小型微利企业填列
                            // Double negation: this runs only when the edit is on sheet
                            // S896a06526cd4d72bfb43357e156a951 and in column 4, 8, 9, 10 or 11.
                            if (!(!reportName.Equals("S896a06526cd4d72bfb43357e156a951") || (!colum.Equals("4") && !colum.Equals("8") && !colum.Equals("9") && !colum.Equals("10") && !colum.Equals("11"))))
                            {
                                #region 第4、8、9、10、11列发生改变，则执行取值公式。
                                List<string> lstID = new List<string>();
                                // Collects every formula cell key belonging to that sheet, so that
                                // all of its formulas are evaluated again in a single
                                // PerformFormula call.
                                foreach (var dcell in reportA107042["主表"].dCells)
                                {
                                    // The match is a substring test, so every dCells key that
                                    // contains the sheet id is included, whatever else the key
                                    // holds.
                                    if (dcell.Key.Contains("S896a06526cd4d72bfb43357e156a951"))
                                    {
                                        lstID.Add(dcell.Key);
                                    }
                                }

                                reportA107042["主表"].PerformFormula(lstID);

                                // Footer totals of columns 6 and 12 on "主表" are copied into
                                // "主表01". This must come after PerformFormula, otherwise stale
                                // totals are copied.
                                reportA107042["主表01"].SetCellValue(reportA107042["主表"].GetFooterCellValue("6", "0", false), "1", "0");
                                // SetCellValue takes the value, then the column, then the row. Row
                                // 0 of "主表01" gets column 6's total in column 1 and column 12's
                                // total in column 2.
                                reportA107042["主表01"].SetCellValue(reportA107042["主表"].GetFooterCellValue("12", "0", false), "2", "0");
                                #endregion 第4、8、9、10、11列发生改变，则执行取值公式。
                            }
                            #endregion 1)2019年度第一季度按照实际累计利润额进行会议确认后,存在小型微利企业填列
                            break;
                        #endregion 企业所得税月（季）度预缴纳税申报表
                        #region 企业所得税月（季）度预缴纳税申报表A类
                        // Rules here are chosen first by reportName in the switch below. After
                        // that switch, the 基础信息 and 涉税信息 checks run and test reportName on their
                        // own.
                        case "S51e78837f0f74ca5a8c5acdedc667d7":
                            // reportTBBD and reportA000000Main may stay null when their sheets are
                            // absent. The branches that use them must check for null first, or
                            // must only run when those sheets exist.
                            ReportDataGrid<SB_MBBEntity> reportTBBD = null;
                            if (reportA107042.ContainsKey("企业所得税年度纳税申报表填报表单"))
                            {
                                reportTBBD = reportA107042["企业所得税年度纳税申报表填报表单"];
                            }
                            ReportDataGrid<SB_MBBEntity> reportA000000Main = null;
                            if (reportA107042.ContainsKey("A000000"))
                            {
                                reportA000000Main = reportA107042["A000000"];
                            }

                            // Each case is an independent rule set for one edited sheet. After its
                            // break, control still reaches the reportName checks that follow this
                            // switch.
                            switch (reportName)
                            {

                                case "S9b45e659e794d0b98155692abc11f35":
                                    // The basic information sheet has its own handler. The shared
                                    // sheet map is passed in so the handler does not rebuild it.
                                    CellValueChange_NewA000000(PZZLDM, GNZJ, dicReports, row, colum, reportName, value, reportA107042 );
                                    break;
                                // This rule reacts to rows 5 to 7 in any column, because colum is
                                // not tested. row must be numeric text, or Int32.Parse throws.
                                case "Scf9c2dc06584ac090d03c4ec18819ec":
                                    // "A107010" is looked up without a trailing space here but
                                    // with one further down. Keys must match ITEMNANE exactly.
                                    ReportDataGrid<SB_MBBEntity> reportA107010 = reportA107042["A107010"];
                                    // Rows 5 to 7 of column 3 are three amounts where at most one
                                    // may be filled. A lone "-" is treated as an edit in progress
                                    // and ignored.
                                    if (Int32.Parse(row) >= 5 && Int32.Parse(row) <= 7 && value != null && !value.ToString().Equals("-"))
                                    {
                                        // Double.Parse throws on empty or grouped text, so these
                                        // cells must already hold a plain number when this rule
                                        // runs.
                                        double lsje = Double.Parse(reportA107010.GetCellValue("3", "5"));
                                        double jyhxje = Double.Parse(reportA107010.GetCellValue("3", "6"));
                                        double dlyqje = Double.Parse(reportA107010.GetCellValue("3", "7"));

                                        // The first non-zero amount wins and locks the other two.
                                        // "break" leaves the switch case at once, so the unlock at
                                        // the end is skipped.
                                        if (lsje != 0)
                                        {
                                            // Example: with row 5 = 100 and rows 6 and 7 = 0, rows
                                            // 6 and 7 are locked and row 5 keeps its state.
                                            reportA107010.SetCellIsReadOnly("3", "6", true);
                                            reportA107010.SetCellIsReadOnly("3", "7", true);
                                            break;
                                        }

                                        // Reached only when row 5 is zero. With rows 5 = 0, 6 = 50
                                        // and 7 = 0, rows 5 and 7 are locked.
                                        if (jyhxje != 0)
                                        {
                                            reportA107010.SetCellIsReadOnly("3", "5", true);
                                            reportA107010.SetCellIsReadOnly("3", "7", true);
                                            break;
                                        }

                                        // Reached only when rows 5 and 6 are both zero, so row 7
                                        // alone decides the locks.
                                        if (dlyqje != 0)
                                        {
                                            reportA107010.SetCellIsReadOnly("3", "5", true);
                                            reportA107010.SetCellIsReadOnly("3", "6", true);
                                            break;
                                        }

                                        // All three are unlocked only when all three are zero.
                                        reportA107010.SetCellIsReadOnly("3", "5", false);
                                        reportA107010.SetCellIsReadOnly("3", "6", false);
                                        reportA107010.SetCellIsReadOnly("3", "7", false);
                                    }
                                    break;
                                case "S9860b7596dc408f8e8f8180b8c1f6ef":

                                    // reportA000000Main is read below with no null check, so this
                                    // rule needs the "A000000" sheet to be open.
                                    ReportDataGrid<SB_MBBEntity> reportA107012New = reportA107042["A107012"];

                                    ReportDataGrid<SB_MBBEntity> reportA107010New = reportA107042["A107010"];
                                    // Where A000000 row 12 column 6 is empty, the A107012 row 50
                                    // total goes to A107010 row 25, otherwise to row 26. The other
                                    // row is blanked so the total is never counted twice.
                                    if (string.IsNullOrEmpty(reportA000000Main.DataSource[12].L6))
                                    {
                                        // The value is set on the data source and also through
                                        // SetCellValue, so both the stored value and the grid's
                                        // formula pass are updated.
                                        reportA107010New.DataSource[25].L3 = reportA107012New.DataSource[50].L3;
                                        reportA107010New.DataSource[26].L3 = "";
                                        reportA107010New.SetCellValue(reportA107012New.DataSource[50].L3, "3", "25");
                                    }
                                    else
                                    {
                                        reportA107010New.DataSource[25].L3 = "";
                                        reportA107010New.DataSource[26].L3 = reportA107012New.DataSource[50].L3;
                                        reportA107010New.SetCellValue(reportA107012New.DataSource[50].L3, "3", "26");
                                    }
                                    break;
                                case "S5f35f37ef64492e9afdc19c854d4691":
                                    // The handler gets the same arguments plus the map, and
                                    // nothing else in this case runs.
                                    CellValueChange_NewBD(PZZLDM, GNZJ, dicReports, row, colum, reportName, value, reportA107042);
                                    break;
                                case "Sc0b8c0d2eae44a4a00fdceb87829d15":
                                    // These sheets are read with the indexer and no ContainsKey
                                    // test, so "A107042", "A107040" and "A100000 " must all be
                                    // open for any edit on this sheet.
                                    ReportDataGrid<SB_MBBEntity> reportA107042Grid = reportA107042["A107042"];
                                    ReportDataGrid<SB_MBBEntity> reportA107040 = reportA107042["A107040"];

                                    // Key "A100000 " has a trailing space and must match ITEMNANE
                                    // exactly.
                                    ReportDataGrid<SB_MBBEntity> reportA100000 = reportA107042["A100000 "];
                                    // Column 5 of row 1 may only be edited while row 0 column 5
                                    // holds a value. Clearing row 0 locks row 1 and blanks it.
                                    if (row == "0" && colum == "5")
                                    {
                                        // The decision uses the stored L5 of row 0 rather than
                                        // value.
                                        if (!string.IsNullOrEmpty(reportA107042Grid.DataSource[0].L5))
                                        {
                                            reportA107042Grid.SetCellIsReadOnly("5", "1", false);
                                        }
                                        else
                                        {
                                            reportA107042Grid.SetCellIsReadOnly("5", "1", true);
                                            reportA107042Grid.SetCellValue("", "5", "1");
                                        }
                                    }

                                    // The A107042 and A107040 formulas below are driven only by
                                    // column 3 of rows 0 and 1. Any other edit ends here.
                                    if (!(colum == "3" && (row == "0" || row == "1")))
                                    {
                                        break;
                                    }
                                    // Reference comparison with "": this joins only when the boxed
                                    // value is the same string instance as the literal. In that
                                    // case row 0 column 3 is passed on as the value.
                                    if (colum == "3" && row == "1" && value == (object)"" && !string.IsNullOrEmpty(reportA107042Grid.DataSource[0].L3))
                                    {
                                        value = value + reportA107042Grid.DataSource[0].L3;
                                    }

                                    // The A107042 formulas run before the A107040 ones, and the
                                    // A107040 step reads the same value afterwards.
                                    SetA107042XBFormul(value, reportA100000, reportA107042Grid);

                                    SetA107040XBFormul(reportA107042, value);
                                    break;
                                case "Sdd0ff768d534287bf7e533524762be2":
                                    // The two rules are independent. Column 7 row 32 triggers only
                                    // the first, and column 6 of rows 0 to 2 only the second.
                                    if (colum == "7" && row == "32")
                                    {
                                        // "A107041" is read with the indexer and must be open for
                                        // this rule.
                                        ReportDataGrid<SB_MBBEntity> reportA107041 = reportA107042["A107041"];
                                        // The column 7 row 32 value is copied into A107041 before
                                        // the A107040 row formulas are rerun, so those formulas
                                        // read the new figure.
                                        reportA107041.SetCellValue(value.ToString(), "7", "32");
                                        SetA107040XB2HFormul(reportA107042);
                                    }
                                    if (colum == "6" && (row == "0" || row == "1" || row == "2"))
                                    {
                                        ReportDataGrid<SB_MBBEntity> reportA107041 = reportA107042["A107041"];
                                        // L30 of row 2 works as a flag: "1" when the column 6 list
                                        // of row 2 has entries, otherwise "0". It is updated on
                                        // any edit to column 6 of rows 0 to 2.
                                        if (reportA107041.DataSource[2].L6List != null &&
                                            reportA107041.DataSource[2].L6List.Count > 0)
                                        {
                                            reportA107041.DataSource[2].L30 = "1";
                                        }
                                        else
                                        {
                                            reportA107041.DataSource[2].L30 = "0";
                                        }
                                    }

                                    break;
                                case "S26e4f99a40c401cb88beda277e6817b":
                                    // Without the form-selection sheet none of the rules below can
                                    // apply.
                                    if (reportTBBD == null)
                                    {
                                        break;
                                    }

                                    // Columns 3 and 4 of each row are a select / don't-select
                                    // pair. Checking one clears the other on the same row.
                                    if (value.ToString() == "True")
                                    {
                                        // row is converted with Convert.ToInt32 and used as a
                                        // DataSource index. The partner cell is written straight
                                        // to the data source.
                                        if (colum == "3")
                                        {
                                            reportTBBD.DataSource[Convert.ToInt32(row)].L4 = "False";
                                        }
                                        else if (colum == "4")
                                        {
                                            reportTBBD.DataSource[Convert.ToInt32(row)].L3 = "False";
                                        }
                                    }
                                    // Selecting row 2 also selects rows 4 and 7, because those
                                    // forms depend on it.
                                    if (row.Equals("2") && colum.Equals("3") && value.Equals("True"))
                                    {
                                        // Row 7 is selected by both row 2 and row 3 but is never
                                        // deselected through them. Deselecting row 2 or row 3
                                        // leaves row 7 as it is.
                                        reportTBBD.SetCellValue("True", "3", "4", false, false);
                                        reportTBBD.SetCellValue("True", "3", "7", false, false);
                                    }
                                    // Selecting row 4 pulls row 2 in. Together with the rule
                                    // above, rows 2 and 4 are always selected together.
                                    if (row.Equals("4") && colum.Equals("3") && value.Equals("True"))
                                    {
                                        reportTBBD.SetCellValue("True", "3", "2", false, false);
                                    }
                                    // Deselecting row 2 deselects its dependant row 4, and the
                                    // next rule does the reverse.
                                    if (row.Equals("2") && colum.Equals("4") && value.Equals("True"))
                                    {
                                        reportTBBD.SetCellValue("True", "4", "4", false, false);
                                    }
                                    if (row.Equals("4") && colum.Equals("4") && value.Equals("True"))
                                    {
                                        reportTBBD.SetCellValue("True", "4", "2", false, false);
                                    }
                                    // Rows 3 and 5 follow the same pairing as rows 2 and 4.
                                    // Selecting row 3 selects rows 5 and 7, selecting row 5
                                    // selects row 3, and deselecting either deselects the other.
                                    if (row.Equals("3") && colum.Equals("3") && value.Equals("True"))
                                    {
                                        reportTBBD.SetCellValue("True", "3", "5", false, false);
                                        reportTBBD.SetCellValue("True", "3", "7", false, false);
                                    }
                                    if (row.Equals("5") && colum.Equals("3") && value.Equals("True"))
                                    {
                                        reportTBBD.SetCellValue("True", "3", "3", false, false);
                                    }
                                    if (row.Equals("3") && colum.Equals("4") && value.Equals("True"))
                                    {
                                        reportTBBD.SetCellValue("True", "4", "5", false, false);
                                    }
                                    if (row.Equals("5") && colum.Equals("4") && value.Equals("True"))
                                    {
                                        reportTBBD.SetCellValue("True", "4", "3", false, false);
                                    }
                                    // Rows 23 and 24 are children of row 22. Selecting a child
                                    // selects the parent, and deselecting the parent deselects
                                    // both children.
                                    if (row.Equals("23") && colum.Equals("3") && value.Equals("True"))
                                    {
                                        reportTBBD.SetCellValue("True", "3", "22", false, false);
                                    }
                                    if (row.Equals("24") && colum.Equals("3") && value.Equals("True"))
                                    {
                                        reportTBBD.SetCellValue("True", "3", "22", false, false);
                                    }
                                    if (row.Equals("22") && colum.Equals("4") && value.Equals("True"))
                                    {
                                        reportTBBD.SetCellValue("True", "4", "23", false, false);
                                        reportTBBD.SetCellValue("True", "4", "24", false, false);
                                    }
                                    // Same parent rule for row 27 with children 28 and 29.
                                    if (row.Equals("28") && colum.Equals("3") && value.Equals("True"))
                                    {
                                        reportTBBD.SetCellValue("True", "3", "27", false, false);
                                    }
                                    if (row.Equals("29") && colum.Equals("3") && value.Equals("True"))
                                    {
                                        reportTBBD.SetCellValue("True", "3", "27", false, false);
                                    }
                                    if (row.Equals("27") && colum.Equals("4") && value.Equals("True"))
                                    {
                                        reportTBBD.SetCellValue("True", "4", "28", false, false);
                                        reportTBBD.SetCellValue("True", "4", "29", false, false);
                                    }
                                    // Same parent rule for row 31 with children 32, 33 and 34.
                                    if (row.Equals("32") && colum.Equals("3") && value.Equals("True"))
                                    {
                                        reportTBBD.SetCellValue("True", "3", "31", false, false);
                                    }

                                    if (row.Equals("33") && colum.Equals("3") && value.Equals("True"))
                                    {
                                        reportTBBD.SetCellValue("True", "3", "31", false, false);
                                    }
                                    if (row.Equals("34") && colum.Equals("3") && value.Equals("True"))
                                    {
                                        reportTBBD.SetCellValue("True", "3", "31", false, false);
                                    }
                                    if (row.Equals("31") && colum.Equals("4") && value.Equals("True"))
                                    {
                                        reportTBBD.SetCellValue("True", "4", "32", false, false);
                                        reportTBBD.SetCellValue("True", "4", "33", false, false);
                                        reportTBBD.SetCellValue("True", "4", "34", false, false);
                                    }
                                    // Row 14 cannot be deselected while last year's
                                    // carried-forward amount is positive. A warning is shown and
                                    // the tick is restored to "select".
                                    if (row.Equals("14") && colum.Equals("4") && value.Equals("True") && StrToDoubleTableValue(ReportInitClass.A105060QYNDZGJYJFLJJZYHNDKCE) > 0)
                                    {
                                        Common.ShowMesssgeBoxMibeto("温馨提示: 您企业上年度年报《A105060》第13行“八、累计结转以后年度扣除额”大于0，《A105060》必须填报！");
                                        reportTBBD.SetCellValue("True", "3", "14", false, false);
                                    }
                                    // Same forced selection for row 26, based on last year's
                                    // carried-forward value.
                                    if (row.Equals("26") && colum.Equals("4") && value.Equals("True") && StrToDoubleTableValue(ReportInitClass.A107030_8H) > 0)
                                    {
                                        Common.ShowMesssgeBoxMibeto("温馨提示: 您企业上年度年报《A107030》第8行“结转以后年度抵扣的股权投资余额”大于0，或者第14行“结转以后年度抵扣的投资额余额”大于0，《A107030》必须填报！");
                                        reportTBBD.SetCellValue("True", "3", "26", false, false);
                                    }
                                    // Row 30 follows the same forced-selection rule, based on the
                                    // carried-forward total read from ReportInitClass.
                                    if (row.Equals("30") && colum.Equals("4") && value.Equals("True") && StrToDoubleTableValue(ReportInitClass.A107050SYNDKJZYHNDDMDSEHJ) > 0)
                                    {
                                        Common.ShowMesssgeBoxMibeto("温馨提示: 您企业上年度年报《A107050》第8行“可结转以后年度抵免的税额合计”大于0，《A107050》必须填报！");
                                        reportTBBD.SetCellValue("True", "3", "30", false, false);
                                    }
                                    // Row 33 is a child of row 31. This check runs after the
                                    // parent rule above, so a forced reselect can leave the parent
                                    // deselected.
                                    if (row.Equals("33") && colum.Equals("4") && value.Equals("True") && StrToDoubleTableValue(ReportInitClass.A108020JZYHNDNBDSJKSEHJ) > 0)
                                    {
                                        Common.ShowMesssgeBoxMibeto("温馨提示: 您企业上年度年报《A108020》第19列合计金额大于0，《A108020》必须填报！");
                                        reportTBBD.SetCellValue("True", "3", "33", false, false);
                                    }
                                    // Row 34 follows the same rule. Like row 33, it is a child of
                                    // row 31, so a forced reselect here does not reselect its
                                    // parent.
                                    if (row.Equals("34") && colum.Equals("4") && value.Equals("True") && StrToDoubleTableValue(ReportInitClass.A108030JZYHNDDMDJWSDYJSDSEHJ) > 0)
                                    {
                                        Common.ShowMesssgeBoxMibeto("温馨提示: 您企业上年度年报《A108030》第19列合计金额大于0，《A108030》必须填报！");
                                        reportTBBD.SetCellValue("True", "3", "34", false, false);
                                    }
                                    break;
                                case "Sac94f27dc1d42cea95b725010b8d429":
                                    // Key "A000000 " has a trailing space. Rows 0 to 5 of column 2
                                    // form one radio group, so checking any row clears the other
                                    // five.
                                    ReportDataGrid<SB_MBBEntity> reportA000000Temp = reportA107042["A000000 "];
                                    // The six branches differ only in which row stays ticked.
                                    // Example: ticking row 3 writes "False" into rows 0, 1, 2, 4
                                    // and 5.
                                    if (row.Equals("0") && colum.Equals("2") && value.Equals("True"))
                                    {
                                        reportA000000Temp.SetCellValue("False", "2", "1", false, false);
                                        reportA000000Temp.SetCellValue("False", "2", "2", false, false);
                                        reportA000000Temp.SetCellValue("False", "2", "3", false, false);
                                        reportA000000Temp.SetCellValue("False", "2", "4", false, false);
                                        reportA000000Temp.SetCellValue("False", "2", "5", false, false);
                                    }

                                    if (row.Equals("1") && colum.Equals("2") && value.Equals("True"))
                                    {
                                        reportA000000Temp.SetCellValue("False", "2", "0", false, false);
                                        reportA000000Temp.SetCellValue("False", "2", "2", false, false);
                                        reportA000000Temp.SetCellValue("False", "2", "3", false, false);
                                        reportA000000Temp.SetCellValue("False", "2", "4", false, false);
                                        reportA000000Temp.SetCellValue("False", "2", "5", false, false);
                                    }
                                    if (row.Equals("2") && colum.Equals("2") && value.Equals("True"))
                                    {
                                        reportA000000Temp.SetCellValue("False", "2", "0", false, false);
                                        reportA000000Temp.SetCellValue("False", "2", "1", false, false);
                                        reportA000000Temp.SetCellValue("False", "2", "3", false, false);
                                        reportA000000Temp.SetCellValue("False", "2", "4", false, false);
                                        reportA000000Temp.SetCellValue("False", "2", "5", false, false);
                                    }
                                    if (row.Equals("3") && colum.Equals("2") && value.Equals("True"))
                                    {
                                        reportA000000Temp.SetCellValue("False", "2", "0", false, false);
                                        reportA000000Temp.SetCellValue("False", "2", "1", false, false);
                                        reportA000000Temp.SetCellValue("False", "2", "2", false, false);
                                        reportA000000Temp.SetCellValue("False", "2", "4", false, false);
                                        reportA000000Temp.SetCellValue("False", "2", "5", false, false);
                                    }
                                    if (row.Equals("4") && colum.Equals("2") && value.Equals("True"))
                                    {
                                        reportA000000Temp.SetCellValue("False", "2", "0", false, false);
                                        reportA000000Temp.SetCellValue("False", "2", "1", false, false);
                                        reportA000000Temp.SetCellValue("False", "2", "2", false, false);
                                        reportA000000Temp.SetCellValue("False", "2", "3", false, false);
                                        reportA000000Temp.SetCellValue("False", "2", "5", false, false);
                                    }
                                    if (row.Equals("5") && colum.Equals("2") && value.Equals("True"))
                                    {
                                        reportA000000Temp.SetCellValue("False", "2", "0", false, false);
                                        reportA000000Temp.SetCellValue("False", "2", "1", false, false);
                                        reportA000000Temp.SetCellValue("False", "2", "2", false, false);
                                        reportA000000Temp.SetCellValue("False", "2", "3", false, false);
                                        reportA000000Temp.SetCellValue("False", "2", "4", false, false);
                                    }
                                    break;
                                case "S0d43d50a001483fae83c0d5756dff4d":
                                    // "A000000_102" is read with the indexer and must be open for
                                    // any edit on this sheet.
                                    ReportDataGrid<SB_MBBEntity> reportA102010New = reportA107042["A000000_102"];
                                    // Ticking row 0 column 4 asks for confirmation. "Cancel"
                                    // undoes the tick, and "OK" clears the opposite column 5 so
                                    // that only one stays ticked.
                                    if (row.Equals("0") && colum.Equals("4") && value.Equals("True"))
                                    {
                                        ButtonMessage message = new ButtonMessage()
                                        {
                                            yesMessage = "确定",
                                            noMessage = "取消"
                                        };
                                        if (Common.ShowMesssgeBoxMibeto(MibetoMessageType.ConfirmMessage, "您选择了从事国家限制或禁止行业，将不能享受小微企业优惠，点击“确定”继续修改；点击“取消”放弃修改。", "温馨提示", MibetoMessageButtonType.YesAndNO, message) == MibetoMessageResult.NO)
                                        {
                                            reportA102010New.SetCellValue("False", "4", "0", false, false);
                                        }
                                        else {
                                            // Any result other than NO counts as confirmation and
                                            // clears column 5.
                                            reportA102010New.SetCellValue("False", "5", "0", false, false);
                                        }
                                    }
                                    // Ticking column 5 always clears column 4, with no prompt.
                                    if (row.Equals("0") && colum.Equals("5") && value.Equals("True"))
                                    {
                                        reportA102010New.SetCellValue("False", "4", "0", false, false);
                                    }
                                    break;
                                case "S9ac16a6350741399c39455854ec4a4e":
                                    // "A000000_106" is read with the indexer and must be open for
                                    // this case.
                                    ReportDataGrid<SB_MBBEntity> reportA106000 = reportA107042["A000000_106"];
                                    // On row 0, columns 3/4 and 7/8 are two separate pairs that
                                    // exclude each other. On row 1, columns 3, 4 and 5 form a
                                    // group of three, and 7/8 a pair.
                                    if (row.Equals("0") && colum.Equals("3") && value.Equals("True"))
                                    {
                                        reportA106000.SetCellValue("False", "4", "0", false, false);
                                    }
                                    if (row.Equals("0") && colum.Equals("4") && value.Equals("True"))
                                    {
                                        reportA106000.SetCellValue("False", "3", "0", false, false);
                                    }
                                    if (row.Equals("0") && colum.Equals("7") && value.Equals("True"))
                                    {
                                        reportA106000.SetCellValue("False", "8", "0", false, false);
                                    }
                                    if (row.Equals("0") && colum.Equals("8") && value.Equals("True"))
                                    {
                                        reportA106000.SetCellValue("False", "7", "0", false, false);
                                    }

                                    if (row.Equals("1") && colum.Equals("3") && value.Equals("True"))
                                    {
                                        reportA106000.SetCellValue("False", "4", "1", false, false);
                                        reportA106000.SetCellValue("False", "5", "1", false, false);
                                    }
                                    if (row.Equals("1") && colum.Equals("4") && value.Equals("True"))
                                    {
                                        reportA106000.SetCellValue("False", "3", "1", false, false);
                                        reportA106000.SetCellValue("False", "5", "1", false, false);
                                    }
                                    if (row.Equals("1") && colum.Equals("5") && value.Equals("True"))
                                    {
                                        reportA106000.SetCellValue("False", "3", "1", false, false);
                                        reportA106000.SetCellValue("False", "4", "1", false, false);
                                    }
                                    // Choosing column 7 on row 1 shows a reminder that a related
                                    // schedule must be filled. Nothing here enforces it.
                                    if (row.Equals("1") && colum.Equals("7") && value.Equals("True"))
                                    {
                                        reportA106000.SetCellValue("False", "8", "1", false, false);
                                        Common.ShowMesssgeBoxMibeto("温馨提示: 《企业基础信息表》“109从事股权投资业务”：当109选择“是”时，必须填报表A105030");
                                    }
                                    if (row.Equals("1") && colum.Equals("8") && value.Equals("True"))
                                    {
                                        reportA106000.SetCellValue("False", "7", "1", false, false);
                                    }
                                    break;
                                case "S5c0cfd05b4d426b87c187d9085351b2":
                                    // Setqykjzd receives row, colum and value and does its own
                                    // position checks, so it is called on every edit to this
                                    // sheet.
                                    ReportDataGrid<SB_MBBEntity> reportA102012New = reportA107042["A000000_110"];
                                    // The accounting-system exclusivity is handled first. The
                                    // reminder below is informational only.
                                    Setqykjzd(row, colum, value, reportA102012New);

                                    // A boxed bool true also gives "True" from ToString, so both
                                    // forms reach the reminder.
                                    if (value.ToString() == "True")
                                    {
                                        string tps = null;
                                        // Columns 4 to 7 of row 0 are the accounting-system
                                        // choices that trigger the reminder.
                                        if (row == "0" && (colum == "4" || colum == "5" || colum == "6" || colum == "7"))
                                        { 
                                          tps="温馨提示: 当《企业基础信息表》110企业会计制度，勾选了银行，保险，证券，担保时，选择填报表单时A105120必选！";
                                          Common.ShowMesssgeBoxMibeto(tps);
                                        }
                                    }
                                    break;
                                case "S6248396fecd4e48a78ed398894a3ee9":
                                    // All three sheets are read with the indexer, so a missing one
                                    // throws KeyNotFoundException before any rule here runs.
                                    ReportDataGrid<SB_MBBEntity> reportA102013New = reportA107042["A000000_200"];
                                    ReportDataGrid<SB_MBBEntity> reportA103071_1 = reportA107042["A000000_204-1"];
                                    ReportDataGrid<SB_MBBEntity> reportA103071_3 = reportA107042["A000000_204-3"];

                                    // For rows 0 to 2, columns 3 and 5 are a yes/no pair, and
                                    // "yes" shows a reminder.
                                    if (row.Equals("0") && colum.Equals("3") && value.Equals("True"))
                                    {
                                        reportA102013New.SetCellValue("False", "5", "0", false, false);
                                        Common.ShowMesssgeBoxMibeto("温馨提示: 《企业基础信息表》“201发生资产（股权）划转特殊性税务处理事项”：当201选择“是”时，必须填报表A105100");
                                    }
                                    if (row.Equals("0") && colum.Equals("5") && value.Equals("True"))
                                    {
                                        reportA102013New.SetCellValue("False", "3", "0", false, false);
                                    }
                                    if (row.Equals("1") && colum.Equals("3") && value.Equals("True"))
                                    {
                                        reportA102013New.SetCellValue("False", "5", "1", false, false);
                                        Common.ShowMesssgeBoxMibeto("温馨提示: 《企业基础信息表》“202发生非货币性资产投资递延纳税事项”：当202选择“是”时，必须填报表A105100");
                                    }
                                    if (row.Equals("1") && colum.Equals("5") && value.Equals("True"))
                                    {
                                        reportA102013New.SetCellValue("False", "3", "1", false, false);
                                    }
                                    if (row.Equals("2") && colum.Equals("3") && value.Equals("True"))
                                    {
                                        reportA102013New.SetCellValue("False", "5", "2", false, false);
                                        Common.ShowMesssgeBoxMibeto("温馨提示: 《企业基础信息表》“203发生技术入股递延纳税事项”：当203选择“是”时，必须填报表A105100");
                                    }
                                    if (row.Equals("2") && colum.Equals("5") && value.Equals("True"))
                                    {
                                        reportA102013New.SetCellValue("False", "3", "2", false, false);
                                    }
                                    // On row 3, columns 3 and 4 are both "yes" variants. Either
                                    // one unlocks the restructuring detail cells on 204-1 and
                                    // 204-3.
                                    if (row.Equals("3") && colum.Equals("3") && value.Equals("True"))
                                    {
                                        Common.ShowMesssgeBoxMibeto("温馨提示: 《企业基础信息表》“204发生企业重组事项”：当204选择“是”时，必须填报表A105100");

                                        reportA102013New.SetCellValue("False", "5", "3", false, false);
                                        // The cells unlocked are columns 2 and 4 of row 0 on 204-1
                                        // and columns 2 to 7 of row 0 on 204-3.
                                        reportA103071_1.SetCellIsReadOnly("2", "0", false);
                                        reportA103071_1.SetCellIsReadOnly("4", "0", false);
                                        reportA103071_3.SetCellIsReadOnly("2", "0", false);
                                        reportA103071_3.SetCellIsReadOnly("3", "0", false);
                                        reportA103071_3.SetCellIsReadOnly("4", "0", false);
                                        reportA103071_3.SetCellIsReadOnly("5", "0", false);
                                        reportA103071_3.SetCellIsReadOnly("6", "0", false);
                                        reportA103071_3.SetCellIsReadOnly("7", "0", false);
                                    }
                                    // Columns 3 and 4 lead to the same actions. Ticking one clears
                                    // only column 5, not the other "yes" column.
                                    if (row.Equals("3") && colum.Equals("4") && value.Equals("True"))
                                    {
                                        Common.ShowMesssgeBoxMibeto("温馨提示: 《企业基础信息表》“204发生企业重组事项”：当204选择“是”时，必须填报表A105100");

                                        reportA102013New.SetCellValue("False", "5", "3", false, false);
                                        reportA103071_1.SetCellIsReadOnly("2", "0", false);
                                        reportA103071_1.SetCellIsReadOnly("4", "0", false);
                                        reportA103071_3.SetCellIsReadOnly("2", "0", false);
                                        reportA103071_3.SetCellIsReadOnly("3", "0", false);
                                        reportA103071_3.SetCellIsReadOnly("4", "0", false);
                                        reportA103071_3.SetCellIsReadOnly("5", "0", false);
                                        reportA103071_3.SetCellIsReadOnly("6", "0", false);
                                        reportA103071_3.SetCellIsReadOnly("7", "0", false);
                                    }
                                    // The "no" choice on row 3 clears both "yes" variants, locks
                                    // the detail cells and blanks what was entered. This keeps no
                                    // restructuring detail stored under a "no".
                                    if (row.Equals("3") && colum.Equals("5") && value.Equals("True"))
                                    {
                                        reportA102013New.SetCellValue("False", "3", "3", false, false);
                                        reportA102013New.SetCellValue("False", "4", "3", false, false);
                                        reportA103071_1.SetCellIsReadOnly("2", "0", true);
                                        reportA103071_1.SetCellIsReadOnly("4", "0", true);
                                        reportA103071_3.SetCellIsReadOnly("2", "0", true);
                                        reportA103071_3.SetCellIsReadOnly("3", "0", true);
                                        reportA103071_3.SetCellIsReadOnly("4", "0", true);
                                        reportA103071_3.SetCellIsReadOnly("5", "0", true);
                                        reportA103071_3.SetCellIsReadOnly("6", "0", true);
                                        reportA103071_3.SetCellIsReadOnly("7", "0", true);
                                        ReportDataGrid<SB_MBBEntity> reportA102014 = reportA107042["A000000_204-3"];
                                        ReportDataGrid<SB_MBBEntity> reportA103072 = reportA107042["A000000_204-4"];
                                        //修改时，清空数据
                                        reportA102014.SetCellValue("False", "2", "0", false, false);
                                        // The 204-3 cells hold "True" or "False" (the next case
                                        // reacts to "True" there), so they are reset to "False".
                                        // The 204-1 cells are reset to empty text.
                                        reportA102014.SetCellValue("False", "3", "0", false, false);
                                        reportA102014.SetCellValue("False", "4", "0", false, false);
                                        reportA102014.SetCellValue("False", "5", "0", false, false);
                                        reportA102014.SetCellValue("False", "6", "0", false, false);
                                        reportA102014.SetCellValue("False", "7", "0", false, false);
                                        reportA103071_1.SetCellValue("", "2", "0", false, false);
                                        reportA103071_1.SetCellValue("", "4", "0", false, false);
                                    }
                                    break;
                                case "S43f38001bbd474d9de691a08f6b5298":
                                    ReportDataGrid<SB_MBBEntity> reportA102014_New = reportA107042["A000000_204-3"];
                                    ReportDataGrid<SB_MBBEntity> reportA103072_New = reportA107042["A000000_204-4"];
                                    // Each column 3 to 7 in row 0 of 204-3 controls the same
                                    // column on every row of 204-4. Unticking locks that column
                                    // and resets it to "False".
                                    if (row.Equals("0") && colum.Equals("3"))
                                    {
                                        // value.Equals("True") is true only when value is the
                                        // string "True", because a boxed bool never equals a
                                        // string. Any other value, a boxed bool included, takes
                                        // the lock-and-reset branch.
                                        if (value.Equals("True"))
                                        {
                                            // The loop uses DataSource.Count, so rows marked
                                            // deleted are included too.
                                            for (int i = 0; i < reportA103072_New.DataSource.Count(); i++)
                                            {
                                                reportA103072_New.SetCellIsReadOnly("3", i.ToString(), false);
                                   
                                            }
                                        }
                                        else
                                        {
                                            for (int i = 0; i < reportA103072_New.DataSource.Count(); i++)
                                            {
                                                reportA103072_New.SetCellIsReadOnly("3", i.ToString(), true);
                                                // Each row of 204-4 column 3 is set back to "False"
                                                // while it is locked, so no tick stays behind a
                                                // lock.
                                                reportA103072_New.SetCellValue("False", "3", i.ToString(), false, false);

                                            }
                                        }
                                    }
                                    // Columns 4 to 7 repeat the column 3 pattern, and each one
                                    // only touches its own column on 204-4.
                                    if (row.Equals("0") && colum.Equals("4"))
                                    {
                                        if (value.Equals("True"))
                                        {
                                            for (int i = 0; i < reportA103072_New.DataSource.Count(); i++)
                                            {
                                                reportA103072_New.SetCellIsReadOnly("4", i.ToString(), false);
                                       
                                            }
                                        }
                                        else
                                        {
                                            for (int i = 0; i < reportA103072_New.DataSource.Count(); i++)
                                            {
                                                reportA103072_New.SetCellIsReadOnly("4", i.ToString(), true);
                                                reportA103072_New.SetCellValue("False", "4", i.ToString(), false, false);

                                            }
                                        }
                                    }
                                    if (row.Equals("0") && colum.Equals("5"))
                                    {
                                        if (value.Equals("True"))
                                        {
                                            for (int i = 0; i < reportA103072_New.DataSource.Count(); i++)
                                            {
                                                reportA103072_New.SetCellIsReadOnly("5", i.ToString(), false);
                                            
                                            }
                                        }
                                        else
                                        {
                                            for (int i = 0; i < reportA103072_New.DataSource.Count(); i++)
                                            {
                                                reportA103072_New.SetCellIsReadOnly("5", i.ToString(), true);
                                                reportA103072_New.SetCellValue("False", "5", i.ToString(), false, false);

                                            }
                                        }
                                    }
                                    if (row.Equals("0") && colum.Equals("6"))
                                    {
                                        if (value.Equals("True"))
                                        {
                                            for (int i = 0; i < reportA103072_New.DataSource.Count(); i++)
                                            {
                                                reportA103072_New.SetCellIsReadOnly("6", i.ToString(), false);
                                              
                                            }
                                        }
                                        else
                                        {
                                            for (int i = 0; i < reportA103072_New.DataSource.Count(); i++)
                                            {
                                                reportA103072_New.SetCellIsReadOnly("6", i.ToString(), true);
                                                reportA103072_New.SetCellValue("False", "6", i.ToString(), false, false);

                                            }
                                        }
                                    }
                                    if (row.Equals("0") && colum.Equals("7"))
                                    {
                                        if (value.Equals("True"))
                                        {
                                            for (int i = 0; i < reportA103072_New.DataSource.Count(); i++)
                                            {
                                                reportA103072_New.SetCellIsReadOnly("7", i.ToString(), false);
                                         
                                            }
                                        }
                                        else
                                        {
                                            for (int i = 0; i < reportA103072_New.DataSource.Count(); i++)
                                            {
                                                reportA103072_New.SetCellIsReadOnly("7", i.ToString(), true);
                                                reportA103072_New.SetCellValue("False", "7", i.ToString(), false, false);

                                            }
                                        }
                                    }
                                    break;
                                case "Sd208c84be044848b84d340485d3fb94":
                                    ReportDataGrid<SB_MBBEntity> reportA102014_104 = reportA107042["A000000_204-4"];
                                    break;
                                case "Sc354671cf0745828ca02277029f44bb":
                                case "S12c62cacad44f1e846eb23804568b81":
                                case "S7aba18df4ba412d83e05363f294ba48":
                                case "S00a7497d9e54ae4b8d4ab51c6e7af36":
                                    {
                                        #region 修改免税期间999工资比例的值
                                        // Only specific cells on these four sheets feed the limit
                                        // figures below. Every other edit on them skips the
                                        // recalculation.
                                        bool isResearchReport = false;
                                        // The trigger cells sit at the same positions that are
                                        // read below from A105010 (rows 0, 22 and 26 of column 3),
                                        // A105030 (row 5, columns 4 and 7), A100000 (row 0, column
                                        // 4) and A105000 (row 14, column 3).
                                        if (reportName.Equals("Sc354671cf0745828ca02277029f44bb") && row.Equals("0") && colum.Equals("4"))
                                        {
                                            isResearchReport = true;
                                        }
                                        if (reportName.Equals("S12c62cacad44f1e846eb23804568b81") && colum.Equals("3"))
                                        {
                                            if (row.Equals("0") || row.Equals("22") || row.Equals("26"))
                                            {
                                                isResearchReport = true;
                                            }
                                        }
                                        if (reportName.Equals("S7aba18df4ba412d83e05363f294ba48") && row.Equals("5"))
                                        {
                                            if (colum.Equals("4") || colum.Equals("7"))
                                            {
                                                isResearchReport = true;
                                            }
                                        }
                                        if (reportName.Equals("S00a7497d9e54ae4b8d4ab51c6e7af36") && row.Equals("14") && colum.Equals("3"))
                                        {
                                            isResearchReport = true;
                                        }
                                        if (isResearchReport && reportA107042.ContainsKey("A000000"))
                                        {
                                            ReportDataGrid<SB_MBBEntity> reportA000000 = reportA107042["A000000"];
                                            // Column 4 row 6 of A000000 chooses which base is
                                            // used. When it is "True", A105030 row 5 columns 4 and
                                            // 7 are added to the base.
                                            string flagStr = reportA000000.GetCellValue("4", "6", false, false);

                                            double a1 = 0;
                                            double a2_1 = 0;
                                            double a2 = 0;
                                            double a3 = 0;
                                            double a5 = 0;
                                            double a8 = 0;
                                            double a11 = 0;

                                            // Each source is optional. A missing sheet adds 0 to
                                            // the sums below.
                                            if (reportA107042.ContainsKey("A100000 "))
                                            {
                                                ReportDataGrid<SB_MBBEntity> reportA100000New = reportA107042["A100000 "];
                                                // The values are read straight from DataSource
                                                // fields, so they are the stored text of those
                                                // cells.
                                                a1 = StrToDoubleTableValue(reportA100000New.DataSource[0].L4);
                                            }
                                            if (reportA107042.ContainsKey("A105010 "))
                                            {
                                                ReportDataGrid<SB_MBBEntity> reportA105010New = reportA107042["A105010 "];
                                                a2_1 = StrToDoubleTableValue(reportA105010New.DataSource[0].L3);
                                                a2 = StrToDoubleTableValue(reportA105010New.DataSource[22].L3);
                                                a3 = StrToDoubleTableValue(reportA105010New.DataSource[26].L3);
                                            }
                                            if (reportA107042.ContainsKey("A105030 "))
                                            {
                                                ReportDataGrid<SB_MBBEntity> reportA105030 = reportA107042["A105030 "];
                                                a5 = StrToDoubleTableValue(reportA105030.DataSource[5].L4);
                                                a8 = StrToDoubleTableValue(reportA105030.DataSource[5].L7);
                                            }
                                            if (reportA107042.ContainsKey("A105000 "))
                                            {
                                                ReportDataGrid<SB_MBBEntity> reportA105000New = reportA107042["A105000 "];
                                                a11 = StrToDoubleTableValue(reportA105000New.GetCellValue("3", "14", false));

                                                // A105000 row 14 column 4 is the smaller of 60% of
                                                // column 3 and 0.5% of the base, and never below 0.
                                                // Example: a11=100, base=10000 gives min(60, 50) =
                                                // 50.
                                                double hlyj = a11 * 0.6;
                                                // xf_clxf adds a5 and a8 to the base, and zyr leaves
                                                // them out. Example: a1 = 10000 with the rest 0
                                                // gives 50 for both. With a5 = 2000, xf_clxf becomes
                                                // 60.
                                                double xf_clxf = (a1 + a2_1 + a2 - a3 + a5 + a8) * 0.005;
                                                double zyr = (a1 + a2_1 + a2 - a3) * 0.005;
                                                double jzhj = 0;
                                                // Only the exact text "True" selects the wider base.
                                                // Empty, null or "False" all use zyr.
                                                if (flagStr == "True")
                                                {
                                                    jzhj = Math.Min(hlyj, xf_clxf);
                                                }
                                                else
                                                {
                                                    jzhj = Math.Min(hlyj, zyr);
                                                }

                                                // Example: a base of -1000 gives zyr = -5 and
                                                // min(60, -5) = -5, which is raised to 0 here.
                                                if (jzhj < 0)
                                                {
                                                    jzhj = 0;
                                                }

                                                // jzhj.ToString() uses the general double format, so
                                                // 50 is written as "50", not "50.00".
                                                reportA105000New.SetCellValue(jzhj.ToString(), "4", "14");
                                            }
                                            if (reportA107042.ContainsKey("A105060 "))
                                            {
                                                ReportDataGrid<SB_MBBEntity> reportA105060New = reportA107042["A105060 "];
                                                double result = 0;
                                                if (flagStr == "True")
                                                {
                                                    // A105060 row 3 column 3 receives the base itself,
                                                    // also clamped to 0. Example: a1=1000, a2_1=0,
                                                    // a2=200, a3=300 gives 900.
                                                    result = a1 + a2_1 + a2 - a3 + a5 + a8;
                                                }
                                                else
                                                {
                                                    // Example: a1 = 1000, a2_1 = 0, a2 = 200, a3 = 300,
                                                    // a5 = 50 and a8 = 50 give 900 here and 1000 in the
                                                    // "True" branch.
                                                    result = a1 + a2_1 + a2 - a3;
                                                }
                                                if (result < 0)
                                                {
                                                    result = 0;
                                                }
                                                // The result goes to column 3 of row 3 of A105060,
                                                // after any A105000 update above.
                                                reportA105060New.SetCellValue(result.ToString(), "3", "3");
                                            }
                                        }

                                        if (reportTBBD != null)
                                        {
                                            bool flag7 = reportTBBD.DataSource[27].L3 == "True" ? true : false;
                                        }
                                        #endregion 修改免税期间999工资比例的值

                                        #region 修改A100000中科技期间999的工资比例
                                        // This second block runs only for sheet
                                        // Sc354671cf0745828ca02277029f44bb, in any column of rows
                                        // 0 to 8. The trigger above needs row 0 column 4.
                                        if (reportName.Equals("Sc354671cf0745828ca02277029f44bb") && reportA107042.ContainsKey("A000000"))
                                        {
                                            ReportDataGrid<SB_MBBEntity> reportA000000 = reportA107042["A000000"];
                                            // Read with no ContainsKey test, so the "A100000 "
                                            // sheet must exist whenever this block runs.
                                            ReportDataGrid<SB_MBBEntity> reportA100000New = reportA107042["A100000 "];

                                            // The A100000 row 9 recalculation runs only while
                                            // A000000 row 3 column 9 is not "True".
                                            string flag7 = reportA000000.DataSource[3].L9;

                                            // A null or empty L9 also differs from "True", so the
                                            // recalculation runs in that case too.
                                            if (flag7 != "True")
                                            {
                                                if (row == "0" || row == "1" || row == "2" || row == "3" ||
                                                            row == "4" || row == "5" || row == "6" || row == "7" ||
                                                            row == "8")
                                                {
                                                    double result = 0;
                                                    double a1 = 0;
                                                    double a2 = 0;
                                                    double a3 = 0;
                                                    double a4 = 0;
                                                    double a5 = 0;
                                                    double a6 = 0;
                                                    double a7 = 0;
                                                    double a8 = 0;
                                                    double a9 = 0;

                                                    // Empty cells count as 0, and thousands separators
                                                    // are removed before parsing. Text that is not a
                                                    // number still makes Double.Parse throw.
                                                    string temp1 = reportA100000New.DataSource[0].L4;
                                                    if (!string.IsNullOrEmpty(temp1))
                                                    {
                                                        // Example: "1,234.50" becomes 1234.5 after the
                                                        // commas are removed.
                                                        a1 = Double.Parse(temp1.Replace(",", ""));
                                                    }
                                                    string temp2 = reportA100000New.DataSource[1].L4;
                                                    if (!string.IsNullOrEmpty(temp2))
                                                    {
                                                        a2 = Double.Parse(temp2.Replace(",", ""));
                                                    }
                                                    string temp3 = reportA100000New.DataSource[2].L4;
                                                    if (!string.IsNullOrEmpty(temp3))
                                                    {
                                                        a3 = Double.Parse(temp3.Replace(",", ""));
                                                    }
                                                    string temp4 = reportA100000New.DataSource[3].L4;
                                                    if (!string.IsNullOrEmpty(temp4))
                                                    {
                                                        a4 = Double.Parse(temp4.Replace(",", ""));
                                                    }
                                                    string temp5 = reportA100000New.DataSource[4].L4;
                                                    if (!string.IsNullOrEmpty(temp5))
                                                    {
                                                        a5 = Double.Parse(temp5.Replace(",", ""));
                                                    }
                                                    string temp6 = reportA100000New.DataSource[5].L4;
                                                    if (!string.IsNullOrEmpty(temp6))
                                                    {
                                                        a6 = Double.Parse(temp6.Replace(",", ""));
                                                    }
                                                    string temp7 = reportA100000New.DataSource[6].L4;
                                                    if (!string.IsNullOrEmpty(temp7))
                                                    {
                                                        a7 = Double.Parse(temp7.Replace(",", ""));
                                                    }
                                                    string temp8 = reportA100000New.DataSource[7].L4;
                                                    if (!string.IsNullOrEmpty(temp8))
                                                    {
                                                        a8 = Double.Parse(temp8.Replace(",", ""));
                                                    }
                                                    string temp9 = reportA100000New.DataSource[8].L4;
                                                    if (!string.IsNullOrEmpty(temp9))
                                                    {
                                                        a9 = Double.Parse(temp9.Replace(",", ""));
                                                    }
                                                    // Row 9 equals row 0, minus rows 1 to 6, plus rows 7
                                                    // and 8. Example: 1000-100-50-0-0-0-0+20+30 = 900.
                                                    // It is written with "N2" grouping, for example
                                                    // "900.00".
                                                    result = a1 - a2 - a3 - a4 - a5 - a6 - a7 + a8 + a9;

                                                    // "N2" adds group separators in the current culture,
                                                    // so 1234.5 becomes "1,234.50" where commas group
                                                    // digits.
                                                    reportA100000New.SetCellValue(result.ToString("N2"), "4", "9");
                                                }
                                            }
                                        }
                                        #endregion 修改A100000中科技期间999的工资比例
                                    }
                                    break;
                                case "S2291b9413ab4ff9995154e14e3c6a26":
                                    // The read-only state is reapplied on every edit to this
                                    // sheet, before the copy below.
                                    SetA103000IsReadOnly(reportA107042);
                                    // Column 3 of rows 7 and 15 is copied into A100000 row 8
                                    // column 4, and that cell is locked so it always mirrors the
                                    // source.
                                    if ((colum == "3" && (row == "7" || row == "15"))) {
                                        // Rows 7 and 15 both write the same target, so the one
                                        // edited last decides the value in A100000.
                                        ReportDataGrid<SB_MBBEntity> reportA100000New = reportA107042["A100000 "];
                                        // The edited text is copied as it is, without parsing, so
                                        // the target gets exactly what was typed.
                                        reportA100000New.SetCellValue(value.ToString(), "4", "8");
                                        reportA100000New.SetCellIsReadOnly("4", "8", true);
                                    }
                                    break;
                                case "S25ffb2bad5941b180844916149e4f8f":
                                    if (reportA107042.ContainsKey("A104000 "))
                                    {
                                        ReportDataGrid<SB_MBBEntity> reportA104000New = reportA107042["A104000 "];
                                    }
                                    break;
                                case "S4f15c131a6d4d75b41f6d98ca2d8f7f":
                                    // When the "A107010 " key is absent, the rule is skipped
                                    // instead of throwing.
                                    if (reportA107042.ContainsKey("A107010 "))
                                    {
                                        ReportDataGrid<SB_MBBEntity> reportA107010Item = reportA107042["A107010 "];
                                        // Same one-of-three lock as the A107010 rule above,
                                        // reached through the "A107010 " key with a trailing
                                        // space. "break" here leaves the switch case.
                                        if (Int32.Parse(row) >= 5 && Int32.Parse(row) <= 7 && value != null && !value.ToString().Equals("-"))
                                        {
                                            double lsje = Double.Parse(reportA107010Item.GetCellValue("3", "5"));
                                            double jyhxje = Double.Parse(reportA107010Item.GetCellValue("3", "6"));
                                            double dlyqje = Double.Parse(reportA107010Item.GetCellValue("3", "7"));

                                            if (lsje != 0)
                                            {
                                                reportA107010Item.SetCellIsReadOnly("3", "6", true);
                                                reportA107010Item.SetCellIsReadOnly("3", "7", true);
                                                break;
                                            }

                                            if (jyhxje != 0)
                                            {
                                                reportA107010Item.SetCellIsReadOnly("3", "5", true);
                                                reportA107010Item.SetCellIsReadOnly("3", "7", true);
                                                break;
                                            }

                                            if (dlyqje != 0)
                                            {
                                                reportA107010Item.SetCellIsReadOnly("3", "5", true);
                                                reportA107010Item.SetCellIsReadOnly("3", "6", true);
                                                break;
                                            }

                                            reportA107010Item.SetCellIsReadOnly("3", "5", false);
                                            reportA107010Item.SetCellIsReadOnly("3", "6", false);
                                            reportA107010Item.SetCellIsReadOnly("3", "7", false);
                                        }
                                    }
                                    break;
                                case "S3651155f8ac4342b61b431ac34c6b96":
                                    ReportDataGrid<SB_MBBEntity> reportA105110New = reportA107042["A105110 "];
                                    double decVlaue = 0;
                                    // This condition is true for every value except a lone "-".
                                    // Rows 18 to 20 of column 3 are one-of-three: editing one
                                    // locks the other two.
                                    if (!value.ToString().Equals("-") || value.ToString().Equals(""))
                                    {
                                        // Only column 3 edits change the locks. An edit in another
                                        // column of rows 19 or 20 still runs the sign check below
                                        // on column 3's stored value.
                                        if (colum == "3" && row == "18")
                                        {
                                            reportA105110New.SetCellIsReadOnly("3", "19", true);
                                            reportA105110New.SetCellIsReadOnly("3", "20", true);
                                        }
                                        else if (colum == "3" && row == "19")
                                        {
                                            reportA105110New.SetCellIsReadOnly("3", "18", true);
                                            reportA105110New.SetCellIsReadOnly("3", "20", true);
                                        }
                                        else if (colum == "3" && row == "20")
                                        {
                                            reportA105110New.SetCellIsReadOnly("3", "18", true);
                                            reportA105110New.SetCellIsReadOnly("3", "19", true);
                                        }

                                        // Rows 19 and 20 only accept zero or negative amounts. A
                                        // positive entry shows a message with the 1-based row
                                        // number and is cleared.
                                        if (row == "20" || row == "19")
                                        {
                                            // The stored L3 of the edited row is checked, not
                                            // value itself.
                                            decVlaue = StrToDoubleTableValue(reportA105110New.DataSource[Convert.ToInt32(row)].L3);
                                            if (decVlaue > 0)
                                            {
                                                Common.ShowMesssgeBoxMibeto(MibetoMessageType.InformationMessage, "该" + (Convert.ToInt32(row) + 1) + "栏填写的数据不能大于0");
                                                reportA105110New.SetCellValue("", "3", row);
                                            }
                                        }
                                    }
                                    else
                                    {
                                        reportA105110New.SetCellIsReadOnly("3", "18", false);
                                        reportA105110New.SetCellIsReadOnly("3", "19", false);
                                        reportA105110New.SetCellIsReadOnly("3", "20", false);
                                    }
                                    //当18、19、20都没有填写时把第三列都设置为可编辑
                                    if (string.IsNullOrEmpty(reportA105110New.DataSource[18].L3) && string.IsNullOrEmpty(reportA105110New.DataSource[19].L3) && string.IsNullOrEmpty(reportA105110New.DataSource[20].L3))
                                    {
                                        reportA105110New.SetCellIsReadOnly("3", "18", false);
                                        reportA105110New.SetCellIsReadOnly("3", "19", false);
                                        reportA105110New.SetCellIsReadOnly("3", "20", false);
                                    }
                                    break;
                                case "Sc312cde14444175afaf04c2e1849534":
                                    if (!reportA107042.ContainsKey("A107011"))
                                    {
                                        break;
                                    }
                                    ReportDataGrid<SB_MBBEntity> reportA107011CG = reportA107042["A107011"];
                                    // Rows marked deleted are left out of every sum.
                                    List<SB_MBBEntity> lstA107011CG = reportA107011CG.DataSource.Where(p => ((BaseEntity)p).BES != BaseEntity.BaseEntityState.Deleted).ToList();
                                    // Column 17 is summed over all rows. Empty means 0, and text
                                    // that is not a number throws.
                                    double je = lstA107011CG.Sum(p => p.L17 == string.Empty || p.L17 == null ? 0 : Double.Parse(p.L17));
                                    double cj = lstA107011CG.Sum(p =>
                                    {
                                        // Separate subtotals for the two H-share channels, matched
                                        // on the exact column 3 text.
                                        return p.L3 == null || p.L3 != "股票投资（沪港通H股投资）" || p.L17 == null || p.L17 == string.Empty ? 0 : Double.Parse(p.L17);
                                    });
                                    // Example: rows whose L17 is 100 (沪港通), 50 (深港通) and 30
                                    // (other) give je = 180, cj = 100 and ss = 50.
                                    double ss = lstA107011CG.Sum(p =>
                                    {
                                        return p.L3 == null || p.L3 != "股票投资（深港通H股投资）" || p.L17 == null || p.L17 == string.Empty ? 0 : Double.Parse(p.L17);
                                    });
                                    // The totals are worked out before this check, but without the
                                    // A107011-1 sheet none of them are written anywhere.
                                    if (!reportA107042.ContainsKey("A107011-1"))
                                    {
                                        break;
                                    }
                                    ReportDataGrid<SB_MBBEntity> reportA107011_1CG = reportA107042["A107011-1"];
                                    // Total and subtotals are written to rows 0 to 2 of A107011-1,
                                    // and mirrored into A107010 rows 2 to 4 only when
                                    // form-selection row 22 is ticked.
                                    reportA107011_1CG.SetCellValue(je.ToString(), "2", "0");
                                    reportA107011_1CG.SetCellValue(cj.ToString(), "2", "1");
                                    reportA107011_1CG.SetCellValue(ss.ToString(), "2", "2");
                                    if (reportTBBD != null && reportTBBD.DataSource[22].L3 == "True")
                                    {
                                        // A107010 is read with no ContainsKey test, so it must be
                                        // open whenever row 22 of the selection sheet is ticked.
                                        ReportDataGrid<SB_MBBEntity> reportA107010CG = reportA107042["A107010"];
                                        reportA107010CG.SetCellValue(je.ToString(), "3", "2");
                                        reportA107010CG.SetCellValue(cj.ToString(), "3", "3");
                                        reportA107010CG.SetCellValue(ss.ToString(), "3", "4");
                                    }
                                    break;
                                case "S82cb58fd7c24a18875d06dc1ba89d0a":
                                    A107010Formal(reportA107042, colum, row, reportName, value);
                                    // The formula step runs before the mutual-exclusion step, on
                                    // the same edit.
                                    A107012Mutex(reportA107042, colum, row, value);
                                    break;
                                case "Sce3fc35c30c49f9a4c0d38f25c48284":
                                    // This sheet gets the A107010 formula step only, without the
                                    // mutual-exclusion step of the case above.
                                    A107010Formal(reportA107042, colum, row, reportName, value);
                                    break;
                                case "Se4a7872cad2405783c75efe1f9736ea":
                                    // The key "A107041 " has a trailing space, while other cases
                                    // use "A107041" without one. The two are separate map entries.
                                    ReportDataGrid<SB_MBBEntity> reportA100041 = reportA107042["A107041 "];
                                    if (row == "0" && colum == "5")
                                    {
                                        // The declaration period end for the selected taxpayer is
                                        // used as the upper limit. A certificate date in a later
                                        // year is cleared with a warning.
                                        DateTime dtSndb = Convert.ToDateTime(App.EnterpriseReportStatusList[App.SelectedQYXX.QYSH]["BDA0610994"].SBSSQZ);
                                        if (!string.IsNullOrEmpty(reportA100041.DataSource[0].L5))
                                        {
                                            // Convert.ToDateTime throws on text that is not a
                                            // date, which ends the whole handler.
                                            DateTime time = Convert.ToDateTime(reportA100041.DataSource[0].L5);
                                            int curYear = time.Year;
                                            int sndbYear = dtSndb.Year;

                                            // Only the years are compared. A date late in the
                                            // declaration year passes, and one in the following
                                            // January is cleared.
                                            if (curYear > sndbYear)
                                            {
                                                string msg = "温馨提示：" + Environment.NewLine + "　" + "你单位取得高新技术企业证书时间不得晚于所属申报年度";
                                                reportA100041.SetCellValue("", "5", "0", true, false);
                                                Common.ShowMesssgeBoxMibeto(msg);
                                            }
                                        }

                                    }
                                    break;
                                case "Sca2175f9486400faf54ee78f94fc757":
                                    ReportDataGrid<SB_MBBEntity> reportA1050080 = reportA107042["A105080 "];
                                    // Row 28 (shown as line 29) must not exceed row 27 (line 28)
                                    // in the same column. Columns 9 and 10 are exempt.
                                    if (row == "28" || row == "27")
                                    {
                                        if (colum == "9" || colum == "10")
                                        {
                                            break;
                                        }
                                        double hcfyhj = 0;
                                        double hcfyhj2 = 0;
                                        if (!value.ToString().Equals("-") || value.ToString().Equals(""))
                                        {
                                            // Both rows of the edited column are read, so lowering
                                            // row 27 below row 28 clears row 28, not row 27.
                                            // Example: in column 5, row 27 = 100 and row 28 = 120
                                            // clears row 28.
                                            hcfyhj = StrToDoubleTableValue(reportA1050080.GetCellValue(colum, "27", true, false));
                                            hcfyhj2 = StrToDoubleTableValue(reportA1050080.GetCellValue(colum, "28", true, false));
                                            if (hcfyhj2 > hcfyhj)
                                            {
                                                // The column number in the message is shown with an
                                                // offset of 3 from the grid index.
                                                Common.ShowMesssgeBoxMibeto(MibetoMessageType.InformationMessage, "第29行" + (Convert.ToInt32(colum) - 3) + "列的值应该小于等于第28行" + (Convert.ToInt32(colum) - 3) + "列");
                                                reportA1050080.SetCellValue("", colum, "28");

                                            }
                                        }
                                    }
                                    break;
                                case "S951d988892049ec84f6211d18c52a29":
                                    A105090Formal(reportA107042, colum, row, reportName, value);
                                    break;
                                case "S1159fa7cbcf4056a96bad6630fdcbeb":
                                case "S9c494017d034d2aa3ebfcedf5a5c293":
                                    // Both sheet ids share the same two steps, the formula step
                                    // first.
                                    A107040MXFormal(reportA107042, colum, row, reportName, value);
                                    A107042Mutex(reportA107042, colum, row, value);
                                    break;
                                case "S26ce2749d044680b327d206bea84b90":
                                    // This case finds its sheet with ReportInitClass.FindReport
                                    // over dicReports instead of through the name map.
                                    ReportDataGrid<SB_MBBEntity> reportA107020_4New = ReportInitClass.FindReport(dicReports, "A107020-4");
                                    FormulaA107020_4(reportA107020_4New, colum);
                                    break;
                                case "Sb0994246a1241bf827e3e0efcbb801a":
                                    bool IsFGBaoBiao = IsA108000FG(dicReports);
                                    ReportDataGrid<SB_MBBEntity> reportA108000_1 = ReportInitClass.FindReport(dicReports, "A108000_1");
                                    // reportA108000_1.DataSource is read with no null test, so
                                    // this case needs FindReport to return that grid.
                                    List<SB_MBBEntity> reportA108000_1ReportDataSources = reportA108000_1.DataSource.Where(p => ((BaseEntity)p).BES != BaseEntity.BaseEntityState.Deleted).ToList();
                                    ReportDataGrid<SB_MBBEntity> reportA108030New = ReportInitClass.FindReport(dicReports, "A108030 ");
                                    // "A108030 " is optional. When it is missing, the copy of its
                                    // footer below is skipped.
                                    if (reportA108030New != null)
                                    {
                                        List<SB_MBBEntity> reportA108030ReportDataSources = reportA108030New.DataSource.Where(p => ((BaseEntity)p).BES != BaseEntity.BaseEntityState.Deleted).ToList();
                                    }
                                    // Where IsA108000FG is true, each row's column 12 equals the
                                    // smaller of columns 10 and 11. Only the edited row is
                                    // written. Example: 500 and 300 give "300.00".
                                    if (IsFGBaoBiao)
                                    {
                                        if (colum == "10" || colum == "11")
                                        {
                                            for (int i = 0; i < reportA108000_1ReportDataSources.Count; i++)
                                            {
                                                string accumulatedValue = (string.IsNullOrEmpty(reportA108000_1ReportDataSources[i].L10) ? "0.00" : reportA108000_1ReportDataSources[i].L10);
                                                string maxToDeduct = (string.IsNullOrEmpty(reportA108000_1ReportDataSources[i].L11) ? "0.00" : reportA108000_1ReportDataSources[i].L11);
                                                double value1 = StrToDoubleTableValue(accumulatedValue);
                                                double value2 = StrToDoubleTableValue(maxToDeduct);
                                                string strValue = value1 > value2 ? value2.ToString("N2") : value1.ToString("N2");

                                                if (i.ToString() == row)
                                                {
                                                    reportA108000_1.SetCellValue(strValue, "12", row);
                                                }
                                            }
                                        }
                                    }
                                    else
                                    {
                                        if (colum == "10" || colum == "11")
                                        {
                                            string strValue = "";
                                            // Otherwise only a single row 0 is filled, from the
                                            // last data-source row, and it is left blank when no
                                            // live rows remain.
                                            if (reportA108000_1ReportDataSources != null && reportA108000_1ReportDataSources.Count > 0)
                                            {
                                                string accumulatedValue = (string.IsNullOrEmpty(reportA108000_1.DataSource[reportA108000_1.DataSource.Count - 1].L10) ? "0.00" : reportA108000_1.DataSource[reportA108000_1.DataSource.Count - 1].L10);
                                                string maxToDeduct = (string.IsNullOrEmpty(reportA108000_1.DataSource[reportA108000_1.DataSource.Count - 1].L11) ? "0.00" : reportA108000_1.DataSource[reportA108000_1.DataSource.Count - 1].L11);
                                                double value1 = StrToDoubleTableValue(accumulatedValue);
                                                double value2 = StrToDoubleTableValue(maxToDeduct);
                                                strValue = value1 > value2 ? value2.ToString("N2") : value1.ToString("N2");
                                            }
                                            // Row 0 is written even when strValue stays empty,
                                            // which blanks column 12 when no live rows are left.
                                            reportA108000_1.SetCellValue(strValue, "12", "0");
                                        }
                                        //企业选择填报A108030 ，软件需自动采集该表第13行金额，自动填入A108000的14行
                                        if (colum == "10"&& reportA108000_1ReportDataSources != null && reportA108000_1ReportDataSources.Count > 0
                                            &&reportA108030New != null && colum == "10" && reportA108030New.DataSource.Count >0)
                                        {
                                            // The copy runs only for column 10 edits and only when
                                            // A108030 has at least one DataSource row.
                                            string strTime=reportA108030New.GetFooterCellValue("13","0",false);
                                            reportA108000_1.SetCellValue(strTime, "14", "0");
                                        }

                                    }
                                    // The UI is refreshed once at the end, so all cell writes
                                    // above appear together.
                                    ReportInitClass.ReportFreshUI();
                                    break;
                                case "Sfb5f548693a482d8fd640cac4e14ddc":
                                    if (colum != "3" || row != "5")
                                    {
                                        break;
                                    }
                                    ReportDataGrid<SB_MBBEntity> reportA109010 = reportA107042["A109010 "];
                                    // The indexer throws on a missing key before this check runs.
                                    if (null == reportA109010)
                                    {
                                        break;
                                    }
                                    // Only row 5 column 3 gets here, and Refresh is called on
                                    // A109010 without any value being written.
                                    reportA109010.Refresh();
                                    break;
                                case "S581712c9514481789a8ed45feab34a4":
                                    if (colum != "4")
                                    {
                                        break;
                                    }
                                    // The detail column 7 values are computed before A109000 is
                                    // filled from them.
                                    FormulaA109010_MX1L7Value(reportA107042);
                                    SetA109000FromA109010MX1(reportA107042);
                                    break;
                                case "S83c96a15344429890a661b88b0b2300":
                                    if (colum == "4" || colum == "3" || colum == "5")
                                    {
                                        FormulaA109010_MX1L7Value(reportA107042);
                                    }
                                    // Here A109000 is refilled on every edit to this sheet, while
                                    // the column 7 values are recomputed only for edits in columns
                                    // 3, 4 and 5.
                                    SetA109000FromA109010MX1(reportA107042);
                                    break;

                            }
                            // Basic-information sheet. On row 1, columns 3, 4 and 5 are a group of
                            // three with exactly one checked: unchecking the checked one puts it
                            // back.
                            if (reportName.Equals("S76cb671138b432492bae1495fe01741"))
                            {
                                if (row.Equals("1"))
                                {
                                    if (colum.Equals("3") || colum.Equals("4") || colum.Equals("5"))
                                    {
                                        if (colum.Equals("3"))
                                        {
                                            if (value.ToString().ToLower().Equals("true"))
                                            {
                                                reportA107042["基础信息"].GetCheckBox("4", "1").IsChecked = false;
                                                reportA107042["基础信息"].GetCheckBox("5", "1").IsChecked = false;
                                            }
                                            else
                                            {
                                                // The data source is written directly, so unchecking
                                                // cannot leave the group empty.
                                                reportA107042["基础信息"].DataSource[1].L3 = "True";
                                            }
                                        }
                                        else if (colum.Equals("4"))
                                        {
                                            if (value.ToString().ToLower().Equals("true"))
                                            {
                                                reportA107042["基础信息"].GetCheckBox("3", "1").IsChecked = false;
                                                reportA107042["基础信息"].GetCheckBox("5", "1").IsChecked = false;
                                            }
                                            else
                                            {
                                                reportA107042["基础信息"].DataSource[1].L4 = "True";
                                            }
                                        }
                                        else if (colum.Equals("5"))
                                        {
                                            if (value.ToString().ToLower().Equals("true"))
                                            {
                                                reportA107042["基础信息"].GetCheckBox("3", "1").IsChecked = false;
                                                reportA107042["基础信息"].GetCheckBox("4", "1").IsChecked = false;
                                            }
                                            else
                                            {
                                                reportA107042["基础信息"].DataSource[1].L5 = "True";
                                            }
                                        }
                                    }
                                }
                                // On row 1, columns 7 and 8 form a pair with the same "always one"
                                // rule.
                                if (row.Equals("1"))
                                {
                                    if (colum.Equals("7") || colum.Equals("8"))
                                    {
                                        if (colum.Equals("7"))
                                        {
                                            if (value.ToString().ToLower().Equals("true"))
                                            {
                                                reportA107042["基础信息"].GetCheckBox("8", "1").IsChecked = false;
                                            }
                                            else
                                            {
                                                reportA107042["基础信息"].DataSource[1].L7 = "True";
                                            }
                                        }
                                        else if (colum.Equals("8"))
                                        {
                                            if (value.ToString().ToLower().Equals("true"))
                                            {
                                                reportA107042["基础信息"].GetCheckBox("7", "1").IsChecked = false;
                                            }
                                            else
                                            {
                                                reportA107042["基础信息"].DataSource[1].L8 = "True";
                                            }
                                        }
                                    }
                                }
                                if (row.Equals("2"))
                                {
                                    if (colum.Equals("7") || colum.Equals("8"))
                                    {
                                        // On row 2, choosing "yes" (column 7) asks for
                                        // confirmation because it changes how A100000 row 10 is
                                        // filled. "Cancel" restores "no".
                                        if (value.ToString().ToLower().Equals("true"))
                                        {
                                            if (colum.Equals("7"))
                                            {
                                                ButtonMessage message = new ButtonMessage()
                                                {
                                                    yesMessage = "确定",
                                                    noMessage = "取消"
                                                };
                                                if (Common.ShowMesssgeBoxMibeto(MibetoMessageType.ConfirmMessage, "108采用一般企业财务报表格式（2018年版）选择“是”时，A100000第10行“营业利润”直接填列，不再由第1行至第9行计算得出，请确认是否修改！点击“确定”继续修改；点击“取消”放弃修改。", "提示", MibetoMessageButtonType.YesAndNO, message) == MibetoMessageResult.YES)
                                                {
                                                    // Confirming only clears column 8. Column 7 keeps
                                                    // the tick just set.
                                                    reportA107042["基础信息"].DataSource[2].L8 = "False";
                                                }
                                                else
                                                {
                                                    reportA107042["基础信息"].DataSource[2].L7 = "False";
                                                    reportA107042["基础信息"].DataSource[2].L8 = "True";
                                                }
                                            }
                                            else
                                            {
                                                // Ticking column 8 needs no prompt. Column 7 is
                                                // cleared and column 8 is set again in the data
                                                // source.
                                                reportA107042["基础信息"].DataSource[2].L7 = "False";
                                                reportA107042["基础信息"].DataSource[2].L8 = "True";
                                            }
                                        }
                                        else
                                        {
                                            // Unticking either option re-ticks it unless the other
                                            // one is ticked, so one of the two always stays set.
                                            if (colum.Equals("7"))
                                            {
                                                if (reportA107042["基础信息"].DataSource[2].L8 != "True")
                                                {
                                                    reportA107042["基础信息"].DataSource[2].L7 = "True";
                                                }
                                            }
                                            else
                                            {
                                                if (reportA107042["基础信息"].DataSource[2].L7 != "True")
                                                {
                                                    reportA107042["基础信息"].DataSource[2].L8 = "True";
                                                }
                                            }
                                        }
                                    }
                                }
                                #region==========财报新政策==========

                                #region 1.添加【基础信息】中表第2行第2列发生变更时的相关事宜
                                // Changing the accounting system (row 2 column 2) first resets the
                                // asset and income sheets to fully editable with no tooltips. The
                                // rules for the chosen system are then applied on top.
                                if (row == "2" && colum == "2")
                                {
                                    // The code is read from the live combo's SelectedValue, not
                                    // from value.
                                    var tempcomvalue = reportA107042["基础信息"].GetCombox("2", "2").SelectedValue;
                                    // Example: a SelectedValue of "110;x" gives the code "110". A
                                    // value without ';' is used whole, and a null SelectedValue
                                    // leaves the code empty.
                                    string changjianglv = "";
                                    if (tempcomvalue != null)
                                    {
                                        // The combo value is split on ';' and its first part is
                                        // used as the system code.
                                        changjianglv = tempcomvalue.ToString().Split(';')[0];
                                    }
                                    // Each sheet is optional, and a missing asset or income sheet
                                    // is skipped.
                                    if (reportA107042.ContainsKey("财务数据（资产类）"))
                                    {
                                        var hyzd_zclzz = reportA107042["财务数据（资产类）"];
                                        // Each call unlocks columns 4 to 6 of one row.
                                        // "4,12:5,12:6,12" is row 12.
                                        hyzd_zclzz.SetCellIsReadOnly("4,12:5,12:6,12", false);
                                        hyzd_zclzz.SetCellIsReadOnly("4,5:5,5:6,5", false);
                                        hyzd_zclzz.SetCellIsReadOnly("4,6:5,6:6,6", false);
                                        hyzd_zclzz.SetCellIsReadOnly("4,8:5,8:6,8", false);
                                        hyzd_zclzz.SetCellIsReadOnly("4,9:5,9:6,9", false);
                                        hyzd_zclzz.SetCellIsReadOnly("4,14:5,14:6,14", false);
                                        hyzd_zclzz.SetCellIsReadOnly("4,15:5,15:6,15", false);
                                        hyzd_zclzz.SetCellIsReadOnly("4,17:5,17:6,17", false);
                                        hyzd_zclzz.SetCellIsReadOnly("4,18:5,18:6,18", false);
                                        hyzd_zclzz.SetCellIsReadOnly("4,19:5,19:6,19", false);
                                        hyzd_zclzz.SetCellIsReadOnly("4,20:5,20:6,20", false);
                                        hyzd_zclzz.SetCellIsReadOnly("4,21:5,21:6,21", false);
                                        hyzd_zclzz.SetCellIsReadOnly("4,22:5,22:6,22", false);
                                        hyzd_zclzz.SetCellTooltip("4", "12", "");
                                        hyzd_zclzz.SetCellTooltip("5", "12", "");
                                        hyzd_zclzz.SetCellTooltip("6", "12", "");
                                        hyzd_zclzz.SetCellTooltip("4", "5", "");
                                        hyzd_zclzz.SetCellTooltip("5", "5", "");
                                        hyzd_zclzz.SetCellTooltip("6", "5", "");
                                        hyzd_zclzz.SetCellTooltip("4", "6", "");
                                        hyzd_zclzz.SetCellTooltip("5", "6", "");
                                        hyzd_zclzz.SetCellTooltip("6", "6", "");
                                        hyzd_zclzz.SetCellTooltip("4", "8", "");
                                        hyzd_zclzz.SetCellTooltip("5", "8", "");
                                        hyzd_zclzz.SetCellTooltip("6", "8", "");
                                        hyzd_zclzz.SetCellTooltip("5", "9", "");
                                        hyzd_zclzz.SetCellTooltip("6", "9", "");
                                        hyzd_zclzz.SetCellTooltip("4", "14", "");
                                        hyzd_zclzz.SetCellTooltip("5", "14", "");
                                        hyzd_zclzz.SetCellTooltip("6", "14", "");
                                        hyzd_zclzz.SetCellTooltip("4", "15", "");
                                        hyzd_zclzz.SetCellTooltip("5", "15", "");
                                        hyzd_zclzz.SetCellTooltip("6", "15", "");
                                        hyzd_zclzz.SetCellTooltip("4", "17", "");
                                        hyzd_zclzz.SetCellTooltip("5", "17", "");
                                        hyzd_zclzz.SetCellTooltip("6", "17", "");
                                        hyzd_zclzz.SetCellTooltip("4", "18", "");
                                        hyzd_zclzz.SetCellTooltip("5", "18", "");
                                        hyzd_zclzz.SetCellTooltip("6", "18", "");
                                        hyzd_zclzz.SetCellTooltip("4", "19", "");
                                        hyzd_zclzz.SetCellTooltip("5", "19", "");
                                        hyzd_zclzz.SetCellTooltip("6", "19", "");
                                        hyzd_zclzz.SetCellTooltip("4", "20", "");
                                        hyzd_zclzz.SetCellTooltip("5", "20", "");
                                        hyzd_zclzz.SetCellTooltip("6", "20", "");
                                        hyzd_zclzz.SetCellTooltip("4", "21", "");
                                        hyzd_zclzz.SetCellTooltip("5", "21", "");
                                        hyzd_zclzz.SetCellTooltip("6", "21", "");
                                        hyzd_zclzz.SetCellTooltip("4", "22", "");
                                        hyzd_zclzz.SetCellTooltip("5", "22", "");
                                        hyzd_zclzz.SetCellTooltip("6", "22", "");
                                        // The asset sheet's TabItem is found through Grid, then
                                        // ScrollViewer, then TabItem. If any step is not that
                                        // type, the cast yields null and the tab visibility is
                                        // left alone.
                                        TabItem tabitem = ((hyzd_zclzz.Parent as Grid).Parent as ScrollViewer).Parent as TabItem;
                                        if (tabitem != null)
                                        {
                                            // The tab is shown first because code 200 below hides
                                            // it again. Every other code leaves it visible.
                                            tabitem.Visibility = System.Windows.Visibility.Visible;
                                        }
                                        // These cells are locked whatever system is chosen.
                                        hyzd_zclzz.SetCellIsReadOnly("4,1:6,1:4,2:4,3:4,9:5,9", true);
                                        // Code 300 and codes 110 to 150 share this branch. Any
                                        // other code, empty included, keeps the reset state,
                                        // except 200, which hides the tab.
                                        if (!string.IsNullOrWhiteSpace(changjianglv) && (changjianglv.Equals("300") || changjianglv.Equals("110") || changjianglv.Equals("120") || changjianglv.Equals("130") || changjianglv.Equals("140") || changjianglv.Equals("150")))
                                        {
                                            // For codes other than 300 in this set, row 12 is
                                            // locked and cleared. For code 300, rows 5 to 22 are
                                            // locked and cleared instead. Formulas are recomputed
                                            // afterwards so totals leave out the blanked cells.
                                            if (!changjianglv.Equals("300"))
                                            {
                                                hyzd_zclzz.SetCellIsReadOnly("4,12:5,12:6,12", true);
                                                hyzd_zclzz.SetCellTooltip("4", "12", "当基础信息表中“适用会计制度”选择企业会计准则时，该栏不允许填写");
                                                hyzd_zclzz.SetCellTooltip("5", "12", "当基础信息表中“适用会计制度”选择企业会计准则时，该栏不允许填写");
                                                hyzd_zclzz.SetCellTooltip("6", "12", "当基础信息表中“适用会计制度”选择企业会计准则时，该栏不允许填写");
                                                hyzd_zclzz.SetCellValue("", "4", "12");
                                                hyzd_zclzz.SetCellValue("", "5", "12");
                                                hyzd_zclzz.SetCellValue("", "6", "12");
                                                hyzd_zclzz.RepeatComputationalFormula();
                                            }
                                            else
                                            {
                                                hyzd_zclzz.SetCellIsReadOnly("4,5:5,5:6,5", true);
                                                hyzd_zclzz.SetCellIsReadOnly("4,6:5,6:6,6", true);
                                                hyzd_zclzz.SetCellIsReadOnly("4,8:5,8:6,8", true);
                                                hyzd_zclzz.SetCellIsReadOnly("4,9:5,9:6,9", true);
                                                hyzd_zclzz.SetCellIsReadOnly("4,14:5,14:6,14", true);
                                                hyzd_zclzz.SetCellIsReadOnly("4,15:5,15:6,15", true);
                                                hyzd_zclzz.SetCellIsReadOnly("4,17:5,17:6,17", true);
                                                hyzd_zclzz.SetCellIsReadOnly("4,18:5,18:6,18", true);
                                                hyzd_zclzz.SetCellIsReadOnly("4,19:5,19:6,19", true);
                                                hyzd_zclzz.SetCellIsReadOnly("4,20:5,20:6,20", true);
                                                hyzd_zclzz.SetCellIsReadOnly("4,21:5,21:6,21", true);
                                                hyzd_zclzz.SetCellIsReadOnly("4,22:5,22:6,22", true);
                                                hyzd_zclzz.SetCellTooltip("4", "5", "当基础信息表中“适用会计制度”选择企业会计制度时，该栏不允许填写");
                                                hyzd_zclzz.SetCellTooltip("5", "5", "当基础信息表中“适用会计制度”选择企业会计制度时，该栏不允许填写");
                                                hyzd_zclzz.SetCellTooltip("6", "5", "当基础信息表中“适用会计制度”选择企业会计制度时，该栏不允许填写");
                                                hyzd_zclzz.SetCellTooltip("4", "6", "当基础信息表中“适用会计制度”选择企业会计制度时，该栏不允许填写");
                                                hyzd_zclzz.SetCellTooltip("5", "6", "当基础信息表中“适用会计制度”选择企业会计制度时，该栏不允许填写");
                                                hyzd_zclzz.SetCellTooltip("6", "6", "当基础信息表中“适用会计制度”选择企业会计制度时，该栏不允许填写");
                                                hyzd_zclzz.SetCellTooltip("4", "8", "当基础信息表中“适用会计制度”选择企业会计制度时，该栏不允许填写");
                                                hyzd_zclzz.SetCellTooltip("5", "8", "当基础信息表中“适用会计制度”选择企业会计制度时，该栏不允许填写");
                                                hyzd_zclzz.SetCellTooltip("6", "8", "当基础信息表中“适用会计制度”选择企业会计制度时，该栏不允许填写");
                                                hyzd_zclzz.SetCellTooltip("6", "9", "当基础信息表中“适用会计制度”选择企业会计制度时，该栏不允许填写");
                                                hyzd_zclzz.SetCellTooltip("4", "14", "当基础信息表中“适用会计制度”选择企业会计制度时，该栏不允许填写");
                                                hyzd_zclzz.SetCellTooltip("5", "14", "当基础信息表中“适用会计制度”选择企业会计制度时，该栏不允许填写");
                                                hyzd_zclzz.SetCellTooltip("6", "14", "当基础信息表中“适用会计制度”选择企业会计制度时，该栏不允许填写");
                                                hyzd_zclzz.SetCellTooltip("4", "15", "当基础信息表中“适用会计制度”选择企业会计制度时，该栏不允许填写");
                                                hyzd_zclzz.SetCellTooltip("5", "15", "当基础信息表中“适用会计制度”选择企业会计制度时，该栏不允许填写");
                                                hyzd_zclzz.SetCellTooltip("6", "15", "当基础信息表中“适用会计制度”选择企业会计制度时，该栏不允许填写");
                                                hyzd_zclzz.SetCellTooltip("4", "17", "当基础信息表中“适用会计制度”选择企业会计制度时，该栏不允许填写");
                                                hyzd_zclzz.SetCellTooltip("5", "17", "当基础信息表中“适用会计制度”选择企业会计制度时，该栏不允许填写");
                                                hyzd_zclzz.SetCellTooltip("6", "17", "当基础信息表中“适用会计制度”选择企业会计制度时，该栏不允许填写");
                                                hyzd_zclzz.SetCellTooltip("4", "18", "当基础信息表中“适用会计制度”选择企业会计制度时，该栏不允许填写");
                                                hyzd_zclzz.SetCellTooltip("5", "18", "当基础信息表中“适用会计制度”选择企业会计制度时，该栏不允许填写");
                                                hyzd_zclzz.SetCellTooltip("6", "18", "当基础信息表中“适用会计制度”选择企业会计制度时，该栏不允许填写");
                                                hyzd_zclzz.SetCellTooltip("4", "19", "当基础信息表中“适用会计制度”选择企业会计制度时，该栏不允许填写");
                                                hyzd_zclzz.SetCellTooltip("5", "19", "当基础信息表中“适用会计制度”选择企业会计制度时，该栏不允许填写");
                                                hyzd_zclzz.SetCellTooltip("6", "19", "当基础信息表中“适用会计制度”选择企业会计制度时，该栏不允许填写");
                                                hyzd_zclzz.SetCellTooltip("4", "20", "当基础信息表中“适用会计制度”选择企业会计制度时，该栏不允许填写");
                                                hyzd_zclzz.SetCellTooltip("5", "20", "当基础信息表中“适用会计制度”选择企业会计制度时，该栏不允许填写");
                                                hyzd_zclzz.SetCellTooltip("6", "20", "当基础信息表中“适用会计制度”选择企业会计制度时，该栏不允许填写");
                                                hyzd_zclzz.SetCellTooltip("4", "21", "当基础信息表中“适用会计制度”选择企业会计制度时，该栏不允许填写");
                                                hyzd_zclzz.SetCellTooltip("5", "21", "当基础信息表中“适用会计制度”选择企业会计制度时，该栏不允许填写");
                                                hyzd_zclzz.SetCellTooltip("6", "21", "当基础信息表中“适用会计制度”选择企业会计制度时，该栏不允许填写");
                                                hyzd_zclzz.SetCellTooltip("4", "22", "当基础信息表中“适用会计制度”选择企业会计制度时，该栏不允许填写");
                                                hyzd_zclzz.SetCellTooltip("5", "22", "当基础信息表中“适用会计制度”选择企业会计制度时，该栏不允许填写");
                                                hyzd_zclzz.SetCellTooltip("6", "22", "当基础信息表中“适用会计制度”选择企业会计制度时，该栏不允许填写");
                                                hyzd_zclzz.SetCellValue("", "4", "5");
                                                hyzd_zclzz.SetCellValue("", "5", "5");
                                                hyzd_zclzz.SetCellValue("", "6", "5");
                                                hyzd_zclzz.SetCellValue("", "4", "6");
                                                hyzd_zclzz.SetCellValue("", "5", "6");
                                                hyzd_zclzz.SetCellValue("", "6", "6");
                                                hyzd_zclzz.SetCellValue("", "4", "8");
                                                hyzd_zclzz.SetCellValue("", "5", "8");
                                                hyzd_zclzz.SetCellValue("", "6", "8");
                                                hyzd_zclzz.SetCellValue("", "4", "9");
                                                hyzd_zclzz.SetCellValue("", "5", "9");
                                                hyzd_zclzz.SetCellValue("", "6", "9");
                                                hyzd_zclzz.SetCellValue("", "4", "14");
                                                hyzd_zclzz.SetCellValue("", "5", "14");
                                                hyzd_zclzz.SetCellValue("", "6", "14");
                                                hyzd_zclzz.SetCellValue("", "4", "15");
                                                hyzd_zclzz.SetCellValue("", "5", "15");
                                                hyzd_zclzz.SetCellValue("", "6", "15");
                                                hyzd_zclzz.SetCellValue("", "4", "17");
                                                hyzd_zclzz.SetCellValue("", "5", "17");
                                                hyzd_zclzz.SetCellValue("", "6", "17");
                                                hyzd_zclzz.SetCellValue("", "4", "18");
                                                hyzd_zclzz.SetCellValue("", "5", "18");
                                                hyzd_zclzz.SetCellValue("", "6", "18");
                                                hyzd_zclzz.SetCellValue("", "4", "19");
                                                hyzd_zclzz.SetCellValue("", "5", "19");
                                                hyzd_zclzz.SetCellValue("", "6", "19");
                                                hyzd_zclzz.SetCellValue("", "4", "20");
                                                hyzd_zclzz.SetCellValue("", "5", "20");
                                                hyzd_zclzz.SetCellValue("", "6", "20");
                                                hyzd_zclzz.SetCellValue("", "4", "21");
                                                hyzd_zclzz.SetCellValue("", "5", "21");
                                                hyzd_zclzz.SetCellValue("", "6", "21");
                                                hyzd_zclzz.SetCellValue("", "4", "22");
                                                hyzd_zclzz.SetCellValue("", "5", "22");
                                                hyzd_zclzz.SetCellValue("", "6", "22");
                                                hyzd_zclzz.RepeatComputationalFormula();
                                            }
                                        }
                                        else if (!string.IsNullOrWhiteSpace(changjianglv) && changjianglv.Equals("200"))
                                        {
                                            // Code 200 collapses the whole asset tab instead of
                                            // locking cells, and the cells stay unlocked from the
                                            // reset above.
                                            TabItem tabitemHide = ((hyzd_zclzz.Parent as Grid).Parent as ScrollViewer).Parent as TabItem;
                                            if (tabitemHide != null)
                                            {
                                                tabitemHide.Visibility = System.Windows.Visibility.Collapsed;
                                            }
                                        }
                                    }

                                    if (reportA107042.ContainsKey("财务数据（损益类）"))
                                    {
                                        var hyzd_sylzz = reportA107042["财务数据（损益类）"];

                                        // Cell lists use "col,row" pairs separated by ':'.
                                        hyzd_sylzz.SetCellIsReadOnly("6,16:6,17:6,19:6,22:6,23:6,109:6,110:5,126:5,127:5,129:6,130", false);

                                        hyzd_sylzz.SetCellTooltip("6", "23", "");
                                        hyzd_sylzz.SetCellTooltip("5", "126", "");
                                        hyzd_sylzz.SetCellTooltip("5", "127", "");
                                        hyzd_sylzz.SetCellTooltip("6", "16", "");
                                        hyzd_sylzz.SetCellTooltip("6", "17", "");
                                        hyzd_sylzz.SetCellTooltip("6", "22", "");
                                        hyzd_sylzz.SetCellTooltip("6", "109", "");
                                        hyzd_sylzz.SetCellTooltip("6", "110", "");
                                        hyzd_sylzz.SetCellTooltip("5", "129", "");
                                        hyzd_sylzz.SetCellTooltip("6", "130", "");
                                        hyzd_sylzz.SetCellTooltip("6", "19", "");
                                        hyzd_sylzz.SetCellTooltip("6", "23", "");
                                        hyzd_sylzz.SetCellTooltip("5", "126", "");
                                        hyzd_sylzz.SetCellTooltip("5", "127", "");

                                        if (!string.IsNullOrWhiteSpace(changjianglv) && (changjianglv.Equals("300") || changjianglv.Equals("110") || changjianglv.Equals("120") || changjianglv.Equals("130") || changjianglv.Equals("140") || changjianglv.Equals("150")))
                                        {
                                            // Codes 110 to 150 lock and clear only column 6 of row
                                            // 23 and column 5 of rows 126 and 127. Code 300 locks
                                            // all eleven cells in the list.
                                            if (!changjianglv.Equals("300"))
                                            {
                                                hyzd_sylzz.SetCellIsReadOnly("6,23:5,126:5,127", true);
                                                hyzd_sylzz.SetCellTooltip("6", "23", "当基础信息表中“适用会计制度”选择企业会计制度或企业会计准则时，该栏不允许填写");

                                                hyzd_sylzz.SetCellTooltip("5", "126", "当基础信息表中“适用会计制度”选择企业会计制度或企业会计准则时，该栏不允许填写");

                                                hyzd_sylzz.SetCellTooltip("5", "127", "当基础信息表中“适用会计制度”选择企业会计制度或企业会计准则时，该栏不允许填写");
                                                hyzd_sylzz.SetCellValue("", "6", "23");
                                                hyzd_sylzz.SetCellValue("", "5", "126");
                                                hyzd_sylzz.SetCellValue("", "5", "127");
                                            }
                                            else
                                            {
                                                hyzd_sylzz.SetCellIsReadOnly("6,16:6,17:6,19:6,22:6,23:6,109:6,110:5,126:5,127:5,129:6,130", true);
                                                hyzd_sylzz.SetCellTooltip("6", "16", "当基础信息表中“适用会计制度”选择企业会计制度或小企业会计准则时，该栏不允许填写");
                                                hyzd_sylzz.SetCellTooltip("6", "17", "当基础信息表中“适用会计制度”选择企业会计制度或小企业会计准则时，该栏不允许填写");
                                                hyzd_sylzz.SetCellTooltip("6", "22", "当基础信息表中“适用会计制度”选择企业会计制度或小企业会计准则时，该栏不允许填写");
                                                hyzd_sylzz.SetCellTooltip("6", "109", "当基础信息表中“适用会计制度”选择企业会计制度或小企业会计准则时，该栏不允许填写");
                                                hyzd_sylzz.SetCellTooltip("6", "110", "当基础信息表中“适用会计制度”选择企业会计制度或小企业会计准则时，该栏不允许填写");
                                                hyzd_sylzz.SetCellTooltip("5", "129", "当基础信息表中“适用会计制度”选择企业会计制度或小企业会计准则时，该栏不允许填写");
                                                hyzd_sylzz.SetCellTooltip("6", "130", "当基础信息表中“适用会计制度”选择企业会计制度或小企业会计准则时，该栏不允许填写");
                                                hyzd_sylzz.SetCellTooltip("6", "19", "当基础信息表中“适用会计制度”选择企业会计制度时，该栏不允许填写");
                                                hyzd_sylzz.SetCellTooltip("6", "23", "当基础信息表中“适用会计制度”选择企业会计制度或企业会计准则时，该栏不允许填写");

                                                hyzd_sylzz.SetCellTooltip("5", "126", "当基础信息表中“适用会计制度”选择企业会计制度或企业会计准则时，该栏不允许填写");

                                                hyzd_sylzz.SetCellTooltip("5", "127", "当基础信息表中“适用会计制度”选择企业会计制度或企业会计准则时，该栏不允许填写");

                                                hyzd_sylzz.SetCellValue("", "6", "16");
                                                hyzd_sylzz.SetCellValue("", "6", "17");
                                                hyzd_sylzz.SetCellValue("", "6", "19");
                                                hyzd_sylzz.SetCellValue("", "6", "22");
                                                hyzd_sylzz.SetCellValue("", "6", "23");
                                                hyzd_sylzz.SetCellValue("", "6", "109");
                                                hyzd_sylzz.SetCellValue("", "6", "110");
                                                hyzd_sylzz.SetCellValue("", "5", "126");
                                                hyzd_sylzz.SetCellValue("", "5", "127");
                                                hyzd_sylzz.SetCellValue("", "5", "129");
                                                hyzd_sylzz.SetCellValue("", "6", "130");
                                            }
                                        }
                                        else if (!string.IsNullOrWhiteSpace(changjianglv) && changjianglv.Equals("200"))
                                        {
                                            // For code 200 the income cells are locked and
                                            // cleared. Row 19 and rows 23, 126 and 127 stay
                                            // editable.
                                            hyzd_sylzz.SetCellIsReadOnly("6,16:6,17:6,22:6,109:6,110:5,129:6,130", true);
                                            // The same tooltip text is used for each of the seven
                                            // cells locked under code 200.
                                            hyzd_sylzz.SetCellTooltip("6", "16", "当基础信息表中“适用会计制度”选择企业会计制度或小企业会计准则时，该栏不允许填写");
                                            hyzd_sylzz.SetCellTooltip("6", "17", "当基础信息表中“适用会计制度”选择企业会计制度或小企业会计准则时，该栏不允许填写");
                                            hyzd_sylzz.SetCellTooltip("6", "22", "当基础信息表中“适用会计制度”选择企业会计制度或小企业会计准则时，该栏不允许填写");
                                            hyzd_sylzz.SetCellTooltip("6", "109", "当基础信息表中“适用会计制度”选择企业会计制度或小企业会计准则时，该栏不允许填写");
                                            hyzd_sylzz.SetCellTooltip("6", "110", "当基础信息表中“适用会计制度”选择企业会计制度或小企业会计准则时，该栏不允许填写");
                                            hyzd_sylzz.SetCellTooltip("5", "129", "当基础信息表中“适用会计制度”选择企业会计制度或小企业会计准则时，该栏不允许填写");
                                            hyzd_sylzz.SetCellTooltip("6", "130", "当基础信息表中“适用会计制度”选择企业会计制度或小企业会计准则时，该栏不允许填写");
                                            hyzd_sylzz.SetCellValue("", "6", "16");
                                            hyzd_sylzz.SetCellValue("", "6", "17");
                                            hyzd_sylzz.SetCellValue("", "6", "22");
                                            hyzd_sylzz.SetCellValue("", "6", "109");
                                            hyzd_sylzz.SetCellValue("", "6", "110");
                                            hyzd_sylzz.SetCellValue("", "5", "129");
                                            hyzd_sylzz.SetCellValue("", "6", "130");
                                        }
                                    }
                                }
                                #endregion
                                #endregion
                            }

                            #region==================【享受优惠后应补（退）税额】两个选项互斥
                            // On "涉税信息", rows 27 and 28 of column 4 exclude each other. Unchecking
                            // one does not check the other.
                            if (reportName.Equals("Sf7e5bd32f4d4c1285c3164b7e848193") && colum.Equals("4") && (row.Equals("27") || row.Equals("28")))
                            {

                                if (row.Equals("27"))
                                {
                                    if (value.ToString().ToLower().Equals("true"))
                                    {
                                        reportA107042["涉税信息"].GetCheckBox("4", "28").IsChecked = false;
                                    }
                                }
                                else if (row.Equals("28"))
                                {
                                    if (value.ToString().ToLower().Equals("true"))
                                    {
                                        reportA107042["涉税信息"].GetCheckBox("4", "27").IsChecked = false;
                                    }
                                }
                            }
                            #endregion==================【享受优惠后应补（退）税额】两个选项互斥

                            break;
                        #endregion
                        #region 新会计报表
                        case "S107d15506bf54f47a24ba5621920650":

                            // Column 5 of each MX3 row is the sum of column 8 over MX2 rows whose
                            // column 6 equals that row's column 2. With no match it becomes
                            // "0.00". Example: 10.5 + 4.5 gives "15.00".
                            if (reportName == "Sc7826d600c04822a65680bc46be5629" || reportName == "Sd70389b3c034f40a0c1918218961c69")
                            {
                                ReportDataGrid<SB_MBBEntity> reportSB = null;
                                if (reportA107042.ContainsKey("本期委托加工情况报告表MX2"))
                                {
                                    reportSB = reportA107042["本期委托加工情况报告表MX2"];
                                }
                                ReportDataGrid<SB_MBBEntity> reportSB_T = null;
                                if (reportA107042.ContainsKey("本期委托加工情况报告表MX3"))
                                {
                                    reportSB_T = reportA107042["本期委托加工情况报告表MX3"];
                                }

                                double L13_value = 0;
                                // Both sheets are dereferenced without a null check, so they are
                                // expected to be present whenever these two sheets raise an edit.
                                List<SB_MBBEntity> reportSBReportDataSources = reportSB.DataSource.Where(p => ((BaseEntity)p).BES != BaseEntity.BaseEntityState.Deleted).ToList();
                                List<SB_MBBEntity> reportSB_TReportDataSources = reportSB_T.DataSource.Where(p => ((BaseEntity)p).BES != BaseEntity.BaseEntityState.Deleted).ToList();

                                foreach (var item in reportSB_TReportDataSources)
                                {
                                    L13_value = 0;
                                    // The match uses exact string equality of L6 and L2, so "A01"
                                    // and "a01" are different.
                                    var selectedValue = reportSBReportDataSources.Where(p => p.L6 == item.L2);
                                    if (selectedValue != null && selectedValue.Count()>0)
                                    {
                                        foreach (var i in selectedValue)
                                        {

                                            // A row whose L8 is null is skipped, and an empty L8
                                            // adds 0.
                                            if (i.L8 != null)
                                            {
                                                double temp8 = 0;
                                                if (!string.IsNullOrEmpty(i.L8))
                                                {
                                                    temp8 = StrToDoubleTableValue(i.L8);
                                                }
                                                L13_value = L13_value + temp8;
                                            }
                                        }
                                        // L5 is set on the entity directly, not through
                                        // SetCellValue.
                                        item.L5 = L13_value.ToString("N2");
                                    }
                                    else
                                    {
                                        item.L5 = "0.00";
                                    }

                                }
                            }
                            #endregion
                            break;

                        #region 第36项：财政补助收支明细表
                        case "Se67e182923ae4dd7b27f14a1e718bf4":
                        case "Se67e182923ae4dd7b27f14a1e718bf5":
                            if (reportName == "S2e7b882735b4d5da422daef94d11337" || reportName == "S0147eab6cf04318a6845a2191eb4d1c")
                            {
                                ReportDataGrid<SB_MBBEntity> reportA1073010 = null;
                                if (reportA107042.ContainsKey("财政补助收支明细表_1"))
                                {
                                    reportA1073010 = reportA107042["财政补助收支明细表_1"];
                                }
                                ReportDataGrid<SB_MBBEntity> reportA1073035 = null;
                                if (reportA107042.ContainsKey("财政补助收支明细表_3"))
                                {
                                    reportA1073035 = reportA107042["财政补助收支明细表_3"];
                                }

                                // Both detail sheets are dereferenced without a null check, so
                                // both must be open for edits on these two sheets.
                                List<SB_MBBEntity> A1073010 = reportA1073010.DataSource.Where(p => ((BaseEntity)p).BES != BaseEntity.BaseEntityState.Deleted).ToList();
                                List<SB_MBBEntity> A1073035 = reportA1073035.DataSource.Where(p => ((BaseEntity)p).BES != BaseEntity.BaseEntityState.Deleted).ToList();

                                // Columns 4 and 5 of sheets 1 and 3 are summed per project type
                                // (the three exact texts) into rows 0 to 2 of sheets 2 and 4.
                                if (colum == "4" || colum == "2" || colum == "5")
                                {
                                    // Example: two 基建项目 rows with 10 and 5 in column 4 give fpjspx
                                    // = 15. Column 2 edits trigger the sums too, because the type
                                    // text decides which sum a row counts toward.
                                    double fpjspx = A1073010.Sum(p => p.L2 == null || p.L2 != "基建项目" || string.IsNullOrEmpty(p.L4) ? 0 : Double.Parse(p.L4));
                                    double fpjspx1 = A1073010.Sum(p => p.L2 == null || p.L2 != "设备购置" || string.IsNullOrEmpty(p.L4) ? 0 : Double.Parse(p.L4));
                                    double fpjspx2 = A1073010.Sum(p => p.L2 == null || p.L2 != "重大公共服务卫生" || string.IsNullOrEmpty(p.L4) ? 0 : Double.Parse(p.L4));

                                    double sbe = A1073010.Sum(p => p.L2 == null || p.L2 != "基建项目" || string.IsNullOrEmpty(p.L5) ? 0 : Double.Parse(p.L5));
                                    double sbe1 = A1073010.Sum(p => p.L2 == null || p.L2 != "设备购置" || string.IsNullOrEmpty(p.L5) ? 0 : Double.Parse(p.L5));
                                    double sbe2 = A1073010.Sum(p => p.L2 == null || p.L2 != "重大公共服务卫生" || string.IsNullOrEmpty(p.L5) ? 0 : Double.Parse(p.L5));

                                    double h = A1073035.Sum(p => p.L2 == null || p.L2 != "基建项目" || string.IsNullOrEmpty(p.L4) ? 0 : Double.Parse(p.L4));
                                    double h1 = A1073035.Sum(p => p.L2 == null || p.L2 != "设备购置" || string.IsNullOrEmpty(p.L4) ? 0 : Double.Parse(p.L4));
                                    double h2 = A1073035.Sum(p => p.L2 == null || p.L2 != "重大公共服务卫生" || string.IsNullOrEmpty(p.L4) ? 0 : Double.Parse(p.L4));

                                    double sbe8 = A1073035.Sum(p => p.L2 == null || p.L2 != "基建项目" || string.IsNullOrEmpty(p.L5) ? 0 : Double.Parse(p.L5));
                                    double sbe9 = A1073035.Sum(p => p.L2 == null || p.L2 != "设备购置" || string.IsNullOrEmpty(p.L5) ? 0 : Double.Parse(p.L5));
                                    double sbe10 = A1073035.Sum(p => p.L2 == null || p.L2 != "重大公共服务卫生" || string.IsNullOrEmpty(p.L5) ? 0 : Double.Parse(p.L5));

                                    // Sheets 2 and 4 are optional targets, and a missing one is
                                    // skipped without error.
                                    if (reportA107042.ContainsKey("财政补助收支明细表_2"))
                                    {
                                        ReportDataGrid<SB_MBBEntity> reportA1073020 = reportA107042["财政补助收支明细表_2"];
                                        reportA1073020.SetCellValue(fpjspx.ToString(), "4", "0");
                                        reportA1073020.SetCellValue(fpjspx1.ToString(), "4", "1");
                                        reportA1073020.SetCellValue(fpjspx2.ToString(), "4", "2");
                                        reportA1073020.SetCellValue(sbe.ToString(), "5", "0");
                                        reportA1073020.SetCellValue(sbe1.ToString(), "5", "1");
                                        reportA1073020.SetCellValue(sbe2.ToString(), "5", "2");
                                    }
                                    if (reportA107042.ContainsKey("财政补助收支明细表_4"))
                                    {
                                        ReportDataGrid<SB_MBBEntity> reportA1073040 = reportA107042["财政补助收支明细表_4"];
                                        reportA1073040.SetCellValue(h.ToString(), "4", "0");
                                        reportA1073040.SetCellValue(h1.ToString(), "4", "1");
                                        reportA1073040.SetCellValue(h2.ToString(), "4", "2");
                                        reportA1073040.SetCellValue(sbe8.ToString(), "5", "0");
                                        reportA1073040.SetCellValue(sbe9.ToString(), "5", "1");
                                        reportA1073040.SetCellValue(sbe10.ToString(), "5", "2");
                                    }
                                }
                            }

                            break;
                        #endregion 财政补助收支明细表
                        #region 第37项：民间非营利组织收入公益收入（203表）
                        case "Se9ac1ba00a204c07babf024a5c14252":
                            {
                                ReportDataGrid<SB_MBBEntity> reportA203 = null;
                                if (reportA107042.ContainsKey("B100000"))
                                { reportA203 = reportA107042["B100000"]; }
                                ReportDataGrid<SB_MBBEntity> reportA2031 = null;
                                if (reportA107042.ContainsKey("B100000_1"))
                                { reportA2031 = reportA107042["B100000_1"]; }
                                ReportDataGrid<SB_MBBEntity> reportA2033 = null;
                                if (reportA107042.ContainsKey("B100000_2019_2"))
                                {
                                    reportA2033 = reportA107042["B100000_2019_2"];
                                }
                                //添加选项组的双向选择
                                if (reportName == "S6d9bbc238f147089fe20ef3d78154c7")
                                {
                                    // On B100000, row 0 columns 2 and 3 and row 1 column 2 are one
                                    // radio group of three.
                                    if (row.Equals("0") && colum.Equals("2") && value.Equals("True"))
                                    {
                                        reportA203.SetCellValue("False", "3", "0", false, false);
                                        reportA203.SetCellValue("False", "2", "1", false, false);
                                    }
                                    if (row.Equals("0") && colum.Equals("3") && value.Equals("True"))
                                    {
                                        reportA203.SetCellValue("False", "2", "0", false, false);
                                        reportA203.SetCellValue("False", "2", "1", false, false);
                                    }
                                    if (row.Equals("1") && colum.Equals("2") && value.Equals("True"))
                                    {
                                        reportA203.SetCellValue("False", "3", "0", false, false);
                                        reportA203.SetCellValue("False", "2", "0", false, false);
                                    }
                                }
                                if (reportName == "S868229864ec43ee83f5cb176096dd73")
                                {
                                    // On row 3, columns 2 and 3 are a pair. L30 records the choice
                                    // as "1" or "2". Columns 5 and 6 are a separate pair.
                                    if (row.Equals("3") && colum.Equals("2") && value.Equals("True"))
                                    {
                                        // In this declaration reportA2033 comes from
                                        // "B100000_2019_2", not from "B100000_3" as in the case
                                        // below.
                                        reportA2033.SetCellValue("False", "3", "3", false, false);
                                        reportA2033.DataSource[3].L30 = "1";
                                    }

                                    if (row.Equals("3") && colum.Equals("3") && value.Equals("True"))
                                    {
                                        reportA2033.SetCellValue("False", "2", "3", false, false);
                                        reportA2033.DataSource[3].L30 = "2";
                                    }
                                    if (row.Equals("3") && colum.Equals("5") && value.Equals("True"))
                                    {
                                        reportA2033.SetCellValue("False", "6", "3", false, false);
                                    }

                                    if (row.Equals("3") && colum.Equals("6") && value.Equals("True"))
                                    {
                                        reportA2033.SetCellValue("False", "5", "3", false, false);
                                    }
                                    if (row.Equals("5") && colum.Equals("2") && value.Equals("True"))
                                    {
                                        reportA2033.SetCellValue("False", "3", "5", false, false);
                                    }

                                    if (row.Equals("5") && colum.Equals("3") && value.Equals("True"))
                                    {
                                        reportA2033.SetCellValue("False", "2", "5", false, false);
                                    }
                                }
                                if (reportName == "S6d9bbc238f147089fe20ef3d78154c7" && row.Equals("0") && colum.Equals("3"))
                                {
                                    if (value.Equals("True"))
                                    {
                                        // Choosing either of these options locks rows 0 to 8 of
                                        // B100000_1 column 3 and sets them to 0. Row 2 is skipped.
                                        for (int i = 0; i < 9; i++)
                                        {
                                            if (i != 2)
                                            {
                                                reportA2031.SetCellIsReadOnly("3", i.ToString(), true);
                                                reportA2031.SetCellValue("0", "3", i.ToString());
                                            }
                                        }
                                    }
                                    else
                                    {
                                        // Unticking only unlocks. The zeros written while the
                                        // cells were locked stay.
                                        for (int i = 0; i < 9; i++)
                                        {
                                            if (i != 2)
                                            {
                                                reportA2031.SetCellIsReadOnly("3", i.ToString(), false);
                                            }
                                        }
                                    }
                                }
                                // Row 1 column 2 gets the same lock-and-zero rule as row 0 column
                                // 3.
                                if (reportName == "S6d9bbc238f147089fe20ef3d78154c7" && row.Equals("1") && colum.Equals("2"))
                                {
                                    if (value.Equals("True"))
                                    {
                                        for (int i = 0; i < 9; i++)
                                        {
                                            if (i != 2)
                                            {
                                                reportA2031.SetCellIsReadOnly("3", i.ToString(), true);
                                                reportA2031.SetCellValue("0", "3", i.ToString());
                                            }
                                        }
                                    }
                                    else
                                    {
                                        for (int i = 0; i < 9; i++)
                                        {
                                            if (i != 2)
                                            {
                                                reportA2031.SetCellIsReadOnly("3", i.ToString(), false);
                                            }
                                        }
                                    }
                                }
                                // && binds tighter than ||, so this reads as (sheet
                                // S8035767ad154696a316d050b0ba1a57 and row 0, 1 or 2) or (sheet
                                // S6d9bbc238f147089fe20ef3d78154c7 at row 0 column 2).
                                if (reportName == "S8035767ad154696a316d050b0ba1a57" && (row == "0" || row == "1" || row == "2") || reportName == "S6d9bbc238f147089fe20ef3d78154c7" && row == "0" && colum == "2")
                                {
                                    if (reportA203 != null && reportA2031 != null)
                                    {
                                        // Row 9 equals row 0 minus rows 1 and 2, rounded to 2
                                        // places with halves away from zero, and never below 0. It
                                        // is only used while B100000 row 0 column 2 is ticked,
                                        // otherwise row 9 is 0. Example: 100-30-20 = 50.
                                        double nyj_hzdzsjshj = Math.Round(StrToDoubleTableValue(reportA2031.DataSource[0].L3) - StrToDoubleTableValue(reportA2031.DataSource[1].L3) - StrToDoubleTableValue(reportA2031.DataSource[2].L3), 2, MidpointRounding.AwayFromZero);
                                        if (reportA203.DataSource[0].L2 == "True")
                                        {
                                            // Example: 50 − 30 − 40 = −20, so row 9 gets "0".
                                            if (nyj_hzdzsjshj < 0)
                                            {
                                                reportA2031.SetCellValue("0", "3", "9");
                                            }
                                            else
                                            {
                                                reportA2031.SetCellValue(nyj_hzdzsjshj.ToString(), "3", "9");
                                            }
                                        }
                                        else
                                        {
                                            reportA2031.SetCellValue("0", "3", "9");
                                        }
                                    }
                                }
                                if (reportName == "S6d9bbc238f147089fe20ef3d78154c7" && row == "0" && colum == "3")
                                {
                                    // Row 9 is typed by hand only under the column 3 option.
                                    // Otherwise it is locked at 0.
                                    if (reportA203.DataSource[0].L3 == "True")
                                    {
                                        reportA2031.SetCellIsReadOnly("3", "9", false);
                                    }
                                    else
                                    {
                                        reportA2031.SetCellIsReadOnly("3", "9", true);
                                        reportA2031.SetCellValue("0", "3", "9");
                                    }
                                }

                                // Grouped the same way: row 0 column 2 or 3 of one sheet, or rows
                                // 9 and 10 of the other.
                                if ((reportName == "S6d9bbc238f147089fe20ef3d78154c7" && row == "0" && (colum == "2" || colum == "3") || reportName == "S8035767ad154696a316d050b0ba1a57" && (row == "9" || row == "10")))
                                {
                                    double laba = StrToDoubleTableValue(reportA2031.DataSource[9].L3);
                                    double zcfpsb = StrToDoubleTableValue(reportA2031.DataSource[10].L3);
                                    // Column 2 is tested first, so it picks the formula if both
                                    // options read "True". With neither ticked, row 11 is "0".
                                    if (reportA203.DataSource[0].L2 == "True")
                                    {
                                        // Row 11 is row 9 × row 10 under option 2. Under option 3
                                        // it is row 9 / (1 − row 10) × row 10. Example: 100 and
                                        // 0.2 give 20 and 25. A rate of 1 divides by zero and
                                        // gives infinity.
                                        double gzy1 = Math.Round(laba * zcfpsb, 2, MidpointRounding.AwayFromZero);
                                        reportA2031.SetCellValue(gzy1.ToString(), "3", "11");
                                    }
                                    else if (reportA203.DataSource[0].L3 == "True")
                                    {
                                        double gzy2 = Math.Round(laba / (1 - zcfpsb) * zcfpsb, 2, MidpointRounding.AwayFromZero);
                                        reportA2031.SetCellValue(gzy2.ToString(), "3", "11");
                                    }
                                    else
                                    {
                                        reportA2031.SetCellValue("0", "3", "11");
                                    }
                                }
                            }

                            break;
                        case "Sf0f294c323144f35b5377a8c9857d80":
                            {
                                // Same rules as the case above for the other declaration version,
                                // plus the column pairs on B100000_2 and B100000_3.
                                ReportDataGrid<SB_MBBEntity> reportA203 = null;
                                if (reportA107042.ContainsKey("B100000"))
                                { reportA203 = reportA107042["B100000"]; }
                                ReportDataGrid<SB_MBBEntity> reportA2031 = null;
                                if (reportA107042.ContainsKey("B100000_1"))
                                { reportA2031 = reportA107042["B100000_1"]; }

                                //添加选项组的双向选择
                                if (reportName == "S6d9bbc238f147089fe20ef3d78154c7")
                                {
                                    if (row.Equals("0") && colum.Equals("2") && value.Equals("True"))
                                    {
                                        reportA203.SetCellValue("False", "3", "0", false, false);
                                        reportA203.SetCellValue("False", "2", "1", false, false);
                                    }
                                    if (row.Equals("0") && colum.Equals("3") && value.Equals("True"))
                                    {
                                        reportA203.SetCellValue("False", "2", "0", false, false);
                                        reportA203.SetCellValue("False", "2", "1", false, false);
                                    }
                                    if (row.Equals("1") && colum.Equals("2") && value.Equals("True"))
                                    {
                                        reportA203.SetCellValue("False", "3", "0", false, false);
                                        reportA203.SetCellValue("False", "2", "0", false, false);
                                    }
                                }
                                if (reportName == "S6d9bbc238f147089fe20ef3d78154c7" && row.Equals("0") && colum.Equals("3"))
                                {
                                    if (value.Equals("True"))
                                    {
                                        for (int i = 0; i < 9; i++)
                                        {
                                            if (i != 2)
                                            {
                                                reportA2031.SetCellIsReadOnly("3", i.ToString(), true);
                                                reportA2031.SetCellValue("0", "3", i.ToString());
                                            }
                                        }
                                    }
                                    else
                                    {
                                        for (int i = 0; i < 9; i++)
                                        {
                                            if (i != 2)
                                            {
                                                reportA2031.SetCellIsReadOnly("3", i.ToString(), false);
                                            }
                                        }
                                    }
                                }
                                // B100000_2 and B100000_3 are used only in this declaration, and a
                                // missing sheet leaves its variable null.
                                ReportDataGrid<SB_MBBEntity> reportA2032 = null;
                                if (reportA107042.ContainsKey("B100000_2"))
                                {
                                    reportA2032 = reportA107042["B100000_2"];
                                }
                                ReportDataGrid<SB_MBBEntity> reportA2033 = null;
                                if (reportA107042.ContainsKey("B100000_3"))
                                {
                                    reportA2033 = reportA107042["B100000_3"];
                                }
                                // Row 0 columns 3 and 4 of B100000_2 are a pair, and only a tick
                                // clears the partner.
                                if (reportName == "S7c2a3f018fa4efe97727281fdd68593" && row.Equals("0") && colum.Equals("3"))
                                {
                                    if (value.Equals("True"))
                                    {
                                        reportA2032.SetCellValue("False", "4", "0", false, false);
                                    }
                                }
                                if (reportName == "S7c2a3f018fa4efe97727281fdd68593" && row.Equals("0") && colum.Equals("4"))
                                {
                                    if (value.Equals("True"))
                                    {
                                        reportA2032.SetCellValue("False", "3", "0", false, false);
                                    }
                                }
                                // Row 0 columns 6 and 7 of B100000_3 form the same kind of pair.
                                if (reportName == "S4f858b98f4548fdb8da45d3b55191ae" && row.Equals("0") && colum.Equals("6"))
                                {
                                    if (value.Equals("True"))
                                    {
                                        reportA2033.SetCellValue("False", "7", "0", false, false);
                                    }
                                }
                                if (reportName == "S4f858b98f4548fdb8da45d3b55191ae" && row.Equals("0") && colum.Equals("7"))
                                {
                                    if (value.Equals("True"))
                                    {
                                        reportA2033.SetCellValue("False", "6", "0", false, false);
                                    }
                                }
                                // Row 1 column 2 locks and zeroes rows 0 to 8 except row 2, as row
                                // 0 column 3 does.
                                if (reportName == "S6d9bbc238f147089fe20ef3d78154c7" && row.Equals("1") && colum.Equals("2"))
                                {
                                    if (value.Equals("True"))
                                    {
                                        for (int i = 0; i < 9; i++)
                                        {
                                            if (i != 2)
                                            {
                                                reportA2031.SetCellIsReadOnly("3", i.ToString(), true);
                                                reportA2031.SetCellValue("0", "3", i.ToString());
                                            }
                                        }
                                    }
                                    else
                                    {
                                        for (int i = 0; i < 9; i++)
                                        {
                                            if (i != 2)
                                            {
                                                reportA2031.SetCellIsReadOnly("3", i.ToString(), false);
                                            }
                                        }
                                    }
                                }
                                if (reportName == "S8035767ad154696a316d050b0ba1a57" && (row == "0" || row == "1" || row == "2") || reportName == "S6d9bbc238f147089fe20ef3d78154c7" && row == "0" && colum == "2")
                                {
                                    if (reportA203 != null && reportA2031 != null)
                                    {
                                        // Same row 9 formula as in the case above: row 0 minus
                                        // rows 1 and 2, rounded, and 0 when negative or when
                                        // column 2 is not ticked.
                                        double nyj_hzdzsjshj = Math.Round(StrToDoubleTableValue(reportA2031.DataSource[0].L3) - StrToDoubleTableValue(reportA2031.DataSource[1].L3) - StrToDoubleTableValue(reportA2031.DataSource[2].L3), 2, MidpointRounding.AwayFromZero);

                                        if (reportA203.DataSource[0].L2 == "True")
                                        {
                                            if (nyj_hzdzsjshj < 0)
                                            {
                                                reportA2031.SetCellValue("0", "3", "9");
                                            }
                                            else
                                            {
                                                reportA2031.SetCellValue(nyj_hzdzsjshj.ToString(), "3", "9");

                                            }
                                        }
                                        else
                                        {
                                            reportA2031.SetCellValue("0", "3", "9");
                                        }
                                    }
                                }
                                if (reportName == "S6d9bbc238f147089fe20ef3d78154c7" && row == "0" && colum == "3")
                                {
                                    if (reportA203.DataSource[0].L3 == "True")
                                    {
                                        reportA2031.SetCellIsReadOnly("3", "9", false);
                                    }
                                    else
                                    {
                                        reportA2031.SetCellIsReadOnly("3", "9", true);
                                        reportA2031.SetCellValue("0", "3", "9");
                                    }
                                }

                                if ((reportName == "S6d9bbc238f147089fe20ef3d78154c7" && row == "0" && (colum == "2" || colum == "3") || reportName == "S8035767ad154696a316d050b0ba1a57" && (row == "9" || row == "10")))
                                {
                                    double laba = StrToDoubleTableValue(reportA2031.DataSource[9].L3);
                                    double zcfpsb = StrToDoubleTableValue(reportA2031.DataSource[10].L3);

                                    if (reportA203.DataSource[0].L2 == "True")
                                    {
                                        double gzy1 = Math.Round(laba * zcfpsb, 2, MidpointRounding.AwayFromZero);
                                        reportA2031.SetCellValue(gzy1.ToString(), "3", "11");
                                    }
                                    else if (reportA203.DataSource[0].L3 == "True")
                                    {
                                        double gzy2 = Math.Round(laba / (1 - zcfpsb) * zcfpsb, 2, MidpointRounding.AwayFromZero);

                                        reportA2031.SetCellValue(gzy2.ToString(), "3", "11");
                                    }
                                    else
                                    {
                                        reportA2031.SetCellValue("0", "3", "11");
                                    }
                                }
                            }
                            break;
                        #endregion 民间非营利组织收入公益收入（203表）
                        #region 第38项：免、减报表（202表）
                        case "S87669e7b8acf44a3a501e79c81a114c":
                            // Each sheet here is looked up with ContainsKey, and a missing one
                            // leaves its variable null.
                            ReportDataGrid<SB_MBBEntity> reportA200000 = null;
                            if (reportA107042.ContainsKey("A200000"))
                            { reportA200000 = reportA107042["A200000"]; }
                            ReportDataGrid<SB_MBBEntity> reportA200000_4 = null;
                            if (reportA107042.ContainsKey("A200000_4"))
                            {
                                reportA200000_4 = reportA107042["A200000_4"];
                            }
                            ReportDataGrid<SB_MBBEntity> reportA201030_1 = null;
                            if (reportA107042.ContainsKey("A201030_1"))
                            {
                                reportA201030_1 = reportA107042["A201030_1"];
                            }
                            ReportDataGrid<SB_MBBEntity> reportA2020001 = null;
                            if (reportA107042.ContainsKey("A200000_1"))
                            {
                                reportA2020001 = reportA107042["A200000_1"];
                            }
                            ReportDataGrid<SB_MBBEntity> reportA2020002 = null;
                            if (reportA107042.ContainsKey("A200000_2"))
                            {
                                reportA2020002 = reportA107042["A200000_2"];
                            }
                            ReportDataGrid<SB_MBBEntity> reportA201030 = null;
                            if (reportA107042.ContainsKey("A201030"))
                            {
                                reportA201030 = reportA107042["A201030"];
                            }
                            ReportDataGrid<SB_MBBEntity> reportA202000_2 = null;
                            if (reportA107042.ContainsKey("A202000_2"))
                            {
                                reportA202000_2 = reportA107042["A202000_2"];
                            }
                            ReportDataGrid<SB_MBBEntity> reportA200000_6 = null;
                            if (reportA107042.ContainsKey("A200000_6"))
                            {
                                reportA200000_6 = reportA107042["A200000_6"];
                            }

                            if (reportName == "S32dd3aa6b5648618dd8bf75791756b8")
                            {
                                // On A200000, columns 2, 3 and 4 of rows 0 and 1 are groups of
                                // three that exclude each other.
                                if (row.Equals("0") && colum.Equals("2") && value.Equals("True"))
                                {
                                    reportA200000.SetCellValue("False", "3", "0", false, false);
                                    reportA200000.SetCellValue("False", "4", "0", false, false);
                                }
                                if (row.Equals("0") && colum.Equals("3") && value.Equals("True"))
                                {
                                    reportA200000.SetCellValue("False", "2", "0", false, false);
                                    reportA200000.SetCellValue("False", "4", "0", false, false);
                                }
                                if (row.Equals("0") && colum.Equals("4") && value.Equals("True"))
                                {
                                    reportA200000.SetCellValue("False", "3", "0", false, false);
                                    reportA200000.SetCellValue("False", "2", "0", false, false);
                                }
                                if (row.Equals("1") && colum.Equals("2") && value.Equals("True"))
                                {
                                    reportA200000.SetCellValue("False", "3", "1", false, false);
                                    reportA200000.SetCellValue("False", "4", "1", false, false);
                                }
                                if (row.Equals("1") && colum.Equals("3") && value.Equals("True"))
                                {
                                    reportA200000.SetCellValue("False", "2", "1", false, false);
                                    reportA200000.SetCellValue("False", "4", "1", false, false);
                                }
                                if (row.Equals("1") && colum.Equals("4") && value.Equals("True"))
                                {
                                    reportA200000.SetCellValue("False", "3", "1", false, false);
                                    reportA200000.SetCellValue("False", "2", "1", false, false);
                                }
                            }
                            // A200000_4 has pairs 2/3 and 5/6 on rows 0 and 1.
                            if (reportName == "Saf9d780304444eb917529dd1da00e0f")
                            {
                                if (row.Equals("0") && colum.Equals("2") && value.Equals("True"))
                                {
                                    reportA200000_4.SetCellValue("False", "3", "0", false, false);
                                }
                                if (row.Equals("0") && colum.Equals("3") && value.Equals("True"))
                                {
                                    reportA200000_4.SetCellValue("False", "2", "0", false, false);
                                }
                                if (row.Equals("0") && colum.Equals("5") && value.Equals("True"))
                                {
                                    reportA200000_4.SetCellValue("False", "6", "0", false, false);
                                }
                                if (row.Equals("0") && colum.Equals("6") && value.Equals("True"))
                                {
                                    reportA200000_4.SetCellValue("False", "5", "0", false, false);
                                }
                                if (row.Equals("1") && colum.Equals("2") && value.Equals("True"))
                                {
                                    reportA200000_4.SetCellValue("False", "3", "1", false, false);
                                }
                                if (row.Equals("1") && colum.Equals("3") && value.Equals("True"))
                                {
                                    reportA200000_4.SetCellValue("False", "2", "1", false, false);
                                }
                                if (row.Equals("1") && colum.Equals("5") && value.Equals("True"))
                                {
                                    reportA200000_4.SetCellValue("False", "6", "1", false, false);
                                }
                                if (row.Equals("1") && colum.Equals("6") && value.Equals("True"))
                                {
                                    reportA200000_4.SetCellValue("False", "5", "1", false, false);
                                }
                            }
                            // A201030_1 has one pair, columns 3 and 4 of row 0.
                            if (reportName == "Scffd541209e404a94c62e1dfc913cda")
                            {
                                if (row.Equals("0") && colum.Equals("3") && value.Equals("True"))
                                {
                                    reportA201030_1.SetCellValue("False", "4", "0", false, false);
                                }
                                if (row.Equals("0") && colum.Equals("4") && value.Equals("True"))
                                {
                                    reportA201030_1.SetCellValue("False", "3", "0", false, false);
                                }
                            }
                            // A200000_6 has pairs 2/3 on rows 0, 1 and 5 and pairs 5/6 on rows 0
                            // and 5.
                            if (reportName == "S0dd3f2da66d4617ab2248fecaf2fe49")
                            {
                                if (row.Equals("0") && colum.Equals("2") && value.Equals("True"))
                                {
                                    reportA200000_6.SetCellValue("False", "3", "0", false, false);
                                }
                                if (row.Equals("0") && colum.Equals("3") && value.Equals("True"))
                                {
                                    reportA200000_6.SetCellValue("False", "2", "0", false, false);
                                }
                                if (row.Equals("0") && colum.Equals("5") && value.Equals("True"))
                                {
                                    reportA200000_6.SetCellValue("False", "6", "0", false, false);
                                }
                                if (row.Equals("0") && colum.Equals("6") && value.Equals("True"))
                                {
                                    reportA200000_6.SetCellValue("False", "5", "0", false, false);
                                }
                                if (row.Equals("1") && colum.Equals("2") && value.Equals("True"))
                                {
                                    reportA200000_6.SetCellValue("False", "3", "1", false, false);
                                }
                                if (row.Equals("1") && colum.Equals("3") && value.Equals("True"))
                                {
                                    reportA200000_6.SetCellValue("False", "2", "1", false, false);
                                }
                                if (row.Equals("5") && colum.Equals("2") && value.Equals("True"))
                                {
                                    reportA200000_6.SetCellValue("False", "3", "5", false, false);
                                }
                                if (row.Equals("5") && colum.Equals("3") && value.Equals("True"))
                                {
                                    reportA200000_6.SetCellValue("False", "2", "5", false, false);
                                }
                                if (row.Equals("5") && colum.Equals("5") && value.Equals("True"))
                                {
                                    reportA200000_6.SetCellValue("False", "6", "5", false, false);
                                    // The choice of row 5 column 5 or 6 is also recorded in
                                    // A201030 row 0 L30 as "1" or "0".
                                    reportA201030.DataSource[0].L30 = "1";
                                }
                                if (row.Equals("5") && colum.Equals("6") && value.Equals("True"))
                                {
                                    reportA200000_6.SetCellValue("False", "5", "5", false, false);
                                    reportA201030.DataSource[0].L30 = "0";
                                }
                            }


                            // With A200000 row 1 column 4 ticked, the dependent detail values are
                            // cleared and all sheet 6 ticks are removed. Rows 9 and 12 of
                            // A200000_1 are kept. This runs on every edit in this declaration.
                            if (reportA200000.GetCheckBox("4", "1").IsChecked == true)
                            {
                                // The loops run over DataSource.Count, so rows marked deleted are
                                // blanked too.
                                for (int i = 0; i < reportA2020001.DataSource.Count; i++)
                                {
                                    if (i != 12 && i != 9)
                                    {
                                        reportA2020001.SetCellValue("", "3", i.ToString());
                                    }
                                }
                                for (int i = 0; i < reportA2020002.DataSource.Count; i++)
                                {
                                    reportA2020002.SetCellValue("", "8", i.ToString());
                                }
                                // Columns 2 and 5 of rows 3 and 4 on A200000_6 are blanked
                                // together with its ticks.
                                reportA200000_6.SetCellValue("", "2", "3");
                                reportA200000_6.SetCellValue("", "5", "3");
                                reportA200000_6.SetCellValue("", "2", "4");
                                reportA200000_6.SetCellValue("", "5", "4");
                                reportA200000_6.GetCheckBox("2", "0").IsChecked = false;
                                reportA200000_6.GetCheckBox("3", "0").IsChecked = false;
                                reportA200000_6.GetCheckBox("5", "0").IsChecked = false;
                                reportA200000_6.GetCheckBox("6", "0").IsChecked = false;
                                reportA200000_6.GetCheckBox("2", "1").IsChecked = false;
                                reportA200000_6.GetCheckBox("3", "1").IsChecked = false;
                                reportA200000_6.GetCheckBox("2", "5").IsChecked = false;
                                reportA200000_6.GetCheckBox("3", "5").IsChecked = false;
                                reportA200000_6.GetCheckBox("5", "5").IsChecked = false;
                                reportA200000_6.GetCheckBox("6", "5").IsChecked = false;
                            }
                            switch (reportName)
                            {
                                case "Sc3cabe2a44b4925886b3faebaa25238":

                                    ReportDataGrid<SB_MBBEntity> reportA201030Item = null;
                                    if (reportA107042.ContainsKey("A201030"))
                                    {
                                        reportA201030Item = reportA107042["A201030"];
                                    }

                                    // It is called even when A201030 is absent, and then it
                                    // receives null.
                                    SetA102030IsReadOnly(reportA201030Item);

                                    // Rows 1 to 27 of A201030 remove every minus sign, so negative
                                    // entries are stored as positive.
                                    if (Int32.Parse(row) > 0 && Int32.Parse(row) < 28 && reportA201030 != null && value != null && value.ToString().Contains("-"))
                                    {
                                        // GetCellValue reads the stored cell back, and Replace
                                        // removes every '-'. "-300" becomes "300" and "-1-2"
                                        // becomes "12".
                                        reportA201030.SetCellValue(reportA201030.GetCellValue(colum, row, false, false).Replace("-", ""), colum, row);
                                    }
                                    break;
                                case "Sb255954d6e046f5ac696819700a6325":
                                    // Same minus removal on A201020, for rows 1 to 3 and columns
                                    // below 8. row and colum must be numeric text or Int32.Parse
                                    // throws.
                                    if (Int32.Parse(row) > 0 && Int32.Parse(row) < 4 && Int32.Parse(colum) < 8)
                                    {
                                        ReportDataGrid<SB_MBBEntity> reportA201020 = null;
                                        if (reportA107042.ContainsKey("A201020"))
                                        {
                                            reportA201020 = reportA107042["A201020"];
                                        }

                                        if (reportA201020 != null && value != null && value.ToString().Contains("-"))
                                        {
                                            reportA201020.SetCellValue(reportA201020.GetCellValue(colum, row, false, false).Replace("-", ""), colum, row);
                                        }
                                    }

                                    break;
                                case "Sf7d520286814796930be2912119eb1f":
                                    if (colum == "3" || colum == "4" || colum == "5" || colum == "6")
                                    {
                                        SetA202000FPBL(reportA107042);
                                    }
                                    break;
                                case "S4f714d926444e00b3b8b026d5cd4c18":
                                    if (colum == "4")
                                    {
                                        SetA202000FPBL(reportA107042);
                                    }
                                    break;
                                case "Sca5f5d7aee34029b31f8f8810e9b5af":
                                    if (colum == "4" && row == "0")
                                    {
                                        // Row 0 column 4 is a ratio that must be at most 1. Only a
                                        // warning is shown, and the value is kept.
                                        if (Mibeto.KJPT.Client.Commons.Common.StrToDoubleTableValue(value.ToString()) > 1)
                                        {
                                            Common.ShowErrorMesssgeBoxMibeto("第20行应小于等于1");
                                        }
                                    }
                                    break;
                            }

                            if (reportA200000 != null)
                            {
                                reportA200000.GetCheckBox("4", "1");
                                if (reportA202000_2 != null)
                                {
                                    // With row 1 column 3 ticked, the first A202000_2 row whose L9
                                    // is "dlbm" supplies a ratio. It is ×100 and written as a
                                    // percentage with 8 decimals. Example: 0.125 gives
                                    // "12.50000000".
                                    CheckBox checkBox = reportA200000.GetCheckBox("3", "1");
                                    if (checkBox.IsChecked == true)
                                    {
                                        // All rows are walked, including deleted ones. The loop
                                        // stops at the first "dlbm" row even when its L6 is empty.
                                        foreach (SB_MBBEntity entity in reportA202000_2.DataSource)
                                        {
                                            if (entity.L9 != null && entity.L9.Equals("dlbm"))
                                            {
                                                if (entity.L6 != null && entity.L6 != "")
                                                {
                                                    reportA2020002.SetCellValue((Convert.ToDouble(entity.L6) * 100).ToString("N8"), "8", "3");
                                                }
                                                break;
                                            }
                                        }
                                    }
                                }
                            }

                            break;
                        #endregion 免、减报表（202表）
                        #region 第39项:小型微利企业减免增值税情况
                        case "S63625f420ad940feae73db0476f8f2e":

                            ReportDataGrid<SB_MBBEntity> myJyEducation = null;
                            ReportDataGrid<SB_MBBEntity> myDfEducation = null;
                            if (reportA107042.ContainsKey("教育附加"))
                            {
                                myJyEducation = reportA107042["教育附加"];
                            }

                            if (reportA107042.ContainsKey("地方教育附加"))
                            {
                                myDfEducation = reportA107042["地方教育附加"];
                            }

                            // Ticking the relief option sets flag column 30 to "1". It halves
                            // column 8 minus column 10 of each local-surcharge row into column 11.
                            // Example: 100 − 20 gives 40.00.
                            if (row.Equals("0") && colum.Equals("2"))
                            {
                                // Only the exact string "True" counts as ticked. The untick path
                                // acts only for sheet S7ca08c0d42546f38386e7acd679be5f.
                                if (value.Equals("True"))
                                {
                                    // Both education sheets are used here without null checks, so
                                    // both must exist when row 0 column 2 is edited.
                                    myJyEducation.SetCellValue("1", "30", "0");
                                    for (int i = 0; i < myDfEducation.DataSource.Count; i++)
                                    {
                                        // Example: 101 − 0 gives 50.5 after halving, written as
                                        // "50.50".
                                        double temp = Math.Round(StrToDoubleTableValue(myDfEducation.DataSource[i].L8) - StrToDoubleTableValue(myDfEducation.DataSource[i].L10), 2, MidpointRounding.AwayFromZero);
                                        temp = Math.Round(0.5 * temp, 2, MidpointRounding.AwayFromZero);
                                        myDfEducation.SetCellValue(temp.ToString("N2"), "11", i.ToString());
                                    }
                                    // Every 教育附加 row's rate L5 is set to "0.50" directly on the
                                    // data source.
                                    for (int i = 0; i < myJyEducation.DataSource.Count; i++)
                                    {
                                        myJyEducation.DataSource[i].L5 = "0.50";
                                        myJyEducation.DataSource[i].L5 = "0.50";
                                        myJyEducation.DataSource[i].L5 = "0.50";
                                    }
                                }
                                else
                                {
                                    //增加温馨提醒
                                    if ("S7ca08c0d42546f38386e7acd679be5f" == reportName)
                                    {
                                        // Unticking asks for confirmation. "Yes" sets the flag to
                                        // "2", zeroes the rate and fills empty reductions with
                                        // 0.00. "No" re-ticks the option.
                                        if (Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.VerificationMessage, "是否确认放弃享受增值税小规模纳税人减征政策？", "温馨提示:", MibetoMessageButtonType.YesAndNO, new ButtonMessage() { yesMessage = "确认", noMessage = "取消" }, "1143320232") == MibetoMessageResult.YES)
                                        {
                                            myJyEducation.SetCellValue("False", "2", "0", true, false);
                                            myJyEducation.SetCellValue("2", "30", "0");
                                            myJyEducation.DataSource[0].L30 = "2";
                                            for (int i = 0; i < myJyEducation.DataSource.Count; i++)
                                            {
                                                myJyEducation.DataSource[i].L5 = "0.00";
                                                myJyEducation.DataSource[i].L5 = "0.00";
                                                myJyEducation.DataSource[i].L5 = "0.00";
                                            }
                                            for (int i = 0; i < myDfEducation.DataSource.Count; i++)
                                            {
                                                // An empty column 10 becomes "0.00" first, so the
                                                // rewrite below carries a number.
                                                if (myDfEducation.GetCellValue("10", i.ToString(), true) == "")
                                                {
                                                    myDfEducation.SetCellValue("0.00", "10", i.ToString());
                                                }
                                                // The value is written back to itself so that the
                                                // cell's change handling runs again.
                                                myDfEducation.SetCellValue(myDfEducation.GetCellValue("10", i.ToString(), true), "10", i.ToString());
                                            }
                                        }
                                        else
                                        {
                                            myJyEducation.SetCellValue("True", "2", "0", true, false);
                                        }
                                    }
                                }
                            }
                            break;

                        #endregion
                        #region 第40项：印花税税源明细表（16）（17）
                        case "S58619e36924a425b9eb88db54d2aaf7":

                            switch (reportName)
                            {
                                case "Sba77dfc2860456ab819129787d43722":
                                case "Se5338cdb9ee480684a89c4c0bf16a9b":
                                    ReportDataGrid<SB_MBBEntity> reportA1051001 = null;
                                    if (reportA107042.ContainsKey("主表1"))
                                    {
                                        reportA1051001 = reportA107042["主表1"];
                                    }

                                    ReportDataGrid<SB_MBBEntity> reportA1051007 = null;
                                    if (reportA107042.ContainsKey("附表一"))
                                    {
                                        reportA1051007 = reportA107042["附表一"];
                                    }

                                    // The stamp-duty lock rules apply only when the "附表一" tab
                                    // exists and is visible.
                                    bool isYHS_MBZC = false;
                                    if (reportA1051007 != null)
                                    {
                                        TabItem tabItem = ((reportA1051007.Parent as Grid).Parent as ScrollViewer).Parent as TabItem;
                                        if (tabItem != null && tabItem.Visibility == System.Windows.Visibility.Visible)
                                        {
                                            isYHS_MBZC = true;
                                        }
                                    }

                                    if (isYHS_MBZC)
                                    {
                                        bool flag = false;
                                        // Edits on sheet Sba77dfc2860456ab819129787d43722 rerun
                                        // both checks. On Se5338cdb9ee480684a89c4c0bf16a9b only
                                        // column 4 row 5 reruns the first check, and column 4 row
                                        // 13 the second.
                                        if (reportName.Equals("Se5338cdb9ee480684a89c4c0bf16a9b") && colum == "4" && row.Equals("5"))
                                        {
                                            flag = true;
                                        }
                                        else if (reportName.Equals("Sba77dfc2860456ab819129787d43722"))
                                        {
                                            flag = true;
                                        }
                                        if (flag)
                                        {
                                            double jbqy_lyhj_qc = Common.StrToDoubleTableValue(reportA1051007.DataSource[5].L4);
                                            double lybg_xzhj_ze = Common.StrToDoubleTableValue(reportA1051001.DataSource[9].L4);
                                            double lybg_xzhj_zp = Common.StrToDoubleTableValue(reportA1051001.DataSource[9].L5);
                                            double lybg_xzhj_ps = Common.StrToDoubleTableValue(reportA1051001.DataSource[9].L6);
                                            double lybg_xzhj_yp = Common.StrToDoubleTableValue(reportA1051001.DataSource[9].L7);
                                            double lybg_js_ze = Common.StrToDoubleTableValue(reportA1051001.DataSource[10].L4);
                                            double lybg_js_zp = Common.StrToDoubleTableValue(reportA1051001.DataSource[10].L5);
                                            double lybg_js_ps = Common.StrToDoubleTableValue(reportA1051001.DataSource[10].L6);
                                            double lybg_js_yp = Common.StrToDoubleTableValue(reportA1051001.DataSource[10].L7);
                                            // Row 0 column 5 is locked when row 5 has a start
                                            // value but every row 9 and 10 amount is zero. The row
                                            // 3 check below follows the same pattern.
                                            if (jbqy_lyhj_qc != 0 && lybg_xzhj_ze == 0 && lybg_xzhj_zp == 0 && lybg_xzhj_ps == 0 && lybg_xzhj_yp == 0 && lybg_js_ze == 0 && lybg_js_zp == 0 && lybg_js_ps == 0 && lybg_js_yp == 0)
                                            {
                                                reportA1051001.SetCellIsReadOnly("5", "0", true);
                                            }
                                            else
                                            {
                                                reportA1051001.SetCellIsReadOnly("5", "0", false);
                                            }
                                        }

                                        flag = false;
                                        if (reportName.Equals("Se5338cdb9ee480684a89c4c0bf16a9b") && colum == "4" && row.Equals("13"))
                                        {
                                            flag = true;
                                        }
                                        else if (reportName.Equals("Sba77dfc2860456ab819129787d43722"))
                                        {
                                            flag = true;
                                        }
                                        if (flag)
                                        {
                                            double jbqy_jsyhs_jshtzzj = Common.StrToDoubleTableValue(reportA1051007.DataSource[13].L4);
                                            double lybg_xzhj_ze = Common.StrToDoubleTableValue(reportA1051001.DataSource[9].L4);
                                            double lybg_xzhj_zp = Common.StrToDoubleTableValue(reportA1051001.DataSource[9].L5);
                                            double lybg_xzhj_ps = Common.StrToDoubleTableValue(reportA1051001.DataSource[9].L6);
                                            double lybg_xzhj_yp = Common.StrToDoubleTableValue(reportA1051001.DataSource[9].L7);
                                            double lybg_js_ze = Common.StrToDoubleTableValue(reportA1051001.DataSource[10].L4);
                                            double lybg_js_zp = Common.StrToDoubleTableValue(reportA1051001.DataSource[10].L5);
                                            double lybg_js_ps = Common.StrToDoubleTableValue(reportA1051001.DataSource[10].L6);
                                            double lybg_js_yp = Common.StrToDoubleTableValue(reportA1051001.DataSource[10].L7);
                                            if (jbqy_jsyhs_jshtzzj != 0 && lybg_xzhj_ze == 0 && lybg_xzhj_zp == 0 && lybg_xzhj_ps == 0 && lybg_xzhj_yp == 0 && lybg_js_ze == 0 && lybg_js_zp == 0 && lybg_js_ps == 0 && lybg_js_yp == 0)
                                            {
                                                reportA1051001.SetCellIsReadOnly("5", "3", true);
                                                // Leaves the switch case early, so the unlock that
                                                // follows is skipped.
                                                break;
                                            }
                                            // Reached when the row 13 start value is zero or any
                                            // row 9 or 10 amount is non-zero.
                                            reportA1051001.SetCellIsReadOnly("5", "3", false);
                                        }
                                    }
                                    break;
                                case "S1167c69fe4b45f29799dcaa4b9fe67b":
                                    ReportDataGrid<SB_MBBEntity> qyxx = null;
                                    if (reportA107042.ContainsKey("企业基础数据表"))
                                    {
                                        qyxx = reportA107042["企业基础数据表"];
                                    }
                                    if (qyxx == null)
                                    {
                                        break;
                                    }
                                    // Columns 3 and 4 of each row form a yes/no pair that always
                                    // has exactly one ticked.
                                    if (value.ToString() == "True")
                                    {
                                        if (colum == "3")
                                        {
                                            qyxx.DataSource[Convert.ToInt32(row)].L4 = "False";
                                        }
                                        else if (colum == "4")
                                        {
                                            qyxx.DataSource[Convert.ToInt32(row)].L3 = "False";
                                        }
                                    }
                                    if (value.ToString() == "False")
                                    {
                                        // Both values are read before any change, to test whether
                                        // the partner is ticked.
                                        string l3TempValue = qyxx.DataSource[Convert.ToInt32(row)].L3;
                                        string l4TempValue = qyxx.DataSource[Convert.ToInt32(row)].L4;

                                        if (colum.Equals("3"))
                                        {
                                            if (l4TempValue != "True")
                                            {
                                                qyxx.DataSource[Convert.ToInt32(row)].L3 = "True";
                                            }
                                        }
                                        else if (colum.Equals("4"))
                                        {
                                            if (l3TempValue != "True")
                                            {
                                                qyxx.DataSource[Convert.ToInt32(row)].L4 = "True";
                                            }
                                        }
                                    }

                                    int[] rowThreeIndex = new int[] { };
                                    // Row 8 is shown only when row 1 is "yes", rows 5 and 7 only
                                    // when row 0 is "yes", and row 9 only when both are. Hidden
                                    // rows are cleared so that no hidden answer stays stored.
                                    if (qyxx.DataSource[1].L3 == "True")
                                    {
                                        rowThreeIndex = new int[] { 8 };
                                        qyxx.SetRowVisibility(rowThreeIndex, true);
                                    }
                                    else
                                    {
                                        rowThreeIndex = new int[] { 8 };
                                        qyxx.SetRowVisibility(rowThreeIndex, false);
                                        qyxx.DataSource[8].L3 = "";
                                        qyxx.DataSource[8].L4 = "";
                                        qyxx.DataSource[8].L5 = "";
                                    }
                                    if (qyxx.DataSource[0].L3 == "True")
                                    {
                                        rowThreeIndex = new int[] { 5, 7 };
                                        qyxx.SetRowVisibility(rowThreeIndex, true);
                                    }
                                    else
                                    {
                                        rowThreeIndex = new int[] { 5, 7 };
                                        qyxx.SetRowVisibility(rowThreeIndex, false);
                                        qyxx.DataSource[5].L3 = "";
                                        qyxx.DataSource[5].L4 = "";
                                        qyxx.DataSource[5].L5 = "";
                                        qyxx.DataSource[7].L3 = "";
                                        qyxx.DataSource[7].L4 = "";
                                        qyxx.DataSource[7].L5 = "";
                                    }
                                    // Row 9 is decided after rows 0 and 1 have been handled, so it
                                    // follows both final answers.
                                    if (qyxx.DataSource[0].L3 == "True" && qyxx.DataSource[1].L3 == "True")
                                    {
                                        rowThreeIndex = new int[] { 9};
                                        qyxx.SetRowVisibility(rowThreeIndex, true);
                                    }
                                    else {
                                        rowThreeIndex = new int[] { 9 };
                                        qyxx.SetRowVisibility(rowThreeIndex, false);
                                        qyxx.DataSource[9].L3 = "";
                                        qyxx.DataSource[9].L4 = "";
                                        qyxx.DataSource[9].L5 = "";
                                    }
                                    break;
                            }

                            break;

                        #endregion
                        #region 附表一第17列为0时第19列只读
                        case "S71038243f2104452bb9e7895688620f":
                            if (reportName == "Sf7a0dd1099f4a5a85b7acb29f161007")
                            {
                                ReportDataGrid<SB_MBBEntity> reportFB1 = null;
                                if (reportA107042.ContainsKey("附表一"))
                                {
                                    reportFB1 = reportA107042["附表一"];
                                }
                                double cellValue = 0;
                                // Empty or "-" counts as 0. Other text that is not a number makes
                                // Double.Parse throw.
                                if (!string.IsNullOrEmpty(value.ToString()) && !value.Equals("-"))
                                {
                                    cellValue = Double.Parse(value.ToString());
                                }
                                // In rows 1 and 4, column 19 is editable only while column 17 is
                                // non-zero.
                                if (row.Equals("1") && colum.Equals("17"))
                                {
                                    // Example: 0 locks column 19 of the same row, and 12.5 unlocks
                                    // it.
                                    if (cellValue == 0)
                                    {
                                        reportFB1.SetCellIsReadOnly("19", row, true);
                                    }
                                    else
                                    {
                                        reportFB1.SetCellIsReadOnly("19", row, false);
                                    }
                                }
                                if (row.Equals("4") && colum.Equals("17"))
                                {
                                    if (cellValue == 0)
                                    {
                                        reportFB1.SetCellIsReadOnly("19", row, true);
                                    }
                                    else
                                    {
                                        reportFB1.SetCellIsReadOnly("19", row, false);
                                    }
                                }
                            }
                            break;
                        #endregion
                        #region 非居民企业（核定征收）所得税季度和年度纳税申报表
                        case "Sdd3f7f17674a4b4d80e8d739a58ed64":
                        case "Sdd3f7f17674a4b4d80e8d739a58ed65":
                            {
                                // All three sheets are read with the indexer, so each must be open
                                // for any edit in this declaration.
                                ReportDataGrid<SB_MBBEntity> reportFJM1 = reportA107042["非居民企业（核定征收）所得税季度和年度纳税申报表1"];
                                ReportDataGrid<SB_MBBEntity> reportFJM3 = reportA107042["非居民企业（核定征收）所得税季度和年度纳税申报表3"];
                                ReportDataGrid<SB_MBBEntity> reportFJM5 = reportA107042["非居民企业（核定征收）所得税季度和年度纳税申报表5"];
                                if (reportName.Equals("Sb086876168641689606ef48b0005c7e"))
                                {
                                    // Columns 2 to 6 of row 0 form one radio group. Any choice
                                    // sets L30 to "1".
                                    if (row.Equals("0") && colum.Equals("2") && value.Equals("True"))
                                    {
                                        reportFJM1.SetCellValue("False", "3", "0", false, false);
                                        reportFJM1.SetCellValue("False", "4", "0", false, false);
                                        reportFJM1.SetCellValue("False", "5", "0", false, false);
                                        reportFJM1.SetCellValue("False", "6", "0", false, false);
                                        reportFJM1.DataSource[0].L30 = "1";
                                    }
                                    if (row.Equals("0") && colum.Equals("3") && value.Equals("True"))
                                    {
                                        reportFJM1.SetCellValue("False", "2", "0", false, false);
                                        reportFJM1.SetCellValue("False", "4", "0", false, false);
                                        reportFJM1.SetCellValue("False", "5", "0", false, false);
                                        reportFJM1.SetCellValue("False", "6", "0", false, false);
                                        reportFJM1.DataSource[0].L30 = "1";
                                    }
                                    if (row.Equals("0") && colum.Equals("4") && value.Equals("True"))
                                    {
                                        reportFJM1.SetCellValue("False", "2", "0", false, false);
                                        reportFJM1.SetCellValue("False", "3", "0", false, false);
                                        reportFJM1.SetCellValue("False", "5", "0", false, false);
                                        reportFJM1.SetCellValue("False", "6", "0", false, false);
                                        reportFJM1.DataSource[0].L30 = "1";
                                    }
                                    if (row.Equals("0") && colum.Equals("5") && value.Equals("True"))
                                    {
                                        reportFJM1.SetCellValue("False", "2", "0", false, false);
                                        reportFJM1.SetCellValue("False", "3", "0", false, false);
                                        reportFJM1.SetCellValue("False", "4", "0", false, false);
                                        reportFJM1.SetCellValue("False", "6", "0", false, false);
                                        reportFJM1.DataSource[0].L30 = "1";
                                    }
                                    if (row.Equals("0") && colum.Equals("6") && value.Equals("True"))
                                    {
                                        reportFJM1.SetCellValue("False", "2", "0", false, false);
                                        reportFJM1.SetCellValue("False", "3", "0", false, false);
                                        reportFJM1.SetCellValue("False", "4", "0", false, false);
                                        reportFJM1.SetCellValue("False", "5", "0", false, false);
                                        reportFJM1.DataSource[0].L30 = "1";
                                    }
                                }
                                if (reportName.Equals("Sac84c5e502e4e62bc8df3349b277965"))
                                {
                                    if (row.Equals("0") && colum.Equals("2") && value.Equals("True"))
                                    {
                                        // Columns 2 and 8 of row 0 are opposites. L30 records
                                        // which was ticked last: "1" for column 2 and "2" for
                                        // column 8.
                                        reportFJM3.DataSource[0].L30 = "1";
                                        reportFJM3.SetCellValue("False", "8", "0", false, false);
                                        reportFJM3.SetCellIsReadOnly("3", "0", false);
                                        reportFJM3.SetCellIsReadOnly("5", "0", false);
                                        reportFJM3.SetCellIsReadOnly("6", "0", false);
                                        reportFJM3.SetCellIsReadOnly("7", "0", false);
                                    }
                                    // Column 8 is the opposite of column 2. It locks and clears
                                    // columns 5 to 7 and the linked amounts, and sets L30 to "2".
                                    if (row.Equals("0") && colum.Equals("8") && value.Equals("True"))
                                    {
                                        reportFJM3.DataSource[0].L30 = "2";
                                        reportFJM3.SetCellValue("False", "2", "0", false, false);
                                        reportFJM3.SetCellIsReadOnly("3", "0", true);
                                        reportFJM3.SetCellIsReadOnly("5", "0", true);
                                        reportFJM3.SetCellIsReadOnly("6", "0", true);
                                        reportFJM3.SetCellIsReadOnly("7", "0", true);
                                        reportFJM3.SetCellValue("False", "5", "0", false, false);
                                        reportFJM3.SetCellValue("False", "6", "0", false, false);
                                        reportFJM3.SetCellValue("False", "7", "0", false, false);
                                        reportFJM3.SetCellValue("", "4", "1", false, false);
                                        reportFJM5.SetCellValue("", "3", "34", false, false);
                                        reportFJM5.SetCellValue("", "3", "35", false, false);
                                    }
                                    // Columns 5, 6 and 7 are a group of three. L31 is "1" while
                                    // one is ticked and "0" when the edited one is unticked.
                                    if (row.Equals("0") && colum.Equals("5"))
                                    {
                                        if (value.Equals("True"))
                                        {
                                            reportFJM3.SetCellValue("False", "6", "0", false, false);
                                            reportFJM3.SetCellValue("False", "7", "0", false, false);
                                            reportFJM3.DataSource[0].L31 = "1";
                                        }
                                        else
                                        {
                                            reportFJM3.DataSource[0].L31 = "0";
                                        }
                                    }
                                    if (row.Equals("0") && colum.Equals("6"))
                                    {
                                        if (value.Equals("True"))
                                        {
                                            reportFJM3.SetCellValue("False", "5", "0", false, false);
                                            reportFJM3.SetCellValue("False", "7", "0", false, false);
                                            reportFJM3.DataSource[0].L31 = "1";
                                        }
                                        else
                                        {
                                            reportFJM3.DataSource[0].L31 = "0";
                                        }
                                    }
                                    if (row.Equals("0") && colum.Equals("7"))
                                    {
                                        if (value.Equals("True"))
                                        {
                                            reportFJM3.SetCellValue("False", "5", "0", false, false);
                                            reportFJM3.SetCellValue("False", "6", "0", false, false);
                                            reportFJM3.DataSource[0].L31 = "1";
                                        }
                                        else
                                        {
                                            reportFJM3.DataSource[0].L31 = "0";
                                        }
                                    }
                                }
                                // Checked on every edit of either sheet, whatever row or column
                                // changed.
                                if (reportName.Equals("Sb086876168641689606ef48b0005c7e") || reportName.Equals("Sac84c5e502e4e62bc8df3349b277965"))
                                {
                                    // With column 2 and column 5 or 7 ticked, rows 30 to 35 of
                                    // column 4 on sheet 5 are locked at 0.00 and the choice cells
                                    // are cleared. In every other case they are unlocked and keep
                                    // their values.
                                    if (reportFJM3.GetCellValue("2", "0", false, false) == "True"
                                        && (reportFJM3.GetCellValue("5", "0", false, false) == "True" || reportFJM3.GetCellValue("7", "0", false, false) == "True"))
                                    {
                                        // i runs from 30 to 35, so six rows of column 4 are locked
                                        // and set to "0.00".
                                        for (int i = 30; i < 36; i++)
                                        {
                                            reportFJM5.SetCellIsReadOnly("4", i.ToString(), true);
                                            reportFJM5.SetCellValue("0.00", "4", i.ToString());
                                        }
                                        reportFJM5.SetCellValue("", "3", "34");
                                        reportFJM5.SetCellValue("", "3", "35");
                                        reportFJM5.SetReportSummaryCellToolTip("3", "34", "当是否享受协定待遇选择的不为“不构成常设机构”或“国际运输减免税”时，可双击，否则不允许选择");
                                        reportFJM5.SetReportSummaryCellToolTip("3", "35", "当是否享受协定待遇选择的不为“不构成常设机构”或“国际运输减免税”时，可双击，否则不允许选择");
                                    }
                                    else
                                    {
                                        // The else branch only unlocks. Values of "0.00" written
                                        // while locked stay until edited.
                                        for (int i = 30; i < 36; i++)
                                        {
                                            reportFJM5.SetCellIsReadOnly("4", i.ToString(), false);
                                        }
                                    }
                                }
                            }
                            break;
                            #endregion
                    }
                }
            }
            catch (Exception)
            {
                // Rethrows unchanged, so callers see the original exception and stack trace.
                throw;
            }
        }
    }
}
