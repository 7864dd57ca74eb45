/*
 * Reads cell values from an SB_MBBEntity and sets per-cell alignment styles for report sheets
 * written with NPOI. GetSheetCellValue maps a sheet column to a key of the form "L<n>" and fetches
 * that value through ReportInitClass.ReportModeValue; a few cells join two neighbouring keys into
 * one string. SetSheetReportBodyStyle picks a rule set from PrintPZZLDM, then from the exact sheet
 * name, then from the row and column, and assigns a style built by CreateSheetCellStyle. Both
 * methods rely on sheet names matching the case strings character for character; any other name
 * falls to a default branch or is left unchanged.
 */
using Mibeto.KJPT.Client.Server.MibetoService;
using NPOI.HPSF;
using NPOI.HSSF.Util;
using NPOI.SS.UserModel;
using NPOI.SS.Util;
using NPOI.XSSF.UserModel;
using System;

namespace Mibeto.KJPT.Client.Commons
{
    /// <summary>
    /// 此类用于上海地区电子打印
    /// </summary>
    public static partial class ReportOutPutClass
    {
        /// <summary>
        /// 判断得到每个单元格的值
        /// </summary>
        /// <param name="sheet">正在处理的sheet</param>
        /// <param name="Col">单元格列</param>
        /// <param name="Row">单元格行</param>
        /// <returns></returns>
        private static string GetSheetCellValue(ISheet sheet, int Col, int Row,string ReportName,SB_MBBEntity MBB)
        {
            // The key depends only on the column and the sheet. The row matters only in deciding
            // whether two keys are joined. Each result comes from ReportModeValue(...).ToString(),
            // so a null value from that call makes ToString throw.
            try
            {
                string value;
                // The sheet name must match a case label exactly, including the Chinese text and
                // spaces. Any name not listed uses the default branch, which reads key "L" + (Col
                // + 1).
                switch (sheet.SheetName.ToString())//对每个sheet进行判断
                {
                    case "F100":
                        // The case for this report name and the default case produce the same
                        // keys. With the current code, ReportName does not change the result for
                        // F100.
                        switch (ReportName)//判断该sheet是在什么报表的情况下面的数据
                        {
                            case "S83687d11f7744009b94ea0cfd62cdaf": //修改后的4.1  
                               // Only the top-left cell joins two keys. Row 0, Col 0 gives the
                               // value of "L1" followed directly by the value of "L2", with no
                               // separator.
                               if (Row == 0 && Col == 0)
                               {
                                   value = ReportInitClass.ReportModeValue<SB_MBBEntity>("L" + (Col + 1), MBB).ToString() + 
                                       ReportInitClass.ReportModeValue<SB_MBBEntity>("L" + (Col + 2),MBB).ToString();//取L7是模板的行数决定的
                               }
                               else
                               {
                                   // Every other F100 cell reads a single key one past its column,
                                   // for example Col 3 gives "L4".
                                   value = ReportInitClass.ReportModeValue<SB_MBBEntity>("L" + (Col + 1),MBB).ToString();
                               }
                               break;
                            default://未修改的4.1   取缔旧的4.1
                                // Same rule as the case above: Row 0, Col 0 gives "L1" + "L2", and
                                // any other cell gives "L" + (Col + 1).
                                if (Row == 0 && Col == 0)
                                {//可以进行判断 ,该行列上只能为文字
                                    value = ReportInitClass.ReportModeValue<SB_MBBEntity>("L" + (Col + 1),MBB).ToString()
                                    + ReportInitClass.ReportModeValue<SB_MBBEntity>("L" + (Col + 2), MBB).ToString();//取L7是模板的行数决定的
                                }
                                else
                                {
                                    value = ReportInitClass.ReportModeValue<SB_MBBEntity>("L" + (Col + 1), MBB).ToString();
                                }
                                break;
                        }
                        break;
                    case "F150":
                        // Only column 1 on rows 8, 9, 14, 15, 18, 19, 24, 25, 28, 29, 31 and 32
                        // joins two keys. For example, Row 8, Col 1 gives the values of "L2" and
                        // "L3" concatenated. Column 1 on row 10 gives "L2" alone.
                        if (((Row == 8 || Row == 9 || Row == 14 || Row == 15 || Row == 18 || Row == 19 || Row == 24 || Row == 25 || Row == 28 || Row == 29 || Row == 31 || Row == 32) && Col == 1))
                        {
                            value = ReportInitClass.ReportModeValue<SB_MBBEntity>("L" + (Col + 1),MBB).ToString()
                                      + ReportInitClass.ReportModeValue<SB_MBBEntity>("L" + (Col + 2),MBB).ToString();
                        }
                        else
                        {
                            value = ReportInitClass.ReportModeValue<SB_MBBEntity>("L" + (Col + 1),MBB).ToString();
                        }
                        break;
                    case "A107041 高新技术企业优惠情况及明细表":
                        
                        // Both branches build the same key, so column 5 on rows 0 to 2 reads "L6",
                        // exactly like any other cell in column 5.
                        if (Col == 5 && ((Row == 0 || Row == 1 || Row == 2)))
                        {
                            value = ReportInitClass.ReportModeValue<SB_MBBEntity>("L" + (Col + 1),MBB).ToString();
                        }
                        else
                        {
                            value = ReportInitClass.ReportModeValue<SB_MBBEntity>("L" + (Col + 1),MBB).ToString();
                        }
                        break;
                    // Unlike every other sheet, this one uses the column number itself, with no
                    // +1. Col 2 reads "L2", and Col 0 asks ReportModeValue for "L0".
                    case "A108020 境外分支机构弥补亏损明细表":
                        //判断无
                            value = ReportInitClass.ReportModeValue<SB_MBBEntity>("L" + (Col),MBB).ToString();
                        break;
                    // This covers every sheet not named above, including sheets of other reports.
                    // It uses the common offset, so Col 0 reads "L1".
                    default:
                        //判断无
                        value = ReportInitClass.ReportModeValue<SB_MBBEntity>("L" + (Col + 1), MBB).ToString();
                        break;
                }
             // Each switch path assigns value before its break, so value is always set when this
             // line runs.
             return value;
            }
            catch (Exception)
            {
                // The bare throw rethrows the original exception with its stack trace, so errors
                // from ReportModeValue reach the caller unchanged.
                throw;
            }
        }
        /// <summary>
        /// 设置sheet样式
        /// </summary>
        /// <param name="sheet"></param>
        /// <param name="RowIndex"></param>
        /// <param name="ColIndex"></param>
        private static void SetSheetReportBodyStyle(ISheet sheet, int RowIndex, int ColIndex)
        {
            // The row and cell at RowIndex and ColIndex must already exist. NPOI returns null for
            // a missing row or cell, and the assignment then throws. A cell that matches no rule
            // below keeps the style it already has.
            try
            {   //处理需求的单元格样式
                //查看各个sheet需要更改单元格样式的单元格
                switch (PrintPZZLDM)
                {
                    case "BDA0610606":
                        switch (sheet.SheetName.ToString())
                        {
                            case "主表":
                                // Left-aligns every column of rows 5 to 8. All other rows on this
                                // sheet are left unchanged.
                                if (RowIndex > 4 && RowIndex < 9)
                                {
                                    sheet.GetRow(RowIndex).GetCell(ColIndex).CellStyle = CreateSheetCellStyle(HorizontalAlignment.Left, true, false, 9);
                                }
                                break;
                            case "附表一":
                                // Centres column 4 on rows 8 to 30, and column 1 on rows 8 to 26.
                                if ((RowIndex > 7 && RowIndex < 31 && ColIndex == 4) || (RowIndex > 7 && RowIndex < 27 && ColIndex == 1))
                                {
                                    sheet.GetRow(RowIndex).GetCell(ColIndex).CellStyle = CreateSheetCellStyle(HorizontalAlignment.Center, true, false, 9);
                                }
                                break;
                            case "附表二":
                                // Column 0 is left-aligned first. The two row switches below can
                                // overwrite that style for the same cell, because the last
                                // assignment wins.
                                if (ColIndex == 0)
                                {
                                    sheet.GetRow(RowIndex).GetCell(ColIndex).CellStyle = CreateSheetCellStyle(HorizontalAlignment.Left, true, false, 9);
                                }
                                // Rows 5, 20, 33 and 46 are centred with the third argument true,
                                // in every column. This includes column 0, which loses the left
                                // alignment set just above.
                                switch (RowIndex)
                                {
                                    case 5:
                                    case 20:
                                    case 33:
                                    case 46:
                                        sheet.GetRow(RowIndex).GetCell(ColIndex).CellStyle = CreateSheetCellStyle(HorizontalAlignment.Center, true, true, 9);
                                        break;
                                }
                                // Rows 21, 34 and 47 are centred with the third argument false,
                                // again overriding column 0's left alignment.
                                switch (RowIndex)
                                {
                                    case 21:
                                    case 34:
                                    case 47:
                                        sheet.GetRow(RowIndex).GetCell(ColIndex).CellStyle = CreateSheetCellStyle(HorizontalAlignment.Center, true, false, 9);
                                        break;
                                }
                                break;
                            case "附表三":
                                // From row 8 down, column 0 is left-aligned and column 1 is
                                // right-aligned. Rows 0 to 7 and the other columns keep their
                                // style.
                                if (ColIndex == 0 && RowIndex > 7)
                                {
                                    sheet.GetRow(RowIndex).GetCell(ColIndex).CellStyle = CreateSheetCellStyle(HorizontalAlignment.Left, true, false, 9);
                                }
                                if (ColIndex == 1 && RowIndex > 7)
                                {
                                    sheet.GetRow(RowIndex).GetCell(ColIndex).CellStyle = CreateSheetCellStyle(HorizontalAlignment.Right, true, false, 9);
                                }
                                break;
                            case "附表四":
                                // Rows 7 to 11 are split by column: column 0 is centred, column 1
                                // is left-aligned, and every later column is right-aligned. The
                                // three conditions never overlap.
                                if (ColIndex == 0 && RowIndex > 6 && RowIndex < 12)
                                {
                                    sheet.GetRow(RowIndex).GetCell(ColIndex).CellStyle = CreateSheetCellStyle(HorizontalAlignment.Center, true, false, 9);
                                }
                                if (ColIndex == 1 && RowIndex > 6 && RowIndex < 12)
                                {
                                    sheet.GetRow(RowIndex).GetCell(ColIndex).CellStyle = CreateSheetCellStyle(HorizontalAlignment.Left, true, false, 9);
                                }
                                if (ColIndex != 0 && ColIndex != 1 && RowIndex > 6 && RowIndex < 12)
                                {
                                    sheet.GetRow(RowIndex).GetCell(ColIndex).CellStyle = CreateSheetCellStyle(HorizontalAlignment.Right, true, false, 9);
                                }
                                break;
                            case "附表五":
                                // Every cell this method is called for on this sheet is
                                // right-aligned, with no row or column check.
                                sheet.GetRow(RowIndex).GetCell(ColIndex).CellStyle = CreateSheetCellStyle(HorizontalAlignment.Right, true, false, 9);
                                break;
                        }
                        break;
                    // Each sheet of this form has its own rule block. Sheets not named here keep
                    // their styles.
                    case "BDA0610994":
                        //这个表比较复杂先自己编写判断再进行设置单元格样式
                        switch (sheet.SheetName.ToString())
                        {
                            // Column 1 is left-aligned, and so is column 0 on row 47. Every other
                            // cell on this sheet is centred.
                            case "企业所得税年度纳税申报表填报表单":
                                if (ColIndex == 1)
                                {
                                    sheet.GetRow(RowIndex).GetCell(ColIndex).CellStyle = CreateSheetCellStyle(HorizontalAlignment.Left, true, false, 9);
                                }
                                else if (ColIndex == 0 && RowIndex == 47)
                                {
                                    sheet.GetRow(RowIndex).GetCell(ColIndex).CellStyle = CreateSheetCellStyle(HorizontalAlignment.Left, true, false, 9);
                                }
                                else
                                {
                                    sheet.GetRow(RowIndex).GetCell(ColIndex).CellStyle = CreateSheetCellStyle(HorizontalAlignment.Center, true, false, 9);
                                }
                                break;
                            // A base alignment is set first: row 26 is centred and all other rows
                            // are left-aligned. The column switch below then overwrites columns 2
                            // and 5.
                            case "A000000 企业基础信息表":
                                if (RowIndex == 26)
                                {
                                    sheet.GetRow(RowIndex).GetCell(ColIndex).CellStyle = CreateSheetCellStyle(HorizontalAlignment.Center, true, false, 9);
                                }
                                else
                                {
                                    sheet.GetRow(RowIndex).GetCell(ColIndex).CellStyle = CreateSheetCellStyle(HorizontalAlignment.Left, true, false, 9);
                                }
                                // For column 2, the listed rows stay left-aligned and every other
                                // row is centred. Row 26, Col 2 therefore ends up centred, and Row
                                // 10, Col 2 changes from left to centre.
                                switch (ColIndex)
                                {
                                    case 2:
                                        switch (RowIndex)
                                        {
                                            case 4:
                                            case 5:
                                            case 6:
                                            case 7:
                                            case 11:
                                            case 13:
                                            case 14:
                                            case 17:
                                            case 18:
                                            case 20:
                                            case 27:
                                            case 28:
                                            case 29:
                                            case 30:
                                            case 31:
                                            case 32:
                                            case 33:
                                            case 34:
                                            case 35:
                                            case 36:
                                            case 37:
                                                sheet.GetRow(RowIndex).GetCell(ColIndex).CellStyle = CreateSheetCellStyle(HorizontalAlignment.Left, true, false, 9);
                                                break;
                                            default:
                                                sheet.GetRow(RowIndex).GetCell(ColIndex).CellStyle = CreateSheetCellStyle(HorizontalAlignment.Center, true, false, 9);
                                                break;
                                        }
                                        break;
                                    // Column 5 has three outcomes. The listed rows are
                                    // left-aligned, rows 4 and 5 are right-aligned, and every
                                    // other row is centred.
                                    case 5:
                                        switch (RowIndex)
                                        {
                                            case 15:
                                            case 16:
                                            case 17:
                                            case 18:
                                            case 19:
                                            case 20:
                                            case 27:
                                            case 28:
                                            case 29:
                                            case 30:
                                            case 31:
                                            case 32:
                                            case 33:
                                            case 34:
                                            case 35:
                                            case 36:
                                            case 37:
                                                sheet.GetRow(RowIndex).GetCell(ColIndex).CellStyle = CreateSheetCellStyle(HorizontalAlignment.Left, true, false, 9);
                                                break;
                                             case 4:
                                             case 5:
                                                sheet.GetRow(RowIndex).GetCell(ColIndex).CellStyle = CreateSheetCellStyle(HorizontalAlignment.Right, true, false, 9);
                                                break;
                                            default:
                                                sheet.GetRow(RowIndex).GetCell(ColIndex).CellStyle = CreateSheetCellStyle(HorizontalAlignment.Center, true, false, 9);
                                                break;
                                        }
                                        break;
                                }
                                break;
                            case "A107040 减免所得税优惠明细表":
                                // Every cell gets a style here: column 0 is centred, column 1 is
                                // left-aligned, and all later columns are right-aligned.
                                if (ColIndex == 0)
                                {
                                    sheet.GetRow(RowIndex).GetCell(ColIndex).CellStyle = CreateSheetCellStyle(HorizontalAlignment.Center, true, false, 9);
                                }
                                else if (ColIndex == 1)
                                {
                                    sheet.GetRow(RowIndex).GetCell(ColIndex).CellStyle = CreateSheetCellStyle(HorizontalAlignment.Left, true, false, 9);
                                }
                                else
                                {
                                    sheet.GetRow(RowIndex).GetCell(ColIndex).CellStyle = CreateSheetCellStyle(HorizontalAlignment.Right, true, false, 9);
                                }
                                break;
                            case "A107041 高新技术企业优惠情况及明细表":
                                // Conditions are checked in order, so a cell in the first list is
                                // centred even if a later rule would match it. Column 3, row 4 is
                                // centred, while column 4, row 4 falls through to the left-aligned
                                // rule.
                                if (((ColIndex == 3 && RowIndex == 4) || (ColIndex == 2 && RowIndex == 18) || (ColIndex == 3 && RowIndex == 18) || (ColIndex == 4 && RowIndex == 18) || (ColIndex == 5 && RowIndex == 18) || (ColIndex == 6 && RowIndex == 18) || (ColIndex == 3 && RowIndex == 19) || (ColIndex == 4 && RowIndex == 19) || (ColIndex == 5 && RowIndex == 19) || (ColIndex == 6 && RowIndex == 19)))
                                {
                                    sheet.GetRow(RowIndex).GetCell(ColIndex).CellStyle = CreateSheetCellStyle(HorizontalAlignment.Center, true, false, 9);
                                }
                                else if ((ColIndex == 4 || ColIndex == 5) && (RowIndex == 4 || RowIndex == 5 || RowIndex == 6))
                                {
                                    sheet.GetRow(RowIndex).GetCell(ColIndex).CellStyle = CreateSheetCellStyle(HorizontalAlignment.Left, true, false, 9);
                                }
                                else if (ColIndex == 0 && RowIndex == 7)
                                {
                                    sheet.GetRow(RowIndex).GetCell(ColIndex).CellStyle = CreateSheetCellStyle(HorizontalAlignment.Center, true, true, 9);
                                }
                                break;
                            case "A107042 软件、集成电路企业优惠情况及明细表":
                                // Column 4 on rows 4 and 5 is left-aligned. Column 1, row 7 is
                                // centred, and column 0, row 6 is centred with the third argument
                                // true. Nothing else changes.
                                if ((ColIndex == 4) && (RowIndex == 4 || RowIndex == 5))
                                {
                                    sheet.GetRow(RowIndex).GetCell(ColIndex).CellStyle = CreateSheetCellStyle(HorizontalAlignment.Left, true, false, 9);
                                }
                                else if (ColIndex == 1 && RowIndex == 7)
                                {
                                    sheet.GetRow(RowIndex).GetCell(ColIndex).CellStyle = CreateSheetCellStyle(HorizontalAlignment.Center, true, false, 9);
                                }
                                else if (ColIndex == 0 && RowIndex == 6)
                                {
                                    sheet.GetRow(RowIndex).GetCell(ColIndex).CellStyle = CreateSheetCellStyle(HorizontalAlignment.Center, true, true, 9);
                                }
                                break;
                            case "A108000 境外所得税收抵免明细表":
                                // Only column 2 is changed, and it is right-aligned on every row.
                                if (ColIndex == 2)
                                {
                                    sheet.GetRow(RowIndex).GetCell(ColIndex).CellStyle = CreateSheetCellStyle(HorizontalAlignment.Right, true, false, 9);
                                }
                                break;
                        }
                        break;
                    case "BDA0610678":

                        // The sheet name is held in a local variable before the switch. Only one
                        // sheet of this form has rules.
                        string trin = sheet.SheetName.ToString();
                        switch (trin)
                        {
                            case "城建税、教育附加、地方教育附加":
                                // Rows 14 and below are affected. Column 1 is right-aligned and
                                // column 8 is left-aligned. The literal cell indexes 1 and 8 equal
                                // ColIndex because of the checks around them.
                                if (RowIndex >= 14)
                                {
                                    if (ColIndex == 1)
                                    {
                                        sheet.GetRow(RowIndex).GetCell(1).CellStyle = CreateSheetCellStyle(HorizontalAlignment.Right, true, false, 9);
                                    }
                                    if (ColIndex == 8)
                                    {
                                        sheet.GetRow(RowIndex).GetCell(8).CellStyle = CreateSheetCellStyle(HorizontalAlignment.Left, true, false, 9);
                                    }
                                }
                                break;
                        }
                        break;
                    default:
                        // These sheet rules apply when PrintPZZLDM matches none of the form codes
                        // above.
                        switch (sheet.SheetName.ToString())
                        {
                            case "F100":
                                // Both tests compare against 0, so only column 0 of F100 is
                                // left-aligned.
                                if (ColIndex == 0 || ColIndex == 0)//文字
                                {
                                    sheet.GetRow(RowIndex).GetCell(ColIndex).CellStyle = CreateSheetCellStyle(HorizontalAlignment.Left, true, false, 9);
                                }
                                break;
                            case "海上油气生产设施弃置费情况表":
                                // Columns 0 and 2 are left-aligned. All other columns keep their
                                // style.
                                if (ColIndex == 0 || ColIndex == 2)
                                {
                                    sheet.GetRow(RowIndex).GetCell(ColIndex).CellStyle = CreateSheetCellStyle(HorizontalAlignment.Left, true, false, 9);
                                }
                                break;
                            case "F160":
                                // Columns 1 and 2 are centred. Every other column on F160 is left
                                // unchanged.
                                if (ColIndex == 1 || ColIndex == 2)
                                {//文字
                                    sheet.GetRow(RowIndex).GetCell(ColIndex).CellStyle = CreateSheetCellStyle(HorizontalAlignment.Center, true, false, 9);
                                }
                                break;
                            case "原油天然气增值税纳税申报表":
                                // Columns 0 to 2 and column 6 are left-aligned. Every other
                                // column, for example 3, 4, 5 and 7, is right-aligned, so every
                                // cell on this sheet gets a style.
                                if (ColIndex < 3 || ColIndex == 6)
                                {
                                    sheet.GetRow(RowIndex).GetCell(ColIndex).CellStyle = CreateSheetCellStyle(HorizontalAlignment.Left, true, false, 9);
                                }
                                else
                                {
                                    sheet.GetRow(RowIndex).GetCell(ColIndex).CellStyle = CreateSheetCellStyle(HorizontalAlignment.Right, true, false, 9);
                                }
                                break;
                        }
                        break;
                }
            }
            catch (Exception)
            {

                // Exceptions from GetRow, GetCell or CreateSheetCellStyle pass to the caller with
                // their original stack trace.
                throw;
            }
        }
    }
}
