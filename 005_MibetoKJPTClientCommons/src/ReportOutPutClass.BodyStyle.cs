/*
 * Sets the cell styles of one row of a report sheet after the report has been written. The layout
 * is picked by the string in _PZZLDM and, for most codes, also by the sheet's name. Each listed
 * cell of row RowIndex gets the style that GetCellStyle returns for a small integer index.
 * ColIndex is read by only a few branches: as an exact column selector, as an exact required
 * value, or as an exclusive upper bound on columns. Some sheets also call SetCellRangeAddress with
 * fixed numbers, and these calls rerun on every call made for that sheet, before the row's cells
 * are styled.
 */
using System;
using NPOI.HSSF.UserModel;
using NPOI.HPSF;
using NPOI.POIFS.FileSystem;
using NPOI.SS.UserModel;
using NPOI.XSSF.UserModel;
using Mibeto.KJPT.ClientEntity;
using PTALib;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Forms;
using Mibeto.KJPT.ClientDAL;
using System.Drawing.Imaging;
using System.Data.OleDb;

namespace Mibeto.KJPT.Client.Commons
{
    /// <summary>
    /// 附件报表输出类
    /// </summary>
    public static partial class ReportOutPutClass
    {
        #region 预算单位报表输出

        #region 样式设置 报表输出后 针对个例做样式设置
        /// <summary>
        /// Styles a single row of a sheet that is already filled in. The caller must have created
        /// row RowIndex and every cell the chosen branch names; one branch instead uses the fixed
        /// row 6. Nothing is returned. All effects are CellStyle assignments and
        /// SetCellRangeAddress calls on the sheet passed in, so calling it again for the same row
        /// runs the same assignments again. Which branch runs depends on the _PZZLDM value current
        /// at the time of the call, not on any argument.
        /// </summary>
        private static void SetReportBodyStyle(ISheet sheet, int RowIndex, int ColIndex)
        {
            // The try covers the whole dispatch, and its catch only rethrows. A missing row or
            // cell, or a failure inside GetCellStyle or SetCellRangeAddress, therefore reaches the
            // caller. Styles already assigned to earlier cells of this row before the failure stay
            // in place, because nothing is rolled back.
            try
            {
                // _PZZLDM is a member of the enclosing partial class, not a parameter, so it must
                // hold the wanted code before this method runs. A C# string switch matches
                // case-sensitively and exactly. A null value matches no case label and goes to the
                // default branch at the end without throwing, and so does any unlisted code.
                switch (_PZZLDM)
                {
                    #region BDA0611039
                    // This code styles columns 0 through 8 the same way for every sheet and every
                    // row; it reads neither the sheet name nor ColIndex. The two outer columns, 0
                    // and 8, get index 9, column 5 gets index 2, and columns 1–4 and 6–7 get index
                    // 1. A row that has fewer than nine created cells throws when the first
                    // missing one is reached.
                    case "BDA0611039":
                        // With NPOI, GetRow returns null for a row that was never created and
                        // GetCell returns null for an absent cell. Each chained assignment here
                        // therefore needs both to exist. The first missing one raises
                        // NullReferenceException, and the cells styled before it in this list keep
                        // their new styles.
                        sheet.GetRow(RowIndex).GetCell(0).CellStyle = GetCellStyle(9);
                        sheet.GetRow(RowIndex).GetCell(1).CellStyle = GetCellStyle(1);
                        sheet.GetRow(RowIndex).GetCell(2).CellStyle = GetCellStyle(1);
                        sheet.GetRow(RowIndex).GetCell(3).CellStyle = GetCellStyle(1);
                        sheet.GetRow(RowIndex).GetCell(4).CellStyle = GetCellStyle(1);
                        // Column 5 is the one cell of this nine-cell row that gets index 2; all
                        // its neighbours on both sides get index 1.
                        sheet.GetRow(RowIndex).GetCell(5).CellStyle = GetCellStyle(2);
                        sheet.GetRow(RowIndex).GetCell(6).CellStyle = GetCellStyle(1);
                        sheet.GetRow(RowIndex).GetCell(7).CellStyle = GetCellStyle(1);
                        // The last column, 8, gets index 9 like column 0, so the row begins and
                        // ends with the same style.
                        sheet.GetRow(RowIndex).GetCell(8).CellStyle = GetCellStyle(9);
                        break;

                    #endregion

                    #region BDA0610606
                    // Under this code only two cells change per call. Column 0 always gets index
                    // 1, and the single column whose number equals ColIndex gets index 2 when
                    // ColIndex is between 1 and 20. For example, ColIndex 7 styles cells 0 and 7
                    // and leaves cells 1–6 as they were. ColIndex 0, a negative value or 21 styles
                    // cell 0 alone. The sheet name is not consulted by the styling.
                    case "BDA0610606":
                        string NSDKMC = sheet.SheetName.Trim();
                        sheet.GetRow(RowIndex).GetCell(0).CellStyle = GetCellStyle(1);
                        // The if/else ladder has one branch per ColIndex value from 1 to 20. Each
                        // branch styles the cell with that same number, so exactly one branch can
                        // run and no cell between 1 and ColIndex is touched. A value outside 1–20
                        // matches no branch and produces no error.
                        if (ColIndex == 1)
                            sheet.GetRow(RowIndex).GetCell(1).CellStyle = GetCellStyle(2);
                        else if (ColIndex == 2)
                            sheet.GetRow(RowIndex).GetCell(2).CellStyle = GetCellStyle(2);
                        else if (ColIndex == 3)
                            sheet.GetRow(RowIndex).GetCell(3).CellStyle = GetCellStyle(2);
                        else if (ColIndex == 4)
                            sheet.GetRow(RowIndex).GetCell(4).CellStyle = GetCellStyle(2);
                        else if (ColIndex == 5)
                            sheet.GetRow(RowIndex).GetCell(5).CellStyle = GetCellStyle(2);
                        else if (ColIndex == 6)
                            sheet.GetRow(RowIndex).GetCell(6).CellStyle = GetCellStyle(2);
                        else if (ColIndex == 7)
                            sheet.GetRow(RowIndex).GetCell(7).CellStyle = GetCellStyle(2);
                        else if (ColIndex == 8)
                            sheet.GetRow(RowIndex).GetCell(8).CellStyle = GetCellStyle(2);
                        else if (ColIndex == 9)
                            sheet.GetRow(RowIndex).GetCell(9).CellStyle = GetCellStyle(2);
                        else if (ColIndex == 10)
                            sheet.GetRow(RowIndex).GetCell(10).CellStyle = GetCellStyle(2);
                        else if (ColIndex == 11)
                            sheet.GetRow(RowIndex).GetCell(11).CellStyle = GetCellStyle(2);
                        else if (ColIndex == 12)
                            sheet.GetRow(RowIndex).GetCell(12).CellStyle = GetCellStyle(2);
                        else if (ColIndex == 13)
                            sheet.GetRow(RowIndex).GetCell(13).CellStyle = GetCellStyle(2);
                        else if (ColIndex == 14)
                            sheet.GetRow(RowIndex).GetCell(14).CellStyle = GetCellStyle(2);
                        else if (ColIndex == 15)
                            sheet.GetRow(RowIndex).GetCell(15).CellStyle = GetCellStyle(2);
                        else if (ColIndex == 16)
                            sheet.GetRow(RowIndex).GetCell(16).CellStyle = GetCellStyle(2);
                        else if (ColIndex == 17)
                            sheet.GetRow(RowIndex).GetCell(17).CellStyle = GetCellStyle(2);
                        else if (ColIndex == 18)
                            sheet.GetRow(RowIndex).GetCell(18).CellStyle = GetCellStyle(2);
                        else if (ColIndex == 19)
                            sheet.GetRow(RowIndex).GetCell(19).CellStyle = GetCellStyle(2);
                        else if (ColIndex == 20)
                            sheet.GetRow(RowIndex).GetCell(20).CellStyle = GetCellStyle(2);
                        // This break ends the BDA0610606 case after column 0 and at most one other
                        // cell have been styled.
                        break;
                    #endregion

                    #region BDA0610766
                    // This code reads neither RowIndex nor ColIndex. It switches on the trimmed
                    // sheet name, so leading or trailing spaces in the name still match. A sheet
                    // other than the two listed gets no styling, because this inner switch has no
                    // default.
                    case "BDA0610766":
                        switch (sheet.SheetName.Trim())
                        {
                            case "F160":
                                // For the F160 sheet, the row is fixed at zero-based 6, the
                                // seventh row, and only its cell 1 gets index 9, whatever RowIndex
                                // was passed. Every call made for this sheet repeats the same
                                // assignment, so row 6 and cell 1 must exist even when RowIndex
                                // points elsewhere.
                                sheet.GetRow(6).GetCell(1).CellStyle = GetCellStyle(9);
                                break;
                            case "F170":// 年度结余及剩余财产计算和分配 明细表
                                // The F170 sheet is matched but nothing is assigned, so its rows
                                // keep the styles they were written with, the same result as an
                                // unlisted name.
                                break;
                        }
                        // Both inner branches above end with their own break; this outer break
                        // then ends the BDA0610766 case, so control never falls into the next
                        // code.
                        break;
                    #endregion

                    #region ZL1001028
                    // The sheet name here is compared without Trim, so it must equal one of the
                    // listed names exactly, including any full-width characters. Any other sheet
                    // under this code gets no styling at all, because the inner switch has no
                    // default.
                    case "ZL1001028":
                        switch (sheet.SheetName)
                        {
                            case "资产负债表":
                                // Five SetCellRangeAddress calls with fixed numbers run on every
                                // call for this sheet, not once per sheet, and before the row's
                                // cells are styled. Each call passes the sheet followed by four
                                // numbers whose first two are equal, such as (6, 6, 0, 2) and (6,
                                // 6, 3, 5). The two column spans used, 0–2 and 3–5, line up with
                                // the two three-cell groups styled below.
                                SetCellRangeAddress(sheet, 6, 6, 0, 2);
                                SetCellRangeAddress(sheet, 6, 6, 3, 5);
                                SetCellRangeAddress(sheet, 17, 17, 0, 2);
                                SetCellRangeAddress(sheet, 18, 18, 3, 5);
                                SetCellRangeAddress(sheet, 23, 23, 3, 5);

                                // The row is styled as two three-cell groups. Columns 0 and 3 get
                                // index 1, and columns 1–2 and 4–5 get index 2, so cells 0 through
                                // 5 must all exist.
                                sheet.GetRow(RowIndex).GetCell(0).CellStyle = GetCellStyle(1);
                                sheet.GetRow(RowIndex).GetCell(1).CellStyle = GetCellStyle(2);
                                sheet.GetRow(RowIndex).GetCell(2).CellStyle = GetCellStyle(2);
                                sheet.GetRow(RowIndex).GetCell(3).CellStyle = GetCellStyle(1);
                                sheet.GetRow(RowIndex).GetCell(4).CellStyle = GetCellStyle(2);
                                sheet.GetRow(RowIndex).GetCell(5).CellStyle = GetCellStyle(2);
                                break;
                            // Three sheet names share this body through stacked case labels, so a
                            // change here affects all three. Each styles three cells: column 0
                            // with index 1 and columns 1–2 with index 2. Columns beyond 2 are left
                            // untouched.
                            case "收入支出表_月报":
                            case "收入支出表_年报":
                            case "财政补助收入支出表":
                                sheet.GetRow(RowIndex).GetCell(0).CellStyle = GetCellStyle(1);
                                sheet.GetRow(RowIndex).GetCell(1).CellStyle = GetCellStyle(2);
                                sheet.GetRow(RowIndex).GetCell(2).CellStyle = GetCellStyle(2);
                                break;
                        }
                        // After the inner switch, whether it matched or not, this break leaves the
                        // ZL1001028 case.
                        break;
                    #endregion

                    #region ZL1001040
                    // Seven sheet names are handled for this code, each with a fixed list of
                    // columns. ColIndex is not read, so a row with fewer cells than its list
                    // throws, and cells beyond the list keep the styles they were written with.
                    case "ZL1001040":
                        switch (sheet.SheetName)
                        {
                            case "资产负债表":
                                // The row is styled as two mirrored groups of four cells: indexes
                                // 1, 9, 2, 2 on columns 0–3 and the same four on columns 4–7. The
                                // same eight-cell pattern is written out again in several later
                                // codes and sheets.
                                sheet.GetRow(RowIndex).GetCell(0).CellStyle = GetCellStyle(1);
                                sheet.GetRow(RowIndex).GetCell(1).CellStyle = GetCellStyle(9);
                                sheet.GetRow(RowIndex).GetCell(2).CellStyle = GetCellStyle(2);
                                sheet.GetRow(RowIndex).GetCell(3).CellStyle = GetCellStyle(2);
                                sheet.GetRow(RowIndex).GetCell(4).CellStyle = GetCellStyle(1);
                                sheet.GetRow(RowIndex).GetCell(5).CellStyle = GetCellStyle(9);
                                sheet.GetRow(RowIndex).GetCell(6).CellStyle = GetCellStyle(2);
                                sheet.GetRow(RowIndex).GetCell(7).CellStyle = GetCellStyle(2);
                                break;
                            case "利润表":
                                // This sheet uses exactly the eight-cell pattern of the sheet
                                // above. It is written out separately instead of sharing case
                                // labels, so an edit to one of them does not change the other.
                                sheet.GetRow(RowIndex).GetCell(0).CellStyle = GetCellStyle(1);
                                sheet.GetRow(RowIndex).GetCell(1).CellStyle = GetCellStyle(9);
                                sheet.GetRow(RowIndex).GetCell(2).CellStyle = GetCellStyle(2);
                                sheet.GetRow(RowIndex).GetCell(3).CellStyle = GetCellStyle(2);
                                sheet.GetRow(RowIndex).GetCell(4).CellStyle = GetCellStyle(1);
                                sheet.GetRow(RowIndex).GetCell(5).CellStyle = GetCellStyle(9);
                                sheet.GetRow(RowIndex).GetCell(6).CellStyle = GetCellStyle(2);
                                sheet.GetRow(RowIndex).GetCell(7).CellStyle = GetCellStyle(2);
                                break;
                            case "所有者权益变动表":
                                // This sheet styles twenty cells, columns 0 to 19: index 1 on
                                // column 0, index 9 on column 1, then index 2 on columns 2 through
                                // 19. A row written with fewer than twenty cells throws partway
                                // through.
                                sheet.GetRow(RowIndex).GetCell(0).CellStyle = GetCellStyle(1);
                                sheet.GetRow(RowIndex).GetCell(1).CellStyle = GetCellStyle(9);
                                sheet.GetRow(RowIndex).GetCell(2).CellStyle = GetCellStyle(2);
                                sheet.GetRow(RowIndex).GetCell(3).CellStyle = GetCellStyle(2);
                                sheet.GetRow(RowIndex).GetCell(4).CellStyle = GetCellStyle(2);
                                sheet.GetRow(RowIndex).GetCell(5).CellStyle = GetCellStyle(2);
                                sheet.GetRow(RowIndex).GetCell(6).CellStyle = GetCellStyle(2);
                                sheet.GetRow(RowIndex).GetCell(7).CellStyle = GetCellStyle(2);
                                sheet.GetRow(RowIndex).GetCell(8).CellStyle = GetCellStyle(2);
                                sheet.GetRow(RowIndex).GetCell(9).CellStyle = GetCellStyle(2);
                                sheet.GetRow(RowIndex).GetCell(10).CellStyle = GetCellStyle(2);
                                sheet.GetRow(RowIndex).GetCell(11).CellStyle = GetCellStyle(2);
                                sheet.GetRow(RowIndex).GetCell(12).CellStyle = GetCellStyle(2);
                                sheet.GetRow(RowIndex).GetCell(13).CellStyle = GetCellStyle(2);
                                sheet.GetRow(RowIndex).GetCell(14).CellStyle = GetCellStyle(2);
                                sheet.GetRow(RowIndex).GetCell(15).CellStyle = GetCellStyle(2);
                                sheet.GetRow(RowIndex).GetCell(16).CellStyle = GetCellStyle(2);
                                sheet.GetRow(RowIndex).GetCell(17).CellStyle = GetCellStyle(2);
                                sheet.GetRow(RowIndex).GetCell(18).CellStyle = GetCellStyle(2);
                                sheet.GetRow(RowIndex).GetCell(19).CellStyle = GetCellStyle(2);
                                break;
                            case "基本情况表":
                                // Six cells in two groups of three: indexes 1, 9, 2 on columns 0–2
                                // and again on columns 3–5.
                                sheet.GetRow(RowIndex).GetCell(0).CellStyle = GetCellStyle(1);
                                sheet.GetRow(RowIndex).GetCell(1).CellStyle = GetCellStyle(9);
                                sheet.GetRow(RowIndex).GetCell(2).CellStyle = GetCellStyle(2);
                                sheet.GetRow(RowIndex).GetCell(3).CellStyle = GetCellStyle(1);
                                sheet.GetRow(RowIndex).GetCell(4).CellStyle = GetCellStyle(9);
                                sheet.GetRow(RowIndex).GetCell(5).CellStyle = GetCellStyle(2);
                                break;
                            case "税金及社会保险费用缴纳情况表":
                                // Six cells with only the first two differing from the rest: index
                                // 1 on column 0, index 9 on column 1, and index 2 on columns 2–5.
                                sheet.GetRow(RowIndex).GetCell(0).CellStyle = GetCellStyle(1);
                                sheet.GetRow(RowIndex).GetCell(1).CellStyle = GetCellStyle(9);
                                sheet.GetRow(RowIndex).GetCell(2).CellStyle = GetCellStyle(2);
                                sheet.GetRow(RowIndex).GetCell(3).CellStyle = GetCellStyle(2);
                                sheet.GetRow(RowIndex).GetCell(4).CellStyle = GetCellStyle(2);
                                sheet.GetRow(RowIndex).GetCell(5).CellStyle = GetCellStyle(2);
                                break;
                            case "业务及管理费与营业外收支明细表":
                                // Same six-cell, two-group layout as the 基本情况表 case of this code:
                                // 1, 9, 2 on columns 0–2 and again on 3–5.
                                sheet.GetRow(RowIndex).GetCell(0).CellStyle = GetCellStyle(1);
                                sheet.GetRow(RowIndex).GetCell(1).CellStyle = GetCellStyle(9);
                                sheet.GetRow(RowIndex).GetCell(2).CellStyle = GetCellStyle(2);
                                sheet.GetRow(RowIndex).GetCell(3).CellStyle = GetCellStyle(1);
                                sheet.GetRow(RowIndex).GetCell(4).CellStyle = GetCellStyle(9);
                                sheet.GetRow(RowIndex).GetCell(5).CellStyle = GetCellStyle(2);
                                break;
                            case "资产减值准备（呆账准备）明细表":
                                // Nine cells, columns 0–8: index 1, index 9, then index 2 from
                                // column 2 to column 8. The case label contains full-width
                                // parentheses, and these are part of the exact match, so a name
                                // spelled with ASCII parentheses would fall through with no
                                // styling.
                                sheet.GetRow(RowIndex).GetCell(0).CellStyle = GetCellStyle(1);
                                sheet.GetRow(RowIndex).GetCell(1).CellStyle = GetCellStyle(9);
                                sheet.GetRow(RowIndex).GetCell(2).CellStyle = GetCellStyle(2);
                                sheet.GetRow(RowIndex).GetCell(3).CellStyle = GetCellStyle(2);
                                sheet.GetRow(RowIndex).GetCell(4).CellStyle = GetCellStyle(2);
                                sheet.GetRow(RowIndex).GetCell(5).CellStyle = GetCellStyle(2);
                                sheet.GetRow(RowIndex).GetCell(6).CellStyle = GetCellStyle(2);
                                sheet.GetRow(RowIndex).GetCell(7).CellStyle = GetCellStyle(2);
                                sheet.GetRow(RowIndex).GetCell(8).CellStyle = GetCellStyle(2);
                                break;
                        }
                        // This break ends the ZL1001040 case; an unmatched sheet name has already
                        // left the inner switch without touching any cell.
                        break;
                    #endregion

                    #region ZL1001041
                    // This code repeats the sheet layouts of ZL1001040 for the names it shares
                    // with it and adds 现金流量表 and 固定资产情况表. All names are again compared exactly,
                    // without trimming.
                    case "ZL1001041":
                        switch (sheet.SheetName)
                        {
                            case "资产负债表":
                                sheet.GetRow(RowIndex).GetCell(0).CellStyle = GetCellStyle(1);
                                sheet.GetRow(RowIndex).GetCell(1).CellStyle = GetCellStyle(9);
                                sheet.GetRow(RowIndex).GetCell(2).CellStyle = GetCellStyle(2);
                                sheet.GetRow(RowIndex).GetCell(3).CellStyle = GetCellStyle(2);
                                sheet.GetRow(RowIndex).GetCell(4).CellStyle = GetCellStyle(1);
                                sheet.GetRow(RowIndex).GetCell(5).CellStyle = GetCellStyle(9);
                                sheet.GetRow(RowIndex).GetCell(6).CellStyle = GetCellStyle(2);
                                sheet.GetRow(RowIndex).GetCell(7).CellStyle = GetCellStyle(2);
                                break;
                            case "利润表":
                                sheet.GetRow(RowIndex).GetCell(0).CellStyle = GetCellStyle(1);
                                sheet.GetRow(RowIndex).GetCell(1).CellStyle = GetCellStyle(9);
                                sheet.GetRow(RowIndex).GetCell(2).CellStyle = GetCellStyle(2);
                                sheet.GetRow(RowIndex).GetCell(3).CellStyle = GetCellStyle(2);
                                sheet.GetRow(RowIndex).GetCell(4).CellStyle = GetCellStyle(1);
                                sheet.GetRow(RowIndex).GetCell(5).CellStyle = GetCellStyle(9);
                                sheet.GetRow(RowIndex).GetCell(6).CellStyle = GetCellStyle(2);
                                sheet.GetRow(RowIndex).GetCell(7).CellStyle = GetCellStyle(2);
                                break;
                            case "现金流量表":
                                // 现金流量表 uses the same eight-cell mirrored layout as the 资产负债表 and
                                // 利润表 cases of this code: 1, 9, 2, 2 on columns 0–3 and on 4–7.
                                sheet.GetRow(RowIndex).GetCell(0).CellStyle = GetCellStyle(1);
                                sheet.GetRow(RowIndex).GetCell(1).CellStyle = GetCellStyle(9);
                                sheet.GetRow(RowIndex).GetCell(2).CellStyle = GetCellStyle(2);
                                sheet.GetRow(RowIndex).GetCell(3).CellStyle = GetCellStyle(2);
                                sheet.GetRow(RowIndex).GetCell(4).CellStyle = GetCellStyle(1);
                                sheet.GetRow(RowIndex).GetCell(5).CellStyle = GetCellStyle(9);
                                sheet.GetRow(RowIndex).GetCell(6).CellStyle = GetCellStyle(2);
                                sheet.GetRow(RowIndex).GetCell(7).CellStyle = GetCellStyle(2);
                                break;
                            case "所有者权益变动表":
                                // Twenty cells, 0 through 19: index 1, index 9, then index 2 on
                                // columns 2–19, the same list as the matching sheet of ZL1001040.
                                sheet.GetRow(RowIndex).GetCell(0).CellStyle = GetCellStyle(1);
                                sheet.GetRow(RowIndex).GetCell(1).CellStyle = GetCellStyle(9);
                                sheet.GetRow(RowIndex).GetCell(2).CellStyle = GetCellStyle(2);
                                sheet.GetRow(RowIndex).GetCell(3).CellStyle = GetCellStyle(2);
                                sheet.GetRow(RowIndex).GetCell(4).CellStyle = GetCellStyle(2);
                                sheet.GetRow(RowIndex).GetCell(5).CellStyle = GetCellStyle(2);
                                sheet.GetRow(RowIndex).GetCell(6).CellStyle = GetCellStyle(2);
                                sheet.GetRow(RowIndex).GetCell(7).CellStyle = GetCellStyle(2);
                                sheet.GetRow(RowIndex).GetCell(8).CellStyle = GetCellStyle(2);
                                sheet.GetRow(RowIndex).GetCell(9).CellStyle = GetCellStyle(2);
                                sheet.GetRow(RowIndex).GetCell(10).CellStyle = GetCellStyle(2);
                                sheet.GetRow(RowIndex).GetCell(11).CellStyle = GetCellStyle(2);
                                sheet.GetRow(RowIndex).GetCell(12).CellStyle = GetCellStyle(2);
                                sheet.GetRow(RowIndex).GetCell(13).CellStyle = GetCellStyle(2);
                                sheet.GetRow(RowIndex).GetCell(14).CellStyle = GetCellStyle(2);
                                sheet.GetRow(RowIndex).GetCell(15).CellStyle = GetCellStyle(2);
                                sheet.GetRow(RowIndex).GetCell(16).CellStyle = GetCellStyle(2);
                                sheet.GetRow(RowIndex).GetCell(17).CellStyle = GetCellStyle(2);
                                sheet.GetRow(RowIndex).GetCell(18).CellStyle = GetCellStyle(2);
                                sheet.GetRow(RowIndex).GetCell(19).CellStyle = GetCellStyle(2);
                                break;
                            case "固定资产情况表":
                                // Six cells in two groups of three, 1, 9, 2 on columns 0–2 and on
                                // 3–5, the same as 基本情况表 just below.
                                sheet.GetRow(RowIndex).GetCell(0).CellStyle = GetCellStyle(1);
                                sheet.GetRow(RowIndex).GetCell(1).CellStyle = GetCellStyle(9);
                                sheet.GetRow(RowIndex).GetCell(2).CellStyle = GetCellStyle(2);
                                sheet.GetRow(RowIndex).GetCell(3).CellStyle = GetCellStyle(1);
                                sheet.GetRow(RowIndex).GetCell(4).CellStyle = GetCellStyle(9);
                                sheet.GetRow(RowIndex).GetCell(5).CellStyle = GetCellStyle(2);
                                break;
                            case "基本情况表":
                                sheet.GetRow(RowIndex).GetCell(0).CellStyle = GetCellStyle(1);
                                sheet.GetRow(RowIndex).GetCell(1).CellStyle = GetCellStyle(9);
                                sheet.GetRow(RowIndex).GetCell(2).CellStyle = GetCellStyle(2);
                                sheet.GetRow(RowIndex).GetCell(3).CellStyle = GetCellStyle(1);
                                sheet.GetRow(RowIndex).GetCell(4).CellStyle = GetCellStyle(9);
                                sheet.GetRow(RowIndex).GetCell(5).CellStyle = GetCellStyle(2);
                                break;
                            case "税金及社会保险费用缴纳情况表":
                                sheet.GetRow(RowIndex).GetCell(0).CellStyle = GetCellStyle(1);
                                sheet.GetRow(RowIndex).GetCell(1).CellStyle = GetCellStyle(9);
                                sheet.GetRow(RowIndex).GetCell(2).CellStyle = GetCellStyle(2);
                                sheet.GetRow(RowIndex).GetCell(3).CellStyle = GetCellStyle(2);
                                sheet.GetRow(RowIndex).GetCell(4).CellStyle = GetCellStyle(2);
                                sheet.GetRow(RowIndex).GetCell(5).CellStyle = GetCellStyle(2);
                                break;
                            case "业务及管理费与营业外收支明细表":
                                sheet.GetRow(RowIndex).GetCell(0).CellStyle = GetCellStyle(1);
                                sheet.GetRow(RowIndex).GetCell(1).CellStyle = GetCellStyle(9);
                                sheet.GetRow(RowIndex).GetCell(2).CellStyle = GetCellStyle(2);
                                sheet.GetRow(RowIndex).GetCell(3).CellStyle = GetCellStyle(1);
                                sheet.GetRow(RowIndex).GetCell(4).CellStyle = GetCellStyle(9);
                                sheet.GetRow(RowIndex).GetCell(5).CellStyle = GetCellStyle(2);
                                break;
                            case "资产减值准备（呆账准备）明细表":
                                // Nine cells, 0 through 8, with index 2 from column 2 on; the
                                // full-width parentheses in the label must match exactly.
                                sheet.GetRow(RowIndex).GetCell(0).CellStyle = GetCellStyle(1);
                                sheet.GetRow(RowIndex).GetCell(1).CellStyle = GetCellStyle(9);
                                sheet.GetRow(RowIndex).GetCell(2).CellStyle = GetCellStyle(2);
                                sheet.GetRow(RowIndex).GetCell(3).CellStyle = GetCellStyle(2);
                                sheet.GetRow(RowIndex).GetCell(4).CellStyle = GetCellStyle(2);
                                sheet.GetRow(RowIndex).GetCell(5).CellStyle = GetCellStyle(2);
                                sheet.GetRow(RowIndex).GetCell(6).CellStyle = GetCellStyle(2);
                                sheet.GetRow(RowIndex).GetCell(7).CellStyle = GetCellStyle(2);
                                sheet.GetRow(RowIndex).GetCell(8).CellStyle = GetCellStyle(2);
                                break;
                        }
                        break;
                    #endregion

                    #region ZL1001016
                    // This code handles four sheets. Only 资产负债表 uses index 9; in the other three
                    // the second column gets index 2 like the numeric columns.
                    case "ZL1001016":
                        switch (sheet.SheetName)
                        {
                            case "资产负债表":
                                // Eight cells in the mirrored 1, 9, 2, 2 / 1, 9, 2, 2 layout
                                // across columns 0–7.
                                sheet.GetRow(RowIndex).GetCell(0).CellStyle = GetCellStyle(1);
                                sheet.GetRow(RowIndex).GetCell(1).CellStyle = GetCellStyle(9);
                                sheet.GetRow(RowIndex).GetCell(2).CellStyle = GetCellStyle(2);
                                sheet.GetRow(RowIndex).GetCell(3).CellStyle = GetCellStyle(2);
                                sheet.GetRow(RowIndex).GetCell(4).CellStyle = GetCellStyle(1);
                                sheet.GetRow(RowIndex).GetCell(5).CellStyle = GetCellStyle(9);
                                sheet.GetRow(RowIndex).GetCell(6).CellStyle = GetCellStyle(2);
                                sheet.GetRow(RowIndex).GetCell(7).CellStyle = GetCellStyle(2);
                                break;
                            case "损益表":
                                // Four cells: index 1 on column 0 and index 2 on columns 1–3.
                                // 利润分配表 below uses the identical list as a separate case.
                                sheet.GetRow(RowIndex).GetCell(0).CellStyle = GetCellStyle(1);
                                sheet.GetRow(RowIndex).GetCell(1).CellStyle = GetCellStyle(2);
                                sheet.GetRow(RowIndex).GetCell(2).CellStyle = GetCellStyle(2);
                                sheet.GetRow(RowIndex).GetCell(3).CellStyle = GetCellStyle(2);
                                break;
                            case "利润分配表":
                                sheet.GetRow(RowIndex).GetCell(0).CellStyle = GetCellStyle(1);
                                sheet.GetRow(RowIndex).GetCell(1).CellStyle = GetCellStyle(2);
                                sheet.GetRow(RowIndex).GetCell(2).CellStyle = GetCellStyle(2);
                                sheet.GetRow(RowIndex).GetCell(3).CellStyle = GetCellStyle(2);
                                break;
                            case "财务状况变动表":
                                // Two groups of three cells, each led by index 1: columns 0 and 3
                                // get index 1, and columns 1–2 and 4–5 get index 2.
                                sheet.GetRow(RowIndex).GetCell(0).CellStyle = GetCellStyle(1);
                                sheet.GetRow(RowIndex).GetCell(1).CellStyle = GetCellStyle(2);
                                sheet.GetRow(RowIndex).GetCell(2).CellStyle = GetCellStyle(2);
                                sheet.GetRow(RowIndex).GetCell(3).CellStyle = GetCellStyle(1);
                                sheet.GetRow(RowIndex).GetCell(4).CellStyle = GetCellStyle(2);
                                sheet.GetRow(RowIndex).GetCell(5).CellStyle = GetCellStyle(2);
                                break;
                        }
                        break;
                    #endregion

                    #region ZL1001044
                    // Under this code 资产负债表 styles only four cells, alternating index 1 and index
                    // 2 across columns 0–3, while the other two sheets style three cells each.
                    case "ZL1001044":
                        switch (sheet.SheetName)
                        {
                            case "资产负债表":
                                sheet.GetRow(RowIndex).GetCell(0).CellStyle = GetCellStyle(1);
                                sheet.GetRow(RowIndex).GetCell(1).CellStyle = GetCellStyle(2);
                                sheet.GetRow(RowIndex).GetCell(2).CellStyle = GetCellStyle(1);
                                sheet.GetRow(RowIndex).GetCell(3).CellStyle = GetCellStyle(2);
                                break;
                            case "留存利润表":
                                // Three cells, 1, 9, 2 on columns 0–2. 应税所得表 below has the
                                // identical list as its own case.
                                sheet.GetRow(RowIndex).GetCell(0).CellStyle = GetCellStyle(1);
                                sheet.GetRow(RowIndex).GetCell(1).CellStyle = GetCellStyle(9);
                                sheet.GetRow(RowIndex).GetCell(2).CellStyle = GetCellStyle(2);
                                break;
                            case "应税所得表":
                                sheet.GetRow(RowIndex).GetCell(0).CellStyle = GetCellStyle(1);
                                sheet.GetRow(RowIndex).GetCell(1).CellStyle = GetCellStyle(9);
                                sheet.GetRow(RowIndex).GetCell(2).CellStyle = GetCellStyle(2);
                                break;
                        }
                        break;
                    #endregion

                    #region ZL1001026
                    // The structure is like ZL1001028 but without the SetCellRangeAddress calls.
                    // The grouped income sheet names here use full-width parentheses rather than
                    // underscores, so the exact names written in the sheets decide which case
                    // applies.
                    case "ZL1001026":
                        switch (sheet.SheetName)
                        {
                            case "资产负债表":
                                // Two three-cell groups: index 1 on columns 0 and 3, and index 2
                                // on columns 1–2 and 4–5.
                                sheet.GetRow(RowIndex).GetCell(0).CellStyle = GetCellStyle(1);
                                sheet.GetRow(RowIndex).GetCell(1).CellStyle = GetCellStyle(2);
                                sheet.GetRow(RowIndex).GetCell(2).CellStyle = GetCellStyle(2);
                                sheet.GetRow(RowIndex).GetCell(3).CellStyle = GetCellStyle(1);
                                sheet.GetRow(RowIndex).GetCell(4).CellStyle = GetCellStyle(2);
                                sheet.GetRow(RowIndex).GetCell(5).CellStyle = GetCellStyle(2);
                                break;
                            case "收入支出表（月度）":
                            case "收入支出表（年度）":
                            case "财政补助收入支出表":
                                // Three stacked labels share this body: index 1 on column 0 and
                                // index 2 on columns 1–2.
                                sheet.GetRow(RowIndex).GetCell(0).CellStyle = GetCellStyle(1);
                                sheet.GetRow(RowIndex).GetCell(1).CellStyle = GetCellStyle(2);
                                sheet.GetRow(RowIndex).GetCell(2).CellStyle = GetCellStyle(2);
                                break;
                        }
                        break;
                    #endregion

                    #region ZL1001010
                    // Six sheet names are listed. The monthly and yearly 损益表 names are separate
                    // cases with identical bodies, so both must be edited to keep them alike. Any
                    // sheet not listed is left unstyled.
                    case "ZL1001010":
                        switch (sheet.SheetName)
                        {
                            case "资产负债表":
                                // Eight cells in the mirrored 1, 9, 2, 2 layout on columns 0–3 and
                                // 4–7.
                                sheet.GetRow(RowIndex).GetCell(0).CellStyle = GetCellStyle(1);
                                sheet.GetRow(RowIndex).GetCell(1).CellStyle = GetCellStyle(9);
                                sheet.GetRow(RowIndex).GetCell(2).CellStyle = GetCellStyle(2);
                                sheet.GetRow(RowIndex).GetCell(3).CellStyle = GetCellStyle(2);
                                sheet.GetRow(RowIndex).GetCell(4).CellStyle = GetCellStyle(1);
                                sheet.GetRow(RowIndex).GetCell(5).CellStyle = GetCellStyle(9);
                                sheet.GetRow(RowIndex).GetCell(6).CellStyle = GetCellStyle(2);
                                sheet.GetRow(RowIndex).GetCell(7).CellStyle = GetCellStyle(2);
                                break;
                            case "损益表_月报":
                                sheet.GetRow(RowIndex).GetCell(0).CellStyle = GetCellStyle(1);
                                sheet.GetRow(RowIndex).GetCell(1).CellStyle = GetCellStyle(9);
                                sheet.GetRow(RowIndex).GetCell(2).CellStyle = GetCellStyle(2);
                                sheet.GetRow(RowIndex).GetCell(3).CellStyle = GetCellStyle(2);
                                break;
                            case "损益表_年报":
                                sheet.GetRow(RowIndex).GetCell(0).CellStyle = GetCellStyle(1);
                                sheet.GetRow(RowIndex).GetCell(1).CellStyle = GetCellStyle(9);
                                sheet.GetRow(RowIndex).GetCell(2).CellStyle = GetCellStyle(2);
                                sheet.GetRow(RowIndex).GetCell(3).CellStyle = GetCellStyle(2);
                                break;
                            case "财务状况变动表":
                                // Two groups of three cells with the 1, 9, 2 pattern, on columns
                                // 0–2 and 3–5.
                                sheet.GetRow(RowIndex).GetCell(0).CellStyle = GetCellStyle(1);
                                sheet.GetRow(RowIndex).GetCell(1).CellStyle = GetCellStyle(9);
                                sheet.GetRow(RowIndex).GetCell(2).CellStyle = GetCellStyle(2);
                                sheet.GetRow(RowIndex).GetCell(3).CellStyle = GetCellStyle(1);
                                sheet.GetRow(RowIndex).GetCell(4).CellStyle = GetCellStyle(9);
                                sheet.GetRow(RowIndex).GetCell(5).CellStyle = GetCellStyle(2);
                                break;
                            case "利润分配表":
                                sheet.GetRow(RowIndex).GetCell(0).CellStyle = GetCellStyle(1);
                                sheet.GetRow(RowIndex).GetCell(1).CellStyle = GetCellStyle(9);
                                sheet.GetRow(RowIndex).GetCell(2).CellStyle = GetCellStyle(2);
                                sheet.GetRow(RowIndex).GetCell(3).CellStyle = GetCellStyle(2);
                                break;
                            case "主营业务收支明细表":
                                // Seven cells, columns 0–6. The first two both get index 1 and the
                                // remaining five get index 2, unlike the 1, 9 start used by every
                                // other sheet of this code.
                                sheet.GetRow(RowIndex).GetCell(0).CellStyle = GetCellStyle(1);
                                sheet.GetRow(RowIndex).GetCell(1).CellStyle = GetCellStyle(1);
                                sheet.GetRow(RowIndex).GetCell(2).CellStyle = GetCellStyle(2);
                                sheet.GetRow(RowIndex).GetCell(3).CellStyle = GetCellStyle(2);
                                sheet.GetRow(RowIndex).GetCell(4).CellStyle = GetCellStyle(2);
                                sheet.GetRow(RowIndex).GetCell(5).CellStyle = GetCellStyle(2);
                                sheet.GetRow(RowIndex).GetCell(6).CellStyle = GetCellStyle(2);
                                break;
                        }
                        break;
                    #endregion

                    #region ZL1001042
                    // Four bodies for six sheet names. The two detail sheets style eleven and
                    // seventeen cells, so rows written for them must have at least that many
                    // created cells.
                    case "ZL1001042":
                        switch (sheet.SheetName)
                        {
                            case "资产负债表":
                                // Two three-cell groups, index 1 leading each, on columns 0–2 and
                                // 3–5.
                                sheet.GetRow(RowIndex).GetCell(0).CellStyle = GetCellStyle(1);
                                sheet.GetRow(RowIndex).GetCell(1).CellStyle = GetCellStyle(2);
                                sheet.GetRow(RowIndex).GetCell(2).CellStyle = GetCellStyle(2);
                                sheet.GetRow(RowIndex).GetCell(3).CellStyle = GetCellStyle(1);
                                sheet.GetRow(RowIndex).GetCell(4).CellStyle = GetCellStyle(2);
                                sheet.GetRow(RowIndex).GetCell(5).CellStyle = GetCellStyle(2);
                                break;
                            case "收入支出表（月报）":
                            case "收入支出表（年报）":
                            case "财政专户核拨资金收入支出表":
                                // Three names share this three-cell body. The third name differs
                                // from the one grouped the same way under ZL1001028 and ZL1001026,
                                // so a case copied between codes keeps working only if each name
                                // is checked against the sheets of that code.
                                sheet.GetRow(RowIndex).GetCell(0).CellStyle = GetCellStyle(1);
                                sheet.GetRow(RowIndex).GetCell(1).CellStyle = GetCellStyle(2);
                                sheet.GetRow(RowIndex).GetCell(2).CellStyle = GetCellStyle(2);
                                break;
                            case "返奖奖金变动明细表":
                                // Eleven cells, columns 0–10: index 1, index 9, then index 2 on
                                // columns 2 through 10.
                                sheet.GetRow(RowIndex).GetCell(0).CellStyle = GetCellStyle(1);
                                sheet.GetRow(RowIndex).GetCell(1).CellStyle = GetCellStyle(9);
                                sheet.GetRow(RowIndex).GetCell(2).CellStyle = GetCellStyle(2);
                                sheet.GetRow(RowIndex).GetCell(3).CellStyle = GetCellStyle(2);
                                sheet.GetRow(RowIndex).GetCell(4).CellStyle = GetCellStyle(2);
                                sheet.GetRow(RowIndex).GetCell(5).CellStyle = GetCellStyle(2);
                                sheet.GetRow(RowIndex).GetCell(6).CellStyle = GetCellStyle(2);
                                sheet.GetRow(RowIndex).GetCell(7).CellStyle = GetCellStyle(2);
                                sheet.GetRow(RowIndex).GetCell(8).CellStyle = GetCellStyle(2);
                                sheet.GetRow(RowIndex).GetCell(9).CellStyle = GetCellStyle(2);
                                sheet.GetRow(RowIndex).GetCell(10).CellStyle = GetCellStyle(2);
                                break;
                            case "彩票资金分配明细表":
                                // Seventeen cells, columns 0–16. Both leading columns get index 9,
                                // no cell on this sheet gets index 1, and columns 2–16 get index
                                // 2.
                                sheet.GetRow(RowIndex).GetCell(0).CellStyle = GetCellStyle(9);
                                sheet.GetRow(RowIndex).GetCell(1).CellStyle = GetCellStyle(9);
                                sheet.GetRow(RowIndex).GetCell(2).CellStyle = GetCellStyle(2);
                                sheet.GetRow(RowIndex).GetCell(3).CellStyle = GetCellStyle(2);
                                sheet.GetRow(RowIndex).GetCell(4).CellStyle = GetCellStyle(2);
                                sheet.GetRow(RowIndex).GetCell(5).CellStyle = GetCellStyle(2);
                                sheet.GetRow(RowIndex).GetCell(6).CellStyle = GetCellStyle(2);
                                sheet.GetRow(RowIndex).GetCell(7).CellStyle = GetCellStyle(2);
                                sheet.GetRow(RowIndex).GetCell(8).CellStyle = GetCellStyle(2);
                                sheet.GetRow(RowIndex).GetCell(9).CellStyle = GetCellStyle(2);
                                sheet.GetRow(RowIndex).GetCell(10).CellStyle = GetCellStyle(2);
                                sheet.GetRow(RowIndex).GetCell(11).CellStyle = GetCellStyle(2);
                                sheet.GetRow(RowIndex).GetCell(12).CellStyle = GetCellStyle(2);
                                sheet.GetRow(RowIndex).GetCell(13).CellStyle = GetCellStyle(2);
                                sheet.GetRow(RowIndex).GetCell(14).CellStyle = GetCellStyle(2);
                                sheet.GetRow(RowIndex).GetCell(15).CellStyle = GetCellStyle(2);
                                sheet.GetRow(RowIndex).GetCell(16).CellStyle = GetCellStyle(2);
                                break;
                        }
                        break;
                    #endregion

                    #region ZL1001029
                    // Five sheet names in four bodies; the two 资产负债表 variants with full-width
                    // parentheses share one body through stacked labels.
                    case "ZL1001029":
                        switch (sheet.SheetName)
                        {
                            case "支出明细表":
                                // Fifteen cells: index 1 on column 0 and index 2 on columns 1–14,
                                // with no index 9 anywhere on this sheet.
                                sheet.GetRow(RowIndex).GetCell(0).CellStyle = GetCellStyle(1);
                                sheet.GetRow(RowIndex).GetCell(1).CellStyle = GetCellStyle(2);
                                sheet.GetRow(RowIndex).GetCell(2).CellStyle = GetCellStyle(2);
                                sheet.GetRow(RowIndex).GetCell(3).CellStyle = GetCellStyle(2);
                                sheet.GetRow(RowIndex).GetCell(4).CellStyle = GetCellStyle(2);
                                sheet.GetRow(RowIndex).GetCell(5).CellStyle = GetCellStyle(2);
                                sheet.GetRow(RowIndex).GetCell(6).CellStyle = GetCellStyle(2);
                                sheet.GetRow(RowIndex).GetCell(7).CellStyle = GetCellStyle(2);
                                sheet.GetRow(RowIndex).GetCell(8).CellStyle = GetCellStyle(2);
                                sheet.GetRow(RowIndex).GetCell(9).CellStyle = GetCellStyle(2);
                                sheet.GetRow(RowIndex).GetCell(10).CellStyle = GetCellStyle(2);
                                sheet.GetRow(RowIndex).GetCell(11).CellStyle = GetCellStyle(2);
                                sheet.GetRow(RowIndex).GetCell(12).CellStyle = GetCellStyle(2);
                                sheet.GetRow(RowIndex).GetCell(13).CellStyle = GetCellStyle(2);
                                sheet.GetRow(RowIndex).GetCell(14).CellStyle = GetCellStyle(2);
                                break;
                            case "资产负债表（月报）":
                            case "资产负债表（年报）":
                                // Both labels lead to the eight-cell mirrored layout, 1, 9, 2, 2
                                // on columns 0–3 and 4–7.
                                sheet.GetRow(RowIndex).GetCell(0).CellStyle = GetCellStyle(1);
                                sheet.GetRow(RowIndex).GetCell(1).CellStyle = GetCellStyle(9);
                                sheet.GetRow(RowIndex).GetCell(2).CellStyle = GetCellStyle(2);
                                sheet.GetRow(RowIndex).GetCell(3).CellStyle = GetCellStyle(2);
                                sheet.GetRow(RowIndex).GetCell(4).CellStyle = GetCellStyle(1);
                                sheet.GetRow(RowIndex).GetCell(5).CellStyle = GetCellStyle(9);
                                sheet.GetRow(RowIndex).GetCell(6).CellStyle = GetCellStyle(2);
                                sheet.GetRow(RowIndex).GetCell(7).CellStyle = GetCellStyle(2);
                                break;
                            case "收入支出表":
                                // Ten cells in three 1, 9, 2 groups on columns 0–2, 3–5 and 6–8,
                                // followed by one more index 2 on column 9.
                                sheet.GetRow(RowIndex).GetCell(0).CellStyle = GetCellStyle(1);
                                sheet.GetRow(RowIndex).GetCell(1).CellStyle = GetCellStyle(9);
                                sheet.GetRow(RowIndex).GetCell(2).CellStyle = GetCellStyle(2);
                                sheet.GetRow(RowIndex).GetCell(3).CellStyle = GetCellStyle(1);
                                sheet.GetRow(RowIndex).GetCell(4).CellStyle = GetCellStyle(9);
                                sheet.GetRow(RowIndex).GetCell(5).CellStyle = GetCellStyle(2);
                                sheet.GetRow(RowIndex).GetCell(6).CellStyle = GetCellStyle(1);
                                sheet.GetRow(RowIndex).GetCell(7).CellStyle = GetCellStyle(9);
                                sheet.GetRow(RowIndex).GetCell(8).CellStyle = GetCellStyle(2);
                                sheet.GetRow(RowIndex).GetCell(9).CellStyle = GetCellStyle(2);
                                break;
                            case "净资产变动情况表":
                                // Fifteen cells: index 1, index 9, then index 2 on columns 2
                                // through 14.
                                sheet.GetRow(RowIndex).GetCell(0).CellStyle = GetCellStyle(1);
                                sheet.GetRow(RowIndex).GetCell(1).CellStyle = GetCellStyle(9);
                                sheet.GetRow(RowIndex).GetCell(2).CellStyle = GetCellStyle(2);
                                sheet.GetRow(RowIndex).GetCell(3).CellStyle = GetCellStyle(2);
                                sheet.GetRow(RowIndex).GetCell(4).CellStyle = GetCellStyle(2);
                                sheet.GetRow(RowIndex).GetCell(5).CellStyle = GetCellStyle(2);
                                sheet.GetRow(RowIndex).GetCell(6).CellStyle = GetCellStyle(2);
                                sheet.GetRow(RowIndex).GetCell(7).CellStyle = GetCellStyle(2);
                                sheet.GetRow(RowIndex).GetCell(8).CellStyle = GetCellStyle(2);
                                sheet.GetRow(RowIndex).GetCell(9).CellStyle = GetCellStyle(2);
                                sheet.GetRow(RowIndex).GetCell(10).CellStyle = GetCellStyle(2);
                                sheet.GetRow(RowIndex).GetCell(11).CellStyle = GetCellStyle(2);
                                sheet.GetRow(RowIndex).GetCell(12).CellStyle = GetCellStyle(2);
                                sheet.GetRow(RowIndex).GetCell(13).CellStyle = GetCellStyle(2);
                                sheet.GetRow(RowIndex).GetCell(14).CellStyle = GetCellStyle(2);
                                break;
                        }
                        break;
                    #endregion

                    #region ZL1001043
                    // Two sheets; both open each group with index 1 followed by index 9.
                    case "ZL1001043":
                        switch (sheet.SheetName)
                        {
                            case "资产负债表":
                                // The eight-cell mirrored layout across columns 0–7.
                                sheet.GetRow(RowIndex).GetCell(0).CellStyle = GetCellStyle(1);
                                sheet.GetRow(RowIndex).GetCell(1).CellStyle = GetCellStyle(9);
                                sheet.GetRow(RowIndex).GetCell(2).CellStyle = GetCellStyle(2);
                                sheet.GetRow(RowIndex).GetCell(3).CellStyle = GetCellStyle(2);
                                sheet.GetRow(RowIndex).GetCell(4).CellStyle = GetCellStyle(1);
                                sheet.GetRow(RowIndex).GetCell(5).CellStyle = GetCellStyle(9);
                                sheet.GetRow(RowIndex).GetCell(6).CellStyle = GetCellStyle(2);
                                sheet.GetRow(RowIndex).GetCell(7).CellStyle = GetCellStyle(2);
                                break;
                            case "收益及收益分配表":
                                // Six cells in two 1, 9, 2 groups on columns 0–2 and 3–5.
                                sheet.GetRow(RowIndex).GetCell(0).CellStyle = GetCellStyle(1);
                                sheet.GetRow(RowIndex).GetCell(1).CellStyle = GetCellStyle(9);
                                sheet.GetRow(RowIndex).GetCell(2).CellStyle = GetCellStyle(2);
                                sheet.GetRow(RowIndex).GetCell(3).CellStyle = GetCellStyle(1);
                                sheet.GetRow(RowIndex).GetCell(4).CellStyle = GetCellStyle(9);
                                sheet.GetRow(RowIndex).GetCell(5).CellStyle = GetCellStyle(2);
                                break;
                        }
                        break;
                    #endregion

                    #region ZL1001049
                    // Here 利润表 and 现金流量表 style four cells that end with index 1 on column 3 (1, 9,
                    // 2, 1), which differs from the 1, 9, 2, 2 four-cell list used by other codes.
                    case "ZL1001049":
                        switch (sheet.SheetName)
                        {
                            case "资产负债表":
                                // The eight-cell mirrored layout across columns 0–7.
                                sheet.GetRow(RowIndex).GetCell(0).CellStyle = GetCellStyle(1);
                                sheet.GetRow(RowIndex).GetCell(1).CellStyle = GetCellStyle(9);
                                sheet.GetRow(RowIndex).GetCell(2).CellStyle = GetCellStyle(2);
                                sheet.GetRow(RowIndex).GetCell(3).CellStyle = GetCellStyle(2);
                                sheet.GetRow(RowIndex).GetCell(4).CellStyle = GetCellStyle(1);
                                sheet.GetRow(RowIndex).GetCell(5).CellStyle = GetCellStyle(9);
                                sheet.GetRow(RowIndex).GetCell(6).CellStyle = GetCellStyle(2);
                                sheet.GetRow(RowIndex).GetCell(7).CellStyle = GetCellStyle(2);
                                break;
                            case "利润表":
                                sheet.GetRow(RowIndex).GetCell(0).CellStyle = GetCellStyle(1);
                                sheet.GetRow(RowIndex).GetCell(1).CellStyle = GetCellStyle(9);
                                sheet.GetRow(RowIndex).GetCell(2).CellStyle = GetCellStyle(2);
                                sheet.GetRow(RowIndex).GetCell(3).CellStyle = GetCellStyle(1);
                                break;
                            case "现金流量表":
                                sheet.GetRow(RowIndex).GetCell(0).CellStyle = GetCellStyle(1);
                                sheet.GetRow(RowIndex).GetCell(1).CellStyle = GetCellStyle(9);
                                sheet.GetRow(RowIndex).GetCell(2).CellStyle = GetCellStyle(2);
                                sheet.GetRow(RowIndex).GetCell(3).CellStyle = GetCellStyle(1);
                                break;
                        }
                        break;
                    #endregion

                    #region ZL1001012
                    // Four sheet names in three bodies. 现金流量表 is the one case in the method that
                    // chooses its styles by the value of RowIndex.
                    case "ZL1001012":
                        switch (sheet.SheetName)
                        {
                            case "资产负债表":
                                // The eight-cell mirrored layout across columns 0–7.
                                sheet.GetRow(RowIndex).GetCell(0).CellStyle = GetCellStyle(1);
                                sheet.GetRow(RowIndex).GetCell(1).CellStyle = GetCellStyle(9);
                                sheet.GetRow(RowIndex).GetCell(2).CellStyle = GetCellStyle(2);
                                sheet.GetRow(RowIndex).GetCell(3).CellStyle = GetCellStyle(2);
                                sheet.GetRow(RowIndex).GetCell(4).CellStyle = GetCellStyle(1);
                                sheet.GetRow(RowIndex).GetCell(5).CellStyle = GetCellStyle(9);
                                sheet.GetRow(RowIndex).GetCell(6).CellStyle = GetCellStyle(2);
                                sheet.GetRow(RowIndex).GetCell(7).CellStyle = GetCellStyle(2);
                                break;
                            case "现金流量表":
                                // Zero-based row 41 is singled out: columns 1, 2 and 3 all get
                                // index 9. Every other row gets index 9 on column 1 only and index
                                // 2 on columns 2 and 3. The row number is written into the code
                                // rather than derived from the data, so a change in where that row
                                // is written needs this constant changed with it. For RowIndex 40
                                // the else branch runs; for 41 this branch runs.
                                if (RowIndex == 41)
                                {
                                    sheet.GetRow(RowIndex).GetCell(0).CellStyle = GetCellStyle(1);
                                    sheet.GetRow(RowIndex).GetCell(1).CellStyle = GetCellStyle(9);
                                    sheet.GetRow(RowIndex).GetCell(2).CellStyle = GetCellStyle(9);
                                    sheet.GetRow(RowIndex).GetCell(3).CellStyle = GetCellStyle(9);
                                }
                                else
                                {
                                    // Ordinary rows of this sheet: 1, 9, 2, 2 across columns 0–3.
                                    sheet.GetRow(RowIndex).GetCell(0).CellStyle = GetCellStyle(1);
                                    sheet.GetRow(RowIndex).GetCell(1).CellStyle = GetCellStyle(9);
                                    sheet.GetRow(RowIndex).GetCell(2).CellStyle = GetCellStyle(2);
                                    sheet.GetRow(RowIndex).GetCell(3).CellStyle = GetCellStyle(2);
                                }
                                break;
                            case "利润分配表":
                            case "应上交及应弥补款项表":
                                // Two stacked labels share the four-cell 1, 9, 2, 2 list on
                                // columns 0–3.
                                sheet.GetRow(RowIndex).GetCell(0).CellStyle = GetCellStyle(1);
                                sheet.GetRow(RowIndex).GetCell(1).CellStyle = GetCellStyle(9);
                                sheet.GetRow(RowIndex).GetCell(2).CellStyle = GetCellStyle(2);
                                sheet.GetRow(RowIndex).GetCell(3).CellStyle = GetCellStyle(2);
                                break;
                        }
                        break;
                    #endregion

                    #region 7月新增
                    #region 中华人民共和国企业清算所得申报表
                    // Two sheets are matched exactly, without trimming. A sheet with any other
                    // name under this code gets no styling.
                    case "BDA0610058":
                        switch (sheet.SheetName)
                        {
                            case "中华人民共和国企业清算所得税申报表":
                                // Four cells: index 1, index 9, index 1, then index 2 on column 3.
                                sheet.GetRow(RowIndex).GetCell(0).CellStyle = GetCellStyle(1);
                                sheet.GetRow(RowIndex).GetCell(1).CellStyle = GetCellStyle(9);
                                sheet.GetRow(RowIndex).GetCell(2).CellStyle = GetCellStyle(1);
                                sheet.GetRow(RowIndex).GetCell(3).CellStyle = GetCellStyle(2);
                                break;
                            case "剩余财产计算和分配明细表":
                                // Six cells: index 9 on columns 0–1, index 1 on columns 2–4, and
                                // index 2 on column 5 only.
                                sheet.GetRow(RowIndex).GetCell(0).CellStyle = GetCellStyle(9);
                                sheet.GetRow(RowIndex).GetCell(1).CellStyle = GetCellStyle(9);
                                sheet.GetRow(RowIndex).GetCell(2).CellStyle = GetCellStyle(1);
                                sheet.GetRow(RowIndex).GetCell(3).CellStyle = GetCellStyle(1);
                                sheet.GetRow(RowIndex).GetCell(4).CellStyle = GetCellStyle(1);
                                sheet.GetRow(RowIndex).GetCell(5).CellStyle = GetCellStyle(2);
                                break;
                        }
                        break;
                    #endregion
                    #region 担保行业报表
                    // Four sheets. Two of them start with SetCellRangeAddress calls whose numbers
                    // are fixed for those sheets.
                    case "ZL1001022":
                        switch (sheet.SheetName)
                        {
                            case "资产负债表":
                                // Seven SetCellRangeAddress calls rerun on every call for this
                                // sheet. Each has equal first and second numbers, and its column
                                // span is either 0–3 or 4–7, the same two four-cell halves that
                                // the mirrored styling below covers. Row 6 appears with both
                                // spans.
                                SetCellRangeAddress(sheet, 6, 6, 0, 3);
                                SetCellRangeAddress(sheet, 6, 6, 4, 7);
                                SetCellRangeAddress(sheet, 23, 23, 4, 7);
                                SetCellRangeAddress(sheet, 29, 29, 0, 3);
                                SetCellRangeAddress(sheet, 33, 33, 4, 7);
                                SetCellRangeAddress(sheet, 35, 35, 0, 3);
                                SetCellRangeAddress(sheet, 45, 45, 0, 3);
                                // The mirrored eight-cell layout follows: 1, 9, 2, 2 on columns
                                // 0–3 and 4–7.
                                sheet.GetRow(RowIndex).GetCell(0).CellStyle = GetCellStyle(1);
                                sheet.GetRow(RowIndex).GetCell(1).CellStyle = GetCellStyle(9);
                                sheet.GetRow(RowIndex).GetCell(2).CellStyle = GetCellStyle(2);
                                sheet.GetRow(RowIndex).GetCell(3).CellStyle = GetCellStyle(2);
                                sheet.GetRow(RowIndex).GetCell(4).CellStyle = GetCellStyle(1);
                                sheet.GetRow(RowIndex).GetCell(5).CellStyle = GetCellStyle(9);
                                sheet.GetRow(RowIndex).GetCell(6).CellStyle = GetCellStyle(2);
                                sheet.GetRow(RowIndex).GetCell(7).CellStyle = GetCellStyle(2);
                                break;
                            case "利润及利润分配表":
                                // 利润及利润分配表 shares the mirrored eight-cell layout but makes no
                                // SetCellRangeAddress calls.
                                sheet.GetRow(RowIndex).GetCell(0).CellStyle = GetCellStyle(1);
                                sheet.GetRow(RowIndex).GetCell(1).CellStyle = GetCellStyle(9);
                                sheet.GetRow(RowIndex).GetCell(2).CellStyle = GetCellStyle(2);
                                sheet.GetRow(RowIndex).GetCell(3).CellStyle = GetCellStyle(2);
                                sheet.GetRow(RowIndex).GetCell(4).CellStyle = GetCellStyle(1);
                                sheet.GetRow(RowIndex).GetCell(5).CellStyle = GetCellStyle(9);
                                sheet.GetRow(RowIndex).GetCell(6).CellStyle = GetCellStyle(2);
                                sheet.GetRow(RowIndex).GetCell(7).CellStyle = GetCellStyle(2);
                                break;
                            case "所有者权益（或股东权益）增减变动表":
                                // Eight SetCellRangeAddress calls, each spanning columns 0–1 or
                                // 3–4, which are the first two cells of each three-cell group
                                // styled below. Row 28 appears with both spans. Like the others,
                                // they repeat on every call for this sheet.
                                SetCellRangeAddress(sheet, 6, 6, 0, 1);
                                SetCellRangeAddress(sheet, 8, 8, 3, 4);
                                SetCellRangeAddress(sheet, 15, 15, 0, 1);
                                SetCellRangeAddress(sheet, 24, 24, 3, 4);
                                SetCellRangeAddress(sheet, 28, 28, 0, 1);
                                SetCellRangeAddress(sheet, 28, 28, 3, 4);
                                SetCellRangeAddress(sheet, 33, 33, 3, 4);
                                SetCellRangeAddress(sheet, 35, 35, 0, 1);
                                // Six cells in two 1, 9, 2 groups on columns 0–2 and 3–5.
                                sheet.GetRow(RowIndex).GetCell(0).CellStyle = GetCellStyle(1);
                                sheet.GetRow(RowIndex).GetCell(1).CellStyle = GetCellStyle(9);
                                sheet.GetRow(RowIndex).GetCell(2).CellStyle = GetCellStyle(2);
                                sheet.GetRow(RowIndex).GetCell(3).CellStyle = GetCellStyle(1);
                                sheet.GetRow(RowIndex).GetCell(4).CellStyle = GetCellStyle(9);
                                sheet.GetRow(RowIndex).GetCell(5).CellStyle = GetCellStyle(2);
                                break;
                            case "资产负债表表外项目":
                                {
                                    sheet.GetRow(RowIndex).GetCell(0).CellStyle = GetCellStyle(1);
                                    sheet.GetRow(RowIndex).GetCell(1).CellStyle = GetCellStyle(2);
                                    sheet.GetRow(RowIndex).GetCell(2).CellStyle = GetCellStyle(2);
                                }
                                break;
                        }
                        break;
                    #endregion
                    #region 담보행업 신유형
                    case "ZL1001047":
                        // The trimmed sheet name is stored once and used as the switch key, so
                        // names with leading or trailing spaces still match here, unlike most
                        // codes in this method.
                        string dbxySheetname = sheet.SheetName.Trim();
                        switch (dbxySheetname)
                        {
                            //资产负债表
                            case "资产负债表":
                                // Eight cells in the mirrored 1, 9, 2, 2 layout across columns
                                // 0–7.
                                sheet.GetRow(RowIndex).GetCell(0).CellStyle = GetCellStyle(1);
                                sheet.GetRow(RowIndex).GetCell(1).CellStyle = GetCellStyle(9);
                                sheet.GetRow(RowIndex).GetCell(2).CellStyle = GetCellStyle(2);
                                sheet.GetRow(RowIndex).GetCell(3).CellStyle = GetCellStyle(2);
                                sheet.GetRow(RowIndex).GetCell(4).CellStyle = GetCellStyle(1);
                                sheet.GetRow(RowIndex).GetCell(5).CellStyle = GetCellStyle(9);
                                sheet.GetRow(RowIndex).GetCell(6).CellStyle = GetCellStyle(2);
                                sheet.GetRow(RowIndex).GetCell(7).CellStyle = GetCellStyle(2);
                                break;
                            case "收入支出总表":
                                // Four cells, 1, 9, 2, 2, on columns 0–3 only.
                                sheet.GetRow(RowIndex).GetCell(0).CellStyle = GetCellStyle(1);
                                sheet.GetRow(RowIndex).GetCell(1).CellStyle = GetCellStyle(9);
                                sheet.GetRow(RowIndex).GetCell(2).CellStyle = GetCellStyle(2);
                                sheet.GetRow(RowIndex).GetCell(3).CellStyle = GetCellStyle(2);
                                break;
                            case "业务收支明细表":
                                // Eight cells in the mirrored layout, the same list as 资产负债表 of
                                // this code.
                                sheet.GetRow(RowIndex).GetCell(0).CellStyle = GetCellStyle(1);
                                sheet.GetRow(RowIndex).GetCell(1).CellStyle = GetCellStyle(9);
                                sheet.GetRow(RowIndex).GetCell(2).CellStyle = GetCellStyle(2);
                                sheet.GetRow(RowIndex).GetCell(3).CellStyle = GetCellStyle(2);
                                sheet.GetRow(RowIndex).GetCell(4).CellStyle = GetCellStyle(1);
                                sheet.GetRow(RowIndex).GetCell(5).CellStyle = GetCellStyle(9);
                                sheet.GetRow(RowIndex).GetCell(6).CellStyle = GetCellStyle(2);
                                sheet.GetRow(RowIndex).GetCell(7).CellStyle = GetCellStyle(2);
                                break;
                            case "净资产变动表":
                                // Seventeen cells, 0 through 16. Both end cells, 0 and 16, get
                                // index 1 and columns 1–15 get index 2; this is the one list under
                                // this code that ends with index 1.
                                sheet.GetRow(RowIndex).GetCell(0).CellStyle = GetCellStyle(1);
                                sheet.GetRow(RowIndex).GetCell(1).CellStyle = GetCellStyle(2);
                                sheet.GetRow(RowIndex).GetCell(2).CellStyle = GetCellStyle(2);
                                sheet.GetRow(RowIndex).GetCell(3).CellStyle = GetCellStyle(2);
                                sheet.GetRow(RowIndex).GetCell(4).CellStyle = GetCellStyle(2);
                                sheet.GetRow(RowIndex).GetCell(5).CellStyle = GetCellStyle(2);
                                sheet.GetRow(RowIndex).GetCell(6).CellStyle = GetCellStyle(2);
                                sheet.GetRow(RowIndex).GetCell(7).CellStyle = GetCellStyle(2);
                                sheet.GetRow(RowIndex).GetCell(8).CellStyle = GetCellStyle(2);
                                sheet.GetRow(RowIndex).GetCell(9).CellStyle = GetCellStyle(2);
                                sheet.GetRow(RowIndex).GetCell(10).CellStyle = GetCellStyle(2);
                                sheet.GetRow(RowIndex).GetCell(11).CellStyle = GetCellStyle(2);
                                sheet.GetRow(RowIndex).GetCell(12).CellStyle = GetCellStyle(2);
                                sheet.GetRow(RowIndex).GetCell(13).CellStyle = GetCellStyle(2);
                                sheet.GetRow(RowIndex).GetCell(14).CellStyle = GetCellStyle(2);
                                sheet.GetRow(RowIndex).GetCell(15).CellStyle = GetCellStyle(2);
                                sheet.GetRow(RowIndex).GetCell(16).CellStyle = GetCellStyle(1);
                                break;
                            case "财政补助收支明细表":
                                // Eight cells in the mirrored 1, 9, 2, 2 layout across columns
                                // 0–7.
                                sheet.GetRow(RowIndex).GetCell(0).CellStyle = GetCellStyle(1);
                                sheet.GetRow(RowIndex).GetCell(1).CellStyle = GetCellStyle(9);
                                sheet.GetRow(RowIndex).GetCell(2).CellStyle = GetCellStyle(2);
                                sheet.GetRow(RowIndex).GetCell(3).CellStyle = GetCellStyle(2);
                                sheet.GetRow(RowIndex).GetCell(4).CellStyle = GetCellStyle(1);
                                sheet.GetRow(RowIndex).GetCell(5).CellStyle = GetCellStyle(9);
                                sheet.GetRow(RowIndex).GetCell(6).CellStyle = GetCellStyle(2);
                                sheet.GetRow(RowIndex).GetCell(7).CellStyle = GetCellStyle(2);
                                break;
                        }
                        break;
                    #endregion

                    #region ZL1001018
                    // Four sheets compared without trimming. Two of them make SetCellRangeAddress
                    // calls with spans of columns 0–2 or 3–5, matching their three-cell groups.
                    case "ZL1001018":
                        switch (sheet.SheetName)
                        {
                            case "资产负债表":
                                // Three calls: row 6 with spans 0–2 and 3–5, and row 22 with span
                                // 3–5. They repeat for every row styled on this sheet.
                                SetCellRangeAddress(sheet, 6, 6, 0, 2);
                                SetCellRangeAddress(sheet, 6, 6, 3, 5);
                                SetCellRangeAddress(sheet, 22, 22, 3, 5);
                                // Two three-cell groups with index 1 leading, on columns 0–2 and
                                // 3–5.
                                sheet.GetRow(RowIndex).GetCell(0).CellStyle = GetCellStyle(1);
                                sheet.GetRow(RowIndex).GetCell(1).CellStyle = GetCellStyle(2);
                                sheet.GetRow(RowIndex).GetCell(2).CellStyle = GetCellStyle(2);
                                sheet.GetRow(RowIndex).GetCell(3).CellStyle = GetCellStyle(1);
                                sheet.GetRow(RowIndex).GetCell(4).CellStyle = GetCellStyle(2);
                                sheet.GetRow(RowIndex).GetCell(5).CellStyle = GetCellStyle(2);
                                break;
                            case "利润表":
                                sheet.GetRow(RowIndex).GetCell(0).CellStyle = GetCellStyle(1);
                                sheet.GetRow(RowIndex).GetCell(1).CellStyle = GetCellStyle(2);
                                sheet.GetRow(RowIndex).GetCell(2).CellStyle = GetCellStyle(2);
                                break;
                            case "所有者权益变动表":
                                // Fifteen cells: index 1 on column 0 and index 2 on columns 1
                                // through 14.
                                sheet.GetRow(RowIndex).GetCell(0).CellStyle = GetCellStyle(1);
                                sheet.GetRow(RowIndex).GetCell(1).CellStyle = GetCellStyle(2);
                                sheet.GetRow(RowIndex).GetCell(2).CellStyle = GetCellStyle(2);
                                sheet.GetRow(RowIndex).GetCell(3).CellStyle = GetCellStyle(2);
                                sheet.GetRow(RowIndex).GetCell(4).CellStyle = GetCellStyle(2);
                                sheet.GetRow(RowIndex).GetCell(5).CellStyle = GetCellStyle(2);
                                sheet.GetRow(RowIndex).GetCell(6).CellStyle = GetCellStyle(2);
                                sheet.GetRow(RowIndex).GetCell(7).CellStyle = GetCellStyle(2);
                                sheet.GetRow(RowIndex).GetCell(8).CellStyle = GetCellStyle(2);
                                sheet.GetRow(RowIndex).GetCell(9).CellStyle = GetCellStyle(2);
                                sheet.GetRow(RowIndex).GetCell(10).CellStyle = GetCellStyle(2);
                                sheet.GetRow(RowIndex).GetCell(11).CellStyle = GetCellStyle(2);
                                sheet.GetRow(RowIndex).GetCell(12).CellStyle = GetCellStyle(2);
                                sheet.GetRow(RowIndex).GetCell(13).CellStyle = GetCellStyle(2);
                                sheet.GetRow(RowIndex).GetCell(14).CellStyle = GetCellStyle(2);
                                break;
                            case "现金流量表":
                                // Three calls over columns 0–2 on rows 6, 21 and 31, then three
                                // cells styled with 1, 2, 2.
                                SetCellRangeAddress(sheet, 6, 6, 0, 2);
                                SetCellRangeAddress(sheet, 21, 21, 0, 2);
                                SetCellRangeAddress(sheet, 31, 31, 0, 2);
                                sheet.GetRow(RowIndex).GetCell(0).CellStyle = GetCellStyle(1);
                                sheet.GetRow(RowIndex).GetCell(1).CellStyle = GetCellStyle(2);
                                sheet.GetRow(RowIndex).GetCell(2).CellStyle = GetCellStyle(2);
                                break;
                        }
                        break;
                    #endregion

                    #region ZL1001021
                    // Four sheets compared without trimming. SetCellRangeAddress spans here are
                    // columns 0–3 or 4–7, matching four-cell halves.
                    case "ZL1001021":
                        switch (sheet.SheetName)
                        {
                            case "资产负债表":
                                // Row 6 with spans 0–3 and 4–7, and row 20 with span 4–7, rerun on
                                // every call for this sheet.
                                SetCellRangeAddress(sheet, 6, 6, 0, 3);
                                SetCellRangeAddress(sheet, 6, 6, 4, 7);
                                SetCellRangeAddress(sheet, 20, 20, 4, 7);

                                sheet.GetRow(RowIndex).GetCell(0).CellStyle = GetCellStyle(1);
                                sheet.GetRow(RowIndex).GetCell(1).CellStyle = GetCellStyle(9);
                                sheet.GetRow(RowIndex).GetCell(2).CellStyle = GetCellStyle(2);
                                sheet.GetRow(RowIndex).GetCell(3).CellStyle = GetCellStyle(2);
                                sheet.GetRow(RowIndex).GetCell(4).CellStyle = GetCellStyle(1);
                                sheet.GetRow(RowIndex).GetCell(5).CellStyle = GetCellStyle(9);
                                sheet.GetRow(RowIndex).GetCell(6).CellStyle = GetCellStyle(2);
                                sheet.GetRow(RowIndex).GetCell(7).CellStyle = GetCellStyle(2);
                                break;
                            case "利润分配表":
                                // Two calls over columns 0–3 on rows 29 and 34, then four cells
                                // styled 1, 9, 2, 2.
                                SetCellRangeAddress(sheet, 29, 29, 0, 3);
                                SetCellRangeAddress(sheet, 34, 34, 0, 3);
                                sheet.GetRow(RowIndex).GetCell(0).CellStyle = GetCellStyle(1);
                                sheet.GetRow(RowIndex).GetCell(1).CellStyle = GetCellStyle(9);
                                sheet.GetRow(RowIndex).GetCell(2).CellStyle = GetCellStyle(2);
                                sheet.GetRow(RowIndex).GetCell(3).CellStyle = GetCellStyle(2);
                                break;
                            case "所有者权益变动表":
                                // Fourteen cells: index 1, index 9, then index 2 on columns 2
                                // through 13.
                                sheet.GetRow(RowIndex).GetCell(0).CellStyle = GetCellStyle(1);
                                sheet.GetRow(RowIndex).GetCell(1).CellStyle = GetCellStyle(9);
                                sheet.GetRow(RowIndex).GetCell(2).CellStyle = GetCellStyle(2);
                                sheet.GetRow(RowIndex).GetCell(3).CellStyle = GetCellStyle(2);
                                sheet.GetRow(RowIndex).GetCell(4).CellStyle = GetCellStyle(2);
                                sheet.GetRow(RowIndex).GetCell(5).CellStyle = GetCellStyle(2);
                                sheet.GetRow(RowIndex).GetCell(6).CellStyle = GetCellStyle(2);
                                sheet.GetRow(RowIndex).GetCell(7).CellStyle = GetCellStyle(2);
                                sheet.GetRow(RowIndex).GetCell(8).CellStyle = GetCellStyle(2);
                                sheet.GetRow(RowIndex).GetCell(9).CellStyle = GetCellStyle(2);
                                sheet.GetRow(RowIndex).GetCell(10).CellStyle = GetCellStyle(2);
                                sheet.GetRow(RowIndex).GetCell(11).CellStyle = GetCellStyle(2);
                                sheet.GetRow(RowIndex).GetCell(12).CellStyle = GetCellStyle(2);
                                sheet.GetRow(RowIndex).GetCell(13).CellStyle = GetCellStyle(2);
                                break;
                            case "现金流量表":
                                // Calls over columns 0–3 on rows 6, 19 and 30, then the four-cell
                                // 1, 9, 2, 2 list.
                                SetCellRangeAddress(sheet, 6, 6, 0, 3);
                                SetCellRangeAddress(sheet, 19, 19, 0, 3);
                                SetCellRangeAddress(sheet, 30, 30, 0, 3);
                                sheet.GetRow(RowIndex).GetCell(0).CellStyle = GetCellStyle(1);
                                sheet.GetRow(RowIndex).GetCell(1).CellStyle = GetCellStyle(9);
                                sheet.GetRow(RowIndex).GetCell(2).CellStyle = GetCellStyle(2);
                                sheet.GetRow(RowIndex).GetCell(3).CellStyle = GetCellStyle(2);
                                break;
                        }
                        break;
                    #endregion

                    #region ZL1001019
                    // Same four sheet names as ZL1001018, with different SetCellRangeAddress rows
                    // and a wider 所有者权益变动表.
                    case "ZL1001019":
                        switch (sheet.SheetName)
                        {
                            case "资产负债表":
                                // Row 6 with spans 0–2 and 3–5, and row 25 with span 3–5, before
                                // the two three-cell groups are styled.
                                SetCellRangeAddress(sheet, 6, 6, 0, 2);
                                SetCellRangeAddress(sheet, 6, 6, 3, 5);
                                SetCellRangeAddress(sheet, 25, 25, 3, 5);
                                sheet.GetRow(RowIndex).GetCell(0).CellStyle = GetCellStyle(1);
                                sheet.GetRow(RowIndex).GetCell(1).CellStyle = GetCellStyle(2);
                                sheet.GetRow(RowIndex).GetCell(2).CellStyle = GetCellStyle(2);
                                sheet.GetRow(RowIndex).GetCell(3).CellStyle = GetCellStyle(1);
                                sheet.GetRow(RowIndex).GetCell(4).CellStyle = GetCellStyle(2);
                                sheet.GetRow(RowIndex).GetCell(5).CellStyle = GetCellStyle(2);
                                break;
                            case "利润表":
                                sheet.GetRow(RowIndex).GetCell(0).CellStyle = GetCellStyle(1);
                                sheet.GetRow(RowIndex).GetCell(1).CellStyle = GetCellStyle(2);
                                sheet.GetRow(RowIndex).GetCell(2).CellStyle = GetCellStyle(2);
                                break;
                            case "所有者权益变动表":
                                // Seventeen cells: index 1 on column 0 and index 2 on columns 1
                                // through 16.
                                sheet.GetRow(RowIndex).GetCell(0).CellStyle = GetCellStyle(1);
                                sheet.GetRow(RowIndex).GetCell(1).CellStyle = GetCellStyle(2);
                                sheet.GetRow(RowIndex).GetCell(2).CellStyle = GetCellStyle(2);
                                sheet.GetRow(RowIndex).GetCell(3).CellStyle = GetCellStyle(2);
                                sheet.GetRow(RowIndex).GetCell(4).CellStyle = GetCellStyle(2);
                                sheet.GetRow(RowIndex).GetCell(5).CellStyle = GetCellStyle(2);
                                sheet.GetRow(RowIndex).GetCell(6).CellStyle = GetCellStyle(2);
                                sheet.GetRow(RowIndex).GetCell(7).CellStyle = GetCellStyle(2);
                                sheet.GetRow(RowIndex).GetCell(8).CellStyle = GetCellStyle(2);
                                sheet.GetRow(RowIndex).GetCell(9).CellStyle = GetCellStyle(2);
                                sheet.GetRow(RowIndex).GetCell(10).CellStyle = GetCellStyle(2);
                                sheet.GetRow(RowIndex).GetCell(11).CellStyle = GetCellStyle(2);
                                sheet.GetRow(RowIndex).GetCell(12).CellStyle = GetCellStyle(2);
                                sheet.GetRow(RowIndex).GetCell(13).CellStyle = GetCellStyle(2);
                                sheet.GetRow(RowIndex).GetCell(14).CellStyle = GetCellStyle(2);
                                sheet.GetRow(RowIndex).GetCell(15).CellStyle = GetCellStyle(2);
                                sheet.GetRow(RowIndex).GetCell(16).CellStyle = GetCellStyle(2);
                                break;
                            case "现金流量表":
                                // Calls over columns 0–2 on rows 6, 23 and 33, then three cells
                                // styled 1, 2, 2.
                                SetCellRangeAddress(sheet, 6, 6, 0, 2);
                                SetCellRangeAddress(sheet, 23, 23, 0, 2);
                                SetCellRangeAddress(sheet, 33, 33, 0, 2);
                                sheet.GetRow(RowIndex).GetCell(0).CellStyle = GetCellStyle(1);
                                sheet.GetRow(RowIndex).GetCell(1).CellStyle = GetCellStyle(2);
                                sheet.GetRow(RowIndex).GetCell(2).CellStyle = GetCellStyle(2);
                                break;
                        }
                        break;
                    #endregion

                    #region ZL1001020
                    // Same four sheet names as ZL1001018 and ZL1001019. Only row 6 is passed to
                    // SetCellRangeAddress on 资产负债表.
                    case "ZL1001020":
                        switch (sheet.SheetName)
                        {
                            case "资产负债表":
                                // Row 6 with spans 0–2 and 3–5, then two three-cell groups led by
                                // index 1.
                                SetCellRangeAddress(sheet, 6, 6, 0, 2);
                                SetCellRangeAddress(sheet, 6, 6, 3, 5);
                                sheet.GetRow(RowIndex).GetCell(0).CellStyle = GetCellStyle(1);
                                sheet.GetRow(RowIndex).GetCell(1).CellStyle = GetCellStyle(2);
                                sheet.GetRow(RowIndex).GetCell(2).CellStyle = GetCellStyle(2);
                                sheet.GetRow(RowIndex).GetCell(3).CellStyle = GetCellStyle(1);
                                sheet.GetRow(RowIndex).GetCell(4).CellStyle = GetCellStyle(2);
                                sheet.GetRow(RowIndex).GetCell(5).CellStyle = GetCellStyle(2);
                                break;
                            case "利润表":
                                sheet.GetRow(RowIndex).GetCell(0).CellStyle = GetCellStyle(1);
                                sheet.GetRow(RowIndex).GetCell(1).CellStyle = GetCellStyle(2);
                                sheet.GetRow(RowIndex).GetCell(2).CellStyle = GetCellStyle(2);
                                break;
                            case "所有者权益变动表":
                                // Sixteen cells: index 1, then index 9 on column 1, then index 2
                                // on columns 2–15. ZL1001019 instead uses index 2 on column 1 of
                                // its own version of this sheet.
                                sheet.GetRow(RowIndex).GetCell(0).CellStyle = GetCellStyle(1);
                                sheet.GetRow(RowIndex).GetCell(1).CellStyle = GetCellStyle(9);
                                sheet.GetRow(RowIndex).GetCell(2).CellStyle = GetCellStyle(2);
                                sheet.GetRow(RowIndex).GetCell(3).CellStyle = GetCellStyle(2);
                                sheet.GetRow(RowIndex).GetCell(4).CellStyle = GetCellStyle(2);
                                sheet.GetRow(RowIndex).GetCell(5).CellStyle = GetCellStyle(2);
                                sheet.GetRow(RowIndex).GetCell(6).CellStyle = GetCellStyle(2);
                                sheet.GetRow(RowIndex).GetCell(7).CellStyle = GetCellStyle(2);
                                sheet.GetRow(RowIndex).GetCell(8).CellStyle = GetCellStyle(2);
                                sheet.GetRow(RowIndex).GetCell(9).CellStyle = GetCellStyle(2);
                                sheet.GetRow(RowIndex).GetCell(10).CellStyle = GetCellStyle(2);
                                sheet.GetRow(RowIndex).GetCell(11).CellStyle = GetCellStyle(2);
                                sheet.GetRow(RowIndex).GetCell(12).CellStyle = GetCellStyle(2);
                                sheet.GetRow(RowIndex).GetCell(13).CellStyle = GetCellStyle(2);
                                sheet.GetRow(RowIndex).GetCell(14).CellStyle = GetCellStyle(2);
                                sheet.GetRow(RowIndex).GetCell(15).CellStyle = GetCellStyle(2);
                                break;
                            case "现金流量表":
                                // Calls over columns 0–2 on rows 6, 20 and 31, then three cells
                                // styled 1, 2, 2.
                                SetCellRangeAddress(sheet, 6, 6, 0, 2);
                                SetCellRangeAddress(sheet, 20, 20, 0, 2);
                                SetCellRangeAddress(sheet, 31, 31, 0, 2);
                                sheet.GetRow(RowIndex).GetCell(0).CellStyle = GetCellStyle(1);
                                sheet.GetRow(RowIndex).GetCell(1).CellStyle = GetCellStyle(2);
                                sheet.GetRow(RowIndex).GetCell(2).CellStyle = GetCellStyle(2);
                                break;
                        }
                        break;
                    #endregion

                    #region ZL1001001
                    // Four sheets; only 资产负债表 makes SetCellRangeAddress calls, over four-cell
                    // spans 0–3 and 4–7.
                    case "ZL1001001":
                        switch (sheet.SheetName)
                        {
                            case "资产负债表":
                                // Five calls: row 6 with both spans, row 21 with 0–3, and rows 22
                                // and 35 with 4–7. They rerun on every call for this sheet.
                                SetCellRangeAddress(sheet, 6, 6, 0, 3);
                                SetCellRangeAddress(sheet, 6, 6, 4, 7);
                                SetCellRangeAddress(sheet, 21, 21, 0, 3);
                                SetCellRangeAddress(sheet, 22, 22, 4, 7);
                                SetCellRangeAddress(sheet, 35, 35, 4, 7);
                                sheet.GetRow(RowIndex).GetCell(0).CellStyle = GetCellStyle(1);
                                sheet.GetRow(RowIndex).GetCell(1).CellStyle = GetCellStyle(9);
                                sheet.GetRow(RowIndex).GetCell(2).CellStyle = GetCellStyle(2);
                                sheet.GetRow(RowIndex).GetCell(3).CellStyle = GetCellStyle(2);
                                sheet.GetRow(RowIndex).GetCell(4).CellStyle = GetCellStyle(1);
                                sheet.GetRow(RowIndex).GetCell(5).CellStyle = GetCellStyle(9);
                                sheet.GetRow(RowIndex).GetCell(6).CellStyle = GetCellStyle(2);
                                sheet.GetRow(RowIndex).GetCell(7).CellStyle = GetCellStyle(2);
                                break;
                            case "利润表":
                                sheet.GetRow(RowIndex).GetCell(0).CellStyle = GetCellStyle(1);
                                sheet.GetRow(RowIndex).GetCell(1).CellStyle = GetCellStyle(2);
                                sheet.GetRow(RowIndex).GetCell(2).CellStyle = GetCellStyle(2);
                                break;
                            case "所有者权益变动表":
                                // Twenty-one cells, 0 through 20: index 1 on column 0 and index 2
                                // on all twenty after it, the widest fixed list in this method.
                                sheet.GetRow(RowIndex).GetCell(0).CellStyle = GetCellStyle(1);
                                sheet.GetRow(RowIndex).GetCell(1).CellStyle = GetCellStyle(2);
                                sheet.GetRow(RowIndex).GetCell(2).CellStyle = GetCellStyle(2);
                                sheet.GetRow(RowIndex).GetCell(3).CellStyle = GetCellStyle(2);
                                sheet.GetRow(RowIndex).GetCell(4).CellStyle = GetCellStyle(2);
                                sheet.GetRow(RowIndex).GetCell(5).CellStyle = GetCellStyle(2);
                                sheet.GetRow(RowIndex).GetCell(6).CellStyle = GetCellStyle(2);
                                sheet.GetRow(RowIndex).GetCell(7).CellStyle = GetCellStyle(2);
                                sheet.GetRow(RowIndex).GetCell(8).CellStyle = GetCellStyle(2);
                                sheet.GetRow(RowIndex).GetCell(9).CellStyle = GetCellStyle(2);
                                sheet.GetRow(RowIndex).GetCell(10).CellStyle = GetCellStyle(2);
                                sheet.GetRow(RowIndex).GetCell(11).CellStyle = GetCellStyle(2);
                                sheet.GetRow(RowIndex).GetCell(12).CellStyle = GetCellStyle(2);
                                sheet.GetRow(RowIndex).GetCell(13).CellStyle = GetCellStyle(2);
                                sheet.GetRow(RowIndex).GetCell(14).CellStyle = GetCellStyle(2);
                                sheet.GetRow(RowIndex).GetCell(15).CellStyle = GetCellStyle(2);
                                sheet.GetRow(RowIndex).GetCell(16).CellStyle = GetCellStyle(2);
                                sheet.GetRow(RowIndex).GetCell(17).CellStyle = GetCellStyle(2);
                                sheet.GetRow(RowIndex).GetCell(18).CellStyle = GetCellStyle(2);
                                sheet.GetRow(RowIndex).GetCell(19).CellStyle = GetCellStyle(2);
                                sheet.GetRow(RowIndex).GetCell(20).CellStyle = GetCellStyle(2);
                                break;
                            case "现金流量表":
                                sheet.GetRow(RowIndex).GetCell(0).CellStyle = GetCellStyle(1);
                                sheet.GetRow(RowIndex).GetCell(1).CellStyle = GetCellStyle(2);
                                sheet.GetRow(RowIndex).GetCell(2).CellStyle = GetCellStyle(2);
                                break;
                        }
                        break;
                    #endregion
                    #region 企业类
                    // This is the one inner switch with a default, so every sheet under this code
                    // gets some styling. It compares the trimmed name. Several listed names start
                    // with a form code and a space before the title, and that whole string must
                    // match.
                    case "BDA0610994":
                        switch (sheet.SheetName.Trim())
                        {
                            case "非货币性资产投资递延纳税调整明细表":
                                // Twenty cells, 0–19. Index 9 goes on columns 0–4, 8 and 11; index
                                // 2 goes on 5–7, 9–10 and 12–19.
                                sheet.GetRow(RowIndex).GetCell(0).CellStyle = GetCellStyle(9);
                                sheet.GetRow(RowIndex).GetCell(1).CellStyle = GetCellStyle(9);
                                sheet.GetRow(RowIndex).GetCell(2).CellStyle = GetCellStyle(9);
                                sheet.GetRow(RowIndex).GetCell(3).CellStyle = GetCellStyle(9);
                                sheet.GetRow(RowIndex).GetCell(4).CellStyle = GetCellStyle(9);
                                sheet.GetRow(RowIndex).GetCell(5).CellStyle = GetCellStyle(2);
                                sheet.GetRow(RowIndex).GetCell(6).CellStyle = GetCellStyle(2);
                                sheet.GetRow(RowIndex).GetCell(7).CellStyle = GetCellStyle(2);
                                sheet.GetRow(RowIndex).GetCell(8).CellStyle = GetCellStyle(9);
                                sheet.GetRow(RowIndex).GetCell(9).CellStyle = GetCellStyle(2);
                                sheet.GetRow(RowIndex).GetCell(10).CellStyle = GetCellStyle(2);
                                sheet.GetRow(RowIndex).GetCell(11).CellStyle = GetCellStyle(9);
                                sheet.GetRow(RowIndex).GetCell(12).CellStyle = GetCellStyle(2);
                                sheet.GetRow(RowIndex).GetCell(13).CellStyle = GetCellStyle(2);
                                sheet.GetRow(RowIndex).GetCell(14).CellStyle = GetCellStyle(2);
                                sheet.GetRow(RowIndex).GetCell(15).CellStyle = GetCellStyle(2);
                                sheet.GetRow(RowIndex).GetCell(16).CellStyle = GetCellStyle(2);
                                sheet.GetRow(RowIndex).GetCell(17).CellStyle = GetCellStyle(2);
                                sheet.GetRow(RowIndex).GetCell(18).CellStyle = GetCellStyle(2);
                                sheet.GetRow(RowIndex).GetCell(19).CellStyle = GetCellStyle(2);
                                break;
                            case "A100000 中华人民共和国企业所得税年度纳税申报表（A类）":
                                // Four cells: index 9 on columns 0–1, index 1 on column 2, and
                                // index 2 on column 3.
                                sheet.GetRow(RowIndex).GetCell(0).CellStyle = GetCellStyle(9);
                                sheet.GetRow(RowIndex).GetCell(1).CellStyle = GetCellStyle(9);
                                sheet.GetRow(RowIndex).GetCell(2).CellStyle = GetCellStyle(1);
                                sheet.GetRow(RowIndex).GetCell(3).CellStyle = GetCellStyle(2);
                                break;
                            case "A000000 企业基础信息表":
                                // Seventeen cells, 0 through 16, all with index 1; no other index
                                // is used on this sheet.
                                sheet.GetRow(RowIndex).GetCell(0).CellStyle = GetCellStyle(1);
                                sheet.GetRow(RowIndex).GetCell(1).CellStyle = GetCellStyle(1);
                                sheet.GetRow(RowIndex).GetCell(2).CellStyle = GetCellStyle(1);
                                sheet.GetRow(RowIndex).GetCell(3).CellStyle = GetCellStyle(1);
                                sheet.GetRow(RowIndex).GetCell(4).CellStyle = GetCellStyle(1);
                                sheet.GetRow(RowIndex).GetCell(5).CellStyle = GetCellStyle(1);
                                sheet.GetRow(RowIndex).GetCell(6).CellStyle = GetCellStyle(1);
                                sheet.GetRow(RowIndex).GetCell(7).CellStyle = GetCellStyle(1);
                                sheet.GetRow(RowIndex).GetCell(8).CellStyle = GetCellStyle(1);
                                sheet.GetRow(RowIndex).GetCell(9).CellStyle = GetCellStyle(1);
                                sheet.GetRow(RowIndex).GetCell(10).CellStyle = GetCellStyle(1);
                                sheet.GetRow(RowIndex).GetCell(11).CellStyle = GetCellStyle(1);
                                sheet.GetRow(RowIndex).GetCell(12).CellStyle = GetCellStyle(1);
                                sheet.GetRow(RowIndex).GetCell(13).CellStyle = GetCellStyle(1);
                                sheet.GetRow(RowIndex).GetCell(14).CellStyle = GetCellStyle(1);
                                sheet.GetRow(RowIndex).GetCell(15).CellStyle = GetCellStyle(1);
                                sheet.GetRow(RowIndex).GetCell(16).CellStyle = GetCellStyle(1);
                                break;
                            case "企业所得税年度纳税申报表填报表单":
                                // Four cells: index 1 on columns 0–1 and index 9 on columns 2–3.
                                sheet.GetRow(RowIndex).GetCell(0).CellStyle = GetCellStyle(1);
                                sheet.GetRow(RowIndex).GetCell(1).CellStyle = GetCellStyle(1);
                                sheet.GetRow(RowIndex).GetCell(2).CellStyle = GetCellStyle(9);
                                sheet.GetRow(RowIndex).GetCell(3).CellStyle = GetCellStyle(9);
                                break;
                            case "A107041 高新技术企业优惠情况及明细表":
                                // Seven cells: 9, 9, 1, then index 2 on columns 3–6.
                                sheet.GetRow(RowIndex).GetCell(0).CellStyle = GetCellStyle(9);
                                sheet.GetRow(RowIndex).GetCell(1).CellStyle = GetCellStyle(9);
                                sheet.GetRow(RowIndex).GetCell(2).CellStyle = GetCellStyle(1);
                                sheet.GetRow(RowIndex).GetCell(3).CellStyle = GetCellStyle(2);
                                sheet.GetRow(RowIndex).GetCell(4).CellStyle = GetCellStyle(2);
                                sheet.GetRow(RowIndex).GetCell(5).CellStyle = GetCellStyle(2);
                                sheet.GetRow(RowIndex).GetCell(6).CellStyle = GetCellStyle(2);
                                break;
                            case "A107042 软件、集成电路企业优惠情况及明细表":
                                // Five cells: index 9 on column 0, index 1 on columns 1–3, and
                                // index 2 on column 4.
                                sheet.GetRow(RowIndex).GetCell(0).CellStyle = GetCellStyle(9);
                                sheet.GetRow(RowIndex).GetCell(1).CellStyle = GetCellStyle(1);
                                sheet.GetRow(RowIndex).GetCell(2).CellStyle = GetCellStyle(1);
                                sheet.GetRow(RowIndex).GetCell(3).CellStyle = GetCellStyle(1);
                                sheet.GetRow(RowIndex).GetCell(4).CellStyle = GetCellStyle(2);
                                break;
                            case "A109010 企业所得税汇总纳税分支机构所得税分配表":
                                // Eight cells: 9, 9, 1, then index 2 on columns 3–7.
                                sheet.GetRow(RowIndex).GetCell(0).CellStyle = GetCellStyle(9);
                                sheet.GetRow(RowIndex).GetCell(1).CellStyle = GetCellStyle(9);
                                sheet.GetRow(RowIndex).GetCell(2).CellStyle = GetCellStyle(1);
                                sheet.GetRow(RowIndex).GetCell(3).CellStyle = GetCellStyle(2);
                                sheet.GetRow(RowIndex).GetCell(4).CellStyle = GetCellStyle(2);
                                sheet.GetRow(RowIndex).GetCell(5).CellStyle = GetCellStyle(2);
                                sheet.GetRow(RowIndex).GetCell(6).CellStyle = GetCellStyle(2);
                                sheet.GetRow(RowIndex).GetCell(7).CellStyle = GetCellStyle(2);
                                break;
                            case "A107050 税额抵免优惠明细表":
                                // Fourteen cells: index 9 on columns 0–2 and index 2 on columns
                                // 3–13.
                                sheet.GetRow(RowIndex).GetCell(0).CellStyle = GetCellStyle(9);
                                sheet.GetRow(RowIndex).GetCell(1).CellStyle = GetCellStyle(9);
                                sheet.GetRow(RowIndex).GetCell(2).CellStyle = GetCellStyle(9);
                                sheet.GetRow(RowIndex).GetCell(3).CellStyle = GetCellStyle(2);
                                sheet.GetRow(RowIndex).GetCell(4).CellStyle = GetCellStyle(2);
                                sheet.GetRow(RowIndex).GetCell(5).CellStyle = GetCellStyle(2);
                                sheet.GetRow(RowIndex).GetCell(6).CellStyle = GetCellStyle(2);
                                sheet.GetRow(RowIndex).GetCell(7).CellStyle = GetCellStyle(2);
                                sheet.GetRow(RowIndex).GetCell(8).CellStyle = GetCellStyle(2);
                                sheet.GetRow(RowIndex).GetCell(9).CellStyle = GetCellStyle(2);
                                sheet.GetRow(RowIndex).GetCell(10).CellStyle = GetCellStyle(2);
                                sheet.GetRow(RowIndex).GetCell(11).CellStyle = GetCellStyle(2);
                                sheet.GetRow(RowIndex).GetCell(12).CellStyle = GetCellStyle(2);
                                sheet.GetRow(RowIndex).GetCell(13).CellStyle = GetCellStyle(2);
                                break;
                            default:
                                // Any other sheet under this code gets index 9 on column 0, index
                                // 1 on column 1 and index 2 on column 2 unconditionally. After
                                // that it gets index 2 on each column from 3 up to ColIndex − 1,
                                // stopping at 19. For ColIndex 6 that adds columns 3, 4 and 5. For
                                // ColIndex 3 or less nothing is added, yet cells 0–2 must still
                                // exist.
                                sheet.GetRow(RowIndex).GetCell(0).CellStyle = GetCellStyle(9);
                                sheet.GetRow(RowIndex).GetCell(1).CellStyle = GetCellStyle(1);
                                sheet.GetRow(RowIndex).GetCell(2).CellStyle = GetCellStyle(2);
                                // Each guard is a strict greater-than, so ColIndex works as an
                                // exclusive column count: the cell numbered ColIndex is never
                                // styled by this ladder. The guards are separate ifs, so all of
                                // them are evaluated.
                                if (ColIndex > 3) { sheet.GetRow(RowIndex).GetCell(3).CellStyle = GetCellStyle(2); }
                                if (ColIndex > 4) { sheet.GetRow(RowIndex).GetCell(4).CellStyle = GetCellStyle(2); }
                                if (ColIndex > 5) { sheet.GetRow(RowIndex).GetCell(5).CellStyle = GetCellStyle(2); }
                                if (ColIndex > 6) { sheet.GetRow(RowIndex).GetCell(6).CellStyle = GetCellStyle(2); }
                                if (ColIndex > 7) { sheet.GetRow(RowIndex).GetCell(7).CellStyle = GetCellStyle(2); }
                                if (ColIndex > 8) { sheet.GetRow(RowIndex).GetCell(8).CellStyle = GetCellStyle(2); }
                                if (ColIndex > 9) { sheet.GetRow(RowIndex).GetCell(9).CellStyle = GetCellStyle(2); }
                                if (ColIndex > 10) { sheet.GetRow(RowIndex).GetCell(10).CellStyle = GetCellStyle(2); }
                                if (ColIndex > 11) { sheet.GetRow(RowIndex).GetCell(11).CellStyle = GetCellStyle(2); }
                                if (ColIndex > 12) { sheet.GetRow(RowIndex).GetCell(12).CellStyle = GetCellStyle(2); }
                                if (ColIndex > 13) { sheet.GetRow(RowIndex).GetCell(13).CellStyle = GetCellStyle(2); }
                                if (ColIndex > 14) { sheet.GetRow(RowIndex).GetCell(14).CellStyle = GetCellStyle(2); }
                                if (ColIndex > 15) { sheet.GetRow(RowIndex).GetCell(15).CellStyle = GetCellStyle(2); }
                                if (ColIndex > 16) { sheet.GetRow(RowIndex).GetCell(16).CellStyle = GetCellStyle(2); }
                                if (ColIndex > 17) { sheet.GetRow(RowIndex).GetCell(17).CellStyle = GetCellStyle(2); }
                                if (ColIndex > 18) { sheet.GetRow(RowIndex).GetCell(18).CellStyle = GetCellStyle(2); }
                                // Column 19 is the last this ladder reaches. For ColIndex 25,
                                // columns 3–19 are styled and anything past 19 is left alone.
                                if (ColIndex > 19) { sheet.GetRow(RowIndex).GetCell(19).CellStyle = GetCellStyle(2); }
                                break;
                        }
                        break;
                    #endregion
                    // This code is matched only so that no styling happens; without this case it
                    // would reach the outer default and have its cells restyled.
                    case "BDA0610081":
                        break;
                    #endregion

                    #region ZL1001048
                    // Four sheets matched on the trimmed name. In 资产负债表 here the first two columns
                    // of each group are 9, 1 instead of the 1, 9 used under other codes.
                    case "ZL1001048":
                        switch (sheet.SheetName.Trim())
                        {
                            case "资产负债表":
                                // Eight cells: 9, 1, 2, 2 on columns 0–3 and again on 4–7.
                                sheet.GetRow(RowIndex).GetCell(0).CellStyle = GetCellStyle(9);
                                sheet.GetRow(RowIndex).GetCell(1).CellStyle = GetCellStyle(1);
                                sheet.GetRow(RowIndex).GetCell(2).CellStyle = GetCellStyle(2);
                                sheet.GetRow(RowIndex).GetCell(3).CellStyle = GetCellStyle(2);
                                sheet.GetRow(RowIndex).GetCell(4).CellStyle = GetCellStyle(9);
                                sheet.GetRow(RowIndex).GetCell(5).CellStyle = GetCellStyle(1);
                                sheet.GetRow(RowIndex).GetCell(6).CellStyle = GetCellStyle(2);
                                sheet.GetRow(RowIndex).GetCell(7).CellStyle = GetCellStyle(2);
                                break;
                            case "收入支出表":
                                // Four cells: index 1 on columns 0–1 and index 2 on columns 2–3.
                                sheet.GetRow(RowIndex).GetCell(0).CellStyle = GetCellStyle(1);
                                sheet.GetRow(RowIndex).GetCell(1).CellStyle = GetCellStyle(1);
                                sheet.GetRow(RowIndex).GetCell(2).CellStyle = GetCellStyle(2);
                                sheet.GetRow(RowIndex).GetCell(3).CellStyle = GetCellStyle(2);
                                break;
                            case "往来款项明细表":
                                // Six cells in two 1, 1, 2 groups on columns 0–2 and 3–5.
                                sheet.GetRow(RowIndex).GetCell(0).CellStyle = GetCellStyle(1);
                                sheet.GetRow(RowIndex).GetCell(1).CellStyle = GetCellStyle(1);
                                sheet.GetRow(RowIndex).GetCell(2).CellStyle = GetCellStyle(2);
                                sheet.GetRow(RowIndex).GetCell(3).CellStyle = GetCellStyle(1);
                                sheet.GetRow(RowIndex).GetCell(4).CellStyle = GetCellStyle(1);
                                sheet.GetRow(RowIndex).GetCell(5).CellStyle = GetCellStyle(2);
                                break;
                            case "经费收缴情况表":
                                // Thirteen cells: index 1 on column 0 and index 2 on columns 1
                                // through 12.
                                sheet.GetRow(RowIndex).GetCell(0).CellStyle = GetCellStyle(1);
                                sheet.GetRow(RowIndex).GetCell(1).CellStyle = GetCellStyle(2);
                                sheet.GetRow(RowIndex).GetCell(2).CellStyle = GetCellStyle(2);
                                sheet.GetRow(RowIndex).GetCell(3).CellStyle = GetCellStyle(2);
                                sheet.GetRow(RowIndex).GetCell(4).CellStyle = GetCellStyle(2);
                                sheet.GetRow(RowIndex).GetCell(5).CellStyle = GetCellStyle(2);
                                sheet.GetRow(RowIndex).GetCell(6).CellStyle = GetCellStyle(2);
                                sheet.GetRow(RowIndex).GetCell(7).CellStyle = GetCellStyle(2);
                                sheet.GetRow(RowIndex).GetCell(8).CellStyle = GetCellStyle(2);
                                sheet.GetRow(RowIndex).GetCell(9).CellStyle = GetCellStyle(2);
                                sheet.GetRow(RowIndex).GetCell(10).CellStyle = GetCellStyle(2);
                                sheet.GetRow(RowIndex).GetCell(11).CellStyle = GetCellStyle(2);
                                sheet.GetRow(RowIndex).GetCell(12).CellStyle = GetCellStyle(2);
                                break;
                        }
                        break;
                    #endregion

                    #region ZL1001046
                    // Three bodies for four sheet names compared without trimming. The monthly and
                    // yearly names with underscores share one body.
                    case "ZL1001046":
                        switch (sheet.SheetName)
                        {
                            case "资产负债表":
                                // The eight-cell mirrored layout across columns 0–7.
                                sheet.GetRow(RowIndex).GetCell(0).CellStyle = GetCellStyle(1);
                                sheet.GetRow(RowIndex).GetCell(1).CellStyle = GetCellStyle(9);
                                sheet.GetRow(RowIndex).GetCell(2).CellStyle = GetCellStyle(2);
                                sheet.GetRow(RowIndex).GetCell(3).CellStyle = GetCellStyle(2);
                                sheet.GetRow(RowIndex).GetCell(4).CellStyle = GetCellStyle(1);
                                sheet.GetRow(RowIndex).GetCell(5).CellStyle = GetCellStyle(9);
                                sheet.GetRow(RowIndex).GetCell(6).CellStyle = GetCellStyle(2);
                                sheet.GetRow(RowIndex).GetCell(7).CellStyle = GetCellStyle(2);
                                break;
                            case "收入支出表_月报":
                            case "收入支出表_年报":
                                // Four cells, 1, 9, 2, 2. This differs from the three-cell list
                                // used for names spelled the same way under ZL1001028.
                                sheet.GetRow(RowIndex).GetCell(0).CellStyle = GetCellStyle(1);
                                sheet.GetRow(RowIndex).GetCell(1).CellStyle = GetCellStyle(9);
                                sheet.GetRow(RowIndex).GetCell(2).CellStyle = GetCellStyle(2);
                                sheet.GetRow(RowIndex).GetCell(3).CellStyle = GetCellStyle(2);
                                break;
                            case "财政拨款收入支出表":
                                // Eleven cells: index 1 on column 0 and index 2 on columns 1
                                // through 10. The blank line in the list does not mark a change of
                                // index.
                                sheet.GetRow(RowIndex).GetCell(0).CellStyle = GetCellStyle(1);
                                sheet.GetRow(RowIndex).GetCell(1).CellStyle = GetCellStyle(2);
                                sheet.GetRow(RowIndex).GetCell(2).CellStyle = GetCellStyle(2);

                                sheet.GetRow(RowIndex).GetCell(3).CellStyle = GetCellStyle(2);
                                sheet.GetRow(RowIndex).GetCell(4).CellStyle = GetCellStyle(2);
                                sheet.GetRow(RowIndex).GetCell(5).CellStyle = GetCellStyle(2);
                                sheet.GetRow(RowIndex).GetCell(6).CellStyle = GetCellStyle(2);
                                sheet.GetRow(RowIndex).GetCell(7).CellStyle = GetCellStyle(2);
                                sheet.GetRow(RowIndex).GetCell(8).CellStyle = GetCellStyle(2);
                                sheet.GetRow(RowIndex).GetCell(9).CellStyle = GetCellStyle(2);
                                sheet.GetRow(RowIndex).GetCell(10).CellStyle = GetCellStyle(2);
                                break;
                        }
                        break;
                    #endregion

                    #region BDA0610780
                    // Nine cells, columns 0–8, all given index 2 for every sheet and row. Unlike
                    // the neighbouring cases, column 0 here gets index 2 as well.
                    case "BDA0610780":
                        sheet.GetRow(RowIndex).GetCell(0).CellStyle = GetCellStyle(2);
                        sheet.GetRow(RowIndex).GetCell(1).CellStyle = GetCellStyle(2);
                        sheet.GetRow(RowIndex).GetCell(2).CellStyle = GetCellStyle(2);
                        sheet.GetRow(RowIndex).GetCell(3).CellStyle = GetCellStyle(2);
                        sheet.GetRow(RowIndex).GetCell(4).CellStyle = GetCellStyle(2);
                        sheet.GetRow(RowIndex).GetCell(5).CellStyle = GetCellStyle(2);
                        sheet.GetRow(RowIndex).GetCell(6).CellStyle = GetCellStyle(2);
                        sheet.GetRow(RowIndex).GetCell(7).CellStyle = GetCellStyle(2);
                        sheet.GetRow(RowIndex).GetCell(8).CellStyle = GetCellStyle(2);
                        break;
                    #endregion

                    #region BDA0610629
                    // Seven cells for every sheet and row: index 9 on columns 0–2 and index 2 on
                    // columns 3–6. ColIndex is not read.
                    case "BDA0610629":
                        sheet.GetRow(RowIndex).GetCell(0).CellStyle = GetCellStyle(9);
                        sheet.GetRow(RowIndex).GetCell(1).CellStyle = GetCellStyle(9);
                        sheet.GetRow(RowIndex).GetCell(2).CellStyle = GetCellStyle(9);
                        sheet.GetRow(RowIndex).GetCell(3).CellStyle = GetCellStyle(2);
                        sheet.GetRow(RowIndex).GetCell(4).CellStyle = GetCellStyle(2);
                        sheet.GetRow(RowIndex).GetCell(5).CellStyle = GetCellStyle(2);
                        sheet.GetRow(RowIndex).GetCell(6).CellStyle = GetCellStyle(2);
                        break;
                    #endregion

                    #region BDA0610809
                    case "BDA0610809":
                        // Styling happens only when ColIndex is exactly 13, the same as the
                        // thirteen cells 0–12 assigned below. Any other ColIndex leaves the row
                        // unchanged rather than styling part of it.
                        if (ColIndex == 13)
                        {
                            // Index 9 on columns 0–2, followed by index 2 on columns 3 through 12.
                            sheet.GetRow(RowIndex).GetCell(0).CellStyle = GetCellStyle(9);
                            sheet.GetRow(RowIndex).GetCell(1).CellStyle = GetCellStyle(9);
                            sheet.GetRow(RowIndex).GetCell(2).CellStyle = GetCellStyle(9);
                            sheet.GetRow(RowIndex).GetCell(3).CellStyle = GetCellStyle(2);
                            sheet.GetRow(RowIndex).GetCell(4).CellStyle = GetCellStyle(2);
                            sheet.GetRow(RowIndex).GetCell(5).CellStyle = GetCellStyle(2);
                            sheet.GetRow(RowIndex).GetCell(6).CellStyle = GetCellStyle(2);
                            sheet.GetRow(RowIndex).GetCell(7).CellStyle = GetCellStyle(2);
                            sheet.GetRow(RowIndex).GetCell(8).CellStyle = GetCellStyle(2);
                            sheet.GetRow(RowIndex).GetCell(9).CellStyle = GetCellStyle(2);
                            sheet.GetRow(RowIndex).GetCell(10).CellStyle = GetCellStyle(2);
                            sheet.GetRow(RowIndex).GetCell(11).CellStyle = GetCellStyle(2);
                            sheet.GetRow(RowIndex).GetCell(12).CellStyle = GetCellStyle(2);
                        }
                        break;
                    #endregion

                    // Any code not listed above, including a null _PZZLDM, ends up here. Column 0
                    // always gets index 1, then each column from 1 up to ColIndex − 1 gets index
                    // 2, at most up to column 20. For example, ColIndex 4 styles cells 0 to 3;
                    // ColIndex 1, 0 or a negative value styles cell 0 alone; ColIndex 30 stops at
                    // cell 20.
                    default:
                        sheet.GetRow(RowIndex).GetCell(0).CellStyle = GetCellStyle(1);
                        // The guards are independent ifs with strict greater-than, so every one is
                        // tested. The first ColIndex that counts past the last created cell makes
                        // that missing cell throw a NullReferenceException.
                        if (ColIndex > 1) { sheet.GetRow(RowIndex).GetCell(1).CellStyle = GetCellStyle(2); }
                        if (ColIndex > 2) { sheet.GetRow(RowIndex).GetCell(2).CellStyle = GetCellStyle(2); }
                        if (ColIndex > 3) { sheet.GetRow(RowIndex).GetCell(3).CellStyle = GetCellStyle(2); }
                        if (ColIndex > 4) { sheet.GetRow(RowIndex).GetCell(4).CellStyle = GetCellStyle(2); }
                        if (ColIndex > 5) { sheet.GetRow(RowIndex).GetCell(5).CellStyle = GetCellStyle(2); }
                        if (ColIndex > 6) { sheet.GetRow(RowIndex).GetCell(6).CellStyle = GetCellStyle(2); }
                        if (ColIndex > 7) { sheet.GetRow(RowIndex).GetCell(7).CellStyle = GetCellStyle(2); }
                        if (ColIndex > 8) { sheet.GetRow(RowIndex).GetCell(8).CellStyle = GetCellStyle(2); }
                        if (ColIndex > 9) { sheet.GetRow(RowIndex).GetCell(9).CellStyle = GetCellStyle(2); }
                        if (ColIndex > 10) { sheet.GetRow(RowIndex).GetCell(10).CellStyle = GetCellStyle(2); }
                        if (ColIndex > 11) { sheet.GetRow(RowIndex).GetCell(11).CellStyle = GetCellStyle(2); }
                        if (ColIndex > 12) { sheet.GetRow(RowIndex).GetCell(12).CellStyle = GetCellStyle(2); }
                        if (ColIndex > 13) { sheet.GetRow(RowIndex).GetCell(13).CellStyle = GetCellStyle(2); }
                        if (ColIndex > 14) { sheet.GetRow(RowIndex).GetCell(14).CellStyle = GetCellStyle(2); }
                        if (ColIndex > 15) { sheet.GetRow(RowIndex).GetCell(15).CellStyle = GetCellStyle(2); }
                        if (ColIndex > 16) { sheet.GetRow(RowIndex).GetCell(16).CellStyle = GetCellStyle(2); }
                        if (ColIndex > 17) { sheet.GetRow(RowIndex).GetCell(17).CellStyle = GetCellStyle(2); }
                        if (ColIndex > 18) { sheet.GetRow(RowIndex).GetCell(18).CellStyle = GetCellStyle(2); }
                        if (ColIndex > 19) { sheet.GetRow(RowIndex).GetCell(19).CellStyle = GetCellStyle(2); }
                        // The ladder ends at column 20. Here that is one column further than the
                        // BDA0610994 default ladder, which stops at 19.
                        if (ColIndex > 20) { sheet.GetRow(RowIndex).GetCell(20).CellStyle = GetCellStyle(2); }
                        break;
                }
            }
            catch (Exception)
            {
                // A bare throw rethrows the caught exception unchanged, keeping its original stack
                // trace, so the caller sees the same exception it would see without the try block.
                throw;
            }
        }
        #endregion
        #endregion

    }
}
