/*
 * Fills the liquor consumption-tax Excel template from this control's grids and header labels,
 * then saves it to the chosen path. The save path's extension picks an .xls or an .xlsx template.
 * Only the matching workbook variable is set, and every helper call gets both so it can work on
 * whichever is non-null. Each report sheet is filled only when its tab is visible and is removed
 * otherwise, so the saved file holds just the tabs shown on screen. Fixed footer texts come from a
 * "Source" sheet in the template, which is read first and removed just before saving.
 */
using Mibeto.KJPT.Client.Commons;
using Mibeto.KJPT.ClientEntity;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;
using NPOI.XSSF.UserModel;
using System;
using System.Linq;
using System.Windows;

namespace Mibeto.KJPT.Client.XFS.ConsumptionTaxUCs
{
    /// <summary>
    /// UCLiquor：酒类申报表导出 Excel（与 ConsumptionShowWindow 的酒类导出同一模板、同一填法，取本界面的表格与表头）
    /// </summary>
    public partial class UCLiquor
    {
        /// <summary>
        /// 导出XFS
        /// </summary>
        /// <param name="savePath"></param>
        private void ExportExcelIncomeTaxJL(string savePath)
        {
            // The whole export sits in this try. Any failure is rethrown to the caller and not
            // shown here: a missing sheet, a header label whose Content is null, or a date that
            // cannot be parsed.
            try
            {
                // GetExtension keeps the dot and the original case, so "report.XLS" matches
                // neither case below. For any extension other than exactly ".xls" or ".xlsx", both
                // workbooks stay null.
                string extension = System.IO.Path.GetExtension(savePath);
                HSSFWorkbook hssfWorkbook = null;
                XSSFWorkbook xssfWorkbook = null;
                ISheet sheet = null;
                string excelPath = "";
                switch (extension)
                {
                    case ".xls":
                        // The template path is built from the application base directory, so the
                        // template must be deployed beside the executable under
                        // ExcelTemplate\ConsumptionTaxReport.
                        excelPath = AppDomain.CurrentDomain.BaseDirectory + @"ExcelTemplate\ConsumptionTaxReport\消费税酒类导出模板.xls"; ;
                        hssfWorkbook = Common.ExcelOpen_97_2003(excelPath);
                        break;
                    case ".xlsx":
                        excelPath = AppDomain.CurrentDomain.BaseDirectory + @"ExcelTemplate\ConsumptionTaxReport\消费税酒类导出模板.xlsx"; ;
                        xssfWorkbook = Common.ExcelOpen_2007(excelPath);
                        break;
                }

                #region 导出白酒
                // Column 0 of the Source sheet holds the fixed texts placed under the main table,
                // read from its rows 0, 3, 7 and 8. Source is looked up before any section is
                // filled because those texts are copied in below. It is removed only at the end,
                // so it never reaches the saved file.
                ISheet sheetExcel = null;
                if (hssfWorkbook != null)
                {
                    sheetExcel = hssfWorkbook.GetSheet("Source");
                }
                if (xssfWorkbook != null)
                {
                    sheetExcel = xssfWorkbook.GetSheet("Source");
                }

                // Every section resets sheet to null and then looks it up by name in whichever
                // workbook exists. NPOI's GetSheet returns null for a name the template lacks.
                sheet = null;
                if (hssfWorkbook != null)
                {
                    sheet = hssfWorkbook.GetSheet("消费税纳税申报表");
                }
                if (xssfWorkbook != null)
                {
                    sheet = xssfWorkbook.GetSheet("消费税纳税申报表");
                }
                // Each section keys off its tab's Visibility, not off whether its grid holds any
                // data.
                if (tiLiquorZB.Visibility == Visibility.Visible)
                {
                    // Content is concatenated here without ToString, so a null Content writes only
                    // the prefix. The three header lines after it call ToString and need non-null
                    // Content.
                    sheet.GetRow(1).GetCell(0, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("税款所属期：" + lbLiquor_ZB_SKSSQ.Content);
                    sheet.GetRow(2).GetCell(5, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("纳税人识别号:" + lbLiquor_ZB_NSRSBH.Content.ToString());
                    sheet.GetRow(2).GetCell(0, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("纳税人名称（公章）:" + lbLiquor_ZB_NSRMC.Content.ToString());
                    sheet.GetRow(3).GetCell(0, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("填表日期:" + lbLiquor_ZB_TBRQ.Content.ToString());
                    // m is how many grid rows get full columns. It starts at 9 and becomes 10 once
                    // a row named 酒精 is met among those rows; every later row takes the else
                    // branch. Example with 11 rows and 酒精 at index 5: indices 0–9 fill sheet rows
                    // 6–15 column by column, and index 10 becomes one merged line in row 16.
                    int m = 9;
                    int j = 0;//行
                    for (var i = 0; i < rdgLiquorZB.DataSource.Count; i++)
                    {
                        if (i < m)
                        {
                            // Sheet row 6 is the template's first data row, so Common.ExcelAddRow
                            // is called only for the rows after it, each time with 6 as its last
                            // argument.
                            if (i > 0)
                            {
                                Common.ExcelAddRow(sheet, i + 6, 6);
                            }
                            if (rdgLiquorZB.DataSource[i].Project == "酒精")
                            {
                                m = 10;
                            }
                            sheet.GetRow(i + 6).GetCell(0, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(rdgLiquorZB.DataSource[i].Project);
                            Common.ExcelMergeCells(hssfWorkbook, xssfWorkbook, sheet, i + 6, 0, i + 6, 1, NPOI.SS.UserModel.HorizontalAlignment.Left);
                            sheet.GetRow(i + 6).GetCell(2, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(rdgLiquorZB.DataSource[i].DZSL);
                            sheet.GetRow(i + 6).GetCell(3, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(rdgLiquorZB.DataSource[i].BLSLS);
                            sheet.GetRow(i + 6).GetCell(4, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(rdgLiquorZB.DataSource[i].XSSL);
                            sheet.GetRow(i + 6).GetCell(5, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(rdgLiquorZB.DataSource[i].XSE);
                            sheet.GetRow(i + 6).GetCell(6, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(rdgLiquorZB.DataSource[i].YNSE);
                        }
                        else
                        {
                            Common.ExcelAddRow(sheet, i + 6, 6);
                            // In the merged line, Project and DZSL are joined with no separator
                            // across columns 0 to 4.
                            Common.ExcelMergeCellsAndSetCellValue(hssfWorkbook, sheet, i + 6, i + 6, 0, 4, rdgLiquorZB.DataSource[i].Project + rdgLiquorZB.DataSource[i].DZSL, NPOI.SS.UserModel.HorizontalAlignment.Left);
                        }
                        // j is incremented once per grid row, so after the loop it equals
                        // DataSource.Count.
                        j++;
                    }
                    // The footer block is positioned from j. Example with 11 grid rows: Source row
                    // 0's text goes to row 10, column 5, merged to row 12, column 6. Source row
                    // 3's text starts at row 13, merged to row 16. Rows 17 and 18 are added,
                    // merged across all seven columns, and receive Source rows 7 and 8.
                    sheet.GetRow(j - 1).GetCell(5, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(sheetExcel.GetRow(0).GetCell(0).ToString());
                    Common.ExcelMergeCells(hssfWorkbook, xssfWorkbook, sheet, j - 1, 5, j + 1, 6, NPOI.SS.UserModel.HorizontalAlignment.Left);
                    sheet.GetRow(j + 2).GetCell(5, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(sheetExcel.GetRow(3).GetCell(0).ToString());
                    Common.ExcelMergeCells(hssfWorkbook, xssfWorkbook, sheet, j + 2, 5, j + 5, 6, NPOI.SS.UserModel.HorizontalAlignment.Left);
                    Common.ExcelAddRow(sheet, j + 6, 6);
                    Common.ExcelMergeCells(hssfWorkbook, xssfWorkbook, sheet, j + 6, 0, j + 6, 6, NPOI.SS.UserModel.HorizontalAlignment.Center);
                    sheet.GetRow(j + 6).GetCell(0, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(sheetExcel.GetRow(7).GetCell(0).ToString());
                    Common.ExcelAddRow(sheet, j + 7, 6);
                    Common.ExcelMergeCells(hssfWorkbook, xssfWorkbook, sheet, j + 7, 0, j + 7, 6, NPOI.SS.UserModel.HorizontalAlignment.Left);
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
                    sheet.GetRow(1).GetCell(0, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("税款所属期：" + lbLiquor_FB1_SKSSQ.Content);
                    sheet.GetRow(2).GetCell(4, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("纳税人识别号:" + lbLiquor_FB1_NSRSBH.Content.ToString());
                    sheet.GetRow(2).GetCell(0, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("纳税人名称（公章）：" + lbLiquor_FB1_NSRMC.Content.ToString());
                    sheet.GetRow(3).GetCell(0, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("填表日期:" + lbLiquor_FB1_TBRQ.Content.ToString());

                    // The MX1 loop adds no rows and skips none, so the template must already hold
                    // one row per grid entry from row 5 on; only column 1 is written.
                    for (int j = 0; j < rdgLiquorFB1MX1.DataSource.Count; j++)
                    {
                        sheet.GetRow(j + 5).GetCell(1, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(rdgLiquorFB1MX1.DataSource[j].NR);
                    }
                    // Rows marked Deleted stay in the grid's DataSource with that state, so they
                    // are filtered out here. The total row position below depends on this filtered
                    // count.
                    var lFB1MX2 = rdgLiquorFB1MX2.DataSource.Where(p => p.BES != BaseEntity.BaseEntityState.Deleted).ToList();
                    for (int i = 0; i < lFB1MX2.Count; i++)
                    {
                        if (i > 0)
                        {
                            Common.ExcelAddRow(sheet, i + 12, 12);
                        }
                        sheet.GetRow(i + 12).GetCell(1, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(lFB1MX2[i].HM);
                        // A non-empty KPRQ is parsed with Convert.ToDateTime under the current
                        // culture and written as 年月日 text. An empty KPRQ leaves the cell blank.
                        if (!string.IsNullOrEmpty(lFB1MX2[i].KPRQ))
                            sheet.GetRow(i + 12).GetCell(2, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(Convert.ToDateTime(lFB1MX2[i].KPRQ).ToString("yyyy年MM月dd日"));
                        sheet.GetRow(i + 12).GetCell(3, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(lFB1MX2[i].SL);
                        sheet.GetRow(i + 12).GetCell(3, MissingCellPolicy.CREATE_NULL_AS_BLANK).CellStyle.Alignment = NPOI.SS.UserModel.HorizontalAlignment.Right;
                        sheet.GetRow(i + 12).GetCell(4, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(lFB1MX2[i].DJ);
                        sheet.GetRow(i + 12).GetCell(4, MissingCellPolicy.CREATE_NULL_AS_BLANK).CellStyle.Alignment = NPOI.SS.UserModel.HorizontalAlignment.Right;
                        sheet.GetRow(i + 12).GetCell(5, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(lFB1MX2[i].DESLValue);
                        sheet.GetRow(i + 12).GetCell(5, MissingCellPolicy.CREATE_NULL_AS_BLANK).CellStyle.Alignment = NPOI.SS.UserModel.HorizontalAlignment.Right;
                    }
                    // The total row follows the detail rows. With 3 detail rows in rows 12–14, the
                    // total goes to row 15 and column 0 is merged from row 11 through row 15. With
                    // no detail rows, the total lands in row 12. Its values are the grid footer
                    // cells for columns "0" and "3"; the other cells get "——".
                    Common.ExcelAddRow(sheet, lFB1MX2.Count + 12, 12);
                    sheet.GetRow(lFB1MX2.Count + 12).GetCell(1, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(rdgLiquorFB1MX2.GetFooterCellValue("0", "0", false));
                    sheet.GetRow(lFB1MX2.Count + 12).GetCell(2, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("——");
                    sheet.GetRow(lFB1MX2.Count + 12).GetCell(3, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(rdgLiquorFB1MX2.GetFooterCellValue("3", "0", false));
                    sheet.GetRow(lFB1MX2.Count + 12).GetCell(4, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("——");
                    sheet.GetRow(lFB1MX2.Count + 12).GetCell(5, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("——");
                    Common.ExcelMergeCells(hssfWorkbook, xssfWorkbook, sheet, 11, 0, lFB1MX2.Count + 12, 0, NPOI.SS.UserModel.HorizontalAlignment.Center);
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

                    // FB2 fills from sheet row 7, and FB3 below fills from row 5. Neither adds
                    // rows nor filters deleted entries, so the template must hold as many rows as
                    // each grid.
                    for (int i = 0; i < rdgLiquorFB2.DataSource.Count; i++)
                    {
                        sheet.GetRow(i + 7).GetCell(2, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(rdgLiquorFB2.DataSource[i].LSBJ);
                        sheet.GetRow(i + 7).GetCell(3, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(rdgLiquorFB2.DataSource[i].SLBJ);
                        sheet.GetRow(i + 7).GetCell(4, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(rdgLiquorFB2.DataSource[i].PJ220);
                        sheet.GetRow(i + 7).GetCell(5, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(rdgLiquorFB2.DataSource[i].PJ250);
                        sheet.GetRow(i + 7).GetCell(6, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(rdgLiquorFB2.DataSource[i].HJ);
                        sheet.GetRow(i + 7).GetCell(7, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(rdgLiquorFB2.DataSource[i].QTJ);
                        sheet.GetRow(i + 7).GetCell(8, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(rdgLiquorFB2.DataSource[i].HEJI);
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
                    for (int i = 0; i < rdgLiquorFB3.DataSource.Count; i++)
                    {
                        sheet.GetRow(i + 5).GetCell(2, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(rdgLiquorFB3.DataSource[i].LSBJ);
                        sheet.GetRow(i + 5).GetCell(3, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(rdgLiquorFB3.DataSource[i].SLBJ);
                        sheet.GetRow(i + 5).GetCell(4, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(rdgLiquorFB3.DataSource[i].PJ220);
                        sheet.GetRow(i + 5).GetCell(5, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(rdgLiquorFB3.DataSource[i].PJ250);
                        sheet.GetRow(i + 5).GetCell(6, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(rdgLiquorFB3.DataSource[i].HJ);
                        sheet.GetRow(i + 5).GetCell(7, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(rdgLiquorFB3.DataSource[i].QTJ);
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
                    // Deleted rows are dropped, and column 0 gets a 1-based serial, so numbering
                    // stays continuous. For example, rows A, deleted B, C give A serial 1 in row 5
                    // and C serial 2 in row 6.
                    var mdl = rdgLiquorFB4.DataSource.Where(p => p.BES != BaseEntity.BaseEntityState.Deleted).ToList();
                    for (int i = 0; i < mdl.Count; i++)
                    {
                        if (i > 0)
                        {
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
                // The relief-detail sheet is filled by XFSCommon.GetXFSExcel. It gets the grid,
                // its tab and the four header strings read here, passed in the order SKSSQ, NSRMC,
                // NSRSBH, TBRQ.
                if (tiLiquorJMSBMX.Visibility == Visibility.Visible)
                {
                    string SKSSQ = lbLiquor_JMSBMX_SKSSQ.Content.ToString();
                    string TBRQ = lbLiquor_JMSBMX_TBRQ.Content.ToString();
                    string NSRSBH = lbLiquor_JMSBMX_NSRSBH.Content.ToString();
                    string NSRMC = lbLiquor_JMSBMX_NSRMC.Content.ToString();
                    XFSCommon.GetXFSExcel(hssfWorkbook, xssfWorkbook, sheet, rdgLiquorJMSBMX, tiLiquorJMSBMX, SKSSQ, NSRMC, NSRSBH, TBRQ);
                }
                else
                {
                    Common.ExcelRemoveSheet(hssfWorkbook, xssfWorkbook,sheet);
                }
                #endregion

                // Source is removed only after every section has read from it. Sheet 0 is then
                // selected so the file opens on it, and protection is set before ExcelSave writes
                // the file.
                Common.ExcelRemoveSheet(hssfWorkbook, xssfWorkbook, sheetExcel);
                Common.ExcelSetSelectedSheetIndex(hssfWorkbook, xssfWorkbook, 0);
                Common.ExcelSetProtect(hssfWorkbook, xssfWorkbook);
                Common.ExcelSave(hssfWorkbook, xssfWorkbook, savePath);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
