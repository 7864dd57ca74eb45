/*
 * Fills a VAT return template with the values shown in this window, puts a QR image on each filled
 * sheet and saves the workbook as .xls or .xlsx. ExportExcel first gets PNG bytes per visible tab
 * from GetQRCode, then opens the template for the target extension. Each section looks up one
 * sheet by name, writes header text and grid rows into fixed template cells when its tab is
 * visible, and otherwise usually removes the sheet. Only one of the two workbook variables is set,
 * and every Common helper gets both. Finally sheet 0 is selected, protection is applied and the
 * file is saved.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using Mibeto.KJPT.Client.Commons;
using Mibeto.KJPT.ClientBLL;
using Mibeto.KJPT.ClientEntity;
using Mibeto.KJPT.ClientEntity.GeneralEntity.MyClasses;
using NPOI.SS.UserModel;
using NPOI.HSSF.UserModel;
using NPOI.XSSF.UserModel;

namespace Mibeto.KJPT.Client.ZZS.ReportShowWindows
{
    /// <summary>
    /// 增值税一般纳税人报表查看：导出Excel、各表二维码
    /// </summary>
    public partial class VATYGZWindow : BaseWindow
    {
        /// <summary>
        /// 执行导出Excel
        /// </summary>
        /// <param name="savePath">保存路径</param>
        private void ExportExcel(string savePath)
        {
            // Any exception from any section is rethrown to the caller by the catch below. Saving
            // is the last step, so a failure part way through means this method writes no file at
            // all.
            try
            {
                // GetExtension keeps the dot and the path's own letter case, so "report.XLSX"
                // yields ".XLSX". That value matches neither case of the switch below, because the
                // switch compares strings exactly.
                string strExtension = System.IO.Path.GetExtension(savePath);
                // The images are built before any template is opened. The dictionary only holds
                // keys for tabs that are visible now and have a parameter record. Each section
                // below indexes it by its sheet name, so a visible tab without such a record makes
                // that section's lookup throw KeyNotFoundException.
                Dictionary<string, byte[]> dicQRCode = GetQRCode();
                // After the switch, at most one of these two is non-null. Each later step branches
                // on which one is set, and the Common helpers are always handed both, including
                // the null one.
                HSSFWorkbook wk = null;
                XSSFWorkbook xssfworkbook = null;
                ISheet worksheet = null;
                // Holds the path of the template to open, under the application's base directory.
                // The finished workbook is written to savePath instead, so the template file
                // itself is only read.
                string savePath_Excel = "";

                // Each case opens a different template file: the .xls one from the 2016Report
                // folder through the 97–2003 reader, and the .xlsx one from the VATReport folder
                // through the 2007 reader. Any other extension leaves both workbooks null, so
                // worksheet stays null and the first visible section throws NullReferenceException
                // on GetRow.
                switch (strExtension)
                {
                    // This case fills wk only, so every later "wk != null" branch runs and every
                    // "xssfworkbook != null" branch is skipped.
                    case ".xls":
                        savePath_Excel = AppDomain.CurrentDomain.BaseDirectory + "ExcelTemplate\\2016Report\\增值税一般纳税人导出模板.xls";
                        wk = Common.ExcelOpen_97_2003(savePath_Excel);
                        break;
                    // This case fills xssfworkbook only, so the placement calls for the 2007
                    // format run instead of the 97–2003 ones.
                    case ".xlsx":
                        savePath_Excel = AppDomain.CurrentDomain.BaseDirectory + "ExcelTemplate\\VATReport\\增值税一般纳税人导出模板.xlsx";
                        xssfworkbook = Common.ExcelOpen_2007(savePath_Excel);
                        break;
                    default:
                        break;
                }

                // These three are shared by all sections. The picture index and drawing are
                // reassigned for each sheet, and i is the row counter reused by every loop, with
                // each for statement resetting it to 0.
                int int_PictureIndex;
                NPOI.SS.UserModel.IDrawing dra;
                int i = 0;

                #region 主表

                // Every section clears worksheet first. A failed lookup then leaves null rather
                // than the previous section's sheet, because GetSheet returns null when the
                // template has no sheet of that name.
                worksheet = null;
                if (wk != null)
                    worksheet = wk.GetSheet("主表");
                if (xssfworkbook != null)
                    worksheet = xssfworkbook.GetSheet("主表");
                // The main sheet has no else branch. When its tab is hidden, nothing writes to or
                // removes this sheet, so it is saved exactly as the template has it.
                if (tiVATScheduleMaster.Visibility == Visibility.Visible)
                {
                    // The header occupies rows 3 to 7. GetRow returns null for a row the template
                    // does not contain, so every row index used in this method must exist in the
                    // template. CREATE_NULL_AS_BLANK, by contrast, creates any cell that is
                    // missing within an existing row.
                    worksheet.GetRow(3).GetCell(0, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("税款所属时间：" + tbSSKSSJ.Text + " 至 " + tbSSJSSJ.Text);
                    worksheet.GetRow(3).GetCell(5, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("填表日期：" + tbTBSJ.Text);
                    worksheet.GetRow(4).GetCell(2, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(tbSH.Text);
                    worksheet.GetRow(4).GetCell(10, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(tbHY.Text);
                    worksheet.GetRow(5).GetCell(2, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(tbNSRXM.Text);
                    worksheet.GetRow(5).GetCell(10, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(tbFRDBXM.Text);
                    worksheet.GetRow(6).GetCell(2, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(tbZCDZ.Text);
                    worksheet.GetRow(6).GetCell(7, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(tbSCDZ.Text);
                    worksheet.GetRow(7).GetCell(2, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(tbKHYHZH.Text);
                    worksheet.GetRow(7).GetCell(7, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(tbDJZCLX.Text);
                    worksheet.GetRow(7).GetCell(11, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(tbDHHM.Text);
                    // Grid item i goes to sheet row i + 10, so item 0 lands on row 10 and item 5
                    // on row 15. Only columns 1, 4, 6, 9 and 11 are written, and the other cells
                    // of those rows keep their template content.
                    for (i = 0; i < mdgVATScheduleMaster.DataSource.Count; i++)
                    {
                        // The five values are written in grid order: the project text first, then
                        // the month and year amounts of the two column groups.
                        worksheet.GetRow(i + 10).GetCell(1, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgVATScheduleMaster.DataSource[i].Project2);
                        worksheet.GetRow(i + 10).GetCell(4, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgVATScheduleMaster.DataSource[i].OrdinaryMTD);
                        worksheet.GetRow(i + 10).GetCell(6, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgVATScheduleMaster.DataSource[i].OrdinaryYTD);
                        worksheet.GetRow(i + 10).GetCell(9, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgVATScheduleMaster.DataSource[i].IsTheBackMTD);
                        worksheet.GetRow(i + 10).GetCell(11, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgVATScheduleMaster.DataSource[i].IsTheBackYTD);
                    }
                    // dicQRCode must contain a "主表" key or the indexer throws
                    if (wk != null)
                    {
                        // ExcelAddPicture returns a picture index. ExcelShowPicture_97_2003 then
                        // places that picture through a drawing patriarch created on this sheet,
                        // anchored in column 11.
                        int_PictureIndex = Common.ExcelAddPicture(wk, xssfworkbook, dicQRCode["主表"], NPOI.SS.UserModel.PictureType.PNG);
                        dra = worksheet.CreateDrawingPatriarch();
                        Common.ExcelShowPicture_97_2003(wk, dra, int_PictureIndex,
                            160, 0, 850,
                            0, 11, 0, 11, 3, false);
                    }
                    if (xssfworkbook != null)
                    {
                        // The .xlsx placement anchors at column 12 where the .xls one uses 11, and
                        // it passes one large negative first offset instead of small positive
                        // ones. Every later section keeps this pattern, with the .xlsx anchor
                        // column always one higher than the .xls one.
                        int_PictureIndex = Common.ExcelAddPicture(wk, xssfworkbook, dicQRCode["主表"], NPOI.SS.UserModel.PictureType.PNG);
                        dra = worksheet.CreateDrawingPatriarch();
                        Common.ExcelShowPicture_2007(xssfworkbook, dra, int_PictureIndex,
                            -1300000, 0, 0,
                            0, 12, 0, 12, 3, false);
                    }
                }
                #endregion

                #region 附表一

                // The lookup pattern is the same as for the main sheet. Here, however, a hidden
                // tab leads to ExcelRemoveSheet in the else branch, so the saved file drops this
                // sheet entirely.
                worksheet = null;
                if (wk != null)
                    worksheet = wk.GetSheet("附表一");
                if (xssfworkbook != null)
                    worksheet = xssfworkbook.GetSheet("附表一");
                if (tiAttachedTable1.Visibility == Visibility.Visible)
                {
                    // header cell. The count differs per sheet: fourteen here, five on 附表三 and
                    // seven on 附表四.
                    worksheet.GetRow(2).GetCell(0, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000税款所属时间：" + tbSSKSSJ.Text + " 至 " + tbSSJSSJ.Text);
                    // Row 3 gets the taxpayer name from the same text box that the main sheet uses
                    // for row 5, prefixed with its label.
                    worksheet.GetRow(3).GetCell(0, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("纳税人名称（公章）：" + tbNSRXM.Text);

                    // Item i goes to row i + 7 and fills columns 4 to 17 from the grid's amount
                    // fields, in order. For example, item 0 writes row 7 and item 12 writes row
                    // 19.
                    for (i = 0; i < mdgVATSchedule1.DataSource.Count; i++)
                    {
                        worksheet.GetRow(i + 7).GetCell(4, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgVATSchedule1.DataSource[i].VATSaleroom);
                        worksheet.GetRow(i + 7).GetCell(5, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgVATSchedule1.DataSource[i].VATSalesTax);
                        worksheet.GetRow(i + 7).GetCell(6, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgVATSchedule1.DataSource[i].OtherSaleroom);
                        worksheet.GetRow(i + 7).GetCell(7, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgVATSchedule1.DataSource[i].OtherSalesTax);
                        worksheet.GetRow(i + 7).GetCell(8, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgVATSchedule1.DataSource[i].NoSaleroom);
                        worksheet.GetRow(i + 7).GetCell(9, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgVATSchedule1.DataSource[i].NoSalesTax);
                        worksheet.GetRow(i + 7).GetCell(10, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgVATSchedule1.DataSource[i].CheckSaleroom);
                        worksheet.GetRow(i + 7).GetCell(11, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgVATSchedule1.DataSource[i].CheckSalesTax);
                        worksheet.GetRow(i + 7).GetCell(12, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgVATSchedule1.DataSource[i].TotalSaleroom);
                        worksheet.GetRow(i + 7).GetCell(13, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgVATSchedule1.DataSource[i].TotalSalesTax);
                        worksheet.GetRow(i + 7).GetCell(14, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgVATSchedule1.DataSource[i].TotalLeviedInTotal);
                        worksheet.GetRow(i + 7).GetCell(15, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgVATSchedule1.DataSource[i].ActualAmount);
                        worksheet.GetRow(i + 7).GetCell(16, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgVATSchedule1.DataSource[i].AfterSaleroom);
                        worksheet.GetRow(i + 7).GetCell(17, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgVATSchedule1.DataSource[i].AfterSalesTax);
                        //当项目二、三、四中有数时修改项目栏
                        if (i == 12 || i == 13 || i == 14)
                        {
                            // Without a rate in Project4 the label keeps the "预征率   %" form. With
                            // Project4 "3" it becomes "预征率3%". Only items 12 to 14 get this
                            string project = "预征率   %";
                            if (!string.IsNullOrEmpty(mdgVATSchedule1.DataSource[i].Project4))
                                project = "预征率" + mdgVATSchedule1.DataSource[i].Project4 + "%";

                            // Column 2 of rows 19, 20 and 21 receives the label for items 12, 13
                            // and 14. If the grid holds fewer than 13 items, no label is written
                            // and the template text stays.
                            worksheet.GetRow(i + 7).GetCell(2, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(project);
                        }
                    }
                    // Every visible section places its picture in the same way: an index from
                    // ExcelAddPicture, a new drawing patriarch on the current sheet, and then the
                    // format-specific show call.
                    if (wk != null)
                    {
                        int_PictureIndex = Common.ExcelAddPicture(wk, xssfworkbook, dicQRCode["附表一"], NPOI.SS.UserModel.PictureType.PNG);
                        dra = worksheet.CreateDrawingPatriarch();
                        Common.ExcelShowPicture_97_2003(wk, dra, int_PictureIndex,
                            40, 0, 1000,
                            0, 17, 0, 17, 3, false);
                    }
                    if (xssfworkbook != null)
                    {
                        int_PictureIndex = Common.ExcelAddPicture(wk, xssfworkbook, dicQRCode["附表一"], NPOI.SS.UserModel.PictureType.PNG);
                        dra = worksheet.CreateDrawingPatriarch();
                        Common.ExcelShowPicture_2007(xssfworkbook, dra, int_PictureIndex,
                            -1600000, 0, 0,
                            0, 18, 0, 18, 3, false);
                    }
                }
                else
                {
                    // The sheet is dropped when the tab is hidden. The helper gets both workbooks
                    // plus the sheet found above, which is null if the template lacks that sheet
                    // name.
                    Common.ExcelRemoveSheet(wk, xssfworkbook, worksheet);
                }
                #endregion

                #region 附表二

                // Like the main sheet, this sheet has no else branch. A hidden 附表二 tab leaves the
                // sheet in the file, unfilled.
                worksheet = null;
                if (wk != null)
                    worksheet = wk.GetSheet("附表二");
                if (xssfworkbook != null)
                    worksheet = xssfworkbook.GetSheet("附表二");
                if (tiAttachedTable2.Visibility == Visibility.Visible)
                {
                    // The padding before the label differs per sheet. The existing note above the
                    // 附表一 header lists the counts.
                    worksheet.GetRow(2).GetCell(0, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000税款所属时间：" + tbSSKSSJ.Text + " 至 " + tbSSJSSJ.Text);
                    worksheet.GetRow(3).GetCell(0, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("纳税人名称（公章）：" + tbNSRXM.Text);

                    // first three blocks hold 14, 13 and 13 rows (6–19, 20–32, 33–45) before the
                    for (i = 0; i < mdgVATSchedule2_MX1.DataSource.Count; i++)
                    {
                        // The first block writes Copies, Money and TaxAmount into columns 2, 3 and
                        // 4 of row i + 6.
                        worksheet.GetRow(i + 6).GetCell(2, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgVATSchedule2_MX1.DataSource[i].Copies);
                        worksheet.GetRow(i + 6).GetCell(3, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgVATSchedule2_MX1.DataSource[i].Money);
                        worksheet.GetRow(i + 6).GetCell(4, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgVATSchedule2_MX1.DataSource[i].TaxAmount);
                    }

                    // The second block writes only TaxAmount, and puts it in column 2, where the
                    // other three blocks put Copies.
                    for (i = 0; i < mdgVATSchedule2_MX2.DataSource.Count; i++)
                    {
                        // Item i of the second grid lands on row i + 20. For example, item 0 goes
                        // to row 20 and item 12 to row 32.
                        worksheet.GetRow(i + 20).GetCell(2, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgVATSchedule2_MX2.DataSource[i].TaxAmount);
                    }

                    // The third block starts at row 33 and uses the same three columns as the
                    // first block.
                    for (i = 0; i < mdgVATSchedule2_MX3.DataSource.Count; i++)
                    {
                        worksheet.GetRow(i + 33).GetCell(2, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgVATSchedule2_MX3.DataSource[i].Copies);
                        worksheet.GetRow(i + 33).GetCell(3, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgVATSchedule2_MX3.DataSource[i].Money);
                        worksheet.GetRow(i + 33).GetCell(4, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgVATSchedule2_MX3.DataSource[i].TaxAmount);
                    }

                    // The fourth block starts at row 46. No rows are inserted, so its item count
                    // alone decides how far down it writes.
                    for (i = 0; i < mdgVATSchedule2_MX4.DataSource.Count; i++)
                    {
                        worksheet.GetRow(i + 46).GetCell(2, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgVATSchedule2_MX4.DataSource[i].Copies);
                        worksheet.GetRow(i + 46).GetCell(3, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgVATSchedule2_MX4.DataSource[i].Money);
                        worksheet.GetRow(i + 46).GetCell(4, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgVATSchedule2_MX4.DataSource[i].TaxAmount);
                    }

                    // This sheet's picture is anchored in column 4 for .xls, and in column 5 for
                    // .xlsx.
                    if (wk != null)
                    {
                        int_PictureIndex = Common.ExcelAddPicture(wk, xssfworkbook, dicQRCode["附表二"], NPOI.SS.UserModel.PictureType.PNG);
                        dra = worksheet.CreateDrawingPatriarch();
                        Common.ExcelShowPicture_97_2003(wk, dra, int_PictureIndex,
                            90, 0, 800,
                            0, 4, 0, 4, 3, false);
                    }
                    if (xssfworkbook != null)
                    {
                        int_PictureIndex = Common.ExcelAddPicture(wk, xssfworkbook, dicQRCode["附表二"], NPOI.SS.UserModel.PictureType.PNG);
                        dra = worksheet.CreateDrawingPatriarch();
                        Common.ExcelShowPicture_2007(xssfworkbook, dra, int_PictureIndex,
                            -1300000, 0, 0,
                            0, 5, 0, 5, 3, false);
                    }
                }
                #endregion

                #region 附表三

                // The same pattern applies here: a hidden 附表三 tab removes the sheet in the else
                // branch.
                worksheet = null;
                if (wk != null)
                    worksheet = wk.GetSheet("附表三");
                if (xssfworkbook != null)
                    worksheet = xssfworkbook.GetSheet("附表三");
                if (tiAttachedTable3.Visibility == Visibility.Visible)
                {
                    // The padding here is five ideographic spaces, shorter than on 附表一 and 附表二.
                    worksheet.GetRow(2).GetCell(0, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("\u3000\u3000\u3000\u3000\u3000税款所属时间：" + tbSSKSSJ.Text + " 至 " + tbSSJSSJ.Text);
                    worksheet.GetRow(3).GetCell(0, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("纳税人名称（公章）：" + tbNSRXM.Text);

                    // Item i fills row i + 7, columns 1 to 6, running from duty-free sales through
                    // to the ending balance.
                    for (i = 0; i < mdgVATSchedule3.DataSource.Count; i++)
                    {
                        worksheet.GetRow(i + 7).GetCell(1, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgVATSchedule3.DataSource[i].DutyFreeSales);
                        worksheet.GetRow(i + 7).GetCell(2, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgVATSchedule3.DataSource[i].InitialBalance);
                        worksheet.GetRow(i + 7).GetCell(3, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgVATSchedule3.DataSource[i].CurrentPeriod);
                        worksheet.GetRow(i + 7).GetCell(4, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgVATSchedule3.DataSource[i].ThisAmountShallBeDeducted);
                        worksheet.GetRow(i + 7).GetCell(5, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgVATSchedule3.DataSource[i].TheActualAmountDeducted);
                        worksheet.GetRow(i + 7).GetCell(6, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgVATSchedule3.DataSource[i].EndingBalance);
                    }
                    // This sheet's picture anchors in column 6 for .xls and column 7 for .xlsx.
                    // The offsets match those used on 附表四.
                    if (wk != null)
                    {
                        int_PictureIndex = Common.ExcelAddPicture(wk, xssfworkbook, dicQRCode["附表三"], NPOI.SS.UserModel.PictureType.PNG);
                        dra = worksheet.CreateDrawingPatriarch();
                        Common.ExcelShowPicture_97_2003(wk, dra, int_PictureIndex,
                            40, 0, 1000,
                            0, 6, 0, 6, 3, false);
                    }
                    if (xssfworkbook != null)
                    {
                        int_PictureIndex = Common.ExcelAddPicture(wk, xssfworkbook, dicQRCode["附表三"], NPOI.SS.UserModel.PictureType.PNG);
                        dra = worksheet.CreateDrawingPatriarch();
                        Common.ExcelShowPicture_2007(xssfworkbook, dra, int_PictureIndex,
                            -1500000, 0, 0,
                            0, 7, 0, 7, 3, false);
                    }
                }
                else
                {
                    // The sheet is removed when the 附表三 tab is hidden.
                    Common.ExcelRemoveSheet(wk, xssfworkbook, worksheet);
                }
                #endregion

                #region 附表四

                // This section follows the same lookup and remove pattern as 附表三, but its rows
                // start one row higher.
                worksheet = null;
                if (wk != null)
                    worksheet = wk.GetSheet("附表四");
                if (xssfworkbook != null)
                    worksheet = xssfworkbook.GetSheet("附表四");
                if (tiAttachedTable4.Visibility == Visibility.Visible)
                {
                    // Row 2 carries the period and row 3 the taxpayer name, as on the other
                    // attached tables.
                    worksheet.GetRow(2).GetCell(0, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("\u3000\u3000\u3000\u3000\u3000\u3000\u3000税款所属时间：" + tbSSKSSJ.Text + " 至 " + tbSSJSSJ.Text);
                    worksheet.GetRow(3).GetCell(0, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("纳税人名称（公章）：" + tbNSRXM.Text);

                    // Item i fills row i + 6, columns 2 to 6. The columns run from the initial
                    // balance to the ending balance, with column 1 left as the template has it.
                    for (i = 0; i < mdgVATSchedule4.DataSource.Count; i++)
                    {
                        worksheet.GetRow(i + 6).GetCell(2, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgVATSchedule4.DataSource[i].InitialBalance);
                        worksheet.GetRow(i + 6).GetCell(3, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgVATSchedule4.DataSource[i].CurrentPeriod);
                        worksheet.GetRow(i + 6).GetCell(4, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgVATSchedule4.DataSource[i].ThisAmountShallBeDeducted);
                        worksheet.GetRow(i + 6).GetCell(5, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgVATSchedule4.DataSource[i].TheActualAmountDeducted);
                        worksheet.GetRow(i + 6).GetCell(6, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgVATSchedule4.DataSource[i].EndingBalance);
                    }

                    // The picture arguments are identical to those on 附表三.
                    if (wk != null)
                    {
                        int_PictureIndex = Common.ExcelAddPicture(wk, xssfworkbook, dicQRCode["附表四"], NPOI.SS.UserModel.PictureType.PNG);
                        dra = worksheet.CreateDrawingPatriarch();
                        Common.ExcelShowPicture_97_2003(wk, dra, int_PictureIndex,
                            40, 0, 1000,
                            0, 6, 0, 6, 3, false);
                    }
                    if (xssfworkbook != null)
                    {
                        int_PictureIndex = Common.ExcelAddPicture(wk, xssfworkbook, dicQRCode["附表四"], NPOI.SS.UserModel.PictureType.PNG);
                        dra = worksheet.CreateDrawingPatriarch();
                        Common.ExcelShowPicture_2007(xssfworkbook, dra, int_PictureIndex,
                            -1500000, 0, 0,
                            0, 7, 0, 7, 3, false);
                    }
                }
                else
                {
                    // The sheet is removed when the 附表四 tab is hidden.
                    Common.ExcelRemoveSheet(wk, xssfworkbook, worksheet);
                }
                #endregion

                #region 固定资产进项税额抵扣情况表

                // This sheet's header sits one row higher than on the attached tables: the date
                // goes on row 1 and the name on row 2.
                worksheet = null;
                if (wk != null)
                    worksheet = wk.GetSheet("固定资产进项税额抵扣情况表");
                if (xssfworkbook != null)
                    worksheet = xssfworkbook.GetSheet("固定资产进项税额抵扣情况表");
                // When the tab is visible, the sheet's data rows start at 4 and its totals row is
                // fixed at 6.
                if (tiVATFixedAssets.Visibility == Visibility.Visible)
                {
                    // This sheet shows the fill date (填表日期), not the tax period, padded to push it
                    // toward the right of the merged header.
                    worksheet.GetRow(1).GetCell(0, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000填表日期：" + tbTBSJ.Text);
                    worksheet.GetRow(2).GetCell(0, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("纳税人名称（公章）：" + tbNSRXM.Text);

                    // Item i writes columns 1 and 2 of row i + 4, so a two-item grid fills rows 4
                    // and 5.
                    for (i = 0; i < mdgVATFixedAssets.DataSource.Count; i++)
                    {
                        worksheet.GetRow(i + 4).GetCell(1, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgVATFixedAssets.DataSource[i].InputTax);
                        worksheet.GetRow(i + 4).GetCell(2, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgVATFixedAssets.DataSource[i].InputTaxTotal);
                    }
                    // The totals are written after the loop, so row 6 always ends up holding the
                    // footer values fetched with keys "2" and "3". This holds even if a third grid
                    // item had been written there first.
                    worksheet.GetRow(6).GetCell(1, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgVATFixedAssets.GetFooterCellValue("2", "0", false));
                    worksheet.GetRow(6).GetCell(2, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgVATFixedAssets.GetFooterCellValue("3", "0", false));
                    // This picture uses a last argument of 2, where the attached tables pass 3.
                    if (wk != null)
                    {
                        int_PictureIndex = Common.ExcelAddPicture(wk, xssfworkbook, dicQRCode["固定资产进项税额抵扣情况表"], NPOI.SS.UserModel.PictureType.PNG);
                        dra = worksheet.CreateDrawingPatriarch();
                        Common.ExcelShowPicture_97_2003(wk, dra, int_PictureIndex,
                            750, 0, 1023,
                            0, 2, 0, 2, 2, false);
                    }
                    if (xssfworkbook != null)
                    {
                        int_PictureIndex = Common.ExcelAddPicture(wk, xssfworkbook, dicQRCode["固定资产进项税额抵扣情况表"], NPOI.SS.UserModel.PictureType.PNG);
                        dra = worksheet.CreateDrawingPatriarch();
                        Common.ExcelShowPicture_2007(xssfworkbook, dra, int_PictureIndex,
                            -1200000, 0, 0,
                            0, 3, 0, 3, 2, false);
                    }
                }
                else
                {
                    Common.ExcelRemoveSheet(wk, xssfworkbook, worksheet);
                }
                #endregion

                #region 增值税应纳税额抵减清单

                // This section reads three grids. The first and third are indexed directly, and
                // only the second is null-checked.
                worksheet = null;
                if (wk != null)
                    worksheet = wk.GetSheet("增值税应纳税额抵减清单");
                if (xssfworkbook != null)
                    worksheet = xssfworkbook.GetSheet("增值税应纳税额抵减清单");
                // A hidden tab removes the sheet in the else branch below.
                if (tiVATTaxableDeduction.Visibility == Visibility.Visible)
                {
                    // Row 2 holds only the fill date, with its label and no padding.
                    worksheet.GetRow(2).GetCell(0, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("填表日期：" + tbTBSJ.Text);

                    // Items 0 and 1 of the first grid fill rows 4 and 5, in columns 2 and 6. The
                    // grid must hold at least two items, or the index at 369 fails.
                    worksheet.GetRow(4).GetCell(2, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgVATTaxableDeduction_MX1.DataSource[0].Content1);
                    worksheet.GetRow(4).GetCell(6, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgVATTaxableDeduction_MX1.DataSource[0].Content2);
                    worksheet.GetRow(5).GetCell(2, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgVATTaxableDeduction_MX1.DataSource[1].Content1);
                    worksheet.GetRow(5).GetCell(6, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgVATTaxableDeduction_MX1.DataSource[1].Content2);
                    // The invoice rows are skipped entirely when the second grid or its source is
                    // null. The totals that follow are still written.
                    if (mdgVATTaxableDeduction_MX2 != null && mdgVATTaxableDeduction_MX2.DataSource != null)
                    {
                        // Items are not written in sequence. Each one is sent to the fixed row of
                        // its invoice category.
                        for (i = 0; i < mdgVATTaxableDeduction_MX2.DataSource.Count; i++)
                        {
                            // A value of -1 marks an item whose category matches none of the
                            // cases.
                            int int_index = -1;
                            // Each invoice category maps to one fixed row: 增值税专用发票 to row 8, both
                            // 手工 spellings to row 9 and both 定额 spellings to row 10. Several items
                            switch (mdgVATTaxableDeduction_MX2.DataSource[i].InvoiceCategoryValue)
                            {
                                case "增值税专用发票":
                                    int_index = 8;
                                    break;
                                case "普通通用手工发票":
                                case "通用手工发票":
                                    int_index = 9;
                                    break;
                                case "普通发票定额发票":
                                case "定额发票":
                                    int_index = 10;
                                    break;
                                // Any other category text, including a null value, leaves
                                // int_index at -1, and nothing is written for that item.
                                default:
                                    int_index = -1;
                                    break;
                            }
                            // Because each category owns one row, a later item of the same
                            // category overwrites an earlier item's cells. For example, two 定额发票
                            // items leave only the second item's values on row 10.
                            if (int_index != -1)
                            {
                                // Columns 2 to 5 receive the invoice code, the number, the item
                                // text and the amount.
                                worksheet.GetRow(int_index).GetCell(2, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgVATTaxableDeduction_MX2.DataSource[i].InvoiceCode);
                                worksheet.GetRow(int_index).GetCell(3, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgVATTaxableDeduction_MX2.DataSource[i].InvoiceNumber);
                                worksheet.GetRow(int_index).GetCell(4, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgVATTaxableDeduction_MX2.DataSource[i].ItemDescriptionValue);
                                worksheet.GetRow(int_index).GetCell(5, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgVATTaxableDeduction_MX2.DataSource[i].LeviedForTotalAmount);
                                // The date cell is written as an empty string when the item has no
                                // draft date.
                                string str_DateOfDraft = "";
                                // Convert.ToDateTime parses with the current culture and throws
                                // FormatException for text it cannot read. That exception ends the
                                // whole export through the catch.
                                if (!string.IsNullOrEmpty(mdgVATTaxableDeduction_MX2.DataSource[i].DateOfDraft))
                                {
                                    // two-digit day, each followed by 年, 月 or 日.
                                    str_DateOfDraft = Convert.ToDateTime(mdgVATTaxableDeduction_MX2.DataSource[i].DateOfDraft).ToString("yyyy年MM月dd日");
                                }
                                // The date is written as text, not as a date cell, so spreadsheet
                                // date formatting does not apply to it.
                                worksheet.GetRow(int_index).GetCell(6, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(str_DateOfDraft);
                                // Only the special-invoice row, row 8, has a certification column.
                                // Rows 9 and 10 never get column 7.
                                if (int_index == 8)
                                {
                                    worksheet.GetRow(int_index).GetCell(7, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgVATTaxableDeduction_MX2.DataSource[i].Certification ? "是" : "否");
                                }
                            }
                        }
                    }

                    // The first item of the third grid fills row 14, columns 0 to 3 and 6. Columns
                    // 4 and 5 keep their template content.
                    worksheet.GetRow(14).GetCell(0, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgVATTaxableDeduction_MX3.DataSource[0].ShouldTaxCredits);
                    worksheet.GetRow(14).GetCell(1, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgVATTaxableDeduction_MX3.DataSource[0].NoTaxCredits);
                    worksheet.GetRow(14).GetCell(2, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgVATTaxableDeduction_MX3.DataSource[0].Subtotal);
                    worksheet.GetRow(14).GetCell(3, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgVATTaxableDeduction_MX3.DataSource[0].DeclareToTaxCuts);
                    worksheet.GetRow(14).GetCell(6, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgVATTaxableDeduction_MX3.DataSource[0].CurrentPeriodNoTaxCredits);
                    // The picture anchors in column 7 for .xls and column 8 for .xlsx.
                    if (wk != null)
                    {
                        int_PictureIndex = Common.ExcelAddPicture(wk, xssfworkbook, dicQRCode["增值税应纳税额抵减清单"], NPOI.SS.UserModel.PictureType.PNG);
                        dra = worksheet.CreateDrawingPatriarch();
                        Common.ExcelShowPicture_97_2003(wk, dra, int_PictureIndex,
                            340, 0, 1023,
                            0, 7, 0, 7, 2, false);
                    }
                    if (xssfworkbook != null)
                    {
                        int_PictureIndex = Common.ExcelAddPicture(wk, xssfworkbook, dicQRCode["增值税应纳税额抵减清单"], NPOI.SS.UserModel.PictureType.PNG);
                        dra = worksheet.CreateDrawingPatriarch();
                        Common.ExcelShowPicture_2007(xssfworkbook, dra, int_PictureIndex,
                            -1200000, 0, 0,
                            0, 8, 0, 8, 2, false);
                    }
                }
                else
                {
                    Common.ExcelRemoveSheet(wk, xssfworkbook, worksheet);
                }
                #endregion

                #region 增值税运输发票抵扣清单

                // This is the first sheet whose length follows the data. Rows are added per item,
                // followed by a totals row and a note row.
                worksheet = null;
                if (wk != null)
                    worksheet = wk.GetSheet("增值税运输发票抵扣清单");
                if (xssfworkbook != null)
                    worksheet = xssfworkbook.GetSheet("增值税运输发票抵扣清单");
                // When the tab is hidden, the sheet is removed in the else branch.
                if (tiVATTransportInvoiceDeduction.Visibility == Visibility.Visible)
                {
                    // as the two dates joined by " 至 ", with no label.
                    worksheet.GetRow(1).GetCell(2, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(tbSH.Text);
                    // Row 1 carries the taxpayer id in column 2, the name in column 5 and the
                    // period in column 8.
                    worksheet.GetRow(1).GetCell(5, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(tbNSRXM.Text);
                    worksheet.GetRow(1).GetCell(8, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(tbSSKSSJ.Text + " 至 " + tbSSJSSJ.Text);

                    // Data starts on row 3. With no items the loop does not run, and the totals
                    // row takes row 3 itself.
                    for (i = 0; i < mdgVATTransportInvoiceDeduction.DataSource.Count; i++)
                    {
                        // The first item uses template row 3 as it is. Each later item first calls
                        // ExcelAddRow for row i + 3, so that GetRow finds a row to write into.
                        if (i != 0)
                        {
                            // The third argument, 3, is the data start row. The same value is
                            // passed for every row added on this sheet.
                            Common.ExcelAddRow(worksheet, i + 3, 3);
                        }
                        // Column 0 is copied from the grid's own cell text in column "0" of row i,
                        // not from a DataSource field.
                        worksheet.GetRow(i + 3).GetCell(0, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgVATTransportInvoiceDeduction.GetCellValue("0", i.ToString(), true));
                        worksheet.GetRow(i + 3).GetCell(1, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgVATTransportInvoiceDeduction.DataSource[i].InvoicesValue);
                        worksheet.GetRow(i + 3).GetCell(2, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgVATTransportInvoiceDeduction.DataSource[i].InvoiceNumber);
                        // The date stays an empty string when the item has no invoice date.
                        string str_LevyAccountsTime = "";
                        if (!string.IsNullOrEmpty(mdgVATTransportInvoiceDeduction.DataSource[i].InvoiceDate))
                        {
                            // For example, an InvoiceDate of "2016-05-03" becomes "2016年05月03日".
                            // Text the current culture cannot parse throws FormatException and
                            // ends the export.
                            str_LevyAccountsTime = Convert.ToDateTime(mdgVATTransportInvoiceDeduction.DataSource[i].InvoiceDate).ToString("yyyy年MM月dd日");
                        }
                        worksheet.GetRow(i + 3).GetCell(3, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(str_LevyAccountsTime);
                        worksheet.GetRow(i + 3).GetCell(4, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgVATTransportInvoiceDeduction.DataSource[i].TransportUnitName);
                        worksheet.GetRow(i + 3).GetCell(5, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgVATTransportInvoiceDeduction.DataSource[i].TaxpayerNumberTransportUnits);
                        worksheet.GetRow(i + 3).GetCell(6, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgVATTransportInvoiceDeduction.DataSource[i].NameOfLocalTaxationBureau);
                        worksheet.GetRow(i + 3).GetCell(7, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgVATTransportInvoiceDeduction.DataSource[i].LocalTaxationBureau);
                        worksheet.GetRow(i + 3).GetCell(8, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgVATTransportInvoiceDeduction.DataSource[i].FreightAmount);
                        worksheet.GetRow(i + 3).GetCell(9, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgVATTransportInvoiceDeduction.DataSource[i].OffsetTheFreightAmount);
                        worksheet.GetRow(i + 3).GetCell(10, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgVATTransportInvoiceDeduction.DataSource[i].InputTax);
                    }
                    // The totals row follows the last item. With 4 items, the items fill rows 3 to
                    // 6, the totals go on row 7 and the note on row 8.
                    int intindex = mdgVATTransportInvoiceDeduction.DataSource.Count + 3;
                    // The totals row is always added, even when the grid is empty.
                    Common.ExcelAddRow(worksheet, intindex, 3);
                    worksheet.GetRow(intindex).GetCell(0, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("合计");
                    // Columns 0 and 1 of the totals row are merged and centred, so "合计" spans
                    // both.
                    Common.ExcelMergeCells(wk, xssfworkbook, worksheet, intindex, 0, intindex, 1, NPOI.SS.UserModel.HorizontalAlignment.Center);

                    // Columns 2 to 7 of the totals row carry the "— —" placeholder instead of
                    // sums.
                    worksheet.GetRow(intindex).GetCell(2, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("— —");
                    worksheet.GetRow(intindex).GetCell(3, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("— —");
                    worksheet.GetRow(intindex).GetCell(4, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("— —");
                    worksheet.GetRow(intindex).GetCell(5, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("— —");
                    worksheet.GetRow(intindex).GetCell(6, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("— —");
                    worksheet.GetRow(intindex).GetCell(7, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("— —");
                    // Footer keys "8", "9" and "10" go to the same-numbered columns 8, 9 and 10.
                    worksheet.GetRow(intindex).GetCell(8, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgVATTransportInvoiceDeduction.GetFooterCellValue("8", "0", false));
                    worksheet.GetRow(intindex).GetCell(9, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgVATTransportInvoiceDeduction.GetFooterCellValue("9", "0", false));
                    worksheet.GetRow(intindex).GetCell(10, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgVATTransportInvoiceDeduction.GetFooterCellValue("10", "0", false));

                    // The note row sits directly under the totals row, at intindex + 1.
                    Common.ExcelAddRow(worksheet, intindex + 1, 3);
                    worksheet.GetRow(intindex + 1).GetCell(0, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("说明：铁路运输填写汇总数，发票份数为1，不填写发票代码、发票号码、开票日期、运输单位名称、运输单位纳税人识别号、运输单位主管地方税局名称、运输单位主管地方税务局代码，其他运输均已纳入营改增，开具货物运输业增值税专用发票，无需填写本清单。");
                    // The note is merged across columns 0 to 10, left aligned, so the long text
                    // spans the full table width.
                    Common.ExcelMergeCells(wk, xssfworkbook, worksheet, intindex + 1, 0, intindex + 1, 10, NPOI.SS.UserModel.HorizontalAlignment.Left);
                    // This picture is anchored in column 12 for .xls, which lies beyond the note's
                    // merged range of columns 0 to 10.
                    if (wk != null)
                    {
                        int_PictureIndex = Common.ExcelAddPicture(wk, xssfworkbook, dicQRCode["增值税运输发票抵扣清单"], NPOI.SS.UserModel.PictureType.PNG);
                        dra = worksheet.CreateDrawingPatriarch();
                        Common.ExcelShowPicture_97_2003(wk, dra, int_PictureIndex,
                            450, 0, 1023,
                            0, 12, 0, 12, 2, false);
                    }
                    if (xssfworkbook != null)
                    {
                        int_PictureIndex = Common.ExcelAddPicture(wk, xssfworkbook, dicQRCode["增值税运输发票抵扣清单"], NPOI.SS.UserModel.PictureType.PNG);
                        dra = worksheet.CreateDrawingPatriarch();
                        Common.ExcelShowPicture_2007(xssfworkbook, dra, int_PictureIndex,
                            -1000000, 0, 0,
                            0, 13, 0, 13, 2, false);
                    }
                }
                else
                {
                    Common.ExcelRemoveSheet(wk, xssfworkbook, worksheet);
                }
                #endregion

                #region 海关完税凭证抵扣清单

                // This sheet follows the same growing-table pattern as the transport sheet, with
                // data starting at row 2.
                worksheet = null;
                if (wk != null)
                    worksheet = wk.GetSheet("海关完税凭证抵扣清单");
                if (xssfworkbook != null)
                    worksheet = xssfworkbook.GetSheet("海关完税凭证抵扣清单");
                // When the tab is hidden, the sheet is removed in the else branch.
                if (tiVATTheCustomsDutyOn.Visibility == Visibility.Visible)
                {
                    // rows 2–4 and the totals land on row 5. Only columns 1 and 5 get footer
                    for (i = 0; i < mdgVATTheCustomsDutyOn.DataSource.Count; i++)
                    {
                        // The first item reuses template row 2. Each later item first adds row i +
                        // 2.
                        if (i != 0)
                        {
                            Common.ExcelAddRow(worksheet, i + 2, 2);
                        }
                        // Column 0 is taken from the grid's displayed cell text, as on the
                        // transport sheet.
                        worksheet.GetRow(i + 2).GetCell(0, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgVATTheCustomsDutyOn.GetCellValue("0", i.ToString(), true));
                        worksheet.GetRow(i + 2).GetCell(1, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgVATTheCustomsDutyOn.DataSource[i].PaymentNumber);
                        worksheet.GetRow(i + 2).GetCell(2, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgVATTheCustomsDutyOn.DataSource[i].ImportPortNo);
                        worksheet.GetRow(i + 2).GetCell(3, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgVATTheCustomsDutyOn.DataSource[i].ImportPortName);
                        string str_IssuedDate = "";
                        if (!string.IsNullOrEmpty(mdgVATTheCustomsDutyOn.DataSource[i].IssuedDate))
                        {
                            str_IssuedDate = Convert.ToDateTime(mdgVATTheCustomsDutyOn.DataSource[i].IssuedDate).ToString("yyyy年MM月dd日");
                        }
                        worksheet.GetRow(i + 2).GetCell(4, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(str_IssuedDate);
                        worksheet.GetRow(i + 2).GetCell(5, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgVATTheCustomsDutyOn.DataSource[i].TaxAmount);
                        // The boolean is written as 是 or 否 text rather than as a boolean cell.
                        worksheet.GetRow(i + 2).GetCell(6, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgVATTheCustomsDutyOn.DataSource[i].IsTheBack ? "是" : "否");
                        worksheet.GetRow(i + 2).GetCell(7, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgVATTheCustomsDutyOn.DataSource[i].Remark);
                    }
                    // The totals row index equals the item count plus the start row 2. With 0
                    // items, the totals take row 2.
                    int intindex = mdgVATTheCustomsDutyOn.DataSource.Count + 2;
                    // The totals row is added even for an empty grid, passing 2 as the start row.
                    Common.ExcelAddRow(worksheet, intindex, 2);
                    worksheet.GetRow(intindex).GetCell(0, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("合计");
                    worksheet.GetRow(intindex).GetCell(1, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgVATTheCustomsDutyOn.GetFooterCellValue("1", "0", false));
                    worksheet.GetRow(intindex).GetCell(2, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("— —");
                    worksheet.GetRow(intindex).GetCell(3, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("— —");
                    worksheet.GetRow(intindex).GetCell(4, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("— —");
                    worksheet.GetRow(intindex).GetCell(5, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgVATTheCustomsDutyOn.GetFooterCellValue("5", "0", false));
                    worksheet.GetRow(intindex).GetCell(6, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("— —");
                    worksheet.GetRow(intindex).GetCell(7, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("— —");
                    // The last argument here is 1, where most other sheets pass 2 or 3.
                    if (wk != null)
                    {
                        int_PictureIndex = Common.ExcelAddPicture(wk, xssfworkbook, dicQRCode["海关完税凭证抵扣清单"], NPOI.SS.UserModel.PictureType.PNG);
                        dra = worksheet.CreateDrawingPatriarch();
                        Common.ExcelShowPicture_97_2003(wk, dra, int_PictureIndex,
                            480, 0, 1023,
                            0, 7, 0, 7, 1, false);
                    }
                    if (xssfworkbook != null)
                    {
                        int_PictureIndex = Common.ExcelAddPicture(wk, xssfworkbook, dicQRCode["海关完税凭证抵扣清单"], NPOI.SS.UserModel.PictureType.PNG);
                        dra = worksheet.CreateDrawingPatriarch();
                        Common.ExcelShowPicture_2007(xssfworkbook, dra, int_PictureIndex,
                            -1000000, 0, 0,
                            0, 8, 0, 8, 1, false);
                    }
                }
                else
                {
                    Common.ExcelRemoveSheet(wk, xssfworkbook, worksheet);
                }
                #endregion

                #region 成品油购销存情况明细表

                // This section follows the same growing-table pattern, with data from row 7.
                worksheet = null;
                if (wk != null)
                    worksheet = wk.GetSheet("成品油购销存情况明细表");
                if (xssfworkbook != null)
                    worksheet = xssfworkbook.GetSheet("成品油购销存情况明细表");
                // When the tab is hidden, the sheet is removed in the else branch.
                if (tiVATRefinedOilSalesToSave.Visibility == Visibility.Visible)
                {
                    // Row 1 carries the unit name in column 0 and the padded period in column 8.
                    worksheet.GetRow(1).GetCell(0, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("单位名称：" + tbNSRXM.Text);
                    worksheet.GetRow(1).GetCell(8, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000税款所属期：" + tbSSKSSJ.Text + " 至 " + tbSSJSSJ.Text);

                    // rows 7–10 and the totals land on row 11. Footer values go only to columns 4,
                    // 8, 11, 14 and 18; every other column gets "— —".
                    for (i = 0; i < mdgVATRefinedOilSalesToSave.DataSource.Count; i++)
                    {
                        // The first item reuses template row 7. Each later item first adds row i +
                        // 7.
                        if (i != 0)
                        {
                            Common.ExcelAddRow(worksheet, i + 7, 7);
                        }
                        // Column 0 comes from the grid's displayed cell. Columns 1 to 19 then take
                        // the product type and the eighteen quantity and amount fields, in order.
                        worksheet.GetRow(i + 7).GetCell(0, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgVATRefinedOilSalesToSave.GetCellValue("0", i.ToString(), true));
                        worksheet.GetRow(i + 7).GetCell(1, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgVATRefinedOilSalesToSave.DataSource[i].ProductTypeValue);
                        worksheet.GetRow(i + 7).GetCell(2, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgVATRefinedOilSalesToSave.DataSource[i].CQKCZGSL);
                        worksheet.GetRow(i + 7).GetCell(3, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgVATRefinedOilSalesToSave.DataSource[i].CQKCDCSL);
                        worksheet.GetRow(i + 7).GetCell(4, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgVATRefinedOilSalesToSave.DataSource[i].CQKCZGJE);
                        worksheet.GetRow(i + 7).GetCell(5, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgVATRefinedOilSalesToSave.DataSource[i].CQKCDCJE);
                        worksheet.GetRow(i + 7).GetCell(6, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgVATRefinedOilSalesToSave.DataSource[i].BQRKZGSL);
                        worksheet.GetRow(i + 7).GetCell(7, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgVATRefinedOilSalesToSave.DataSource[i].BQRKDCSL);
                        worksheet.GetRow(i + 7).GetCell(8, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgVATRefinedOilSalesToSave.DataSource[i].BQRKZGJE);
                        worksheet.GetRow(i + 7).GetCell(9, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgVATRefinedOilSalesToSave.DataSource[i].BQRKDCJE);
                        worksheet.GetRow(i + 7).GetCell(10, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgVATRefinedOilSalesToSave.DataSource[i].BQCKYSBFSL);
                        worksheet.GetRow(i + 7).GetCell(11, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgVATRefinedOilSalesToSave.DataSource[i].BQCKYSBFLE);
                        worksheet.GetRow(i + 7).GetCell(12, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgVATRefinedOilSalesToSave.DataSource[i].BQCKFYSBFZGSL);
                        worksheet.GetRow(i + 7).GetCell(13, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgVATRefinedOilSalesToSave.DataSource[i].BQCKFYSBFDCSL);
                        worksheet.GetRow(i + 7).GetCell(14, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgVATRefinedOilSalesToSave.DataSource[i].BQCKFYSBFZGJE);
                        worksheet.GetRow(i + 7).GetCell(15, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgVATRefinedOilSalesToSave.DataSource[i].BQCKFYSBFDCJE);
                        worksheet.GetRow(i + 7).GetCell(16, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgVATRefinedOilSalesToSave.DataSource[i].QMKCZGSL);
                        worksheet.GetRow(i + 7).GetCell(17, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgVATRefinedOilSalesToSave.DataSource[i].QMKCDCSL);
                        worksheet.GetRow(i + 7).GetCell(18, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgVATRefinedOilSalesToSave.DataSource[i].QMKCZGJE);
                        worksheet.GetRow(i + 7).GetCell(19, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgVATRefinedOilSalesToSave.DataSource[i].QMKCDCJE);
                    }
                    // With an empty grid, the totals go straight onto row 7.
                    int intindex = mdgVATRefinedOilSalesToSave.DataSource.Count + 7;
                    Common.ExcelAddRow(worksheet, intindex, 7);
                    worksheet.GetRow(intindex).GetCell(0, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("合计");
                    worksheet.GetRow(intindex).GetCell(1, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("— —");
                    worksheet.GetRow(intindex).GetCell(2, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("— —");
                    worksheet.GetRow(intindex).GetCell(3, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("— —");
                    // Each footer key matches the column it is written to. For example, key "4"
                    // fills column 4.
                    worksheet.GetRow(intindex).GetCell(4, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgVATRefinedOilSalesToSave.GetFooterCellValue("4", "0", false));
                    worksheet.GetRow(intindex).GetCell(5, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("— —");
                    worksheet.GetRow(intindex).GetCell(6, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("— —");
                    worksheet.GetRow(intindex).GetCell(7, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("— —");
                    worksheet.GetRow(intindex).GetCell(8, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgVATRefinedOilSalesToSave.GetFooterCellValue("8", "0", false));
                    worksheet.GetRow(intindex).GetCell(9, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("— —");
                    worksheet.GetRow(intindex).GetCell(10, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("— —");
                    worksheet.GetRow(intindex).GetCell(11, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgVATRefinedOilSalesToSave.GetFooterCellValue("11", "0", false));
                    worksheet.GetRow(intindex).GetCell(12, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("— —");
                    worksheet.GetRow(intindex).GetCell(13, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("— —");
                    worksheet.GetRow(intindex).GetCell(14, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgVATRefinedOilSalesToSave.GetFooterCellValue("14", "0", false));
                    worksheet.GetRow(intindex).GetCell(15, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("— —");
                    worksheet.GetRow(intindex).GetCell(16, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("— —");
                    worksheet.GetRow(intindex).GetCell(17, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("— —");
                    worksheet.GetRow(intindex).GetCell(18, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgVATRefinedOilSalesToSave.GetFooterCellValue("18", "0", false));
                    worksheet.GetRow(intindex).GetCell(19, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("— —");
                    // The picture anchors in column 18 for .xls and 19 for .xlsx, the last columns
                    // of the table.
                    if (wk != null)
                    {
                        int_PictureIndex = Common.ExcelAddPicture(wk, xssfworkbook, dicQRCode["成品油购销存情况明细表"], NPOI.SS.UserModel.PictureType.PNG);
                        dra = worksheet.CreateDrawingPatriarch();
                        Common.ExcelShowPicture_97_2003(wk, dra, int_PictureIndex,
                            490, 0, 1023,
                            0, 18, 0, 18, 2, false);
                    }
                    if (xssfworkbook != null)
                    {
                        int_PictureIndex = Common.ExcelAddPicture(wk, xssfworkbook, dicQRCode["成品油购销存情况明细表"], NPOI.SS.UserModel.PictureType.PNG);
                        dra = worksheet.CreateDrawingPatriarch();
                        Common.ExcelShowPicture_2007(xssfworkbook, dra, int_PictureIndex,
                            -1000000, 0, 0,
                            0, 19, 0, 19, 2, false);
                    }
                }
                else
                {
                    Common.ExcelRemoveSheet(wk, xssfworkbook, worksheet);
                }
                #endregion

                #region 部分产品销售统计表

                // This sheet's header spans rows 1 to 3, and its data starts at row 5.
                worksheet = null;
                if (wk != null)
                    worksheet = wk.GetSheet("部分产品销售统计表");
                if (xssfworkbook != null)
                    worksheet = xssfworkbook.GetSheet("部分产品销售统计表");
                // When the tab is hidden, the sheet is removed in the else branch.
                if (tiVATProductSalesStatistics.Visibility == Visibility.Visible)
                {
                    // The period is padded with twenty-eight ideographic spaces, the same count
                    // used on the fixed-assets date line.
                    worksheet.GetRow(1).GetCell(0, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000税款所属期：" + tbSSKSSJ.Text + " 至 " + tbSSJSSJ.Text);
                    worksheet.GetRow(2).GetCell(0, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("纳税人名称（公章）：" + tbNSRXM.Text);
                    // The taxpayer id shares row 2 with the name, in column 3.
                    worksheet.GetRow(2).GetCell(3, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("纳税人识别号：" + tbSH.Text);
                    worksheet.GetRow(3).GetCell(0, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("填表日期：" + tbTBSJ.Text);

                    // Item i writes quantity and amount into columns 2 and 3 of row i + 5.
                    for (i = 0; i < mdgVATProductSalesStatistics.DataSource.Count; i++)
                    {
                        worksheet.GetRow(i + 5).GetCell(2, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgVATProductSalesStatistics.DataSource[i].XSSL);
                        worksheet.GetRow(i + 5).GetCell(3, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgVATProductSalesStatistics.DataSource[i].XSE);
                    }
                    // The picture anchors in column 3 for .xls and 4 for .xlsx.
                    if (wk != null)
                    {
                        int_PictureIndex = Common.ExcelAddPicture(wk, xssfworkbook, dicQRCode["部分产品销售统计表"], NPOI.SS.UserModel.PictureType.PNG);
                        dra = worksheet.CreateDrawingPatriarch();
                        Common.ExcelShowPicture_97_2003(wk, dra, int_PictureIndex,
                            600, 0, 1023,
                            0, 3, 0, 3, 2, false);
                    }
                    if (xssfworkbook != null)
                    {
                        int_PictureIndex = Common.ExcelAddPicture(wk, xssfworkbook, dicQRCode["部分产品销售统计表"], NPOI.SS.UserModel.PictureType.PNG);
                        dra = worksheet.CreateDrawingPatriarch();
                        Common.ExcelShowPicture_2007(xssfworkbook, dra, int_PictureIndex,
                            -1000000, 0, 0,
                            0, 4, 0, 4, 2, false);
                    }
                }
                else
                {
                    Common.ExcelRemoveSheet(wk, xssfworkbook, worksheet);
                }
                #endregion

                #region 增值税减免税申报明细表
                // This whole section runs only when dicReportData has the "VATJSMSSBB_MX1" key.
                // Without that key, the sheet is neither filled nor removed. No QR picture is
                // placed on this sheet.
                if (dicReportData.ContainsKey("VATJSMSSBB_MX1"))
                {
                    // From here on, the sheet is built largely by adding rows, merging cells and
                    // writing labels, not only by filling template cells.
                    worksheet = null;
                    if (wk != null)
                        worksheet = wk.GetSheet("增值税减免税申报明细表");
                    if (xssfworkbook != null)
                        worksheet = xssfworkbook.GetSheet("增值税减免税申报明细表");
                    // A hidden tab removes the sheet, but only when the key check above passed.
                    if (tiVATDerateItem.Visibility == Visibility.Visible)
                    {
                        // Unlike the other sheets, the two dates are joined by "至" with no spaces.
                        worksheet.GetRow(1).GetCell(0, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("税款所属时间：" + tbSSKSSJ.Text + "至" + tbSSJSSJ.Text);
                        // The name comes from App.SelectedQYXX.QYMC, not from the tbNSRXM text box
                        // that the other sheets use.
                        worksheet.GetRow(2).GetCell(0, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("纳税人名称（公章）：" + App.SelectedQYXX.QYMC);
                        // Row 6 holds the totals. Footer keys "3" to "7" fill cells 2 to 6.
                        worksheet.GetRow(6).GetCell(2, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgVATJSMSSBB_MX1.GetFooterCellValue("3", "0", false)); //3.	本期实际减（免）税额
                        worksheet.GetRow(6).GetCell(3, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgVATJSMSSBB_MX1.GetFooterCellValue("4", "0", false)); //4.	其中：期初转入未抵减完毕的减免税额
                        worksheet.GetRow(6).GetCell(4, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgVATJSMSSBB_MX1.GetFooterCellValue("5", "0", false)); //5.	其中：本期扣减金额
                        worksheet.GetRow(6).GetCell(5, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgVATJSMSSBB_MX1.GetFooterCellValue("6", "0", false)); //6.	其中：期初转入未抵减完毕的扣减金额
                        worksheet.GetRow(6).GetCell(6, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgVATJSMSSBB_MX1.GetFooterCellValue("7", "0", false)); //7.	其中：期末留抵的减免税额

                        // Items in the Delete state are dropped before export, so the row count
                        // and the 栏次 numbers below count only the remaining items.
                        List<VATJSMSSBB_MX1Entity> mdgList = mdgVATJSMSSBB_MX1.DataSource.Where(p => p.BES != BaseEntity.BaseEntityState.Delete).ToList<VATJSMSSBB_MX1Entity>();
                        // iNum starts at 1, and column 1 receives iNum + 1. The first item is
                        // therefore numbered 2, the second 3, and so on.
                        int iNum = 1;
                        // Item i goes to row i + 7, directly below the totals row 6.
                        for (i = 0; i < mdgList.Count; i++)
                        {
                            // This condition holds for every i, including 0. A row is therefore
                            // added for each item, where the other sheets reuse the template row
                            // for the first item.
                            if (i >= 0)
                            {
                                // The third argument, 6, differs from the row being added. It is
                                // passed unchanged for every row added on this sheet.
                                Common.ExcelAddRow(worksheet, i + 7, 6);
                            }
                            // A missing code leaves column 0 empty. Otherwise the code and the
                            // name are joined with ";".
                            if (mdgList[i].JSXZDM == "" || string.IsNullOrEmpty(mdgList[i].JSXZDM))
                            {
                                worksheet.GetRow(i + 7).GetCell(0, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("");
                            }
                            else
                            {
                                worksheet.GetRow(i + 7).GetCell(0, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgList[i].JSXZDM + ";" + mdgList[i].JSXZMC);
                            }
                            // Each merge call on these rows spans a single cell, with start equal
                            // to end. What varies is the alignment: Center for the text and number
                            // columns, Right for the amount columns.
                            Common.ExcelMergeCells(wk, xssfworkbook, worksheet, i + 7, 0, i + 7, 0, NPOI.SS.UserModel.HorizontalAlignment.Center);
                            // + 2, 出口免税 gets Count + 3, and each exempt item gets Count + 3 plus
                            worksheet.GetRow(i + 7).GetCell(1, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(iNum + 1);
                            // The 栏次 cell is centred like column 0. Columns 2 to 6, which follow,
                            // are right aligned.
                            Common.ExcelMergeCells(wk, xssfworkbook, worksheet, i + 7, 1, i + 7, 1, NPOI.SS.UserModel.HorizontalAlignment.Center);
                            // Columns 2 to 6 take the opening balance, the current amount, the
                            // deductible amount, the actual deduction and the closing balance, in
                            // order.
                            worksheet.GetRow(i + 7).GetCell(2, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgList[i].QCYE);
                            Common.ExcelMergeCells(wk, xssfworkbook, worksheet, i + 7, 2, i + 7, 2, NPOI.SS.UserModel.HorizontalAlignment.Right);
                            worksheet.GetRow(i + 7).GetCell(3, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgList[i].BQFSE);
                            Common.ExcelMergeCells(wk, xssfworkbook, worksheet, i + 7, 3, i + 7, 3, NPOI.SS.UserModel.HorizontalAlignment.Right);
                            worksheet.GetRow(i + 7).GetCell(4, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgList[i].BQYDJSE);
                            Common.ExcelMergeCells(wk, xssfworkbook, worksheet, i + 7, 4, i + 7, 4, NPOI.SS.UserModel.HorizontalAlignment.Right);
                            worksheet.GetRow(i + 7).GetCell(5, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgList[i].BQSJDJSE);
                            Common.ExcelMergeCells(wk, xssfworkbook, worksheet, i + 7, 5, i + 7, 5, NPOI.SS.UserModel.HorizontalAlignment.Right);
                            worksheet.GetRow(i + 7).GetCell(6, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgList[i].QMYE);
                            Common.ExcelMergeCells(wk, xssfworkbook, worksheet, i + 7, 6, i + 7, 6, NPOI.SS.UserModel.HorizontalAlignment.Right);

                            // iNum advances once per exported item, which keeps the 栏次 numbering
                            // continuous.
                            iNum++;
                        }
                        // 8, the 二.免税项目 heading is row 9, the two header rows are 10 and 11, the
                        // total is 12, 出口免税 is 13 and exempt items start at 14.
                        int iNow = mdgList.Count + 7;
                        // The 免税 part is built entirely from added rows, placed directly below the
                        // last reduction item.
                        Common.ExcelAddRow(worksheet, iNow, 6);
                        worksheet.GetRow(iNow).GetCell(0, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(" 二.免税项目");
                        // The heading is merged across all seven columns, 0 to 6.
                        Common.ExcelMergeCells(wk, xssfworkbook, worksheet, iNow, 0, iNow, 6, NPOI.SS.UserModel.HorizontalAlignment.Center);
                        // The two header rows follow the heading, at Count + 8 and Count + 9.
                        int iNow1 = mdgList.Count + 8;
                        int iNow2 = mdgList.Count + 9;

                        // Both header rows are added before any cell in them is written.
                        Common.ExcelAddRow(worksheet, iNow1, 6);
                        Common.ExcelAddRow(worksheet, iNow2, 6);

                        // NPOI row heights are in twentieths of a point, so 500 makes each header
                        // row 25 points tall.
                        worksheet.GetRow(iNow1).Height = 500;
                        worksheet.GetRow(iNow2).Height = 500;

                        // This label goes in the upper header row. The merge below then stretches
                        // it down over the lower one.
                        worksheet.GetRow(iNow1).GetCell(0, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("免税性质代码及名称");
                        // Columns 0 and 1 are merged across both header rows. Columns 2–6 carry a
                        Common.ExcelMergeCells(wk, xssfworkbook, worksheet, iNow1, 0, iNow2, 0, NPOI.SS.UserModel.HorizontalAlignment.Center);
                        // The 栏次 label is likewise merged over both header rows in column 1.
                        worksheet.GetRow(iNow1).GetCell(1, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("栏次");
                        Common.ExcelMergeCells(wk, xssfworkbook, worksheet, iNow1, 1, iNow2, 1, NPOI.SS.UserModel.HorizontalAlignment.Center);
                        // Columns 2 to 6 of the upper header row get one title each, with
                        // single-cell merges for centring.
                        worksheet.GetRow(iNow1).GetCell(2, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("免征增值税项目销售额");
                        Common.ExcelMergeCells(wk, xssfworkbook, worksheet, iNow1, 2, iNow1, 2, NPOI.SS.UserModel.HorizontalAlignment.Center);
                        worksheet.GetRow(iNow1).GetCell(3, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("免税销售额扣除项目本期实际扣除金额");
                        Common.ExcelMergeCells(wk, xssfworkbook, worksheet, iNow1, 3, iNow1, 3, NPOI.SS.UserModel.HorizontalAlignment.Center);
                        worksheet.GetRow(iNow1).GetCell(4, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("扣除后免税销售额");
                        Common.ExcelMergeCells(wk, xssfworkbook, worksheet, iNow1, 4, iNow1, 4, NPOI.SS.UserModel.HorizontalAlignment.Center);
                        worksheet.GetRow(iNow1).GetCell(5, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("免税销售额对应的进项税额");
                        Common.ExcelMergeCells(wk, xssfworkbook, worksheet, iNow1, 5, iNow1, 5, NPOI.SS.UserModel.HorizontalAlignment.Center);
                        worksheet.GetRow(iNow1).GetCell(6, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("免税额");
                        Common.ExcelMergeCells(wk, xssfworkbook, worksheet, iNow1, 6, iNow1, 6, NPOI.SS.UserModel.HorizontalAlignment.Center);

                        // The lower header row numbers the columns "1" to "5". Column 4 carries
                        // the literal text "3=1-2".
                        worksheet.GetRow(iNow2).GetCell(2, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("1");
                        Common.ExcelMergeCells(wk, xssfworkbook, worksheet, iNow2, 2, iNow2, 2, NPOI.SS.UserModel.HorizontalAlignment.Center);
                        worksheet.GetRow(iNow2).GetCell(3, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("2");
                        Common.ExcelMergeCells(wk, xssfworkbook, worksheet, iNow2, 3, iNow2, 3, NPOI.SS.UserModel.HorizontalAlignment.Center);
                        worksheet.GetRow(iNow2).GetCell(4, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("3=1-2");
                        Common.ExcelMergeCells(wk, xssfworkbook, worksheet, iNow2, 4, iNow2, 4, NPOI.SS.UserModel.HorizontalAlignment.Center);
                        worksheet.GetRow(iNow2).GetCell(5, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("4");
                        Common.ExcelMergeCells(wk, xssfworkbook, worksheet, iNow2, 5, iNow2, 5, NPOI.SS.UserModel.HorizontalAlignment.Center);
                        worksheet.GetRow(iNow2).GetCell(6, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("5");
                        Common.ExcelMergeCells(wk, xssfworkbook, worksheet, iNow2, 6, iNow2, 6, NPOI.SS.UserModel.HorizontalAlignment.Center);

                        // The totals row comes right after the two header rows.
                        int iNow3 = mdgList.Count + 10;
                        Common.ExcelAddRow(worksheet, iNow3, 6);

                        // The totals row takes the 合计 label, the 栏次 Count + 2 and the five amounts
                        // of the summary grid's item 1.
                        worksheet.GetRow(iNow3).GetCell(0, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("合计");
                        Common.ExcelMergeCells(wk, xssfworkbook, worksheet, iNow3, 0, iNow3, 0, NPOI.SS.UserModel.HorizontalAlignment.Center);
                        worksheet.GetRow(iNow3).GetCell(1, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgList.Count + 2);
                        Common.ExcelMergeCells(wk, xssfworkbook, worksheet, iNow3, 1, iNow3, 1, NPOI.SS.UserModel.HorizontalAlignment.Center);
                        // Item 1 of the summary grid feeds this totals row, and item 0 feeds the
                        // 出口免税 row below. The grid must therefore hold at least two items.
                        worksheet.GetRow(iNow3).GetCell(2, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgVATJSMSSBB_MX3_MB.DataSource[1].MZXSE);
                        Common.ExcelMergeCells(wk, xssfworkbook, worksheet, iNow3, 2, iNow3, 2, NPOI.SS.UserModel.HorizontalAlignment.Right);
                        worksheet.GetRow(iNow3).GetCell(3, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgVATJSMSSBB_MX3_MB.DataSource[1].SJKCJE);
                        Common.ExcelMergeCells(wk, xssfworkbook, worksheet, iNow3, 3, iNow3, 3, NPOI.SS.UserModel.HorizontalAlignment.Right);
                        worksheet.GetRow(iNow3).GetCell(4, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgVATJSMSSBB_MX3_MB.DataSource[1].KCHMSXSE);
                        Common.ExcelMergeCells(wk, xssfworkbook, worksheet, iNow3, 4, iNow3, 4, NPOI.SS.UserModel.HorizontalAlignment.Right);
                        worksheet.GetRow(iNow3).GetCell(5, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgVATJSMSSBB_MX3_MB.DataSource[1].JXSE);
                        Common.ExcelMergeCells(wk, xssfworkbook, worksheet, iNow3, 5, iNow3, 5, NPOI.SS.UserModel.HorizontalAlignment.Right);
                        worksheet.GetRow(iNow3).GetCell(6, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgVATJSMSSBB_MX3_MB.DataSource[1].MSE);
                        Common.ExcelMergeCells(wk, xssfworkbook, worksheet, iNow3, 6, iNow3, 6, NPOI.SS.UserModel.HorizontalAlignment.Right);

                        // The 出口免税 row follows directly after the totals row.
                        int iNow4 = mdgList.Count + 11;
                        Common.ExcelAddRow(worksheet, iNow4, 6);

                        // The 出口免税 row mirrors the totals row, but reads item 0 of the same grid.
                        worksheet.GetRow(iNow4).GetCell(0, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("出口免税");
                        Common.ExcelMergeCells(wk, xssfworkbook, worksheet, iNow4, 0, iNow4, 0, NPOI.SS.UserModel.HorizontalAlignment.Center);
                        // Its 栏次 is one more than the totals row's. For example, with 2 reduction
                        // items the totals row is numbered 4 and this row 5.
                        worksheet.GetRow(iNow4).GetCell(1, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgList.Count + 3);
                        Common.ExcelMergeCells(wk, xssfworkbook, worksheet, iNow4, 1, iNow4, 1, NPOI.SS.UserModel.HorizontalAlignment.Center);
                        // The amount columns take the same five fields as the totals row, from the
                        // other grid item.
                        worksheet.GetRow(iNow4).GetCell(2, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgVATJSMSSBB_MX3_MB.DataSource[0].MZXSE);
                        Common.ExcelMergeCells(wk, xssfworkbook, worksheet, iNow4, 2, iNow4, 2, NPOI.SS.UserModel.HorizontalAlignment.Right);
                        worksheet.GetRow(iNow4).GetCell(3, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgVATJSMSSBB_MX3_MB.DataSource[0].SJKCJE);
                        Common.ExcelMergeCells(wk, xssfworkbook, worksheet, iNow4, 3, iNow4, 3, NPOI.SS.UserModel.HorizontalAlignment.Right);
                        worksheet.GetRow(iNow4).GetCell(4, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgVATJSMSSBB_MX3_MB.DataSource[0].KCHMSXSE);
                        Common.ExcelMergeCells(wk, xssfworkbook, worksheet, iNow4, 4, iNow4, 4, NPOI.SS.UserModel.HorizontalAlignment.Right);
                        worksheet.GetRow(iNow4).GetCell(5, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgVATJSMSSBB_MX3_MB.DataSource[0].JXSE);
                        Common.ExcelMergeCells(wk, xssfworkbook, worksheet, iNow4, 5, iNow4, 5, NPOI.SS.UserModel.HorizontalAlignment.Right);
                        worksheet.GetRow(iNow4).GetCell(6, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgVATJSMSSBB_MX3_MB.DataSource[0].MSE);
                        Common.ExcelMergeCells(wk, xssfworkbook, worksheet, iNow4, 6, iNow4, 6, NPOI.SS.UserModel.HorizontalAlignment.Right);

                        // right after 出口免税, where Count is the number of reduction items.
                        List<VATJSMSSBB_MX2Entity> mdgList2 = mdgVATJSMSSBB_MX2.DataSource.Where(p => p.BES != BaseEntity.BaseEntityState.Delete).ToList<VATJSMSSBB_MX2Entity>();
                        // The exempt items are filtered in the same way, dropping entities in the
                        // Delete state.
                        int iNum2 = 1;
                        // Each exempt item adds its own row below the 出口免税 row.
                        for (i = 0; i < mdgList2.Count; i++)
                        {
                            // The row index continues below the 出口免税 row. For example, with 2
                            // reduction items, exempt item 0 goes to row 14 and item 1 to row 15.
                            int iNow5 = mdgList.Count + 12 + i;
                            // As with the reduction items, this condition holds for every i, so a
                            // row is added even for the first exempt item.
                            if (i >= 0)
                            {
                                Common.ExcelAddRow(worksheet, iNow5, 6);
                            }
                            // A missing 免税 code leaves column 0 empty. Otherwise the code and the
                            // name are joined with ";".
                            if (mdgList2[i].MSXZDM == "" || string.IsNullOrEmpty(mdgList2[i].MSXZDM))
                            {
                                worksheet.GetRow(iNow5).GetCell(0, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("");
                            }
                            else
                            {
                                worksheet.GetRow(iNow5).GetCell(0, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgList2[i].MSXZDM + ";" + mdgList2[i].MSXZMC);
                            }
                            Common.ExcelMergeCells(wk, xssfworkbook, worksheet, iNow5, 0, iNow5, 0, NPOI.SS.UserModel.HorizontalAlignment.Center);
                            // The numbering continues from the 出口免税 row. With 2 reduction items,
                            // exempt item 0 gets 1 + 2 + 3 = 6 and item 1 gets 7.
                            worksheet.GetRow(iNow5).GetCell(1, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(iNum2 + mdgList.Count + 3);
                            Common.ExcelMergeCells(wk, xssfworkbook, worksheet, iNow5, 1, iNow5, 1, NPOI.SS.UserModel.HorizontalAlignment.Center);
                            worksheet.GetRow(iNow5).GetCell(2, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgList2[i].MZXSE);
                            Common.ExcelMergeCells(wk, xssfworkbook, worksheet, iNow5, 2, iNow5, 2, NPOI.SS.UserModel.HorizontalAlignment.Right);
                            worksheet.GetRow(iNow5).GetCell(3, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgList2[i].SJKCJE);
                            Common.ExcelMergeCells(wk, xssfworkbook, worksheet, iNow5, 3, iNow5, 3, NPOI.SS.UserModel.HorizontalAlignment.Right);
                            worksheet.GetRow(iNow5).GetCell(4, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgList2[i].KCHMSXSE);
                            Common.ExcelMergeCells(wk, xssfworkbook, worksheet, iNow5, 4, iNow5, 4, NPOI.SS.UserModel.HorizontalAlignment.Right);
                            worksheet.GetRow(iNow5).GetCell(5, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgList2[i].JXSE);
                            Common.ExcelMergeCells(wk, xssfworkbook, worksheet, iNow5, 5, iNow5, 5, NPOI.SS.UserModel.HorizontalAlignment.Right);
                            worksheet.GetRow(iNow5).GetCell(6, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgList2[i].MSE);
                            Common.ExcelMergeCells(wk, xssfworkbook, worksheet, iNow5, 6, iNow5, 6, NPOI.SS.UserModel.HorizontalAlignment.Right);
                            iNum2++;
                        }
                    }
                    else
                    {
                        // The sheet is removed only when the key is present and the tab is hidden.
                        Common.ExcelRemoveSheet(wk, xssfworkbook, worksheet);
                    }
                }
                #endregion

                #region 电信企业分支机构增值税汇总纳税信息传递单
                // This section runs only when dicReportData has this key. Without it, the sheet
                // stays unfilled and in place. No QR picture is added here.
                if (dicReportData.ContainsKey("VATDXQYFZJG_MX1"))
                {
                    worksheet = null;
                    if (wk != null)
                        worksheet = wk.GetSheet("电信企业分支机构增值税汇总纳税信息传递单");
                    if (xssfworkbook != null)
                        worksheet = xssfworkbook.GetSheet("电信企业分支机构增值税汇总纳税信息传递单");
                    // When the key exists and the tab is hidden, the sheet is removed in the else
                    // branch.
                    if (tiVATDXQYFZJGHZNSXX.Visibility == Visibility.Visible)
                    {
                        // The branch name and the taxpayer id come from this tab's own text boxes,
                        // not from the shared header fields.
                        worksheet.GetRow(1).GetCell(0, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("分支机构名称（盖章）：" + txtFZJGMC.Text);
                        worksheet.GetRow(1).GetCell(5, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("税款所属期：" + tbSSKSSJ.Text + " 至 " + tbSSJSSJ.Text);
                        worksheet.GetRow(2).GetCell(0, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("纳税人识别号：" + txtNSRSBH.Text);

                        // The first grid is not filtered by entity state. Item i fills columns 1
                        // to 8 of row i + 5.
                        for (i = 0; i < mdgVATDXQYFZJG_MX1.DataSource.Count; i++)
                        {
                            worksheet.GetRow(i + 5).GetCell(1, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgVATDXQYFZJG_MX1.DataSource[i].XSE);
                            worksheet.GetRow(i + 5).GetCell(2, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgVATDXQYFZJG_MX1.DataSource[i].YSK);
                            worksheet.GetRow(i + 5).GetCell(3, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgVATDXQYFZJG_MX1.DataSource[i].YZL);
                            worksheet.GetRow(i + 5).GetCell(4, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgVATDXQYFZJG_MX1.DataSource[i].YJSE);
                            worksheet.GetRow(i + 5).GetCell(5, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgVATDXQYFZJG_MX1.DataSource[i].CBXSE);
                            worksheet.GetRow(i + 5).GetCell(6, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgVATDXQYFZJG_MX1.DataSource[i].SYSL);
                            worksheet.GetRow(i + 5).GetCell(7, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgVATDXQYFZJG_MX1.DataSource[i].CBSE);
                            worksheet.GetRow(i + 5).GetCell(8, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgVATDXQYFZJG_MX1.DataSource[i].BZ);
                        }
                        // row. Columns 1–2 and 4–5 are merged on each row, and each value goes to
                        // branches fill rows 15–17 and the totals land on row 18.
                        List<VATDXQYFZJG_MX2Entity> mdgList = mdgVATDXQYFZJG_MX2.DataSource.Where(p => p.BES != BaseEntity.BaseEntityState.Delete).ToList<VATDXQYFZJG_MX2Entity>();
                        // Only non-deleted items are written, starting at row 15.
                        for (i = 0; i < mdgList.Count; i++)
                        {
                            // The first item reuses template row 15. Each later item first adds
                            // row i + 15.
                            if (i != 0)
                            {
                                Common.ExcelAddRow(worksheet, i + 15, 15);
                            }
                            // Column 0 gets the entity's ID as text.
                            worksheet.GetRow(i + 15).GetCell(0, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgList[i].ID.ToString());
                            // Columns 1 and 2 are merged before the write. The value then goes to
                            // the first cell of the merged range, column 1.
                            Common.ExcelMergeCells(wk, xssfworkbook, worksheet, i + 15, 1, i + 15, 2, NPOI.SS.UserModel.HorizontalAlignment.Left);
                            worksheet.GetRow(i + 15).GetCell(1, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgList[i].PZZL);
                            worksheet.GetRow(i + 15).GetCell(3, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgList[i].JE);
                            Common.ExcelMergeCells(wk, xssfworkbook, worksheet, i + 15, 4, i + 15, 5, NPOI.SS.UserModel.HorizontalAlignment.Right);
                            worksheet.GetRow(i + 15).GetCell(4, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgList[i].JXSE);
                            worksheet.GetRow(i + 15).GetCell(6, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgList[i].SKSBJSFWF);
                            worksheet.GetRow(i + 15).GetCell(7, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgList[i].RZJHYF);
                            worksheet.GetRow(i + 15).GetCell(8, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgList[i].BZ);

                        }
                        // The totals row follows the last item. With an empty list, it takes row
                        // 15.
                        int iNow = mdgList.Count + 15;
                        // The totals row is added even for an empty list.
                        Common.ExcelAddRow(worksheet, iNow, 15);
                        worksheet.GetRow(iNow).GetCell(0, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("合计");
                        // The totals row repeats the column 1–2 and 4–5 merges used on the item
                        // rows.
                        Common.ExcelMergeCells(wk, xssfworkbook, worksheet, iNow, 1, iNow, 2, NPOI.SS.UserModel.HorizontalAlignment.Left);
                        worksheet.GetRow(iNow).GetCell(1, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("— —");
                        // Footer keys "2", "3" and "4" fill cells 3, 4 and 6. The remaining cells
                        // get "— —".
                        worksheet.GetRow(iNow).GetCell(3, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgVATDXQYFZJG_MX2.GetFooterCellValue("2", "0", false));
                        Common.ExcelMergeCells(wk, xssfworkbook, worksheet, iNow, 4, iNow, 5, NPOI.SS.UserModel.HorizontalAlignment.Right);
                        worksheet.GetRow(iNow).GetCell(4, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgVATDXQYFZJG_MX2.GetFooterCellValue("3", "0", false));
                        worksheet.GetRow(iNow).GetCell(6, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgVATDXQYFZJG_MX2.GetFooterCellValue("4", "0", false));
                        worksheet.GetRow(iNow).GetCell(7, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("— —");
                        worksheet.GetRow(iNow).GetCell(8, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("— —");

                    }
                    else
                    {
                        Common.ExcelRemoveSheet(wk, xssfworkbook, worksheet);
                    }
                }
                #endregion

                #region 汇总纳税企业增值税分配表
                // This section runs only when dicReportData has this key. It has no else branch
                // and places no QR picture, so a hidden tab leaves the sheet unfilled in the file.
                if (dicReportData.ContainsKey("VATHZNSQY_FZJGXX"))
                {
                    worksheet = null;
                    if (wk != null)
                        worksheet = wk.GetSheet("汇总纳税企业增值税分配表");
                    if (xssfworkbook != null)
                        worksheet = xssfworkbook.GetSheet("汇总纳税企业增值税分配表");
                    // When the tab is hidden, nothing here writes to or removes the sheet.
                    if (tiVATHZNSQYFPB.Visibility == Visibility.Visible)
                    {
                        // Rows 2 to 8 of column 3 take the head-office fields from text boxes.
                        // Every value is written as a string, so amounts and ratios land as text
                        // cells.
                        worksheet.GetRow(2).GetCell(3, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(txtZJG_NSRMC.Text);
                        worksheet.GetRow(3).GetCell(3, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(txtZJG_FDDBRMC.Text);
                        worksheet.GetRow(4).GetCell(3, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(txtZJG_NSRSBH.Text);
                        worksheet.GetRow(5).GetCell(3, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(txtZJG_YBHWLW_XSSR.Text);
                        worksheet.GetRow(6).GetCell(3, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(txtZJG_YBHWLW_JZJTXSSR.Text);
                        worksheet.GetRow(7).GetCell(3, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(txtZJG_YSFW_XSSR.Text);
                        worksheet.GetRow(8).GetCell(3, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(txtZJG_YSFW_JZJTXSSR.Text);
                        // Column 8 of rows 2 to 8 holds the second group of head-office fields,
                        // including the combo box's text for the bank.
                        worksheet.GetRow(2).GetCell(8, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(txtZJG_YYDZ.Text);
                        worksheet.GetRow(3).GetCell(8, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(cmbKHYH.Text);
                        worksheet.GetRow(4).GetCell(8, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(txtZJG_YBTSE.Text);
                        worksheet.GetRow(5).GetCell(8, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(txtZJG_YBHWLW_FPBL.Text);
                        worksheet.GetRow(6).GetCell(8, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(txtZJG_YBHWLW_JZJTFPBL.Text);
                        worksheet.GetRow(7).GetCell(8, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(txtZJG_YSFW_FPBL.Text);
                        worksheet.GetRow(8).GetCell(8, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(txtZJG_YSFW_JZJTFPBL.Text);

                        // Column 13 of rows 2 to 8 holds the third group.
                        worksheet.GetRow(2).GetCell(13, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(txtZJG_LXDH.Text);
                        worksheet.GetRow(3).GetCell(13, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(txtZJG_YHZH.Text);
                        worksheet.GetRow(4).GetCell(13, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(txtZJG_XSEHJ.Text);
                        worksheet.GetRow(5).GetCell(13, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(txtZJG_YBHWLW_FPSE.Text);
                        worksheet.GetRow(6).GetCell(13, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(txtZJG_YBHWLW_JZJTFPSE.Text);
                        worksheet.GetRow(7).GetCell(13, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(txtZJG_YSFW_FPSE.Text);
                        worksheet.GetRow(8).GetCell(13, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(txtZJG_YSFW_JZJTFPSE.Text);

                        // Branch items in the Delete state are not exported.
                        List<VATHZNSQY_FZJGXXEntity> mdgList = mdgVATHZNSQY_FZJGXX.DataSource.Where(p => p.BES != BaseEntity.BaseEntityState.Delete).ToList<VATHZNSQY_FZJGXXEntity>();

                        // Branch item i fills row i + 12. The first item reuses the template row,
                        // and later items add one row each.
                        for (i = 0; i < mdgList.Count; i++)
                        {
                            if (i != 0)
                            {
                                Common.ExcelAddRow(worksheet, i + 12, 12);
                            }
                            // Columns 0 to 14 take the ID as text, the id and name strings, and
                            // then twelve amount, ratio and tax fields in order.
                            worksheet.GetRow(i + 12).GetCell(0, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgList[i].ID.ToString());
                            worksheet.GetRow(i + 12).GetCell(1, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgList[i].NSRSBH);
                            worksheet.GetRow(i + 12).GetCell(2, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgList[i].NSRMC);
                            worksheet.GetRow(i + 12).GetCell(3, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgList[i].YBHWLW_XSSR);
                            worksheet.GetRow(i + 12).GetCell(4, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgList[i].YBHWLW_FPBL);
                            worksheet.GetRow(i + 12).GetCell(5, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgList[i].YBHWLW_FPSE);
                            worksheet.GetRow(i + 12).GetCell(6, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgList[i].YBHWLW_JZJTXSSR);
                            worksheet.GetRow(i + 12).GetCell(7, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgList[i].YBHWLW_JZJTFPBL);
                            worksheet.GetRow(i + 12).GetCell(8, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgList[i].YBHWLW_JZJTFPSE);
                            worksheet.GetRow(i + 12).GetCell(9, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgList[i].YSFW_XSSR);
                            worksheet.GetRow(i + 12).GetCell(10, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgList[i].YSFW_FPBL);
                            worksheet.GetRow(i + 12).GetCell(11, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgList[i].YSFW_FPSE);
                            worksheet.GetRow(i + 12).GetCell(12, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgList[i].YSFW_JXJTXSSR);
                            worksheet.GetRow(i + 12).GetCell(13, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgList[i].YSFW_JXJTFPBL);
                            worksheet.GetRow(i + 12).GetCell(14, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgList[i].YSFW_JXJTFPSE);
                        }


                        // Three rows are added after the last branch: 附加信息 across columns 0–14,
                        int iNow = mdgList.Count + 12;
                         
                        // The 附加信息 row follows the last branch. With an empty list, it takes row
                        // 12.
                        Common.ExcelAddRow(worksheet, iNow, 12);
                        // The label is merged across all fifteen columns, 0 to 14, left aligned.
                        worksheet.GetRow(iNow).GetCell(0, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("附加信息");
                        Common.ExcelMergeCells(wk, xssfworkbook, worksheet, iNow, 0, iNow, 14, NPOI.SS.UserModel.HorizontalAlignment.Left);

                        // The review-opinion row pairs a right-aligned label, merged over columns
                        // 0 to 3, with an empty cell merged over columns 4 to 14.
                        Common.ExcelAddRow(worksheet, iNow + 1, 12);
                        worksheet.GetRow(iNow + 1).GetCell(0, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("主管税务机关审核意见");
                        // Label cells on these added rows are right aligned, while the blank value
                        // cells next to them are left aligned.
                        Common.ExcelMergeCells(wk, xssfworkbook, worksheet, iNow + 1, 0, iNow + 1, 3, NPOI.SS.UserModel.HorizontalAlignment.Right);
                        worksheet.GetRow(iNow + 1).GetCell(4, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("");
                        Common.ExcelMergeCells(wk, xssfworkbook, worksheet, iNow + 1, 4, iNow + 1, 14, NPOI.SS.UserModel.HorizontalAlignment.Left);

                        // The last added row holds four label and blank pairs: 报送单位 at columns 0
                        // to 5, 主管税务机关 at 6 to 8, 受理人员 at 9 to 11, and 受理日期 at 12 to 14.
                        Common.ExcelAddRow(worksheet, iNow + 2, 12);
                        worksheet.GetRow(iNow + 2).GetCell(0, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("报送单位");
                        Common.ExcelMergeCells(wk, xssfworkbook, worksheet, iNow + 2, 0, iNow + 2, 3, NPOI.SS.UserModel.HorizontalAlignment.Right);
                        worksheet.GetRow(iNow + 2).GetCell(4, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("");
                        Common.ExcelMergeCells(wk, xssfworkbook, worksheet, iNow + 2, 4, iNow + 2, 5, NPOI.SS.UserModel.HorizontalAlignment.Left);
                        // The three later labels take one cell each. Their blank value cells are
                        // merged with the column after.
                        worksheet.GetRow(iNow + 2).GetCell(6, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("主管税务机关");
                        worksheet.GetRow(iNow + 2).GetCell(7, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("");
                        Common.ExcelMergeCells(wk, xssfworkbook, worksheet, iNow + 2, 7, iNow + 2, 8, NPOI.SS.UserModel.HorizontalAlignment.Left);
                        worksheet.GetRow(iNow + 2).GetCell(9, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("受理人员");
                        worksheet.GetRow(iNow + 2).GetCell(10, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("");
                        Common.ExcelMergeCells(wk, xssfworkbook, worksheet, iNow + 2, 10, iNow + 2, 11, NPOI.SS.UserModel.HorizontalAlignment.Left);
                        worksheet.GetRow(iNow + 2).GetCell(12, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("受理日期");
                        worksheet.GetRow(iNow + 2).GetCell(13, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("");
                        Common.ExcelMergeCells(wk, xssfworkbook, worksheet, iNow + 2, 13, iNow + 2, 14, NPOI.SS.UserModel.HorizontalAlignment.Left);
                    }
                }
                #endregion
                //默认工作表
                Common.ExcelSetSelectedSheetIndex(wk, xssfworkbook, 0);
                //保护
                Common.ExcelSetProtect(wk, xssfworkbook);
                //保存
                Common.ExcelSave(wk, xssfworkbook, savePath);
            }
            catch (Exception ee)
            {
                // The exception is rethrown to the caller. No partial file is left, because saving
                // happens only after every section has run.
                throw ee;
            }
        }

        /// <summary>
        /// Returns one image byte array per visible tab that has a parameter record, keyed by that
        /// record's SCSJ. ExportExcel looks these up by sheet name, so the stored SCSJ values must
        /// equal the sheet names.
        /// </summary>
        private Dictionary<string, byte[]> GetQRCode()
        {
            // Any failure here, including from the Common helpers and BLL calls, is rethrown to
            // the caller. ExportExcel then stops before opening a template.
            try
            {
                // This list collects at most one record per visible tab, in tab order. That order
                // later decides how the codes of the other tabs are joined.
                List<UC_CSGLEntity> lstSCBW = new List<UC_CSGLEntity>();
                // Add throws ArgumentException if two collected records share an SCSJ. Each image
                // key must therefore be unique.
                Dictionary<string, byte[]> imgByte = new Dictionary<string, byte[]>();

                // These two strings are rebuilt for each record in the second loop.
                string shengChengQRCode = null;
                string bbzlDMFinal = null;
                
                // The foreach casts each item of tbale to TabItem, so an item of any other type
                // throws InvalidCastException.
                foreach (TabItem tbItem in tbale.Items)
                {
                    // Hidden tabs contribute no record, so neither their code nor their image
                    // appears in the result.
                    if (tbItem.Visibility == Visibility.Visible)
                    {
                        string wjmc = null;
                        // The header text is taken from a TextBlock header, and any other header
                        // is converted with ToString.
                        if (tbItem.Header is TextBlock)
                        {
                            wjmc = (tbItem.Header as TextBlock).Text;
                        }
                        else
                        {
                            wjmc = tbItem.Header.ToString();
                        }
                        // One query is made per visible tab, filtered by SCSJ equal to the header
                        // text.
                        List<UC_CSGLEntity> lstET_ZSUC_WSJCSGL = new UC_CSGLBLL().ScreenUC_CSGL(new UC_CSGLEntity
                        {
                            SCSJ = wjmc
                        });
                        // Only the first matching record is kept. A tab with no match adds
                        // nothing.
                        if (lstET_ZSUC_WSJCSGL != null && lstET_ZSUC_WSJCSGL.Count > 0)
                        {
                            lstSCBW.Add(lstET_ZSUC_WSJCSGL[0]);
                        }
                    }
                }


                foreach (UC_CSGLEntity entity in lstSCBW)
                {
                    // This value is reset per record. The record's own SCBM comes first in the
                    // joined code.
                    bbzlDMFinal = null;
                    bbzlDMFinal = entity.SCBM;
                    // This suffix closes the bbzl_dm string and adds iszb unquoted. For example,
                    // an SCBYSJ of "1" gives ","iszb":1}.
                    shengChengQRCode = "\",\"iszb\":" + entity.SCBYSJ + "}";

                    // The other records' codes are appended in list order. For example, with codes
                    // A, B and C, record B gets "BAC".
                    foreach (UC_CSGLEntity entityOther in lstSCBW)
                    {
                        // Records with the same SCBM as the current one are skipped, along with
                        // the record itself. A null SCBM on another record makes Equals throw
                        // NullReferenceException.
                        if (!entityOther.SCBM.Equals(entity.SCBM))
                        {
                            bbzlDMFinal += entityOther.SCBM;
                        }
                    }
                                           
                    

                    // StrInsertAt6 is applied to the joined codes alone, before the JSON wrapping
                    // is added.
                    bbzlDMFinal = Common.StrInsertAt6(bbzlDMFinal);
                    // This value is read for every record. A missing "Ewmxx" key throws
                    // KeyNotFoundException, and a value of another type becomes null and fails on
                    // the next line.
                    EWMXX ewmxx = dicReportData["Ewmxx"] as EWMXX;
                    // The prefix opens a JSON object with three fields from ewmxx and leaves
                    // bbzl_dm open for the codes.
                    string qrCode_shengCheng = "{\"yzpzxh\":\"" + ewmxx.YZPZXH + "\",\"zsxm_dm\":\"" + ewmxx.ZSXM_DM + "\",\"pzzl_dm\":\"" + ewmxx.PZZL_DM +
                        "\",\"bbzl_dm\":\"";

                    // The full text now reads
                    // {"yzpzxh":"…","zsxm_dm":"…","pzzl_dm":"…","bbzl_dm":"<codes>","iszb":<SCBYSJ>}.
                    bbzlDMFinal = qrCode_shengCheng + bbzlDMFinal + shengChengQRCode;

                    // The JSON text is replaced by the result of ErWeiMaJiaMi, and only that
                    // result is encoded.
                    bbzlDMFinal = Common.ErWeiMaJiaMi(bbzlDMFinal);

                    // The returned bytes are stored as they are. ExportExcel registers them as PNG
                    // pictures.
                    byte[] tempImgPath = Common.GetErWeiMaByte(bbzlDMFinal);
                    // The key is the record's SCSJ, the same text that was used to look it up.
                    imgByte.Add(entity.SCSJ, tempImgPath);
                }

                // The dictionary is empty when no visible tab has a matching record.
                return imgByte;

            }
            catch (Exception ex)
            {
                // The exception is rethrown unchanged to ExportExcel, whose own catch rethrows it
                // again.
                throw ex;
            }
        }
    }
}
