/*
 * Fills an Excel tax-report template with the data shown in this window and saves the result to
 * the chosen path. ExportExcelIncomeTaxA picks a template by file extension. It then handles six
 * report sheets in turn: it looks each one up by name, deletes it when its tab is hidden, and
 * otherwise writes header text and grid rows into fixed row and column positions. Two helper
 * sheets, 附加 and 格式模版, supply text and row formats to sections two and seven, and both are deleted
 * before saving. At most one of the two workbook variables is non-null, and both are passed to
 * every Common helper.
 */
using Mibeto.KJPT.Client.Commons;
using Mibeto.KJPT.ClientBLL;
using Mibeto.KJPT.ClientEntity;
using NPOI.HSSF.UserModel;
using NPOI.XSSF.UserModel;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using NPOI.SS.UserModel;
using System.IO;
using System.Data;
using System.Data.SqlTypes;

namespace Mibeto.KJPT.Client.SDSJB.Windows
{
    /// <summary>
    /// SDSA2015ShowWindow.xaml 的交互逻辑
    /// </summary>
    public partial class SDSA2015ShowWindow : BaseWindow
    {
        /// <summary>
        /// 导出Excel:所得税A类季报（2015）计算表
        /// </summary>        
        private void ExportExcelIncomeTaxA(string savePath)
        {
            // The catch only uses throw;, which keeps the original stack trace. Any failure, such
            // as a missing sheet or row or an unparseable date, reaches the caller. Saving is the
            // last step, so a failure anywhere before it means nothing is written.
            try
            {
                // Path.GetExtension keeps the leading dot and the original letter case. The switch
                // below therefore matches only the exact strings .xls and .xlsx; a name ending in
                // .XLSX matches neither case and leaves both workbooks null.
                string extension = Path.GetExtension(savePath);
                // The switch assigns only one of these two. Every later step tests them for null
                // to choose the format, and the Common helpers always receive both so each can act
                // on whichever one is open.
                HSSFWorkbook hssfWorkBook = null;
                XSSFWorkbook xssfWorkBook = null;
                ISheet iSheet = null;

                // 打开模板文件夹，获取导入模板Excel
                string path = "";
                // For .xls, one of two templates is chosen by comparing SBRQ with a fixed cutoff
                // date; .xlsx always loads the same template. The same cutoff is tested again in
                // section four, where the two .xls layouts place the depreciation values one
                // column apart.
                switch (extension)
                {
                    case ".xls":
                        // CompareTo returns a negative number only when SBRQ is strictly earlier
                        // than the cutoff, so a report date equal to the cutoff takes the second
                        // template.
                        if (SBRQ.CompareTo(Convert.ToDateTime("2015-12-04")) < 0)
                            path = AppDomain.CurrentDomain.BaseDirectory + @"ExcelTemplate\2015Report\所得税A类（季报，2015）导出模板.xls";
                        else
                            path = AppDomain.CurrentDomain.BaseDirectory + @"ExcelTemplate\2015Report\所得税A类金三（季报，2015）导出模板.xls";

                        // The template path is built from the application base directory, so the
                        // ExcelTemplate folder must sit beside the running program for this open
                        // to find the file.
                        hssfWorkBook = Common.ExcelOpen_97_2003(path);
                        break;
                    case ".xlsx":
                        path = AppDomain.CurrentDomain.BaseDirectory + @"ExcelTemplate\2015Report\所得税A类（季报，2015）导出模板.xlsx";
                        xssfWorkBook = Common.ExcelOpen_2007(path);
                        break;
                }

                #region 一、企业所得税月(季)度预缴纳税申报表
                // 打开Sheet页：【一、企业所得税月(季)度预缴纳税申报表(A类，2015年版)】
                iSheet = null;
                // Both ifs run, but at most one workbook is open, so iSheet comes from that one.
                // GetSheet matches the exact sheet name and returns null when no sheet has it, so
                // renaming a sheet in the template breaks this lookup.
                if (hssfWorkBook != null)
                    iSheet = hssfWorkBook.GetSheet("企业所得税月(季)度预缴纳税申报表(A类，2015年版)");

                if (xssfWorkBook != null)
                    iSheet = xssfWorkBook.GetSheet("企业所得税月(季)度预缴纳税申报表(A类，2015年版)");

                // A hidden tab means this table is not part of the user's report, so its sheet is
                // dropped from the output. A visible tab means the sheet is filled.
                if (tiQuarterlyReportA2014.Visibility != Visibility.Visible)
                {
                    Common.ExcelRemoveSheet(hssfWorkBook, xssfWorkBook, iSheet);
                }
                else
                {
                    // GetRow returns null for a row the template never created, so rows 2 to 4 and
                    // every row written below must already exist in the template.
                    // CREATE_NULL_AS_BLANK only supplies a missing cell, never a missing row.
                    // Indexes are zero-based, so row 2 is the third spreadsheet row.
                    iSheet.GetRow(2).GetCell(0, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("税款所属期间：" + tbQYSDS_YJD_A_2014_SKSSQ.Text);
                    iSheet.GetRow(3).GetCell(0, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("纳税人识别号:" + tbQYSDS_YJD_A_2014_NSRSBH.Text);
                    iSheet.GetRow(4).GetCell(0, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("纳税人名称:" + tbQYSDS_YJD_A_2014_NSRMC.Text);

                    // Grid item i goes to row i + 6, with BNJE in column 5 and LJJE in column 6.
                    // For example, the fourth item (i = 3) lands in row 9. The grid's item order
                    // must match the template's row order, and the template needs a row for every
                    // item.
                    for (int i = 0; i < mdgQuarterlyReportA2015Entity.DataSource.Count; i++)
                    {
                        // 本年金额
                        iSheet.GetRow(i + 6).GetCell(5, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgQuarterlyReportA2015Entity.DataSource[i].BNJE);
                        // 累计金额
                        iSheet.GetRow(i + 6).GetCell(6, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgQuarterlyReportA2015Entity.DataSource[i].LJJE);
                    }

                    // IsChecked is a nullable bool, which is why it is compared explicitly with
                    // true and false. The three ifs run in order and each rewrites the same cell
                    // in row 39, so if both XW and FXW are checked the last text wins. If either
                    // is null while the other is unchecked, no branch matches and the template
                    // text stays.
                    if (XW.IsChecked == false && FXW.IsChecked == false)
                    {
                        iSheet.GetRow(39).GetCell(0, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("是否属于小型微利企业：    是 □      否 □");
                    }

                    if (XW.IsChecked == true)
                    {
                        iSheet.GetRow(39).GetCell(0, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("是否属于小型微利企业：     是 ☑      否 □");
                    }

                    if (FXW.IsChecked == true)
                    {
                        iSheet.GetRow(39).GetCell(0, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("是否属于小型微利企业：     是 □      否 ☑");
                    }
                }
                #endregion
                #region 二、所得税汇总纳税分支机构所得税分配表
                // 打开Sheet页：【二、企业所得税汇总纳税分支机构所得税分配表(2015年版)】
                iSheet = null;
                // iSheet was cleared just above. If neither workbook has this sheet, it stays null
                // rather than still pointing at the previous section's sheet, which would
                // otherwise be removed or overwritten by mistake.
                if (hssfWorkBook != null)
                    iSheet = hssfWorkBook.GetSheet("企业所得税汇总纳税分支机构所得税分配表(2015年版)");
                if (xssfWorkBook != null)
                    iSheet = xssfWorkBook.GetSheet("企业所得税汇总纳税分支机构所得税分配表(2015年版)");

                // When shown, this sheet has three parts. MX1 values go into rows 6 onward; a
                // detail list of varying length starts at row 9 and is followed by a 合计 row; then
                // come trailer rows whose text is copied from the 附加 sheet.
                if (tiIncomeTaxAllocationTable2014MX.Visibility != Visibility.Visible)
                {
                    Common.ExcelRemoveSheet(hssfWorkBook, xssfWorkBook, iSheet);
                }
                else
                {
                    // The period line joins the two date boxes with 至. Both header texts replace
                    // the whole content of column 0 in their rows.
                    iSheet.GetRow(2).GetCell(0, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("税款所属期间：" + tbSSKSSJZ.Text + "至" + tbSSJSSJZ.Text);
                    iSheet.GetRow(3).GetCell(0, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("总机构名称：" + txtQYSDS_FZJGSDSFPB_2014_NSRMC.Text);
                    // 2017-07-31 公共过滤修改
                    List<IncomeTaxAllocationTable2014MX2Entity> list = mdgIncomeTaxAllocationTable2014MX2Entity.DataSource.Where(p => p.BES != BaseEntity.BaseEntityState.Deleted).ToList();
                    // x is the first MX1 row: item i fills row i + 6 in columns 0, 2, 3, 5 and 7.
                    // MX1 items are read from DataSource as they stand. The detail list built just
                    // above keeps only MX2 rows whose BES is not Deleted, so rows removed in the
                    // grid but not yet saved do not print.
                    int x = 6;
                    for (int i = 0; i < mdgIncomeTaxAllocationTable2014MX1Entity.DataSource.Count; i++)
                    {
                        iSheet.GetRow(i + x).GetCell(0, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgIncomeTaxAllocationTable2014MX1Entity.DataSource[i].ZJGNSRSBH);

                        iSheet.GetRow(i + x).GetCell(2, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgIncomeTaxAllocationTable2014MX1Entity.DataSource[i].YNSDSE);
                        iSheet.GetRow(i + x).GetCell(3, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgIncomeTaxAllocationTable2014MX1Entity.DataSource[i].ZJGFTSDSE);
                        iSheet.GetRow(i + x).GetCell(5, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgIncomeTaxAllocationTable2014MX1Entity.DataSource[i].ZJGCZJZFPSDSE);
                        iSheet.GetRow(i + x).GetCell(7, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgIncomeTaxAllocationTable2014MX1Entity.DataSource[i].FZJGFTSDSE);
                    }
                    // fph is the first detail row. The template already has row 9 for the first
                    // item. Each later item i calls Common.ExcelAddRow with target row i + 9 and
                    // fph as the third argument before writing, so three items occupy rows 9, 10
                    // and 11. Column 0 receives the 1-based sequence number as text.
                    int fph = 9;
                    for (int i = 0; i < list.Count; i++)
                    {
                        if (i != 0)
                            Common.ExcelAddRow(iSheet, i + fph, fph);
                        iSheet.GetRow(i + fph).GetCell(0, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue((i + 1).ToString());
                        iSheet.GetRow(i + fph).GetCell(1, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(list[i].FZJGNSRSBH);
                        iSheet.GetRow(i + fph).GetCell(2, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(list[i].FZJGMC);
                        iSheet.GetRow(i + fph).GetCell(3, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(list[i].YYSR);
                        iSheet.GetRow(i + fph).GetCell(4, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(list[i].ZGXQ);
                        iSheet.GetRow(i + fph).GetCell(5, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(list[i].ZCZE);
                        iSheet.GetRow(i + fph).GetCell(6, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(list[i].FPBL);
                        iSheet.GetRow(i + fph).GetCell(7, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(list[i].XSDFJMFD);
                        iSheet.GetRow(i + fph).GetCell(8, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(list[i].XSDFJMJE);
                        iSheet.GetRow(i + fph).GetCell(9, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(list[i].FPSDSE);
                    }
                    // The 合计 row follows the details: with three items it is row 9 + 3 = 12. It is
                    // added even when the list is empty, in which case hjRow is 9. Its columns 2
                    // to 9 take the grid's footer values under the matching keys "2" to "9", so
                    // the totals are whatever the grid shows; nothing is summed here.
                    int hjRow = list.Count + fph;
                    Common.ExcelAddRow(iSheet,hjRow, fph);
                    iSheet.GetRow(hjRow).GetCell(0, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("合计");
                    iSheet.GetRow(hjRow).GetCell(1, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("-");
                    iSheet.GetRow(hjRow).GetCell(2, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgIncomeTaxAllocationTable2014MX2Entity.GetFooterCellValue("2", "0", false));
                    iSheet.GetRow(hjRow).GetCell(3, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgIncomeTaxAllocationTable2014MX2Entity.GetFooterCellValue("3", "0", false));
                    iSheet.GetRow(hjRow).GetCell(4, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgIncomeTaxAllocationTable2014MX2Entity.GetFooterCellValue("4", "0", false));
                    iSheet.GetRow(hjRow).GetCell(5, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgIncomeTaxAllocationTable2014MX2Entity.GetFooterCellValue("5", "0", false));
                    iSheet.GetRow(hjRow).GetCell(6, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgIncomeTaxAllocationTable2014MX2Entity.GetFooterCellValue("6", "0", false));
                    iSheet.GetRow(hjRow).GetCell(7, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgIncomeTaxAllocationTable2014MX2Entity.GetFooterCellValue("7", "0", false));
                    iSheet.GetRow(hjRow).GetCell(8, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgIncomeTaxAllocationTable2014MX2Entity.GetFooterCellValue("8", "0", false));
                    iSheet.GetRow(hjRow).GetCell(9, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgIncomeTaxAllocationTable2014MX2Entity.GetFooterCellValue("9", "0", false));

                    // 附加 holds this sheet's trailer text. Rows 0 to 2 each give a left part
                    // (column 0) and a right part (column 4), and row 3 column 0 gives the last
                    // line. These reads use GetCell without a missing-cell policy, so those source
                    // cells must exist in the template.
                    ISheet iSheet1 = null;
                    if (hssfWorkBook != null)
                        iSheet1 = hssfWorkBook.GetSheet("附加");
                    if (xssfWorkBook != null)
                        iSheet1 = xssfWorkBook.GetSheet("附加");

                    // Each ++hjRow advances the row before the call. With the total at row 12, the
                    // three trailer rows become 13, 14 and 15 and the final line goes to 16. In
                    // each trailer row the left text is merged across columns 0 to 4 and the right
                    // text across columns 5 to 9, both left-aligned.
                    Common.ExcelAddRow(iSheet, ++hjRow, 2); // Excel不能直接插入行，并且ISheet接口没有提供合并列的公共方法
                    {
                        iSheet.GetRow(hjRow).GetCell(0, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(iSheet1.GetRow(0).GetCell(0).ToString());
                        Common.ExcelMergeCells(hssfWorkBook, xssfWorkBook, iSheet, hjRow, 0, hjRow, 4, NPOI.SS.UserModel.HorizontalAlignment.Left);
                        iSheet.GetRow(hjRow).GetCell(5, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(iSheet1.GetRow(0).GetCell(4).ToString());
                        Common.ExcelMergeCells(hssfWorkBook, xssfWorkBook, iSheet, hjRow, 5, hjRow, 9, NPOI.SS.UserModel.HorizontalAlignment.Left);
                        // These border assignments take the BorderRight value of row 5, column 3
                        // and apply it to the new cells' styles to draw the edges of the merged
                        // blocks. Row 5 must exist in the template because GetRow is called on it
                        // directly.
                        iSheet.GetRow(hjRow).GetCell(5, MissingCellPolicy.CREATE_NULL_AS_BLANK).CellStyle.BorderRight = (iSheet.GetRow(5).GetCell(3, MissingCellPolicy.CREATE_NULL_AS_BLANK).CellStyle.BorderRight);
                        iSheet.GetRow(hjRow).GetCell(0, MissingCellPolicy.CREATE_NULL_AS_BLANK).CellStyle.BorderRight = (iSheet.GetRow(5).GetCell(3, MissingCellPolicy.CREATE_NULL_AS_BLANK).CellStyle.BorderRight);
                        iSheet.GetRow(hjRow).GetCell(0, MissingCellPolicy.CREATE_NULL_AS_BLANK).CellStyle.BorderLeft = (iSheet.GetRow(5).GetCell(3, MissingCellPolicy.CREATE_NULL_AS_BLANK).CellStyle.BorderRight);
                    }

                    Common.ExcelAddRow(iSheet, ++hjRow, 2); // Excel不能直接插入行，并且ISheet接口没有提供合并列的公共方法
                    {
                        // Same layout as the previous trailer row, filled from 附加 row 1: the left
                        // text is merged over columns 0 to 4 and the right text over columns 5 to
                        // 9.
                        iSheet.GetRow(hjRow).GetCell(0, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(iSheet1.GetRow(1).GetCell(0).ToString());
                        Common.ExcelMergeCells(hssfWorkBook, xssfWorkBook, iSheet, hjRow, 0, hjRow, 4, NPOI.SS.UserModel.HorizontalAlignment.Left);
                        iSheet.GetRow(hjRow).GetCell(5, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(iSheet1.GetRow(1).GetCell(4).ToString());
                        Common.ExcelMergeCells(hssfWorkBook, xssfWorkBook, iSheet, hjRow, 5, hjRow, 9, NPOI.SS.UserModel.HorizontalAlignment.Left);
                        iSheet.GetRow(hjRow).GetCell(0, MissingCellPolicy.CREATE_NULL_AS_BLANK).CellStyle.BorderRight = (iSheet.GetRow(5).GetCell(3, MissingCellPolicy.CREATE_NULL_AS_BLANK).CellStyle.BorderRight);
                        iSheet.GetRow(hjRow).GetCell(5, MissingCellPolicy.CREATE_NULL_AS_BLANK).CellStyle.BorderRight = (iSheet.GetRow(5).GetCell(3, MissingCellPolicy.CREATE_NULL_AS_BLANK).CellStyle.BorderRight);
                        iSheet.GetRow(hjRow).GetCell(0, MissingCellPolicy.CREATE_NULL_AS_BLANK).CellStyle.BorderLeft = (iSheet.GetRow(5).GetCell(3, MissingCellPolicy.CREATE_NULL_AS_BLANK).CellStyle.BorderRight);
                    }

                    Common.ExcelAddRow(iSheet, ++hjRow, 2); // Excel不能直接插入行，并且ISheet接口没有提供合并列的公共方法
                    {
                        // The third trailer row is the last bordered one. Besides the same left
                        // and right edges, it also gets bottom borders on both merged blocks,
                        // again taken from the BorderRight value of row 5, column 3.
                        iSheet.GetRow(hjRow).GetCell(0, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(iSheet1.GetRow(2).GetCell(0).ToString());
                        Common.ExcelMergeCells(hssfWorkBook, xssfWorkBook, iSheet, hjRow, 0, hjRow, 4, NPOI.SS.UserModel.HorizontalAlignment.Left);
                        iSheet.GetRow(hjRow).GetCell(5, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(iSheet1.GetRow(2).GetCell(4).ToString());
                        Common.ExcelMergeCells(hssfWorkBook, xssfWorkBook, iSheet, hjRow, 5, hjRow, 9, NPOI.SS.UserModel.HorizontalAlignment.Left);

                        iSheet.GetRow(hjRow).GetCell(5, MissingCellPolicy.CREATE_NULL_AS_BLANK).CellStyle.BorderRight = (iSheet.GetRow(5).GetCell(3, MissingCellPolicy.CREATE_NULL_AS_BLANK).CellStyle.BorderRight);
                        iSheet.GetRow(hjRow).GetCell(0, MissingCellPolicy.CREATE_NULL_AS_BLANK).CellStyle.BorderRight = (iSheet.GetRow(5).GetCell(3, MissingCellPolicy.CREATE_NULL_AS_BLANK).CellStyle.BorderRight);
                        iSheet.GetRow(hjRow).GetCell(0, MissingCellPolicy.CREATE_NULL_AS_BLANK).CellStyle.BorderLeft = (iSheet.GetRow(5).GetCell(3, MissingCellPolicy.CREATE_NULL_AS_BLANK).CellStyle.BorderRight);
                        iSheet.GetRow(hjRow).GetCell(0, MissingCellPolicy.CREATE_NULL_AS_BLANK).CellStyle.BorderBottom = (iSheet.GetRow(5).GetCell(3, MissingCellPolicy.CREATE_NULL_AS_BLANK).CellStyle.BorderRight);
                        iSheet.GetRow(hjRow).GetCell(5, MissingCellPolicy.CREATE_NULL_AS_BLANK).CellStyle.BorderBottom = (iSheet.GetRow(5).GetCell(3, MissingCellPolicy.CREATE_NULL_AS_BLANK).CellStyle.BorderRight);
                    }

                    // 把附加信息换行
                    Common.ExcelAddRow(iSheet, ++hjRow, 2); // Excel不能直接插入行，并且ISheet接口没有提供合并列的公共方法
                    // This extra row holds only the 附加 row 3 text, placed alone in column 9 with
                    // no merge and no borders.
                    iSheet.GetRow(hjRow).GetCell(9, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(iSheet1.GetRow(3).GetCell(0).ToString()); // 打印页确认签章
                }
                #endregion
                #region 三、不征税收入和税基类减免应纳税所得额明细表
                // 打开Sheet页：【三、不征税收入和税基类减免应纳税所得额明细表】
                iSheet = null;
                if (hssfWorkBook != null)
                    iSheet = hssfWorkBook.GetSheet("不征税收入和税基类减免应纳税所得额明细表");

                if (xssfWorkBook != null)
                    iSheet = xssfWorkBook.GetSheet("不征税收入和税基类减免应纳税所得额明细表");

                // Item i goes to row i + 4, with BQJE in column 2 and LJJE in column 3. The item
                // order of mdgQuarterlyReportA2015FB1Entity must therefore follow the template's
                // row order.
                if (tiQuarterlyReportA2015FB1.Visibility != Visibility.Visible)
                {
                    Common.ExcelRemoveSheet(hssfWorkBook, xssfWorkBook, iSheet);
                }
                else
                {
                    for (int i = 0; i < mdgQuarterlyReportA2015FB1Entity.DataSource.Count; i++)
                    {
                        // For the listed IDs, the row label gains a suffix. The current content of
                        // Cells[1], the second entry in the row's cell list, is converted to text,
                        // and "|" plus JMXZDM is appended. A label L with code C becomes "L|C",
                        // and a null JMXZDM leaves "L|".
                        if (mdgQuarterlyReportA2015FB1Entity.DataSource[i].ID == 12 ||  // 不征税收入:符合条件的居民企业之间的股息、红利等权益性投资收益
                            mdgQuarterlyReportA2015FB1Entity.DataSource[i].ID == 13 ||  // 不征税收入:符合条件的非营利组织的收入
                            mdgQuarterlyReportA2015FB1Entity.DataSource[i].ID == 28 ||  // 税基类减免正常情况下明细项
                            mdgQuarterlyReportA2015FB1Entity.DataSource[i].ID == 29 ||  // 税基类减免正常情况下明细项
                            mdgQuarterlyReportA2015FB1Entity.DataSource[i].ID == 18 ||  // 税基类减免特殊情况下明细项

                            mdgQuarterlyReportA2015FB1Entity.DataSource[i].ID == 32 ||  // 不征税收入:社区拥军优属集体经济组织的收入
                            mdgQuarterlyReportA2015FB1Entity.DataSource[i].ID == 33 ||  // 不征税收入:汶川地震后全国对口支援新疆工程指挥部设立的口岸免税店取得的收入
                            mdgQuarterlyReportA2015FB1Entity.DataSource[i].ID == 34)    // 不征税收入:企业温室气体自愿减排交易
                        {// 减免事项名称
                            iSheet.GetRow(i + 4).GetCell(1, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(iSheet.GetRow(i + 4).Cells[1] + "|" + mdgQuarterlyReportA2015FB1Entity.DataSource[i].JMXZDM);
                        }
                        iSheet.GetRow(i + 4).GetCell(2, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgQuarterlyReportA2015FB1Entity.DataSource[i].BQJE);
                        iSheet.GetRow(i + 4).GetCell(3, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgQuarterlyReportA2015FB1Entity.DataSource[i].LJJE);
                    }
                }
                #endregion
                #region 四、固定资产加速折旧(扣除)明细表
                // 打开Sheet页：【四、固定资产加速折旧(扣除)明细表】
                iSheet = null;
                if (hssfWorkBook != null)
                    iSheet = hssfWorkBook.GetSheet("固定资产加速折旧(扣除)明细表");

                if (xssfWorkBook != null)
                    iSheet = xssfWorkBook.GetSheet("固定资产加速折旧(扣除)明细表");

                if (tiQuarterlyReportA2015FB2.Visibility != Visibility.Visible)
                {
                    Common.ExcelRemoveSheet(hssfWorkBook, xssfWorkBook, iSheet);
                }
                else
                {
                    // fp is the first detail row: item i fills row i + 7. There are two column
                    // layouts. The .xlsx template, and the .xls template used before the cutoff
                    // date, start the values at column 2. The other .xls template starts them at
                    // column 3, so in the else branch every value moves one column to the right.
                    int fp = 7;
                    // 输出单季，单季统计，及不跨越季度，单季输出
                    if (SBRQ.CompareTo(Convert.ToDateTime("2015-12-04")) < 0 || xssfWorkBook != null)
                    {
                        if (tiQuarterlyReportA2015FB2.Visibility == Visibility.Visible)
                        // 每行明细数据
                        {
                            // Each item writes seventeen values to columns 2 to 18 in a fixed
                            // order: three FWJZW values, three JQSBHQTGDZC values, HJYZ, five
                            // HJBQZJE values and five HJLJZJE values.
                            for (int i = 0; i < mdgQuarterlyReportA2015FB2Entity.DataSource.Count; i++)
                            {
                                // 6.1、账载金额
                                // 固定资产（6.1.2）
                                iSheet.GetRow(fp + i).GetCell(2, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgQuarterlyReportA2015FB2Entity.DataSource[i].FWJZWYZ);
                                iSheet.GetRow(fp + i).GetCell(3, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgQuarterlyReportA2015FB2Entity.DataSource[i].FWJZWBQZJE);
                                iSheet.GetRow(fp + i).GetCell(4, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgQuarterlyReportA2015FB2Entity.DataSource[i].FWJZWLJZJE);
                                // 6.1.6-2
                                iSheet.GetRow(fp + i).GetCell(5, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgQuarterlyReportA2015FB2Entity.DataSource[i].JQSBHQTGDZCYZ);
                                iSheet.GetRow(fp + i).GetCell(6, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgQuarterlyReportA2015FB2Entity.DataSource[i].JQSBHQTGDZCBQZJE);
                                iSheet.GetRow(fp + i).GetCell(7, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgQuarterlyReportA2015FB2Entity.DataSource[i].JQSBHQTGDZCLJZJE);
                                // 6.1.6-3=6.1.6-2-1-4
                                iSheet.GetRow(fp + i).GetCell(8, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgQuarterlyReportA2015FB2Entity.DataSource[i].HJYZ);
                                // 6.2
                                iSheet.GetRow(fp + i).GetCell(9, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgQuarterlyReportA2015FB2Entity.DataSource[i].HJBQZJEKJZJE);
                                iSheet.GetRow(fp + i).GetCell(10, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgQuarterlyReportA2015FB2Entity.DataSource[i].HJBQZJEZCZJE);
                                // 6.3
                                iSheet.GetRow(fp + i).GetCell(11, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgQuarterlyReportA2015FB2Entity.DataSource[i].HJBQZJESSJSZJE);
                                // 6.4
                                iSheet.GetRow(fp + i).GetCell(12, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgQuarterlyReportA2015FB2Entity.DataSource[i].HJBQZJENSTZE);
                                // 6.5
                                iSheet.GetRow(fp + i).GetCell(13, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgQuarterlyReportA2015FB2Entity.DataSource[i].HJBQZJEJSZJYHTJE);
                                //6.7
                                iSheet.GetRow(fp + i).GetCell(14, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgQuarterlyReportA2015FB2Entity.DataSource[i].HJLJZJEKJZJE);
                                // 6.8
                                iSheet.GetRow(fp + i).GetCell(15, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgQuarterlyReportA2015FB2Entity.DataSource[i].HJLJZJEZCZJE);
                                // 6.9
                                iSheet.GetRow(fp + i).GetCell(16, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgQuarterlyReportA2015FB2Entity.DataSource[i].HJLJZJESSJSZJE);
                                // 6.10
                                iSheet.GetRow(fp + i).GetCell(17, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgQuarterlyReportA2015FB2Entity.DataSource[i].HJLJZJENSTZE);
                                // 6.11
                                iSheet.GetRow(fp + i).GetCell(18, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgQuarterlyReportA2015FB2Entity.DataSource[i].HJLJZJEJSZJTJE);
                            }
                        }
                        else
                        {
                            Common.ExcelRemoveSheet(hssfWorkBook, xssfWorkBook, iSheet);
                        }
                    }
                    // 正常申报期可能跨越季度统计
                    else
                    {
                        // 首先明细行的名称处要改为按季度循环
                        iSheet.GetRow(8).GetCell(1, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgQuarterlyReportA2015FB2Entity.DataSource[1].XM);
                        // In this layout, this line and the one above replace the column 1 labels
                        // of rows 8 and 15 with the XM text of items 1 and 8. These are the same
                        // items whose values fill those rows (7 + 1 = 8, 7 + 8 = 15). The grid
                        // must hold at least nine items, or DataSource[8] throws.
                        iSheet.GetRow(15).GetCell(1, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgQuarterlyReportA2015FB2Entity.DataSource[8].XM);
                        if (tiQuarterlyReportA2015FB2.Visibility == Visibility.Visible)
                        // 每行明细数据
                        {
                            // The same seventeen values as in the other layout, shifted one column
                            // right to columns 3 to 19, for example FWJZWYZ in column 3 and
                            // HJLJZJEJSZJTJE in column 19.
                            for (int i = 0; i < mdgQuarterlyReportA2015FB2Entity.DataSource.Count; i++)
                            {
                                // 6.1、账载金额
                                // 固定资产（6.1.2）
                                iSheet.GetRow(fp + i).GetCell(3, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgQuarterlyReportA2015FB2Entity.DataSource[i].FWJZWYZ);
                                iSheet.GetRow(fp + i).GetCell(4, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgQuarterlyReportA2015FB2Entity.DataSource[i].FWJZWBQZJE);
                                iSheet.GetRow(fp + i).GetCell(5, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgQuarterlyReportA2015FB2Entity.DataSource[i].FWJZWLJZJE);
                                // 6.1.6-2
                                iSheet.GetRow(fp + i).GetCell(6, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgQuarterlyReportA2015FB2Entity.DataSource[i].JQSBHQTGDZCYZ);
                                iSheet.GetRow(fp + i).GetCell(7, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgQuarterlyReportA2015FB2Entity.DataSource[i].JQSBHQTGDZCBQZJE);
                                iSheet.GetRow(fp + i).GetCell(8, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgQuarterlyReportA2015FB2Entity.DataSource[i].JQSBHQTGDZCLJZJE);
                                // 6.1.6-3=6.1.6-2-1-4
                                iSheet.GetRow(fp + i).GetCell(9, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgQuarterlyReportA2015FB2Entity.DataSource[i].HJYZ);
                                // 6.2
                                iSheet.GetRow(fp + i).GetCell(10, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgQuarterlyReportA2015FB2Entity.DataSource[i].HJBQZJEKJZJE);
                                iSheet.GetRow(fp + i).GetCell(11, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgQuarterlyReportA2015FB2Entity.DataSource[i].HJBQZJEZCZJE);
                                // 6.3
                                iSheet.GetRow(fp + i).GetCell(12, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgQuarterlyReportA2015FB2Entity.DataSource[i].HJBQZJESSJSZJE);
                                // 6.4
                                iSheet.GetRow(fp + i).GetCell(13, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgQuarterlyReportA2015FB2Entity.DataSource[i].HJBQZJENSTZE);
                                // 6.5
                                iSheet.GetRow(fp + i).GetCell(14, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgQuarterlyReportA2015FB2Entity.DataSource[i].HJBQZJEJSZJYHTJE);
                                //6.7
                                iSheet.GetRow(fp + i).GetCell(15, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgQuarterlyReportA2015FB2Entity.DataSource[i].HJLJZJEKJZJE);
                                // 6.8
                                iSheet.GetRow(fp + i).GetCell(16, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgQuarterlyReportA2015FB2Entity.DataSource[i].HJLJZJEZCZJE);
                                // 6.9
                                iSheet.GetRow(fp + i).GetCell(17, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgQuarterlyReportA2015FB2Entity.DataSource[i].HJLJZJESSJSZJE);
                                // 6.10
                                iSheet.GetRow(fp + i).GetCell(18, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgQuarterlyReportA2015FB2Entity.DataSource[i].HJLJZJENSTZE);
                                // 6.11
                                iSheet.GetRow(fp + i).GetCell(19, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgQuarterlyReportA2015FB2Entity.DataSource[i].HJLJZJEJSZJTJE);
                            }
                        }
                        else
                        {
                            Common.ExcelRemoveSheet(hssfWorkBook, xssfWorkBook, iSheet);
                        }
                    }
                }
                #endregion
                #region 五、减免所得税额明细表
                // 打开Sheet页【五、减免所得税额明细表】
                iSheet = null;
                if (hssfWorkBook != null)
                    iSheet = hssfWorkBook.GetSheet("减免所得税额明细表");

                if (xssfWorkBook != null)
                    iSheet = xssfWorkBook.GetSheet("减免所得税额明细表");

                if (tiQuarterlyReportA2015FB3.Visibility != Visibility.Visible)
                {
                    Common.ExcelRemoveSheet(hssfWorkBook, xssfWorkBook, iSheet);
                }
                else
                {
                    // Item i goes to row i + 4, with BQJE in column 2 and LJJE in column 3. The
                    // grid order must follow the template rows, and the template needs a row for
                    // every item.
                    for (int i = 0; i < mdgQuarterlyReportA2015FB3Entity.DataSource.Count; i++)
                    {
                        iSheet.GetRow(i + 4).GetCell(2, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgQuarterlyReportA2015FB3Entity.DataSource[i].BQJE);
                        iSheet.GetRow(i + 4).GetCell(3, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgQuarterlyReportA2015FB3Entity.DataSource[i].LJJE);
                    }
                }
                #endregion

                #region 七、居民企业参股外国企业信息报告表

                // 打开Sheet页：【七、居民企业参股外国企业信息报告表】
                iSheet = null;
                // iSheetIsnull is the 格式模版 sheet, a store of formatted rows (9 to 30) that section
                // seven copies into the report. The copying uses the ExcelAddRow and
                // ExcelMergeCells called without the Common prefix, which take an IRow and plain
                // indexes. The sheet is fetched even when the section is hidden, because the
                // cleanup after all sections removes it through this reference.
                ISheet iSheetIsnull = null;
                if (hssfWorkBook != null)
                {
                    iSheet = hssfWorkBook.GetSheet("居民企业参股外国企业信息报告表");
                    iSheetIsnull = hssfWorkBook.GetSheet("格式模版");
                }


                if (xssfWorkBook != null)
                {
                    iSheet = xssfWorkBook.GetSheet("居民企业参股外国企业信息报告表");
                    iSheetIsnull = xssfWorkBook.GetSheet("格式模版");
                }

                // A hidden section removes only the report sheet here. 格式模版 stays until the
                // cleanup after all sections.
                if (tiM_SB_JMQYCGWGQYXXBGB.Visibility != Visibility.Visible)
                {
                    Common.ExcelRemoveSheet(hssfWorkBook, xssfWorkBook, iSheet);
                }
                else
                {

                    // line holds the next free row as four lists and their headings are written
                    // one after another, starting at row 11. After each block it advances by the
                    // number of rows just written, so each heading's position depends on the
                    // counts of the lists above it.
                    int line = 11;
                    // Rows 2 to 8 hold fixed header fields: the period label, the company name and
                    // tax number from App.SelectedQYXX, and the trimmed text boxes. ToString is
                    // called on lbSSRQ.Content, so the label must have content.
                    iSheet.GetRow(2).GetCell(0, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(lbSSRQ.Content.ToString());
                    iSheet.GetRow(4).GetCell(1, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(App.SelectedQYXX.QYMC);
                    iSheet.GetRow(4).GetCell(5, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(App.SelectedQYXX.QYSH);
                    iSheet.GetRow(6).GetCell(1, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(txtWGQYMC.Text.Trim());
                    iSheet.GetRow(6).GetCell(5, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(txtCLD.Text.Trim());
                    iSheet.GetRow(7).GetCell(1, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(txtWGQYMC_WW.Text.Trim());
                    iSheet.GetRow(7).GetCell(5, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(txtCLD_WW.Text.Trim());
                    iSheet.GetRow(8).GetCell(1, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(txtWGQYSH.Text.Trim());
                    iSheet.GetRow(8).GetCell(4, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(txtZYYWLX.Text.Trim());
                    iSheet.GetRow(8).GetCell(6, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(txtBGRCGBL.Text.Trim());
                    #region 赋值
                    // Each list leaves out rows whose BES is Deleted. Rows removed in the grids
                    // but not yet saved are therefore not exported, and the counts used to advance
                    // line match the rows actually written.
                    List<JMQYCGWGQYXXBGB_MX1Entity> entityMx1 = rdgJMQYCGWGQYXXBGB_MX1.DataSource.Where(it => it.BES != BaseEntity.BaseEntityState.Deleted).ToList();
                    List<JMQYCGWGQYXXBGB_MX2Entity> entityMx2 = rdgJMQYCGWGQYXXBGB_MX2.DataSource.Where(it => it.BES != BaseEntity.BaseEntityState.Deleted).ToList();
                    List<JMQYCGWGQYXXBGB_MX3Entity> entityMx3 = rdgJMQYCGWGQYXXBGB_MX3.DataSource.Where(it => it.BES != BaseEntity.BaseEntityState.Deleted).ToList();
                    List<JMQYCGWGQYXXBGB_MX4Entity> entityMx4 = rdgJMQYCGWGQYXXBGB_MX4.DataSource.Where(it => it.BES != BaseEntity.BaseEntityState.Deleted).ToList();

                    //第一项循环
                    for (int j = 0; j < entityMx1.Count; j++)
                    {
                        //行号从12开始计起,行数为自定义行号加1
                        ExcelAddRow(iSheet, line + j, (NPOI.SS.UserModel.IRow)iSheetIsnull.GetRow(9));

                        // Each MX1 item gets a new row at line + j, formatted like 格式模版 row 9, and
                        // fills columns 0 to 6. With two items, rows 11 and 12 are used and line
                        // becomes 13.
                        iSheet.GetRow(j + line).GetCell(0, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(entityMx1[j].CGGDMC);//被投资外国企业名称
                        iSheet.GetRow(j + line).GetCell(1, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(entityMx1[j].CGGDMC_WW);
                        //被投资外国企业名称（外文）
                        iSheet.GetRow(j + line).GetCell(2, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(entityMx1[j].JZDHCLD);//居住地或成立地
                        iSheet.GetRow(j + line).GetCell(3, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(entityMx1[j].JZDHCLD_WW); //居住地或成立地(外文)
                        iSheet.GetRow(j + line).GetCell(4, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(entityMx1[j].CGLXValue); //股权投资关系类型
                        iSheet.GetRow(j + line).GetCell(5, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(entityMx1[j].CGBL);//持股比例
                        // An empty QSRQ leaves column 6 blank. A non-empty QSRQ is parsed by
                        // Convert.ToDateTime with the current culture and rewritten as 年月日 text.
                        // Text that does not parse throws FormatException, which ends the export.
                        if (!string.IsNullOrEmpty(entityMx1[j].QSRQ))
                        {
                            iSheet.GetRow(j + line).GetCell(6, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(Convert.ToDateTime(entityMx1[j].QSRQ).ToString("yyyy年MM月dd日"));//签署日期
                        }
                    }
                    line = line + entityMx1.Count;

                    #region 二层循环
                    //第二项
                    ExcelAddRow(iSheet, line, (NPOI.SS.UserModel.IRow)iSheetIsnull.GetRow(10));
                    // The second block opens with two heading rows copied from 格式模版 rows 10 and
                    // 11. The title row is merged across columns 0 to 6, and the column-heading
                    // row merges columns 5 and 6. Their text is then copied cell by cell through
                    // StringCellValue, so those template cells must be text cells.
                    ExcelAddRow(iSheet, line + 1, (NPOI.SS.UserModel.IRow)iSheetIsnull.GetRow(11));

                    ExcelMergeCells(iSheet, line, line, 0, 6);
                    ExcelMergeCells(iSheet, line + 1, line + 1, 5, 6);

                    iSheet.GetRow(line).GetCell(0, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(iSheetIsnull.GetRow(10).Cells[0].StringCellValue);
                    iSheet.GetRow(line + 1).GetCell(0, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(iSheetIsnull.GetRow(11).Cells[0].StringCellValue);
                    iSheet.GetRow(line + 1).GetCell(1, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(iSheetIsnull.GetRow(11).Cells[1].StringCellValue);
                    iSheet.GetRow(line + 1).GetCell(2, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(iSheetIsnull.GetRow(11).Cells[2].StringCellValue);
                    iSheet.GetRow(line + 1).GetCell(3, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(iSheetIsnull.GetRow(11).Cells[3].StringCellValue);
                    iSheet.GetRow(line + 1).GetCell(4, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(iSheetIsnull.GetRow(11).Cells[4].StringCellValue);
                    iSheet.GetRow(line + 1).GetCell(5, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(iSheetIsnull.GetRow(11).Cells[5].StringCellValue);
                    // line now points past the two heading rows, at the first MX2 row.
                    line = line + 2;

                    //第二项子循环
                    for (int j = 0; j < entityMx2.Count; j++)
                    {
                        ExcelAddRow(iSheet, line + j, (NPOI.SS.UserModel.IRow)iSheetIsnull.GetRow(12));

                        iSheet.GetRow(j + line).GetCell(0, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(entityMx2[j].ZGJMGRXM);//中国居民个人姓名
                        iSheet.GetRow(j + line).GetCell(1, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(entityMx2[j].ZGJNCZD);//中国境内住址
                        iSheet.GetRow(j + line).GetCell(2, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(entityMx2[j].ZJZLValue);//证件类型
                        iSheet.GetRow(j + line).GetCell(3, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(entityMx2[j].SFSBH);//证件号码
                        iSheet.GetRow(j + line).GetCell(4, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(entityMx2[j].ZW);//任职情况

                        // The period cell is built from two optional dates, each reformatted to
                        // yyyy/MM/dd. An empty side stays empty, so a row with only an end date
                        // shows 至 followed by that date, and a row with neither date shows 至
                        // alone.
                        string qrq1 = "";
                        string qrq2 = "";
                        //任职起止日期前者
                        if (!string.IsNullOrEmpty(entityMx2[j].RZRQ_Q))
                        {
                            DateTime dt1 = Convert.ToDateTime(entityMx2[j].RZRQ_Q);
                            qrq1 = dt1.ToString("yyyy/MM/dd");
                        }
                        //任职起止日期后者
                        if (!string.IsNullOrEmpty(entityMx2[j].RZRQ_Z))
                        {
                            DateTime dt2 = Convert.ToDateTime(entityMx2[j].RZRQ_Z);
                            qrq2 = dt2.ToString("yyyy/MM/dd");
                        }


                        //合并单元格
                        ExcelMergeCells(iSheet, line + j, line + j, 5, 6);
                        // Columns 5 and 6 are merged just before this write, so the combined
                        // period text in column 5 spans both columns.
                        iSheet.GetRow(j + line).GetCell(5, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(qrq1 + "至" + qrq2);//任职起止日期
                    }
                    line = line + entityMx2.Count;
                    #endregion
                    #region 三层循环
                    //第三项
                    ExcelAddRow(iSheet, line, (NPOI.SS.UserModel.IRow)iSheetIsnull.GetRow(13));//(33,新增第三行文字信息)
                    ExcelAddRow(iSheet, line + 1, (NPOI.SS.UserModel.IRow)iSheetIsnull.GetRow(14));//(34,新增第四行文字信息)
                    ExcelAddRow(iSheet, line + 2, (NPOI.SS.UserModel.IRow)iSheetIsnull.GetRow(15));//(35,新增第五行文字信息含边框)

                    // The three heading rows just added from 格式模版 rows 13 to 15 are merged here.
                    // The first two span columns 0 to 6, and the third merges 3–4 and 5–6 to match
                    // the MX3 rows below it. Text is copied only into the first cell of each
                    // merged range, the cell Excel displays.
                    ExcelMergeCells(iSheet, line, line, 0, 6);
                    ExcelMergeCells(iSheet, line + 1, line + 1, 0, 6);
                    ExcelMergeCells(iSheet, line + 2, line + 2, 3, 4);
                    ExcelMergeCells(iSheet, line + 2, line + 2, 5, 6);

                    iSheet.GetRow(line).GetCell(0, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(iSheetIsnull.GetRow(13).Cells[0].StringCellValue);
                    iSheet.GetRow(line + 1).GetCell(0, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(iSheetIsnull.GetRow(14).Cells[0].StringCellValue);
                    iSheet.GetRow(line + 2).GetCell(0, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(iSheetIsnull.GetRow(15).Cells[0].StringCellValue);
                    iSheet.GetRow(line + 2).GetCell(1, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(iSheetIsnull.GetRow(15).Cells[1].StringCellValue);
                    iSheet.GetRow(line + 2).GetCell(2, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(iSheetIsnull.GetRow(15).Cells[2].StringCellValue);
                    iSheet.GetRow(line + 2).GetCell(3, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(iSheetIsnull.GetRow(15).Cells[3].StringCellValue);
                    iSheet.GetRow(line + 2).GetCell(5, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(iSheetIsnull.GetRow(15).Cells[5].StringCellValue);
                    // line moves past the three headings to the first MX3 row.
                    line = line + 3;

                    //第三项子循环
                    for (int j = 0; j < entityMx3.Count; j++)
                    {
                        // Each MX3 row copies 格式模版 row 16 and merges columns 3–4 and 5–6. SGQCGFE,
                        // written to column 3, and SGHCGFE, written to column 5, each fill a
                        // two-column box, while columns 4 and 6 stay unwritten.
                        ExcelAddRow(iSheet, j + line, (NPOI.SS.UserModel.IRow)iSheetIsnull.GetRow(16));
                        ExcelMergeCells(iSheet, line + j, line + j, 3, 4);
                        ExcelMergeCells(iSheet, line + j, line + j, 5, 6);

                        iSheet.GetRow(j + line).GetCell(0, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(entityMx3[j].BSGGFLXValue);
                        string tm = "";
                        // An empty JYRQ leaves column 1 blank. Otherwise the date is parsed and
                        // written as 年月日 text, and unparseable text throws FormatException just as
                        // with the other dates.
                        if (!string.IsNullOrEmpty(entityMx3[j].JYRQ))
                        {
                            DateTime dt1 = Convert.ToDateTime(entityMx3[j].JYRQ);
                            tm = dt1.ToString("yyyy年MM月dd日");
                            iSheet.GetRow(j + line).GetCell(1, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(tm);
                        }
                        iSheet.GetRow(j + line).GetCell(2, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(entityMx3[j].SGFS);
                        iSheet.GetRow(j + line).GetCell(3, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(entityMx3[j].SGQCGFE);

                        iSheet.GetRow(j + line).GetCell(5, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(entityMx3[j].SGHCGFE);
                    }
                    line = line + entityMx3.Count;
                    #endregion
                    #region 四层循环
                    //第四项

                    ExcelAddRow(iSheet, line, (NPOI.SS.UserModel.IRow)iSheetIsnull.GetRow(17));
                    // With the row added just above, the fourth block's two headings come from
                    // 格式模版 rows 17 and 18. The merges below follow the same pattern as the third
                    // block: the title spans 0 to 6, and the heading row merges 3–4 and 5–6.
                    ExcelAddRow(iSheet, line + 1, (NPOI.SS.UserModel.IRow)iSheetIsnull.GetRow(18));

                    ExcelMergeCells(iSheet, line, line, 0, 6);
                    ExcelMergeCells(iSheet, line + 1, line + 1, 3, 4);
                    ExcelMergeCells(iSheet, line + 1, line + 1, 5, 6);

                    iSheet.GetRow(line).GetCell(0, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(iSheetIsnull.GetRow(17).Cells[0].StringCellValue);
                    iSheet.GetRow(line + 1).GetCell(0, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(iSheetIsnull.GetRow(18).Cells[0].StringCellValue);
                    iSheet.GetRow(line + 1).GetCell(1, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(iSheetIsnull.GetRow(18).Cells[1].StringCellValue);
                    iSheet.GetRow(line + 1).GetCell(2, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(iSheetIsnull.GetRow(18).Cells[2].StringCellValue);
                    iSheet.GetRow(line + 1).GetCell(3, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(iSheetIsnull.GetRow(18).Cells[3].StringCellValue);
                    iSheet.GetRow(line + 1).GetCell(5, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(iSheetIsnull.GetRow(18).Cells[5].StringCellValue);

                    // line skips both heading rows to the first MX4 row.
                    line = line + 2;
                    //第四项子循环
                    for (int j = 0; j < entityMx4.Count; j++)
                    {
                        // MX4 rows copy 格式模版 row 19 and are laid out like the MX3 rows: the type
                        // in column 0, an optional date in column 1, then values in columns 2, 3
                        // and 5, with 3–4 and 5–6 merged.
                        ExcelAddRow(iSheet, j + line, (NPOI.SS.UserModel.IRow)iSheetIsnull.GetRow(19));

                        ExcelMergeCells(iSheet, j + line, j + line, 3, 4);
                        ExcelMergeCells(iSheet, j + line, j + line, 5, 6);

                        iSheet.GetRow(j + line).GetCell(0, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(entityMx4[j].BCZGFLXValue); //被撤资股份类型
                        string tm2 = "";
                        // An empty CZRQ leaves column 1 blank; unparseable text throws
                        // FormatException.
                        if (!string.IsNullOrEmpty(entityMx4[j].CZRQ))
                        {
                            DateTime dt1 = Convert.ToDateTime(entityMx4[j].CZRQ);
                            tm2 = dt1.ToString("yyyy年MM月dd日");
                            iSheet.GetRow(j + line).GetCell(1, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(tm2); //撤资日期
                        }

                        iSheet.GetRow(j + line).GetCell(2, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(entityMx4[j].CZFS);//撤资方式
                        iSheet.GetRow(j + line).GetCell(3, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(entityMx4[j].CZQCGFE);//撤资前持股份额
                        iSheet.GetRow(j + line).GetCell(5, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(entityMx4[j].CZHCGFE); //撤资后持股份额
                    }
                    // After this step, line points to the first row of the closing block. Worked
                    // example: with 2 MX1 items, 1 MX2 item and no MX3 or MX4 items, the blocks
                    // take rows 11–12, 13–14, 15, 16–18 and 19–20, so line ends at 21.
                    line = line + entityMx4.Count;
                    #endregion
                    #region 如果附表七没有数据
                    // The closing block always adds eleven rows (j = 0 to 10), copied from 格式模版
                    // rows 20 to 30, whatever the list counts. Offset 7 is merged across columns 0
                    // to 6; every other offset gets two boxes, 0–4 and 5–6.
                    for (int j = 0; j <= 10; j++)
                    {
                        ExcelAddRow(iSheet, line + j, (NPOI.SS.UserModel.IRow)iSheetIsnull.GetRow(20 + j));

                        if (j == 7)
                            ExcelMergeCells(iSheet, line + j, line + j, 0, 6);
                        else
                        {
                            ExcelMergeCells(iSheet, line + j, line + j, 0, 4);
                            ExcelMergeCells(iSheet, line + j, line + j, 5, 6);
                        }
                    }

                    // Text is copied only for offsets 0, 1, 3, 5, 7, 8 and 10, each from template
                    // row offset + 20. Offsets 2, 4, 6 and 9 keep only the copied row format. With
                    // line at 21, the last closing row is 31.
                    iSheet.GetRow(line).GetCell(0, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(iSheetIsnull.GetRow(20).Cells[0].StringCellValue);
                    iSheet.GetRow(line + 1).GetCell(0, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(iSheetIsnull.GetRow(21).Cells[0].StringCellValue);
                    iSheet.GetRow(line + 3).GetCell(0, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(iSheetIsnull.GetRow(23).Cells[0].StringCellValue);
                    iSheet.GetRow(line + 3).GetCell(5, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(iSheetIsnull.GetRow(23).Cells[5].StringCellValue);
                    iSheet.GetRow(line + 5).GetCell(0, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(iSheetIsnull.GetRow(25).Cells[0].StringCellValue);
                    iSheet.GetRow(line + 5).GetCell(5, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(iSheetIsnull.GetRow(25).Cells[5].StringCellValue);
                    iSheet.GetRow(line + 7).GetCell(0, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(iSheetIsnull.GetRow(27).Cells[0].StringCellValue);
                    iSheet.GetRow(line + 8).GetCell(0, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(iSheetIsnull.GetRow(28).Cells[0].StringCellValue);
                    iSheet.GetRow(line + 8).GetCell(5, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(iSheetIsnull.GetRow(28).Cells[5].StringCellValue);
                    iSheet.GetRow(line + 10).GetCell(0, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(iSheetIsnull.GetRow(30).Cells[0].StringCellValue);
                    iSheet.GetRow(line + 10).GetCell(5, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(iSheetIsnull.GetRow(30).Cells[5].StringCellValue);
                    #endregion
                    #endregion
                }

                #endregion

                // The two helper sheets are deleted only now, after every section has read from
                // them. 格式模版 is removed through the reference taken in section seven. 附加 is looked
                // up again because section two's reference exists only inside its branch.
                Common.ExcelRemoveSheet(hssfWorkBook, xssfWorkBook, iSheetIsnull);
                if (hssfWorkBook != null)
                    Common.ExcelRemoveSheet(hssfWorkBook, xssfWorkBook, hssfWorkBook.GetSheet("附加"));
                if (xssfWorkBook != null)
                    Common.ExcelRemoveSheet(hssfWorkBook, xssfWorkBook, xssfWorkBook.GetSheet("附加"));

                #region 保存

                // These steps run in order on the sheets that remain. ExcelSetSheetStat is given
                // 已申报. Index 0 is then selected, which after the removals is the first remaining
                // sheet. Protection is applied next, and the workbook is written to savePath last,
                // so the saved file includes the protection.
                Common.ExcelSetSheetStat(hssfWorkBook, xssfWorkBook, "已申报");
                Common.ExcelSetSelectedSheetIndex(hssfWorkBook, xssfWorkBook, 0);
                Common.ExcelSetProtect(hssfWorkBook, xssfWorkBook);
                Common.ExcelSave(hssfWorkBook, xssfWorkBook, savePath);

                #endregion
            }
            catch (Exception)
            {
                // Rethrowing with throw; rather than throw e keeps the exception's original stack
                // trace for the caller.
                throw;
            }
        }
    }
}
