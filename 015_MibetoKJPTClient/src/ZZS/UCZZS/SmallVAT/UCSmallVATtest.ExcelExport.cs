/*
 * Part of the UCSmallVATtest control, covering Excel export of the small-scale VAT return and a
 * few helper handlers. ExportExcel opens a bundled template chosen by the save path's extension.
 * It fills the main sheet, schedule one and the reduction/exemption detail sheet from the form's
 * text boxes and grids, or removes each sheet that does not apply. It then sets sheet state, the
 * selected sheet and protection, and saves. The other methods show a prompt when MonthStatus is 1,
 * add a reduction or exemption entry depending on which button was pressed, and call GetData for
 * "js" then "ms". A last method opens a code-and-name picker whose result is returned as a joined
 * string, and matching reduction entries are marked as modified.
 */
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Shapes;
using Mibeto.KJPT.ClientEntity;
using Mibeto.KJPT.ClientBLL;
using Mibeto.KJPT.Client.Commons;
using FabTabLibrary;
using System.Windows.Threading;
using System.Windows.Media.Animation;
using System.Data;
using Mibeto.KJPT.Client.Server;


namespace Mibeto.KJPT.Client.ZZS.UCZZS.SmallVAT
{
    /// <summary>
    /// UCSmallVATtest.xaml 的交互逻辑
    /// </summary>
    public partial class UCSmallVATtest : UserControl
    {
        #region 九大功能方法实现
        /// <summary>
        /// 导出Excel
        /// </summary>
        /// <param name="savePath"></param>
        private void ExportExcel(string savePath)
        {
            // Any exception raised while building or saving the workbook is rethrown to the
            // caller, so the caller decides how to report a failed export.
            try
            {
                #region 导出Excel
                // The switch below compares this extension exactly, so only lowercase ".xls" and
                // ".xlsx" select a template; for any other extension both workbook variables stay
                // null.
                string fileNameExtension = System.IO.Path.GetExtension(savePath);
                // At most one of the two workbooks is non-null after the switch, and every Common
                // helper below is passed both so the same code path serves either format.
                NPOI.HSSF.UserModel.HSSFWorkbook hssfworkbook = null;
                NPOI.XSSF.UserModel.XSSFWorkbook xssfworkbook = null;
                NPOI.SS.UserModel.ISheet worksheet = null;
                string file = "";
                switch (fileNameExtension)
                {
                    case ".xls":
                        // The 97-2003 template is read from the 2016Report folder under the
                        // application's base directory; the .xlsx template below comes from the
                        // VATReport folder, so both files must be deployed there.
                        file = AppDomain.CurrentDomain.BaseDirectory + "ExcelTemplate\\2016Report\\增值税小规模纳税人导出模板.xls";
                        hssfworkbook = Common.ExcelOpen_97_2003(file);
                        break;
                    case ".xlsx":
                        file = AppDomain.CurrentDomain.BaseDirectory + "ExcelTemplate\\VATReport\\增值税小规模纳税人导出模板.xlsx";
                        xssfworkbook = Common.ExcelOpen_2007(file);
                        break;
                }

                #region Sheet主表
                // The worksheet is cleared before each section so that, when a named sheet is
                // absent, the section sees null rather than the previous section's sheet.
                worksheet = null;
                if (hssfworkbook != null)
                {
                    worksheet = hssfworkbook.GetSheet("主表");
                }
                if (xssfworkbook != null)
                {
                    worksheet = xssfworkbook.GetSheet("主表");
                }

                // The main sheet is written when its tab is visible or MonthStatus is 1; otherwise
                // the sheet is removed from the workbook.
                if (tiSmallVATZB.Visibility == Visibility.Visible || MonthStatus == 1)
                {
                    // Indexes are zero-based, so row 5 here is the sixth Excel row. NPOI's GetRow
                    // returns null for a row the template does not define, so these header rows
                    // must already exist; CREATE_NULL_AS_BLANK only creates a missing cell.
                    worksheet.GetRow(5).GetCell(0, NPOI.SS.UserModel.MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("税款所属期：" + PeriodStartBox.Text + " 至 " + PeriodEndBox.Text);
                    worksheet.GetRow(5).GetCell(6, NPOI.SS.UserModel.MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("填表日期：" + FilingDateBox.Text);
                    worksheet.GetRow(3).GetCell(0, NPOI.SS.UserModel.MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("纳税人识别号：" + TaxpayerIdBox.Text);
                    worksheet.GetRow(4).GetCell(0, NPOI.SS.UserModel.MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("纳税人名称（公章）：" + TaxpayerNameBox.Text);
                    // Grid row i is written to sheet row i + 8, columns 4 to 7, with no rows
                    // inserted: grid row 0 lands on row 8 and grid row 2 on row 10, so the
                    // template must already hold a row for every grid entry.
                    for (int i = 0; i < rdgM_SMALL_ZZSSBTESTZB.DataSource.Count; i++)
                    {
                        worksheet.GetRow(i + 8).GetCell(4, NPOI.SS.UserModel.MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(rdgM_SMALL_ZZSSBTESTZB.DataSource[i].BQHWJLW);
                        worksheet.GetRow(i + 8).GetCell(5, NPOI.SS.UserModel.MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(rdgM_SMALL_ZZSSBTESTZB.DataSource[i].BQBDCHWXZC);
                        worksheet.GetRow(i + 8).GetCell(6, NPOI.SS.UserModel.MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(rdgM_SMALL_ZZSSBTESTZB.DataSource[i].BNHWJLW);
                        worksheet.GetRow(i + 8).GetCell(7, NPOI.SS.UserModel.MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(rdgM_SMALL_ZZSSBTESTZB.DataSource[i].BNBDCHWXZC);
                    }
                }
                else
                {
                    Common.ExcelRemoveSheet(hssfworkbook, xssfworkbook, worksheet);
                }
                #endregion

                #region 附表1
                worksheet = null;
                if (hssfworkbook != null)
                {
                    worksheet = hssfworkbook.GetSheet("附表一");
                }
                if (xssfworkbook != null)
                {
                    worksheet = xssfworkbook.GetSheet("附表一");
                }

                // Schedule one is written only when its tab is visible or MonthStatus is 1, and
                // also TaxCategoryCode is not "01"; each other case removes the sheet.
                if (tiSmallVATFB.Visibility == Visibility.Visible || MonthStatus == 1)
                {
                    if (TaxCategoryCode != "01")
                    {
                        worksheet.GetRow(2).GetCell(0, NPOI.SS.UserModel.MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("税款所属期：" + PeriodStartBox.Text + " 至 " + PeriodEndBox.Text);
                        worksheet.GetRow(2).GetCell(3, NPOI.SS.UserModel.MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("填表日期：" + FilingDateBox.Text);
                        worksheet.GetRow(3).GetCell(0, NPOI.SS.UserModel.MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("纳税人名称（公章）:" + TaxpayerNameBox.Text);
                        // Entries whose state is Delete are left out of all four lists, so rows
                        // pending deletion in the grids are not exported.
                        var rdgM_SMALL_ZZSSBTESTFB1_KC3Data = rdgM_SMALL_ZZSSBTESTFB1_KC3.DataSource.Where<M_SMALL_ZZSSBTESTFB1MX1Entity>(p => p.BES != M_SMALL_ZZSSBTESTFB1MX1Entity.BaseEntityState.Delete).ToList();
                        var rdgM_SMALL_ZZSSBTESTFB1_JS3Data = rdgM_SMALL_ZZSSBTESTFB1_JS3.DataSource.Where<M_SMALL_ZZSSBTESTFB1MX2Entity>(p => p.BES != M_SMALL_ZZSSBTESTFB1MX2Entity.BaseEntityState.Delete).ToList();
                        var rdgM_SMALL_ZZSSBTESTFB1_KC5Data = rdgM_SMALL_ZZSSBTESTFB1_KC5.DataSource.Where<M_SMALL_ZZSSBTESTFB1MX3Entity>(p => p.BES != M_SMALL_ZZSSBTESTFB1MX3Entity.BaseEntityState.Delete).ToList();
                        var rdgM_SMALL_ZZSSBTESTFB1_JS5Data = rdgM_SMALL_ZZSSBTESTFB1_JS5.DataSource.Where<M_SMALL_ZZSSBTESTFB1MX4Entity>(p => p.BES != M_SMALL_ZZSSBTESTFB1MX4Entity.BaseEntityState.Delete).ToList();
                        // iFB1Count is the zero-based row of the current block's first data row;
                        // the first block starts at row 7, and each later block starts further
                        // down.
                        int iFB1Count = 7;
                        for (int i = 0; i < rdgM_SMALL_ZZSSBTESTFB1_KC3Data.Count; i++)
                        {
                            // The first entry of a block reuses the template's existing data row.
                            // Each later entry gets a new row inserted at its position, with the
                            // block's first row index also passed to ExcelAddRow.
                            if (i != 0)
                            {
                                Common.ExcelAddRow(worksheet, i + iFB1Count, iFB1Count);
                            }
                            worksheet.GetRow(i + iFB1Count).GetCell(0, NPOI.SS.UserModel.MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(rdgM_SMALL_ZZSSBTESTFB1_KC3Data[i].QCYE);
                            worksheet.GetRow(i + iFB1Count).GetCell(1, NPOI.SS.UserModel.MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(rdgM_SMALL_ZZSSBTESTFB1_KC3Data[i].BQFSE);
                            worksheet.GetRow(i + iFB1Count).GetCell(2, NPOI.SS.UserModel.MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(rdgM_SMALL_ZZSSBTESTFB1_KC3Data[i].BQKCE);
                            worksheet.GetRow(i + iFB1Count).GetCell(3, NPOI.SS.UserModel.MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(rdgM_SMALL_ZZSSBTESTFB1_KC3Data[i].QMYE);
                        }
                        // The next block starts after this block's rows plus three more rows.
                        // Math.Max keeps one row for an empty block, because the template row is
                        // still there: 2 entries give 7 + 2 + 3 = 12, and 0 entries give 7 + 1 + 3
                        // = 11.
                        iFB1Count = iFB1Count + Math.Max(rdgM_SMALL_ZZSSBTESTFB1_KC3Data.Count, 1) + 3;
                        // The second block writes different fields into the same four columns,
                        // using the same insert-and-fill pattern.
                        for (int i = 0; i < rdgM_SMALL_ZZSSBTESTFB1_JS3Data.Count; i++)
                        {
                            if (i != 0)
                            {
                                Common.ExcelAddRow(worksheet, i + iFB1Count, iFB1Count);
                            }
                            worksheet.GetRow(i + iFB1Count).GetCell(0, NPOI.SS.UserModel.MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(rdgM_SMALL_ZZSSBTESTFB1_JS3Data[i].QBHSSR);
                            worksheet.GetRow(i + iFB1Count).GetCell(1, NPOI.SS.UserModel.MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(rdgM_SMALL_ZZSSBTESTFB1_JS3Data[i].BQKCE);
                            worksheet.GetRow(i + iFB1Count).GetCell(2, NPOI.SS.UserModel.MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(rdgM_SMALL_ZZSSBTESTFB1_JS3Data[i].HSXSE);
                            worksheet.GetRow(i + iFB1Count).GetCell(3, NPOI.SS.UserModel.MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(rdgM_SMALL_ZZSSBTESTFB1_JS3Data[i].BHSXSE);
                        }
                        // Same advance as above, measured from the second block's start, so every
                        // block shifts by the row count of each block before it.
                        iFB1Count = iFB1Count + Math.Max(rdgM_SMALL_ZZSSBTESTFB1_JS3Data.Count, 1) + 3;
                        for (int i = 0; i < rdgM_SMALL_ZZSSBTESTFB1_KC5Data.Count; i++)
                        {
                            if (i != 0)
                            {
                                Common.ExcelAddRow(worksheet, i + iFB1Count, iFB1Count);
                            }
                            worksheet.GetRow(i + iFB1Count).GetCell(0, NPOI.SS.UserModel.MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(rdgM_SMALL_ZZSSBTESTFB1_KC5Data[i].QCYE);
                            worksheet.GetRow(i + iFB1Count).GetCell(1, NPOI.SS.UserModel.MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(rdgM_SMALL_ZZSSBTESTFB1_KC5Data[i].BQFSE);
                            worksheet.GetRow(i + iFB1Count).GetCell(2, NPOI.SS.UserModel.MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(rdgM_SMALL_ZZSSBTESTFB1_KC5Data[i].BQKCE);
                            worksheet.GetRow(i + iFB1Count).GetCell(3, NPOI.SS.UserModel.MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(rdgM_SMALL_ZZSSBTESTFB1_KC5Data[i].QMYE);

                        }
                        // Advance past the third block to the start row of the fourth and last
                        // block.
                        iFB1Count = iFB1Count + Math.Max(rdgM_SMALL_ZZSSBTESTFB1_KC5Data.Count, 1) + 3;
                        for (int i = 0; i < rdgM_SMALL_ZZSSBTESTFB1_JS5Data.Count; i++)
                        {
                            if (i != 0)
                            {
                                Common.ExcelAddRow(worksheet, i + iFB1Count, iFB1Count);
                            }
                            worksheet.GetRow(i + iFB1Count).GetCell(0, NPOI.SS.UserModel.MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(rdgM_SMALL_ZZSSBTESTFB1_JS5Data[i].QBHSSR);
                            worksheet.GetRow(i + iFB1Count).GetCell(1, NPOI.SS.UserModel.MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(rdgM_SMALL_ZZSSBTESTFB1_JS5Data[i].BQKCE);
                            worksheet.GetRow(i + iFB1Count).GetCell(2, NPOI.SS.UserModel.MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(rdgM_SMALL_ZZSSBTESTFB1_JS5Data[i].HSXSE);
                            worksheet.GetRow(i + iFB1Count).GetCell(3, NPOI.SS.UserModel.MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(rdgM_SMALL_ZZSSBTESTFB1_JS5Data[i].BHSXSE);
                        }
                    }
                    else
                    {
                        // TaxCategoryCode "01" removes schedule one even when its tab is visible
                        // or MonthStatus is 1.
                        Common.ExcelRemoveSheet(hssfworkbook, xssfworkbook, worksheet);
                    }
                }
                else
                {
                    // Neither the tab is visible nor MonthStatus is 1, so schedule one is dropped.
                    Common.ExcelRemoveSheet(hssfworkbook, xssfworkbook, worksheet);
                }
                #endregion

                #region 附表2
                worksheet = null;
                if (hssfworkbook != null)
                {
                    worksheet = hssfworkbook.GetSheet("减免税申报明细表");
                }
                if (xssfworkbook != null)
                {
                    worksheet = xssfworkbook.GetSheet("减免税申报明细表");
                }
                // Unlike the other two sheets, the reduction/exemption sheet depends only on its
                // tab's visibility, not on MonthStatus.
                if (tiSmallVATJMSMX.Visibility == Visibility.Visible)
                {
                    worksheet.GetRow(2).GetCell(0, NPOI.SS.UserModel.MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("税款所属时间：" + PeriodStartBox.Text + " 至 " + PeriodEndBox.Text);
                    worksheet.GetRow(3).GetCell(0, NPOI.SS.UserModel.MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("纳税人名称（公章）:" + TaxpayerNameBox.Text);
                    // Reduction items not marked Delete; their data rows start at zero-based row
                    // 8.
                    var rdgM_SMALL_ZZSSBTESTJMSBMXB_JSXMData = ExemptionDeductionGrid.DataSource.Where<M_SMALL_ZZSSBTESTJMSBMXB_JSXMEntity>(p => p.BES != M_SMALL_ZZSSBTESTJMSBMXB_JSXMEntity.BaseEntityState.Delete).ToList();
                    int iJMSMXBCount = 8;
                    for (int i = 0; i < rdgM_SMALL_ZZSSBTESTJMSBMXB_JSXMData.Count; i++)
                    {
                        if (i != 0)
                        {
                            // Row 8 is passed as the fixed second argument here, while schedule
                            // one passes its block start.
                            Common.ExcelAddRow(worksheet, i + iJMSMXBCount, 8);
                        }
                        worksheet.GetRow(i + iJMSMXBCount).GetCell(0, NPOI.SS.UserModel.MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(rdgM_SMALL_ZZSSBTESTJMSBMXB_JSXMData[i].JSXZDM);
                        worksheet.GetRow(i + iJMSMXBCount).GetCell(1, NPOI.SS.UserModel.MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(rdgM_SMALL_ZZSSBTESTJMSBMXB_JSXMData[i].JSXZMC);
                        // Column 2 holds the line number, starting at 2: the first item gets 2 and
                        // the second gets 3.
                        worksheet.GetRow(i + iJMSMXBCount).GetCell(2, NPOI.SS.UserModel.MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(i + 2);
                        worksheet.GetRow(i + iJMSMXBCount).GetCell(3, NPOI.SS.UserModel.MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(rdgM_SMALL_ZZSSBTESTJMSBMXB_JSXMData[i].QCYE);
                        worksheet.GetRow(i + iJMSMXBCount).GetCell(4, NPOI.SS.UserModel.MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(rdgM_SMALL_ZZSSBTESTJMSBMXB_JSXMData[i].BQFSE);
                        worksheet.GetRow(i + iJMSMXBCount).GetCell(5, NPOI.SS.UserModel.MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(rdgM_SMALL_ZZSSBTESTJMSBMXB_JSXMData[i].BQYDJSE);
                        worksheet.GetRow(i + iJMSMXBCount).GetCell(6, NPOI.SS.UserModel.MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(rdgM_SMALL_ZZSSBTESTJMSBMXB_JSXMData[i].BQSJDJSE);
                        worksheet.GetRow(i + iJMSMXBCount).GetCell(7, NPOI.SS.UserModel.MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(rdgM_SMALL_ZZSSBTESTJMSBMXB_JSXMData[i].QMYE);
                    }
                    // Row 7, just above the items, receives the grid's footer totals for columns 3
                    // to 7, taken from the grid's footer by column key.
                    worksheet.GetRow(7).GetCell(3, NPOI.SS.UserModel.MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(ExemptionDeductionGrid.GetFooterCellValue("3", "0", false));
                    worksheet.GetRow(7).GetCell(4, NPOI.SS.UserModel.MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(ExemptionDeductionGrid.GetFooterCellValue("4", "0", false));
                    worksheet.GetRow(7).GetCell(5, NPOI.SS.UserModel.MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(ExemptionDeductionGrid.GetFooterCellValue("5", "0", false));
                    worksheet.GetRow(7).GetCell(6, NPOI.SS.UserModel.MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(ExemptionDeductionGrid.GetFooterCellValue("6", "0", false));
                    worksheet.GetRow(7).GetCell(7, NPOI.SS.UserModel.MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(ExemptionDeductionGrid.GetFooterCellValue("7", "0", false));
                    // iJMSMXBCount now points just past the last reduction item. With 2 items it
                    // becomes 10; with none it stays 8, and the exemption title is inserted at row
                    // 8.
                    iJMSMXBCount = iJMSMXBCount + rdgM_SMALL_ZZSSBTESTJMSBMXB_JSXMData.Count;
                    // The exemption part is built by inserting rows: a title row merged across
                    // columns 0 to 7, then a header row and a column-number row.
                    Common.ExcelAddRow(worksheet, iJMSMXBCount, 8);
                    worksheet.GetRow(iJMSMXBCount).GetCell(0, NPOI.SS.UserModel.MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("二、免税项目");
                    Common.ExcelMergeCells(hssfworkbook, xssfworkbook, worksheet, iJMSMXBCount, 0, iJMSMXBCount, 7, NPOI.SS.UserModel.HorizontalAlignment.Center);
                    // The header row is inserted with 5 as its second argument, unlike the other
                    // rows in this sheet, which use 8 or 7.
                    Common.ExcelAddRow(worksheet, iJMSMXBCount + 1, 5);
                    worksheet.GetRow(iJMSMXBCount + 1).GetCell(0, NPOI.SS.UserModel.MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("免税性质代码及名称");
                    worksheet.GetRow(iJMSMXBCount + 1).GetCell(2, NPOI.SS.UserModel.MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("栏次");
                    worksheet.GetRow(iJMSMXBCount + 1).GetCell(3, NPOI.SS.UserModel.MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("免征增值税项目销售额");
                    worksheet.GetRow(iJMSMXBCount + 1).GetCell(4, NPOI.SS.UserModel.MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("免税销售额扣除项目本期实际扣除金额");
                    worksheet.GetRow(iJMSMXBCount + 1).GetCell(5, NPOI.SS.UserModel.MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("扣除后免税销售额");
                    worksheet.GetRow(iJMSMXBCount + 1).GetCell(6, NPOI.SS.UserModel.MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("免税销售额对应的进项税额");
                    worksheet.GetRow(iJMSMXBCount + 1).GetCell(7, NPOI.SS.UserModel.MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("免税额");
                    // The column-number row labels columns 3 to 7, including the formula text
                    // "3=1-2", as fixed strings.
                    Common.ExcelAddRow(worksheet, iJMSMXBCount + 2, 8);
                    worksheet.GetRow(iJMSMXBCount + 2).GetCell(3, NPOI.SS.UserModel.MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("1");
                    worksheet.GetRow(iJMSMXBCount + 2).GetCell(4, NPOI.SS.UserModel.MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("2");
                    worksheet.GetRow(iJMSMXBCount + 2).GetCell(5, NPOI.SS.UserModel.MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("3=1-2");
                    worksheet.GetRow(iJMSMXBCount + 2).GetCell(6, NPOI.SS.UserModel.MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("4");
                    worksheet.GetRow(iJMSMXBCount + 2).GetCell(7, NPOI.SS.UserModel.MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("5");
                    // The two header rows are merged vertically for the columns 0-1 label and for
                    // the column 2 label.
                    Common.ExcelMergeCells(hssfworkbook, xssfworkbook, worksheet, iJMSMXBCount + 1, 0, iJMSMXBCount + 2, 1, NPOI.SS.UserModel.HorizontalAlignment.Center);
                    Common.ExcelMergeCells(hssfworkbook, xssfworkbook, worksheet, iJMSMXBCount + 1, 2, iJMSMXBCount + 2, 2, NPOI.SS.UserModel.HorizontalAlignment.Center);
                    var rdgM_SMALL_ZZSSBTESTFB2_MSXMMX2Data = ExemptionDetail2Grid.DataSource.Where<M_SMALL_ZZSSBTESTJMSBMXB_MSXMMX2Entity>(p => p.BES != M_SMALL_ZZSSBTESTJMSBMXB_MSXMMX2Entity.BaseEntityState.Delete).ToList();
                    // Exemption line numbers continue after the reduction items. With 2 reduction
                    // items (numbered 2 and 3), ileftMenuIndex is 3, so the first exemption row
                    // gets 4.
                    int ileftMenuIndex = rdgM_SMALL_ZZSSBTESTJMSBMXB_JSXMData.Count + 1;
                    // iJMSMXBCount now points at the column-number row, so each exemption data row
                    // goes at iJMSMXBCount + 1 + i.
                    iJMSMXBCount = iJMSMXBCount + 2;
                    for (int i = 0; i < rdgM_SMALL_ZZSSBTESTFB2_MSXMMX2Data.Count; i++)
                    {
                        // Worked example: 2 reduction items use rows 8 and 9, the title sits at
                        // 10, the header at 11 and the numbers at 12, so the first of these rows
                        // is 13.
                        int j = iJMSMXBCount + 1 + i;
                        // Each row of this list is inserted with 7 as the second argument, and
                        // only its XM text is written to column 0, which is then merged with
                        // column 1.
                        Common.ExcelAddRow(worksheet, j, 7);
                        worksheet.GetRow(j).GetCell(0, NPOI.SS.UserModel.MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(rdgM_SMALL_ZZSSBTESTFB2_MSXMMX2Data[i].XM);
                        worksheet.GetRow(j).GetCell(2, NPOI.SS.UserModel.MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(ileftMenuIndex + i + 1);
                        worksheet.GetRow(j).GetCell(3, NPOI.SS.UserModel.MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(rdgM_SMALL_ZZSSBTESTFB2_MSXMMX2Data[i].MZXSE);
                        worksheet.GetRow(j).GetCell(4, NPOI.SS.UserModel.MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(rdgM_SMALL_ZZSSBTESTFB2_MSXMMX2Data[i].SJKCJE);
                        worksheet.GetRow(j).GetCell(5, NPOI.SS.UserModel.MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(rdgM_SMALL_ZZSSBTESTFB2_MSXMMX2Data[i].KCHMSXSE);
                        worksheet.GetRow(j).GetCell(6, NPOI.SS.UserModel.MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(rdgM_SMALL_ZZSSBTESTFB2_MSXMMX2Data[i].JXSE);
                        worksheet.GetRow(j).GetCell(7, NPOI.SS.UserModel.MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(rdgM_SMALL_ZZSSBTESTFB2_MSXMMX2Data[i].MSE);
                        Common.ExcelMergeCells(hssfworkbook, xssfworkbook, worksheet, j, 0, j, 1, NPOI.SS.UserModel.HorizontalAlignment.Center);
                    }
                    // The second exemption list follows directly below the first, and its line
                    // numbers continue the same sequence.
                    var rdgM_SMALL_ZZSSBTESTFB2_MSXMMX1Data = ExemptionDetail1Grid.DataSource.Where<M_SMALL_ZZSSBTESTJMSBMXB_MSXMMX1Entity>(p => p.BES != M_SMALL_ZZSSBTESTJMSBMXB_MSXMMX1Entity.BaseEntityState.Delete).ToList();
                    iJMSMXBCount = iJMSMXBCount + rdgM_SMALL_ZZSSBTESTFB2_MSXMMX2Data.Count;
                    ileftMenuIndex = ileftMenuIndex + rdgM_SMALL_ZZSSBTESTFB2_MSXMMX2Data.Count;
                    for (int i = 0; i < rdgM_SMALL_ZZSSBTESTFB2_MSXMMX1Data.Count; i++)
                    {
                        int j = iJMSMXBCount + 1 + i;
                        // These rows put the code in column 0 and the name in column 1, so unlike
                        // the first list they are not merged.
                        Common.ExcelAddRow(worksheet, j, 8);
                        worksheet.GetRow(j).GetCell(0, NPOI.SS.UserModel.MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(rdgM_SMALL_ZZSSBTESTFB2_MSXMMX1Data[i].MSXZDM);
                        worksheet.GetRow(j).GetCell(1, NPOI.SS.UserModel.MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(rdgM_SMALL_ZZSSBTESTFB2_MSXMMX1Data[i].MSXZMC);
                        worksheet.GetRow(j).GetCell(2, NPOI.SS.UserModel.MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(ileftMenuIndex + i + 1);
                        worksheet.GetRow(j).GetCell(3, NPOI.SS.UserModel.MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(rdgM_SMALL_ZZSSBTESTFB2_MSXMMX1Data[i].MZXSE);
                        worksheet.GetRow(j).GetCell(4, NPOI.SS.UserModel.MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(rdgM_SMALL_ZZSSBTESTFB2_MSXMMX1Data[i].SJKCJE);
                        worksheet.GetRow(j).GetCell(5, NPOI.SS.UserModel.MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(rdgM_SMALL_ZZSSBTESTFB2_MSXMMX1Data[i].KCHMSXSE);
                        worksheet.GetRow(j).GetCell(6, NPOI.SS.UserModel.MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(rdgM_SMALL_ZZSSBTESTFB2_MSXMMX1Data[i].JXSE);
                        worksheet.GetRow(j).GetCell(7, NPOI.SS.UserModel.MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(rdgM_SMALL_ZZSSBTESTFB2_MSXMMX1Data[i].MSE);
                    }
                }
                else
                {
                    Common.ExcelRemoveSheet(hssfworkbook, xssfworkbook, worksheet);
                }
                #endregion

                // The sheet-state, selection and protection calls run only after every section has
                // been filled or removed, so they apply to the sheets that remain.
                Common.ExcelSetSheetStat(hssfworkbook, xssfworkbook, varReportStatus.SBZT_MC);

                // Index 0 is the first sheet left in the workbook, which is not the main sheet if
                // that sheet was removed.
                Common.ExcelSetSelectedSheetIndex(hssfworkbook, xssfworkbook, 0);

                // Protection is applied after all cell writes, row inserts and merges, and just
                // before saving.
                Common.ExcelSetProtect(hssfworkbook, xssfworkbook);

                // The workbook is written to the path the caller chose, in the format that matches
                // the template that was opened.
                Common.ExcelSave(hssfworkbook, xssfworkbook, savePath);
                #endregion
            }
            catch (Exception ex)
            {
                // The exception is passed on unchanged to the caller of ExportExcel.
                throw ex;
            }

        }
        /// <summary>
        /// 智能申报弹框
        /// </summary>
        private void GetInformationMessageZNSB()
        {
            try
            {
                // The reminder appears only when MonthStatus is 1 and offers a single confirm
                // button; in every other state the method does nothing.
                if (MonthStatus == 1)
                {
                    Common.ShowMesssgeBoxMibeto(MibetoMessageType.Question, "   亲！请确认您本期基础数据是否填写完毕，填写完毕后再点击保存哦！", "温馨提示", MibetoMessageButtonType.One, new ButtonMessage { okMessage = "朕知道了" });
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion
        #region 其他方法
        /// <summary>
        /// 添加一条
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnAddItem_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // If sender is not a Button, btnAddItem is null. The Name access then throws, and
                // the catch below shows the error text.
                var btnAddItem = sender as Button;
                switch (btnAddItem.Name)
                {
                    // The button's Name decides the action: the reduction button adds an AddNew
                    // entry to the reduction panel, and the exemption button adds one to the
                    // exemption panel. Any other name does nothing.
                    case "btnJSAdd":
                        Control.TaxReduction(wpJSContent, BaseEntity.BaseEntityState.AddNew);
                        break;
                    case "btnMSAdd":
                        Control.TaxExemptoin(wpMSContent, BaseEntity.BaseEntityState.AddNew);
                        break;
                }
            }
            catch (Exception ex)
            {
                // Failures are shown to the user here rather than rethrown, so the click handler
                // never propagates an exception.
                MessageBox.Show("添加失败：" + ex.Message);
            }
        }

        /// <summary>
        /// 塞数据
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Button_Click(object sender, RoutedEventArgs e)
        {
            // Both kinds are requested in turn, reductions ("js") first and exemptions ("ms")
            // second.
            GetData("js");
            GetData("ms");
        }

        /// <summary>
        /// 小规模减免税选择
        /// </summary>
        /// <param name="strmc"></param>
        /// <param name="strdm"></param>
        /// <returns></returns>
        private string SMALLDerateExemptionItemChooes(string strmc, string strdm)
        {
            try
            {
                // vreturnValue stays empty unless the dialog returns at least three '|'-separated
                // parts.
                string vreturnValue = "";
                string strCodeName = strdm;
                string strNameName = strmc;
                // The picker receives InitdicForJS, the current selection as "code&name", the
                // window and column titles, and VoucherTypeCode.
                JionTheCodeAndNameWindow jionCDwindow = new JionTheCodeAndNameWindow(this.InitdicForJS, strCodeName + "&" + strNameName, "增值税减税性质代码及名称", "减税性质代码", "减税性质名称", this.VoucherTypeCode);
                // ShowDialog is modal, so ReturnValue is read only after the user closes the
                // window.
                jionCDwindow.ShowDialog();
                // The dialog's result is split on '|', and the first three parts are used.
                string[] zzsJionCDvalue = jionCDwindow.ReturnValue.Split(new Char[] { '|' });
                if (zzsJionCDvalue != null && zzsJionCDvalue.Count() > 2)
                {
                    if (zzsJionCDvalue != null && zzsJionCDvalue.Count() > 2)
                    {
                        // The result re-joins the first two parts with "&" and appends the third
                        // after "|"; for parts "A", "B" and "C" it returns "A&B|C".
                        vreturnValue = zzsJionCDvalue[0] + "&" + zzsJionCDvalue[1] + "|" + zzsJionCDvalue[2];
                        ChangeButtonStatus("0");
                    }
                    if (this.wpJSContent.Children.Count > 0)
                    {
                        // Every child of the reduction panel is cast to Border. A child of another
                        // type throws, which the catch turns into an error box and a null result.
                        foreach (Border sItem in this.wpJSContent.Children)
                        {
                            var contentDetial = sItem.Child as Grid;
                            if (contentDetial != null)
                            {
                                var DetialTemp = (contentDetial.Tag as M_SMALLZNBS_JSXMEntity);
                                // Each reduction entry whose code equals the newly chosen code has
                                // its state set to Modify.
                                if (DetialTemp.JSXZDM == zzsJionCDvalue[0])
                                {
                                    DetialTemp.BES = BaseEntity.BaseEntityState.Modify;
                                }
                            }
                        }
                    }
                }
                else
                {
                    // A result with fewer than three parts yields an empty string, which callers
                    // can tell apart from the null returned on error.
                    vreturnValue = "";
                }
                return vreturnValue;
            }
            catch (Exception ex)
            {
                // Errors are reported through the system error box and the method returns null
                // instead of throwing.
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
                return null;
            }
        }
        #endregion
    }
}
