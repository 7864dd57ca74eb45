/*
 * Keeps a grid of accounting-system checkboxes down to one ticked option, and warns when the
 * choice disagrees with the codes on file. It does this through one private static handler of the
 * partial class CellValueChangeClass. The handler takes the changed cell's row, column and new
 * value together with the grid, and reads two static values from ReportInitClass: the filed code
 * qykjzd and the industry code HYMXDM. It never assigns either value, so their state at the moment
 * of the call decides the outcome. Its only effects are messages through
 * Common.ShowMesssgeBoxMibeto and "False" writes through SetCellValue on the grid passed in, and
 * it returns nothing.
 */
using System;
using Mibeto.KJPT.Client.Server.MibetoService;
using Mibeto.KJPT.Client.Server;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Forms;


namespace Mibeto.KJPT.Client.Commons
{
  public static partial class CellValueChangeClass
    {
        /// <summary>
        /// 调用数据结构
        /// </summary>
        private static void Setqykjzd(object row, object colum, object value, ReportDataGrid<SB_MBBEntity> A000000_110)
        {
            // Handles a checkbox change on the accounting-system grid. The grid works as one group
            // of 17 option cells: five in row 0 (columns 3 to 7), three each in rows 3 and 4
            // (columns 3 to 5), and one in column 3 of rows 1, 2, 5, 6, 7 and 8. Checking a cell
            // first compares the choice with the filed code in ReportInitClass.qykjzd. It then
            // unchecks the other 16 cells, so only one option stays selected. The warning never
            // blocks the choice, and the other cells are cleared whether or not it appears.
            try
            {
                // Only a change to "True" is acted on. Unchecking a cell leaves the others alone
                // and shows nothing. row, colum and value are objects compared with Equals, so
                // they match only when passed as strings. A boxed int 0, a bool true or a
                // lower-case "true" matches no branch. The branches are separate ifs, but no two
                // share a row and column, so at most one runs per call.
                if (row.Equals("0") && colum.Equals("3") && value.Equals("True"))
                {
                    // An empty or null filed code skips this check, so a taxpayer with nothing on
                    // file gets no warning. Each option accepts two filed codes. For all five
                    // row-0 options one of those codes is "101", which the industry check below
                    // then narrows to a single column.
                    if (!(string.IsNullOrEmpty(ReportInitClass.qykjzd)))
                    {
                        // The two filed codes accepted for column 3 of row 0 are "51" and "101".
                        // String.Equals here is ordinal and case-sensitive, so a stored value such
                        // as "051", or "51 " with a trailing space, matches neither and warns.
                        if (!ReportInitClass.qykjzd.Equals("51") && !ReportInitClass.qykjzd.Equals("101"))
                        {
                            // This message is raised before any clearing write, so at that moment
                            // the grid still holds the earlier selection alongside the newly
                            // ticked cell. The clearing list below runs once this call returns.
                            Common.ShowMesssgeBoxMibeto("您选择的会计信息同“财务会计制度备案”信息不一致，请及时通过财务会计制度备案功能进行修改");
                        }
                    }
                    // This check runs only for filed code "101" with a non-empty industry code in
                    // HYMXDM. The check above skips "101" and this one requires it, so a click
                    // shows at most one warning.
                    if ("101".Equals(ReportInitClass.qykjzd) && (!(string.IsNullOrEmpty(ReportInitClass.HYMXDM))))
                    {
                        // Column 3 takes industry codes outside the "66", "67" and "68" prefixes
                        // that are not "7296". It also takes exactly "66", "6631", "6632" and
                        // "6633". For example "6631" passes here, while "6621" warns, because
                        // column 4 is the option that accepts it.
                        if (Common.strGetSubstring(ReportInitClass.HYMXDM, 0, 2).Equals("66"))
                        {
                            // This is reached only when the first two characters give "66". The
                            // four codes are compared as whole strings, so "66310" or "6631 "
                            // counts as another 66 code and warns, while "6633" passes.
                            if (!ReportInitClass.HYMXDM.Equals("66") && !ReportInitClass.HYMXDM.Equals("6631") && !ReportInitClass.HYMXDM.Equals("6632") && !ReportInitClass.HYMXDM.Equals("6633"))
                            {
                                // Every warning in this handler uses this same text, so the
                                // message alone does not show which option or which code triggered
                                // it.
                                Common.ShowMesssgeBoxMibeto("您选择的会计信息同“财务会计制度备案”信息不一致，请及时通过财务会计制度备案功能进行修改");
                            }
                        }
                        // Codes with prefix "67" or "68", and the code "7296", are the ones
                        // columns 5, 6 and 7 accept, so choosing column 3 for them warns.
                        if (Common.strGetSubstring(ReportInitClass.HYMXDM, 0, 2).Equals("67") || Common.strGetSubstring(ReportInitClass.HYMXDM, 0, 2).Equals("68") || ReportInitClass.HYMXDM.Equals("7296") || ReportInitClass.HYMXDM.Equals("7296"))
                        {
                            // The || tests stop at the first one that is true. For example, HYMXDM
                            // "6810" fails the "67" test, matches the "68" test and warns, while
                            // "7296" fails both prefix tests and matches as a whole string. A 66
                            // code cannot reach this message, because its prefix is neither "67"
                            // nor "68" and it is not "7296".
                            Common.ShowMesssgeBoxMibeto("您选择的会计信息同“财务会计制度备案”信息不一致，请及时通过财务会计制度备案功能进行修改");
                        }
                    }
                    // SetCellValue takes the column before the row, the reverse of this handler's
                    // parameters, so ("False", "4", "0") unchecks column 4 of row 0. This list
                    // covers every option cell except the one just checked, column 3 of row 0. An
                    // option added to the grid has to be added to every branch's list, or it can
                    // stay checked alongside another. If these writes raise this handler again,
                    // the value is "False" and no branch runs, so the clearing does not cascade.
                    A000000_110.SetCellValue("False", "4", "0", false, false);
                    // No cell's current value is read before writing, so each call writes even
                    // when the cell is already "False". Ticking the same option again repeats the
                    // warning check and all sixteen writes.
                    A000000_110.SetCellValue("False", "5", "0", false, false);
                    A000000_110.SetCellValue("False", "6", "0", false, false);
                    A000000_110.SetCellValue("False", "7", "0", false, false);

                    // The first group cleared the rest of row 0. This group clears every option in
                    // rows 1 to 8.
                    A000000_110.SetCellValue("False", "3", "1", false, false);
                    // Rows 1, 2 and 5 to 8 hold a single option in column 3, so only that column
                    // is written for them. Rows 3 and 4 are written in columns 3, 4 and 5.
                    A000000_110.SetCellValue("False", "3", "2", false, false);
                    A000000_110.SetCellValue("False", "3", "3", false, false);
                    A000000_110.SetCellValue("False", "4", "3", false, false);
                    A000000_110.SetCellValue("False", "5", "3", false, false);
                    A000000_110.SetCellValue("False", "3", "4", false, false);
                    A000000_110.SetCellValue("False", "4", "4", false, false);
                    A000000_110.SetCellValue("False", "5", "4", false, false);
                    A000000_110.SetCellValue("False", "3", "5", false, false);
                    A000000_110.SetCellValue("False", "3", "6", false, false);
                    A000000_110.SetCellValue("False", "3", "7", false, false);
                    // No branch writes a row after 8 or a column outside 3 to 7, so cells
                    // elsewhere in the grid keep their values.
                    A000000_110.SetCellValue("False", "3", "8", false, false);

                }
                // A null row throws NullReferenceException at the first branch's test. A null
                // colum or value throws only once the earlier parts of some branch's test have
                // matched, such as row "0" with a null colum. The exception reaches the catch at
                // the end and is rethrown.
                if (row.Equals("0") && colum.Equals("4") && value.Equals("True"))
                {
                    // The null-or-empty guard also keeps the instance Equals calls on qykjzd below
                    // from running on null. The later "101".Equals form puts the literal first, so
                    // it returns false for a null code without needing a guard.
                    if (!(string.IsNullOrEmpty(ReportInitClass.qykjzd)))
                    {
                        // Column 4 accepts "52" and "101". Filed code "51", which column 3
                        // accepts, warns here.
                        if (!ReportInitClass.qykjzd.Equals("52") && !ReportInitClass.qykjzd.Equals("101"))
                        {
                            // With filed code "101" this first message never appears. Any warning
                            // for that code comes from the industry test below instead.
                            Common.ShowMesssgeBoxMibeto("您选择的会计信息同“财务会计制度备案”信息不一致，请及时通过财务会计制度备案功能进行修改");
                        }
                    }
                    // As for column 3, this runs only for filed code "101". An empty HYMXDM skips
                    // it.
                    if ("101".Equals(ReportInitClass.qykjzd) && (!(string.IsNullOrEmpty(ReportInitClass.HYMXDM))))
                    {
                        // Column 4 is the complement of column 3's "66" rule. It accepts only
                        // codes with prefix "66" other than "66", "6631", "6632" and "6633".
                        // "6621" passes. "6631" warns, as does any code outside the "66" prefix.
                        if (!Common.strGetSubstring(ReportInitClass.HYMXDM, 0, 2).Equals("66") || ReportInitClass.HYMXDM.Equals("66") || ReportInitClass.HYMXDM.Equals("6631") || ReportInitClass.HYMXDM.Equals("6632") || ReportInitClass.HYMXDM.Equals("6633"))
                        {
                            // Trace: filed code "101" with HYMXDM "6710". The prefix "67" is not
                            // "66", so the first test is true and this warns. Column 5 is the
                            // option that takes that code.
                            Common.ShowMesssgeBoxMibeto("您选择的会计信息同“财务会计制度备案”信息不一致，请及时通过财务会计制度备案功能进行修改");
                        }
                    }

                    // This uses the same clearing set as column 3, but keeps column 4 of row 0 and
                    // unchecks column 3 instead.
                    A000000_110.SetCellValue("False", "3", "0", false, false);
                    // Column 4 of row 0 is absent from this list because it is the cell that
                    // raised the handler. This branch never writes it, so it keeps the value the
                    // grid already gave it.
                    A000000_110.SetCellValue("False", "5", "0", false, false);
                    A000000_110.SetCellValue("False", "6", "0", false, false);
                    A000000_110.SetCellValue("False", "7", "0", false, false);

                    A000000_110.SetCellValue("False", "3", "1", false, false);
                    A000000_110.SetCellValue("False", "3", "2", false, false);
                    A000000_110.SetCellValue("False", "3", "3", false, false);
                    A000000_110.SetCellValue("False", "4", "3", false, false);
                    A000000_110.SetCellValue("False", "5", "3", false, false);
                    A000000_110.SetCellValue("False", "3", "4", false, false);
                    A000000_110.SetCellValue("False", "4", "4", false, false);
                    A000000_110.SetCellValue("False", "5", "4", false, false);
                    A000000_110.SetCellValue("False", "3", "5", false, false);
                    A000000_110.SetCellValue("False", "3", "6", false, false);
                    A000000_110.SetCellValue("False", "3", "7", false, false);
                    A000000_110.SetCellValue("False", "3", "8", false, false);

                }
                // Column 5 of row 0 puts the industry test in a single condition rather than a
                // nested block. Its parts are joined by &&, so an empty HYMXDM stops evaluation
                // before strGetSubstring is ever called on it.
                if (row.Equals("0") && colum.Equals("5") && value.Equals("True"))
                {
                    if (!(string.IsNullOrEmpty(ReportInitClass.qykjzd)))
                    {
                        // Filed code "53" passes, while "52", which column 4 accepts, warns here.
                        if (!ReportInitClass.qykjzd.Equals("53") && !ReportInitClass.qykjzd.Equals("101"))
                        {
                            Common.ShowMesssgeBoxMibeto("您选择的会计信息同“财务会计制度备案”信息不一致，请及时通过财务会计制度备案功能进行修改");
                        }
                    }
                    // Column 5 accepts filed code "53", or filed code "101" with an industry code
                    // whose prefix is "67". With "101" and an empty HYMXDM, nothing is checked and
                    // no warning appears.
                    if ("101".Equals(ReportInitClass.qykjzd) && (!(string.IsNullOrEmpty(ReportInitClass.HYMXDM))) && !Common.strGetSubstring(ReportInitClass.HYMXDM, 0, 2).Equals("67"))
                    {
                        // Trace: filed code "53" with HYMXDM "6810" gives no message at all,
                        // because the first check accepts "53" and this one needs "101". Filed
                        // code "101" with HYMXDM "6631" passes the first check and warns here,
                        // because its prefix "66" is not "67".
                        Common.ShowMesssgeBoxMibeto("您选择的会计信息同“财务会计制度备案”信息不一致，请及时通过财务会计制度备案功能进行修改");
                    }
                    A000000_110.SetCellValue("False", "3", "0", false, false);
                    A000000_110.SetCellValue("False", "4", "0", false, false);
                    A000000_110.SetCellValue("False", "6", "0", false, false);
                    A000000_110.SetCellValue("False", "7", "0", false, false);

                    // From column 3 of row 1 onward, the list is the same as in the other row-0
                    // branches, so rows 1 to 8 are cleared in the same order whichever row-0
                    // option is ticked.
                    A000000_110.SetCellValue("False", "3", "1", false, false);
                    A000000_110.SetCellValue("False", "3", "2", false, false);
                    A000000_110.SetCellValue("False", "3", "3", false, false);
                    A000000_110.SetCellValue("False", "4", "3", false, false);
                    A000000_110.SetCellValue("False", "5", "3", false, false);
                    A000000_110.SetCellValue("False", "3", "4", false, false);
                    A000000_110.SetCellValue("False", "4", "4", false, false);
                    A000000_110.SetCellValue("False", "5", "4", false, false);
                    A000000_110.SetCellValue("False", "3", "5", false, false);
                    A000000_110.SetCellValue("False", "3", "6", false, false);
                    A000000_110.SetCellValue("False", "3", "7", false, false);
                    A000000_110.SetCellValue("False", "3", "8", false, false);

                }
                // Trace for column 6 of row 0: filed code "101" with HYMXDM "6810" passes both
                // checks, and only the clearing runs. With HYMXDM "6710" the second check warns,
                // since column 5 is the option that takes that code.
                if (row.Equals("0") && colum.Equals("6") && value.Equals("True"))
                {
                    if (!(string.IsNullOrEmpty(ReportInitClass.qykjzd)))
                    {
                        // Filed codes "54" and "101" pass, while "53" warns here even though
                        // column 5 accepts it.
                        if (!ReportInitClass.qykjzd.Equals("54") && !ReportInitClass.qykjzd.Equals("101"))
                        {
                            Common.ShowMesssgeBoxMibeto("您选择的会计信息同“财务会计制度备案”信息不一致，请及时通过财务会计制度备案功能进行修改");
                        }
                    }
                    // Column 6 follows the same rule as column 5, with filed code "54" and
                    // industry prefix "68".
                    if ("101".Equals(ReportInitClass.qykjzd) && (!(string.IsNullOrEmpty(ReportInitClass.HYMXDM))) && !Common.strGetSubstring(ReportInitClass.HYMXDM, 0, 2).Equals("68"))
                    {
                        // With filed code "54", this test is false whatever HYMXDM holds, so "54"
                        // together with HYMXDM "6710" shows no message from either check.
                        Common.ShowMesssgeBoxMibeto("您选择的会计信息同“财务会计制度备案”信息不一致，请及时通过财务会计制度备案功能进行修改");
                    }
                    A000000_110.SetCellValue("False", "3", "0", false, false);
                    A000000_110.SetCellValue("False", "4", "0", false, false);
                    A000000_110.SetCellValue("False", "5", "0", false, false);
                    A000000_110.SetCellValue("False", "7", "0", false, false);

                    A000000_110.SetCellValue("False", "3", "1", false, false);
                    A000000_110.SetCellValue("False", "3", "2", false, false);
                    A000000_110.SetCellValue("False", "3", "3", false, false);
                    A000000_110.SetCellValue("False", "4", "3", false, false);
                    A000000_110.SetCellValue("False", "5", "3", false, false);
                    A000000_110.SetCellValue("False", "3", "4", false, false);
                    A000000_110.SetCellValue("False", "4", "4", false, false);
                    A000000_110.SetCellValue("False", "5", "4", false, false);
                    A000000_110.SetCellValue("False", "3", "5", false, false);
                    A000000_110.SetCellValue("False", "3", "6", false, false);
                    A000000_110.SetCellValue("False", "3", "7", false, false);
                    A000000_110.SetCellValue("False", "3", "8", false, false);

                }
                // Column 7 is the last option in row 0, and the only row-0 option whose industry
                // test compares the whole code rather than the first two characters.
                if (row.Equals("0") && colum.Equals("7") && value.Equals("True"))
                {
                    if (!(string.IsNullOrEmpty(ReportInitClass.qykjzd)))
                    {
                        // Filed code "55" passes and skips the industry test below, while "54",
                        // accepted by column 6, warns here.
                        if (!ReportInitClass.qykjzd.Equals("55") && !ReportInitClass.qykjzd.Equals("101"))
                        {
                            Common.ShowMesssgeBoxMibeto("您选择的会计信息同“财务会计制度备案”信息不一致，请及时通过财务会计制度备案功能进行修改");
                        }
                    }
                    // Column 7 needs the whole industry code to equal "7296". A longer code that
                    // starts with "7296" still warns, because this compares the full string, not a
                    // prefix.
                    if ("101".Equals(ReportInitClass.qykjzd) && (!(string.IsNullOrEmpty(ReportInitClass.HYMXDM))) && !ReportInitClass.HYMXDM.Equals("7296"))
                    {
                        // Under filed code "101", HYMXDM "7296" gives no message, while "7295" or
                        // any 66, 67 or 68 code warns.
                        Common.ShowMesssgeBoxMibeto("您选择的会计信息同“财务会计制度备案”信息不一致，请及时通过财务会计制度备案功能进行修改");
                    }
                    // Column 7 of row 0 is left out of this list because it is the cell just
                    // ticked.
                    A000000_110.SetCellValue("False", "3", "0", false, false);
                    A000000_110.SetCellValue("False", "4", "0", false, false);
                    A000000_110.SetCellValue("False", "5", "0", false, false);
                    A000000_110.SetCellValue("False", "6", "0", false, false);

                    A000000_110.SetCellValue("False", "3", "1", false, false);
                    A000000_110.SetCellValue("False", "3", "2", false, false);
                    A000000_110.SetCellValue("False", "3", "3", false, false);
                    A000000_110.SetCellValue("False", "4", "3", false, false);
                    A000000_110.SetCellValue("False", "5", "3", false, false);
                    A000000_110.SetCellValue("False", "3", "4", false, false);
                    A000000_110.SetCellValue("False", "4", "4", false, false);
                    A000000_110.SetCellValue("False", "5", "4", false, false);
                    A000000_110.SetCellValue("False", "3", "5", false, false);
                    A000000_110.SetCellValue("False", "3", "6", false, false);
                    A000000_110.SetCellValue("False", "3", "7", false, false);
                    // This is the last write of the row-0 branches. Each later branch handles one
                    // option in rows 1 to 8, and each of their lists starts by clearing the five
                    // row-0 options.
                    A000000_110.SetCellValue("False", "3", "8", false, false);
                }
                //小企业会计准则
                if (row.Equals("1") && colum.Equals("3") && value.Equals("True"))
                {
                    // Rows 1 to 8 have no industry check. Each of their options only compares the
                    // filed code against its own pair, here "20" or "102".
                    if (!(string.IsNullOrEmpty(ReportInitClass.qykjzd)))
                    {
                        // Filed code "101", which every row-0 option accepts, warns here. Filed
                        // code "102" passes here but warns on any row-0 option, since none of them
                        // lists "102".
                        if (!ReportInitClass.qykjzd.Equals("20") && !ReportInitClass.qykjzd.Equals("102"))
                        {
                            Common.ShowMesssgeBoxMibeto("您选择的会计信息同“财务会计制度备案”信息不一致，请及时通过财务会计制度备案功能进行修改");
                        }
                    }
                    // Every option cell except column 3 of row 1 is cleared, including all five
                    // options of row 0.
                    A000000_110.SetCellValue("False", "3", "0", false, false);//清除被选中的行
                    // Each write targets a different cell, and none of them is read back here, so
                    // what this branch leaves in the grid is the same in any order of these
                    // writes.
                    A000000_110.SetCellValue("False", "4", "0", false, false);
                    A000000_110.SetCellValue("False", "5", "0", false, false);
                    A000000_110.SetCellValue("False", "6", "0", false, false);
                    A000000_110.SetCellValue("False", "7", "0", false, false);

                    A000000_110.SetCellValue("False", "3", "2", false, false);
                    A000000_110.SetCellValue("False", "3", "3", false, false);
                    A000000_110.SetCellValue("False", "4", "3", false, false);
                    A000000_110.SetCellValue("False", "5", "3", false, false);
                    A000000_110.SetCellValue("False", "3", "4", false, false);
                    A000000_110.SetCellValue("False", "4", "4", false, false);
                    A000000_110.SetCellValue("False", "5", "4", false, false);
                    A000000_110.SetCellValue("False", "3", "5", false, false);
                    A000000_110.SetCellValue("False", "3", "6", false, false);
                    A000000_110.SetCellValue("False", "3", "7", false, false);
                    A000000_110.SetCellValue("False", "3", "8", false, false);
                }
                // Row 2 accepts filed code "10" or "201". Its list leaves out only column 3 of row
                // 2.
                if (row.Equals("2") && colum.Equals("3") && value.Equals("True"))//行业会计核算制度
                {
                    if (!(string.IsNullOrEmpty(ReportInitClass.qykjzd)))
                    {
                        // Only "10" and "201" pass, so "20", accepted by row 1, warns here.
                        if (!ReportInitClass.qykjzd.Equals("10") && !ReportInitClass.qykjzd.Equals("201"))
                        {
                            Common.ShowMesssgeBoxMibeto("您选择的会计信息同“财务会计制度备案”信息不一致，请及时通过财务会计制度备案功能进行修改");
                        }
                    }
                    A000000_110.SetCellValue("False", "3", "0", false, false);
                    A000000_110.SetCellValue("False", "4", "0", false, false);
                    A000000_110.SetCellValue("False", "5", "0", false, false);
                    A000000_110.SetCellValue("False", "6", "0", false, false);
                    A000000_110.SetCellValue("False", "7", "0", false, false);

                    A000000_110.SetCellValue("False", "3", "1", false, false);
                    A000000_110.SetCellValue("False", "3", "3", false, false);
                    A000000_110.SetCellValue("False", "4", "3", false, false);
                    A000000_110.SetCellValue("False", "5", "3", false, false);
                    A000000_110.SetCellValue("False", "3", "4", false, false);
                    A000000_110.SetCellValue("False", "4", "4", false, false);
                    A000000_110.SetCellValue("False", "5", "4", false, false);
                    A000000_110.SetCellValue("False", "3", "5", false, false);
                    A000000_110.SetCellValue("False", "3", "6", false, false);
                    A000000_110.SetCellValue("False", "3", "7", false, false);
                    A000000_110.SetCellValue("False", "3", "8", false, false);
                }
                // Row 3 holds three options in columns 3 to 5, each with its own code pair:
                // "41"/"216", "42"/"229" and "43"/"221". Their clearing lists differ only in which
                // column of row 3 they leave out.
                if (row.Equals("3") && colum.Equals("3") && value.Equals("True"))//农村集体经济组织会计制度
                {
                    // Column 3 of row 3 passes "41" or "216". The codes "42" and "43", which its
                    // neighbours in the same row accept, warn here.
                    if (!(string.IsNullOrEmpty(ReportInitClass.qykjzd)))
                    {
                        if (!ReportInitClass.qykjzd.Equals("41") && !ReportInitClass.qykjzd.Equals("216"))
                        {
                            Common.ShowMesssgeBoxMibeto("您选择的会计信息同“财务会计制度备案”信息不一致，请及时通过财务会计制度备案功能进行修改");
                        }
                    }
                    A000000_110.SetCellValue("False", "3", "0", false, false);
                    A000000_110.SetCellValue("False", "4", "0", false, false);
                    A000000_110.SetCellValue("False", "5", "0", false, false);
                    A000000_110.SetCellValue("False", "6", "0", false, false);
                    A000000_110.SetCellValue("False", "7", "0", false, false);

                    A000000_110.SetCellValue("False", "3", "1", false, false);
                    A000000_110.SetCellValue("False", "3", "2", false, false);
                    // Column 3 of row 3 is left out because it is the cell just checked. Columns 4
                    // and 5 of the same row are still unchecked, so the three options in a row
                    // exclude each other as well.
                    A000000_110.SetCellValue("False", "4", "3", false, false);
                    A000000_110.SetCellValue("False", "5", "3", false, false);
                    A000000_110.SetCellValue("False", "3", "4", false, false);
                    A000000_110.SetCellValue("False", "4", "4", false, false);
                    A000000_110.SetCellValue("False", "5", "4", false, false);
                    A000000_110.SetCellValue("False", "3", "5", false, false);
                    A000000_110.SetCellValue("False", "3", "6", false, false);
                    A000000_110.SetCellValue("False", "3", "7", false, false);
                    A000000_110.SetCellValue("False", "3", "8", false, false);
                }
                // Trace for column 4 of row 3: filed code "41" warns, since only "42" and "229"
                // pass. The handler then still clears columns 3 and 5 of row 3 along with every
                // other option.
                if (row.Equals("3") && colum.Equals("4") && value.Equals("True"))//农村集体经济组织会计制度
                {
                    if (!(string.IsNullOrEmpty(ReportInitClass.qykjzd)))
                    {
                        if (!ReportInitClass.qykjzd.Equals("42") && !ReportInitClass.qykjzd.Equals("229"))
                        {
                            Common.ShowMesssgeBoxMibeto("您选择的会计信息同“财务会计制度备案”信息不一致，请及时通过财务会计制度备案功能进行修改");
                        }
                    }
                    A000000_110.SetCellValue("False", "3", "0", false, false);
                    A000000_110.SetCellValue("False", "4", "0", false, false);
                    A000000_110.SetCellValue("False", "5", "0", false, false);
                    A000000_110.SetCellValue("False", "6", "0", false, false);
                    A000000_110.SetCellValue("False", "7", "0", false, false);

                    A000000_110.SetCellValue("False", "3", "1", false, false);
                    A000000_110.SetCellValue("False", "3", "2", false, false);
                    A000000_110.SetCellValue("False", "3", "3", false, false);
                    A000000_110.SetCellValue("False", "5", "3", false, false);
                    A000000_110.SetCellValue("False", "3", "4", false, false);
                    A000000_110.SetCellValue("False", "4", "4", false, false);
                    A000000_110.SetCellValue("False", "5", "4", false, false);
                    A000000_110.SetCellValue("False", "3", "5", false, false);
                    A000000_110.SetCellValue("False", "3", "6", false, false);
                    A000000_110.SetCellValue("False", "3", "7", false, false);
                    A000000_110.SetCellValue("False", "3", "8", false, false);
                }
                // Column 5 of row 3 passes "43" or "221". Filed code "221" passes only in this
                // branch and warns on every other option.
                if (row.Equals("3") && colum.Equals("5") && value.Equals("True"))//农村集体经济组织会计制度
                {
                    if (!(string.IsNullOrEmpty(ReportInitClass.qykjzd)))
                    {
                        if (!ReportInitClass.qykjzd.Equals("43") && !ReportInitClass.qykjzd.Equals("221"))
                        {
                            Common.ShowMesssgeBoxMibeto("您选择的会计信息同“财务会计制度备案”信息不一致，请及时通过财务会计制度备案功能进行修改");
                        }
                    }
                    A000000_110.SetCellValue("False", "3", "0", false, false);
                    A000000_110.SetCellValue("False", "4", "0", false, false);
                    A000000_110.SetCellValue("False", "5", "0", false, false);
                    A000000_110.SetCellValue("False", "6", "0", false, false);
                    A000000_110.SetCellValue("False", "7", "0", false, false);

                    A000000_110.SetCellValue("False", "3", "1", false, false);
                    A000000_110.SetCellValue("False", "3", "2", false, false);
                    A000000_110.SetCellValue("False", "3", "3", false, false);
                    A000000_110.SetCellValue("False", "4", "3", false, false);
                    A000000_110.SetCellValue("False", "3", "4", false, false);
                    A000000_110.SetCellValue("False", "4", "4", false, false);
                    A000000_110.SetCellValue("False", "5", "4", false, false);
                    A000000_110.SetCellValue("False", "3", "5", false, false);
                    A000000_110.SetCellValue("False", "3", "6", false, false);
                    A000000_110.SetCellValue("False", "3", "7", false, false);
                    A000000_110.SetCellValue("False", "3", "8", false, false);
                }

                // Row 4 follows the pattern of row 3, with code pairs "44"/"219", "45"/"220" and
                // "46"/"230" for columns 3, 4 and 5.
                if (row.Equals("4") && colum.Equals("3") && value.Equals("True"))//农民专业合作社会计制度
                {
                    // Column 3 of row 4 passes "44" or "219". Row 3 and row 4 use separate codes,
                    // so "41" warns here even though it sits in the same column one row up.
                    if (!(string.IsNullOrEmpty(ReportInitClass.qykjzd)))
                    {
                        if (!ReportInitClass.qykjzd.Equals("44") && !ReportInitClass.qykjzd.Equals("219"))
                        {
                            Common.ShowMesssgeBoxMibeto("您选择的会计信息同“财务会计制度备案”信息不一致，请及时通过财务会计制度备案功能进行修改");
                        }
                    }
                    A000000_110.SetCellValue("False", "3", "0", false, false);
                    A000000_110.SetCellValue("False", "4", "0", false, false);
                    A000000_110.SetCellValue("False", "5", "0", false, false);
                    A000000_110.SetCellValue("False", "6", "0", false, false);
                    A000000_110.SetCellValue("False", "7", "0", false, false);

                    A000000_110.SetCellValue("False", "3", "1", false, false);
                    A000000_110.SetCellValue("False", "3", "2", false, false);
                    A000000_110.SetCellValue("False", "3", "3", false, false);
                    A000000_110.SetCellValue("False", "4", "3", false, false);
                    A000000_110.SetCellValue("False", "5", "3", false, false);
                    // Column 3 of row 4 is missing here because it is the cell just checked. Its
                    // neighbours in columns 4 and 5 are still cleared.
                    A000000_110.SetCellValue("False", "4", "4", false, false);
                    A000000_110.SetCellValue("False", "5", "4", false, false);
                    A000000_110.SetCellValue("False", "3", "5", false, false);
                    A000000_110.SetCellValue("False", "3", "6", false, false);
                    A000000_110.SetCellValue("False", "3", "7", false, false);
                    A000000_110.SetCellValue("False", "3", "8", false, false);
                }
                // Column 4 of row 4 passes "45" or "220". Filed code "44", accepted by its left
                // neighbour, warns here.
                if (row.Equals("4") && colum.Equals("4") && value.Equals("True"))//农民专业合作社会计制度
                {
                    if (!(string.IsNullOrEmpty(ReportInitClass.qykjzd)))
                    {
                        if (!ReportInitClass.qykjzd.Equals("45") && !ReportInitClass.qykjzd.Equals("220"))
                        {
                            Common.ShowMesssgeBoxMibeto("您选择的会计信息同“财务会计制度备案”信息不一致，请及时通过财务会计制度备案功能进行修改");
                        }
                    }
                    A000000_110.SetCellValue("False", "3", "0", false, false);
                    A000000_110.SetCellValue("False", "4", "0", false, false);
                    A000000_110.SetCellValue("False", "5", "0", false, false);
                    A000000_110.SetCellValue("False", "6", "0", false, false);
                    A000000_110.SetCellValue("False", "7", "0", false, false);

                    A000000_110.SetCellValue("False", "3", "1", false, false);
                    A000000_110.SetCellValue("False", "3", "2", false, false);
                    A000000_110.SetCellValue("False", "3", "3", false, false);
                    A000000_110.SetCellValue("False", "4", "3", false, false);
                    A000000_110.SetCellValue("False", "5", "3", false, false);
                    A000000_110.SetCellValue("False", "3", "4", false, false);
                    A000000_110.SetCellValue("False", "5", "4", false, false);
                    A000000_110.SetCellValue("False", "3", "5", false, false);
                    A000000_110.SetCellValue("False", "3", "6", false, false);
                    A000000_110.SetCellValue("False", "3", "7", false, false);
                    A000000_110.SetCellValue("False", "3", "8", false, false);
                }
                // Trace for column 5 of row 4: filed code "46" shows no message, then sixteen
                // writes clear every other option, including columns 3 and 4 of row 4.
                if (row.Equals("4") && colum.Equals("5") && value.Equals("True"))//农民专业合作社会计制度
                {
                    if (!(string.IsNullOrEmpty(ReportInitClass.qykjzd)))
                    {
                        if (!ReportInitClass.qykjzd.Equals("46") && !ReportInitClass.qykjzd.Equals("230"))
                        {
                            Common.ShowMesssgeBoxMibeto("您选择的会计信息同“财务会计制度备案”信息不一致，请及时通过财务会计制度备案功能进行修改");
                        }
                    }
                    A000000_110.SetCellValue("False", "3", "0", false, false);
                    A000000_110.SetCellValue("False", "4", "0", false, false);
                    A000000_110.SetCellValue("False", "5", "0", false, false);
                    A000000_110.SetCellValue("False", "6", "0", false, false);
                    A000000_110.SetCellValue("False", "7", "0", false, false);

                    A000000_110.SetCellValue("False", "3", "1", false, false);
                    A000000_110.SetCellValue("False", "3", "2", false, false);
                    A000000_110.SetCellValue("False", "3", "3", false, false);
                    A000000_110.SetCellValue("False", "4", "3", false, false);
                    A000000_110.SetCellValue("False", "5", "3", false, false);
                    A000000_110.SetCellValue("False", "3", "4", false, false);
                    A000000_110.SetCellValue("False", "4", "4", false, false);
                    A000000_110.SetCellValue("False", "3", "5", false, false);
                    A000000_110.SetCellValue("False", "3", "6", false, false);
                    A000000_110.SetCellValue("False", "3", "7", false, false);
                    A000000_110.SetCellValue("False", "3", "8", false, false);
                }
                // Row 5 accepts filed code "60" or "222". Its list leaves out only column 3 of row
                // 5.
                if (row.Equals("5") && colum.Equals("3") && value.Equals("True"))//村集体经济组织会计制度
                {
                    // With an empty or null filed code, neither the check nor the message runs,
                    // and the clearing still leaves row 5 as the only ticked option.
                    if (!(string.IsNullOrEmpty(ReportInitClass.qykjzd)))
                    {
                        if (!ReportInitClass.qykjzd.Equals("60") && !ReportInitClass.qykjzd.Equals("222"))
                        {
                            Common.ShowMesssgeBoxMibeto("您选择的会计信息同“财务会计制度备案”信息不一致，请及时通过财务会计制度备案功能进行修改");
                        }
                    }
                    A000000_110.SetCellValue("False", "3", "0", false, false);
                    A000000_110.SetCellValue("False", "4", "0", false, false);
                    A000000_110.SetCellValue("False", "5", "0", false, false);
                    A000000_110.SetCellValue("False", "6", "0", false, false);
                    A000000_110.SetCellValue("False", "7", "0", false, false);

                    A000000_110.SetCellValue("False", "3", "1", false, false);
                    A000000_110.SetCellValue("False", "3", "2", false, false);
                    A000000_110.SetCellValue("False", "3", "3", false, false);
                    A000000_110.SetCellValue("False", "4", "3", false, false);
                    A000000_110.SetCellValue("False", "5", "3", false, false);
                    A000000_110.SetCellValue("False", "3", "4", false, false);
                    A000000_110.SetCellValue("False", "4", "4", false, false);
                    A000000_110.SetCellValue("False", "5", "4", false, false);
                    A000000_110.SetCellValue("False", "3", "6", false, false);
                    A000000_110.SetCellValue("False", "3", "7", false, false);
                    A000000_110.SetCellValue("False", "3", "8", false, false);
                }
                // Row 6 accepts "70" or "224". Column 3 of row 6 is the only cell not cleared.
                if (row.Equals("6") && colum.Equals("3") && value.Equals("True"))//社会团队会计制度
                {
                    if (!(string.IsNullOrEmpty(ReportInitClass.qykjzd)))
                    {
                        // Filed code "224" passes here and warns on every other option, since no
                        // other branch lists it.
                        if (!ReportInitClass.qykjzd.Equals("70") && !ReportInitClass.qykjzd.Equals("224"))
                        {
                            Common.ShowMesssgeBoxMibeto("您选择的会计信息同“财务会计制度备案”信息不一致，请及时通过财务会计制度备案功能进行修改");
                        }
                    }
                    A000000_110.SetCellValue("False", "3", "0", false, false);
                    A000000_110.SetCellValue("False", "4", "0", false, false);
                    A000000_110.SetCellValue("False", "5", "0", false, false);
                    A000000_110.SetCellValue("False", "6", "0", false, false);
                    A000000_110.SetCellValue("False", "7", "0", false, false);

                    A000000_110.SetCellValue("False", "3", "1", false, false);
                    A000000_110.SetCellValue("False", "3", "2", false, false);
                    A000000_110.SetCellValue("False", "3", "3", false, false);
                    A000000_110.SetCellValue("False", "4", "3", false, false);
                    A000000_110.SetCellValue("False", "5", "3", false, false);
                    A000000_110.SetCellValue("False", "3", "4", false, false);
                    A000000_110.SetCellValue("False", "4", "4", false, false);
                    A000000_110.SetCellValue("False", "5", "4", false, false);
                    A000000_110.SetCellValue("False", "3", "5", false, false);
                    A000000_110.SetCellValue("False", "3", "7", false, false);
                    A000000_110.SetCellValue("False", "3", "8", false, false);
                }
                // Row 7 accepts "80" or "223". Column 3 of row 7 is the only cell not cleared.
                if (row.Equals("7") && colum.Equals("3") && value.Equals("True"))//民办非企业
                {
                    if (!(string.IsNullOrEmpty(ReportInitClass.qykjzd)))
                    {
                        // Filed code "223" passes only here. "222" and "224" are the codes for
                        // rows 5 and 6 and warn on this option.
                        if (!ReportInitClass.qykjzd.Equals("80") && !ReportInitClass.qykjzd.Equals("223"))
                        {
                            Common.ShowMesssgeBoxMibeto("您选择的会计信息同“财务会计制度备案”信息不一致，请及时通过财务会计制度备案功能进行修改");
                        }
                    }
                    A000000_110.SetCellValue("False", "3", "0", false, false);
                    A000000_110.SetCellValue("False", "4", "0", false, false);
                    A000000_110.SetCellValue("False", "5", "0", false, false);
                    A000000_110.SetCellValue("False", "6", "0", false, false);
                    A000000_110.SetCellValue("False", "7", "0", false, false);

                    A000000_110.SetCellValue("False", "3", "1", false, false);
                    A000000_110.SetCellValue("False", "3", "2", false, false);
                    A000000_110.SetCellValue("False", "3", "3", false, false);
                    A000000_110.SetCellValue("False", "4", "3", false, false);
                    A000000_110.SetCellValue("False", "5", "3", false, false);
                    A000000_110.SetCellValue("False", "3", "4", false, false);
                    A000000_110.SetCellValue("False", "4", "4", false, false);
                    A000000_110.SetCellValue("False", "5", "4", false, false);
                    A000000_110.SetCellValue("False", "3", "5", false, false);
                    A000000_110.SetCellValue("False", "3", "6", false, false);
                    A000000_110.SetCellValue("False", "3", "8", false, false);
                }
                // Row 8 is the last option. Its list stops at row 7 instead of clearing row 8,
                // while still clearing all of row 0.
                if (row.Equals("8") && colum.Equals("3") && value.Equals("True"))//其他
                {
                    if (!(string.IsNullOrEmpty(ReportInitClass.qykjzd)))
                    {
                        // Row 8 passes "99" or "900". Because the comparison is on the whole
                        // string, "999" or "9" warns.
                        if (!ReportInitClass.qykjzd.Equals("99") && !ReportInitClass.qykjzd.Equals("900"))
                        {
                            Common.ShowMesssgeBoxMibeto("您选择的会计信息同“财务会计制度备案”信息不一致，请及时通过财务会计制度备案功能进行修改");
                        }
                    }
                    A000000_110.SetCellValue("False", "3", "0", false, false);
                    A000000_110.SetCellValue("False", "4", "0", false, false);
                    A000000_110.SetCellValue("False", "5", "0", false, false);
                    A000000_110.SetCellValue("False", "6", "0", false, false);
                    A000000_110.SetCellValue("False", "7", "0", false, false);

                    A000000_110.SetCellValue("False", "3", "1", false, false);
                    A000000_110.SetCellValue("False", "3", "2", false, false);
                    A000000_110.SetCellValue("False", "3", "3", false, false);
                    A000000_110.SetCellValue("False", "4", "3", false, false);
                    A000000_110.SetCellValue("False", "5", "3", false, false);
                    A000000_110.SetCellValue("False", "3", "4", false, false);
                    A000000_110.SetCellValue("False", "4", "4", false, false);
                    A000000_110.SetCellValue("False", "5", "4", false, false);
                    A000000_110.SetCellValue("False", "3", "5", false, false);
                    A000000_110.SetCellValue("False", "3", "6", false, false);
                    // After this last write, control leaves the try block normally, and the grid's
                    // new values are the handler's only lasting result besides any message shown.
                    A000000_110.SetCellValue("False", "3", "7", false, false);
                }

            }
            catch (Exception ex)
            {
                // throw; rethrows the caught exception with its original stack trace, so callers
                // see the same exception they would see without the try block. Writes already made
                // before the failure are not undone, so a failure partway through a list can leave
                // more than one option ticked.
                throw;
            }
        }
    }
}
