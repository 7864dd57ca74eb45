/*
 * Fills a copy of a bundled Excel template with the values shown in this window's VAT report tabs
 * and saves it to the chosen path through NPOI. ExportExcel opens either an .xls or an .xlsx
 * template depending on the save path's extension. It then walks the template's sheets in a fixed
 * order, finding each one by its Chinese sheet name. A sheet whose tab is visible gets header text
 * from the window's text boxes, rows from the matching grid's DataSource and, for most sheets, a
 * PNG image from GetQRCode's dictionary; most sheets whose tab is hidden are removed. The first
 * remaining sheet is then selected, and the workbook is protected and saved through Common.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Shapes;
using Mibeto.KJPT.ClientEntity;
using Mibeto.KJPT.ClientEntity.ComboBoxEntity;
using NPOI.SS.UserModel;
using NPOI.HSSF.UserModel;
using NPOI.XSSF.UserModel;
using System.Windows.Resources;
using NPOI.HPSF;
using NPOI.POIFS.FileSystem;
using NPOI.HSSF.Util;
using System.Drawing.Imaging;
using System.IO;

namespace Mibeto.KJPT.Client
{
    /// <summary>
    /// VATGeneralTaxpayerReportShowWindow.xaml 的交互逻辑
    /// </summary>
    public partial class VATGeneralTaxpayerReportShowWindow : BaseWindow
    {
        /// <summary>
        /// 执行导出Excel
        /// </summary>
        /// <param name="savePath">保存路径</param>
        private void ExportExcel(string savePath)
        {
            // All work runs in one try block whose catch only rethrows. Any failure, such as a
            // missing template row, a missing dictionary key or an unparseable date, therefore
            // reaches the caller before the final save call is made.
            try
            {
                // GetExtension keeps the leading dot, so "report.xlsx" gives ".xlsx". The switch
                // below compares that string exactly, so only the lower-case extensions ".xls" and
                // ".xlsx" select a template.
                string strExtension = System.IO.Path.GetExtension(savePath);
                // The images are fetched once, before any sheet is touched. Each section later
                // reads this dictionary with its own sheet name as the key, and the Dictionary
                // indexer throws KeyNotFoundException when a visible sheet that adds a picture has
                // no entry.
                Dictionary<string, byte[]> dicQRCode = GetQRCode();
                // At most one of the two workbook variables becomes non-null in the switch: wk for
                // the binary .xls format (HSSF) and xssfworkbook for the OOXML .xlsx format
                // (XSSF). Every later step tests which one is set, and the Common helpers are
                // always handed both.
                HSSFWorkbook wk = null;
                XSSFWorkbook xssfworkbook = null;
                ISheet worksheet = null;
                // Holds the template's path, not the output path. The template is read from here,
                // and the filled workbook is written to savePath at the end.
                string savePath_Excel = "";

                switch (strExtension)
                {
                    // .xls output starts from the template in ExcelTemplate\2016Report under the
                    // application's base directory, opened as an HSSFWorkbook.
                    case ".xls":
                        savePath_Excel = AppDomain.CurrentDomain.BaseDirectory + "ExcelTemplate\\2016Report\\增值税一般纳税人导出模板.xls";
                        wk = Common.ExcelOpen_97_2003(savePath_Excel);
                        break;
                    // .xlsx output starts from a different template folder,
                    // ExcelTemplate\VATReport. The two templates are separate files, so a layout
                    // change in one does not carry over to the other.
                    case ".xlsx":
                        savePath_Excel = AppDomain.CurrentDomain.BaseDirectory + "ExcelTemplate\\VATReport\\增值税一般纳税人导出模板.xlsx";
                        xssfworkbook = Common.ExcelOpen_2007(savePath_Excel);
                        break;
                    // Any other extension opens no template and leaves both workbook variables
                    // null.
                    default:
                        break;
                }

                // int_PictureIndex, dra and the loop counter i are shared by every section below.
                // Each section assigns them before use, so no value carries over from one sheet to
                // the next.
                int int_PictureIndex;
                NPOI.SS.UserModel.IDrawing dra;
                int i = 0;

                #region 主表

                // Each section resets worksheet to null and then looks up its sheet by name in
                // whichever workbook was opened, so a section never writes into the previous
                // section's sheet. GetSheet returns null for a name the template lacks, so these
                // names must match the template exactly.
                worksheet = null;
                if (wk != null)
                    worksheet = wk.GetSheet("主表");
                if (xssfworkbook != null)
                    worksheet = xssfworkbook.GetSheet("主表");
                // The main sheet is filled only when its tab is visible, and it has no else
                // branch, so a hidden main tab leaves the template's sheet in the output unfilled.
                if (tiVATScheduleMaster.Visibility == Visibility.Visible)
                {
                    // The header block sits in template rows 3 to 7, and each value goes to a
                    // fixed row and column. The period text is built as "税款所属时间：" + start + " 至 "
                    // + end. GetRow returns null for a row the template does not define, so these
                    // rows must exist; CREATE_NULL_AS_BLANK only creates missing cells within a
                    // row.
                    worksheet.GetRow(3).GetCell(0, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("税款所属时间：" + tbSSKSSJ.Text + " 至 " + tbSSJSSJ.Text);
                    worksheet.GetRow(3).GetCell(5, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("填表日期：" + tbTBSJ.Text);
                    // From row 4 on, the header cells get the raw text-box values without any
                    // label prefix, unlike the two row-3 cells above.
                    worksheet.GetRow(4).GetCell(2, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(tbSH.Text);
                    worksheet.GetRow(4).GetCell(10, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(tbHY.Text);
                    worksheet.GetRow(5).GetCell(2, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(tbNSRXM.Text);
                    worksheet.GetRow(5).GetCell(10, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(tbFRDBXM.Text);
                    worksheet.GetRow(6).GetCell(2, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(tbZCDZ.Text);
                    worksheet.GetRow(6).GetCell(7, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(tbSCDZ.Text);
                    worksheet.GetRow(7).GetCell(2, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(tbKHYHZH.Text);
                    worksheet.GetRow(7).GetCell(7, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(tbDJZCLX.Text);
                    worksheet.GetRow(7).GetCell(11, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(tbDHHM.Text);
                    // Grid row i maps to sheet row i + 10, so the first grid row lands on row 10.
                    // No rows are inserted, so the template must already contain a row for every
                    // grid entry. Columns 1, 4, 6, 9 and 11 receive Project2, OrdinaryMTD,
                    // OrdinaryYTD, IsTheBackMTD and IsTheBackYTD.
                    for (i = 0; i < mdgVATScheduleMaster.DataSource.Count; i++)
                    {
                        worksheet.GetRow(i + 10).GetCell(1, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgVATScheduleMaster.DataSource[i].Project2);
                        worksheet.GetRow(i + 10).GetCell(4, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgVATScheduleMaster.DataSource[i].OrdinaryMTD);
                        worksheet.GetRow(i + 10).GetCell(6, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgVATScheduleMaster.DataSource[i].OrdinaryYTD);
                        worksheet.GetRow(i + 10).GetCell(9, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgVATScheduleMaster.DataSource[i].IsTheBackMTD);
                        worksheet.GetRow(i + 10).GetCell(11, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgVATScheduleMaster.DataSource[i].IsTheBackYTD);
                    }
                    // Only one of the two picture branches runs. The .xls branch places the image
                    // through ExcelShowPicture_97_2003 and the .xlsx branch through
                    // ExcelShowPicture_2007. The numeric arguments differ between the branches (11
                    // against 12 here), so placement has to be adjusted for each format on its
                    // own.
                    if (wk != null)
                    {
                        // ExcelAddPicture gets both workbook variables and the PNG bytes stored
                        // under "主表". Its returned index is what the show call uses to put the
                        // image on this sheet's drawing.
                        int_PictureIndex = Common.ExcelAddPicture(wk, xssfworkbook, dicQRCode["主表"], NPOI.SS.UserModel.PictureType.PNG);
                        // The drawing patriarch is created only after all cell values for the
                        // sheet are written, and the picture is anchored on it.
                        dra = worksheet.CreateDrawingPatriarch();
                        Common.ExcelShowPicture_97_2003(wk, dra, int_PictureIndex,
                            160, 0, 850,
                            0, 11, 0, 11, 3, false);
                    }
                    if (xssfworkbook != null)
                    {
                        // Same image as the .xls branch, but added through the XSSF path. The
                        // first numeric argument is a large negative number here, whereas the .xls
                        // call uses small positive values.
                        int_PictureIndex = Common.ExcelAddPicture(wk, xssfworkbook, dicQRCode["主表"], NPOI.SS.UserModel.PictureType.PNG);
                        dra = worksheet.CreateDrawingPatriarch();
                        Common.ExcelShowPicture_2007(xssfworkbook, dra, int_PictureIndex,
                            -1300000, 0, 0,
                            0, 12, 0, 12, 3, false);
                    }
                }
                #endregion

                #region 附表一

                // Sheet 附表一 is found by the same reset-then-lookup steps as the main sheet.
                worksheet = null;
                if (wk != null)
                    worksheet = wk.GetSheet("附表一");
                if (xssfworkbook != null)
                    worksheet = xssfworkbook.GetSheet("附表一");
                // When this tab is hidden, the else branch drops the sheet through
                // ExcelRemoveSheet. Later sections look up their sheets by name, so removing this
                // one does not change which sheet they fill.
                if (tiAttachedTable1.Visibility == Visibility.Visible)
                {
                    // The full-width spaces (U+3000) in front of the period label shift the text
                    // to the right inside its cell. There are fourteen here and on 附表二, while
                    // other sheets use different counts, so each sheet's offset is set on its own.
                    worksheet.GetRow(2).GetCell(0, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000税款所属时间：" + tbSSKSSJ.Text + " 至 " + tbSSJSSJ.Text);
                    worksheet.GetRow(3).GetCell(0, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("纳税人名称（公章）：" + tbNSRXM.Text);

                    // Grid row i goes to sheet row i + 7, columns 4 to 17, in the order
                    // VATSaleroom through AfterSalesTax. As on the main sheet no rows are
                    // inserted, so the template must hold one row per grid entry.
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
                            string project = "预征率   %";
                            if (!string.IsNullOrEmpty(mdgVATSchedule1.DataSource[i].Project4))
                                project = "预征率" + mdgVATSchedule1.DataSource[i].Project4 + "%";

                            worksheet.GetRow(i + 7).GetCell(2, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(project);
                        }
                    }
                    // 附表一 uses its own picture numbers in each format: the .xls call passes 17
                    // where the .xlsx call passes 18.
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
                    // ExcelRemoveSheet receives both workbook variables and the sheet found above,
                    // whichever format produced it.
                    Common.ExcelRemoveSheet(wk, xssfworkbook, worksheet);
                }
                #endregion

                #region 附表二

                worksheet = null;
                if (wk != null)
                    worksheet = wk.GetSheet("附表二");
                if (xssfworkbook != null)
                    worksheet = xssfworkbook.GetSheet("附表二");
                // 附表二 has no else branch, so a hidden tab leaves the template sheet in the output
                // unfilled. When the tab is visible, four grids fill four fixed blocks that start
                // at rows 6, 20, 33 and 46.
                if (tiAttachedTable2.Visibility == Visibility.Visible)
                {
                    worksheet.GetRow(2).GetCell(0, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000税款所属时间：" + tbSSKSSJ.Text + " 至 " + tbSSJSSJ.Text);
                    worksheet.GetRow(3).GetCell(0, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("纳税人名称（公章）：" + tbNSRXM.Text);

                    // Block 1: grid row i goes to sheet row i + 6, columns 2 to 4 (Copies, Money,
                    // TaxAmount). Rows 6 to 19 give room for 14 entries before block 2 begins.
                    // Nothing here limits the count, so the grid size must fit the template block.
                    for (i = 0; i < mdgVATSchedule2_MX1.DataSource.Count; i++)
                    {
                        worksheet.GetRow(i + 6).GetCell(2, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgVATSchedule2_MX1.DataSource[i].Copies);
                        worksheet.GetRow(i + 6).GetCell(3, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgVATSchedule2_MX1.DataSource[i].Money);
                        worksheet.GetRow(i + 6).GetCell(4, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgVATSchedule2_MX1.DataSource[i].TaxAmount);
                    }

                    // Block 2 writes only TaxAmount, into column 2 from row 20. Rows 20 to 32 hold
                    // up to 13 entries before block 3 starts at row 33.
                    for (i = 0; i < mdgVATSchedule2_MX2.DataSource.Count; i++)
                    {
                        worksheet.GetRow(i + 20).GetCell(2, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgVATSchedule2_MX2.DataSource[i].TaxAmount);
                    }

                    // Block 3 repeats block 1's three columns from row 33. Block 4 starts at row
                    // 46, so 13 entries fit here.
                    for (i = 0; i < mdgVATSchedule2_MX3.DataSource.Count; i++)
                    {
                        worksheet.GetRow(i + 33).GetCell(2, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgVATSchedule2_MX3.DataSource[i].Copies);
                        worksheet.GetRow(i + 33).GetCell(3, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgVATSchedule2_MX3.DataSource[i].Money);
                        worksheet.GetRow(i + 33).GetCell(4, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgVATSchedule2_MX3.DataSource[i].TaxAmount);
                    }

                    // Block 4, from row 46, uses the same three columns. Each loop restarts the
                    // shared counter i at 0 and indexes its own grid.
                    for (i = 0; i < mdgVATSchedule2_MX4.DataSource.Count; i++)
                    {
                        worksheet.GetRow(i + 46).GetCell(2, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgVATSchedule2_MX4.DataSource[i].Copies);
                        worksheet.GetRow(i + 46).GetCell(3, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgVATSchedule2_MX4.DataSource[i].Money);
                        worksheet.GetRow(i + 46).GetCell(4, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgVATSchedule2_MX4.DataSource[i].TaxAmount);
                    }

                    // The picture for 附表二 is placed with the numbers 4 for .xls and 5 for .xlsx.
                    // Both formats pass 3 as the last integer, as on the main sheet and the other
                    // numbered schedules.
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

                worksheet = null;
                if (wk != null)
                    worksheet = wk.GetSheet("附表三");
                if (xssfworkbook != null)
                    worksheet = xssfworkbook.GetSheet("附表三");
                if (tiAttachedTable3.Visibility == Visibility.Visible)
                {
                    // Only five full-width spaces pad the period label on this sheet, against
                    // fourteen on 附表一 and 附表二.
                    worksheet.GetRow(2).GetCell(0, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("\u3000\u3000\u3000\u3000\u3000税款所属时间：" + tbSSKSSJ.Text + " 至 " + tbSSJSSJ.Text);
                    worksheet.GetRow(3).GetCell(0, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("纳税人名称（公章）：" + tbNSRXM.Text);

                    // Grid row i goes to sheet row i + 7, columns 1 to 6: DutyFreeSales,
                    // InitialBalance, CurrentPeriod, ThisAmountShallBeDeducted,
                    // TheActualAmountDeducted and EndingBalance.
                    for (i = 0; i < mdgVATSchedule3.DataSource.Count; i++)
                    {
                        worksheet.GetRow(i + 7).GetCell(1, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgVATSchedule3.DataSource[i].DutyFreeSales);
                        worksheet.GetRow(i + 7).GetCell(2, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgVATSchedule3.DataSource[i].InitialBalance);
                        worksheet.GetRow(i + 7).GetCell(3, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgVATSchedule3.DataSource[i].CurrentPeriod);
                        worksheet.GetRow(i + 7).GetCell(4, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgVATSchedule3.DataSource[i].ThisAmountShallBeDeducted);
                        worksheet.GetRow(i + 7).GetCell(5, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgVATSchedule3.DataSource[i].TheActualAmountDeducted);
                        worksheet.GetRow(i + 7).GetCell(6, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgVATSchedule3.DataSource[i].EndingBalance);
                    }
                    // The image key "附表三" must be present in dicQRCode whenever this tab is
                    // visible.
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
                    Common.ExcelRemoveSheet(wk, xssfworkbook, worksheet);
                }
                #endregion

                #region 附表四

                worksheet = null;
                if (wk != null)
                    worksheet = wk.GetSheet("附表四");
                if (xssfworkbook != null)
                    worksheet = xssfworkbook.GetSheet("附表四");
                if (tiAttachedTable4.Visibility == Visibility.Visible)
                {
                    // Seven full-width spaces pad this sheet's period label.
                    worksheet.GetRow(2).GetCell(0, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("\u3000\u3000\u3000\u3000\u3000\u3000\u3000税款所属时间：" + tbSSKSSJ.Text + " 至 " + tbSSJSSJ.Text);
                    worksheet.GetRow(3).GetCell(0, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("纳税人名称（公章）：" + tbNSRXM.Text);

                    // The five balance fields land in the same columns 2 to 6 as on 附表三, but data
                    // starts one row higher, at row 6.
                    for (i = 0; i < mdgVATSchedule4.DataSource.Count; i++)
                    {
                        worksheet.GetRow(i + 6).GetCell(2, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgVATSchedule4.DataSource[i].InitialBalance);
                        worksheet.GetRow(i + 6).GetCell(3, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgVATSchedule4.DataSource[i].CurrentPeriod);
                        worksheet.GetRow(i + 6).GetCell(4, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgVATSchedule4.DataSource[i].ThisAmountShallBeDeducted);
                        worksheet.GetRow(i + 6).GetCell(5, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgVATSchedule4.DataSource[i].TheActualAmountDeducted);
                        worksheet.GetRow(i + 6).GetCell(6, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgVATSchedule4.DataSource[i].EndingBalance);
                    }

                    // The picture arguments here match 附表三's exactly in both formats.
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
                    Common.ExcelRemoveSheet(wk, xssfworkbook, worksheet);
                }
                #endregion

                #region 固定资产进项税额抵扣情况表

                worksheet = null;
                if (wk != null)
                    worksheet = wk.GetSheet("固定资产进项税额抵扣情况表");
                if (xssfworkbook != null)
                    worksheet = xssfworkbook.GetSheet("固定资产进项税额抵扣情况表");
                if (tiVATFixedAssets.Visibility == Visibility.Visible)
                {
                    // This sheet's header carries the fill date (tbTBSJ) instead of the tax
                    // period, pushed to the right by full-width padding. The taxpayer name goes on
                    // the next row.
                    worksheet.GetRow(1).GetCell(0, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000填表日期：" + tbTBSJ.Text);
                    worksheet.GetRow(2).GetCell(0, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("纳税人名称（公章）：" + tbNSRXM.Text);

                    // Grid row i goes to sheet row i + 4, columns 1 and 2 (InputTax and
                    // InputTaxTotal), with no row insertion.
                    for (i = 0; i < mdgVATFixedAssets.DataSource.Count; i++)
                    {
                        worksheet.GetRow(i + 4).GetCell(1, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgVATFixedAssets.DataSource[i].InputTax);
                        worksheet.GetRow(i + 4).GetCell(2, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgVATFixedAssets.DataSource[i].InputTaxTotal);
                    }
                    // The totals are not summed here. They come from the grid's footer through
                    // GetFooterCellValue with "2" and "3" and land in fixed row 6, so a two-row
                    // grid fills rows 4 and 5 directly above them.
                    worksheet.GetRow(6).GetCell(1, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgVATFixedAssets.GetFooterCellValue("2", "0", false));
                    worksheet.GetRow(6).GetCell(2, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgVATFixedAssets.GetFooterCellValue("3", "0", false));
                    if (wk != null)
                    {
                        int_PictureIndex = Common.ExcelAddPicture(wk, xssfworkbook, dicQRCode["固定资产进项税额抵扣情况表"], NPOI.SS.UserModel.PictureType.PNG);
                        dra = worksheet.CreateDrawingPatriarch();
                        // From this sheet on, both format branches pass 2 as the last integer (3
                        // on the main sheet and the numbered schedules). Only the other numbers
                        // differ between .xls and .xlsx.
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

                worksheet = null;
                if (wk != null)
                    worksheet = wk.GetSheet("增值税应纳税额抵减清单");
                if (xssfworkbook != null)
                    worksheet = xssfworkbook.GetSheet("增值税应纳税额抵减清单");
                if (tiVATTaxableDeduction.Visibility == Visibility.Visible)
                {
                    // Only the fill date is written into this sheet's header.
                    worksheet.GetRow(2).GetCell(0, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("填表日期：" + tbTBSJ.Text);

                    // MX1 is read by fixed indexes 0 and 1 without a count check, so the grid must
                    // hold at least two rows. Row 0 fills sheet row 4 and row 1 fills row 5, each
                    // with Content1 in column 2 and Content2 in column 6.
                    worksheet.GetRow(4).GetCell(2, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgVATTaxableDeduction_MX1.DataSource[0].Content1);
                    worksheet.GetRow(4).GetCell(6, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgVATTaxableDeduction_MX1.DataSource[0].Content2);
                    worksheet.GetRow(5).GetCell(2, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgVATTaxableDeduction_MX1.DataSource[1].Content1);
                    worksheet.GetRow(5).GetCell(6, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgVATTaxableDeduction_MX1.DataSource[1].Content2);
                    // MX2 is the only grid on this sheet that is checked for null before use. When
                    // the grid or its DataSource is null, invoice rows 8 to 10 keep the template's
                    // content.
                    if (mdgVATTaxableDeduction_MX2 != null && mdgVATTaxableDeduction_MX2.DataSource != null)
                    {
                        for (i = 0; i < mdgVATTaxableDeduction_MX2.DataSource.Count; i++)
                        {
                            // Each invoice goes to a row chosen by its category, not by its
                            // position. "增值税专用发票" goes to row 8, the two 手工发票 names to row 9 and
                            // the two 定额发票 names to row 10; any other value yields -1 and is
                            // skipped. Two entries of the same category write the same row, so the
                            // later one in DataSource overwrites the earlier one.
                            int int_index = -1;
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
                                default:
                                    int_index = -1;
                                    break;
                            }
                            if (int_index != -1)
                            {
                                worksheet.GetRow(int_index).GetCell(2, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgVATTaxableDeduction_MX2.DataSource[i].InvoiceCode);
                                worksheet.GetRow(int_index).GetCell(3, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgVATTaxableDeduction_MX2.DataSource[i].InvoiceNumber);
                                worksheet.GetRow(int_index).GetCell(4, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgVATTaxableDeduction_MX2.DataSource[i].ItemDescriptionValue);
                                worksheet.GetRow(int_index).GetCell(5, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgVATTaxableDeduction_MX2.DataSource[i].LeviedForTotalAmount);
                                // DateOfDraft is a string. A null or empty value leaves column 6
                                // blank; otherwise Convert.ToDateTime parses it with the current
                                // culture (throwing FormatException on text it cannot read) and
                                // ToString renders year, month and day with the 年, 月 and 日
                                // suffixes.
                                string str_DateOfDraft = "";
                                if (!string.IsNullOrEmpty(mdgVATTaxableDeduction_MX2.DataSource[i].DateOfDraft))
                                {
                                    str_DateOfDraft = Convert.ToDateTime(mdgVATTaxableDeduction_MX2.DataSource[i].DateOfDraft).ToString("yyyy年MM月dd日");
                                }
                                worksheet.GetRow(int_index).GetCell(6, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(str_DateOfDraft);
                                // Only the special-invoice row, row 8, gets the Certification flag
                                // in column 7, written as "是" for true and "否" for false. Rows 9
                                // and 10 leave column 7 untouched.
                                if (int_index == 8)
                                {
                                    worksheet.GetRow(int_index).GetCell(7, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgVATTaxableDeduction_MX2.DataSource[i].Certification ? "是" : "否");
                                }
                            }
                        }
                    }

                    // MX3 row 0 fills sheet row 14, so the grid must have at least one row.
                    // Columns 4 and 5 are skipped: DeclareToTaxCuts goes to column 3 and
                    // CurrentPeriodNoTaxCredits to column 6.
                    worksheet.GetRow(14).GetCell(0, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgVATTaxableDeduction_MX3.DataSource[0].ShouldTaxCredits);
                    worksheet.GetRow(14).GetCell(1, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgVATTaxableDeduction_MX3.DataSource[0].NoTaxCredits);
                    worksheet.GetRow(14).GetCell(2, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgVATTaxableDeduction_MX3.DataSource[0].Subtotal);
                    worksheet.GetRow(14).GetCell(3, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgVATTaxableDeduction_MX3.DataSource[0].DeclareToTaxCuts);
                    worksheet.GetRow(14).GetCell(6, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgVATTaxableDeduction_MX3.DataSource[0].CurrentPeriodNoTaxCredits);
                    if (wk != null)
                    {
                        // The image for this sheet uses the numbers 7 for .xls and 8 for .xlsx.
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

                worksheet = null;
                if (wk != null)
                    worksheet = wk.GetSheet("增值税运输发票抵扣清单");
                if (xssfworkbook != null)
                    worksheet = xssfworkbook.GetSheet("增值税运输发票抵扣清单");
                if (tiVATTransportInvoiceDeduction.Visibility == Visibility.Visible)
                {
                    // The header values go into row 1 without label prefixes: tbSH in column 2,
                    // tbNSRXM in column 5, and the period as start + " 至 " + end in column 8.
                    worksheet.GetRow(1).GetCell(2, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(tbSH.Text);
                    worksheet.GetRow(1).GetCell(5, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(tbNSRXM.Text);
                    worksheet.GetRow(1).GetCell(8, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(tbSSKSSJ.Text + " 至 " + tbSSJSSJ.Text);

                    // This list grows with its data. The first entry reuses template row 3, and
                    // each later entry i first inserts a row at i + 3 with ExcelAddRow, passing 3,
                    // the first data row, as the third argument. With three entries, rows 4 and 5
                    // are inserted and rows 3 to 5 hold the data.
                    for (i = 0; i < mdgVATTransportInvoiceDeduction.DataSource.Count; i++)
                    {
                        if (i != 0)
                        {
                            Common.ExcelAddRow(worksheet, i + 3, 3);
                        }
                        // Column 0 is taken from the grid through GetCellValue with column key "0"
                        // and the row number as a string, not from a DataSource property.
                        worksheet.GetRow(i + 3).GetCell(0, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgVATTransportInvoiceDeduction.GetCellValue("0", i.ToString(), true));
                        worksheet.GetRow(i + 3).GetCell(1, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgVATTransportInvoiceDeduction.DataSource[i].InvoicesValue);
                        worksheet.GetRow(i + 3).GetCell(2, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgVATTransportInvoiceDeduction.DataSource[i].InvoiceNumber);
                        // InvoiceDate is converted the same way as the deduction list's dates:
                        // blank input writes an empty string, and anything else is parsed and
                        // reformatted with 年, 月 and 日.
                        string str_LevyAccountsTime = "";
                        if (!string.IsNullOrEmpty(mdgVATTransportInvoiceDeduction.DataSource[i].InvoiceDate))
                        {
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
                    // The total row goes directly under the data, so three entries give intindex
                    // 6. It is inserted unconditionally, so an empty grid puts it on row 3 itself.
                    int intindex = mdgVATTransportInvoiceDeduction.DataSource.Count + 3;
                    Common.ExcelAddRow(worksheet, intindex, 3);
                    worksheet.GetRow(intindex).GetCell(0, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("合计");
                    // The 合计 label is merged across columns 0 and 1 and centred. Columns 2 to 7
                    // get the "— —" placeholder, and columns 8 to 10 take the grid's footer values
                    // for the keys "8" to "10".
                    Common.ExcelMergeCells(wk, xssfworkbook, worksheet, intindex, 0, intindex, 1, NPOI.SS.UserModel.HorizontalAlignment.CENTER);

                    worksheet.GetRow(intindex).GetCell(2, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("— —");
                    worksheet.GetRow(intindex).GetCell(3, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("— —");
                    worksheet.GetRow(intindex).GetCell(4, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("— —");
                    worksheet.GetRow(intindex).GetCell(5, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("— —");
                    worksheet.GetRow(intindex).GetCell(6, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("— —");
                    worksheet.GetRow(intindex).GetCell(7, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("— —");
                    worksheet.GetRow(intindex).GetCell(8, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgVATTransportInvoiceDeduction.GetFooterCellValue("8", "0", false));
                    worksheet.GetRow(intindex).GetCell(9, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgVATTransportInvoiceDeduction.GetFooterCellValue("9", "0", false));
                    worksheet.GetRow(intindex).GetCell(10, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgVATTransportInvoiceDeduction.GetFooterCellValue("10", "0", false));

                    // A note row is inserted below the total at intindex + 1 and merged across
                    // columns 0 to 10, left-aligned, so the fixed text spans the whole table
                    // width.
                    Common.ExcelAddRow(worksheet, intindex + 1, 3);
                    worksheet.GetRow(intindex + 1).GetCell(0, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("说明：铁路运输填写汇总数，发票份数为1，不填写发票代码、发票号码、开票日期、运输单位名称、运输单位纳税人识别号、运输单位主管地方税局名称、运输单位主管地方税务局代码，其他运输均已纳入营改增，开具货物运输业增值税专用发票，无需填写本清单。");
                    Common.ExcelMergeCells(wk, xssfworkbook, worksheet, intindex + 1, 0, intindex + 1, 10, NPOI.SS.UserModel.HorizontalAlignment.LEFT);
                    if (wk != null)
                    {
                        // The picture is placed only after the total and note rows have been
                        // inserted, using 12 for .xls and 13 for .xlsx.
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

                worksheet = null;
                if (wk != null)
                    worksheet = wk.GetSheet("海关完税凭证抵扣清单");
                if (xssfworkbook != null)
                    worksheet = xssfworkbook.GetSheet("海关完税凭证抵扣清单");
                // No header values are written on this sheet. Data starts at row 2 and follows the
                // same pattern as the transport list: the template row takes the first entry, and
                // ExcelAddRow inserts a row at i + 2 for each later one, with 2 as the third
                // argument.
                if (tiVATTheCustomsDutyOn.Visibility == Visibility.Visible)
                {
                    for (i = 0; i < mdgVATTheCustomsDutyOn.DataSource.Count; i++)
                    {
                        if (i != 0)
                        {
                            Common.ExcelAddRow(worksheet, i + 2, 2);
                        }
                        worksheet.GetRow(i + 2).GetCell(0, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgVATTheCustomsDutyOn.GetCellValue("0", i.ToString(), true));
                        worksheet.GetRow(i + 2).GetCell(1, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgVATTheCustomsDutyOn.DataSource[i].PaymentNumber);
                        worksheet.GetRow(i + 2).GetCell(2, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgVATTheCustomsDutyOn.DataSource[i].ImportPortNo);
                        worksheet.GetRow(i + 2).GetCell(3, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgVATTheCustomsDutyOn.DataSource[i].ImportPortName);
                        string str_IssuedDate = "";
                        if (!string.IsNullOrEmpty(mdgVATTheCustomsDutyOn.DataSource[i].IssuedDate))
                        {
                            // IssuedDate follows the same blank-or-reformat rule as the other date
                            // columns.
                            str_IssuedDate = Convert.ToDateTime(mdgVATTheCustomsDutyOn.DataSource[i].IssuedDate).ToString("yyyy年MM月dd日");
                        }
                        worksheet.GetRow(i + 2).GetCell(4, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(str_IssuedDate);
                        worksheet.GetRow(i + 2).GetCell(5, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgVATTheCustomsDutyOn.DataSource[i].TaxAmount);
                        // IsTheBack is written as "是" or "否" in column 6, and Remark goes to
                        // column 7.
                        worksheet.GetRow(i + 2).GetCell(6, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgVATTheCustomsDutyOn.DataSource[i].IsTheBack ? "是" : "否");
                        worksheet.GetRow(i + 2).GetCell(7, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgVATTheCustomsDutyOn.DataSource[i].Remark);
                    }
                    // The total row sits at count + 2, so two entries put it on row 4. Columns 1
                    // and 5 take footer values, and columns 2 to 4, 6 and 7 show "— —". Unlike on
                    // the transport sheet, the 合计 cell is not merged.
                    int intindex = mdgVATTheCustomsDutyOn.DataSource.Count + 2;
                    Common.ExcelAddRow(worksheet, intindex, 2);
                    worksheet.GetRow(intindex).GetCell(0, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("合计");
                    worksheet.GetRow(intindex).GetCell(1, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgVATTheCustomsDutyOn.GetFooterCellValue("1", "0", false));
                    worksheet.GetRow(intindex).GetCell(2, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("— —");
                    worksheet.GetRow(intindex).GetCell(3, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("— —");
                    worksheet.GetRow(intindex).GetCell(4, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("— —");
                    worksheet.GetRow(intindex).GetCell(5, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgVATTheCustomsDutyOn.GetFooterCellValue("5", "0", false));
                    worksheet.GetRow(intindex).GetCell(6, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("— —");
                    worksheet.GetRow(intindex).GetCell(7, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("— —");
                    if (wk != null)
                    {
                        // Both formats pass 1 as the last integer for this sheet, the only place
                        // that value is used.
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

                worksheet = null;
                if (wk != null)
                    worksheet = wk.GetSheet("成品油购销存情况明细表");
                if (xssfworkbook != null)
                    worksheet = xssfworkbook.GetSheet("成品油购销存情况明细表");
                if (tiVATRefinedOilSalesToSave.Visibility == Visibility.Visible)
                {
                    // The taxpayer name goes to row 1, column 0, and the padded tax period to row
                    // 1, column 8, both with label prefixes.
                    worksheet.GetRow(1).GetCell(0, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("单位名称：" + tbNSRXM.Text);
                    worksheet.GetRow(1).GetCell(8, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000税款所属期：" + tbSSKSSJ.Text + " 至 " + tbSSJSSJ.Text);

                    // Data starts at row 7, one row per grid entry, with a row inserted by
                    // ExcelAddRow for every entry after the first. Column 0 comes from
                    // GetCellValue, column 1 from ProductTypeValue, and columns 2 to 19 from the
                    // eighteen quantity and amount fields in the order listed.
                    for (i = 0; i < mdgVATRefinedOilSalesToSave.DataSource.Count; i++)
                    {
                        if (i != 0)
                        {
                            Common.ExcelAddRow(worksheet, i + 7, 7);
                        }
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
                    // The total row sits at count + 7. Only columns 4, 8, 11, 14 and 18 get footer
                    // values, using the matching column key; every other column from 1 to 19 shows
                    // "— —".
                    int intindex = mdgVATRefinedOilSalesToSave.DataSource.Count + 7;
                    Common.ExcelAddRow(worksheet, intindex, 7);
                    worksheet.GetRow(intindex).GetCell(0, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("合计");
                    worksheet.GetRow(intindex).GetCell(1, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("— —");
                    worksheet.GetRow(intindex).GetCell(2, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("— —");
                    worksheet.GetRow(intindex).GetCell(3, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("— —");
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
                    if (wk != null)
                    {
                        // Picture placement here uses 18 for .xls and 19 for .xlsx.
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

                worksheet = null;
                if (wk != null)
                    worksheet = wk.GetSheet("部分产品销售统计表");
                if (xssfworkbook != null)
                    worksheet = xssfworkbook.GetSheet("部分产品销售统计表");
                if (tiVATProductSalesStatistics.Visibility == Visibility.Visible)
                {
                    // The header uses rows 1 to 3: the padded period in row 1, the taxpayer name
                    // and the 纳税人识别号 label with tbSH side by side in row 2 (columns 0 and 3), and
                    // the fill date in row 3.
                    worksheet.GetRow(1).GetCell(0, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000税款所属期：" + tbSSKSSJ.Text + " 至 " + tbSSJSSJ.Text);
                    worksheet.GetRow(2).GetCell(0, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("纳税人名称（公章）：" + tbNSRXM.Text);
                    worksheet.GetRow(2).GetCell(3, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("纳税人识别号：" + tbSH.Text);
                    worksheet.GetRow(3).GetCell(0, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("填表日期：" + tbTBSJ.Text);

                    // This list has a fixed size: grid row i fills row i + 5, columns 2 and 3
                    // (XSSL and XSE), with no row insertion.
                    for (i = 0; i < mdgVATProductSalesStatistics.DataSource.Count; i++)
                    {
                        worksheet.GetRow(i + 5).GetCell(2, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgVATProductSalesStatistics.DataSource[i].XSSL);
                        worksheet.GetRow(i + 5).GetCell(3, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgVATProductSalesStatistics.DataSource[i].XSE);
                    }
                    if (wk != null)
                    {
                        // This is the last sheet that gets a picture; the three sheets below
                        // receive none.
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
                // This sheet and the two after it are handled only when dicReportData contains the
                // named key. Without the key the sheet is neither filled nor removed, so it stays
                // in the output as the template has it.
                if (dicReportData.ContainsKey("VATJSMSSBB_MX1"))
                {
                    worksheet = null;
                    if (wk != null)
                        worksheet = wk.GetSheet("增值税减免税申报明细表");
                    if (xssfworkbook != null)
                        worksheet = xssfworkbook.GetSheet("增值税减免税申报明细表");
                    // The taxpayer name here comes from App.SelectedQYXX.QYMC rather than tbNSRXM,
                    // and the period text has no spaces around "至".
                    if (tiVATDerateItem.Visibility == Visibility.Visible)
                    {
                        worksheet.GetRow(1).GetCell(0, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("税款所属时间：" + tbSSKSSJ.Text + "至" + tbSSJSSJ.Text);
                        worksheet.GetRow(2).GetCell(0, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("纳税人名称（公章）：" + App.SelectedQYXX.QYMC);
                        // Row 6, columns 2 to 6, take the footer values for keys "3" to "7", one
                        // key per column in ascending order.
                        worksheet.GetRow(6).GetCell(2, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgVATJSMSSBB_MX1.GetFooterCellValue("3", "0", false)); //3.	本期实际减（免）税额
                        worksheet.GetRow(6).GetCell(3, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgVATJSMSSBB_MX1.GetFooterCellValue("4", "0", false)); //4.	其中：期初转入未抵减完毕的减免税额
                        worksheet.GetRow(6).GetCell(4, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgVATJSMSSBB_MX1.GetFooterCellValue("5", "0", false)); //5.	其中：本期扣减金额
                        worksheet.GetRow(6).GetCell(5, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgVATJSMSSBB_MX1.GetFooterCellValue("6", "0", false)); //6.	其中：期初转入未抵减完毕的扣减金额
                        worksheet.GetRow(6).GetCell(6, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgVATJSMSSBB_MX1.GetFooterCellValue("7", "0", false)); //7.	其中：期末留抵的减免税额

                        // Entries whose BES is Delete are filtered out first, so deleted entries
                        // neither appear nor take a 栏次 number. The filtered count, n =
                        // mdgList.Count, fixes every later row position on this sheet.
                        List<VATJSMSSBB_MX1Entity> mdgList = mdgVATJSMSSBB_MX1.DataSource.Where(p => p.BES != BaseEntity.BaseEntityState.Delete).ToList<VATJSMSSBB_MX1Entity>();
                        int iNum = 1;
                        // Every entry, the first one included, gets a freshly inserted row at i +
                        // 7, because the condition i >= 0 holds for every i. The argument 6 is
                        // passed to ExcelAddRow throughout this sheet.
                        for (i = 0; i < mdgList.Count; i++)
                        {
                            if (i >= 0)
                            {
                                Common.ExcelAddRow(worksheet, i + 7, 6);
                            }
                            // A null or empty JSXZDM writes an empty cell. Otherwise column 0
                            // shows the code and the name joined by ";", so JSXZDM "A" and JSXZMC
                            // "B" give "A;B".
                            if (mdgList[i].JSXZDM == "" || string.IsNullOrEmpty(mdgList[i].JSXZDM))
                            {
                                worksheet.GetRow(i + 7).GetCell(0, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("");
                            }
                            else
                            {
                                worksheet.GetRow(i + 7).GetCell(0, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgList[i].JSXZDM + ";" + mdgList[i].JSXZMC);
                            }
                            // Each written value is followed by ExcelMergeCells over that single
                            // cell, passing CENTER for the label and 栏次 columns and RIGHT for the
                            // amount columns.
                            Common.ExcelMergeCells(wk, xssfworkbook, worksheet, i + 7, 0, i + 7, 0, NPOI.SS.UserModel.HorizontalAlignment.CENTER);
                            // iNum starts at 1 and is written as iNum + 1, so entries are numbered
                            // 2, 3, 4 and so on. With three entries, the 合计 row below gets n + 2 =
                            // 5, 出口免税 gets 6, and the first free-tax entry gets 1 + 3 + 3 = 7. The
                            // int value is written as a numeric cell.
                            worksheet.GetRow(i + 7).GetCell(1, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(iNum + 1);
                            Common.ExcelMergeCells(wk, xssfworkbook, worksheet, i + 7, 1, i + 7, 1, NPOI.SS.UserModel.HorizontalAlignment.CENTER);
                            worksheet.GetRow(i + 7).GetCell(2, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgList[i].QCYE);
                            Common.ExcelMergeCells(wk, xssfworkbook, worksheet, i + 7, 2, i + 7, 2, NPOI.SS.UserModel.HorizontalAlignment.RIGHT);
                            worksheet.GetRow(i + 7).GetCell(3, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgList[i].BQFSE);
                            Common.ExcelMergeCells(wk, xssfworkbook, worksheet, i + 7, 3, i + 7, 3, NPOI.SS.UserModel.HorizontalAlignment.RIGHT);
                            worksheet.GetRow(i + 7).GetCell(4, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgList[i].BQYDJSE);
                            Common.ExcelMergeCells(wk, xssfworkbook, worksheet, i + 7, 4, i + 7, 4, NPOI.SS.UserModel.HorizontalAlignment.RIGHT);
                            worksheet.GetRow(i + 7).GetCell(5, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgList[i].BQSJDJSE);
                            Common.ExcelMergeCells(wk, xssfworkbook, worksheet, i + 7, 5, i + 7, 5, NPOI.SS.UserModel.HorizontalAlignment.RIGHT);
                            worksheet.GetRow(i + 7).GetCell(6, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgList[i].QMYE);
                            Common.ExcelMergeCells(wk, xssfworkbook, worksheet, i + 7, 6, i + 7, 6, NPOI.SS.UserModel.HorizontalAlignment.RIGHT);

                            iNum++;
                        }
                        // With n = mdgList.Count, the rows after the list are: the " 二.免税项目" title
                        // at n + 7, merged across columns 0 to 6; a two-row column header at n + 8
                        // and n + 9; 合计 at n + 10; 出口免税 at n + 11; and free-tax entries from n +
                        // 12. For n = 3 that gives row 10, rows 11 and 12, row 13, row 14, and
                        // rows 15 onward.
                        int iNow = mdgList.Count + 7;
                        Common.ExcelAddRow(worksheet, iNow, 6);
                        worksheet.GetRow(iNow).GetCell(0, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(" 二.免税项目");
                        Common.ExcelMergeCells(wk, xssfworkbook, worksheet, iNow, 0, iNow, 6, NPOI.SS.UserModel.HorizontalAlignment.CENTER);
                        int iNow1 = mdgList.Count + 8;
                        int iNow2 = mdgList.Count + 9;

                        Common.ExcelAddRow(worksheet, iNow1, 6);
                        Common.ExcelAddRow(worksheet, iNow2, 6);

                        // Both header rows get height 500, which NPOI counts in twentieths of a
                        // point, so each row is 25 points high.
                        worksheet.GetRow(iNow1).Height = 500;
                        worksheet.GetRow(iNow2).Height = 500;

                        worksheet.GetRow(iNow1).GetCell(0, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("免税性质代码及名称");
                        // 免税性质代码及名称 and 栏次 are each merged vertically across both header rows.
                        // Columns 2 to 6 carry a title in the first row and a column number in the
                        // second, with column 4 labelled "3=1-2".
                        Common.ExcelMergeCells(wk, xssfworkbook, worksheet, iNow1, 0, iNow2, 0, NPOI.SS.UserModel.HorizontalAlignment.CENTER);
                        worksheet.GetRow(iNow1).GetCell(1, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("栏次");
                        Common.ExcelMergeCells(wk, xssfworkbook, worksheet, iNow1, 1, iNow2, 1, NPOI.SS.UserModel.HorizontalAlignment.CENTER);
                        worksheet.GetRow(iNow1).GetCell(2, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("免征增值税项目销售额");
                        Common.ExcelMergeCells(wk, xssfworkbook, worksheet, iNow1, 2, iNow1, 2, NPOI.SS.UserModel.HorizontalAlignment.CENTER);
                        worksheet.GetRow(iNow1).GetCell(3, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("免税销售额扣除项目本期实际扣除金额");
                        Common.ExcelMergeCells(wk, xssfworkbook, worksheet, iNow1, 3, iNow1, 3, NPOI.SS.UserModel.HorizontalAlignment.CENTER);
                        worksheet.GetRow(iNow1).GetCell(4, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("扣除后免税销售额");
                        Common.ExcelMergeCells(wk, xssfworkbook, worksheet, iNow1, 4, iNow1, 4, NPOI.SS.UserModel.HorizontalAlignment.CENTER);
                        worksheet.GetRow(iNow1).GetCell(5, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("免税销售额对应的进项税额");
                        Common.ExcelMergeCells(wk, xssfworkbook, worksheet, iNow1, 5, iNow1, 5, NPOI.SS.UserModel.HorizontalAlignment.CENTER);
                        worksheet.GetRow(iNow1).GetCell(6, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("免税额");
                        Common.ExcelMergeCells(wk, xssfworkbook, worksheet, iNow1, 6, iNow1, 6, NPOI.SS.UserModel.HorizontalAlignment.CENTER);

                        worksheet.GetRow(iNow2).GetCell(2, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("1");
                        Common.ExcelMergeCells(wk, xssfworkbook, worksheet, iNow2, 2, iNow2, 2, NPOI.SS.UserModel.HorizontalAlignment.CENTER);
                        worksheet.GetRow(iNow2).GetCell(3, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("2");
                        Common.ExcelMergeCells(wk, xssfworkbook, worksheet, iNow2, 3, iNow2, 3, NPOI.SS.UserModel.HorizontalAlignment.CENTER);
                        worksheet.GetRow(iNow2).GetCell(4, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("3=1-2");
                        Common.ExcelMergeCells(wk, xssfworkbook, worksheet, iNow2, 4, iNow2, 4, NPOI.SS.UserModel.HorizontalAlignment.CENTER);
                        worksheet.GetRow(iNow2).GetCell(5, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("4");
                        Common.ExcelMergeCells(wk, xssfworkbook, worksheet, iNow2, 5, iNow2, 5, NPOI.SS.UserModel.HorizontalAlignment.CENTER);
                        worksheet.GetRow(iNow2).GetCell(6, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("5");
                        Common.ExcelMergeCells(wk, xssfworkbook, worksheet, iNow2, 6, iNow2, 6, NPOI.SS.UserModel.HorizontalAlignment.CENTER);

                        int iNow3 = mdgList.Count + 10;
                        Common.ExcelAddRow(worksheet, iNow3, 6);

                        worksheet.GetRow(iNow3).GetCell(0, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("合计");
                        Common.ExcelMergeCells(wk, xssfworkbook, worksheet, iNow3, 0, iNow3, 0, NPOI.SS.UserModel.HorizontalAlignment.CENTER);
                        worksheet.GetRow(iNow3).GetCell(1, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgList.Count + 2);
                        Common.ExcelMergeCells(wk, xssfworkbook, worksheet, iNow3, 1, iNow3, 1, NPOI.SS.UserModel.HorizontalAlignment.CENTER);
                        // The 合计 row reads MX3_MB row 1 while the 出口免税 row below reads row 0, so
                        // that grid must hold at least two rows and is read in the opposite order
                        // to the sheet.
                        worksheet.GetRow(iNow3).GetCell(2, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgVATJSMSSBB_MX3_MB.DataSource[1].MZXSE);
                        Common.ExcelMergeCells(wk, xssfworkbook, worksheet, iNow3, 2, iNow3, 2, NPOI.SS.UserModel.HorizontalAlignment.RIGHT);
                        worksheet.GetRow(iNow3).GetCell(3, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgVATJSMSSBB_MX3_MB.DataSource[1].SJKCJE);
                        Common.ExcelMergeCells(wk, xssfworkbook, worksheet, iNow3, 3, iNow3, 3, NPOI.SS.UserModel.HorizontalAlignment.RIGHT);
                        worksheet.GetRow(iNow3).GetCell(4, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgVATJSMSSBB_MX3_MB.DataSource[1].KCHMSXSE);
                        Common.ExcelMergeCells(wk, xssfworkbook, worksheet, iNow3, 4, iNow3, 4, NPOI.SS.UserModel.HorizontalAlignment.RIGHT);
                        worksheet.GetRow(iNow3).GetCell(5, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgVATJSMSSBB_MX3_MB.DataSource[1].JXSE);
                        Common.ExcelMergeCells(wk, xssfworkbook, worksheet, iNow3, 5, iNow3, 5, NPOI.SS.UserModel.HorizontalAlignment.RIGHT);
                        worksheet.GetRow(iNow3).GetCell(6, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgVATJSMSSBB_MX3_MB.DataSource[1].MSE);
                        Common.ExcelMergeCells(wk, xssfworkbook, worksheet, iNow3, 6, iNow3, 6, NPOI.SS.UserModel.HorizontalAlignment.RIGHT);

                        int iNow4 = mdgList.Count + 11;
                        Common.ExcelAddRow(worksheet, iNow4, 6);

                        worksheet.GetRow(iNow4).GetCell(0, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("出口免税");
                        Common.ExcelMergeCells(wk, xssfworkbook, worksheet, iNow4, 0, iNow4, 0, NPOI.SS.UserModel.HorizontalAlignment.CENTER);
                        worksheet.GetRow(iNow4).GetCell(1, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgList.Count + 3);
                        Common.ExcelMergeCells(wk, xssfworkbook, worksheet, iNow4, 1, iNow4, 1, NPOI.SS.UserModel.HorizontalAlignment.CENTER);
                        worksheet.GetRow(iNow4).GetCell(2, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgVATJSMSSBB_MX3_MB.DataSource[0].MZXSE);
                        Common.ExcelMergeCells(wk, xssfworkbook, worksheet, iNow4, 2, iNow4, 2, NPOI.SS.UserModel.HorizontalAlignment.RIGHT);
                        worksheet.GetRow(iNow4).GetCell(3, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgVATJSMSSBB_MX3_MB.DataSource[0].SJKCJE);
                        Common.ExcelMergeCells(wk, xssfworkbook, worksheet, iNow4, 3, iNow4, 3, NPOI.SS.UserModel.HorizontalAlignment.RIGHT);
                        worksheet.GetRow(iNow4).GetCell(4, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgVATJSMSSBB_MX3_MB.DataSource[0].KCHMSXSE);
                        Common.ExcelMergeCells(wk, xssfworkbook, worksheet, iNow4, 4, iNow4, 4, NPOI.SS.UserModel.HorizontalAlignment.RIGHT);
                        worksheet.GetRow(iNow4).GetCell(5, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgVATJSMSSBB_MX3_MB.DataSource[0].JXSE);
                        Common.ExcelMergeCells(wk, xssfworkbook, worksheet, iNow4, 5, iNow4, 5, NPOI.SS.UserModel.HorizontalAlignment.RIGHT);
                        worksheet.GetRow(iNow4).GetCell(6, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgVATJSMSSBB_MX3_MB.DataSource[0].MSE);
                        Common.ExcelMergeCells(wk, xssfworkbook, worksheet, iNow4, 6, iNow4, 6, NPOI.SS.UserModel.HorizontalAlignment.RIGHT);

                        // Free-tax entries are filtered the same way, by BES != Delete, and each
                        // one is written into a newly inserted row from n + 12 onward.
                        List<VATJSMSSBB_MX2Entity> mdgList2 = mdgVATJSMSSBB_MX2.DataSource.Where(p => p.BES != BaseEntity.BaseEntityState.Delete).ToList<VATJSMSSBB_MX2Entity>();
                        int iNum2 = 1;
                        for (i = 0; i < mdgList2.Count; i++)
                        {
                            int iNow5 = mdgList.Count + 12 + i;
                            if (i >= 0)
                            {
                                Common.ExcelAddRow(worksheet, iNow5, 6);
                            }
                            if (mdgList2[i].MSXZDM == "" || string.IsNullOrEmpty(mdgList2[i].MSXZDM))
                            {
                                worksheet.GetRow(iNow5).GetCell(0, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("");
                            }
                            else
                            {
                                worksheet.GetRow(iNow5).GetCell(0, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgList2[i].MSXZDM + ";" + mdgList2[i].MSXZMC);
                            }
                            Common.ExcelMergeCells(wk, xssfworkbook, worksheet, iNow5, 0, iNow5, 0, NPOI.SS.UserModel.HorizontalAlignment.CENTER);
                            // 栏次 continues after 出口免税: entry i gets iNum2 + n + 3, so with n = 3
                            // the first entry gets 7 and the second gets 8.
                            worksheet.GetRow(iNow5).GetCell(1, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(iNum2 + mdgList.Count + 3);
                            Common.ExcelMergeCells(wk, xssfworkbook, worksheet, iNow5, 1, iNow5, 1, NPOI.SS.UserModel.HorizontalAlignment.CENTER);
                            worksheet.GetRow(iNow5).GetCell(2, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgList2[i].MZXSE);
                            Common.ExcelMergeCells(wk, xssfworkbook, worksheet, iNow5, 2, iNow5, 2, NPOI.SS.UserModel.HorizontalAlignment.RIGHT);
                            worksheet.GetRow(iNow5).GetCell(3, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgList2[i].SJKCJE);
                            Common.ExcelMergeCells(wk, xssfworkbook, worksheet, iNow5, 3, iNow5, 3, NPOI.SS.UserModel.HorizontalAlignment.RIGHT);
                            worksheet.GetRow(iNow5).GetCell(4, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgList2[i].KCHMSXSE);
                            Common.ExcelMergeCells(wk, xssfworkbook, worksheet, iNow5, 4, iNow5, 4, NPOI.SS.UserModel.HorizontalAlignment.RIGHT);
                            worksheet.GetRow(iNow5).GetCell(5, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgList2[i].JXSE);
                            Common.ExcelMergeCells(wk, xssfworkbook, worksheet, iNow5, 5, iNow5, 5, NPOI.SS.UserModel.HorizontalAlignment.RIGHT);
                            worksheet.GetRow(iNow5).GetCell(6, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgList2[i].MSE);
                            Common.ExcelMergeCells(wk, xssfworkbook, worksheet, iNow5, 6, iNow5, 6, NPOI.SS.UserModel.HorizontalAlignment.RIGHT);
                            iNum2++;
                        }
                    }
                    else
                    {
                        // This else belongs to the visibility test, so a hidden tab removes the
                        // sheet only when the dicReportData key exists.
                        Common.ExcelRemoveSheet(wk, xssfworkbook, worksheet);
                    }
                }
                #endregion

                #region 电信企业分支机构增值税汇总纳税信息传递单
                // This sheet is handled only when dicReportData has "VATDXQYFZJG_MX1". Its header
                // uses txtFZJGMC and txtNSRSBH instead of the tbNSRXM and tbSH boxes used
                // elsewhere.
                if (dicReportData.ContainsKey("VATDXQYFZJG_MX1"))
                {
                    worksheet = null;
                    if (wk != null)
                        worksheet = wk.GetSheet("电信企业分支机构增值税汇总纳税信息传递单");
                    if (xssfworkbook != null)
                        worksheet = xssfworkbook.GetSheet("电信企业分支机构增值税汇总纳税信息传递单");
                    if (tiVATDXQYFZJGHZNSXX.Visibility == Visibility.Visible)
                    {
                        worksheet.GetRow(1).GetCell(0, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("分支机构名称（盖章）：" + txtFZJGMC.Text);
                        worksheet.GetRow(1).GetCell(5, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("税款所属期：" + tbSSKSSJ.Text + " 至 " + tbSSJSSJ.Text);
                        worksheet.GetRow(2).GetCell(0, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("纳税人识别号：" + txtNSRSBH.Text);

                        // MX1 fills a fixed block from row 5, columns 1 to 8, with no row
                        // insertion and no BES filtering.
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
                        // MX2 is filtered by BES != Delete and written from row 15 as a growing
                        // list, with a row inserted for each entry after the first and 15 passed
                        // as the third argument.
                        List<VATDXQYFZJG_MX2Entity> mdgList = mdgVATDXQYFZJG_MX2.DataSource.Where(p => p.BES != BaseEntity.BaseEntityState.Delete).ToList<VATDXQYFZJG_MX2Entity>();
                        for (i = 0; i < mdgList.Count; i++)
                        {
                            if (i != 0)
                            {
                                Common.ExcelAddRow(worksheet, i + 15, 15);
                            }
                            worksheet.GetRow(i + 15).GetCell(0, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgList[i].ID.ToString());
                            // For each entry, columns 1–2 are merged left-aligned and columns 4–5
                            // right-aligned; PZZL and JXSE go into the first cell of each merge.
                            // ID is written to column 0 as text.
                            Common.ExcelMergeCells(wk, xssfworkbook, worksheet, i + 15, 1, i + 15, 2, NPOI.SS.UserModel.HorizontalAlignment.LEFT);
                            worksheet.GetRow(i + 15).GetCell(1, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgList[i].PZZL);
                            worksheet.GetRow(i + 15).GetCell(3, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgList[i].JE);
                            Common.ExcelMergeCells(wk, xssfworkbook, worksheet, i + 15, 4, i + 15, 5, NPOI.SS.UserModel.HorizontalAlignment.RIGHT);
                            worksheet.GetRow(i + 15).GetCell(4, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgList[i].JXSE);
                            worksheet.GetRow(i + 15).GetCell(6, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgList[i].SKSBJSFWF);
                            worksheet.GetRow(i + 15).GetCell(7, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgList[i].RZJHYF);
                            worksheet.GetRow(i + 15).GetCell(8, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgList[i].BZ);

                        }
                        // The total row at n + 15 repeats the same two merges. Columns 3, 4 and 6
                        // take footer values for the keys "2", "3" and "4", and columns 1, 7 and 8
                        // show "— —".
                        int iNow = mdgList.Count + 15;
                        Common.ExcelAddRow(worksheet, iNow, 15);
                        worksheet.GetRow(iNow).GetCell(0, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("合计");
                        Common.ExcelMergeCells(wk, xssfworkbook, worksheet, iNow, 1, iNow, 2, NPOI.SS.UserModel.HorizontalAlignment.LEFT);
                        worksheet.GetRow(iNow).GetCell(1, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("— —");
                        worksheet.GetRow(iNow).GetCell(3, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgVATDXQYFZJG_MX2.GetFooterCellValue("2", "0", false));
                        Common.ExcelMergeCells(wk, xssfworkbook, worksheet, iNow, 4, iNow, 5, NPOI.SS.UserModel.HorizontalAlignment.RIGHT);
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
                if (dicReportData.ContainsKey("VATHZNSQY_FZJGXX"))
                {
                    worksheet = null;
                    if (wk != null)
                        worksheet = wk.GetSheet("汇总纳税企业增值税分配表");
                    if (xssfworkbook != null)
                        worksheet = xssfworkbook.GetSheet("汇总纳税企业增值税分配表");
                    // This sheet has no else branch, so a hidden tab leaves the template sheet in
                    // place. It also gets no picture.
                    if (tiVATHZNSQYFPB.Visibility == Visibility.Visible)
                    {
                        // Header rows 2 to 8 are filled in three column groups. Columns 3, 8 and
                        // 13 each receive seven values, one per row, taken from text boxes plus
                        // the Text of cmbKHYH.
                        worksheet.GetRow(2).GetCell(3, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(txtZJG_NSRMC.Text);
                        worksheet.GetRow(3).GetCell(3, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(txtZJG_FDDBRMC.Text);
                        worksheet.GetRow(4).GetCell(3, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(txtZJG_NSRSBH.Text);
                        // Amounts and ratios are passed as .Text strings, so these cells hold
                        // text, not numbers.
                        worksheet.GetRow(5).GetCell(3, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(txtZJG_YBHWLW_XSSR.Text);
                        worksheet.GetRow(6).GetCell(3, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(txtZJG_YBHWLW_JZJTXSSR.Text);
                        worksheet.GetRow(7).GetCell(3, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(txtZJG_YSFW_XSSR.Text);
                        worksheet.GetRow(8).GetCell(3, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(txtZJG_YSFW_JZJTXSSR.Text);
                        worksheet.GetRow(2).GetCell(8, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(txtZJG_YYDZ.Text);
                        worksheet.GetRow(3).GetCell(8, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(cmbKHYH.Text);
                        worksheet.GetRow(4).GetCell(8, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(txtZJG_YBTSE.Text);
                        worksheet.GetRow(5).GetCell(8, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(txtZJG_YBHWLW_FPBL.Text);
                        worksheet.GetRow(6).GetCell(8, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(txtZJG_YBHWLW_JZJTFPBL.Text);
                        worksheet.GetRow(7).GetCell(8, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(txtZJG_YSFW_FPBL.Text);
                        worksheet.GetRow(8).GetCell(8, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(txtZJG_YSFW_JZJTFPBL.Text);

                        worksheet.GetRow(2).GetCell(13, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(txtZJG_LXDH.Text);
                        worksheet.GetRow(3).GetCell(13, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(txtZJG_YHZH.Text);
                        worksheet.GetRow(4).GetCell(13, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(txtZJG_XSEHJ.Text);
                        worksheet.GetRow(5).GetCell(13, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(txtZJG_YBHWLW_FPSE.Text);
                        worksheet.GetRow(6).GetCell(13, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(txtZJG_YBHWLW_JZJTFPSE.Text);
                        worksheet.GetRow(7).GetCell(13, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(txtZJG_YSFW_FPSE.Text);
                        worksheet.GetRow(8).GetCell(13, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(txtZJG_YSFW_JZJTFPSE.Text);

                        // Branch entries are filtered by BES != Delete and fill rows from 12
                        // onward across columns 0 to 14. ID is written as text, and every entry
                        // after the first gets a newly inserted row.
                        List<VATHZNSQY_FZJGXXEntity> mdgList = mdgVATHZNSQY_FZJGXX.DataSource.Where(p => p.BES != BaseEntity.BaseEntityState.Delete).ToList<VATHZNSQY_FZJGXXEntity>();

                        for (i = 0; i < mdgList.Count; i++)
                        {
                            if (i != 0)
                            {
                                Common.ExcelAddRow(worksheet, i + 12, 12);
                            }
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


                        // A footer block follows the list of n entries. Row n + 12 holds 附加信息
                        // merged across columns 0 to 14, and row n + 13 holds a label over columns
                        // 0–3 next to an empty merged area over columns 4–14. Row n + 14 holds
                        // four label-and-blank pairs. With five entries these are rows 17, 18 and
                        // 19.
                        int iNow = mdgList.Count + 12;
                         
                        Common.ExcelAddRow(worksheet, iNow, 12);
                        worksheet.GetRow(iNow).GetCell(0, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("附加信息");
                        Common.ExcelMergeCells(wk, xssfworkbook, worksheet, iNow, 0, iNow, 14, NPOI.SS.UserModel.HorizontalAlignment.LEFT);

                        Common.ExcelAddRow(worksheet, iNow + 1, 12);
                        worksheet.GetRow(iNow + 1).GetCell(0, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("主管税务机关审核意见");
                        Common.ExcelMergeCells(wk, xssfworkbook, worksheet, iNow + 1, 0, iNow + 1, 3, NPOI.SS.UserModel.HorizontalAlignment.RIGHT);
                        // The empty strings create and clear the first cell of each merged area
                        // before the merge is applied.
                        worksheet.GetRow(iNow + 1).GetCell(4, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("");
                        Common.ExcelMergeCells(wk, xssfworkbook, worksheet, iNow + 1, 4, iNow + 1, 14, NPOI.SS.UserModel.HorizontalAlignment.LEFT);

                        Common.ExcelAddRow(worksheet, iNow + 2, 12);
                        worksheet.GetRow(iNow + 2).GetCell(0, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("报送单位");
                        Common.ExcelMergeCells(wk, xssfworkbook, worksheet, iNow + 2, 0, iNow + 2, 3, NPOI.SS.UserModel.HorizontalAlignment.RIGHT);
                        worksheet.GetRow(iNow + 2).GetCell(4, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("");
                        Common.ExcelMergeCells(wk, xssfworkbook, worksheet, iNow + 2, 4, iNow + 2, 5, NPOI.SS.UserModel.HorizontalAlignment.LEFT);
                        worksheet.GetRow(iNow + 2).GetCell(6, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("主管税务机关");
                        worksheet.GetRow(iNow + 2).GetCell(7, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("");
                        Common.ExcelMergeCells(wk, xssfworkbook, worksheet, iNow + 2, 7, iNow + 2, 8, NPOI.SS.UserModel.HorizontalAlignment.LEFT);
                        worksheet.GetRow(iNow + 2).GetCell(9, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("受理人员");
                        worksheet.GetRow(iNow + 2).GetCell(10, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("");
                        Common.ExcelMergeCells(wk, xssfworkbook, worksheet, iNow + 2, 10, iNow + 2, 11, NPOI.SS.UserModel.HorizontalAlignment.LEFT);
                        worksheet.GetRow(iNow + 2).GetCell(12, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("受理日期");
                        worksheet.GetRow(iNow + 2).GetCell(13, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("");
                        // After this sheet the method selects sheet index 0, protects the workbook
                        // and saves it to savePath. Index 0 is the first sheet left after the
                        // removals above.
                        Common.ExcelMergeCells(wk, xssfworkbook, worksheet, iNow + 2, 13, iNow + 2, 14, NPOI.SS.UserModel.HorizontalAlignment.LEFT);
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
                // The exception is rethrown to the caller, so a failure at any earlier step
                // returns before ExcelSave is reached.
                throw ee;
            }
        }
    }
}
