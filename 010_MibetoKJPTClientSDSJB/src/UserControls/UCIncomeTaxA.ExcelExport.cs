/*
 * Fills a quarterly income-tax Excel template with the values held in this control's grids, labels
 * and text boxes, then saves the result to the chosen path. The save path's extension picks an
 * .xls template opened as an HSSF workbook or an .xlsx template opened as an XSSF workbook. At
 * most one of wbk and xwk is set, and every later step looks sheets up in whichever is non-null
 * and passes both to the Common helpers. Each report sheet is filled only when its tab item is
 * visible, and is otherwise removed. Two helper sheets supply footer text and row formats, and
 * they are deleted after use, before status, selection, protection and the save are applied.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows;
using System.Windows.Controls;

using Mibeto.KJPT.Client.Commons;
using Mibeto.KJPT.ClientBLL;
using Mibeto.KJPT.ClientEntity;

using NPOI.HSSF.UserModel;
using NPOI.XSSF.UserModel;

using Mibeto.KJPT.Client.Server;
using System.ServiceModel;

namespace Mibeto.KJPT.Client.SDSJB.UserControls
{
    public partial class UCIncomeTaxA : UserControl
    {
        #region 季报（A类/B类）导出Excel
        /// <summary>
        /// 所得税月（季）度预缴申报表(A类，2015年版)
        /// </summary>
        /// <param name="savePath">导出文件完整路径</param>
        private void ExportExcelIncomeTaxA(string savePath)
        {
            try
            {
                // GetExtension keeps the leading dot and the case as typed, so only the exact
                // lowercase strings ".xls" and ".xlsx" match the cases below.
                string fileExtension = System.IO.Path.GetExtension(savePath);
                // Only one of these two workbooks is opened and the other stays null. The lookups
                // below test each for null, and the Common helpers are always handed both.
                HSSFWorkbook wbk = null;
                XSSFWorkbook xwk = null;
                // sheet is reused for each report section in turn. It is reset to null before
                // every lookup so that a section never writes into the previous section's sheet.
                NPOI.SS.UserModel.ISheet sheet = null;
                // sheetTemplate is the "附加" sheet, read only while building the allocation table's
                // footer lines.
                NPOI.SS.UserModel.ISheet sheetTemplate = null;
                // sheet_FJ is the "格式模版" sheet. Its rows 9 to 30 serve as format and caption
                // sources for the foreign shareholding report.
                NPOI.SS.UserModel.ISheet sheet_FJ = null;
                string excelPath = "";

                // Any extension other than these two leaves both workbooks null. In that case
                // every GetSheet below is skipped, and the first write to a sheet throws, which
                // the catch passes on.
                switch (fileExtension)
                {
                    case ".xls":
                        // The .xls and .xlsx templates are separate files under
                        // ExcelTemplate\2015Report beneath the application base directory. A
                        // layout change in one is not seen in the other.
                        excelPath = AppDomain.CurrentDomain.BaseDirectory + @"ExcelTemplate\2015Report\所得税A类金三（季报，2015）导出模板.xls";
                        wbk = Common.ExcelOpen_97_2003(excelPath);
                        break;
                    case ".xlsx":
                        excelPath = AppDomain.CurrentDomain.BaseDirectory + @"ExcelTemplate\2015Report\所得税A类（季报，2015）导出模板.xlsx";
                        xwk = Common.ExcelOpen_2007(excelPath);
                        break;
                }


                #region 填充Excel


                #region 主表

                // Main return: the sheet is looked up by its full name, which must match the
                // template's sheet name exactly or GetSheet yields null.
                sheet = null;
                if (wbk != null)
                    sheet = wbk.GetSheet("企业所得税月(季)度预缴纳税申报表(A类，2015年版)");
                if (xwk != null)
                    sheet = xwk.GetSheet("企业所得税月(季)度预缴纳税申报表(A类，2015年版)");

                // The tab's visibility decides whether this section is exported. A hidden tab
                // drops the sheet from the workbook instead of leaving it empty.
                if (tiQuarterlyReportA2014.Visibility == Visibility.Visible)
                {
                    // Rows 2 to 4 of column 0 receive a fixed label followed by the text box
                    // value. The template's text in those cells is replaced whole, so the label
                    // text lives here in code.
                    sheet.GetRow(2).GetCell(0, NPOI.SS.UserModel.MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("税款所属期间：" + this.tbSKSSQ_ZB.Text.ToString());
                    sheet.GetRow(3).GetCell(0, NPOI.SS.UserModel.MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("纳税人识别号:" + this.tbQYSDS_YJD_A_2014_NSRSBH.Text.ToString());
                    sheet.GetRow(4).GetCell(0, NPOI.SS.UserModel.MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("纳税人名称:" + this.tbQYSDS_YJD_A_2014_NSRMC.Text.ToString());

                    #region 按行次输出本年累计金额

                    // Grid item i goes to sheet row i + 6. For example, item 0 fills row 6 and
                    // item 3 fills row 9, with BNJE in column 5 and LJJE in column 6. The grid's
                    // item order therefore has to follow the template's line order.
                    for (int i = 0; i < rdgIncomeTaxA_ZB.DataSource.Count; i++)
                    {
                        sheet.GetRow(i + 6).GetCell(5, NPOI.SS.UserModel.MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(rdgIncomeTaxA_ZB.DataSource[i].BNJE);
                        sheet.GetRow(i + 6).GetCell(6, NPOI.SS.UserModel.MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(rdgIncomeTaxA_ZB.DataSource[i].LJJE);

                    }

                    #endregion

                    // IsChecked is a nullable bool, so it is compared with false and true
                    // explicitly. When both boxes are unchecked, row 39 shows two empty boxes. A
                    // box in the null state matches neither test, and if no branch applies, row 39
                    // keeps the template's own text.
                    if (ISXXWLQY.IsChecked == false && NOTXXWLQY.IsChecked == false)
                    {
                        sheet.GetRow(39).GetCell(0, NPOI.SS.UserModel.MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("是否属于小型微利企业：    是 □      否 □");
                    }
                    // The checked box is written as a ticked mark. These tests are independent, so
                    // if both boxes were checked, the later "no" text overwrites this one.
                    if (ISXXWLQY.IsChecked == true)
                    {
                        sheet.GetRow(39).GetCell(0, NPOI.SS.UserModel.MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("是否属于小型微利企业：     是 ☑      否 □");
                    }
                    if (NOTXXWLQY.IsChecked == true)
                    {
                        sheet.GetRow(39).GetCell(0, NPOI.SS.UserModel.MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("是否属于小型微利企业：     是 □      否 ☑");
                    }
                }
                else
                {
                    // Hidden tab: the sheet is removed from whichever workbook is open, so the
                    // saved file holds only the sections the user sees.
                    Common.ExcelRemoveSheet(wbk, xwk, sheet);
                }

                #endregion ================ 主表 ================

                #region 汇总纳税企业所得税分配表
                sheet = null;
                if (wbk != null)
                    sheet = wbk.GetSheet("企业所得税汇总纳税分支机构所得税分配表(2015年版)");
                if (xwk != null)
                    sheet = xwk.GetSheet("企业所得税汇总纳税分支机构所得税分配表(2015年版)");

                // The allocation table has two detail parts, head-office lines from row 6 and
                // branch lines from row 9, then a total row and footer lines appended below the
                // last branch.
                if (tiIncomeTaxAllocationTable2014MX.Visibility == Visibility.Visible)
                {
                    // The period and the head-office name are written with their labels into
                    // column 0 of rows 2 and 3, replacing the template text there.
                    sheet.GetRow(2).GetCell(0, NPOI.SS.UserModel.MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("税款所属期间：" + this.tbSKSSQ_FZJG.Text.ToString());
                    sheet.GetRow(3).GetCell(0, NPOI.SS.UserModel.MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("总机构名称：" + txtQYSDS_FZJGSDSFPB_2014_NSRMC.Text.ToString());



                    #region 分支机构

                    #region 总机构所填项目

                    // Head-office items start at row 6 and fill columns 0, 2, 3, 5 and 7. Item i
                    // lands on row 6 + i.
                    int rowIndex = 6;

                    for (int i = 0; i < rdgIncomeTaxA_FZJGFPBMX1.DataSource.Count; i++)
                    {
                        sheet.GetRow(i + rowIndex).GetCell(0, NPOI.SS.UserModel.MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(rdgIncomeTaxA_FZJGFPBMX1.DataSource[i].ZJGNSRSBH);
                        sheet.GetRow(i + rowIndex).GetCell(2, NPOI.SS.UserModel.MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(rdgIncomeTaxA_FZJGFPBMX1.DataSource[i].YNSDSE);
                        sheet.GetRow(i + rowIndex).GetCell(3, NPOI.SS.UserModel.MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(rdgIncomeTaxA_FZJGFPBMX1.DataSource[i].ZJGFTSDSE);
                        sheet.GetRow(i + rowIndex).GetCell(5, NPOI.SS.UserModel.MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(rdgIncomeTaxA_FZJGFPBMX1.DataSource[i].ZJGCZJZFPSDSE);
                        sheet.GetRow(i + rowIndex).GetCell(7, NPOI.SS.UserModel.MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(rdgIncomeTaxA_FZJGFPBMX1.DataSource[i].FZJGFTSDSE);
                    }

                    #endregion

                    #region 分支机构所填项目

                    // Branch rows start at row 9, below the head-office rows 6 to 8.
                    rowIndex = 9;

                    // Entities whose BES is Delete are still present in the grid's source but are
                    // left out of the export. ToList fixes the count and order used for row
                    // numbering and the total row position.
                    IEnumerable<IncomeTaxAllocationTable2014MX2Entity> dataSource = rdgIncomeTaxA_FZJGFPBMX2.DataSource.Where(p => p.BES != ClientEntity.BaseEntity.BaseEntityState.Delete);
                    List<IncomeTaxAllocationTable2014MX2Entity> fzjgDataSource = dataSource.ToList();

                    for (int i = 0; i < fzjgDataSource.Count; i++)
                    {
                        // The first branch writes into template row 9 itself. Each further branch
                        // first gets a row through Common.ExcelAddRow, which receives its target
                        // index and 9 as the last argument. With three branches, rows 9, 10 and 11
                        // are filled.
                        if (i > 0)
                        {
                            Common.ExcelAddRow(sheet, i + rowIndex, rowIndex);
                        }

                        // Column 0 holds a 1-based sequence number written as text. It is counted
                        // over the exported, non-deleted branches only, so deleted entries leave
                        // no gaps.
                        sheet.GetRow(i + rowIndex).GetCell(0, NPOI.SS.UserModel.MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue((i + 1).ToString());
                        sheet.GetRow(i + rowIndex).GetCell(1, NPOI.SS.UserModel.MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(fzjgDataSource[i].FZJGNSRSBH);
                        sheet.GetRow(i + rowIndex).GetCell(2, NPOI.SS.UserModel.MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(fzjgDataSource[i].FZJGMC);
                        sheet.GetRow(i + rowIndex).GetCell(3, NPOI.SS.UserModel.MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(fzjgDataSource[i].YYSR);
                        sheet.GetRow(i + rowIndex).GetCell(4, NPOI.SS.UserModel.MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(fzjgDataSource[i].ZGXQ);
                        sheet.GetRow(i + rowIndex).GetCell(5, NPOI.SS.UserModel.MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(fzjgDataSource[i].ZCZE);
                        sheet.GetRow(i + rowIndex).GetCell(6, NPOI.SS.UserModel.MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(fzjgDataSource[i].FPBL);
                        sheet.GetRow(i + rowIndex).GetCell(7, NPOI.SS.UserModel.MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(fzjgDataSource[i].XSDFJMFD);
                        sheet.GetRow(i + rowIndex).GetCell(8, NPOI.SS.UserModel.MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(fzjgDataSource[i].XSDFJMJE);
                        sheet.GetRow(i + rowIndex).GetCell(9, NPOI.SS.UserModel.MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(fzjgDataSource[i].FPSDSE);

                    }

                    #endregion

                    #region 合计

                    // mxEndIndex is the row just after the last branch. Three branches give 3 + 9
                    // = 12. With no branches it is 9, so the total row goes on row 9.
                    int mxEndIndex = fzjgDataSource.Count + rowIndex;

                    // The total row is added even when the list is empty, using row 9 again as the
                    // last argument.
                    Common.ExcelAddRow(sheet, mxEndIndex, rowIndex);

                    sheet.GetRow(mxEndIndex).GetCell(0, NPOI.SS.UserModel.MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("合计");
                    sheet.GetRow(mxEndIndex).GetCell(1, NPOI.SS.UserModel.MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("-");
                    // Totals are taken from the grid's footer rather than summed here.
                    // GetFooterCellValue is called with the keys "2" to "9", one per sheet column
                    // 2 to 9, so the export copies whatever the footer shows at that moment.
                    sheet.GetRow(mxEndIndex).GetCell(2, NPOI.SS.UserModel.MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(rdgIncomeTaxA_FZJGFPBMX2.GetFooterCellValue("2", "0", false));
                    sheet.GetRow(mxEndIndex).GetCell(3, NPOI.SS.UserModel.MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(rdgIncomeTaxA_FZJGFPBMX2.GetFooterCellValue("3", "0", false));
                    sheet.GetRow(mxEndIndex).GetCell(4, NPOI.SS.UserModel.MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(rdgIncomeTaxA_FZJGFPBMX2.GetFooterCellValue("4", "0", false));
                    sheet.GetRow(mxEndIndex).GetCell(5, NPOI.SS.UserModel.MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(rdgIncomeTaxA_FZJGFPBMX2.GetFooterCellValue("5", "0", false));
                    sheet.GetRow(mxEndIndex).GetCell(6, NPOI.SS.UserModel.MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(rdgIncomeTaxA_FZJGFPBMX2.GetFooterCellValue("6", "0", false));
                    sheet.GetRow(mxEndIndex).GetCell(7, NPOI.SS.UserModel.MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(rdgIncomeTaxA_FZJGFPBMX2.GetFooterCellValue("7", "0", false));
                    sheet.GetRow(mxEndIndex).GetCell(8, NPOI.SS.UserModel.MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(rdgIncomeTaxA_FZJGFPBMX2.GetFooterCellValue("8", "0", false));
                    sheet.GetRow(mxEndIndex).GetCell(9, NPOI.SS.UserModel.MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(rdgIncomeTaxA_FZJGFPBMX2.GetFooterCellValue("9", "0", false));



                    #endregion

                    #region 附表尾行

                    // The "附加" sheet supplies the footer text. Rows 0 to 2 each give a left block
                    // from column 0 and a right block from column 4, and row 3 gives a closing
                    // line.
                    sheetTemplate = null;
                    if (wbk != null)
                        sheetTemplate = wbk.GetSheet("附加");
                    if (xwk != null)
                        sheetTemplate = xwk.GetSheet("附加");

                    // Each footer line is placed directly below the previous one by
                    // pre-incrementing mxEndIndex. With the total on row 12, the three text lines
                    // go to rows 13, 14 and 15 and the closing line to row 16. Each call passes 2
                    // as the last argument.
                    Common.ExcelAddRow(sheet, ++mxEndIndex, 2);
                    sheet.GetRow(mxEndIndex).GetCell(0, NPOI.SS.UserModel.MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(sheetTemplate.GetRow(0).GetCell(0).ToString());
                    // Common.ExcelMergeCells receives the same row twice, paired with columns 0
                    // and 4, so the left text spans columns 0 to 4 and the right text spans 5 to
                    // 9, both left-aligned.
                    Common.ExcelMergeCells(wbk, xwk, sheet, mxEndIndex, 0, mxEndIndex, 4, NPOI.SS.UserModel.HorizontalAlignment.Left);
                    sheet.GetRow(mxEndIndex).GetCell(5, NPOI.SS.UserModel.MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(sheetTemplate.GetRow(0).GetCell(4).ToString());
                    Common.ExcelMergeCells(wbk, xwk, sheet, mxEndIndex, 5, mxEndIndex, 9, NPOI.SS.UserModel.HorizontalAlignment.Left);

                    // Border settings are copied from the BorderRight value of template cell row
                    // 5, column 3. The copied value is applied as the right and left edges of the
                    // merged blocks on each line.
                    sheet.GetRow(mxEndIndex).GetCell(5, NPOI.SS.UserModel.MissingCellPolicy.CREATE_NULL_AS_BLANK).CellStyle.BorderRight = sheet.GetRow(5).GetCell(3, NPOI.SS.UserModel.MissingCellPolicy.CREATE_NULL_AS_BLANK).CellStyle.BorderRight;
                    sheet.GetRow(mxEndIndex).GetCell(0, NPOI.SS.UserModel.MissingCellPolicy.CREATE_NULL_AS_BLANK).CellStyle.BorderRight = sheet.GetRow(5).GetCell(3, NPOI.SS.UserModel.MissingCellPolicy.CREATE_NULL_AS_BLANK).CellStyle.BorderRight;
                    sheet.GetRow(mxEndIndex).GetCell(0, NPOI.SS.UserModel.MissingCellPolicy.CREATE_NULL_AS_BLANK).CellStyle.BorderLeft = sheet.GetRow(5).GetCell(3, NPOI.SS.UserModel.MissingCellPolicy.CREATE_NULL_AS_BLANK).CellStyle.BorderRight;
                    Common.ExcelAddRow(sheet, ++mxEndIndex, 2);
                    sheet.GetRow(mxEndIndex).GetCell(0, NPOI.SS.UserModel.MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(sheetTemplate.GetRow(1).GetCell(0).ToString());
                    Common.ExcelMergeCells(wbk, xwk, sheet, mxEndIndex, 0, mxEndIndex, 4, NPOI.SS.UserModel.HorizontalAlignment.Left);
                    sheet.GetRow(mxEndIndex).GetCell(5, NPOI.SS.UserModel.MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(sheetTemplate.GetRow(1).GetCell(4).ToString());
                    Common.ExcelMergeCells(wbk, xwk, sheet, mxEndIndex, 5, mxEndIndex, 9, NPOI.SS.UserModel.HorizontalAlignment.Left);
                    sheet.GetRow(mxEndIndex).GetCell(0, NPOI.SS.UserModel.MissingCellPolicy.CREATE_NULL_AS_BLANK).CellStyle.BorderRight = sheet.GetRow(5).GetCell(3, NPOI.SS.UserModel.MissingCellPolicy.CREATE_NULL_AS_BLANK).CellStyle.BorderRight;
                    sheet.GetRow(mxEndIndex).GetCell(5, NPOI.SS.UserModel.MissingCellPolicy.CREATE_NULL_AS_BLANK).CellStyle.BorderRight = sheet.GetRow(5).GetCell(3, NPOI.SS.UserModel.MissingCellPolicy.CREATE_NULL_AS_BLANK).CellStyle.BorderRight;
                    sheet.GetRow(mxEndIndex).GetCell(0, NPOI.SS.UserModel.MissingCellPolicy.CREATE_NULL_AS_BLANK).CellStyle.BorderLeft = sheet.GetRow(5).GetCell(3, NPOI.SS.UserModel.MissingCellPolicy.CREATE_NULL_AS_BLANK).CellStyle.BorderRight;
                    Common.ExcelAddRow(sheet, ++mxEndIndex, 2);
                    sheet.GetRow(mxEndIndex).GetCell(0, NPOI.SS.UserModel.MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(sheetTemplate.GetRow(2).GetCell(0).ToString());
                    Common.ExcelMergeCells(wbk, xwk, sheet, mxEndIndex, 0, mxEndIndex, 4, NPOI.SS.UserModel.HorizontalAlignment.Left);
                    sheet.GetRow(mxEndIndex).GetCell(5, NPOI.SS.UserModel.MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(sheetTemplate.GetRow(2).GetCell(4).ToString());
                    Common.ExcelMergeCells(wbk, xwk, sheet, mxEndIndex, 5, mxEndIndex, 9, NPOI.SS.UserModel.HorizontalAlignment.Left);
                    sheet.GetRow(mxEndIndex).GetCell(5, NPOI.SS.UserModel.MissingCellPolicy.CREATE_NULL_AS_BLANK).CellStyle.BorderRight = sheet.GetRow(5).GetCell(3, NPOI.SS.UserModel.MissingCellPolicy.CREATE_NULL_AS_BLANK).CellStyle.BorderRight;
                    sheet.GetRow(mxEndIndex).GetCell(0, NPOI.SS.UserModel.MissingCellPolicy.CREATE_NULL_AS_BLANK).CellStyle.BorderRight = sheet.GetRow(5).GetCell(3, NPOI.SS.UserModel.MissingCellPolicy.CREATE_NULL_AS_BLANK).CellStyle.BorderRight;
                    sheet.GetRow(mxEndIndex).GetCell(0, NPOI.SS.UserModel.MissingCellPolicy.CREATE_NULL_AS_BLANK).CellStyle.BorderLeft = sheet.GetRow(5).GetCell(3, NPOI.SS.UserModel.MissingCellPolicy.CREATE_NULL_AS_BLANK).CellStyle.BorderRight;
                    // Only the third text line also gets the bottom edge, closing the bordered
                    // area before the unbordered closing line.
                    sheet.GetRow(mxEndIndex).GetCell(0, NPOI.SS.UserModel.MissingCellPolicy.CREATE_NULL_AS_BLANK).CellStyle.BorderBottom = sheet.GetRow(5).GetCell(3, NPOI.SS.UserModel.MissingCellPolicy.CREATE_NULL_AS_BLANK).CellStyle.BorderRight;
                    sheet.GetRow(mxEndIndex).GetCell(5, NPOI.SS.UserModel.MissingCellPolicy.CREATE_NULL_AS_BLANK).CellStyle.BorderBottom = sheet.GetRow(5).GetCell(3, NPOI.SS.UserModel.MissingCellPolicy.CREATE_NULL_AS_BLANK).CellStyle.BorderRight;
                    Common.ExcelAddRow(sheet, ++mxEndIndex, 2);
                    // The closing line goes to column 9, the table's last column, rather than
                    // column 0.
                    sheet.GetRow(mxEndIndex).GetCell(9, NPOI.SS.UserModel.MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(sheetTemplate.GetRow(3).GetCell(0).ToString());
                    #endregion

                    #endregion 分支机构


                }
                else
                {
                    // Hidden allocation tab: the sheet is removed. In this case sheetTemplate is
                    // never read.
                    Common.ExcelRemoveSheet(wbk, xwk, sheet);
                }
                #endregion ================ 汇总纳税企业所得税分配表 ================

                #region 不征税收入和税基类减免应纳税所得额明细表

                sheet = null;
                if (wbk != null)
                    sheet = wbk.GetSheet("不征税收入和税基类减免应纳税所得额明细表");
                if (xwk != null)
                    sheet = xwk.GetSheet("不征税收入和税基类减免应纳税所得额明细表");

                // This detail sheet has a fixed layout. Grid item i fills row 4 + i, with BQJE in
                // column 2 and LJJE in column 3.
                if (this.tiQuarterlyReportA2015FB1.Visibility == Visibility.Visible)
                {
                    int rowStart = 4;
                    for (int i = 0; i < rdgIncomeTaxA_FB1.DataSource.Count; i++)
                    {
                        // For items whose ID is 12, 13, 18, 28, 29, 32, 33 or 34, the row's
                        // existing line text is kept and "|" plus the JMXZDM code is appended. The
                        // test uses the item's ID, while the target row is still chosen by the
                        // item's position.
                        if (rdgIncomeTaxA_FB1.DataSource[i].ID == 12 ||
                            rdgIncomeTaxA_FB1.DataSource[i].ID == 13 ||
                            rdgIncomeTaxA_FB1.DataSource[i].ID == 28 ||
                            rdgIncomeTaxA_FB1.DataSource[i].ID == 29 ||
                            rdgIncomeTaxA_FB1.DataSource[i].ID == 18 ||
                            rdgIncomeTaxA_FB1.DataSource[i].ID == 32 ||
                            rdgIncomeTaxA_FB1.DataSource[i].ID == 33 ||
                            rdgIncomeTaxA_FB1.DataSource[i].ID == 34
                            )
                        {

                            // Cells is the row's list of stored cells, so Cells[1] is column 1
                            // only when the template row also stores a cell in column 0. Its text
                            // form is what comes before the "|".
                            sheet.GetRow(rowStart + i).GetCell(1, NPOI.SS.UserModel.MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(sheet.GetRow(rowStart + i).Cells[1] + "|" + rdgIncomeTaxA_FB1.DataSource[i].JMXZDM);
                        }

                        sheet.GetRow(rowStart + i).GetCell(2, NPOI.SS.UserModel.MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(rdgIncomeTaxA_FB1.DataSource[i].BQJE);
                        sheet.GetRow(rowStart + i).GetCell(3, NPOI.SS.UserModel.MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(rdgIncomeTaxA_FB1.DataSource[i].LJJE);
                    }
                }
                else
                {
                    Common.ExcelRemoveSheet(wbk, xwk, sheet);
                }
                #endregion ================ 不征税收入和税基类减免应纳税所得额明细表 ================

                #region 固定资产加速折旧（扣除）明细表

                sheet = null;
                if (wbk != null)
                    sheet = wbk.GetSheet("固定资产加速折旧(扣除)明细表");
                if (xwk != null)
                    sheet = xwk.GetSheet("固定资产加速折旧(扣除)明细表");

                // Rows 8 and 15 of column 1 get the XM text of items 1 and 8. These are the same
                // rows those items reach through rowStart 7 in the loop below, so the grid must
                // hold at least nine items here.
                if (this.tiQuarterlyReportA2015FB2.Visibility == Visibility.Visible)
                {
                    sheet.GetRow(8).GetCell(1, NPOI.SS.UserModel.MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(rdgIncomeTaxA_FB2.DataSource[1].XM);
                    sheet.GetRow(15).GetCell(1, NPOI.SS.UserModel.MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(rdgIncomeTaxA_FB2.DataSource[8].XM);

                    int rowStart = 7;
                    // Item i fills row 7 + i across columns 3 to 19, one property per column in
                    // the order written.
                    for (int i = 0; i < rdgIncomeTaxA_FB2.DataSource.Count; i++)
                    {
                        sheet.GetRow(rowStart + i).GetCell(3, NPOI.SS.UserModel.MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(rdgIncomeTaxA_FB2.DataSource[i].FWJZWYZ);
                        sheet.GetRow(rowStart + i).GetCell(4, NPOI.SS.UserModel.MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(rdgIncomeTaxA_FB2.DataSource[i].FWJZWBQZJE);
                        sheet.GetRow(rowStart + i).GetCell(5, NPOI.SS.UserModel.MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(rdgIncomeTaxA_FB2.DataSource[i].FWJZWLJZJE);
                        sheet.GetRow(rowStart + i).GetCell(6, NPOI.SS.UserModel.MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(rdgIncomeTaxA_FB2.DataSource[i].JQSBHQTGDZCYZ);
                        sheet.GetRow(rowStart + i).GetCell(7, NPOI.SS.UserModel.MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(rdgIncomeTaxA_FB2.DataSource[i].JQSBHQTGDZCBQZJE);
                        sheet.GetRow(rowStart + i).GetCell(8, NPOI.SS.UserModel.MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(rdgIncomeTaxA_FB2.DataSource[i].JQSBHQTGDZCLJZJE);
                        sheet.GetRow(rowStart + i).GetCell(9, NPOI.SS.UserModel.MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(rdgIncomeTaxA_FB2.DataSource[i].HJYZ);
                        sheet.GetRow(rowStart + i).GetCell(10, NPOI.SS.UserModel.MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(rdgIncomeTaxA_FB2.DataSource[i].HJBQZJEKJZJE);
                        sheet.GetRow(rowStart + i).GetCell(11, NPOI.SS.UserModel.MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(rdgIncomeTaxA_FB2.DataSource[i].HJBQZJEZCZJE);
                        sheet.GetRow(rowStart + i).GetCell(12, NPOI.SS.UserModel.MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(rdgIncomeTaxA_FB2.DataSource[i].HJBQZJESSJSZJE);
                        sheet.GetRow(rowStart + i).GetCell(13, NPOI.SS.UserModel.MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(rdgIncomeTaxA_FB2.DataSource[i].HJBQZJENSTZE);
                        sheet.GetRow(rowStart + i).GetCell(14, NPOI.SS.UserModel.MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(rdgIncomeTaxA_FB2.DataSource[i].HJBQZJEJSZJYHTJE);
                        sheet.GetRow(rowStart + i).GetCell(15, NPOI.SS.UserModel.MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(rdgIncomeTaxA_FB2.DataSource[i].HJLJZJEKJZJE);
                        sheet.GetRow(rowStart + i).GetCell(16, NPOI.SS.UserModel.MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(rdgIncomeTaxA_FB2.DataSource[i].HJLJZJEZCZJE);
                        sheet.GetRow(rowStart + i).GetCell(17, NPOI.SS.UserModel.MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(rdgIncomeTaxA_FB2.DataSource[i].HJLJZJESSJSZJE);
                        sheet.GetRow(rowStart + i).GetCell(18, NPOI.SS.UserModel.MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(rdgIncomeTaxA_FB2.DataSource[i].HJLJZJENSTZE);
                        sheet.GetRow(rowStart + i).GetCell(19, NPOI.SS.UserModel.MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(rdgIncomeTaxA_FB2.DataSource[i].HJLJZJEJSZJTJE);
                    }
                }
                else
                {
                    Common.ExcelRemoveSheet(wbk, xwk, sheet);
                }
                #endregion ================ 固定资产加速折旧（扣除）明细表 ================

                #region 减免所得税额明细表

                sheet = null;
                if (wbk != null)
                    sheet = wbk.GetSheet("减免所得税额明细表");
                if (xwk != null)
                    sheet = xwk.GetSheet("减免所得税额明细表");

                // Fixed layout: item i fills row 4 + i, with BQJE in column 2 and LJJE in column
                // 3.
                if (this.tiQuarterlyReportA2015FB3.Visibility == Visibility.Visible)
                {
                    int rowStart = 4;
                    for (int i = 0; i < rdgIncomeTaxA_FB3.DataSource.Count; i++)
                    {
                        sheet.GetRow(rowStart + i).GetCell(2, NPOI.SS.UserModel.MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(rdgIncomeTaxA_FB3.DataSource[i].BQJE);
                        sheet.GetRow(rowStart + i).GetCell(3, NPOI.SS.UserModel.MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(rdgIncomeTaxA_FB3.DataSource[i].LJJE);
                    }
                }
                else
                {
                    Common.ExcelRemoveSheet(wbk, xwk, sheet);
                }
                #endregion ================ 减免所得税额明细表 ================


                #region 居民企业参股外国企业信息报告表

                // The foreign shareholding report and its row-format sheet "格式模版" are looked up
                // in whichever workbook was opened.
                sheet = null;
                if (wbk != null)
                {
                    sheet = wbk.GetSheet("居民企业参股外国企业信息报告表");
                    sheet_FJ = wbk.GetSheet("格式模版");
                }
                if (xwk != null)
                {
                    sheet = xwk.GetSheet("居民企业参股外国企业信息报告表");
                    sheet_FJ = xwk.GetSheet("格式模版");
                }



                // This report has no fixed data area. Every row from 11 down is added from a
                // format row of sheet_FJ, so its length grows with the four detail lists.
                if (tiM_SB_JMQYCGWGQYXXBGB.Visibility == Visibility.Visible)
                {

                    #region 表头


                    // currentRowIndex advances past each block in turn. For example, with 2 MX1, 1
                    // MX2 and no MX3 or MX4 items: shareholder rows 11 and 12, captions 13 and 14,
                    // one officer row 15, captions 16 to 18, captions 19 and 20, and trailer rows
                    // 21 to 31.
                    int currentRowIndex = 11;

                    // The period text comes from the label's Content through ToString. This is the
                    // only header value not taken from a text box or from App.SelectedQYXX.
                    sheet.GetRow(2).GetCell(0, NPOI.SS.UserModel.MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(this.lbSSRQ.Content.ToString());

                    // Row 4 receives the selected company's name in column 1 and its QYSH in
                    // column 5.
                    sheet.GetRow(4).GetCell(1, NPOI.SS.UserModel.MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(App.SelectedQYXX.QYMC);
                    sheet.GetRow(4).GetCell(5, NPOI.SS.UserModel.MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(App.SelectedQYXX.QYSH);
                    // Rows 6 to 8 take trimmed text box values in columns 1, 5, 4 and 6 as
                    // written.
                    sheet.GetRow(6).GetCell(1, NPOI.SS.UserModel.MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(this.txtWGQYMC.Text.Trim());
                    sheet.GetRow(6).GetCell(5, NPOI.SS.UserModel.MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(this.txtCLD.Text.Trim());
                    sheet.GetRow(7).GetCell(1, NPOI.SS.UserModel.MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(this.txtWGQYMC_WW.Text.Trim());
                    sheet.GetRow(7).GetCell(5, NPOI.SS.UserModel.MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(this.txtCLD_WW.Text.Trim());
                    sheet.GetRow(8).GetCell(1, NPOI.SS.UserModel.MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(this.txtWGQYSH.Text.Trim());
                    sheet.GetRow(8).GetCell(4, NPOI.SS.UserModel.MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(this.txtZYYWLX.Text.Trim());
                    // txtBGRCGBL is cast to TextBox to read its Text. The cast throws if that
                    // control is of another type.
                    sheet.GetRow(8).GetCell(6, NPOI.SS.UserModel.MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(((TextBox)this.txtBGRCGBL).Text.Trim());


                    #endregion


                    #region 表体



                    #region 获取数据

                    // All four detail lists leave out entities marked Delete and are turned into
                    // lists. Their counts decide how far currentRowIndex moves.
                    var MX1Entitys = rdgJMQYCGWGQYXXBGB_MX1.DataSource.Where(it => it.BES != ClientEntity.BaseEntity.BaseEntityState.Delete).ToList();
                    var MX2Entitys = rdgJMQYCGWGQYXXBGB_MX2.DataSource.Where(it => it.BES != ClientEntity.BaseEntity.BaseEntityState.Delete).ToList();
                    var MX3Entitys = rdgJMQYCGWGQYXXBGB_MX3.DataSource.Where(it => it.BES != ClientEntity.BaseEntity.BaseEntityState.Delete).ToList();
                    var MX4Entitys = rdgJMQYCGWGQYXXBGB_MX4.DataSource.Where(it => it.BES != ClientEntity.BaseEntity.BaseEntityState.Delete).ToList();

                    #endregion





                    #region 第一行

                    for (int i = 0; i < MX1Entitys.Count; i++)
                    {
                        // This ExcelAddRow is called without the Common prefix and takes a format
                        // row from sheet_FJ. Every shareholder row is created from format row 9
                        // before its cells are written.
                        ExcelAddRow(sheet, currentRowIndex + i, sheet_FJ.GetRow(9));


                        sheet.GetRow(i + currentRowIndex).GetCell(0, NPOI.SS.UserModel.MissingCellPolicy.CREATE_NULL_AS_BLANK)
                            .SetCellValue(MX1Entitys[i].CGGDMC);


                        sheet.GetRow(i + currentRowIndex).GetCell(1, NPOI.SS.UserModel.MissingCellPolicy.CREATE_NULL_AS_BLANK)
                           .SetCellValue(MX1Entitys[i].CGGDMC_WW);


                        sheet.GetRow(i + currentRowIndex).GetCell(2, NPOI.SS.UserModel.MissingCellPolicy.CREATE_NULL_AS_BLANK)
                            .SetCellValue(MX1Entitys[i].JZDHCLD);


                        sheet.GetRow(i + currentRowIndex).GetCell(3, NPOI.SS.UserModel.MissingCellPolicy.CREATE_NULL_AS_BLANK)
                            .SetCellValue(MX1Entitys[i].JZDHCLD_WW);


                        sheet.GetRow(i + currentRowIndex).GetCell(4, NPOI.SS.UserModel.MissingCellPolicy.CREATE_NULL_AS_BLANK)
                            .SetCellValue(MX1Entitys[i].CGLXValue);


                        sheet.GetRow(i + currentRowIndex).GetCell(5, NPOI.SS.UserModel.MissingCellPolicy.CREATE_NULL_AS_BLANK)
                            .SetCellValue(MX1Entitys[i].CGBL);


                        // An empty or null QSRQ leaves column 6 blank. Any other value is parsed
                        // by Convert.ToDateTime under the current culture, and text that does not
                        // parse throws a FormatException, which ends the export.
                        if (!String.IsNullOrEmpty(MX1Entitys[i].QSRQ))
                        {
                            sheet.GetRow(i + currentRowIndex).GetCell(6, NPOI.SS.UserModel.MissingCellPolicy.CREATE_NULL_AS_BLANK)
                                .SetCellValue(Convert.ToDateTime(MX1Entitys[i].QSRQ).ToString("yyyy年MM月dd日"));
                        }


                    }
                    // Moves past the shareholder rows. With no MX1 items, the captions start at
                    // row 11.
                    currentRowIndex += MX1Entitys.Count;
                    #endregion


                    #region 第二行

                    // Two caption rows follow, made from format rows 10 and 11.
                    ExcelAddRow(sheet, currentRowIndex, sheet_FJ.GetRow(10));
                    ExcelAddRow(sheet, currentRowIndex + 1, sheet_FJ.GetRow(11));



                    // The local ExcelMergeCells is passed first and last row before first and last
                    // column, a different order from Common.ExcelMergeCells above. Here the first
                    // caption spans columns 0 to 6, and on the second row columns 5 and 6 are
                    // joined.
                    ExcelMergeCells(sheet, currentRowIndex, currentRowIndex, 0, 6);
                    ExcelMergeCells(sheet, currentRowIndex + 1, currentRowIndex + 1, 5, 6);



                    // Caption text is read through StringCellValue, which needs the format sheet's
                    // cells to hold text.
                    sheet.GetRow(currentRowIndex).GetCell(0, NPOI.SS.UserModel.MissingCellPolicy.CREATE_NULL_AS_BLANK)
                                        .SetCellValue(sheet_FJ.GetRow(10).Cells[0].StringCellValue);

                    sheet.GetRow(currentRowIndex + 1).GetCell(0, NPOI.SS.UserModel.MissingCellPolicy.CREATE_NULL_AS_BLANK)
                                        .SetCellValue(sheet_FJ.GetRow(11).Cells[0].StringCellValue);
                    sheet.GetRow(currentRowIndex + 1).GetCell(1, NPOI.SS.UserModel.MissingCellPolicy.CREATE_NULL_AS_BLANK)
                                        .SetCellValue(sheet_FJ.GetRow(11).Cells[1].StringCellValue);
                    sheet.GetRow(currentRowIndex + 1).GetCell(2, NPOI.SS.UserModel.MissingCellPolicy.CREATE_NULL_AS_BLANK)
                                        .SetCellValue(sheet_FJ.GetRow(11).Cells[2].StringCellValue);
                    sheet.GetRow(currentRowIndex + 1).GetCell(3, NPOI.SS.UserModel.MissingCellPolicy.CREATE_NULL_AS_BLANK)
                                        .SetCellValue(sheet_FJ.GetRow(11).Cells[3].StringCellValue);
                    sheet.GetRow(currentRowIndex + 1).GetCell(4, NPOI.SS.UserModel.MissingCellPolicy.CREATE_NULL_AS_BLANK)
                                        .SetCellValue(sheet_FJ.GetRow(11).Cells[4].StringCellValue);
                    // Column 6 is not written because it is merged into column 5 on this row.
                    sheet.GetRow(currentRowIndex + 1).GetCell(5, NPOI.SS.UserModel.MissingCellPolicy.CREATE_NULL_AS_BLANK)
                                        .SetCellValue(sheet_FJ.GetRow(11).Cells[5].StringCellValue);



                    // Skips the two caption rows.
                    currentRowIndex += 2;

                    #endregion



                    #region 第三行

                    for (int i = 0; i < MX2Entitys.Count; i++)
                    {
                        // Each officer row copies format row 12 and then has columns 5 and 6
                        // joined for the term.
                        ExcelAddRow(sheet, currentRowIndex + i, sheet_FJ.GetRow(12));

                        // Both ends default to empty, so an entity without dates still writes "至"
                        // on its own. The "yyyy/MM/dd" pattern uses the current culture's date
                        // separator for "/".
                        string strRZRQ_Q = "", strRZRQ_Z = "";

                        if (!String.IsNullOrEmpty(MX2Entitys[i].RZRQ_Q))
                        {
                            strRZRQ_Q = Convert.ToDateTime(MX2Entitys[i].RZRQ_Q).ToString("yyyy/MM/dd");
                        }
                        if (!String.IsNullOrEmpty(MX2Entitys[i].RZRQ_Z))
                        {
                            strRZRQ_Z = Convert.ToDateTime(MX2Entitys[i].RZRQ_Z).ToString("yyyy/MM/dd");
                        }


                        ExcelMergeCells(sheet, currentRowIndex + i, currentRowIndex + i, 5, 6);

                        sheet.GetRow(i + currentRowIndex).GetCell(0, NPOI.SS.UserModel.MissingCellPolicy.CREATE_NULL_AS_BLANK)
                            .SetCellValue(MX2Entitys[i].ZGJMGRXM);


                        sheet.GetRow(i + currentRowIndex).GetCell(1, NPOI.SS.UserModel.MissingCellPolicy.CREATE_NULL_AS_BLANK)
                           .SetCellValue(MX2Entitys[i].ZGJNCZD);

                        sheet.GetRow(i + currentRowIndex).GetCell(2, NPOI.SS.UserModel.MissingCellPolicy.CREATE_NULL_AS_BLANK)
                            .SetCellValue(MX2Entitys[i].ZJZLValue);


                        sheet.GetRow(i + currentRowIndex).GetCell(3, NPOI.SS.UserModel.MissingCellPolicy.CREATE_NULL_AS_BLANK)
                            .SetCellValue(MX2Entitys[i].SFSBH);


                        sheet.GetRow(i + currentRowIndex).GetCell(4, NPOI.SS.UserModel.MissingCellPolicy.CREATE_NULL_AS_BLANK)
                            .SetCellValue(MX2Entitys[i].ZW);

                        // The term is written once into column 5, which covers column 6 after the
                        // merge above.
                        sheet.GetRow(i + currentRowIndex).GetCell(5, NPOI.SS.UserModel.MissingCellPolicy.CREATE_NULL_AS_BLANK)
                            .SetCellValue(strRZRQ_Q + "至" + strRZRQ_Z);



                    }
                    // Moves past the officer rows.
                    currentRowIndex += MX2Entitys.Count;


                    #endregion


                    #region 第四行


                    // Three caption rows come from format rows 13 to 15. The first two span
                    // columns 0 to 6, and the third joins 3 to 4 and 5 to 6 to match the share
                    // columns of the rows below.
                    ExcelAddRow(sheet, currentRowIndex, sheet_FJ.GetRow(13));
                    ExcelMergeCells(sheet, currentRowIndex, currentRowIndex, 0, 6);

                    ExcelAddRow(sheet, currentRowIndex + 1, sheet_FJ.GetRow(14));
                    ExcelMergeCells(sheet, currentRowIndex + 1, currentRowIndex + 1, 0, 6);

                    ExcelAddRow(sheet, currentRowIndex + 2, sheet_FJ.GetRow(15));
                    ExcelMergeCells(sheet, currentRowIndex + 2, currentRowIndex + 2, 3, 4);
                    ExcelMergeCells(sheet, currentRowIndex + 2, currentRowIndex + 2, 5, 6);

                    sheet.GetRow(currentRowIndex).GetCell(0, NPOI.SS.UserModel.MissingCellPolicy.CREATE_NULL_AS_BLANK)
                                        .SetCellValue(sheet_FJ.GetRow(13).Cells[0].StringCellValue);


                    sheet.GetRow(currentRowIndex + 1).GetCell(0, NPOI.SS.UserModel.MissingCellPolicy.CREATE_NULL_AS_BLANK)
                                        .SetCellValue(sheet_FJ.GetRow(14).Cells[0].StringCellValue);





                    sheet.GetRow(currentRowIndex + 2).GetCell(0, NPOI.SS.UserModel.MissingCellPolicy.CREATE_NULL_AS_BLANK)
                                        .SetCellValue(sheet_FJ.GetRow(15).Cells[0].StringCellValue);

                    sheet.GetRow(currentRowIndex + 2).GetCell(1, NPOI.SS.UserModel.MissingCellPolicy.CREATE_NULL_AS_BLANK)
                                       .SetCellValue(sheet_FJ.GetRow(15).Cells[1].StringCellValue);

                    sheet.GetRow(currentRowIndex + 2).GetCell(2, NPOI.SS.UserModel.MissingCellPolicy.CREATE_NULL_AS_BLANK)
                                        .SetCellValue(sheet_FJ.GetRow(15).Cells[2].StringCellValue);

                    sheet.GetRow(currentRowIndex + 2).GetCell(3, NPOI.SS.UserModel.MissingCellPolicy.CREATE_NULL_AS_BLANK)
                                        .SetCellValue(sheet_FJ.GetRow(15).Cells[3].StringCellValue);

                    // Column 4 is skipped because it is merged into column 3 on this row.
                    sheet.GetRow(currentRowIndex + 2).GetCell(5, NPOI.SS.UserModel.MissingCellPolicy.CREATE_NULL_AS_BLANK)
                                        .SetCellValue(sheet_FJ.GetRow(15).Cells[5].StringCellValue);




                    // Skips the three caption rows.
                    currentRowIndex += 3;

                    #endregion


                    #region 第五行



                    // Each share-acquisition row copies format row 16 and joins columns 3 to 4 and
                    // 5 to 6. Values therefore go only to columns 3 and 5.
                    for (int i = 0; i < MX3Entitys.Count; i++)
                    {
                        ExcelAddRow(sheet, currentRowIndex + i, sheet_FJ.GetRow(16));


                        ExcelMergeCells(sheet, currentRowIndex + i, currentRowIndex + i, 3, 4);
                        ExcelMergeCells(sheet, currentRowIndex + i, currentRowIndex + i, 5, 6);


                        sheet.GetRow(i + currentRowIndex).GetCell(0, NPOI.SS.UserModel.MissingCellPolicy.CREATE_NULL_AS_BLANK)
                            .SetCellValue(MX3Entitys[i].BSGGFLXValue);


                        // An empty JYRQ leaves column 1 blank. Otherwise it is parsed and written
                        // in the same year-month-day pattern as QSRQ.
                        if (!String.IsNullOrEmpty(MX3Entitys[i].JYRQ))
                        {
                            sheet.GetRow(i + currentRowIndex).GetCell(1, NPOI.SS.UserModel.MissingCellPolicy.CREATE_NULL_AS_BLANK)
                           .SetCellValue(Convert.ToDateTime(MX3Entitys[i].JYRQ).ToString("yyyy年MM月dd日"));

                        }


                        sheet.GetRow(i + currentRowIndex).GetCell(2, NPOI.SS.UserModel.MissingCellPolicy.CREATE_NULL_AS_BLANK)
                            .SetCellValue(MX3Entitys[i].SGFS);


                        sheet.GetRow(i + currentRowIndex).GetCell(3, NPOI.SS.UserModel.MissingCellPolicy.CREATE_NULL_AS_BLANK)
                            .SetCellValue(MX3Entitys[i].SGQCGFE);


                        sheet.GetRow(i + currentRowIndex).GetCell(5, NPOI.SS.UserModel.MissingCellPolicy.CREATE_NULL_AS_BLANK)
                            .SetCellValue(MX3Entitys[i].SGHCGFE);
                    }

                    // Moves past the acquisition rows.
                    currentRowIndex += MX3Entitys.Count;

                    #endregion


                    #region 第六行


                    // Two caption rows from format rows 17 and 18 head the disposal list, with the
                    // same column merges as the rows that follow.
                    ExcelAddRow(sheet, currentRowIndex, sheet_FJ.GetRow(17));
                    ExcelAddRow(sheet, currentRowIndex + 1, sheet_FJ.GetRow(18));

                    ExcelMergeCells(sheet, currentRowIndex, currentRowIndex, 0, 6);
                    ExcelMergeCells(sheet, currentRowIndex + 1, currentRowIndex + 1, 3, 4);
                    ExcelMergeCells(sheet, currentRowIndex + 1, currentRowIndex + 1, 5, 6);



                    sheet.GetRow(currentRowIndex).GetCell(0, NPOI.SS.UserModel.MissingCellPolicy.CREATE_NULL_AS_BLANK)
                                        .SetCellValue(sheet_FJ.GetRow(17).Cells[0].StringCellValue);


                    sheet.GetRow(currentRowIndex + 1).GetCell(0, NPOI.SS.UserModel.MissingCellPolicy.CREATE_NULL_AS_BLANK)
                                        .SetCellValue(sheet_FJ.GetRow(18).Cells[0].StringCellValue);
                    sheet.GetRow(currentRowIndex + 1).GetCell(1, NPOI.SS.UserModel.MissingCellPolicy.CREATE_NULL_AS_BLANK)
                                        .SetCellValue(sheet_FJ.GetRow(18).Cells[1].StringCellValue);
                    sheet.GetRow(currentRowIndex + 1).GetCell(2, NPOI.SS.UserModel.MissingCellPolicy.CREATE_NULL_AS_BLANK)
                                        .SetCellValue(sheet_FJ.GetRow(18).Cells[2].StringCellValue);
                    sheet.GetRow(currentRowIndex + 1).GetCell(3, NPOI.SS.UserModel.MissingCellPolicy.CREATE_NULL_AS_BLANK)
                                        .SetCellValue(sheet_FJ.GetRow(18).Cells[3].StringCellValue);
                    sheet.GetRow(currentRowIndex + 1).GetCell(5, NPOI.SS.UserModel.MissingCellPolicy.CREATE_NULL_AS_BLANK)
                                        .SetCellValue(sheet_FJ.GetRow(18).Cells[5].StringCellValue);


                    // Skips the two caption rows.
                    currentRowIndex += 2;
                    #endregion

                    #region 第七行

                    // Each disposal row copies format row 19, joins columns 3 to 4 and 5 to 6, and
                    // writes its date only when CZRQ is not empty.
                    for (int i = 0; i < MX4Entitys.Count; i++)
                    {


                        ExcelAddRow(sheet, currentRowIndex + i, sheet_FJ.GetRow(19));

                        ExcelMergeCells(sheet, currentRowIndex + i, currentRowIndex + i, 3, 4);
                        ExcelMergeCells(sheet, currentRowIndex + i, currentRowIndex + i, 5, 6);



                        sheet.GetRow(i + currentRowIndex).GetCell(0, NPOI.SS.UserModel.MissingCellPolicy.CREATE_NULL_AS_BLANK)
                            .SetCellValue(MX4Entitys[i].BCZGFLXValue);

                        if (!String.IsNullOrEmpty(MX4Entitys[i].CZRQ))
                        {
                            sheet.GetRow(i + currentRowIndex).GetCell(1, NPOI.SS.UserModel.MissingCellPolicy.CREATE_NULL_AS_BLANK)
                          .SetCellValue(Convert.ToDateTime(MX4Entitys[i].CZRQ).ToString("yyyy年MM月dd日"));
                        }


                        sheet.GetRow(i + currentRowIndex).GetCell(2, NPOI.SS.UserModel.MissingCellPolicy.CREATE_NULL_AS_BLANK)
                            .SetCellValue(MX4Entitys[i].CZFS);


                        sheet.GetRow(i + currentRowIndex).GetCell(3, NPOI.SS.UserModel.MissingCellPolicy.CREATE_NULL_AS_BLANK)
                            .SetCellValue(MX4Entitys[i].CZQCGFE);


                        sheet.GetRow(i + currentRowIndex).GetCell(5, NPOI.SS.UserModel.MissingCellPolicy.CREATE_NULL_AS_BLANK)
                            .SetCellValue(MX4Entitys[i].CZHCGFE);


                    }


                    // Moves past the disposal rows. The trailer starts here.
                    currentRowIndex += MX4Entitys.Count;



                    #endregion



                    #region 省略行


                    // Eleven trailer rows copy format rows 20 to 30 in order, so trailer offset i
                    // uses format row 20 + i.
                    for (int i = 0; i < 11; i++)
                    {
                        ExcelAddRow(sheet, currentRowIndex + i, sheet_FJ.GetRow(20 + i));

                        // Offset 7, from format row 27, is one full-width line over columns 0 to
                        // 6. Every other trailer row is split into columns 0 to 4 and 5 to 6.
                        if (i == 7)
                        {
                            ExcelMergeCells(sheet, currentRowIndex + i, currentRowIndex + i, 0, 6);
                        }
                        else
                        {
                            ExcelMergeCells(sheet, currentRowIndex + i, currentRowIndex + i, 0, 4);
                            ExcelMergeCells(sheet, currentRowIndex + i, currentRowIndex + i, 5, 6);
                        }



                    }


                    // Text is copied only for offsets 0, 1, 3, 5, 7, 8 and 10, from the matching
                    // format rows. Offsets 2, 4, 6 and 9 receive no text here.
                    sheet.GetRow(currentRowIndex).GetCell(0, NPOI.SS.UserModel.MissingCellPolicy.CREATE_NULL_AS_BLANK)
                                        .SetCellValue(sheet_FJ.GetRow(20).Cells[0].StringCellValue);

                    sheet.GetRow(currentRowIndex + 1).GetCell(0, NPOI.SS.UserModel.MissingCellPolicy.CREATE_NULL_AS_BLANK)
                                        .SetCellValue(sheet_FJ.GetRow(21).Cells[0].StringCellValue);


                    sheet.GetRow(currentRowIndex + 3).GetCell(0, NPOI.SS.UserModel.MissingCellPolicy.CREATE_NULL_AS_BLANK)
                                        .SetCellValue(sheet_FJ.GetRow(23).Cells[0].StringCellValue);
                    sheet.GetRow(currentRowIndex + 3).GetCell(5, NPOI.SS.UserModel.MissingCellPolicy.CREATE_NULL_AS_BLANK)
                                        .SetCellValue(sheet_FJ.GetRow(23).Cells[5].StringCellValue);


                    sheet.GetRow(currentRowIndex + 5).GetCell(0, NPOI.SS.UserModel.MissingCellPolicy.CREATE_NULL_AS_BLANK)
                                        .SetCellValue(sheet_FJ.GetRow(25).Cells[0].StringCellValue);
                    sheet.GetRow(currentRowIndex + 5).GetCell(5, NPOI.SS.UserModel.MissingCellPolicy.CREATE_NULL_AS_BLANK)
                                        .SetCellValue(sheet_FJ.GetRow(25).Cells[5].StringCellValue);


                    sheet.GetRow(currentRowIndex + 7).GetCell(0, NPOI.SS.UserModel.MissingCellPolicy.CREATE_NULL_AS_BLANK)
                                        .SetCellValue(sheet_FJ.GetRow(27).Cells[0].StringCellValue);

                    sheet.GetRow(currentRowIndex + 8).GetCell(0, NPOI.SS.UserModel.MissingCellPolicy.CREATE_NULL_AS_BLANK)
                                        .SetCellValue(sheet_FJ.GetRow(28).Cells[0].StringCellValue);
                    sheet.GetRow(currentRowIndex + 8).GetCell(5, NPOI.SS.UserModel.MissingCellPolicy.CREATE_NULL_AS_BLANK)
                                        .SetCellValue(sheet_FJ.GetRow(28).Cells[5].StringCellValue);


                    sheet.GetRow(currentRowIndex + 10).GetCell(0, NPOI.SS.UserModel.MissingCellPolicy.CREATE_NULL_AS_BLANK)
                                        .SetCellValue(sheet_FJ.GetRow(30).Cells[0].StringCellValue);
                    sheet.GetRow(currentRowIndex + 10).GetCell(5, NPOI.SS.UserModel.MissingCellPolicy.CREATE_NULL_AS_BLANK)
                                        .SetCellValue(sheet_FJ.GetRow(30).Cells[5].StringCellValue);

                    #endregion



                    #endregion
                }
                else if (sheet != null)
                {
                    // This is the only section that tests sheet for null before removing it, so a
                    // template without this sheet passes through unchanged.
                    Common.ExcelRemoveSheet(wbk, xwk, sheet);
                }
                #endregion

                #endregion 填充Excel

                // The format sheet and the "附加" text sheet are removed only after every section
                // has finished reading from them. They are never part of the saved file.
                Common.ExcelRemoveSheet(wbk, xwk, sheet_FJ);
                // "附加" is looked up again by name because sheetTemplate is set only when the
                // allocation tab was visible.
                if (wbk != null)
                {
                    Common.ExcelRemoveSheet(wbk, xwk, wbk.GetSheet("附加"));
                }
                if (xwk != null)
                {
                    Common.ExcelRemoveSheet(wbk, xwk, xwk.GetSheet("附加"));
                }

                // The sheet status helper receives varReportStatus.SBZT_MC after all content is in
                // place.
                Common.ExcelSetSheetStat(wbk, xwk, varReportStatus.SBZT_MC);
                // Sheet 0 is selected only after the removals, so the index refers to the first
                // sheet that remains.
                Common.ExcelSetSelectedSheetIndex(wbk, xwk, 0);
                // Protection is applied after every write, since all cell changes above happen
                // before it.
                Common.ExcelSetProtect(wbk, xwk);
                // The save is the last step, so every earlier change, removal and setting is
                // included in the written file.
                Common.ExcelSave(wbk, xwk, savePath);
            }
            catch (Exception ex)
            {
                // Exceptions pass to the caller. Because the save comes last, an error in any
                // earlier step leaves savePath unwritten by this method.
                throw ex;
            }
        }
        #endregion
    }
}
