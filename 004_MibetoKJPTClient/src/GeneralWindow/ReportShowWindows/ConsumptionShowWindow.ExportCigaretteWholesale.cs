/*
 * Builds the cigarette wholesale consumption tax export by filling a bundled Excel template from
 * this window's grids and labels, then saving it to the chosen path. Each method picks the .xls
 * (HSSF) or .xlsx (XSSF) template by the save path's extension, so only one of the two workbook
 * variables is non-null, and the Common helpers receive both and act on the one loaded. Each
 * report sheet is filled when its tab is visible and removed when it is hidden. The helper
 * "Source" sheet is then removed, the first sheet is selected, and the workbook is protected and
 * saved.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using System.Windows.Shapes;
using Mibeto.KJPT.ClientBLL.BLLService;
using Mibeto.KJPT.ClientEntity;
using Mibeto.KJPT.ClientBLL.ParameterFormat;
using Mibeto.KJPT.ClientBLL.Tools;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;
using NPOI.XSSF.UserModel;
using Mibeto.KJPT.ClientBLL;

namespace Mibeto.KJPT.Client.GeneralWindow.ReportShowWindows
{
    /// <summary>
    /// ConsumptionShowWindow.xaml 的交互逻辑
    /// </summary>
    public partial class ConsumptionShowWindow : BaseWindow
    {
        /// <summary>
        /// Fills the 2015 template. Main-table rows go into fixed template rows with no rows
        /// inserted, and the sales detail sheet grows by one inserted row per extra entry.
        /// </summary>
        private void ExportExcelIncomeTaxJYPF_2015(string savePath)
        {
            try
            {
                // The switch compares the extension exactly, so only the lowercase ".xls" and
                // ".xlsx" forms match. Any other extension leaves both workbooks null.
                string extension = System.IO.Path.GetExtension(savePath);

                HSSFWorkbook hssfworkbook = null;
                XSSFWorkbook xssfworkbook = null;
                ISheet isheet = null;
                ISheet sourceSheet = null;
                string savePath_old = "";

                switch (extension)
                {
                    case ".xls":
                        // The template is read from the ExcelTemplate folder under the application
                        // base directory. Its format matches the output extension, so the saved
                        // file's type agrees with its name.
                        savePath_old = AppDomain.CurrentDomain.BaseDirectory + "ExcelTemplate\\2015Report\\" + "卷烟批发环节消费税纳税申报表_2015导出模版" + ".xls";
                        hssfworkbook = Common.ExcelOpen_97_2003(savePath_old);
                        break;
                    case ".xlsx":
                        savePath_old = AppDomain.CurrentDomain.BaseDirectory + "ExcelTemplate\\2015Report\\" + "卷烟批发环节消费税纳税申报表_2015导出模版" + ".xlsx";
                        xssfworkbook = Common.ExcelOpen_2007(savePath_old);
                        break;
                }

                // Only one workbook was opened, so only one of these two checks assigns the sheet.
                // The Source sheet is not read in this method but is still removed before saving.
                sourceSheet = null;
                if (hssfworkbook != null)
                    sourceSheet = hssfworkbook.GetSheet("Source");
                if (xssfworkbook != null)
                    sourceSheet = xssfworkbook.GetSheet("Source");

                isheet = null;
                if (hssfworkbook != null)
                    isheet = hssfworkbook.GetSheet("卷烟批发环节消费税纳税申报表");
                if (xssfworkbook != null)
                    isheet = xssfworkbook.GetSheet("卷烟批发环节消费税纳税申报表");

                // A visible main-table tab means its sheet is filled. Otherwise the sheet is
                // dropped so it does not appear in the exported file.
                if (tiJYZB.Visibility == System.Windows.Visibility.Visible)
                {
                    // GetRow expects these header rows to exist in the template.
                    // CREATE_NULL_AS_BLANK supplies a blank cell when the template has none at
                    // that column.
                    isheet.GetRow(1).GetCell(0, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("税款所属期：" + lbJY_ZB_SKSSQ.Content);
                    isheet.GetRow(2).GetCell(3, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("纳税人识别号:" + lbJY_ZB_SRSBH.Content.ToString());
                    isheet.GetRow(2).GetCell(0, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("纳税人名称（公章）:" + lbJY_ZB_NSRMC.Content.ToString());
                    isheet.GetRow(3).GetCell(0, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("填表日期:" + lbJY_ZB_TBRQ.Content.ToString());

                    // Entries marked for deletion stay in the grid's DataSource but are excluded
                    // from the export.
                    List<CigaretteZBMX1Entity> list = mdgCigaretteZBMX1.DataSource.Where(p => p.BES != BaseEntity.BaseEntityState.DeleteState).ToList();
                    // Rows are written in place starting at index 6, with no rows added. With two
                    // entries, they land in rows 6 and 7, just above the total row at index 8.
                    for (int i = 0; i < list.Count; i++)
                    {
                        isheet.GetRow(i + 6).GetCell(0, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(list[i].Project);
                        isheet.GetRow(i + 6).GetCell(1, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(list[i].SYSL);
                        isheet.GetRow(i + 6).GetCell(2, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(list[i].DESL);
                        isheet.GetRow(i + 6).GetCell(3, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(list[i].XSSL);
                        isheet.GetRow(i + 6).GetCell(4, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(list[i].XSE);
                        isheet.GetRow(i + 6).GetCell(5, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(list[i].YNSE);
                    }
                    // Row 8 is the total line. Quantity and sales columns show a dash, and column
                    // 5 takes the grid footer value of column "6".
                    isheet.GetRow(8).GetCell(3, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("——");
                    isheet.GetRow(8).GetCell(4, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("——");
                    isheet.GetRow(8).GetCell(5, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgCigaretteZBMX1.GetFooterCellValue("6"));

                    // The second grid's entries start at row 9 and use its full DataSource without
                    // the delete-state filter. Each cell holds Project and NR joined by two
                    // spaces.
                    for (int i = 0; i < mdgCigaretteZBMX2.DataSource.Count; i++)
                    {
                        isheet.GetRow(i + 9).GetCell(0, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgCigaretteZBMX2.DataSource[i].Project + "  " + mdgCigaretteZBMX2.DataSource[i].NR);
                    }
                }
                else
                {
                    // Common.ExcelRemoveSheet gets both workbook references and the sheet to drop
                    // when the tab is hidden.
                    Common.ExcelRemoveSheet(hssfworkbook, xssfworkbook, isheet);
                }

                // The same variable is reused for the sales detail sheet, which is looked up by
                // its own name.
                isheet = null;
                if (hssfworkbook != null)
                    isheet = hssfworkbook.GetSheet("卷烟批发企业月份销售明细清单");
                if (xssfworkbook != null)
                    isheet = xssfworkbook.GetSheet("卷烟批发企业月份销售明细清单");

                if (tiJYFB1.Visibility == System.Windows.Visibility.Visible)
                {
                    // The taxpayer name here comes from the main-table label lbJY_ZB_NSRMC, while
                    // period, ID and date come from this tab's own labels.
                    isheet.GetRow(1).GetCell(0, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("税款所属期：" + lbJY_FB1_SKSSQ.Content);
                    isheet.GetRow(2).GetCell(6, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("纳税人识别号:" + lbJY_FB1_NSRSBH.Content.ToString());
                    isheet.GetRow(2).GetCell(0, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("纳税人名称（公章）:" + lbJY_ZB_NSRMC.Content.ToString());
                    isheet.GetRow(3).GetCell(0, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("填表日期:" + lbJY_FB1_TBRQ.Content.ToString());

                    List<CigaretteFB1Entity> list = mdgCigaretteFB1.DataSource.Where(p => p.BES != BaseEntity.BaseEntityState.DeleteState).ToList();
                    // The template provides one data row at index 5, so the first entry uses it
                    // directly. Each later entry first calls Common.ExcelAddRow at i + 5, with 5
                    // as the template row argument.
                    for (int i = 0; i < list.Count; i++)
                    {
                        // For example, with three entries, row 5 is reused and rows 6 and 7 are
                        // added before writing.
                        if (i > 0)
                            Common.ExcelAddRow(isheet, i + 5, 5);
                        isheet.GetRow(i + 5).GetCell(0, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(list[i].JYLXValue);
                        isheet.GetRow(i + 5).GetCell(1, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(list[i].JYTBZSPTM);
                        isheet.GetRow(i + 5).GetCell(2, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(list[i].JYPHGG);
                        isheet.GetRow(i + 5).GetCell(3, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(list[i].JYLBValue);
                        isheet.GetRow(i + 5).GetCell(4, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(list[i].XEJG);
                        isheet.GetRow(i + 5).GetCell(5, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(list[i].XSSL);
                        isheet.GetRow(i + 5).GetCell(6, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(list[i].XSE);
                        isheet.GetRow(i + 5).GetCell(7, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(list[i].BZ);
                    }

                    // The total row is always added after the data, at list.Count + 5. With three
                    // entries that is row 8, and with an empty list it is row 5.
                    Common.ExcelAddRow(isheet, list.Count + 5, 5);
                    isheet.GetRow(list.Count + 5).GetCell(0, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("合计");
                    isheet.GetRow(list.Count + 5).GetCell(1, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("——");
                    isheet.GetRow(list.Count + 5).GetCell(2, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("——");
                    isheet.GetRow(list.Count + 5).GetCell(3, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("——");
                    // Grid footer columns "5", "6" and "7" fill sheet columns 4, 5 and 6. The text
                    // columns show a dash.
                    isheet.GetRow(list.Count + 5).GetCell(4, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgCigaretteFB1.GetFooterCellValue("5"));
                    isheet.GetRow(list.Count + 5).GetCell(5, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgCigaretteFB1.GetFooterCellValue("6"));
                    isheet.GetRow(list.Count + 5).GetCell(6, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgCigaretteFB1.GetFooterCellValue("7"));
                    isheet.GetRow(list.Count + 5).GetCell(7, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("——");
                }
                else
                {
                    Common.ExcelRemoveSheet(hssfworkbook, xssfworkbook, isheet);
                }

                // The Source sheet is removed only after both report sheets are handled, so it
                // never reaches the saved file.
                Common.ExcelRemoveSheet(hssfworkbook, xssfworkbook, sourceSheet);

                // The selection is set after all removals, so index 0 refers to the first sheet
                // that remains.
                Common.ExcelSetSelectedSheetIndex(hssfworkbook, xssfworkbook, 0);

                // Protection is applied just before saving, after all cells and merges have been
                // written.
                Common.ExcelSetProtect(hssfworkbook, xssfworkbook);

                Common.ExcelSave(hssfworkbook, xssfworkbook, savePath);
            }
            catch (Exception ex)
            {
                // Any failure while opening, filling or saving goes back to the caller. No partial
                // file is written by this method after the exception.
                throw ex;
            }
        }

        /// <summary>
        /// Fills the ConsumptionTaxReport template. Here the main-table sheet grows with the data,
        /// merges cells per row, and copies fixed texts and a style from the Source sheet into rows
        /// placed after the notes.
        /// </summary>
        private void ExportExcelIncomeTaxJYPF(string savePath)
        {
            try
            {
                string extension = System.IO.Path.GetExtension(savePath);

                HSSFWorkbook hssfworkbook = null;
                XSSFWorkbook xssfworkbook = null;
                ISheet isheet = null;
                ISheet sourceSheet = null;
                string savePath_old = "";

                switch (extension)
                {
                    case ".xls":
                        savePath_old = AppDomain.CurrentDomain.BaseDirectory + "ExcelTemplate\\ConsumptionTaxReport\\" + "消费税卷烟批发导出模板" + ".xls";
                        hssfworkbook = Common.ExcelOpen_97_2003(savePath_old);
                        break;
                    case ".xlsx":
                        savePath_old = AppDomain.CurrentDomain.BaseDirectory + "ExcelTemplate\\ConsumptionTaxReport\\" + "消费税卷烟批发导出模板" + ".xlsx";
                        xssfworkbook = Common.ExcelOpen_2007(savePath_old);
                        break;
                }

                // In this method the Source sheet is read for text and style later on, so it must
                // be looked up before the final removal.
                sourceSheet = null;
                if (hssfworkbook != null)
                    sourceSheet = hssfworkbook.GetSheet("Source");
                if (xssfworkbook != null)
                    sourceSheet = xssfworkbook.GetSheet("Source");

                isheet = null;
                if (hssfworkbook != null)
                    isheet = hssfworkbook.GetSheet("卷烟消费税纳税申报表（商业批发）");
                if (xssfworkbook != null)
                    isheet = xssfworkbook.GetSheet("卷烟消费税纳税申报表（商业批发）");

                // As in the 2015 export, a hidden main-table tab means this sheet is removed
                // instead of filled.
                if (tiJYZB.Visibility == System.Windows.Visibility.Visible)
                {
                    isheet.GetRow(1).GetCell(0, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("税款所属期：" + lbJY_ZB_SKSSQ.Content);
                    // On this template, the taxpayer ID goes to column 4 of row 2 rather than
                    // column 3.
                    isheet.GetRow(2).GetCell(4, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("纳税人识别号:" + lbJY_ZB_SRSBH.Content.ToString());
                    isheet.GetRow(2).GetCell(0, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("纳税人名称（公章）:" + lbJY_ZB_NSRMC.Content.ToString());
                    isheet.GetRow(3).GetCell(0, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("填表日期:" + lbJY_ZB_TBRQ.Content.ToString());

                    List<CigaretteZBMX1Entity> list = mdgCigaretteZBMX1.DataSource.Where(p => p.BES != BaseEntity.BaseEntityState.DeleteState).ToList();
                    for (int i = 0; i < list.Count; i++)
                    {
                        // Rows start at index 5. The first entry uses the template row, and later
                        // ones are inserted with 5 as the template row argument.
                        if (i > 0)
                            Common.ExcelAddRow(isheet, i + 5, 5);
                        // Columns 0–1 are merged for each row so the project text spans both. That
                        // is why the numeric values start at column 2.
                        Common.ExcelMergeCells(hssfworkbook, xssfworkbook, isheet, i + 5, 0, i + 5, 1, NPOI.SS.UserModel.HorizontalAlignment.Left);
                        isheet.GetRow(i + 5).GetCell(0, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(list[i].Project);
                        isheet.GetRow(i + 5).GetCell(2, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(list[i].SYSL);
                        isheet.GetRow(i + 5).GetCell(3, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(list[i].XSSL);
                        isheet.GetRow(i + 5).GetCell(4, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(list[i].XSE);
                        isheet.GetRow(i + 5).GetCell(5, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(list[i].YNSE);
                    }
                    // The total row follows the data at list.Count + 5. For example, two entries
                    // fill rows 5 and 6, and the total sits at row 7.
                    Common.ExcelAddRow(isheet, list.Count + 5, 5);
                    Common.ExcelMergeCells(hssfworkbook, xssfworkbook, isheet, list.Count + 5, 0, list.Count + 5, 1, NPOI.SS.UserModel.HorizontalAlignment.Center);
                    isheet.GetRow(list.Count + 5).GetCell(0, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("合计");
                    // Centre alignment is set on the cell's style after the value is written, in
                    // addition to the alignment passed to the merge.
                    isheet.GetRow(list.Count + 5).GetCell(0, MissingCellPolicy.CREATE_NULL_AS_BLANK).CellStyle.Alignment = NPOI.SS.UserModel.HorizontalAlignment.Center;
                    isheet.GetRow(list.Count + 5).GetCell(2, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("——");
                    isheet.GetRow(list.Count + 5).GetCell(3, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("——");
                    isheet.GetRow(list.Count + 5).GetCell(4, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("——");
                    // Only the tax column carries a footer total, taken from grid footer column
                    // "5". The other value columns show a dash.
                    isheet.GetRow(list.Count + 5).GetCell(5, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgCigaretteZBMX1.GetFooterCellValue("5"));

                    for (int i = 0; i < mdgCigaretteZBMX2.DataSource.Count; i++)
                    {

                        // Each note gets a new row below the total, at list.Count + i + 6. With
                        // two entries, notes start at row 8.
                        Common.ExcelAddRow(isheet, list.Count + i + 6, 5);
                        // Columns 0–3 of each note row are merged. Project and NR are joined with
                        // no separator, and only the HSSF workbook reference is passed to this
                        // helper.
                        Common.ExcelMergeCellsAndSetCellValue(hssfworkbook, isheet, list.Count + i + 6, list.Count + i + 6, 0, 3, mdgCigaretteZBMX2.DataSource[i].Project + mdgCigaretteZBMX2.DataSource[i].NR, NPOI.SS.UserModel.HorizontalAlignment.Left);
                    }
                    // The right-hand block, columns 4–5, is merged over the first three note rows,
                    // list.Count + 6 to list.Count + 8. It gets its text from the Source sheet's
                    // cell at row 0, column 0.
                    Common.ExcelMergeCells(hssfworkbook, xssfworkbook, isheet, list.Count + 6, 4, list.Count + 8, 5, NPOI.SS.UserModel.HorizontalAlignment.Left);
                    isheet.GetRow(list.Count + 6).GetCell(4, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(sourceSheet.GetRow(0).GetCell(0).ToString());
                    // The style of that Source cell is copied onto the merged block's top-left
                    // cell, so the block looks like the template's source text.
                    Common.SetCellStyle(isheet, list.Count + 6, 4, sourceSheet, 0, 0);
                    // The second right-hand block runs from list.Count + 9 to the last note row.
                    // With two entries and five notes, it covers rows 11–12 and takes text from
                    // the Source sheet's row 3.
                    Common.ExcelMergeCells(hssfworkbook, xssfworkbook, isheet, list.Count + 9, 4, mdgCigaretteZBMX2.DataSource.Count + list.Count + 5, 5, NPOI.SS.UserModel.HorizontalAlignment.Left);
                    isheet.GetRow(list.Count + 9).GetCell(4, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(sourceSheet.GetRow(3).GetCell(0).ToString());

                    // Two closing rows are added after the last note. With two entries and five
                    // notes, they are rows 13 and 14, each merged across columns 0–5.
                    Common.ExcelAddRow(isheet, mdgCigaretteZBMX2.DataSource.Count + list.Count + 6, 6);
                    // The closing texts come from the Source sheet's rows 7 and 8, column 0, so
                    // they must be read before the Source sheet is removed below.
                    isheet.GetRow(mdgCigaretteZBMX2.DataSource.Count + list.Count + 6).GetCell(0, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(sourceSheet.GetRow(7).GetCell(0).ToString());
                    Common.ExcelMergeCells(hssfworkbook, xssfworkbook, isheet, mdgCigaretteZBMX2.DataSource.Count + list.Count + 6, 0, mdgCigaretteZBMX2.DataSource.Count + list.Count + 6, 5, NPOI.SS.UserModel.HorizontalAlignment.Center);
                    Common.ExcelAddRow(isheet, mdgCigaretteZBMX2.DataSource.Count + list.Count + 7, 6);
                    isheet.GetRow(mdgCigaretteZBMX2.DataSource.Count + list.Count + 7).GetCell(0, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(sourceSheet.GetRow(8).GetCell(0).ToString());
                    Common.ExcelMergeCells(hssfworkbook, xssfworkbook, isheet, mdgCigaretteZBMX2.DataSource.Count + list.Count + 7, 0, mdgCigaretteZBMX2.DataSource.Count + list.Count + 7, 5, NPOI.SS.UserModel.HorizontalAlignment.Left);
                }
                else
                {
                    Common.ExcelRemoveSheet(hssfworkbook, xssfworkbook, isheet);
                }

                isheet = null;
                if (hssfworkbook != null)
                    isheet = hssfworkbook.GetSheet("卷烟批发企业月份销售明细清单");
                if (xssfworkbook != null)
                    isheet = xssfworkbook.GetSheet("卷烟批发企业月份销售明细清单");

                // The sales detail sheet is filled the same way as in the 2015 export: one row per
                // entry from index 5, then an added total row.
                if (tiJYFB1.Visibility == System.Windows.Visibility.Visible)
                {
                    isheet.GetRow(1).GetCell(0, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("税款所属期：" + lbJY_FB1_SKSSQ.Content);
                    isheet.GetRow(2).GetCell(6, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("纳税人识别号:" + lbJY_FB1_NSRSBH.Content.ToString());
                    // The taxpayer name again uses the main-table label, while the other header
                    // values use this tab's labels.
                    isheet.GetRow(2).GetCell(0, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("纳税人名称（公章）:" + lbJY_ZB_NSRMC.Content.ToString());
                    isheet.GetRow(3).GetCell(0, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("填表日期:" + lbJY_FB1_TBRQ.Content.ToString());

                    List<CigaretteFB1Entity> list = mdgCigaretteFB1.DataSource.Where(p => p.BES != BaseEntity.BaseEntityState.DeleteState).ToList();
                    for (int i = 0; i < list.Count; i++)
                    {
                        if (i > 0)
                            Common.ExcelAddRow(isheet, i + 5, 5);
                        isheet.GetRow(i + 5).GetCell(0, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(list[i].JYLXValue);
                        isheet.GetRow(i + 5).GetCell(1, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(list[i].JYTBZSPTM);
                        isheet.GetRow(i + 5).GetCell(2, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(list[i].JYPHGG);
                        isheet.GetRow(i + 5).GetCell(3, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(list[i].JYLBValue);
                        isheet.GetRow(i + 5).GetCell(4, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(list[i].XEJG);
                        isheet.GetRow(i + 5).GetCell(5, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(list[i].XSSL);
                        isheet.GetRow(i + 5).GetCell(6, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(list[i].XSE);
                        isheet.GetRow(i + 5).GetCell(7, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(list[i].BZ);
                    }

                    // The total row comes after the data. With an empty list, it is inserted at
                    // row 5.
                    Common.ExcelAddRow(isheet, list.Count + 5, 5);
                    isheet.GetRow(list.Count + 5).GetCell(0, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("合计");
                    isheet.GetRow(list.Count + 5).GetCell(1, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("——");
                    isheet.GetRow(list.Count + 5).GetCell(2, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("——");
                    isheet.GetRow(list.Count + 5).GetCell(3, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("——");
                    isheet.GetRow(list.Count + 5).GetCell(4, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgCigaretteFB1.GetFooterCellValue("5"));
                    isheet.GetRow(list.Count + 5).GetCell(5, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgCigaretteFB1.GetFooterCellValue("6"));
                    isheet.GetRow(list.Count + 5).GetCell(6, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgCigaretteFB1.GetFooterCellValue("7"));
                    isheet.GetRow(list.Count + 5).GetCell(7, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("——");
                }
                else
                {
                    Common.ExcelRemoveSheet(hssfworkbook, xssfworkbook, isheet);
                }

                // The Source sheet is removed only after its texts and style have been copied into
                // the main-table sheet.
                Common.ExcelRemoveSheet(hssfworkbook, xssfworkbook, sourceSheet);

                // Selection happens after the removals, so the first remaining sheet is the one
                // shown when the file opens.
                Common.ExcelSetSelectedSheetIndex(hssfworkbook, xssfworkbook, 0);

                Common.ExcelSetProtect(hssfworkbook, xssfworkbook);

                // The workbook is saved to the user's path, not over the template read from the
                // application directory.
                Common.ExcelSave(hssfworkbook, xssfworkbook, savePath);
            }
            catch (Exception ex)
            {
                // Exceptions from the template, the sheets or saving go back to the caller.
                throw ex;
            }
        }
    }
}
