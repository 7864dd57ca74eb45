/*
 * Fills a packaged Excel template with the VAT return shown in the window and saves it to the
 * chosen path, as an .xls or .xlsx workbook depending on the path's extension. ExportExcel opens
 * the matching template, then visits each named sheet in a fixed order. When a sheet's tab item is
 * visible, it writes header text, grid rows and totals into fixed row and column positions and
 * places a QR code image from GetQRCode on that sheet; otherwise most sheets are removed. At most
 * one of the two workbook variables is set during a run, and every Common helper receives both so
 * it can act on whichever one is open. After the last sheet, the workbook is marked, protected and
 * written to disk.
 */
using Mibeto.KJPT.Client.Commons;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Forms;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;
using NPOI.XSSF.UserModel;
using NPOI.HPSF;
using Mibeto.KJPT.ClientEntity;
using HorizontalAlignment = NPOI.SS.UserModel.HorizontalAlignment;

namespace Mibeto.KJPT.Client.ZZS.ReportShowWindows
{
    /// <summary>
    /// VATWindow.xaml 的交互逻辑
    /// </summary>
    public partial class VATWindow : BaseWindow
    {
        /// <summary>
        /// 文件保存各种格式表格
        /// </summary>
        /// <param name="savePath"></param>
        private void ExportExcel(string savePath)
        {
            // Every step runs inside this try block. An exception from opening, filling or saving
            // leaves through the catch at the end, and because saving is the last step, a failure
            // part way through means this call writes no file.
            try
            {
                // Path.GetExtension keeps the leading dot, so the two handled formats arrive as
                // ".xls" and ".xlsx". The switch below compares them case-sensitively, so an
                // upper-case extension such as ".XLSX" takes the default branch and opens nothing.
                string fileType = System.IO.Path.GetExtension(savePath);
                // Fetched once before any sheet is touched. Each visible section below indexes
                // this dictionary by its sheet's Chinese name to get the image bytes, which are
                // added as PNG. A name missing from the dictionary makes the indexer throw
                // KeyNotFoundException, which ends the export before anything is saved.
                Dictionary<string, byte[]> qrCodeImages = GetQRCode();

                string fileName = "";
                HSSFWorkbook workbook_97_2003 = null;
                XSSFWorkbook workbook_2007 = null;
                ISheet sheet = null;
                // index is shared by every detail loop in the method, and each loop resets it to
                // zero at its start. No section relies on the value another section left behind.
                int index = 0;
                // Only one branch opens a workbook and leaves the other variable null. The null
                // checks throughout the method use this to choose between the HSSF path for .xls
                // and the XSSF path for .xlsx. With any other extension both stay null, so sheet
                // stays null and the first write to a visible tab's sheet throws.
                switch (fileType)
                {
                    case ".xls":
                        // The .xls template is read from the ExcelTemplate\2016Report folder under
                        // the application's base directory. The .xlsx template comes from the
                        // ExcelTemplate\VATReport folder. Both files must exist under these exact
                        // names for their format to export.
                        fileName = AppDomain.CurrentDomain.BaseDirectory + "ExcelTemplate\\2016Report\\增值税一般纳税人导出模板.xls";
                        workbook_97_2003 = Common.ExcelOpen_97_2003(fileName);
                        break;
                    case ".xlsx":
                        fileName = AppDomain.CurrentDomain.BaseDirectory + "ExcelTemplate\\VATReport\\增值税一般纳税人导出模板.xlsx";
                        workbook_2007 = Common.ExcelOpen_2007(fileName);
                        break;
                    default:
                        break;
                }

                //申报表主表
                sheet = null;
                // Every section looks up its sheet the same way: reset sheet, then ask whichever
                // workbook is open for the sheet by its Chinese name. NPOI's GetSheet returns null
                // for a name the template lacks, and the writes that follow would then throw.
                if (workbook_97_2003 != null)
                {
                    sheet = workbook_97_2003.GetSheet("主表");
                }
                if (workbook_2007 != null)
                {
                    sheet = workbook_2007.GetSheet("主表");
                }

                // The main form is filled only when its tab is visible. There is no else branch
                // here, so a hidden main tab leaves the template sheet in the workbook with its
                // original contents instead of removing it.
                if (tiVATScheduleMaster.Visibility == System.Windows.Visibility.Visible)
                {
                    // Row and cell indexes are zero-based, so GetRow(4) is the fifth sheet row.
                    // GetRow returns null for a row the template never defined, so every row
                    // written here must already exist in the template. CREATE_NULL_AS_BLANK only
                    // covers a missing cell: it creates the cell blank so SetCellValue has a
                    // target.
                    sheet.GetRow(4).GetCell(0, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("税款所属时间：" + TaxPeriodStartBlock.Text + " 至 " + TaxPeriodEndBlock.Text);
                    sheet.GetRow(4).GetCell(5, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("填表日期：" + FilingDateBlock.Text);

                    // The header text boxes are copied as plain strings into cells beside their
                    // printed labels in rows 5 to 8. The column numbers 2, 7, 10 and 11 match the
                    // template's layout, so moving a label in the template means changing these
                    // indexes too.
                    sheet.GetRow(5).GetCell(2, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(tbSH.Text);
                    sheet.GetRow(5).GetCell(10, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(tbHY.Text);

                    sheet.GetRow(6).GetCell(2, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(tbNSRXM.Text);
                    sheet.GetRow(6).GetCell(10, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(tbFRDBXM.Text);

                    sheet.GetRow(7).GetCell(2, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(tbZCDZ.Text);
                    sheet.GetRow(7).GetCell(7, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(tbSCDZ.Text);

                    sheet.GetRow(8).GetCell(2, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(tbKHYHZH.Text);
                    sheet.GetRow(8).GetCell(7, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(tbDJZCLX.Text);
                    sheet.GetRow(8).GetCell(11, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(tbDHHM.Text);


                    // Grid row n goes to sheet row n + 11; for example, five grid rows fill
                    // zero-based rows 11 to 15. No rows are added, so the template must already
                    // hold a row for every grid row. Columns 4 and 6 take the Ordinary month and
                    // year-to-date pair, and columns 9 and 11 take the IsTheBack pair.
                    for (index = 0; index < mdgVATScheduleMaster.DataSource.Count; index++)
                    {
                        //这里行数跟springGrid不一样
                        sheet.GetRow(index + 11).GetCell(1, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgVATScheduleMaster.DataSource[index].Project2);
                        sheet.GetRow(index + 11).GetCell(4, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgVATScheduleMaster.DataSource[index].OrdinaryMTD);
                        sheet.GetRow(index + 11).GetCell(6, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgVATScheduleMaster.DataSource[index].OrdinaryYTD);
                        sheet.GetRow(index + 11).GetCell(9, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgVATScheduleMaster.DataSource[index].IsTheBackMTD);
                        sheet.GetRow(index + 11).GetCell(11, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgVATScheduleMaster.DataSource[index].IsTheBackYTD);
                    }

                    // The main sheet's QR image is added to the open workbook first, and the
                    // returned picture index is then placed through a drawing patriarch created on
                    // this sheet. The .xls and .xlsx placement helpers take separate argument
                    // sets, so changing the position for one format does not move the image in the
                    // other.
                    int picIndex = Common.ExcelAddPicture(workbook_97_2003, workbook_2007, qrCodeImages["主表"], PictureType.PNG);
                    IDrawing drawing = sheet.CreateDrawingPatriarch();

                    if (workbook_97_2003 != null)
                    {
                        Common.ExcelShowPicture_97_2003(workbook_97_2003, drawing, picIndex, 160, 0, 850, 0, 11, 0, 11, 3, false);
                    }
                    if (workbook_2007 != null)
                    {
                        Common.ExcelShowPicture_2007(workbook_2007, drawing, picIndex, -1300000, 0, 0, 0, 12, 0, 12, 3, false);
                    }
                }

                //附表一
                sheet = null;
                if (workbook_97_2003 != null)
                {
                    sheet = workbook_97_2003.GetSheet("附表一");
                }
                if (workbook_2007 != null)
                {
                    sheet = workbook_2007.GetSheet("附表一");
                }

                // The leading full-width spaces are part of the written value and push the period
                // text toward the right of the merged header cell. Removing them changes where the
                // text appears on the printed form.
                if (tiAttachedTable1.Visibility == System.Windows.Visibility.Visible)
                {
                    sheet.GetRow(3).GetCell(0, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("　　　　　　　　　　　　　　税款所属时间：" + TaxPeriodStartBlock.Text + " 至 " + TaxPeriodEndBlock.Text);
                    sheet.GetRow(4).GetCell(0, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("纳税人名称（公章）：" + tbNSRXM.Text);

                    // Sales detail rows start at zero-based row 8: grid row 0 goes to row 8 and
                    // grid row 12 to row 20. Fourteen amount columns, 4 through 17, are written in
                    // template order, and no rows are inserted, so the grid length must match the
                    // template's rows.
                    int num = 8;
                    for (index = 0; index < mdgVATSchedule1.DataSource.Count; index++)
                    {

                        sheet.GetRow(index + num).GetCell(4, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgVATSchedule1.DataSource[index].VATSaleroom);
                        sheet.GetRow(index + num).GetCell(5, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgVATSchedule1.DataSource[index].VATSalesTax);
                        sheet.GetRow(index + num).GetCell(6, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgVATSchedule1.DataSource[index].OtherSaleroom);
                        sheet.GetRow(index + num).GetCell(7, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgVATSchedule1.DataSource[index].OtherSalesTax);
                        sheet.GetRow(index + num).GetCell(8, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgVATSchedule1.DataSource[index].NoSaleroom);
                        sheet.GetRow(index + num).GetCell(9, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgVATSchedule1.DataSource[index].NoSalesTax);
                        sheet.GetRow(index + num).GetCell(10, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgVATSchedule1.DataSource[index].CheckSaleroom);
                        sheet.GetRow(index + num).GetCell(11, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgVATSchedule1.DataSource[index].CheckSalesTax);
                        sheet.GetRow(index + num).GetCell(12, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgVATSchedule1.DataSource[index].TotalSaleroom);
                        sheet.GetRow(index + num).GetCell(13, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgVATSchedule1.DataSource[index].TotalSalesTax);
                        sheet.GetRow(index + num).GetCell(14, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgVATSchedule1.DataSource[index].TotalLeviedInTotal);
                        sheet.GetRow(index + num).GetCell(15, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgVATSchedule1.DataSource[index].ActualAmount);
                        sheet.GetRow(index + num).GetCell(16, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgVATSchedule1.DataSource[index].AfterSaleroom);
                        sheet.GetRow(index + num).GetCell(17, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgVATSchedule1.DataSource[index].AfterSalesTax);

                        // Grid rows 12, 13 and 14 (sheet rows 20 to 22) also get column 2
                        // rewritten with their rate text. With Project4 set to "3", the cell reads
                        // 预征率3%. With Project4 empty or null, the cell gets 预征率 followed by three
                        // spaces and %, which keeps a visible blank for the rate.
                        if (index == 12 || index == 13 || index == 14)
                        {
                            string str = "预征率   %";
                            if (!string.IsNullOrEmpty(mdgVATSchedule1.DataSource[index].Project4))
                            {
                                str = "预征率" + mdgVATSchedule1.DataSource[index].Project4 + "%";
                            }
                            sheet.GetRow(index + num).GetCell(2, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(str);
                        }
                    }

                    // Each visible section ends the same way: add the sheet's QR image to the open
                    // workbook, create a drawing patriarch on this sheet, then place the picture
                    // with the helper for the open format. Each sheet gets its own image because
                    // the dictionary key is the sheet name.
                    int picIndex = Common.ExcelAddPicture(workbook_97_2003, workbook_2007, qrCodeImages["附表一"], PictureType.PNG);
                    IDrawing drawing = sheet.CreateDrawingPatriarch();

                    if (workbook_97_2003 != null)
                    {
                        Common.ExcelShowPicture_97_2003(workbook_97_2003, drawing, picIndex, 40, 0, 1000, 0, 17, 0, 17, 3, false);
                    }
                    if (workbook_2007 != null)
                    {
                        Common.ExcelShowPicture_2007(workbook_2007, drawing, picIndex, -1600000, 0, 0, 0, 18, 0, 18, 3, false);
                    }

                }
                else
                {
                    // For a hidden tab, Common.ExcelRemoveSheet receives both workbooks and the
                    // sheet, so it can drop the sheet from whichever format is open. Most later
                    // sections close with the same call.
                    Common.ExcelRemoveSheet(workbook_97_2003, workbook_2007, sheet);
                }

                //附表二
                sheet = null;
                if (workbook_97_2003 != null)
                {
                    sheet = workbook_97_2003.GetSheet("附表二");
                }
                if (workbook_2007 != null)
                {
                    sheet = workbook_2007.GetSheet("附表二");
                }

                // As with the main form, there is no else branch. A hidden tab leaves this sheet
                // in the workbook with its template contents.
                if (tiAttachedTable2.Visibility == System.Windows.Visibility.Visible)
                {
                    sheet.GetRow(3).GetCell(0, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("　　　　　　　　　　　　　　税款所属时间：" + TaxPeriodStartBlock.Text + " 至 " + TaxPeriodEndBlock.Text);
                    sheet.GetRow(4).GetCell(0, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("纳税人名称（公章）：" + tbNSRXM.Text);

                    //第一部分
                    int num = 7;
                    // Attachment two has four blocks at fixed template positions. The first starts
                    // at row 7, the second at row 21 (tax amount only), the third at row 34 and
                    // the fourth at row 46. No rows are inserted, so each grid must fit its block:
                    // a first-block grid of 15 rows would reach row 21 and be overwritten by the
                    // second block's first line.
                    for (index = 0; index < mdgVATSchedule2_MX1.DataSource.Count; index++)
                    {

                        sheet.GetRow(index + num).GetCell(2, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgVATSchedule2_MX1.DataSource[index].Copies);
                        sheet.GetRow(index + num).GetCell(3, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgVATSchedule2_MX1.DataSource[index].Money);
                        sheet.GetRow(index + num).GetCell(4, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgVATSchedule2_MX1.DataSource[index].TaxAmount);
                    }
                    //第二部分
                    for (index = 0; index < mdgVATSchedule2_MX2.DataSource.Count; index++)
                    {

                        // The second block writes only TaxAmount, into column 2, and uses the
                        // literal row offset 21 rather than num. The next block then reassigns
                        // num, so num is 7 only for the first block.
                        sheet.GetRow(index + 21).GetCell(2, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgVATSchedule2_MX2.DataSource[index].TaxAmount);
                    }

                    //第三部分
                    num = 34;
                    for (index = 0; index < mdgVATSchedule2_MX3.DataSource.Count; index++)
                    {

                        sheet.GetRow(index + num).GetCell(2, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgVATSchedule2_MX3.DataSource[index].Copies);
                        sheet.GetRow(index + num).GetCell(3, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgVATSchedule2_MX3.DataSource[index].Money);
                        sheet.GetRow(index + num).GetCell(4, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgVATSchedule2_MX3.DataSource[index].TaxAmount);
                    }

                    //第四部分
                    num = 46;
                    for (index = 0; index < mdgVATSchedule2_MX4.DataSource.Count; index++)
                    {

                        sheet.GetRow(index + num).GetCell(2, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgVATSchedule2_MX4.DataSource[index].Copies);
                        sheet.GetRow(index + num).GetCell(3, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgVATSchedule2_MX4.DataSource[index].Money);
                        sheet.GetRow(index + num).GetCell(4, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgVATSchedule2_MX4.DataSource[index].TaxAmount);
                    }

                    int picIndex = Common.ExcelAddPicture(workbook_97_2003, workbook_2007, qrCodeImages["附表二"], PictureType.PNG);
                    IDrawing drawing = sheet.CreateDrawingPatriarch();

                    if (workbook_97_2003 != null)
                    {
                        Common.ExcelShowPicture_97_2003(workbook_97_2003, drawing, picIndex, 90, 0, 800, 0, 4, 0, 4, 3, false);
                    }
                    if (workbook_2007 != null)
                    {
                        Common.ExcelShowPicture_2007(workbook_2007, drawing, picIndex, -1300000, 0, 0, 0, 5, 0, 5, 3, false);
                    }
                }

                //附表三
                sheet = null;
                if (workbook_97_2003 != null)
                {
                    sheet = workbook_97_2003.GetSheet("附表三");
                }
                if (workbook_2007 != null)
                {
                    sheet = workbook_2007.GetSheet("附表三");
                }

                // Schedule three is removed when hidden. When visible, its header rows 3 and 4
                // carry the period and taxpayer name, each written with its label in the same
                // string.
                if (tiAttachedTable3.Visibility == System.Windows.Visibility.Visible)
                {
                    sheet.GetRow(3).GetCell(0, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("　　　　　税款所属时间：" + TaxPeriodStartBlock.Text + " 至 " + TaxPeriodEndBlock.Text);
                    sheet.GetRow(4).GetCell(0, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("纳税人名称（公章）：" + tbNSRXM.Text);

                    //第一部分
                    int num = 8;
                    // Schedule three's only block starts at zero-based row 8 and writes six
                    // columns, 1 through 6. Each grid row lands on row index + 8, again without
                    // inserting rows.
                    for (index = 0; index < mdgVATSchedule3.DataSource.Count; index++)
                    {
                        sheet.GetRow(index + num).GetCell(1, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgVATSchedule3.DataSource[index].DutyFreeSales);
                        sheet.GetRow(index + num).GetCell(2, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgVATSchedule3.DataSource[index].InitialBalance);
                        sheet.GetRow(index + num).GetCell(3, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgVATSchedule3.DataSource[index].CurrentPeriod);
                        sheet.GetRow(index + num).GetCell(4, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgVATSchedule3.DataSource[index].ThisAmountShallBeDeducted);
                        sheet.GetRow(index + num).GetCell(5, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgVATSchedule3.DataSource[index].TheActualAmountDeducted);
                        sheet.GetRow(index + num).GetCell(6, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgVATSchedule3.DataSource[index].EndingBalance);
                    }                   

                    int picIndex = Common.ExcelAddPicture(workbook_97_2003, workbook_2007, qrCodeImages["附表三"], PictureType.PNG);
                    IDrawing drawing = sheet.CreateDrawingPatriarch();

                    if (workbook_97_2003 != null)
                    {
                        Common.ExcelShowPicture_97_2003(workbook_97_2003, drawing, picIndex, 40, 0, 1000, 0, 6, 0, 6, 3, false);
                    }
                    if (workbook_2007 != null)
                    {
                        Common.ExcelShowPicture_2007(workbook_2007, drawing, picIndex, -1500000, 0, 0, 0, 7, 0, 7, 3, false);
                    }
                }
                else
                {
                    Common.ExcelRemoveSheet(workbook_97_2003, workbook_2007, sheet);
                }


                //附表四
                sheet = null;
                if (workbook_97_2003 != null)
                {
                    sheet = workbook_97_2003.GetSheet("附表四");
                }
                if (workbook_2007 != null)
                {
                    sheet = workbook_2007.GetSheet("附表四");
                }

                if (tiAttachedTable4.Visibility == System.Windows.Visibility.Visible)
                {
                    sheet.GetRow(3).GetCell(0, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("　　　　　　　税款所属时间：" + TaxPeriodStartBlock.Text + " 至 " + TaxPeriodEndBlock.Text);
                    sheet.GetRow(4).GetCell(0, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("纳税人名称（公章）：" + tbNSRXM.Text);

                    //第一部分
                    int num = 7;
                    // Schedule four is laid out one row higher than schedule three. Rows start at
                    // 7, and columns 2 to 6 carry the five balance fields, so columns 0 and 1 keep
                    // whatever the template holds.
                    for (index = 0; index < mdgVATSchedule4.DataSource.Count; index++)
                    {
                        sheet.GetRow(index + num).GetCell(2, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgVATSchedule4.DataSource[index].InitialBalance);
                        sheet.GetRow(index + num).GetCell(3, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgVATSchedule4.DataSource[index].CurrentPeriod);
                        sheet.GetRow(index + num).GetCell(4, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgVATSchedule4.DataSource[index].ThisAmountShallBeDeducted);
                        sheet.GetRow(index + num).GetCell(5, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgVATSchedule4.DataSource[index].TheActualAmountDeducted);
                        sheet.GetRow(index + num).GetCell(6, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgVATSchedule4.DataSource[index].EndingBalance);
                    }

                    int picIndex = Common.ExcelAddPicture(workbook_97_2003, workbook_2007, qrCodeImages["附表四"], PictureType.PNG);
                    IDrawing drawing = sheet.CreateDrawingPatriarch();

                    if (workbook_97_2003 != null)
                    {
                        Common.ExcelShowPicture_97_2003(workbook_97_2003, drawing, picIndex, 40, 0, 1000, 0, 6, 0, 6, 3, false);
                    }
                    if (workbook_2007 != null)
                    {
                        Common.ExcelShowPicture_2007(workbook_2007, drawing, picIndex, -1500000, 0, 0, 0, 7, 0, 7, 3, false);
                    }
                }
                else
                {
                    Common.ExcelRemoveSheet(workbook_97_2003, workbook_2007, sheet);
                }

                //固定资产进项税额抵扣情况表
                sheet = null;
                if (workbook_97_2003 != null)
                {
                    sheet = workbook_97_2003.GetSheet("固定资产进项税额抵扣情况表");
                }
                if (workbook_2007 != null)
                {
                    sheet = workbook_2007.GetSheet("固定资产进项税额抵扣情况表");
                }

                if (tiVATFixedAssets.Visibility == System.Windows.Visibility.Visible)
                {
                    // The leading full-width spaces push 填表日期 toward the right of row 2's first
                    // cell. Row 3 holds the taxpayer name with its label.
                    sheet.GetRow(2).GetCell(0, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("　　　　　　　　　　　　　　　　　　　　　　　　　　　　填表日期：" + FilingDateBlock.Text);
                    sheet.GetRow(3).GetCell(0, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("纳税人名称（公章）：" + tbNSRXM.Text);

                    // Grid rows go to row 5 onward, and the totals are then written to the fixed
                    // row 7. With two grid rows, rows 5 and 6 hold detail and row 7 the totals. A
                    // third grid row would be written to row 7 and then overwritten by the totals
                    // line.
                    for (index = 0; index < mdgVATFixedAssets.DataSource.Count; index++)
                    {

                        sheet.GetRow(index + 5).GetCell(1, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgVATFixedAssets.DataSource[index].InputTax);
                        sheet.GetRow(index + 5).GetCell(2, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgVATFixedAssets.DataSource[index].InputTaxTotal);
                    }
                    // The totals come from the grid's GetFooterCellValue with column keys "2" and
                    // "3", rather than being summed here. Changing the grid's column keys means
                    // changing these strings.
                    sheet.GetRow(7).GetCell(1, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgVATFixedAssets.GetFooterCellValue("2", "0", false));
                    sheet.GetRow(7).GetCell(2, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgVATFixedAssets.GetFooterCellValue("3", "0", false));

                    int picIndex = Common.ExcelAddPicture(workbook_97_2003, workbook_2007, qrCodeImages["固定资产进项税额抵扣情况表"], PictureType.PNG);
                    IDrawing drawing = sheet.CreateDrawingPatriarch();

                    if (workbook_97_2003 != null)
                    {
                        Common.ExcelShowPicture_97_2003(workbook_97_2003, drawing, picIndex, 750, 0, 1023, 0, 2, 0, 2, 2, false);
                    }
                    if (workbook_2007 != null)
                    {
                        Common.ExcelShowPicture_2007(workbook_2007, drawing, picIndex, -1200000, 0, 0, 0, 3, 0, 3, 2, false);
                    }
                }
                else
                {
                    Common.ExcelRemoveSheet(workbook_97_2003, workbook_2007, sheet);
                }
                //增值税应纳税额抵减清单
                sheet = null;
                if (workbook_97_2003 != null)
                {
                    sheet = workbook_97_2003.GetSheet("增值税应纳税额抵减清单");
                }
                if (workbook_2007 != null)
                {
                    sheet = workbook_2007.GetSheet("增值税应纳税额抵减清单");
                }

                // The deduction list has three fixed parts: rows 4 and 5 from the first grid,
                // invoice rows 8 to 10 from the second grid, and row 14 from the third grid. When
                // the tab is hidden, the whole sheet is removed.
                if (tiVATTaxableDeduction.Visibility == System.Windows.Visibility.Visible)
                {
                    sheet.GetRow(2).GetCell(0, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("填表日期：" + FilingDateBlock.Text);

                    // The first grid is read by position, so it must hold at least two entries.
                    // Entry 0 fills row 4 and entry 1 fills row 5, each into columns 2 and 6; a
                    // shorter grid makes the indexer throw and stops the export.
                    sheet.GetRow(4).GetCell(2, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgVATTaxableDeduction_MX1.DataSource[0].Content1);
                    sheet.GetRow(4).GetCell(6, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgVATTaxableDeduction_MX1.DataSource[0].Content2);
                    sheet.GetRow(5).GetCell(2, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgVATTaxableDeduction_MX1.DataSource[1].Content1);
                    sheet.GetRow(5).GetCell(6, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgVATTaxableDeduction_MX1.DataSource[1].Content2);

                    // Only the second grid is checked for null. Its entries are routed to rows by
                    // invoice category rather than written in list order.
                    if (mdgVATTaxableDeduction_MX2 != null && mdgVATTaxableDeduction_MX2.DataSource != null)
                    {
                        for (int i = 0; i < mdgVATTaxableDeduction_MX2.DataSource.Count; i++)
                        {
                            int rowIndex = -1;
                            // The category text chooses the row. 增值税专用发票 goes to row 8, either
                            // spelling of the manual invoice goes to row 9, and either spelling of
                            // the fixed-amount invoice goes to row 10. Any other text gives -1,
                            // and the entry is skipped. Two entries with the same category write
                            // the same row, so the later entry wins.
                            switch (mdgVATTaxableDeduction_MX2.DataSource[i].InvoiceCategoryValue)
                            {
                                case "增值税专用发票":
                                    rowIndex = 8;
                                    break;
                                case "通用手工发票":
                                case "普通通用手工发票":
                                    rowIndex = 9;
                                    break;
                                case "定额发票":
                                case "普通发票定额发票":
                                    rowIndex = 10;
                                    break;
                                default:
                                    rowIndex = -1;
                                    break;
                            }

                            if (rowIndex != -1)
                            {
                                sheet.GetRow(rowIndex).GetCell(2, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgVATTaxableDeduction_MX2.DataSource[i].InvoiceCode);
                                sheet.GetRow(rowIndex).GetCell(3, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgVATTaxableDeduction_MX2.DataSource[i].InvoiceNumber);
                                sheet.GetRow(rowIndex).GetCell(4, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgVATTaxableDeduction_MX2.DataSource[i].ItemDescriptionValue);
                                sheet.GetRow(rowIndex).GetCell(5, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgVATTaxableDeduction_MX2.DataSource[i].LeviedForTotalAmount);
                                // DateOfDraft is parsed with Convert.ToDateTime under the current
                                // culture and rewritten as a four-digit year, two-digit month and
                                // two-digit day, followed by 年, 月 and 日 respectively. An empty or
                                // null value writes an empty string. Text that cannot be parsed
                                // throws FormatException, which stops the export.
                                string dateOfDraft = "";
                                if (!string.IsNullOrEmpty(mdgVATTaxableDeduction_MX2.DataSource[i].DateOfDraft))
                                {
                                    dateOfDraft = Convert.ToDateTime(mdgVATTaxableDeduction_MX2.DataSource[i].DateOfDraft).ToString("yyyy年MM月dd日");
                                }
                                sheet.GetRow(rowIndex).GetCell(6, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(dateOfDraft);
                                // Only the special-invoice row 8 has a certification column.
                                // Column 7 gets 是 when Certification is true and 否 otherwise; rows
                                // 9 and 10 leave column 7 as the template has it.
                                if (rowIndex == 8)
                                {
                                    sheet.GetRow(rowIndex).GetCell(7, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgVATTaxableDeduction_MX2.DataSource[i].Certification == true ? "是" : "否");
                                }
                            }

                        }
                    }

                    // The third grid is read at entry 0 only, so it must hold at least one entry.
                    // Its five values go to row 14 in columns 0 to 3 and 6; columns 4 and 5 are
                    // not written.
                    sheet.GetRow(14).GetCell(0, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgVATTaxableDeduction_MX3.DataSource[0].ShouldTaxCredits);
                    sheet.GetRow(14).GetCell(1, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgVATTaxableDeduction_MX3.DataSource[0].NoTaxCredits);
                    sheet.GetRow(14).GetCell(2, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgVATTaxableDeduction_MX3.DataSource[0].Subtotal);
                    sheet.GetRow(14).GetCell(3, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgVATTaxableDeduction_MX3.DataSource[0].DeclareToTaxCuts);
                    sheet.GetRow(14).GetCell(6, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgVATTaxableDeduction_MX3.DataSource[0].CurrentPeriodNoTaxCredits);


                    int picIndex = Common.ExcelAddPicture(workbook_97_2003, workbook_2007, qrCodeImages["增值税应纳税额抵减清单"], PictureType.PNG);
                    IDrawing drawing = sheet.CreateDrawingPatriarch();

                    if (workbook_97_2003 != null)
                    {
                        Common.ExcelShowPicture_97_2003(workbook_97_2003, drawing, picIndex, 340, 0, 1023, 0, 7, 0, 7, 2, false);
                    }
                    if (workbook_2007 != null)
                    {
                        Common.ExcelShowPicture_2007(workbook_2007, drawing, picIndex, -1200000, 0, 0, 0, 8, 0, 8, 2, false);
                    }
                }
                else
                {
                    Common.ExcelRemoveSheet(workbook_97_2003, workbook_2007, sheet);
                }


                //增值税运输发票抵扣清单
                sheet = null;
                if (workbook_97_2003 != null)
                {
                    sheet = workbook_97_2003.GetSheet("增值税运输发票抵扣清单");
                }
                if (workbook_2007 != null)
                {
                    sheet = workbook_2007.GetSheet("增值税运输发票抵扣清单");
                }

                // The transport list is removed when hidden. When visible, its header row 2 takes
                // the taxpayer number, name and period as bare values in columns 2, 5 and 8, with
                // no labels in the strings.
                if (tiVATTransportInvoiceDeduction.Visibility == System.Windows.Visibility.Visible)
                {
                    sheet.GetRow(2).GetCell(2, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(tbSH.Text);
                    sheet.GetRow(2).GetCell(5, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(tbNSRXM.Text);
                    sheet.GetRow(2).GetCell(8, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(TaxPeriodStartBlock.Text + " 至 " + TaxPeriodEndBlock.Text);

                    //从第四行开始
                    int startIndex = 4;
                    // Rows grow with the data. Grid row 0 uses template row 4 as it stands, and
                    // every later row first calls ExcelAddRow with its target index and 4 as the
                    // third argument, because the GetRow calls that follow need a row at that
                    // index. With three grid rows, the detail occupies rows 4, 5 and 6.
                    for (index = 0; index < mdgVATTransportInvoiceDeduction.DataSource.Count; index++)
                    {
                        if (index != 0)
                        {
                            Common.ExcelAddRow(sheet, index + startIndex, startIndex);
                        }
                        // Column 0 takes the grid's own cell text for column key "0" of this row
                        // through GetCellValue, not a field of the data item. The row number is
                        // passed as a string.
                        sheet.GetRow(index + startIndex).GetCell(0, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgVATTransportInvoiceDeduction.GetCellValue("0", index.ToString(), true));
                        sheet.GetRow(index + startIndex).GetCell(1, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgVATTransportInvoiceDeduction.DataSource[index].InvoicesValue);
                        sheet.GetRow(index + startIndex).GetCell(2, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgVATTransportInvoiceDeduction.DataSource[index].InvoiceNumber);
                        string invoiceDate = "";
                        if (!string.IsNullOrEmpty(mdgVATTransportInvoiceDeduction.DataSource[index].InvoiceDate))
                        {
                            invoiceDate = Convert.ToDateTime(mdgVATTransportInvoiceDeduction.DataSource[index].InvoiceDate).ToString("yyyy年MM月dd日");
                        }
                        // The invoice date uses the same handling as the deduction list: empty or
                        // null stays empty, and anything else is parsed and rewritten with 年, 月
                        // and 日.
                        sheet.GetRow(index + startIndex).GetCell(3, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(invoiceDate);
                        sheet.GetRow(index + startIndex).GetCell(4, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgVATTransportInvoiceDeduction.DataSource[index].TransportUnitName);
                        sheet.GetRow(index + startIndex).GetCell(5, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgVATTransportInvoiceDeduction.DataSource[index].TaxpayerNumberTransportUnits);
                        sheet.GetRow(index + startIndex).GetCell(6, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgVATTransportInvoiceDeduction.DataSource[index].NameOfLocalTaxationBureau);
                        sheet.GetRow(index + startIndex).GetCell(7, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgVATTransportInvoiceDeduction.DataSource[index].LocalTaxationBureau);
                        sheet.GetRow(index + startIndex).GetCell(8, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgVATTransportInvoiceDeduction.DataSource[index].FreightAmount);
                        sheet.GetRow(index + startIndex).GetCell(9, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgVATTransportInvoiceDeduction.DataSource[index].OffsetTheFreightAmount);
                        sheet.GetRow(index + startIndex).GetCell(10, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgVATTransportInvoiceDeduction.DataSource[index].InputTax);
                    }

                    //最后一行
                    int footerRowIndex = mdgVATTransportInvoiceDeduction.DataSource.Count + startIndex;
                    // The totals row sits right after the data. With three grid rows it is row 7,
                    // added with row 4 as the third argument. With an empty grid it falls on row 4
                    // itself, and no detail row is written at all.
                    Common.ExcelAddRow(sheet, footerRowIndex, startIndex);

                    // 合计 is written to column 0, and columns 0 and 1 are merged and centred.
                    // Columns 2 to 7 get a dash placeholder, and columns 8 to 10 take the grid's
                    // footer values for keys "8", "9" and "10".
                    sheet.GetRow(footerRowIndex).GetCell(0, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("合计");
                    Common.ExcelMergeCells(workbook_97_2003, workbook_2007, sheet, footerRowIndex, 0, footerRowIndex, 1, NPOI.SS.UserModel.HorizontalAlignment.Center);

                    sheet.GetRow(footerRowIndex).GetCell(2, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("— —");
                    sheet.GetRow(footerRowIndex).GetCell(3, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("— —");
                    sheet.GetRow(footerRowIndex).GetCell(4, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("— —");
                    sheet.GetRow(footerRowIndex).GetCell(5, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("— —");
                    sheet.GetRow(footerRowIndex).GetCell(6, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("— —");
                    sheet.GetRow(footerRowIndex).GetCell(7, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("— —");
                    sheet.GetRow(footerRowIndex).GetCell(8, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgVATTransportInvoiceDeduction.GetFooterCellValue("8", "0", false));
                    sheet.GetRow(footerRowIndex).GetCell(9, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgVATTransportInvoiceDeduction.GetFooterCellValue("9", "0", false));
                    sheet.GetRow(footerRowIndex).GetCell(10, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgVATTransportInvoiceDeduction.GetFooterCellValue("10", "0", false));

                    //页尾
                    Common.ExcelAddRow(sheet, footerRowIndex + 2, 4);
                    // The note goes two rows below the totals, leaving footerRowIndex + 1
                    // unwritten. With three grid rows, the totals are on row 7 and the note on row
                    // 9. The note row is added with row 4 as the third argument and merged across
                    // columns 0 to 10, left aligned.
                    sheet.GetRow(footerRowIndex + 2).GetCell(0, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("说明：铁路运输填写汇总数，发票份数为1，不填写发票代码、发票号码、开票日期、运输单位名称、运输单位纳税人识别号、运输单位主管地方税局名称、运输单位主管地方税务局代码，其他运输均已纳入营改增，开具货物运输业增值税专用发票，无需填写本清单。");
                    Common.ExcelMergeCells(workbook_97_2003, workbook_2007, sheet, footerRowIndex + 2, 0, footerRowIndex + 2, 10, NPOI.SS.UserModel.HorizontalAlignment.Left);

                    // The image is placed after all rows have been added, so the row count of this
                    // sheet does not change after the picture is anchored.
                    int picIndex = Common.ExcelAddPicture(workbook_97_2003, workbook_2007, qrCodeImages["增值税运输发票抵扣清单"], PictureType.PNG);
                    IDrawing drawing = sheet.CreateDrawingPatriarch();

                    if (workbook_97_2003 != null)
                    {
                        Common.ExcelShowPicture_97_2003(workbook_97_2003, drawing, picIndex, 450, 0, 1023, 0, 12, 0, 12, 2, false);
                    }
                    if (workbook_2007 != null)
                    {
                        Common.ExcelShowPicture_2007(workbook_2007, drawing, picIndex, -1000000, 0, 0, 0, 13, 0, 13, 2, false);
                    }

                }
                else
                {
                    Common.ExcelRemoveSheet(workbook_97_2003, workbook_2007, sheet);
                }

                //海关完税凭证抵扣清单
                sheet = null;
                if (workbook_97_2003 != null)
                {
                    sheet = workbook_97_2003.GetSheet("海关完税凭证抵扣清单");
                }
                if (workbook_2007 != null)
                {
                    sheet = workbook_2007.GetSheet("海关完税凭证抵扣清单");
                }

                // The customs list has no header text; only detail, totals and the image are
                // written. When the tab is hidden, the sheet is removed.
                if (tiVATTheCustomsDutyOn.Visibility == System.Windows.Visibility.Visible)
                {
                    //从第四行开始
                    int startIndex = 3;
                    // Detail starts one row higher than in the transport list, at zero-based row
                    // 3, which is the fourth sheet row as the comment above says. Growth works the
                    // same way: row 3 is used directly, and each later entry gets a row added with
                    // 3 as the third argument, so two entries fill rows 3 and 4.
                    for (index = 0; index < mdgVATTheCustomsDutyOn.DataSource.Count; index++)
                    {
                        if (index != 0)
                        {
                            Common.ExcelAddRow(sheet, index + startIndex, startIndex);
                        }
                        sheet.GetRow(index + startIndex).GetCell(0, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgVATTheCustomsDutyOn.GetCellValue("0", index.ToString(), true));
                        sheet.GetRow(index + startIndex).GetCell(1, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgVATTheCustomsDutyOn.DataSource[index].PaymentNumber);
                        sheet.GetRow(index + startIndex).GetCell(2, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgVATTheCustomsDutyOn.DataSource[index].ImportPortNo);
                        sheet.GetRow(index + startIndex).GetCell(3, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgVATTheCustomsDutyOn.DataSource[index].ImportPortName);

                        // IssuedDate uses the same date handling as the other lists. An empty or
                        // null value writes an empty string, and a non-empty value must parse as a
                        // date or the export stops.
                        string issuedData = "";
                        if (!string.IsNullOrEmpty(mdgVATTheCustomsDutyOn.DataSource[index].IssuedDate))
                        {
                            issuedData = Convert.ToDateTime(mdgVATTheCustomsDutyOn.DataSource[index].IssuedDate).ToString("yyyy年MM月dd日");
                        }
                        sheet.GetRow(index + startIndex).GetCell(4, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(issuedData);
                        sheet.GetRow(index + startIndex).GetCell(5, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgVATTheCustomsDutyOn.DataSource[index].TaxAmount);
                        // IsTheBack is written as 是 when it is true and as 否 otherwise. Remark
                        // goes to column 7 as it stands.
                        sheet.GetRow(index + startIndex).GetCell(6, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgVATTheCustomsDutyOn.DataSource[index].IsTheBack == true ? "是" : "否");
                        sheet.GetRow(index + startIndex).GetCell(7, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgVATTheCustomsDutyOn.DataSource[index].Remark);
                    }

                    //最后一行
                    int footerRowIndex = mdgVATTheCustomsDutyOn.DataSource.Count + startIndex;
                    // The totals row goes right after the data, for example row 5 for two entries.
                    // Only columns 1 and 5 carry footer values (keys "1" and "5"); the rest get
                    // dash placeholders. Unlike the transport list, no cells are merged on this
                    // row.
                    Common.ExcelAddRow(sheet, footerRowIndex, startIndex);

                    sheet.GetRow(footerRowIndex).GetCell(0, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("合计");
                    sheet.GetRow(footerRowIndex).GetCell(1, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgVATTheCustomsDutyOn.GetFooterCellValue("1", "0", false));
                    sheet.GetRow(footerRowIndex).GetCell(2, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("— —");
                    sheet.GetRow(footerRowIndex).GetCell(3, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("— —");
                    sheet.GetRow(footerRowIndex).GetCell(4, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("— —");
                    sheet.GetRow(footerRowIndex).GetCell(5, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgVATTheCustomsDutyOn.GetFooterCellValue("5", "0", false));
                    sheet.GetRow(footerRowIndex).GetCell(6, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("— —");
                    sheet.GetRow(footerRowIndex).GetCell(7, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("— —");

                    int picIndex = Common.ExcelAddPicture(workbook_97_2003, workbook_2007, qrCodeImages["海关完税凭证抵扣清单"], PictureType.PNG);
                    IDrawing drawing = sheet.CreateDrawingPatriarch();

                    if (workbook_97_2003 != null)
                    {
                        Common.ExcelShowPicture_97_2003(workbook_97_2003, drawing, picIndex, 480, 0, 1023, 0, 7, 0, 7, 1, false);
                    }
                    if (workbook_2007 != null)
                    {
                        Common.ExcelShowPicture_2007(workbook_2007, drawing, picIndex, -1000000, 0, 0, 0, 8, 0, 8, 1, false);
                    }
                }
                else
                {
                    Common.ExcelRemoveSheet(workbook_97_2003, workbook_2007, sheet);
                }

                //成品油购销存情况明细表
                sheet = null;
                if (workbook_97_2003 != null)
                {
                    sheet = workbook_97_2003.GetSheet("成品油购销存情况明细表");
                }
                if (workbook_2007 != null)
                {
                    sheet = workbook_2007.GetSheet("成品油购销存情况明细表");
                }

                // The refined-oil table is removed when hidden. When visible, row 2 carries the
                // unit name in column 0 and the period, padded with full-width spaces, in column
                // 8.
                if (tiVATRefinedOilSalesToSave.Visibility == System.Windows.Visibility.Visible)
                {

                    sheet.GetRow(2).GetCell(0, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("单位名称：" + tbNSRXM.Text);
                    sheet.GetRow(2).GetCell(8, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("　　　　　　　　　　　　　　　　　税款所属期：" + TaxPeriodStartBlock.Text + " 至 " + TaxPeriodEndBlock.Text);

                    int startIndex = 8;
                    // Detail rows start at zero-based row 8 and grow like the other lists. Each
                    // row writes twenty columns: column 0 takes the grid's own column-0 text,
                    // column 1 the product type, and columns 2 to 19 the remaining fields in
                    // template column order.
                    for (index = 0; index < mdgVATRefinedOilSalesToSave.DataSource.Count; index++)
                    {
                        if (index != 0)
                        {
                            Common.ExcelAddRow(sheet, index + startIndex, startIndex);
                        }
                        sheet.GetRow(index + startIndex).GetCell(0, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgVATRefinedOilSalesToSave.GetCellValue("0", index.ToString(), true));
                        sheet.GetRow(index + startIndex).GetCell(1, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgVATRefinedOilSalesToSave.DataSource[index].ProductTypeValue);
                        sheet.GetRow(index + startIndex).GetCell(2, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgVATRefinedOilSalesToSave.DataSource[index].CQKCZGSL);
                        sheet.GetRow(index + startIndex).GetCell(3, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgVATRefinedOilSalesToSave.DataSource[index].CQKCDCSL);
                        sheet.GetRow(index + startIndex).GetCell(4, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgVATRefinedOilSalesToSave.DataSource[index].CQKCZGJE);
                        sheet.GetRow(index + startIndex).GetCell(5, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgVATRefinedOilSalesToSave.DataSource[index].CQKCDCJE);
                        sheet.GetRow(index + startIndex).GetCell(6, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgVATRefinedOilSalesToSave.DataSource[index].BQRKZGSL);
                        sheet.GetRow(index + startIndex).GetCell(7, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgVATRefinedOilSalesToSave.DataSource[index].BQRKDCSL);
                        sheet.GetRow(index + startIndex).GetCell(8, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgVATRefinedOilSalesToSave.DataSource[index].BQRKZGJE);
                        sheet.GetRow(index + startIndex).GetCell(9, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgVATRefinedOilSalesToSave.DataSource[index].BQRKDCJE);
                        sheet.GetRow(index + startIndex).GetCell(10, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgVATRefinedOilSalesToSave.DataSource[index].BQCKYSBFSL);
                        sheet.GetRow(index + startIndex).GetCell(11, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgVATRefinedOilSalesToSave.DataSource[index].BQCKYSBFLE);
                        sheet.GetRow(index + startIndex).GetCell(12, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgVATRefinedOilSalesToSave.DataSource[index].BQCKFYSBFZGSL);
                        sheet.GetRow(index + startIndex).GetCell(13, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgVATRefinedOilSalesToSave.DataSource[index].BQCKFYSBFDCSL);
                        sheet.GetRow(index + startIndex).GetCell(14, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgVATRefinedOilSalesToSave.DataSource[index].BQCKFYSBFZGJE);
                        sheet.GetRow(index + startIndex).GetCell(15, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgVATRefinedOilSalesToSave.DataSource[index].BQCKFYSBFDCJE);
                        sheet.GetRow(index + startIndex).GetCell(16, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgVATRefinedOilSalesToSave.DataSource[index].QMKCZGSL);
                        sheet.GetRow(index + startIndex).GetCell(17, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgVATRefinedOilSalesToSave.DataSource[index].QMKCDCSL);
                        sheet.GetRow(index + startIndex).GetCell(18, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgVATRefinedOilSalesToSave.DataSource[index].QMKCZGJE);
                        sheet.GetRow(index + startIndex).GetCell(19, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgVATRefinedOilSalesToSave.DataSource[index].QMKCDCJE);
                    }

                    //最后一行
                    int footerRowIndex = mdgVATRefinedOilSalesToSave.DataSource.Count + startIndex;
                    // The totals row follows the data. Only columns 4, 8, 11, 14 and 18 receive
                    // footer values, read by the same numeric column keys. Every other column from
                    // 1 to 19 gets the dash placeholder.
                    Common.ExcelAddRow(sheet, footerRowIndex, startIndex);

                    sheet.GetRow(footerRowIndex).GetCell(0, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("合计");
                    sheet.GetRow(footerRowIndex).GetCell(1, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("— —");
                    sheet.GetRow(footerRowIndex).GetCell(2, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("— —");
                    sheet.GetRow(footerRowIndex).GetCell(3, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("— —");
                    sheet.GetRow(footerRowIndex).GetCell(4, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgVATRefinedOilSalesToSave.GetFooterCellValue("4", "0", false));
                    sheet.GetRow(footerRowIndex).GetCell(5, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("— —");
                    sheet.GetRow(footerRowIndex).GetCell(6, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("— —");
                    sheet.GetRow(footerRowIndex).GetCell(7, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("— —");
                    sheet.GetRow(footerRowIndex).GetCell(8, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgVATRefinedOilSalesToSave.GetFooterCellValue("8", "0", false));
                    sheet.GetRow(footerRowIndex).GetCell(9, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("— —");
                    sheet.GetRow(footerRowIndex).GetCell(10, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("— —");
                    sheet.GetRow(footerRowIndex).GetCell(11, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgVATRefinedOilSalesToSave.GetFooterCellValue("11", "0", false));
                    sheet.GetRow(footerRowIndex).GetCell(12, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("— —");
                    sheet.GetRow(footerRowIndex).GetCell(13, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("— —");
                    sheet.GetRow(footerRowIndex).GetCell(14, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgVATRefinedOilSalesToSave.GetFooterCellValue("14", "0", false));
                    sheet.GetRow(footerRowIndex).GetCell(15, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("— —");
                    sheet.GetRow(footerRowIndex).GetCell(16, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("— —");
                    sheet.GetRow(footerRowIndex).GetCell(17, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("— —");
                    sheet.GetRow(footerRowIndex).GetCell(18, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgVATRefinedOilSalesToSave.GetFooterCellValue("18", "0", false));
                    sheet.GetRow(footerRowIndex).GetCell(19, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("— —");

                    // This image is placed after the row count is final, as in the other growing
                    // lists.
                    int picIndex = Common.ExcelAddPicture(workbook_97_2003, workbook_2007, qrCodeImages["成品油购销存情况明细表"], PictureType.PNG);
                    IDrawing drawing = sheet.CreateDrawingPatriarch();

                    if (workbook_97_2003 != null)
                    {
                        Common.ExcelShowPicture_97_2003(workbook_97_2003, drawing, picIndex, 490, 0, 1023, 0, 18, 0, 18, 2, false);
                    }
                    if (workbook_2007 != null)
                    {
                        Common.ExcelShowPicture_2007(workbook_2007, drawing, picIndex, -1000000, 0, 0, 0, 19, 0, 19, 2, false);
                    }
                }
                else
                {
                    Common.ExcelRemoveSheet(workbook_97_2003, workbook_2007, sheet);
                }

                //部分产品销售统计表
                sheet = null;
                if (workbook_97_2003 != null)
                {
                    sheet = workbook_97_2003.GetSheet("部分产品销售统计表");
                }
                if (workbook_2007 != null)
                {
                    sheet = workbook_2007.GetSheet("部分产品销售统计表");
                }

                // The product statistics sheet is removed when hidden. When visible, row 3 carries
                // both the taxpayer name in column 0 and the taxpayer number in column 3, each
                // with its label in the same string.
                if (tiVATProductSalesStatistics.Visibility == System.Windows.Visibility.Visible)
                {
                    sheet.GetRow(2).GetCell(0, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("　　　　　　　　　　　　　　　　　　　　　　　　　　　　税款所属期：" + TaxPeriodStartBlock.Text + " 至 " + TaxPeriodEndBlock.Text);
                    sheet.GetRow(3).GetCell(0, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("纳税人名称（公章）：" + tbNSRXM.Text);
                    sheet.GetRow(3).GetCell(3, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("纳税人识别号：" + tbSH.Text);
                    sheet.GetRow(4).GetCell(0, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("填表日期：" + FilingDateBlock.Text);

                    // No rows are added here. Grid row n goes to sheet row n + 6, with quantity in
                    // column 2 and amount in column 3.
                    for (index = 0; index < mdgVATProductSalesStatistics.DataSource.Count; index++)
                    {
                        sheet.GetRow(index + 6).GetCell(2, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgVATProductSalesStatistics.DataSource[index].XSSL);
                        sheet.GetRow(index + 6).GetCell(3, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgVATProductSalesStatistics.DataSource[index].XSE);
                    }

                    int picIndex = Common.ExcelAddPicture(workbook_97_2003, workbook_2007, qrCodeImages["部分产品销售统计表"], PictureType.PNG);
                    IDrawing drawing = sheet.CreateDrawingPatriarch();

                    if (workbook_97_2003 != null)
                    {
                        Common.ExcelShowPicture_97_2003(workbook_97_2003, drawing, picIndex, 600, 0, 1023, 0, 3, 0, 3, 2, false);
                    }
                    if (workbook_2007 != null)
                    {
                        Common.ExcelShowPicture_2007(workbook_2007, drawing, picIndex, -1000000, 0, 0, 0, 4, 0, 4, 2, false);
                    }
                }
                else
                {
                    Common.ExcelRemoveSheet(workbook_97_2003, workbook_2007, sheet);
                }

                //以下6个表为2016年6张新表，已经改版的不再处理

                #region 1.增值税减免税申报明细表
                if (dicReportData.ContainsKey("VATJSMSSBB_MX1"))
                {
                    // This region runs only when dicReportData holds the key VATJSMSSBB_MX1.
                    // Without that key, the sheet is neither filled nor removed and stays in the
                    // workbook as it is in the template. Unlike the next two regions, the sheet
                    // lookup happens inside the check.
                    sheet = null;
                    if (workbook_97_2003 != null)
                    {
                        sheet = workbook_97_2003.GetSheet("增值税减免税申报明细表");
                    }
                    if (workbook_2007 != null)
                    {
                        sheet = workbook_2007.GetSheet("增值税减免税申报明细表");
                    }
                    if (tiVATDerateItem.Visibility == System.Windows.Visibility.Visible)
                    {


                        // The period here is joined with 至 without surrounding spaces. The
                        // taxpayer name comes from App.SelectedQYXX.QYMC rather than from the
                        // tbNSRXM box used by the other sheets.
                        sheet.GetRow(2).GetCell(0, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("税款所属时间：" + TaxPeriodStartBlock.Text + "至" + TaxPeriodEndBlock.Text);
                        sheet.GetRow(3).GetCell(0, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("纳税人名称（公章）：" + Mibeto.KJPT.Client.Commons.App.SelectedQYXX.QYMC);


                        // Row 7 holds the first grid's totals, read from its footer with keys "3"
                        // to "7" into columns 2 to 6. These totals are written before any detail
                        // rows are added beneath them.
                        int startIndex = 7;
                        sheet.GetRow(startIndex).GetCell(2, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(ReliefDetailGrid1.GetFooterCellValue("3", "0", false));
                        sheet.GetRow(startIndex).GetCell(3, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(ReliefDetailGrid1.GetFooterCellValue("4", "0", false));
                        sheet.GetRow(startIndex).GetCell(4, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(ReliefDetailGrid1.GetFooterCellValue("5", "0", false));
                        sheet.GetRow(startIndex).GetCell(5, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(ReliefDetailGrid1.GetFooterCellValue("6", "0", false));
                        sheet.GetRow(startIndex).GetCell(6, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(ReliefDetailGrid1.GetFooterCellValue("7", "0", false));
                        //从第8行开始
                        startIndex = 8;
                        // Entries whose BES state is Delete are left out. The 栏次 numbers and every
                        // row position below are computed from q.Count, the number of kept
                        // entries.
                        List<VATJSMSSBB_MX1Entity> q = ReliefDetailGrid1.DataSource.Where(p => p.BES != Mibeto.KJPT.ClientEntity.BaseEntity.BaseEntityState.Delete).ToList();
                        // xh counts kept entries from 1, and column 1 receives xh + 1. The first
                        // kept entry is therefore numbered 2 and the second 3.
                        int xh = 1;
                        for (index = 0; index < q.Count; index++)
                        {
                            // A row is added for every kept entry, the first included, each with
                            // row 7 as the third argument of ExcelAddRow. Two entries occupy rows
                            // 8 and 9.
                            if (index >= 0)
                            {
                                Common.ExcelAddRow(sheet, index + startIndex, 7);
                            }
                            // An empty or null JSXZDM writes an empty string. Otherwise, the code
                            // and the name are joined with a semicolon into column 0.
                            if (q[index].JSXZDM == "" || string.IsNullOrEmpty(q[index].JSXZDM))
                            {
                                sheet.GetRow(startIndex + index).GetCell(0, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(""); ;
                            }
                            else
                            {
                                sheet.GetRow(startIndex + index).GetCell(0, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(q[index].JSXZDM + ";" + q[index].JSXZMC);
                            }
                            // Each cell is followed by an ExcelMergeCells call whose start and end
                            // are the same cell, passing only an alignment. The label and 栏次 are
                            // centred, and the five amount columns are right aligned.
                            Common.ExcelMergeCells(workbook_97_2003, workbook_2007, sheet, startIndex + index, 0, startIndex + index, 0, NPOI.SS.UserModel.HorizontalAlignment.Center);
                            sheet.GetRow(startIndex + index).GetCell(1, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(xh + 1);
                            Common.ExcelMergeCells(workbook_97_2003, workbook_2007, sheet, startIndex + index, 1, startIndex + index, 1, NPOI.SS.UserModel.HorizontalAlignment.Center);
                            sheet.GetRow(startIndex + index).GetCell(2, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(q[index].QCYE);
                            Common.ExcelMergeCells(workbook_97_2003, workbook_2007, sheet, startIndex + index, 2, startIndex + index, 2, NPOI.SS.UserModel.HorizontalAlignment.Right);
                            sheet.GetRow(startIndex + index).GetCell(3, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(q[index].BQFSE);
                            Common.ExcelMergeCells(workbook_97_2003, workbook_2007, sheet, startIndex + index, 3, startIndex + index, 3, NPOI.SS.UserModel.HorizontalAlignment.Right);
                            sheet.GetRow(startIndex + index).GetCell(4, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(q[index].BQYDJSE);
                            Common.ExcelMergeCells(workbook_97_2003, workbook_2007, sheet, startIndex + index, 4, startIndex + index, 4, NPOI.SS.UserModel.HorizontalAlignment.Right);
                            sheet.GetRow(startIndex + index).GetCell(5, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(q[index].BQSJDJSE);
                            Common.ExcelMergeCells(workbook_97_2003, workbook_2007, sheet, startIndex + index, 5, startIndex + index, 5, NPOI.SS.UserModel.HorizontalAlignment.Right);
                            sheet.GetRow(startIndex + index).GetCell(6, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(q[index].QMYE);
                            Common.ExcelMergeCells(workbook_97_2003, workbook_2007, sheet, startIndex + index, 6, startIndex + index, 6, NPOI.SS.UserModel.HorizontalAlignment.Right);
                            xh = xh + 1;
                        }
                        // Everything after the detail is placed relative to q.Count. With q.Count
                        // = 2, the 二.免税项目 heading goes to row 10, merged across columns 0 to 6.
                        // The two header rows go to rows 11 and 12, 合计 to row 13 with 栏次 4, 出口免税
                        // to row 14 with 栏次 5, and the second grid's entries start at row 15 with
                        // 栏次 6.
                        startIndex = q.Count + 8;
                        Common.ExcelAddRow(sheet, startIndex, 7);
                        sheet.GetRow(startIndex).GetCell(0, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(" 二.免税项目");
                        Common.ExcelMergeCells(workbook_97_2003, workbook_2007, sheet, startIndex, 0, startIndex, 6, NPOI.SS.UserModel.HorizontalAlignment.Center);

                        startIndex = q.Count + 9;
                        int startIndex2 = q.Count + 10;
                        Common.ExcelAddRow(sheet, startIndex, 7);
                        Common.ExcelAddRow(sheet, startIndex2, 7);
                        // Both header rows are set to height 500, which NPOI reads in twentieths
                        // of a point. Columns 0 and 1 are merged across both rows. Columns 2 to 6
                        // carry a caption on the first row and a column label such as 3=1-2 on the
                        // second.
                        sheet.GetRow(startIndex).Height = 500;
                        sheet.GetRow(startIndex2).Height = 500;
                        sheet.GetRow(startIndex).GetCell(0, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("免税性质代码及名称");
                        Common.ExcelMergeCells(workbook_97_2003, workbook_2007, sheet, startIndex, 0, startIndex2, 0, NPOI.SS.UserModel.HorizontalAlignment.Center);
                        sheet.GetRow(startIndex).GetCell(1, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("栏次");
                        Common.ExcelMergeCells(workbook_97_2003, workbook_2007, sheet, startIndex, 1, startIndex2, 1, NPOI.SS.UserModel.HorizontalAlignment.Center);
                        sheet.GetRow(startIndex).GetCell(2, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("免征增值税项目销售额");
                        Common.ExcelMergeCells(workbook_97_2003, workbook_2007, sheet, startIndex, 2, startIndex, 2, NPOI.SS.UserModel.HorizontalAlignment.Center);
                        sheet.GetRow(startIndex).GetCell(3, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("免税销售额扣除项目本期实际扣除金额");
                        Common.ExcelMergeCells(workbook_97_2003, workbook_2007, sheet, startIndex, 3, startIndex, 3, NPOI.SS.UserModel.HorizontalAlignment.Center);
                        sheet.GetRow(startIndex).GetCell(4, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("扣除后免税销售额");
                        Common.ExcelMergeCells(workbook_97_2003, workbook_2007, sheet, startIndex, 4, startIndex, 4, NPOI.SS.UserModel.HorizontalAlignment.Center);
                        sheet.GetRow(startIndex).GetCell(5, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("免税销售额对应的进项税额");
                        Common.ExcelMergeCells(workbook_97_2003, workbook_2007, sheet, startIndex, 5, startIndex, 5, NPOI.SS.UserModel.HorizontalAlignment.Center);
                        sheet.GetRow(startIndex).GetCell(6, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("免税额");
                        Common.ExcelMergeCells(workbook_97_2003, workbook_2007, sheet, startIndex, 6, startIndex, 6, NPOI.SS.UserModel.HorizontalAlignment.Center);

                        // The second header row holds only the column labels 1, 2, 3=1-2, 4 and 5
                        // as text. Columns 0 and 1 of this row are covered by the vertical merges
                        // made just above.
                        sheet.GetRow(startIndex2).GetCell(2, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("1");
                        Common.ExcelMergeCells(workbook_97_2003, workbook_2007, sheet, startIndex2, 2, startIndex2, 2, NPOI.SS.UserModel.HorizontalAlignment.Center);
                        sheet.GetRow(startIndex2).GetCell(3, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("2");
                        Common.ExcelMergeCells(workbook_97_2003, workbook_2007, sheet, startIndex2, 3, startIndex2, 3, NPOI.SS.UserModel.HorizontalAlignment.Center);
                        sheet.GetRow(startIndex2).GetCell(4, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("3=1-2");
                        Common.ExcelMergeCells(workbook_97_2003, workbook_2007, sheet, startIndex2, 4, startIndex2, 4, NPOI.SS.UserModel.HorizontalAlignment.Center);
                        sheet.GetRow(startIndex2).GetCell(5, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("4");
                        Common.ExcelMergeCells(workbook_97_2003, workbook_2007, sheet, startIndex2, 5, startIndex2, 5, NPOI.SS.UserModel.HorizontalAlignment.Center);
                        sheet.GetRow(startIndex2).GetCell(6, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("5");
                        Common.ExcelMergeCells(workbook_97_2003, workbook_2007, sheet, startIndex2, 6, startIndex2, 6, NPOI.SS.UserModel.HorizontalAlignment.Center);
                        startIndex = q.Count + 11;
                        Common.ExcelAddRow(sheet, startIndex, 7);
                        sheet.GetRow(startIndex).GetCell(0, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("合计");
                        Common.ExcelMergeCells(workbook_97_2003, workbook_2007, sheet, startIndex, 0, startIndex, 0, NPOI.SS.UserModel.HorizontalAlignment.Center);
                        // 栏次 for 合计 is q.Count + 2, one past the last detail entry: with two kept
                        // entries their numbers are 2 and 3, so 合计 gets 4.
                        sheet.GetRow(startIndex).GetCell(1, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(q.Count + 2);
                        Common.ExcelMergeCells(workbook_97_2003, workbook_2007, sheet, startIndex, 1, startIndex, 1, NPOI.SS.UserModel.HorizontalAlignment.Center);
                        // The third grid is read by position: entry 1 fills the 合计 row and entry 0
                        // fills the 出口免税 row below it. The grid must therefore hold at least two
                        // entries in that order.
                        sheet.GetRow(startIndex).GetCell(2, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(ReliefDetailGrid3.DataSource[1].MZXSE);
                        Common.ExcelMergeCells(workbook_97_2003, workbook_2007, sheet, startIndex, 2, startIndex, 2, NPOI.SS.UserModel.HorizontalAlignment.Right);
                        sheet.GetRow(startIndex).GetCell(3, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(ReliefDetailGrid3.DataSource[1].SJKCJE);
                        Common.ExcelMergeCells(workbook_97_2003, workbook_2007, sheet, startIndex, 3, startIndex, 3, NPOI.SS.UserModel.HorizontalAlignment.Right);
                        sheet.GetRow(startIndex).GetCell(4, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(ReliefDetailGrid3.DataSource[1].KCHMSXSE);
                        Common.ExcelMergeCells(workbook_97_2003, workbook_2007, sheet, startIndex, 4, startIndex, 4, NPOI.SS.UserModel.HorizontalAlignment.Right);
                        sheet.GetRow(startIndex).GetCell(5, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(ReliefDetailGrid3.DataSource[1].JXSE);
                        Common.ExcelMergeCells(workbook_97_2003, workbook_2007, sheet, startIndex, 5, startIndex, 5, NPOI.SS.UserModel.HorizontalAlignment.Right);
                        sheet.GetRow(startIndex).GetCell(6, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(ReliefDetailGrid3.DataSource[1].MSE);
                        Common.ExcelMergeCells(workbook_97_2003, workbook_2007, sheet, startIndex, 6, startIndex, 6, NPOI.SS.UserModel.HorizontalAlignment.Right);

                        startIndex = q.Count + 12;
                        Common.ExcelAddRow(sheet, startIndex, 7);
                        sheet.GetRow(startIndex).GetCell(0, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("出口免税");
                        Common.ExcelMergeCells(workbook_97_2003, workbook_2007, sheet, startIndex, 0, startIndex, 0, NPOI.SS.UserModel.HorizontalAlignment.Center);
                        // 出口免税 is numbered q.Count + 3, one past 合计. For example, with two kept
                        // entries it gets 5.
                        sheet.GetRow(startIndex).GetCell(1, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(q.Count + 3);
                        Common.ExcelMergeCells(workbook_97_2003, workbook_2007, sheet, startIndex, 1, startIndex, 1, NPOI.SS.UserModel.HorizontalAlignment.Center);
                        sheet.GetRow(startIndex).GetCell(2, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(ReliefDetailGrid3.DataSource[0].MZXSE);
                        Common.ExcelMergeCells(workbook_97_2003, workbook_2007, sheet, startIndex, 2, startIndex, 2, NPOI.SS.UserModel.HorizontalAlignment.Right);
                        sheet.GetRow(startIndex).GetCell(3, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(ReliefDetailGrid3.DataSource[0].SJKCJE);
                        Common.ExcelMergeCells(workbook_97_2003, workbook_2007, sheet, startIndex, 3, startIndex, 3, NPOI.SS.UserModel.HorizontalAlignment.Right);
                        sheet.GetRow(startIndex).GetCell(4, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(ReliefDetailGrid3.DataSource[0].KCHMSXSE);
                        Common.ExcelMergeCells(workbook_97_2003, workbook_2007, sheet, startIndex, 4, startIndex, 4, NPOI.SS.UserModel.HorizontalAlignment.Right);
                        sheet.GetRow(startIndex).GetCell(5, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(ReliefDetailGrid3.DataSource[0].JXSE);
                        Common.ExcelMergeCells(workbook_97_2003, workbook_2007, sheet, startIndex, 5, startIndex, 5, NPOI.SS.UserModel.HorizontalAlignment.Right);
                        sheet.GetRow(startIndex).GetCell(6, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(ReliefDetailGrid3.DataSource[0].MSE);
                        Common.ExcelMergeCells(workbook_97_2003, workbook_2007, sheet, startIndex, 6, startIndex, 6, NPOI.SS.UserModel.HorizontalAlignment.Right);


                        // The second grid is filtered the same way, dropping entries in Delete
                        // state, and its rows start right after 出口免税 at q.Count + 13.
                        List<VATJSMSSBB_MX2Entity> q2 = ReliefDetailGrid2.DataSource.Where(p => p.BES != Mibeto.KJPT.ClientEntity.BaseEntity.BaseEntityState.Delete).ToList();
                        xh = 1;
                        for (index = 0; index < q2.Count; index++)
                        {
                            // The row index is recomputed on each pass from q.Count instead of
                            // from a running start value. Each entry is placed directly below the
                            // previous one: q.Count + 13, + 14, and so on.
                            startIndex = q.Count + 13 + index;
                            if (index >= 0)
                            {
                                Common.ExcelAddRow(sheet, startIndex, 7);
                            }
                            if (q2[index].MSXZDM == "" || string.IsNullOrEmpty(q2[index].MSXZDM))
                            {
                                sheet.GetRow(startIndex).GetCell(0, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("");
                            }
                            else
                            {
                                sheet.GetRow(startIndex).GetCell(0, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(q2[index].MSXZDM + ";" + q2[index].MSXZMC);
                            }
                            Common.ExcelMergeCells(workbook_97_2003, workbook_2007, sheet, startIndex, 0, startIndex, 0, NPOI.SS.UserModel.HorizontalAlignment.Center);
                            // 栏次 continues after the fixed rows as xh + q.Count + 3. With two
                            // first-grid entries, the first entry here gets 6, one more than 出口免税.
                            sheet.GetRow(startIndex).GetCell(1, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(xh + q.Count + 3);
                            Common.ExcelMergeCells(workbook_97_2003, workbook_2007, sheet, startIndex, 1, startIndex, 1, NPOI.SS.UserModel.HorizontalAlignment.Center);
                            sheet.GetRow(startIndex).GetCell(2, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(q2[index].MZXSE);
                            Common.ExcelMergeCells(workbook_97_2003, workbook_2007, sheet, startIndex, 2, startIndex, 2, NPOI.SS.UserModel.HorizontalAlignment.Right);
                            sheet.GetRow(startIndex).GetCell(3, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(q2[index].SJKCJE);
                            Common.ExcelMergeCells(workbook_97_2003, workbook_2007, sheet, startIndex, 3, startIndex, 3, NPOI.SS.UserModel.HorizontalAlignment.Right);
                            sheet.GetRow(startIndex).GetCell(4, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(q2[index].KCHMSXSE);
                            Common.ExcelMergeCells(workbook_97_2003, workbook_2007, sheet, startIndex, 4, startIndex, 4, NPOI.SS.UserModel.HorizontalAlignment.Right);
                            sheet.GetRow(startIndex).GetCell(5, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(q2[index].JXSE);
                            Common.ExcelMergeCells(workbook_97_2003, workbook_2007, sheet, startIndex, 5, startIndex, 5, NPOI.SS.UserModel.HorizontalAlignment.Right);
                            sheet.GetRow(startIndex).GetCell(6, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(q2[index].MSE);
                            Common.ExcelMergeCells(workbook_97_2003, workbook_2007, sheet, startIndex, 6, startIndex, 6, NPOI.SS.UserModel.HorizontalAlignment.Right);
                            xh = xh + 1;
                        }

                    }
                    else
                    {
                        Common.ExcelRemoveSheet(workbook_97_2003, workbook_2007, sheet);
                    }

                }

                #endregion

                #region  2.电信企业分支机构增值税汇总纳税信息传递单

                // Here the sheet is looked up before the dicReportData check, so it can be removed
                // both when the key VATDXQYFZJG_MX1 is missing and when the tab is hidden.
                sheet = null;
                if (workbook_97_2003 != null)
                {
                    sheet = workbook_97_2003.GetSheet("电信企业分支机构增值税汇总纳税信息传递单");
                }
                if (workbook_2007 != null)
                {
                    sheet = workbook_2007.GetSheet("电信企业分支机构增值税汇总纳税信息传递单");
                }
                if (dicReportData.ContainsKey("VATDXQYFZJG_MX1"))
                {
                    if (tiVATDXQYFZJGHZNSXX.Visibility == System.Windows.Visibility.Visible)
                    {
                        // The branch name and taxpayer number come from their own boxes, not from
                        // the header boxes used by the other sheets. The period shares row 2 with
                        // the branch name, in column 5.
                        sheet.GetRow(2).GetCell(0, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("分支机构名称（盖章）：" + BranchNameBox.Text);
                        sheet.GetRow(2).GetCell(5, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("税款所属期：" + TaxPeriodStartBlock.Text + " 至 " + TaxPeriodEndBlock.Text);
                        sheet.GetRow(3).GetCell(0, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("纳税人识别号：" + TaxpayerIdBox.Text);
                        int startIndex = 6;
                        // The first grid fills fixed rows starting at row 6, across eight columns
                        // from 1 to 8. No rows are added, and column 0 keeps the template's text.
                        for (index = 0; index < BranchDetailGrid1.DataSource.Count; index++)
                        {
                            sheet.GetRow(index + startIndex).GetCell(1, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(BranchDetailGrid1.DataSource[index].XSE);
                            sheet.GetRow(index + startIndex).GetCell(2, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(BranchDetailGrid1.DataSource[index].YSK);
                            sheet.GetRow(index + startIndex).GetCell(3, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(BranchDetailGrid1.DataSource[index].YZL);
                            sheet.GetRow(index + startIndex).GetCell(4, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(BranchDetailGrid1.DataSource[index].YJSE);
                            sheet.GetRow(index + startIndex).GetCell(5, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(BranchDetailGrid1.DataSource[index].CBXSE);
                            sheet.GetRow(index + startIndex).GetCell(6, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(BranchDetailGrid1.DataSource[index].SYSL);
                            sheet.GetRow(index + startIndex).GetCell(7, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(BranchDetailGrid1.DataSource[index].CBSE);
                            sheet.GetRow(index + startIndex).GetCell(8, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(BranchDetailGrid1.DataSource[index].BZ);

                        }

                        startIndex = 16;
                        // The second grid, without entries in Delete state, grows from row 16 like
                        // the other lists. Row 16 is used directly, and later entries get a row
                        // added with 16 as the third argument.
                        List<VATDXQYFZJG_MX2Entity> q = BranchDetailGrid2.DataSource.Where(p => p.BES != Mibeto.KJPT.ClientEntity.BaseEntity.BaseEntityState.Delete).ToList();
                        for (index = 0; index < q.Count; index++)
                        {
                            if (index != 0)
                            {
                                Common.ExcelAddRow(sheet, index + startIndex, startIndex);
                            }
                            // ID is written as text through ToString, so the cell holds a string
                            // rather than a number.
                            sheet.GetRow(index + startIndex).GetCell(0, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(q[index].ID.ToString());
                            Common.ExcelMergeCells(workbook_97_2003, workbook_2007, sheet, index + 15, 1, index + 15, 2, NPOI.SS.UserModel.HorizontalAlignment.Left);
                            sheet.GetRow(index + startIndex).GetCell(1, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(q[index].PZZL);
                            sheet.GetRow(index + startIndex).GetCell(3, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(q[index].JE);
                            Common.ExcelMergeCells(workbook_97_2003, workbook_2007, sheet, index + 15, 4, index + 15, 5, NPOI.SS.UserModel.HorizontalAlignment.Right);
                            sheet.GetRow(index + startIndex).GetCell(4, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(q[index].JXSE);
                            sheet.GetRow(index + startIndex).GetCell(6, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(q[index].SKSBJSFWF);
                            sheet.GetRow(index + startIndex).GetCell(7, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(q[index].RZJHYF);
                            sheet.GetRow(index + startIndex).GetCell(8, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(q[index].BZ);
                        }

                        // The totals row follows the kept entries at q.Count + 16 and is added
                        // with row 16 as the third argument. Footer keys "2", "3" and "4" go to
                        // columns 3, 4 and 6, and columns 1, 7 and 8 get dashes.
                        startIndex = q.Count + 16;
                        Common.ExcelAddRow(sheet, startIndex, 16);


                        sheet.GetRow(startIndex).GetCell(0, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("合计");
                        Common.ExcelMergeCells(workbook_97_2003, workbook_2007, sheet, startIndex, 1, startIndex, 2, NPOI.SS.UserModel.HorizontalAlignment.Left);
                        sheet.GetRow(startIndex).GetCell(1, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("— —");
                        sheet.GetRow(startIndex).GetCell(3, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(BranchDetailGrid2.GetFooterCellValue("2", "0", false));
                        Common.ExcelMergeCells(workbook_97_2003, workbook_2007, sheet, startIndex, 4, startIndex, 5, NPOI.SS.UserModel.HorizontalAlignment.Right);
                        sheet.GetRow(startIndex).GetCell(4, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(BranchDetailGrid2.GetFooterCellValue("3", "0", false));
                        sheet.GetRow(startIndex).GetCell(6, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(BranchDetailGrid2.GetFooterCellValue("4", "0", false));
                        sheet.GetRow(startIndex).GetCell(7, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("— —");
                        sheet.GetRow(startIndex).GetCell(8, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("— —");

                    }
                    else
                    {
                        // A hidden tab removes the sheet even though the report data is present.
                        // The outer else below covers a missing key.
                        Common.ExcelRemoveSheet(workbook_97_2003, workbook_2007, sheet);
                    }
                }
                else
                {
                    Common.ExcelRemoveSheet(workbook_97_2003, workbook_2007, sheet);
                }
                #endregion

                #region 3.汇总纳税企业增值税分配表
                // This region follows the same order as the previous one: look the sheet up first,
                // then remove it when the key VATHZNSQY_FZJGXX is missing or the tab is hidden.
                sheet = null;
                if (workbook_97_2003 != null)
                {
                    sheet = workbook_97_2003.GetSheet("汇总纳税企业增值税分配表");
                }
                if (workbook_2007 != null)
                {
                    sheet = workbook_2007.GetSheet("汇总纳税企业增值税分配表");
                }

                if (dicReportData.ContainsKey("VATHZNSQY_FZJGXX"))
                {
                    if (tiVATHZNSQYFPB.Visibility == System.Windows.Visibility.Visible)
                    {
                        // The head-office block fills rows 3 to 9 in three column groups (3, 8 and
                        // 13) straight from the text boxes and the bank combo box. Every value is
                        // therefore written as text, including the amounts and ratios.
                        sheet.GetRow(3).GetCell(3, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(txtZJG_NSRMC.Text);
                        sheet.GetRow(4).GetCell(3, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(txtZJG_FDDBRMC.Text);
                        sheet.GetRow(5).GetCell(3, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(txtZJG_NSRSBH.Text);
                        sheet.GetRow(6).GetCell(3, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(txtZJG_YBHWLW_XSSR.Text);
                        sheet.GetRow(7).GetCell(3, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(txtZJG_YBHWLW_JZJTXSSR.Text);
                        sheet.GetRow(8).GetCell(3, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(txtZJG_YSFW_XSSR.Text);
                        sheet.GetRow(9).GetCell(3, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(txtZJG_YSFW_JZJTXSSR.Text);
                        sheet.GetRow(3).GetCell(8, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(txtZJG_YYDZ.Text);
                        sheet.GetRow(4).GetCell(8, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(cmbKHYH.Text);
                        sheet.GetRow(5).GetCell(8, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(txtZJG_YBTSE.Text);
                        sheet.GetRow(6).GetCell(8, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(txtZJG_YBHWLW_FPBL.Text);
                        sheet.GetRow(7).GetCell(8, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(txtZJG_YBHWLW_JZJTFPBL.Text);
                        sheet.GetRow(8).GetCell(8, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(txtZJG_YSFW_FPBL.Text);
                        sheet.GetRow(9).GetCell(8, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(txtZJG_YSFW_JZJTFPBL.Text);
                        sheet.GetRow(3).GetCell(13, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(txtZJG_LXDH.Text);
                        sheet.GetRow(4).GetCell(13, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(txtZJG_YHZH.Text);
                        sheet.GetRow(5).GetCell(13, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(txtZJG_XSEHJ.Text);
                        sheet.GetRow(6).GetCell(13, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(txtZJG_YBHWLW_FPSE.Text);
                        sheet.GetRow(7).GetCell(13, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(txtZJG_YBHWLW_JZJTFPSE.Text);
                        sheet.GetRow(8).GetCell(13, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(txtZJG_YSFW_FPSE.Text);
                        sheet.GetRow(9).GetCell(13, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(txtZJG_YSFW_JZJTFPSE.Text);

                        int startIndex = 13;
                        // Branch rows start at row 13 and grow with the kept entries, each later
                        // row added with 13 as the third argument. ID is written as text, followed
                        // by fourteen field columns in template order.
                        List<VATHZNSQY_FZJGXXEntity> q = mdgVATHZNSQY_FZJGXX.DataSource.Where(p => p.BES != Mibeto.KJPT.ClientEntity.BaseEntity.BaseEntityState.Delete).ToList();
                        for (index = 0; index < q.Count; index++)
                        {
                            if (index != 0)
                            {
                                Common.ExcelAddRow(sheet, index + startIndex, startIndex);
                            }
                            sheet.GetRow(index + startIndex).GetCell(0, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(q[index].ID.ToString());

                            sheet.GetRow(index + startIndex).GetCell(1, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(q[index].NSRSBH);
                            sheet.GetRow(index + startIndex).GetCell(2, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(q[index].NSRMC);
                            sheet.GetRow(index + startIndex).GetCell(3, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(q[index].YBHWLW_XSSR);
                            sheet.GetRow(index + startIndex).GetCell(4, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(q[index].YBHWLW_FPBL);
                            sheet.GetRow(index + startIndex).GetCell(5, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(q[index].YBHWLW_FPSE);
                            sheet.GetRow(index + startIndex).GetCell(6, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(q[index].YBHWLW_JZJTXSSR);
                            sheet.GetRow(index + startIndex).GetCell(7, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(q[index].YBHWLW_JZJTFPBL);
                            sheet.GetRow(index + startIndex).GetCell(8, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(q[index].YBHWLW_JZJTFPSE);
                            sheet.GetRow(index + startIndex).GetCell(9, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(q[index].YSFW_XSSR);
                            sheet.GetRow(index + startIndex).GetCell(10, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(q[index].YSFW_FPBL);
                            sheet.GetRow(index + startIndex).GetCell(11, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(q[index].YSFW_FPSE);
                            sheet.GetRow(index + startIndex).GetCell(12, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(q[index].YSFW_JXJTXSSR);
                            sheet.GetRow(index + startIndex).GetCell(13, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(q[index].YSFW_JXJTFPBL);
                            sheet.GetRow(index + startIndex).GetCell(14, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(q[index].YSFW_JXJTFPSE);
                        }

                        // Three added rows follow the branches, each with 13 as the third
                        // argument. With three kept entries, the 附加信息 line is row 16, merged over
                        // columns 0 to 14; the review line is row 17 and the signature line row
                        // 18.
                        startIndex = q.Count + 13;
                        Common.ExcelAddRow(sheet, startIndex, 13);

                        sheet.GetRow(startIndex).GetCell(0, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("附加信息");
                        Common.ExcelMergeCells(workbook_97_2003, workbook_2007, sheet, startIndex, 0, startIndex, 14, NPOI.SS.UserModel.HorizontalAlignment.Left);

                        Common.ExcelAddRow(sheet, startIndex + 1, 13);
                        sheet.GetRow(startIndex + 1).GetCell(0, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("主管税务机关审核意见");
                        // The review line merges columns 0 to 3 for its label and columns 4 to 14
                        // for an empty answer cell.
                        Common.ExcelMergeCells(workbook_97_2003, workbook_2007, sheet, startIndex + 1, 0, startIndex + 1, 3, NPOI.SS.UserModel.HorizontalAlignment.Right);
                        sheet.GetRow(startIndex + 1).GetCell(4, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("");
                        Common.ExcelMergeCells(workbook_97_2003, workbook_2007, sheet, startIndex + 1, 4, startIndex + 1, 14, NPOI.SS.UserModel.HorizontalAlignment.Left);

                        Common.ExcelAddRow(sheet, startIndex + 2, 13);
                        // The signature row alternates labels and empty cells. 报送单位 spans columns
                        // 0 to 3 with 4 and 5 blank; 主管税务机关 is in column 6 with 7 and 8 blank;
                        // 受理人员 is in column 9 with 10 and 11 blank; and 受理日期 is in column 12 with
                        // 13 and 14 blank.
                        sheet.GetRow(startIndex + 2).GetCell(0, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("报送单位");
                        Common.ExcelMergeCells(workbook_97_2003, workbook_2007, sheet, startIndex + 2, 0, startIndex + 2, 3, NPOI.SS.UserModel.HorizontalAlignment.Right);
                        sheet.GetRow(startIndex + 2).GetCell(4, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("");
                        Common.ExcelMergeCells(workbook_97_2003, workbook_2007, sheet, startIndex + 2, 4, startIndex + 2, 5, NPOI.SS.UserModel.HorizontalAlignment.Left);
                        sheet.GetRow(startIndex + 2).GetCell(6, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("主管税务机关");
                        sheet.GetRow(startIndex + 2).GetCell(7, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("");
                        Common.ExcelMergeCells(workbook_97_2003, workbook_2007, sheet, startIndex + 2, 7, startIndex + 2, 8, NPOI.SS.UserModel.HorizontalAlignment.Left);
                        sheet.GetRow(startIndex + 2).GetCell(9, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("受理人员");
                        sheet.GetRow(startIndex + 2).GetCell(10, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("");
                        Common.ExcelMergeCells(workbook_97_2003, workbook_2007, sheet, startIndex + 2, 10, startIndex + 2, 11, NPOI.SS.UserModel.HorizontalAlignment.Left);
                        sheet.GetRow(startIndex + 2).GetCell(12, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("受理日期");
                        sheet.GetRow(startIndex + 2).GetCell(13, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("");
                        Common.ExcelMergeCells(workbook_97_2003, workbook_2007, sheet, startIndex + 2, 13, startIndex + 2, 14, NPOI.SS.UserModel.HorizontalAlignment.Left);


                    }
                    else
                    {
                        Common.ExcelRemoveSheet(workbook_97_2003, workbook_2007, sheet);
                    } 
                        }
                else
                {
                    Common.ExcelRemoveSheet(workbook_97_2003, workbook_2007, sheet);
                }
                #endregion




                // These closing steps run after every sheet has been filled or removed.
                // ExcelSetSheetStat receives the state text 已申报, sheet index 0 becomes the
                // selected sheet, and protection is applied. Only then is the workbook written to
                // savePath, so any change made after this point would not reach the file.
                Common.ExcelSetSheetStat(workbook_97_2003, workbook_2007, "已申报");
                Common.ExcelSetSelectedSheetIndex(workbook_97_2003, workbook_2007, 0);
                Common.ExcelSetProtect(workbook_97_2003, workbook_2007);
                Common.ExcelSave(workbook_97_2003, workbook_2007, savePath);

            }
            catch (Exception ex)
            {
                // The caught exception is rethrown to the caller. This method reports no error
                // itself and leaves handling to whoever called ExportExcel.
                throw ex;
            }
        }

    }
}
