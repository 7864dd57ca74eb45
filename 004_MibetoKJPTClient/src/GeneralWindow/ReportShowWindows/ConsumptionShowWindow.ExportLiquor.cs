/*
 * Fills the liquor consumption-tax report template with the values shown in this window and saves
 * it to savePath. The extension of savePath decides whether the .xls or .xlsx template is opened,
 * so after the switch at most one of the two workbook variables is set, and both are handed to
 * every Common helper. Each region looks up one named sheet, writes the header labels and grid
 * rows when the matching tab is visible, and otherwise removes that sheet from the output. The
 * hidden "Source" sheet supplies fixed footer text to the main table and is removed only after
 * every section has run, just before the first sheet is selected, the workbook is protected and
 * the file is saved.
 */
using Mibeto.KJPT.Client.GeneralWindow;
using Mibeto.KJPT.Client.GeneralWindow.ReportShowWindows;
using Mibeto.KJPT.ClientEntity;
using NPOI.HSSF.UserModel;
using NPOI.HSSF.Util;
using NPOI.SS.UserModel;
using NPOI.XSSF.UserModel;
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;

namespace Mibeto.KJPT.Client.GeneralWindow.ReportShowWindows
{
    /// <summary>
    /// ConsumptionShowWindow.xaml 的交互逻辑
    /// </summary>
    public partial class ConsumptionShowWindow : BaseWindow
    {
        #region 白酒
        /// <summary>
        /// 导出XFS
        /// </summary>
        /// <param name="savePath"></param>
        private void ExportExcelIncomeTaxJL(string savePath)
        {
            try
            {
                // GetExtension returns the extension with its leading dot, and the switch compares
                // it case-sensitively. Any other value, including ".XLS", leaves both workbooks
                // null, so every sheet lookup below yields null and the first visible section
                // fails on GetRow.
                string extension = System.IO.Path.GetExtension(savePath);
                HSSFWorkbook hssfWorkbook = null;
                XSSFWorkbook xssfWorkbook = null;
                ISheet sheet = null;
                string excelPath = "";
                switch (extension)
                {
                    case ".xls":
                        // The template sits under the application's base directory, so the export
                        // depends on the install folder and not on the current working directory.
                        excelPath = AppDomain.CurrentDomain.BaseDirectory + @"ExcelTemplate\ConsumptionTaxReport\消费税酒类导出模板.xls"; ;
                        hssfWorkbook = Common.ExcelOpen_97_2003(excelPath);
                        break;
                    case ".xlsx":
                        excelPath = AppDomain.CurrentDomain.BaseDirectory + @"ExcelTemplate\ConsumptionTaxReport\消费税酒类导出模板.xlsx"; ;
                        xssfWorkbook = Common.ExcelOpen_2007(excelPath);
                        break;
                }

                #region 导出白酒
                // The "Source" sheet holds text in column 0 of rows 0, 3, 7 and 8, which is copied
                // into the main table's footer. It must stay in the workbook until those reads are
                // done, which is why it is removed only at the end.
                ISheet sheetExcel = null;
                if (hssfWorkbook != null)
                {
                    sheetExcel = hssfWorkbook.GetSheet("Source");
                }
                if (xssfWorkbook != null)
                {
                    sheetExcel = xssfWorkbook.GetSheet("Source");
                }

                sheet = null;
                if (hssfWorkbook != null)
                {
                    sheet = hssfWorkbook.GetSheet("消费税纳税申报表");
                }
                if (xssfWorkbook != null)
                {
                    sheet = xssfWorkbook.GetSheet("消费税纳税申报表");
                }
                // Only a visible tab is exported; a hidden tab's sheet is deleted, so the saved
                // file contains only the tables the user can see.
                if (tiLiquorZB.Visibility == Visibility.Visible)
                {
                    // Rows 1 to 3 of the template hold the period, taxpayer ID, taxpayer name and
                    // fill date. Each label's text is prefixed with a caption and written into
                    // that row's first cell or ID cell.
                    sheet.GetRow(1).GetCell(0, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("税款所属期：" + lbLiquor_ZB_SKSSQ.Content);
                    sheet.GetRow(2).GetCell(5, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("纳税人识别号:" + lbLiquor_ZB_NSRSBH.Content.ToString());
                    sheet.GetRow(2).GetCell(0, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("纳税人名称（公章）:" + lbLiquor_ZB_NSRMC.Content.ToString());
                    sheet.GetRow(3).GetCell(0, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("填表日期:" + lbLiquor_ZB_TBRQ.Content.ToString());
                    // m is how many leading grid rows are written as full detail rows. It starts
                    // at 9 and becomes 10 once a row whose Project is "酒精" appears among them.
                    // Later rows are written as one merged line of text instead. For example, with
                    // 12 rows and "酒精" at index 3, indices 0 to 9 are detailed and 10 to 11 become
                    // text lines. j counts every row and ends equal to the grid's row count.
                    int m = 9;
                    int j = 0;//行
                    for (var i = 0; i < mdgLiquorZB.DataSource.Count; i++)
                    {
                        if (i < m)
                        {
                            // The template already provides row 6 for the first item, so a row is
                            // added only for items after it. Each item i lands on sheet row i + 6.
                            if (i > 0)
                            {
                                Common.ExcelAddRow(sheet, i + 6, 6);
                            }
                            if (mdgLiquorZB.DataSource[i].Project == "酒精")
                            {
                                m = 10;
                            }
                            sheet.GetRow(i + 6).GetCell(0, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgLiquorZB.DataSource[i].Project);
                            // Columns 0 and 1 of each detail row are merged so the project name
                            // spans both cells.
                            Common.ExcelMergeCells(hssfWorkbook, xssfWorkbook, sheet, i + 6, 0, i + 6, 1, HorizontalAlignment.LEFT);
                            sheet.GetRow(i + 6).GetCell(2, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgLiquorZB.DataSource[i].DZSL);
                            sheet.GetRow(i + 6).GetCell(3, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgLiquorZB.DataSource[i].BLSLS);
                            sheet.GetRow(i + 6).GetCell(4, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgLiquorZB.DataSource[i].XSSL);
                            sheet.GetRow(i + 6).GetCell(5, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgLiquorZB.DataSource[i].XSE);
                            sheet.GetRow(i + 6).GetCell(6, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgLiquorZB.DataSource[i].YNSE);
                        }
                        else
                        {
                            // A row past the detail limit gets Project and DZSL joined into one
                            // string, written across merged columns 0 to 4. Unlike every other
                            // merge here, this helper receives only the .xls workbook.
                            Common.ExcelAddRow(sheet, i + 6, 6);
                            Common.ExcelMergeCellsAndSetCellValue(hssfWorkbook, sheet, i + 6, i + 6, 0, 4, mdgLiquorZB.DataSource[i].Project + mdgLiquorZB.DataSource[i].DZSL, HorizontalAlignment.LEFT);
                        }
                        j++;
                    }
                    // Footer positions are computed from j, the number of grid rows. Source row 0
                    // goes at row j - 1 and is merged to row j + 1 across columns 5 and 6, and
                    // Source row 3 goes at row j + 2 and is merged down to row j + 5. With j = 3
                    // these are rows 2–4 and 5–8. With an empty grid j is 0, so the first footer
                    // row index is -1.
                    sheet.GetRow(j - 1).GetCell(5, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(sheetExcel.GetRow(0).GetCell(0).ToString());
                    Common.ExcelMergeCells(hssfWorkbook, xssfWorkbook, sheet, j - 1, 5, j + 1, 6, HorizontalAlignment.LEFT);
                    sheet.GetRow(j + 2).GetCell(5, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(sheetExcel.GetRow(3).GetCell(0).ToString());
                    Common.ExcelMergeCells(hssfWorkbook, xssfWorkbook, sheet, j + 2, 5, j + 5, 6, HorizontalAlignment.LEFT);
                    // Two new full-width rows are appended at j + 6 and j + 7. The first is
                    // centred and carries Source row 7; the second is left-aligned and carries
                    // Source row 8.
                    Common.ExcelAddRow(sheet, j + 6, 6);
                    Common.ExcelMergeCells(hssfWorkbook, xssfWorkbook, sheet, j + 6, 0, j + 6, 6, HorizontalAlignment.CENTER);
                    sheet.GetRow(j + 6).GetCell(0, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(sheetExcel.GetRow(7).GetCell(0).ToString());
                    Common.ExcelAddRow(sheet, j + 7, 6);
                    Common.ExcelMergeCells(hssfWorkbook, xssfWorkbook, sheet, j + 7, 0, j + 7, 6, HorizontalAlignment.LEFT);
                    sheet.GetRow(j + 7).GetCell(0, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(sheetExcel.GetRow(8).GetCell(0).ToString());
                }
                else
                {
                    Common.ExcelRemoveSheet(hssfWorkbook, xssfWorkbook, sheet);
                }
                #endregion
                #region 导出白酒加
                sheet = null;
                if (hssfWorkbook != null)
                {
                    sheet = hssfWorkbook.GetSheet("本期准予抵减税额计算表");
                }
                if (xssfWorkbook != null)
                {
                    sheet = xssfWorkbook.GetSheet("本期准予抵减税额计算表");
                }
                if (tiLiquorFB1.Visibility == Visibility.Visible)
                {
                    // The taxpayer ID on this sheet goes in column 4 rather than column 5,
                    // matching this sheet's template layout.
                    sheet.GetRow(1).GetCell(0, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("税款所属期：" + lbLiquor_FB1_SKSSQ.Content);
                    sheet.GetRow(2).GetCell(4, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("纳税人识别号:" + lbLiquor_FB1_NSRSBH.Content.ToString());
                    sheet.GetRow(2).GetCell(0, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("纳税人名称（公章）：" + lbLiquor_FB1_NSRMC.Content.ToString());
                    sheet.GetRow(3).GetCell(0, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("填表日期:" + lbLiquor_FB1_TBRQ.Content.ToString());

                    // Each MX1 entry's NR value fills column 1 of one fixed template row, starting
                    // at row 5. No rows are inserted here, so the template must already contain a
                    // row for every entry.
                    for (int j = 0; j < mdgLiquorFB1MX1.DataSource.Count; j++)
                    {
                        sheet.GetRow(j + 5).GetCell(1, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgLiquorFB1MX1.DataSource[j].NR);
                    }
                    // Rows marked Deleted are still held in the grid's data source, so they are
                    // filtered out before export. The row index i then counts only live entries.
                    var lFB1MX2 = mdgLiquorFB1MX2.DataSource.Where(p => p.BES != BaseEntity.BaseEntityState.Deleted).ToList();
                    for (int i = 0; i < lFB1MX2.Count; i++)
                    {
                        if (i > 0)
                        {
                            Common.ExcelAddRow(sheet, i + 12, 12);
                        }
                        sheet.GetRow(i + 12).GetCell(1, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(lFB1MX2[i].HM);
                        // The issue date is optional and is left blank when empty. Otherwise it is
                        // parsed with Convert.ToDateTime and rewritten in the Chinese
                        // year-month-day form; a string that cannot be parsed throws and aborts
                        // the whole export.
                        if (!string.IsNullOrEmpty(lFB1MX2[i].KPRQ))
                            sheet.GetRow(i + 12).GetCell(2, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(Convert.ToDateTime(lFB1MX2[i].KPRQ).ToString("yyyy年MM月dd日"));
                        sheet.GetRow(i + 12).GetCell(3, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(lFB1MX2[i].SL);
                        // Alignment is changed on the cell's existing style object, so any other
                        // cell sharing that style is right-aligned as well.
                        sheet.GetRow(i + 12).GetCell(3, MissingCellPolicy.CREATE_NULL_AS_BLANK).CellStyle.Alignment = HorizontalAlignment.RIGHT;
                        sheet.GetRow(i + 12).GetCell(4, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(lFB1MX2[i].DJ);
                        sheet.GetRow(i + 12).GetCell(4, MissingCellPolicy.CREATE_NULL_AS_BLANK).CellStyle.Alignment = HorizontalAlignment.RIGHT;
                        sheet.GetRow(i + 12).GetCell(5, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(lFB1MX2[i].DESL);
                        sheet.GetRow(i + 12).GetCell(5, MissingCellPolicy.CREATE_NULL_AS_BLANK).CellStyle.Alignment = HorizontalAlignment.RIGHT;
                    }
                    // A totals row is added directly after the last detail row. Columns 1 and 3
                    // take the grid footer values for columns "0" and "3", and the remaining
                    // columns are filled with dashes.
                    Common.ExcelAddRow(sheet, lFB1MX2.Count + 12, 12);
                    sheet.GetRow(lFB1MX2.Count + 12).GetCell(1, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgLiquorFB1MX2.GetFooterCellValue("0", "0", false));
                    sheet.GetRow(lFB1MX2.Count + 12).GetCell(2, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("——");
                    sheet.GetRow(lFB1MX2.Count + 12).GetCell(3, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgLiquorFB1MX2.GetFooterCellValue("3", "0", false));
                    sheet.GetRow(lFB1MX2.Count + 12).GetCell(4, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("——");
                    sheet.GetRow(lFB1MX2.Count + 12).GetCell(5, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("——");
                    // Column 0 is merged from the heading row 11 down through the totals row. With
                    // 3 live entries the details use rows 12 to 14, the totals use row 15, and the
                    // merge spans rows 11 to 15.
                    Common.ExcelMergeCells(hssfWorkbook, xssfWorkbook, sheet, 11, 0, lFB1MX2.Count + 12, 0, HorizontalAlignment.CENTER);
                }
                else
                {
                    Common.ExcelRemoveSheet(hssfWorkbook, xssfWorkbook, sheet);
                }

                #endregion
                #region 导出白酒
                sheet = null;
                if (hssfWorkbook != null)
                {
                    sheet = hssfWorkbook.GetSheet("本期代收代缴税款计算表");
                }
                if (xssfWorkbook != null)
                {
                    sheet = xssfWorkbook.GetSheet("本期代收代缴税款计算表");
                }
                if (tiLiquorFB2.Visibility == Visibility.Visible)
                {
                    sheet.GetRow(1).GetCell(0, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("税款所属期：" + lbLiquor_FB2_SKSSQ.Content);
                    sheet.GetRow(2).GetCell(7, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("纳税人识别号:" + lbLiquor_FB2_NSRSBH.Content.ToString());
                    sheet.GetRow(2).GetCell(0, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("纳税人名称（公章）:" + lbLiquor_FB2_NSRMC.Content.ToString());
                    sheet.GetRow(3).GetCell(0, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("填表日期:" + lbLiquor_FB2_TBRQ.Content.ToString());

                    // Grid rows map one-to-one onto template rows starting at row 7, and no rows
                    // are inserted. This relies on the template already having a preformatted row
                    // for each entry, since NPOI's GetRow returns null for a row that does not
                    // exist.
                    for (int i = 0; i < mdgLiquorFB2.DataSource.Count; i++)
                    {
                        sheet.GetRow(i + 7).GetCell(2, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgLiquorFB2.DataSource[i].LSBJ);
                        sheet.GetRow(i + 7).GetCell(3, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgLiquorFB2.DataSource[i].SLBJ);
                        sheet.GetRow(i + 7).GetCell(4, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgLiquorFB2.DataSource[i].PJ220);
                        sheet.GetRow(i + 7).GetCell(5, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgLiquorFB2.DataSource[i].PJ250);
                        sheet.GetRow(i + 7).GetCell(6, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgLiquorFB2.DataSource[i].HJ);
                        sheet.GetRow(i + 7).GetCell(7, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgLiquorFB2.DataSource[i].QTJ);
                        sheet.GetRow(i + 7).GetCell(8, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgLiquorFB2.DataSource[i].HEJI);
                    }
                }
                else
                {
                    Common.ExcelRemoveSheet(hssfWorkbook, xssfWorkbook, sheet);
                }
                #endregion
                #region 导出白酒
                sheet = null;
                if (hssfWorkbook != null)
                {
                    sheet = hssfWorkbook.GetSheet("生产经营情况表");
                }
                if (xssfWorkbook != null)
                {
                    sheet = xssfWorkbook.GetSheet("生产经营情况表");
                }
                if (tiLiquorFB3.Visibility == Visibility.Visible)
                {
                    sheet.GetRow(1).GetCell(0, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("税款所属期：" + lbLiquor_FB3_SKSSQ.Content);
                    sheet.GetRow(2).GetCell(6, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("纳税人识别号:" + lbLiquor_FB3_NSRSBH.Content.ToString());
                    sheet.GetRow(2).GetCell(0, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("纳税人名称（公章）:" + lbLiquor_FB3_NSRMC.Content.ToString());
                    sheet.GetRow(3).GetCell(0, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("填表日期:" + lbLiquor_FB3_TBRQ.Content.ToString());
                    // Same mapping as the previous table, but it starts at template row 5 and has
                    // no HEJI column, so column 8 is left untouched.
                    for (int i = 0; i < mdgLiquorFB3.DataSource.Count; i++)
                    {
                        sheet.GetRow(i + 5).GetCell(2, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgLiquorFB3.DataSource[i].LSBJ);
                        sheet.GetRow(i + 5).GetCell(3, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgLiquorFB3.DataSource[i].SLBJ);
                        sheet.GetRow(i + 5).GetCell(4, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgLiquorFB3.DataSource[i].PJ220);
                        sheet.GetRow(i + 5).GetCell(5, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgLiquorFB3.DataSource[i].PJ250);
                        sheet.GetRow(i + 5).GetCell(6, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgLiquorFB3.DataSource[i].HJ);
                        sheet.GetRow(i + 5).GetCell(7, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgLiquorFB3.DataSource[i].QTJ);
                    }
                }
                else
                {
                    Common.ExcelRemoveSheet(hssfWorkbook, xssfWorkbook, sheet);
                }
                #endregion
                #region 导出白酒
                sheet = null;
                if (hssfWorkbook != null)
                {
                    sheet = hssfWorkbook.GetSheet("已核定最低计税价格白酒清单");
                }
                if (xssfWorkbook != null)
                {
                    sheet = xssfWorkbook.GetSheet("已核定最低计税价格白酒清单");
                }
                if (tiLiquorFB4.Visibility == Visibility.Visible)
                {
                    sheet.GetRow(1).GetCell(0, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("税款所属期：" + lbLiquor_FB4_SKSSQ.Content);
                    sheet.GetRow(2).GetCell(4, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("纳税人识别号:" + lbLiquor_FB4_NSRSBH.Content.ToString());
                    sheet.GetRow(2).GetCell(0, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("纳税人名称（公章）:" + lbLiquor_FB4_NSRMC.Content.ToString());
                    sheet.GetRow(3).GetCell(0, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("填表日期:" + lbLiquor_FB4_TBRQ.Content.ToString());
                    // Deleted entries are excluded, so the serial number written in column 0 is i
                    // + 1 over live rows only. It does not follow the entries' original positions.
                    var mdl = mdgLiquorFB4.DataSource.Where(p => p.BES != BaseEntity.BaseEntityState.Deleted).ToList();
                    for (int i = 0; i < mdl.Count; i++)
                    {
                        if (i > 0)
                        {
                            // As with the other growing tables, template row 5 serves the first
                            // entry, and each later entry adds a row at i + 5, with 5 passed as
                            // the second row argument.
                            Common.ExcelAddRow(sheet, i + 5, 5);
                        }
                        sheet.GetRow(i + 5).GetCell(0, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue((i + 1).ToString());
                        sheet.GetRow(i + 5).GetCell(1, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdl[i].PM);
                        sheet.GetRow(i + 5).GetCell(2, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdl[i].GG);
                        sheet.GetRow(i + 5).GetCell(3, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdl[i].CCJG);
                        sheet.GetRow(i + 5).GetCell(4, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdl[i].HDXFSZDJSJG);
                        sheet.GetRow(i + 5).GetCell(5, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdl[i].BZ);
                    }
                }
                else
                {
                    Common.ExcelRemoveSheet(hssfWorkbook, xssfWorkbook, sheet);
                }
                #endregion

                #region 导出本期减（免）税额明细表
                sheet = null;
                if (hssfWorkbook != null)
                {
                    sheet = hssfWorkbook.GetSheet("本期减（免）税额明细表");
                }
                if (xssfWorkbook != null)
                {
                    sheet = xssfWorkbook.GetSheet("本期减（免）税额明细表");
                }
                if (tiBQJMSEMXB.Visibility == Visibility.Visible)
                {
                    // The four header values are read here as strings and passed to
                    // ReportCommon.GetXFSExcel, which fills this sheet from rdgLiquorJMSBMX.
                    // Because ToString is called on each label's Content, an empty label Content
                    // throws before any writing happens.
                    string SKSSQ = lbBQJMSEMXB_SKSSQ.Content.ToString();
                    string TBRQ =  BQJMSEMXB_TBRQ.Content.ToString();
                    string NSRSBH = lbBQJMSEMXB_NSRSBH.Content.ToString();
                    string NSRMC = lbBQJMSEMXB_NSRMC.Content.ToString();
                    ReportCommon.GetXFSExcel(hssfWorkbook, xssfWorkbook, sheet, rdgLiquorJMSBMX, tiBQJMSEMXB, SKSSQ, NSRMC, NSRSBH, TBRQ);
                }
                else
                {
                    Common.ExcelRemoveSheet(hssfWorkbook, xssfWorkbook,sheet);
                }
                #endregion

                // The Source sheet is removed only after the main table has read all its footer
                // text. It is never removed earlier, because the reads above would then fail.
                Common.ExcelRemoveSheet(hssfWorkbook, xssfWorkbook, sheetExcel);
                // Selection, protection and saving follow the sheet removals so that index 0
                // refers to the first remaining sheet. Saving comes last so the file on disk
                // includes the selection and protection.
                Common.ExcelSetSelectedSheetIndex(hssfWorkbook, xssfWorkbook, 0);
                Common.ExcelSetProtect(hssfWorkbook, xssfWorkbook);
                Common.ExcelSave(hssfWorkbook, xssfWorkbook, savePath);
            }
            catch (Exception ex)
            {
                // Any failure, including a missing template or sheet, is passed on to the caller.
                // No partial file is saved, because the save step is never reached.
                throw ex;
            }
        }
        #endregion
    }
}
