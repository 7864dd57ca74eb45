/*
 * Fills a bundled Excel template with the values shown on this control's report tabs and saves the
 * result to savePath, as part of the partial VATReportForGeneralTaxpayer_201604_ class.
 * ExportExcel opens one NPOI workbook: an HSSF one for .xls or an XSSF one for .xlsx. It then
 * walks the template's sheets in a fixed order, fetching each by name into one reused sheet
 * variable. A sheet whose tab item is visible gets header text and grid rows written into fixed
 * cells, and for several sheets a hidden tab removes the sheet instead. Finally the first sheet is
 * selected, the workbook protected and saved through Common helpers that are handed both workbook
 * references.
 */
using Mibeto.KJPT.Client.Common;
using Mibeto.KJPT.Client.Reports;
using Mibeto.KJPT.Client.Reports.ReportForms;
using Mibeto.KJPT.ClientBLL;
using Mibeto.KJPT.ClientDAL;
using Mibeto.KJPT.ClientEntity;
using Microsoft.Practices.Prism.Commands;
using Microsoft.Practices.Prism.Interactivity.InteractionRequest;
using Microsoft.Reporting.WinForms;
using System;
using System.IO;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using Xceed.Wpf.Toolkit;

namespace Mibeto.KJPT.Client.UserControls.VATReportForGeneralTaxpayerUCs
{
    /// <summary>
    /// VATReportForGeneralTaxpayer_201604_.xaml 的交互逻辑
    /// </summary>
    public partial class VATReportForGeneralTaxpayer_201604_ : UserControl
    {
        #region 导出

        /// <summary>
        /// Produces the export at savePath, and the extension of savePath alone decides both the
        /// template file and the workbook type. It reads UI state directly (text boxes, tab item
        /// Visibility, grid DataSource lists and grid footers), so it has to run on the thread that
        /// owns these WPF controls, after the grids hold the data to export. It returns nothing:
        /// success is a saved file, failure is an exception leaving the catch below.
        /// </summary>
        private void ExportExcel(string savePath)
        {
            // Every step, including the final save, sits inside this try. An exception from any
            // lookup or cell write therefore ends the export before Common.ExcelSave is reached,
            // and this method writes no file in that case.
            try
            {
                // GetExtension keeps the leading dot, e.g. "report.xlsx" gives ".xlsx". That is
                // the form the switch cases compare against.
                string ext = System.IO.Path.GetExtension(savePath);
                // At most one of the two workbook references below is set and the other stays
                // null. Every Common helper call in this method passes both, so the same call line
                // serves either format.
                NPOI.HSSF.UserModel.HSSFWorkbook ex_workbook_97_xla = null;  //EXCLE 97-2003 2007+
                NPOI.XSSF.UserModel.XSSFWorkbook ex_workbook_07_xla = null;  //EXCLE 97-2003 2007+
                // A single sheet variable is shared by all sections. Each section resets it to
                // null and then looks up its own sheet by name, so a section never writes into the
                // previous section's sheet through a stale reference.
                NPOI.SS.UserModel.ISheet sheet = null;//EXCLE 97-2003 2007+

                // The template path is the application base directory plus a relative folder, so
                // the ExcelTemplate folder has to sit beside the running executable.
                string path = "";
                 // This is a case-sensitive string switch. Only ".xls" and ".xlsx" pick a
                 // template; any other extension, including upper-case forms, matches no case and
                 // leaves both workbook references null.
                 switch (ext)
                {
                     case ".xls":
                         // The .xls template is read from the 2016Report folder while the .xlsx
                         // one comes from VATReport. The two files must carry the same sheet names
                         // and cell layout for the fixed row and column numbers below to land in
                         // the same places in both formats.
                         path = System.AppDomain.CurrentDomain.BaseDirectory + @"ExcelTemplate\2016Report\增值税一般纳税人导出模板.xls";
                         // ExcelOpen_97_2003 yields the HSSF workbook that every later sheet
                         // lookup uses in the .xls case.
                         ex_workbook_97_xla = Common.ExcelOpen_97_2003(path);
                        break;
                    case ".xlsx":
                         path = System.AppDomain.CurrentDomain.BaseDirectory + @"ExcelTemplate\VATReport\增值税一般纳税人导出模板.xlsx";
                         // ExcelOpen_2007 yields the XSSF workbook that every later sheet lookup
                         // uses in the .xlsx case.
                         ex_workbook_07_xla = Common.ExcelOpen_2007(path);
                        break;
                }

                #region 主表

                // This pattern repeats in every section: reset sheet, then fetch the named sheet
                // from whichever workbook was opened. NPOI's GetSheet returns null for a name the
                // workbook lacks, so each name here must match a template tab exactly.
                sheet = null;
                if (ex_workbook_97_xla != null)
                {
                    sheet = ex_workbook_97_xla.GetSheet("主表");
                }
                if (ex_workbook_07_xla != null)
                {
                    sheet = ex_workbook_07_xla.GetSheet("主表");
                }
                // The tab item's Visibility gates all writes to this sheet. For the main sheet
                // there is no else branch, so a hidden tab skips the writes but leaves the
                // unfilled template sheet in the saved file.
                if (this.tiVATScheduleMaster.Visibility == Visibility.Visible)
                {
                    // CREATE_NULL_AS_BLANK makes GetCell return a new blank cell instead of null
                    // when the template row has no cell at that column, so writes into empty
                    // template positions work. GetRow has no such option and returns null for a
                    // row the template does not define, so every fixed row index used here has to
                    // exist in the template. Row 3 takes the period as "start 至 end" from two text
                    // boxes, plus the fill date.
                    sheet.GetRow(3).GetCell(0, NPOI.SS.UserModel.MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("税款所属时间："+ tbSSKSSJ.Text + " 至 " + tbSSJSSJ.Text);
                    sheet.GetRow(3).GetCell(5, NPOI.SS.UserModel.MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("填表日期：" + tbTBSJ.Text);
                    // Rows 4 to 7 hold the taxpayer identity fields. Each one is copied verbatim
                    // from its text box into a value cell at column 2, 7, 10 or 11, depending on
                    // the row.
                    sheet.GetRow(4).GetCell(2, NPOI.SS.UserModel.MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(tbSH.Text);
                    sheet.GetRow(4).GetCell(10, NPOI.SS.UserModel.MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(tbHY.Text);
                    sheet.GetRow(5).GetCell(2, NPOI.SS.UserModel.MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(tbNSRXM.Text);
                    sheet.GetRow(5).GetCell(10, NPOI.SS.UserModel.MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(tbFRDBXM.Text);
                    sheet.GetRow(6).GetCell(2, NPOI.SS.UserModel.MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(tbZCDZ.Text);
                    sheet.GetRow(6).GetCell(7, NPOI.SS.UserModel.MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(tbSCDZ.Text);
                    sheet.GetRow(7).GetCell(2, NPOI.SS.UserModel.MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(tbKHYHZH.Text);
                    sheet.GetRow(7).GetCell(7, NPOI.SS.UserModel.MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(tbDJZCLX.Text);
                    sheet.GetRow(7).GetCell(11, NPOI.SS.UserModel.MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(tbDHHM.Text);

                    // Main-table grid rows map one to one onto sheet rows starting at index 10, so
                    // grid row 0 lands on sheet row 10 and grid row 5 on sheet row 15. No rows are
                    // added, so the template must define a row for every grid row. Column 1 gets
                    // Project2, and columns 4, 6, 9 and 11 get OrdinaryMTD, OrdinaryYTD,
                    // IsTheBackMTD and IsTheBackYTD.
                    for (int i = 0; i < this.rdgVATScheduleMaster.DataSource.Count; i++)
                    {
                        sheet.GetRow(i + 10).GetCell(1, NPOI.SS.UserModel.MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(this.rdgVATScheduleMaster.DataSource[i].Project2);
                        sheet.GetRow(i + 10).GetCell(4, NPOI.SS.UserModel.MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(this.rdgVATScheduleMaster.DataSource[i].OrdinaryMTD);
                        sheet.GetRow(i + 10).GetCell(6, NPOI.SS.UserModel.MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(this.rdgVATScheduleMaster.DataSource[i].OrdinaryYTD);
                        sheet.GetRow(i + 10).GetCell(9, NPOI.SS.UserModel.MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(this.rdgVATScheduleMaster.DataSource[i].IsTheBackMTD);
                        sheet.GetRow(i + 10).GetCell(11, NPOI.SS.UserModel.MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(this.rdgVATScheduleMaster.DataSource[i].IsTheBackYTD);
                    }
                }
                #endregion

                #region 附表一

                // 附表一 follows the same lookup pattern. Like the main sheet, it has no removal
                // branch when its tab is hidden.
                sheet = null;
                if (ex_workbook_97_xla != null)
                {
                    sheet = ex_workbook_97_xla.GetSheet("附表一");
                }
                if (ex_workbook_07_xla != null)
                {
                    sheet = ex_workbook_07_xla.GetSheet("附表一");
                }
                if (this.tiAttachedTable1.Visibility == Visibility.Visible)
                {
                    // The leading full-width spaces are part of the written text and position the
                    // period within its cell. Changing or removing them shifts the printed title.
                    sheet.GetRow(2).GetCell(0, NPOI.SS.UserModel.MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("　　　　　　　　　　　　　　税款所属时间：" + tbSSKSSJ.Text + " 至 " + tbSSJSSJ.Text);
                    // Row 3 gets the taxpayer name behind a fixed label. This same two-line header
                    // form (period on row 2, name on row 3) is repeated on 附表二, 附表三 and 附表四.
                    sheet.GetRow(3).GetCell(0, NPOI.SS.UserModel.MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("纳税人名称（公章）：" + tbNSRXM.Text);

                    // Grid row j goes to sheet row j+7, with fourteen amount fields laid out
                    // across columns 4 to 17 in the order written. Grid row 0 fills sheet row 7
                    // and grid row 14 fills sheet row 21. No rows are inserted, so the template
                    // has to define each of them.
                    for (int j = 0; j < this.rdgVATSchedule1.DataSource.Count; j++)
                    {
                        sheet.GetRow(j + 7).GetCell(4, NPOI.SS.UserModel.MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(this.rdgVATSchedule1.DataSource[j].VATSaleroom);
                        sheet.GetRow(j + 7).GetCell(5, NPOI.SS.UserModel.MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(this.rdgVATSchedule1.DataSource[j].VATSalesTax);
                        sheet.GetRow(j + 7).GetCell(6, NPOI.SS.UserModel.MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(this.rdgVATSchedule1.DataSource[j].OtherSaleroom);
                        sheet.GetRow(j + 7).GetCell(7, NPOI.SS.UserModel.MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(this.rdgVATSchedule1.DataSource[j].OtherSalesTax);
                        sheet.GetRow(j + 7).GetCell(8, NPOI.SS.UserModel.MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(this.rdgVATSchedule1.DataSource[j].NoSaleroom);
                        sheet.GetRow(j + 7).GetCell(9, NPOI.SS.UserModel.MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(this.rdgVATSchedule1.DataSource[j].NoSalesTax);
                        sheet.GetRow(j + 7).GetCell(10, NPOI.SS.UserModel.MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(this.rdgVATSchedule1.DataSource[j].CheckSaleroom);
                        sheet.GetRow(j + 7).GetCell(11, NPOI.SS.UserModel.MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(this.rdgVATSchedule1.DataSource[j].CheckSalesTax);
                        sheet.GetRow(j + 7).GetCell(12, NPOI.SS.UserModel.MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(this.rdgVATSchedule1.DataSource[j].TotalSaleroom);
                        sheet.GetRow(j + 7).GetCell(13, NPOI.SS.UserModel.MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(this.rdgVATSchedule1.DataSource[j].TotalSalesTax);
                        sheet.GetRow(j + 7).GetCell(14, NPOI.SS.UserModel.MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(this.rdgVATSchedule1.DataSource[j].TotalLeviedInTotal);
                        sheet.GetRow(j + 7).GetCell(15, NPOI.SS.UserModel.MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(this.rdgVATSchedule1.DataSource[j].ActualAmount);
                        sheet.GetRow(j + 7).GetCell(16, NPOI.SS.UserModel.MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(this.rdgVATSchedule1.DataSource[j].AfterSaleroom);
                        sheet.GetRow(j + 7).GetCell(17, NPOI.SS.UserModel.MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(this.rdgVATSchedule1.DataSource[j].AfterSalesTax);
                        // Grid rows 12, 13 and 14 (sheet rows 19, 20 and 21) also overwrite column
                        // 2 with a rate label built from Project4. For example, Project4 "3" gives
                        // "预征率3%". A null or empty Project4 keeps the blank form "预征率   %", with
                        // spaces left where the number would go.
                        if (j == 12 || j == 13 || j == 14)
                        {
                            var project4 = "预征率   %";
                            if (!string.IsNullOrEmpty(this.rdgVATSchedule1.DataSource[j].Project4))
                            {
                                project4 = "预征率" + this.rdgVATSchedule1.DataSource[j].Project4 + @"%";
                            }

                            // The label replaces whatever text the template cell in column 2 held
                            // for these three rows. The other rows' column 2 is left as the
                            // template has it.
                            sheet.GetRow(j + 7).GetCell(2, NPOI.SS.UserModel.MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(project4);
                        }
                    }
                }
                #endregion

                #region 附表二

                // 附表二 has no removal branch either, so a hidden tab leaves the template sheet in
                // place.
                sheet = null;
                if (ex_workbook_97_xla != null)
                {
                    sheet = ex_workbook_97_xla.GetSheet("附表二");
                }
                if (ex_workbook_07_xla != null)
                {
                    sheet = ex_workbook_07_xla.GetSheet("附表二");
                }
                if (this.tiAttachedTable2.Visibility == Visibility.Visible)
                {
                    sheet.GetRow(2).GetCell(0, NPOI.SS.UserModel.MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("　　　　　　　　　　　　　　税款所属时间：" + tbSSKSSJ.Text + " 至 " + tbSSJSSJ.Text);
                    sheet.GetRow(3).GetCell(0, NPOI.SS.UserModel.MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("纳税人名称（公章）：" + tbNSRXM.Text);

                    // 附表二 is filled from four separate grids, each starting at its own fixed sheet
                    // row: MX1 at 6, MX2 at 20, MX3 at 33 and MX4 at 46. Nothing here inserts
                    // rows, so a grid with more rows than the gap to the next base writes into the
                    // next block; MX1 rows past 13 would reach row 20. MX1, MX3 and MX4 write
                    // Copies, Money and TaxAmount into columns 2 to 4.
                    for (int i = 0; i < this.rdgVATSchedule2_MX1.DataSource.Count; i++)
                    {
                        sheet.GetRow(i + 6).GetCell(2, NPOI.SS.UserModel.MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(this.rdgVATSchedule2_MX1.DataSource[i].Copies);
                        sheet.GetRow(i + 6).GetCell(3, NPOI.SS.UserModel.MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(this.rdgVATSchedule2_MX1.DataSource[i].Money);
                        sheet.GetRow(i + 6).GetCell(4, NPOI.SS.UserModel.MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(this.rdgVATSchedule2_MX1.DataSource[i].TaxAmount);
                    }

                    // MX2 contributes only TaxAmount, written into column 2, one sheet row per
                    // grid row from row 20.
                    for (int i = 0; i < this.rdgVATSchedule2_MX2.DataSource.Count; i++)
                    {
                        sheet.GetRow(i + 20).GetCell(2, NPOI.SS.UserModel.MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(this.rdgVATSchedule2_MX2.DataSource[i].TaxAmount);
                    }

                    // MX3 starts at sheet row 33 and uses the same three-column layout as MX1.
                    for (int i = 0; i < this.rdgVATSchedule2_MX3.DataSource.Count; i++)
                    {
                        sheet.GetRow(i + 33).GetCell(2, NPOI.SS.UserModel.MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(this.rdgVATSchedule2_MX3.DataSource[i].Copies);
                        sheet.GetRow(i + 33).GetCell(3, NPOI.SS.UserModel.MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(this.rdgVATSchedule2_MX3.DataSource[i].Money);
                        sheet.GetRow(i + 33).GetCell(4, NPOI.SS.UserModel.MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(this.rdgVATSchedule2_MX3.DataSource[i].TaxAmount);
                    }

                    // MX4 starts at sheet row 46, again with Copies, Money and TaxAmount in
                    // columns 2 to 4.
                    for (int i = 0; i < this.rdgVATSchedule2_MX4.DataSource.Count; i++)
                    {
                        sheet.GetRow(i + 46).GetCell(2, NPOI.SS.UserModel.MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(this.rdgVATSchedule2_MX4.DataSource[i].Copies);
                        sheet.GetRow(i + 46).GetCell(3, NPOI.SS.UserModel.MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(this.rdgVATSchedule2_MX4.DataSource[i].Money);
                        sheet.GetRow(i + 46).GetCell(4, NPOI.SS.UserModel.MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(this.rdgVATSchedule2_MX4.DataSource[i].TaxAmount);
                    }
                }
                #endregion

                #region 附表三

                // From 附表三 on, most sections pair the visibility check with an else branch that
                // removes the sheet rather than leaving a blank template in the file.
                sheet = null;
                if (ex_workbook_97_xla != null)
                {
                    sheet = ex_workbook_97_xla.GetSheet("附表三");
                }
                if (ex_workbook_07_xla != null)
                {
                    sheet = ex_workbook_07_xla.GetSheet("附表三");
                }
                if (this.tiAttachedTable3.Visibility == Visibility.Visible)
                {
                    // This header uses fewer padding spaces than 附表一 and 附表二, so each sheet's
                    // title spacing is set by its own literal.
                    sheet.GetRow(2).GetCell(0, NPOI.SS.UserModel.MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("　　　　　税款所属时间：" + tbSSKSSJ.Text + " 至 " + tbSSJSSJ.Text);
                    sheet.GetRow(3).GetCell(0, NPOI.SS.UserModel.MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("纳税人名称（公章）：" + tbNSRXM.Text);

                    // Grid row i goes to sheet row i+7. DutyFreeSales through EndingBalance fill
                    // columns 1 to 6 in the order written, with no row insertion.
                    for (int i = 0; i < this.rdgVATSchedule3.DataSource.Count; i++)
                    {
                        sheet.GetRow(i + 7).GetCell(1, NPOI.SS.UserModel.MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(this.rdgVATSchedule3.DataSource[i].DutyFreeSales);
                        sheet.GetRow(i + 7).GetCell(2, NPOI.SS.UserModel.MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(this.rdgVATSchedule3.DataSource[i].InitialBalance);
                        sheet.GetRow(i + 7).GetCell(3, NPOI.SS.UserModel.MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(this.rdgVATSchedule3.DataSource[i].CurrentPeriod);
                        sheet.GetRow(i + 7).GetCell(4, NPOI.SS.UserModel.MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(this.rdgVATSchedule3.DataSource[i].ThisAmountShallBeDeducted);
                        sheet.GetRow(i + 7).GetCell(5, NPOI.SS.UserModel.MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(this.rdgVATSchedule3.DataSource[i].TheActualAmountDeducted);
                        sheet.GetRow(i + 7).GetCell(6, NPOI.SS.UserModel.MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(this.rdgVATSchedule3.DataSource[i].EndingBalance);
                    }
                }
                else
                {
                    // The sheet fetched just above is passed to Common.ExcelRemoveSheet together
                    // with both workbook references when the tab is hidden.
                    Common.ExcelRemoveSheet(ex_workbook_97_xla, ex_workbook_07_xla, sheet);
                }
                #endregion

                #region 附表四

                // 附表四 keeps its template sheet when hidden, like 附表一 and 附表二.
                sheet = null;
                if (ex_workbook_97_xla != null)
                {
                    sheet = ex_workbook_97_xla.GetSheet("附表四");
                }
                if (ex_workbook_07_xla != null)
                {
                    sheet = ex_workbook_07_xla.GetSheet("附表四");
                }
                if (this.tiAttachedTable4.Visibility == Visibility.Visible)
                {
                    sheet.GetRow(2).GetCell(0, NPOI.SS.UserModel.MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("　　　　　　　税款所属时间：" + tbSSKSSJ.Text + " 至 " + tbSSJSSJ.Text);
                    sheet.GetRow(3).GetCell(0, NPOI.SS.UserModel.MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("纳税人名称（公章）：" + tbNSRXM.Text);

                    // Grid row i lands on sheet row i+6. Columns 2 to 6 take InitialBalance,
                    // CurrentPeriod, ThisAmountShallBeDeducted, TheActualAmountDeducted and
                    // EndingBalance.
                    for (int i = 0; i < this.rdgVATSchedule4.DataSource.Count; i++)
                    {
                        sheet.GetRow(i + 6).GetCell(2, NPOI.SS.UserModel.MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(this.rdgVATSchedule4.DataSource[i].InitialBalance);
                        sheet.GetRow(i + 6).GetCell(3, NPOI.SS.UserModel.MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(this.rdgVATSchedule4.DataSource[i].CurrentPeriod);
                        sheet.GetRow(i + 6).GetCell(4, NPOI.SS.UserModel.MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(this.rdgVATSchedule4.DataSource[i].ThisAmountShallBeDeducted);
                        sheet.GetRow(i + 6).GetCell(5, NPOI.SS.UserModel.MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(this.rdgVATSchedule4.DataSource[i].TheActualAmountDeducted);
                        sheet.GetRow(i + 6).GetCell(6, NPOI.SS.UserModel.MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(this.rdgVATSchedule4.DataSource[i].EndingBalance);
                    }
                }
                #endregion
         
                #region 固定资产进项税额抵扣情况表

                // The fixed-asset sheet has no removal branch, so it stays in the export even when
                // its tab is hidden.
                sheet = null;
                if (ex_workbook_97_xla != null)
                {
                    sheet = ex_workbook_97_xla.GetSheet("固定资产进项税额抵扣情况表");
                }
                if (ex_workbook_07_xla != null)
                {
                    sheet = ex_workbook_07_xla.GetSheet("固定资产进项税额抵扣情况表");
                }
                if (this.tiVATFixedAssets.Visibility == Visibility.Visible)
                {
                    // This sheet has no period line. Row 1 takes the fill date and row 2 the
                    // taxpayer name, both behind fixed labels.
                    sheet.GetRow(1).GetCell(0, NPOI.SS.UserModel.MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("填表日期：" + this.tbTBSJ.Text);
                    sheet.GetRow(2).GetCell(0, NPOI.SS.UserModel.MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("纳税人名称（公章）：" + this.tbNSRXM.Text);
                    
                    // Data rows start at sheet row 4, with InputTax in column 1 and InputTaxTotal
                    // in column 2.
                    for (int i = 0; i < this.rdgVATFixedAssets.DataSource.Count; i++)
                    {
                        sheet.GetRow(i + 4).GetCell(1, NPOI.SS.UserModel.MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(this.rdgVATFixedAssets.DataSource[i].InputTax);
                        sheet.GetRow(i + 4).GetCell(2, NPOI.SS.UserModel.MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(this.rdgVATFixedAssets.DataSource[i].InputTaxTotal);
                    }

                    // Totals go to fixed sheet row 6 and are read from the grid footer for grid
                    // columns "2" and "3" rather than summed here. With two grid rows, the data
                    // occupies rows 4 and 5 and the totals follow directly beneath. A third grid
                    // row would also target row 6, which these two writes then overwrite.
                    sheet.GetRow(6).GetCell(1, NPOI.SS.UserModel.MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(this.rdgVATFixedAssets.GetFooterCellValue("2","0",false));
                    sheet.GetRow(6).GetCell(2, NPOI.SS.UserModel.MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(this.rdgVATFixedAssets.GetFooterCellValue("3", "0", false));
                }
                #endregion

       
                #region 增值税应纳税额抵减清单

                // The deduction list sheet is looked up only so it can be removed; no cell of it
                // is written.
                sheet = null;
                if (ex_workbook_97_xla != null)
                {
                    sheet = ex_workbook_97_xla.GetSheet("增值税应纳税额抵减清单");
                }
                if (ex_workbook_07_xla != null)
                {
                    sheet = ex_workbook_07_xla.GetSheet("增值税应纳税额抵减清单");
                }

                    // There is no visibility check here. Every export passes this sheet to
                    // ExcelRemoveSheet, whatever the state of any tab.
                    Common.ExcelRemoveSheet(ex_workbook_97_xla, ex_workbook_07_xla, sheet);

                #endregion

                #region 增值税运输发票抵扣清单

                sheet = null;
                if (ex_workbook_97_xla != null)
                {
                    sheet = ex_workbook_97_xla.GetSheet("增值税运输发票抵扣清单");
                }
                if (ex_workbook_07_xla != null)
                {
                    sheet = ex_workbook_07_xla.GetSheet("增值税运输发票抵扣清单");
                }
                if (this.tiVATTransportInvoiceDeduction.Visibility == Visibility.Visible)
                {
                    // Header row 1 takes the taxpayer number, the name and the period in columns
                    // 2, 5 and 8, written without label prefixes.
                    sheet.GetRow(1).GetCell(2, NPOI.SS.UserModel.MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(this.tbSH.Text);
                    sheet.GetRow(1).GetCell(5, NPOI.SS.UserModel.MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(this.tbNSRXM.Text);
                    sheet.GetRow(1).GetCell(8, NPOI.SS.UserModel.MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(this.tbSSKSSJ.Text+" 至 "+this.tbSSJSSJ.Text);

                    // Records whose BES state is Deleted are skipped, so entries marked for
                    // deletion but still present in DataSource do not reach the sheet. From here
                    // on, this filtered list, not DataSource, decides row positions and the row
                    // count.
                    var vATTransportInvoiceDeductionList = this.rdgVATTransportInvoiceDeduction.DataSource.Where(
                                      p => p.BES != BaseEntity.BaseEntityState.Deleted).ToList();

                    // Data rows start at sheet row 3, one per filtered record.
                    for (int i = 0; i < vATTransportInvoiceDeductionList.Count; i++)
                    {
                        // The template supplies the data row at index 3. From the second record
                        // on, Common.ExcelAddRow is called with the target index and 3 before any
                        // write, and the GetRow(i + 3) calls that follow depend on a row existing
                        // at that index. Example: three records use rows 3, 4 and 5, and
                        // ExcelAddRow is called for 4 and 5.
                        if (i > 0)
                        {
                            Common.ExcelAddRow(sheet, i + 3, 3);
                        }
                        // Column 0 is read back from the grid through GetCellValue with column "0"
                        // and row i. Here i counts records in the filtered list, while the other
                        // columns come from the list entry itself.
                        sheet.GetRow(i + 3).GetCell(0, NPOI.SS.UserModel.MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(this.rdgVATTransportInvoiceDeduction.GetCellValue("0", i.ToString(), true));
                        sheet.GetRow(i + 3).GetCell(1, NPOI.SS.UserModel.MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(vATTransportInvoiceDeductionList[i].InvoicesValue); //金额
                        sheet.GetRow(i + 3).GetCell(2, NPOI.SS.UserModel.MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(vATTransportInvoiceDeductionList[i].InvoiceNumber); //份数

                        // An empty or null InvoiceDate yields empty cell text. Otherwise the
                        // string is parsed by Convert.ToDateTime under the current culture, which
                        // throws FormatException for text it cannot parse, and the result is
                        // reformatted with the pattern yyyy年MM月dd日 (four-digit year, two-digit
                        // month and day).
                        string invoiceDate = "";
                        if (!string.IsNullOrEmpty(vATTransportInvoiceDeductionList[i].InvoiceDate))
                        {
                            invoiceDate = Convert.ToDateTime(vATTransportInvoiceDeductionList[i].InvoiceDate).ToString("yyyy年MM月dd日");
                        }
                        sheet.GetRow(i + 3).GetCell(3, NPOI.SS.UserModel.MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(invoiceDate); //开票日期
                        // Columns 4 to 7 take the carrier's name, taxpayer number and tax bureau
                        // name and code as stored on the record. Columns 8 to 10 take the three
                        // amounts that the totals row later sums through the grid footer.
                        sheet.GetRow(i + 3).GetCell(4, NPOI.SS.UserModel.MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(vATTransportInvoiceDeductionList[i].TransportUnitName); 
                        sheet.GetRow(i + 3).GetCell(5, NPOI.SS.UserModel.MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(vATTransportInvoiceDeductionList[i].TaxpayerNumberTransportUnits); 
                        sheet.GetRow(i + 3).GetCell(6, NPOI.SS.UserModel.MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(vATTransportInvoiceDeductionList[i].NameOfLocalTaxationBureau);

                        sheet.GetRow(i + 3).GetCell(7, NPOI.SS.UserModel.MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(vATTransportInvoiceDeductionList[i].LocalTaxationBureau); 
                        sheet.GetRow(i + 3).GetCell(8, NPOI.SS.UserModel.MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(vATTransportInvoiceDeductionList[i].FreightAmount);
                        
                        sheet.GetRow(i + 3).GetCell(9, NPOI.SS.UserModel.MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(vATTransportInvoiceDeductionList[i].OffsetTheFreightAmount);
                        sheet.GetRow(i + 3).GetCell(10, NPOI.SS.UserModel.MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(vATTransportInvoiceDeductionList[i].InputTax);
                    }

                    // The totals row goes directly after the last record. With 2 records, the data
                    // sits in rows 3 and 4, lastHB is 5 and the note row is 6. With no records,
                    // lastHB is 3, the template's own data row, and ExcelAddRow is still called
                    // for it before the totals are written there.
                    int lastHB = vATTransportInvoiceDeductionList.Count + 3;
                    Common.ExcelAddRow(sheet, lastHB, 3);
                    sheet.GetRow(lastHB).GetCell(0, NPOI.SS.UserModel.MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("合计");
                    // Columns 0 and 1 of the totals row are merged and centred for the 合计 label.
                    // Columns 2 to 7 get dash placeholders, and 8 to 10 get the grid's footer
                    // values.
                    Common.ExcelMergeCells(ex_workbook_97_xla, ex_workbook_07_xla, sheet, lastHB, 0, lastHB, 1, NPOI.SS.UserModel.HorizontalAlignment.CENTER);

                    sheet.GetRow(lastHB).GetCell(2, NPOI.SS.UserModel.MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("— —");
                    sheet.GetRow(lastHB).GetCell(3, NPOI.SS.UserModel.MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("— —");
                    sheet.GetRow(lastHB).GetCell(4, NPOI.SS.UserModel.MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("— —");
                    sheet.GetRow(lastHB).GetCell(5, NPOI.SS.UserModel.MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("— —");
                    sheet.GetRow(lastHB).GetCell(6, NPOI.SS.UserModel.MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("— —");
                    sheet.GetRow(lastHB).GetCell(7, NPOI.SS.UserModel.MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("— —");
                    // The footer values for grid columns "8", "9" and "10" fill the sheet columns
                    // with the same numbers, matching the per-record layout above.
                    sheet.GetRow(lastHB).GetCell(8, NPOI.SS.UserModel.MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(this.rdgVATTransportInvoiceDeduction.GetFooterCellValue("8", "0", false));
                    sheet.GetRow(lastHB).GetCell(9, NPOI.SS.UserModel.MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(this.rdgVATTransportInvoiceDeduction.GetFooterCellValue("9", "0", false));
                    sheet.GetRow(lastHB).GetCell(10, NPOI.SS.UserModel.MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(this.rdgVATTransportInvoiceDeduction.GetFooterCellValue("10", "0", false));

                    // One more added row after the totals carries the fixed explanatory note,
                    // merged across columns 0 to 10 and left aligned so the long text reads from
                    // the left edge.
                    Common.ExcelAddRow(sheet, lastHB + 1, 3);
                    sheet.GetRow(lastHB + 1).GetCell(0, NPOI.SS.UserModel.MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("说明：铁路运输填写汇总数，发票份数为1，不填写发票代码、发票号码、开票日期、运输单位名称、运输单位纳税人识别号、运输单位主管地方税局名称、运输单位主管地方税务局代码，其他运输均已纳入营改增，开具货物运输业增值税专用发票，无需填写本清单。");
                    Common.ExcelMergeCells(ex_workbook_97_xla, ex_workbook_07_xla, sheet, lastHB + 1, 0, lastHB + 1, 10, NPOI.SS.UserModel.HorizontalAlignment.LEFT);
                }
                else
                {
                    // A hidden transport invoice tab removes the sheet, and none of the row
                    // insertions above run.
                    Common.ExcelRemoveSheet(ex_workbook_97_xla, ex_workbook_07_xla, sheet);
                }
                #endregion


                #region 海关完税凭证抵扣清单

                sheet = null;
                if (ex_workbook_97_xla != null)
                {
                    sheet = ex_workbook_97_xla.GetSheet("海关完税凭证抵扣清单");
                }
                if (ex_workbook_07_xla != null)
                {
                    sheet = ex_workbook_07_xla.GetSheet("海关完税凭证抵扣清单");
                }
                // The customs payment list follows the same build as the transport list: filter,
                // fill from a template row, grow the sheet per record, then append a totals row.
                if (this.tiVATTheCustomsDutyOn.Visibility == Visibility.Visible)
                {
                    // Records marked Deleted are dropped here as well, so the sheet row count
                    // equals the count of non-deleted records.
                    var vATTheCustomsDutyOnList = this.rdgVATTheCustomsDutyOn.DataSource.Where(
                                      p => p.BES != BaseEntity.BaseEntityState.Deleted).ToList();

                    for (int i = 0; i < vATTheCustomsDutyOnList.Count; i++)
                    {
                        if (i > 0)
                        {
                            // The template's data row is index 2. ExcelAddRow is called from the
                            // second record on, with the target index and 2, so record i ends up
                            // on sheet row i+2.
                            Common.ExcelAddRow(sheet, i + 2, 2);
                        }

                        sheet.GetRow(i + 2).GetCell(0, NPOI.SS.UserModel.MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(this.rdgVATTheCustomsDutyOn.GetCellValue("0", i.ToString(), true));
                        sheet.GetRow(i + 2).GetCell(1, NPOI.SS.UserModel.MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(vATTheCustomsDutyOnList[i].PaymentNumber);//海关缴款书
                        sheet.GetRow(i + 2).GetCell(2, NPOI.SS.UserModel.MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(vATTheCustomsDutyOnList[i].ImportPortNo);//进口口岸海关代号
                        sheet.GetRow(i + 2).GetCell(3, NPOI.SS.UserModel.MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(vATTheCustomsDutyOnList[i].ImportPortName);//进口口岸海关名称
                        // IssuedDate gets the same treatment as the transport invoice date: empty
                        // stays empty, otherwise it is parsed with Convert.ToDateTime and
                        // rewritten as yyyy年MM月dd日.
                        string issuedDate = "";
                        if (!string.IsNullOrEmpty(vATTheCustomsDutyOnList[i].IssuedDate))
                        {
                            issuedDate = Convert.ToDateTime(vATTheCustomsDutyOnList[i].IssuedDate).ToString("yyyy年MM月dd日");
                        }
                        sheet.GetRow(i + 2).GetCell(4, NPOI.SS.UserModel.MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(issuedDate);//开票日期
                        sheet.GetRow(i + 2).GetCell(5, NPOI.SS.UserModel.MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(vATTheCustomsDutyOnList[i].TaxAmount);//税额
                        // The IsTheBack flag is written as the text "是" when true and "否" when
                        // false, not as a spreadsheet boolean.
                        sheet.GetRow(i + 2).GetCell(6, NPOI.SS.UserModel.MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(vATTheCustomsDutyOnList[i].IsTheBack ? "是" : "否");//是否退税
                        sheet.GetRow(i + 2).GetCell(7, NPOI.SS.UserModel.MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(vATTheCustomsDutyOnList[i].Remark);//备注
                    }

                    // The totals row follows the last record, e.g. 4 records on rows 2 to 5 put
                    // the totals on row 6. With no records it lands on template row 2.
                    var lastHB = vATTheCustomsDutyOnList.Count + 2;
                    Common.ExcelAddRow(sheet, lastHB, 2);
                    sheet.GetRow(lastHB).GetCell(0, NPOI.SS.UserModel.MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("合计");
                    // Only two columns carry values on the totals row: the footer of grid column
                    // "1" in sheet column 1 and grid column "5" in sheet column 5. The remaining
                    // columns 2 to 4, 6 and 7 get dash placeholders.
                    sheet.GetRow(lastHB).GetCell(1, NPOI.SS.UserModel.MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(this.rdgVATTheCustomsDutyOn.GetFooterCellValue("1", "0", false));
                    sheet.GetRow(lastHB).GetCell(2, NPOI.SS.UserModel.MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("— —");
                    sheet.GetRow(lastHB).GetCell(3, NPOI.SS.UserModel.MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("— —");
                    sheet.GetRow(lastHB).GetCell(4, NPOI.SS.UserModel.MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("— —");
                    sheet.GetRow(lastHB).GetCell(5, NPOI.SS.UserModel.MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(this.rdgVATTheCustomsDutyOn.GetFooterCellValue("5", "0", false));
                    sheet.GetRow(lastHB).GetCell(6, NPOI.SS.UserModel.MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("— —");
                    sheet.GetRow(lastHB).GetCell(7, NPOI.SS.UserModel.MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("— —");
                }
                else
                {
                    // The customs sheet is removed when its tab is hidden.
                    Common.ExcelRemoveSheet(ex_workbook_97_xla, ex_workbook_07_xla, sheet);
                }
                #endregion
                
                #region 成品油购销存情况明细表

                sheet = null;
                if (ex_workbook_97_xla != null)
                {
                    sheet = ex_workbook_97_xla.GetSheet("成品油购销存情况明细表");
                }
                if (ex_workbook_07_xla != null)
                {
                    sheet = ex_workbook_07_xla.GetSheet("成品油购销存情况明细表");
                }
                if (this.tiVATRefinedOilSalesToSave.Visibility == Visibility.Visible)
                {
                    // Row 1 carries the unit name at column 0 and the padded period text at column
                    // 8.
                    sheet.GetRow(1).GetCell(0, NPOI.SS.UserModel.MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("单位名称：" + this.tbNSRXM.Text);
                    sheet.GetRow(1).GetCell(8, NPOI.SS.UserModel.MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("　　　　　　　　　　　　　　　　　税款所属期：" + this.tbSSKSSJ.Text + " 至 " + this.tbSSJSSJ.Text);
                                       
                    // Deleted records are filtered out before counting rows, as in the lists
                    // above.
                    var vATRefinedOilSalesToSaveList = this.rdgVATRefinedOilSalesToSave.DataSource.Where(
                                      p => p.BES != BaseEntity.BaseEntityState.Deleted).ToList();

                    for (int i = 0; i < vATRefinedOilSalesToSaveList.Count; i++)
                    {
                        if (i > 0)
                        {
                            // The template data row here is index 7. Later records get ExcelAddRow
                            // with the target index and 7, placing record i on sheet row i+7.
                            Common.ExcelAddRow(sheet, i + 7, 7);
                        }

                        // Column 0 comes from the grid's GetCellValue for column "0" and row i,
                        // and column 1 from ProductTypeValue. Columns 2 to 19 then take eighteen
                        // stock and movement fields in the order written, covering opening stock,
                        // inflow, outflow and closing stock.
                        sheet.GetRow(i + 7).GetCell(0, NPOI.SS.UserModel.MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(this.rdgVATRefinedOilSalesToSave.GetCellValue("0", i.ToString(), true));
                        sheet.GetRow(i + 7).GetCell(1, NPOI.SS.UserModel.MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(vATRefinedOilSalesToSaveList[i].ProductTypeValue);//项目名称

                        sheet.GetRow(i + 7).GetCell(2, NPOI.SS.UserModel.MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(vATRefinedOilSalesToSaveList[i].CQKCZGSL);
                        sheet.GetRow(i + 7).GetCell(3, NPOI.SS.UserModel.MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(vATRefinedOilSalesToSaveList[i].CQKCDCSL);
                        sheet.GetRow(i + 7).GetCell(4, NPOI.SS.UserModel.MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(vATRefinedOilSalesToSaveList[i].CQKCZGJE);
                        sheet.GetRow(i + 7).GetCell(5, NPOI.SS.UserModel.MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(vATRefinedOilSalesToSaveList[i].CQKCDCJE);
                        sheet.GetRow(i + 7).GetCell(6, NPOI.SS.UserModel.MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(vATRefinedOilSalesToSaveList[i].BQRKZGSL);
                        sheet.GetRow(i + 7).GetCell(7, NPOI.SS.UserModel.MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(vATRefinedOilSalesToSaveList[i].BQRKDCSL);
                        sheet.GetRow(i + 7).GetCell(8, NPOI.SS.UserModel.MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(vATRefinedOilSalesToSaveList[i].BQRKZGJE);
                        sheet.GetRow(i + 7).GetCell(9, NPOI.SS.UserModel.MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(vATRefinedOilSalesToSaveList[i].BQRKDCJE);
                        sheet.GetRow(i + 7).GetCell(10, NPOI.SS.UserModel.MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(vATRefinedOilSalesToSaveList[i].BQCKYSBFSL);
                        sheet.GetRow(i + 7).GetCell(11, NPOI.SS.UserModel.MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(vATRefinedOilSalesToSaveList[i].BQCKYSBFLE);
                        sheet.GetRow(i + 7).GetCell(12, NPOI.SS.UserModel.MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(vATRefinedOilSalesToSaveList[i].BQCKFYSBFZGSL);
                        sheet.GetRow(i + 7).GetCell(13, NPOI.SS.UserModel.MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(vATRefinedOilSalesToSaveList[i].BQCKFYSBFDCSL);
                        sheet.GetRow(i + 7).GetCell(14, NPOI.SS.UserModel.MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(vATRefinedOilSalesToSaveList[i].BQCKFYSBFZGJE);
                        sheet.GetRow(i + 7).GetCell(15, NPOI.SS.UserModel.MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(vATRefinedOilSalesToSaveList[i].BQCKFYSBFDCJE);
                        sheet.GetRow(i + 7).GetCell(16, NPOI.SS.UserModel.MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(vATRefinedOilSalesToSaveList[i].QMKCZGSL);
                        sheet.GetRow(i + 7).GetCell(17, NPOI.SS.UserModel.MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(vATRefinedOilSalesToSaveList[i].QMKCDCSL);
                        sheet.GetRow(i + 7).GetCell(18, NPOI.SS.UserModel.MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(vATRefinedOilSalesToSaveList[i].QMKCZGJE);
                        sheet.GetRow(i + 7).GetCell(19, NPOI.SS.UserModel.MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(vATRefinedOilSalesToSaveList[i].QMKCDCJE);
                    }

                    // The totals row sits right after the last record, e.g. 3 records on rows 7 to
                    // 9 give totals on row 10. Footer values are written only for columns 4, 8,
                    // 11, 14 and 18, each from the grid footer column with the same number, and
                    // every other column 1 to 19 gets a dash placeholder.
                    var lastHB = vATRefinedOilSalesToSaveList.Count + 7;
                    Common.ExcelAddRow(sheet, lastHB, 7);
                    sheet.GetRow(lastHB).GetCell(0, NPOI.SS.UserModel.MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("合计");
                    sheet.GetRow(lastHB).GetCell(1, NPOI.SS.UserModel.MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("— —");
                    sheet.GetRow(lastHB).GetCell(2, NPOI.SS.UserModel.MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("— —");
                    sheet.GetRow(lastHB).GetCell(3, NPOI.SS.UserModel.MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("— —");
                    sheet.GetRow(lastHB).GetCell(4, NPOI.SS.UserModel.MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(this.rdgVATRefinedOilSalesToSave.GetFooterCellValue("4", "0", false));
                    sheet.GetRow(lastHB).GetCell(5, NPOI.SS.UserModel.MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("— —");
                    sheet.GetRow(lastHB).GetCell(6, NPOI.SS.UserModel.MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("— —");
                    sheet.GetRow(lastHB).GetCell(7, NPOI.SS.UserModel.MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("— —");
                    sheet.GetRow(lastHB).GetCell(8, NPOI.SS.UserModel.MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(this.rdgVATRefinedOilSalesToSave.GetFooterCellValue("8", "0", false));
                    sheet.GetRow(lastHB).GetCell(9, NPOI.SS.UserModel.MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("— —");
                    sheet.GetRow(lastHB).GetCell(10, NPOI.SS.UserModel.MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("— —");
                    sheet.GetRow(lastHB).GetCell(11, NPOI.SS.UserModel.MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(this.rdgVATRefinedOilSalesToSave.GetFooterCellValue("11", "0", false));
                    sheet.GetRow(lastHB).GetCell(12, NPOI.SS.UserModel.MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("— —");
                    sheet.GetRow(lastHB).GetCell(13, NPOI.SS.UserModel.MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("— —");
                    sheet.GetRow(lastHB).GetCell(14, NPOI.SS.UserModel.MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(this.rdgVATRefinedOilSalesToSave.GetFooterCellValue("14", "0", false));
                    sheet.GetRow(lastHB).GetCell(15, NPOI.SS.UserModel.MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("— —");
                    sheet.GetRow(lastHB).GetCell(16, NPOI.SS.UserModel.MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("— —");
                    sheet.GetRow(lastHB).GetCell(17, NPOI.SS.UserModel.MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("— —");
                    sheet.GetRow(lastHB).GetCell(18, NPOI.SS.UserModel.MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(this.rdgVATRefinedOilSalesToSave.GetFooterCellValue("18", "0", false));
                    sheet.GetRow(lastHB).GetCell(19, NPOI.SS.UserModel.MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("— —");
                }
                else
                {
                    // The refined oil sheet is removed when its tab is hidden.
                    Common.ExcelRemoveSheet(ex_workbook_97_xla, ex_workbook_07_xla, sheet);
                }
                #endregion

                #region 部分产品销售统计表

                sheet = null;
                if (ex_workbook_97_xla != null)
                {
                    sheet = ex_workbook_97_xla.GetSheet("部分产品销售统计表");
                }
                if (ex_workbook_07_xla != null)
                {
                    sheet = ex_workbook_07_xla.GetSheet("部分产品销售统计表");
                }
                if (this.tiVATProductSalesStatistics.Visibility == Visibility.Visible)
                {
                    // Rows 1 to 3 carry the padded period, the name and taxpayer number on one
                    // row, and the fill date.
                    sheet.GetRow(1).GetCell(0, NPOI.SS.UserModel.MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("　　　　　　　　　　　　　　　　　　　　　　　　　　　　税款所属期：" + this.tbSSKSSJ.Text + " 至 " + this.tbSSJSSJ.Text);
                    sheet.GetRow(2).GetCell(0, NPOI.SS.UserModel.MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("纳税人名称（公章）：" + this.tbNSRXM.Text);
                    sheet.GetRow(2).GetCell(3, NPOI.SS.UserModel.MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("纳税人识别号：" + this.tbSH.Text);
                    
                    sheet.GetRow(3).GetCell(0, NPOI.SS.UserModel.MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("填表日期：" + this.tbTBSJ.Text);

                    // Grid row i goes to sheet row i+5, with XSSL in column 2 and XSE in column 3.
                    // No rows are inserted, so the template must already contain one row per grid
                    // row.
                    for (int i = 0; i < this.rdgVATProductSalesStatistics.DataSource.Count; i++)
                    {
                        sheet.GetRow(i + 5).GetCell(2, NPOI.SS.UserModel.MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(this.rdgVATProductSalesStatistics.DataSource[i].XSSL);
                        sheet.GetRow(i + 5).GetCell(3, NPOI.SS.UserModel.MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(this.rdgVATProductSalesStatistics.DataSource[i].XSE);
                    }
                }
                else
                {
                    // The product sales sheet is removed when its tab is hidden.
                    Common.ExcelRemoveSheet(ex_workbook_97_xla, ex_workbook_07_xla, sheet);
                }
                #endregion


                #region 增值税减免税申报明细表
                sheet = null;
                if (ex_workbook_97_xla != null)
                {
                    sheet = ex_workbook_97_xla.GetSheet("增值税减免税申报明细表");
                }
                if (ex_workbook_07_xla != null)
                {
                    sheet = ex_workbook_07_xla.GetSheet("增值税减免税申报明细表");
                }
                if (this.tiVATDerateItem.Visibility == Visibility.Visible)
                {
                    // The period here comes from tbSSSJ_Q and tbSSSJ_Z, not the tbSSKSSJ and
                    // tbSSJSSJ pair the other sheets use, and it is joined by 至 without
                    // surrounding spaces. The taxpayer name is taken from App.SelectedQYXX.QYMC
                    // instead of tbNSRXM.
                    sheet.GetRow(1).GetCell(0, NPOI.SS.UserModel.MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("税款所属时间：" + tbSSSJ_Q.Text + "至" + this.tbSSSJ_Z.Text);
                    sheet.GetRow(2).GetCell(0, NPOI.SS.UserModel.MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("纳税人名称（公章）：" + App.SelectedQYXX.QYMC);

                    // Row 6 cells 2 to 6 take the MX1 grid footer for grid columns "3" to "7",
                    // offset by one, so grid column "3" lands in sheet column 2.
                    sheet.GetRow(6).GetCell(2, NPOI.SS.UserModel.MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(this.rdgVATJSMSSBB_MX1.GetFooterCellValue("3", "0", false));
                    sheet.GetRow(6).GetCell(3, NPOI.SS.UserModel.MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(this.rdgVATJSMSSBB_MX1.GetFooterCellValue("4", "0", false));
                    sheet.GetRow(6).GetCell(4, NPOI.SS.UserModel.MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(this.rdgVATJSMSSBB_MX1.GetFooterCellValue("5", "0", false));
                    sheet.GetRow(6).GetCell(5, NPOI.SS.UserModel.MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(this.rdgVATJSMSSBB_MX1.GetFooterCellValue("6", "0", false));
                    sheet.GetRow(6).GetCell(6, NPOI.SS.UserModel.MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(this.rdgVATJSMSSBB_MX1.GetFooterCellValue("7", "0", false));
                                      
                    // Deleted MX1 records are filtered out. The filtered count then fixes every
                    // row index computed in the rest of this section.
                    var vATJSMSSBB_MX1List = this.rdgVATJSMSSBB_MX1.DataSource.Where(
                                       p => p.BES != BaseEntity.BaseEntityState.Deleted).ToList();

                    // xz_i starts at 1 and is written as xz_i + 1, so the 栏次 numbers run 2, 3, and
                    // so on: record i shows i + 2. The 合计, 出口免税 and MX2 numbers later continue
                    // from this count.
                    int xz_i = 1;
                    for (int i = 0; i < vATJSMSSBB_MX1List.Count; i++)
                    {
                        // The condition holds for every i, so here, unlike the other lists,
                        // ExcelAddRow is called for each record including the first, at index 7 +
                        // i with 6 as its other argument.
                        if (i >= 0)
                        {
                            Common.ExcelAddRow(sheet, i + 7, 6);
                        }

                        // A null or empty JSXZDM writes an empty cell and ignores JSXZMC.
                        // Otherwise the code and the name are joined with a semicolon, e.g. code C
                        // and name N give "C;N".
                        if (vATJSMSSBB_MX1List[i].JSXZDM == "" || string.IsNullOrEmpty(vATJSMSSBB_MX1List[i].JSXZDM))
                        {
                            sheet.GetRow(7 + i).GetCell(0, NPOI.SS.UserModel.MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(@"");
                        }
                        else
                        {
                            sheet.GetRow(7 + i).GetCell(0, NPOI.SS.UserModel.MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(vATJSMSSBB_MX1List[i].JSXZDM + ";" + vATJSMSSBB_MX1List[i].JSXZMC);//减免性质
                        }
                        // Each value write is followed by an ExcelMergeCells call over a one-cell
                        // range (same first and last row and column). What varies between the
                        // calls is the alignment passed: CENTER for columns 0 and 1, and RIGHT for
                        // the amount columns 2 to 6.
                        Common.ExcelMergeCells(ex_workbook_97_xla, ex_workbook_07_xla, sheet, 7 + i, 0, 7 + i, 0, NPOI.SS.UserModel.HorizontalAlignment.CENTER); //减免性质
                        sheet.GetRow(7 + i).GetCell(1, NPOI.SS.UserModel.MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(Convert.ToInt32(xz_i + 1));//栏次
                        Common.ExcelMergeCells(ex_workbook_97_xla, ex_workbook_07_xla, sheet, 7 + i, 1, 7 + i, 1, NPOI.SS.UserModel.HorizontalAlignment.CENTER); //栏次
                        sheet.GetRow(7 + i).GetCell(2, NPOI.SS.UserModel.MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(vATJSMSSBB_MX1List[i].QCYE);//期初余额
                        Common.ExcelMergeCells(ex_workbook_97_xla, ex_workbook_07_xla, sheet, 7 + i, 2, 7 + i, 2, NPOI.SS.UserModel.HorizontalAlignment.RIGHT); //期初余额
                        sheet.GetRow(7 + i).GetCell(3, NPOI.SS.UserModel.MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(vATJSMSSBB_MX1List[i].BQFSE);//本期发生额
                        Common.ExcelMergeCells(ex_workbook_97_xla, ex_workbook_07_xla, sheet, 7 + i, 3, 7 + i, 3, NPOI.SS.UserModel.HorizontalAlignment.RIGHT); //本期发生额
                        sheet.GetRow(7 + i).GetCell(4, NPOI.SS.UserModel.MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(vATJSMSSBB_MX1List[i].BQYDJSE);//本期应抵减税额
                        Common.ExcelMergeCells(ex_workbook_97_xla, ex_workbook_07_xla, sheet, 7 + i, 4, 7 + i, 4, NPOI.SS.UserModel.HorizontalAlignment.RIGHT); //本期应抵减税额
                        sheet.GetRow(7 + i).GetCell(5, NPOI.SS.UserModel.MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(vATJSMSSBB_MX1List[i].BQSJDJSE);//本期实际抵减税额
                        Common.ExcelMergeCells(ex_workbook_97_xla, ex_workbook_07_xla, sheet, 7 + i, 5, 7 + i, 5, NPOI.SS.UserModel.HorizontalAlignment.RIGHT); //本期实际抵减税额
                        sheet.GetRow(7 + i).GetCell(6, NPOI.SS.UserModel.MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(vATJSMSSBB_MX1List[i].QMYE);//期末余额
                        Common.ExcelMergeCells(ex_workbook_97_xla, ex_workbook_07_xla, sheet, 7 + i, 6, 7 + i, 6, NPOI.SS.UserModel.HorizontalAlignment.RIGHT); //期末余额
                        xz_i++;
                    }

                    // Below the MX1 records, the rest of the layout is built in code: a heading
                    // row, two header rows, the 合计 row, the 出口免税 row, then the MX2 records. Worked
                    // example with 2 MX1 records: data on rows 7 and 8, XZ_HJ heading on 9, header
                    // rows 10 and 11, 合计 on 12, 出口免税 on 13, and MX2 records from 14.
                    int XZ_HJ = vATJSMSSBB_MX1List.Count + 7;
                    Common.ExcelAddRow(sheet, XZ_HJ, 6);
                    // The heading text is merged across columns 0 to 6 and centred, so it spans
                    // the full width of the table.
                    sheet.GetRow(XZ_HJ).GetCell(0, NPOI.SS.UserModel.MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(@" 二.免税项目");//二.免税项目
                    Common.ExcelMergeCells(ex_workbook_97_xla, ex_workbook_07_xla, sheet, XZ_HJ, 0, XZ_HJ, 6, NPOI.SS.UserModel.HorizontalAlignment.CENTER);
                    //表头两行
                    int MSTOP = vATJSMSSBB_MX1List.Count + 8;
                    int MSBOTTOM = vATJSMSSBB_MX1List.Count + 9;
                    // MSTOP and MSBOTTOM are the two header rows for the second block. Columns 0
                    // and 1 span both rows through vertical merges, while columns 2 to 6 put a
                    // caption in the top row and a column number in the bottom row.
                    Common.ExcelAddRow(sheet, MSTOP, 6);
                    Common.ExcelAddRow(sheet, MSBOTTOM, 6);

                    // NPOI row Height is in twentieths of a point, so 500 makes each header row 25
                    // points tall.
                    sheet.GetRow(MSTOP).Height = 500;
                    sheet.GetRow(MSBOTTOM).Height = 500;

                    sheet.GetRow(MSTOP).GetCell(0, NPOI.SS.UserModel.MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(@"免税性质代码及名称");
                    // The merge from MSTOP to MSBOTTOM in column 0 joins the two header rows
                    // vertically under one caption. Column 1 gets the same treatment right after.
                    Common.ExcelMergeCells(ex_workbook_97_xla, ex_workbook_07_xla, sheet, MSTOP, 0, MSBOTTOM, 0, NPOI.SS.UserModel.HorizontalAlignment.CENTER);

                    sheet.GetRow(MSTOP).GetCell(1, NPOI.SS.UserModel.MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(@"栏次");
                    Common.ExcelMergeCells(ex_workbook_97_xla, ex_workbook_07_xla, sheet, MSTOP, 1, MSBOTTOM, 1, NPOI.SS.UserModel.HorizontalAlignment.CENTER);

                    sheet.GetRow(MSTOP).GetCell(2, NPOI.SS.UserModel.MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(@"免征增值税项目销售额");
                    Common.ExcelMergeCells(ex_workbook_97_xla, ex_workbook_07_xla, sheet, MSTOP, 2, MSTOP, 2, NPOI.SS.UserModel.HorizontalAlignment.CENTER);

                    sheet.GetRow(MSTOP).GetCell(3, NPOI.SS.UserModel.MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(@"免税销售额扣除项目本期实际扣除金额");
                    Common.ExcelMergeCells(ex_workbook_97_xla, ex_workbook_07_xla, sheet, MSTOP, 3, MSTOP, 3, NPOI.SS.UserModel.HorizontalAlignment.CENTER);

                    sheet.GetRow(MSTOP).GetCell(4, NPOI.SS.UserModel.MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(@"扣除后免税销售额");
                    Common.ExcelMergeCells(ex_workbook_97_xla, ex_workbook_07_xla, sheet, MSTOP, 4, MSTOP, 4, NPOI.SS.UserModel.HorizontalAlignment.CENTER);

                    sheet.GetRow(MSTOP).GetCell(5, NPOI.SS.UserModel.MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(@"免税销售额对应的进项税额");
                    Common.ExcelMergeCells(ex_workbook_97_xla, ex_workbook_07_xla, sheet, MSTOP, 5, MSTOP, 5, NPOI.SS.UserModel.HorizontalAlignment.CENTER);

                    sheet.GetRow(MSTOP).GetCell(6, NPOI.SS.UserModel.MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(@"免税额");
                    Common.ExcelMergeCells(ex_workbook_97_xla, ex_workbook_07_xla, sheet, MSTOP, 6, MSTOP, 6, NPOI.SS.UserModel.HorizontalAlignment.CENTER);

                    sheet.GetRow(MSBOTTOM).GetCell(2, NPOI.SS.UserModel.MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(@"1");
                    Common.ExcelMergeCells(ex_workbook_97_xla, ex_workbook_07_xla, sheet, MSBOTTOM, 2, MSBOTTOM, 2, NPOI.SS.UserModel.HorizontalAlignment.CENTER);

                    sheet.GetRow(MSBOTTOM).GetCell(3, NPOI.SS.UserModel.MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(@"2");
                    Common.ExcelMergeCells(ex_workbook_97_xla, ex_workbook_07_xla, sheet, MSBOTTOM, 3, MSBOTTOM, 3, NPOI.SS.UserModel.HorizontalAlignment.CENTER);

                    // The bottom-row captions are written as plain strings, so "3=1-2" appears as
                    // printed text relating the numbered columns. It is not an Excel formula.
                    sheet.GetRow(MSBOTTOM).GetCell(4, NPOI.SS.UserModel.MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(@"3=1-2");
                    Common.ExcelMergeCells(ex_workbook_97_xla, ex_workbook_07_xla, sheet, MSBOTTOM, 4, MSBOTTOM, 4, NPOI.SS.UserModel.HorizontalAlignment.CENTER);

                    sheet.GetRow(MSBOTTOM).GetCell(5, NPOI.SS.UserModel.MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(@"4");
                    Common.ExcelMergeCells(ex_workbook_97_xla, ex_workbook_07_xla, sheet, MSBOTTOM, 5, MSBOTTOM, 5, NPOI.SS.UserModel.HorizontalAlignment.CENTER);

                    sheet.GetRow(MSBOTTOM).GetCell(6, NPOI.SS.UserModel.MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(@"5");
                    Common.ExcelMergeCells(ex_workbook_97_xla, ex_workbook_07_xla, sheet, MSBOTTOM, 6, MSBOTTOM, 6, NPOI.SS.UserModel.HorizontalAlignment.CENTER);
                 
                    // In the 合计 row, 栏次 is count + 2, one past the last MX1 number (the last
                    // record shows count + 1). Its amounts come from MX3's second entry,
                    // DataSource[1], so MX3 has to hold at least two entries or the index access
                    // fails.
                    int MS_HJ = vATJSMSSBB_MX1List.Count + 10;
                    Common.ExcelAddRow(sheet, MS_HJ, 6);
                    sheet.GetRow(MS_HJ).GetCell(0, NPOI.SS.UserModel.MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("合计");//合计
                    Common.ExcelMergeCells(ex_workbook_97_xla, ex_workbook_07_xla, sheet, MS_HJ, 0, MS_HJ, 0, NPOI.SS.UserModel.HorizontalAlignment.CENTER);
                    sheet.GetRow(MS_HJ).GetCell(1, NPOI.SS.UserModel.MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(Convert.ToInt32(vATJSMSSBB_MX1List.Count + 2));
                    Common.ExcelMergeCells(ex_workbook_97_xla, ex_workbook_07_xla, sheet, MS_HJ, 1, MS_HJ, 1, NPOI.SS.UserModel.HorizontalAlignment.CENTER);
                    sheet.GetRow(MS_HJ).GetCell(2, NPOI.SS.UserModel.MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(this.rdgVATJSMSSBB_MX3.DataSource[1].MZXSE);
                    Common.ExcelMergeCells(ex_workbook_97_xla, ex_workbook_07_xla, sheet, MS_HJ, 2, MS_HJ, 2, NPOI.SS.UserModel.HorizontalAlignment.RIGHT);
                    sheet.GetRow(MS_HJ).GetCell(3, NPOI.SS.UserModel.MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(this.rdgVATJSMSSBB_MX3.DataSource[1].SJKCJE);
                    Common.ExcelMergeCells(ex_workbook_97_xla, ex_workbook_07_xla, sheet, MS_HJ, 3, MS_HJ, 3, NPOI.SS.UserModel.HorizontalAlignment.RIGHT);
                    sheet.GetRow(MS_HJ).GetCell(4, NPOI.SS.UserModel.MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(this.rdgVATJSMSSBB_MX3.DataSource[1].KCHMSXSE);
                    Common.ExcelMergeCells(ex_workbook_97_xla, ex_workbook_07_xla, sheet, MS_HJ, 4, MS_HJ, 4, NPOI.SS.UserModel.HorizontalAlignment.RIGHT);
                    sheet.GetRow(MS_HJ).GetCell(5, NPOI.SS.UserModel.MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(this.rdgVATJSMSSBB_MX3.DataSource[1].JXSE);
                    Common.ExcelMergeCells(ex_workbook_97_xla, ex_workbook_07_xla, sheet, MS_HJ, 5, MS_HJ, 5, NPOI.SS.UserModel.HorizontalAlignment.RIGHT);
                    sheet.GetRow(MS_HJ).GetCell(6, NPOI.SS.UserModel.MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(this.rdgVATJSMSSBB_MX3.DataSource[1].MSE);
                    Common.ExcelMergeCells(ex_workbook_97_xla, ex_workbook_07_xla, sheet, MS_HJ, 6, MS_HJ, 6, NPOI.SS.UserModel.HorizontalAlignment.RIGHT);

                    // In the 出口免税 row, 栏次 is count + 3 and the amounts come from MX3's first
                    // entry, DataSource[0]. MX3's two entries therefore appear in reverse order on
                    // the sheet, with [1] above [0].
                    int CKMS = vATJSMSSBB_MX1List.Count + 11;
                    Common.ExcelAddRow(sheet, CKMS, 6);
                    sheet.GetRow(CKMS).GetCell(0, NPOI.SS.UserModel.MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("出口免税");
                    Common.ExcelMergeCells(ex_workbook_97_xla, ex_workbook_07_xla, sheet, CKMS, 0, CKMS, 0, NPOI.SS.UserModel.HorizontalAlignment.CENTER);
                    sheet.GetRow(CKMS).GetCell(1, NPOI.SS.UserModel.MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(Convert.ToInt32(vATJSMSSBB_MX1List.Count + 3));
                    Common.ExcelMergeCells(ex_workbook_97_xla, ex_workbook_07_xla, sheet, CKMS, 1, CKMS, 1, NPOI.SS.UserModel.HorizontalAlignment.CENTER);
                    sheet.GetRow(CKMS).GetCell(2, NPOI.SS.UserModel.MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(this.rdgVATJSMSSBB_MX3.DataSource[0].MZXSE);
                    Common.ExcelMergeCells(ex_workbook_97_xla, ex_workbook_07_xla, sheet, CKMS, 2, CKMS, 2, NPOI.SS.UserModel.HorizontalAlignment.RIGHT);
                    sheet.GetRow(CKMS).GetCell(3, NPOI.SS.UserModel.MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(this.rdgVATJSMSSBB_MX3.DataSource[0].SJKCJE);
                    Common.ExcelMergeCells(ex_workbook_97_xla, ex_workbook_07_xla, sheet, CKMS, 3, CKMS, 3, NPOI.SS.UserModel.HorizontalAlignment.RIGHT);
                    sheet.GetRow(CKMS).GetCell(4, NPOI.SS.UserModel.MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(this.rdgVATJSMSSBB_MX3.DataSource[0].KCHMSXSE);
                    Common.ExcelMergeCells(ex_workbook_97_xla, ex_workbook_07_xla, sheet, CKMS, 4, CKMS, 4, NPOI.SS.UserModel.HorizontalAlignment.RIGHT);
                    sheet.GetRow(CKMS).GetCell(5, NPOI.SS.UserModel.MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(this.rdgVATJSMSSBB_MX3.DataSource[0].JXSE);
                    Common.ExcelMergeCells(ex_workbook_97_xla, ex_workbook_07_xla, sheet, CKMS, 5, CKMS, 5, NPOI.SS.UserModel.HorizontalAlignment.RIGHT);
                    sheet.GetRow(CKMS).GetCell(6, NPOI.SS.UserModel.MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(this.rdgVATJSMSSBB_MX3.DataSource[0].MSE);
                    Common.ExcelMergeCells(ex_workbook_97_xla, ex_workbook_07_xla, sheet, CKMS, 6, CKMS, 6, NPOI.SS.UserModel.HorizontalAlignment.RIGHT);

                    // MX2 records are filtered by BES the same way as MX1.
                    var vATJSMSSBB_MX2List = this.rdgVATJSMSSBB_MX2.DataSource.Where(
                                      p => p.BES != BaseEntity.BaseEntityState.Deleted).ToList();

                    // MS_I starts at 1, so MX2 record i gets 栏次 count + 4 + i, continuing after
                    // the 出口免税 number. Its sheet row X_I is count + 12 + i, starting on the row
                    // after 出口免税.
                    int MS_I = 1;

                    for (int i = 0; i < vATJSMSSBB_MX2List.Count; i++)
                    {
                        int X_I = vATJSMSSBB_MX1List.Count + 12 + i;
                        // This condition is again true for every i, so each MX2 record gets its
                        // own ExcelAddRow call, at X_I with 6, before its cells are written.
                        if (i >= 0)
                        {
                            Common.ExcelAddRow(sheet, X_I, 6);
                        }
                        

                        // The 免税性质 cell follows the same rule as the MX1 code cell: an empty code
                        // gives an empty cell, otherwise MSXZDM and MSXZMC are joined with a
                        // semicolon.
                        if (vATJSMSSBB_MX2List[i].MSXZDM == "" || string.IsNullOrEmpty(vATJSMSSBB_MX2List[i].MSXZDM))
                        {
                            sheet.GetRow(X_I).GetCell(0, NPOI.SS.UserModel.MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(@"");
                        }
                        else
                        {
                            sheet.GetRow(X_I).GetCell(0, NPOI.SS.UserModel.MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(vATJSMSSBB_MX2List[i].MSXZDM + ";" + vATJSMSSBB_MX2List[i].MSXZMC);//免税性质
                        }
                        Common.ExcelMergeCells(ex_workbook_97_xla, ex_workbook_07_xla, sheet, X_I, 0, X_I, 0, NPOI.SS.UserModel.HorizontalAlignment.CENTER); //免税性质

                        sheet.GetRow(X_I).GetCell(1, NPOI.SS.UserModel.MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(Convert.ToInt32(MS_I + vATJSMSSBB_MX1List.Count + 3));//栏次
                        Common.ExcelMergeCells(ex_workbook_97_xla, ex_workbook_07_xla, sheet, X_I, 1, X_I, 1, NPOI.SS.UserModel.HorizontalAlignment.CENTER); //栏次

                        sheet.GetRow(X_I).GetCell(2, NPOI.SS.UserModel.MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(vATJSMSSBB_MX2List[i].MZXSE);//免征增值税项目销售额
                        Common.ExcelMergeCells(ex_workbook_97_xla, ex_workbook_07_xla, sheet, X_I, 2, X_I, 2, NPOI.SS.UserModel.HorizontalAlignment.RIGHT);
                        sheet.GetRow(X_I).GetCell(3, NPOI.SS.UserModel.MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(vATJSMSSBB_MX2List[i].SJKCJE);//免税销售额扣除项目本期实际扣除金额
                        Common.ExcelMergeCells(ex_workbook_97_xla, ex_workbook_07_xla, sheet, X_I, 3, X_I, 3, NPOI.SS.UserModel.HorizontalAlignment.RIGHT);
                        sheet.GetRow(X_I).GetCell(4, NPOI.SS.UserModel.MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(vATJSMSSBB_MX2List[i].KCHMSXSE);//扣除后免税销售额
                        Common.ExcelMergeCells(ex_workbook_97_xla, ex_workbook_07_xla, sheet, X_I, 4, X_I, 4, NPOI.SS.UserModel.HorizontalAlignment.RIGHT);
                        sheet.GetRow(X_I).GetCell(5, NPOI.SS.UserModel.MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(vATJSMSSBB_MX2List[i].JXSE);//免税销售额对应的进项税额
                        Common.ExcelMergeCells(ex_workbook_97_xla, ex_workbook_07_xla, sheet, X_I, 5, X_I, 5, NPOI.SS.UserModel.HorizontalAlignment.RIGHT);
                        sheet.GetRow(X_I).GetCell(6, NPOI.SS.UserModel.MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(vATJSMSSBB_MX2List[i].MSE);//免税额
                        Common.ExcelMergeCells(ex_workbook_97_xla, ex_workbook_07_xla, sheet, X_I, 6, X_I, 6, NPOI.SS.UserModel.HorizontalAlignment.RIGHT);
                        MS_I++;
                    }
                }
                else
                {
                    // The derate sheet is removed when its tab is hidden, so none of the row
                    // building above runs.
                    Common.ExcelRemoveSheet(ex_workbook_97_xla, ex_workbook_07_xla, sheet);
                }
                #endregion

                #region 电信企业分支机构增值税汇总纳税信息传递单
                sheet = null;
                if (ex_workbook_97_xla != null)
                {
                    sheet = ex_workbook_97_xla.GetSheet("电信企业分支机构增值税汇总纳税信息传递单");
                }
                if (ex_workbook_07_xla != null)
                {
                    sheet = ex_workbook_07_xla.GetSheet("电信企业分支机构增值税汇总纳税信息传递单");
                }
                if (this.tiVATDXQYFZJGHZNSXX.Visibility == Visibility.Visible)
                {
                    // This header takes the branch name and taxpayer number from txtFZJGMC and
                    // txtNSRSBH, not from the fields the other sheets use, plus the shared period
                    // text boxes.
                    sheet.GetRow(1).GetCell(0, NPOI.SS.UserModel.MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("分支机构名称（盖章）：" + txtFZJGMC.Text);
                    sheet.GetRow(1).GetCell(5, NPOI.SS.UserModel.MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("税款所属期：" + this.tbSSKSSJ.Text + " 至 " + this.tbSSJSSJ.Text);
                    sheet.GetRow(2).GetCell(0, NPOI.SS.UserModel.MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("纳税人识别号：" + txtNSRSBH.Text);

                    // MX1 rows go to fixed sheet rows from 5, with eight fields in columns 1 to 8
                    // and no row insertion. MX1 is read straight from DataSource with no BES
                    // filter, unlike MX2 below.
                    for (int i = 0; i < this.rdgVATDXQYFZJG_MX1.DataSource.Count; i++)
                    {
                        sheet.GetRow(i + 5).GetCell(1, NPOI.SS.UserModel.MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(this.rdgVATDXQYFZJG_MX1.DataSource[i].XSE);
                        sheet.GetRow(i + 5).GetCell(2, NPOI.SS.UserModel.MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(this.rdgVATDXQYFZJG_MX1.DataSource[i].YSK);
                        sheet.GetRow(i + 5).GetCell(3, NPOI.SS.UserModel.MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(this.rdgVATDXQYFZJG_MX1.DataSource[i].YZL);
                        sheet.GetRow(i + 5).GetCell(4, NPOI.SS.UserModel.MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(this.rdgVATDXQYFZJG_MX1.DataSource[i].YJSE);
                        sheet.GetRow(i + 5).GetCell(5, NPOI.SS.UserModel.MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(this.rdgVATDXQYFZJG_MX1.DataSource[i].CBXSE);
                        sheet.GetRow(i + 5).GetCell(6, NPOI.SS.UserModel.MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(this.rdgVATDXQYFZJG_MX1.DataSource[i].SYSL);
                        sheet.GetRow(i + 5).GetCell(7, NPOI.SS.UserModel.MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(this.rdgVATDXQYFZJG_MX1.DataSource[i].CBSE);
                        sheet.GetRow(i + 5).GetCell(8, NPOI.SS.UserModel.MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(this.rdgVATDXQYFZJG_MX1.DataSource[i].BZ);
                    }

                    var vATDXQYFZJG_MX2List = this.rdgVATDXQYFZJG_MX2.DataSource.Where(
                                     p => p.BES != BaseEntity.BaseEntityState.Deleted).ToList();

                    // MX2 records start at sheet row 15, and ExcelAddRow is called with the target
                    // index and 15 from the second record on.
                    for (int i = 0; i < vATDXQYFZJG_MX2List.Count; i++)
                    {
                        if (i > 0)
                        {
                            Common.ExcelAddRow(sheet, i + 15, 15);
                        }

                        // The 序号 column shows the record's ID, not its position in the filtered
                        // list.
                        sheet.GetRow(i + 15).GetCell(0, NPOI.SS.UserModel.MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(vATDXQYFZJG_MX2List[i].ID.ToString());//序号
                        // Columns 1–2 and 4–5 are merged on each record row. PZZL is written to
                        // column 1 and JXSE to column 4, the first cell of each pair, while JE
                        // goes to column 3 between them.
                        Common.ExcelMergeCells(ex_workbook_97_xla, ex_workbook_07_xla, sheet, i + 15, 1, i + 15, 2, NPOI.SS.UserModel.HorizontalAlignment.LEFT); //项目名称
                        sheet.GetRow(i + 15).GetCell(1, NPOI.SS.UserModel.MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(vATDXQYFZJG_MX2List[i].PZZL);//项目名称
                        sheet.GetRow(i + 15).GetCell(3, NPOI.SS.UserModel.MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(vATDXQYFZJG_MX2List[i].JE);//计提金额
                        Common.ExcelMergeCells(ex_workbook_97_xla, ex_workbook_07_xla, sheet, i + 15, 4, i + 15, 5, NPOI.SS.UserModel.HorizontalAlignment.RIGHT); //计提金额
                        sheet.GetRow(i + 15).GetCell(4, NPOI.SS.UserModel.MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(vATDXQYFZJG_MX2List[i].JXSE);//进项税额
                        sheet.GetRow(i + 15).GetCell(6, NPOI.SS.UserModel.MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(vATDXQYFZJG_MX2List[i].SKSBJSFWF);//上年实际技术服务费
                        sheet.GetRow(i + 15).GetCell(7, NPOI.SS.UserModel.MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(vATDXQYFZJG_MX2List[i].RZJHYF);//认证及挂靠费
                        sheet.GetRow(i + 15).GetCell(8, NPOI.SS.UserModel.MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(vATDXQYFZJG_MX2List[i].BZ);//备注
                    }

                    // The totals row sits at count + 15 and repeats the same two merges. The
                    // footer values for grid columns "2", "3" and "4" go to sheet columns 3, 4 and
                    // 6, with dashes in 1, 7 and 8.
                    int TJ_HJ = vATDXQYFZJG_MX2List.Count + 15;
                    Common.ExcelAddRow(sheet, TJ_HJ, 15);
                    sheet.GetRow(TJ_HJ).GetCell(0, NPOI.SS.UserModel.MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("合计");
                    Common.ExcelMergeCells(ex_workbook_97_xla, ex_workbook_07_xla, sheet, TJ_HJ, 1, TJ_HJ, 2, NPOI.SS.UserModel.HorizontalAlignment.LEFT); ;
                    sheet.GetRow(TJ_HJ).GetCell(1, NPOI.SS.UserModel.MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("— —");
                    sheet.GetRow(TJ_HJ).GetCell(3, NPOI.SS.UserModel.MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(this.rdgVATDXQYFZJG_MX2.GetFooterCellValue("2", "0", false));
                    Common.ExcelMergeCells(ex_workbook_97_xla, ex_workbook_07_xla, sheet, TJ_HJ, 4, TJ_HJ, 5, NPOI.SS.UserModel.HorizontalAlignment.RIGHT); //计提金额
                    sheet.GetRow(TJ_HJ).GetCell(4, NPOI.SS.UserModel.MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(this.rdgVATDXQYFZJG_MX2.GetFooterCellValue("3", "0", false));
                    sheet.GetRow(TJ_HJ).GetCell(6, NPOI.SS.UserModel.MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(this.rdgVATDXQYFZJG_MX2.GetFooterCellValue("4", "0", false));
                    sheet.GetRow(TJ_HJ).GetCell(7, NPOI.SS.UserModel.MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("— —");
                    sheet.GetRow(TJ_HJ).GetCell(8, NPOI.SS.UserModel.MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("— —");
                }
                else
                {
                    // The telecom branch sheet is removed when its tab is hidden.
                    Common.ExcelRemoveSheet(ex_workbook_97_xla, ex_workbook_07_xla, sheet);
                }
                #endregion

                #region 汇总纳税企业增值税分配表
                // The allocation sheet has no removal branch, so it stays in the export even when
                // its tab is hidden.
                sheet = null;
                if (ex_workbook_97_xla != null)
                {
                    sheet = ex_workbook_97_xla.GetSheet("汇总纳税企业增值税分配表");
                }
                if (ex_workbook_07_xla != null)
                {
                    sheet = ex_workbook_07_xla.GetSheet("汇总纳税企业增值税分配表");
                }
                if (this.tiVATHZNSQYFPB.Visibility == Visibility.Visible)
                {
                    // The head-office fields fill three value columns (3, 8 and 13) across rows 2
                    // to 8. Every value is copied as a control's Text, so amounts and ratios land
                    // as text cells rather than numbers.
                    sheet.GetRow(2).GetCell(3, NPOI.SS.UserModel.MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(this.txtZJG_NSRMC.Text);
                    sheet.GetRow(3).GetCell(3, NPOI.SS.UserModel.MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(this.txtZJG_FDDBRMC.Text);
                    sheet.GetRow(4).GetCell(3, NPOI.SS.UserModel.MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(this.txtZJG_NSRSBH.Text);
                    sheet.GetRow(5).GetCell(3, NPOI.SS.UserModel.MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(this.txtZJG_YBHWLW_XSSR.Text);
                    sheet.GetRow(6).GetCell(3, NPOI.SS.UserModel.MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(this.txtZJG_YBHWLW_JZJTXSSR.Text);
                    sheet.GetRow(7).GetCell(3, NPOI.SS.UserModel.MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(this.txtZJG_YSFW_XSSR.Text);
                    sheet.GetRow(8).GetCell(3, NPOI.SS.UserModel.MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(this.txtZJG_YSFW_JZJTXSSR.Text);

                    sheet.GetRow(2).GetCell(8, NPOI.SS.UserModel.MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(this.txtZJG_YYDZ.Text);
                    // The bank is read from the combo box's displayed Text, while the other cells
                    // in this column come from text boxes.
                    sheet.GetRow(3).GetCell(8, NPOI.SS.UserModel.MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(this.cmbKHYH.Text);
                    sheet.GetRow(4).GetCell(8, NPOI.SS.UserModel.MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(this.txtZJG_YBTSE.Text);
                    sheet.GetRow(5).GetCell(8, NPOI.SS.UserModel.MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(this.txtZJG_YBHWLW_FPBL.Text);
                    sheet.GetRow(6).GetCell(8, NPOI.SS.UserModel.MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(this.txtZJG_YBHWLW_JZJTFPBL.Text);
                    sheet.GetRow(7).GetCell(8, NPOI.SS.UserModel.MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(this.txtZJG_YSFW_FPBL.Text);
                    sheet.GetRow(8).GetCell(8, NPOI.SS.UserModel.MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(this.txtZJG_YSFW_JZJTFPBL.Text);


                    sheet.GetRow(2).GetCell(13, NPOI.SS.UserModel.MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(this.txtZJG_LXDH.Text);
                    sheet.GetRow(3).GetCell(13, NPOI.SS.UserModel.MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(this.txtZJG_YHZH.Text);
                    sheet.GetRow(4).GetCell(13, NPOI.SS.UserModel.MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(this.txtZJG_XSEHJ.Text);
                    sheet.GetRow(5).GetCell(13, NPOI.SS.UserModel.MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(this.txtZJG_YBHWLW_FPSE.Text);
                    sheet.GetRow(6).GetCell(13, NPOI.SS.UserModel.MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(this.txtZJG_YBHWLW_JZJTFPSE.Text);
                    sheet.GetRow(7).GetCell(13, NPOI.SS.UserModel.MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(this.txtZJG_YSFW_FPSE.Text);
                    sheet.GetRow(8).GetCell(13, NPOI.SS.UserModel.MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(this.txtZJG_YSFW_JZJTFPSE.Text);


                    // Deleted branch records are filtered out, and the filtered count positions
                    // the footer rows below.
                    var vATHZNSQY_FZJGXXList = this.rdgVATHZNSQY_FZJGXX.DataSource.Where(
                                     p => p.BES != BaseEntity.BaseEntityState.Deleted).ToList();

                    for (int i = 0; i < vATHZNSQY_FZJGXXList.Count; i++)
                    {
                        if (i > 0)
                        {
                            // The template data row is index 12. Later branches get ExcelAddRow
                            // with the target index and 12, so branch i lands on sheet row i + 12.
                            Common.ExcelAddRow(sheet, i + 12, 12);
                        }

                        // 序号 comes from the record ID. Columns 1 to 14 take the taxpayer number,
                        // the name, and four groups of income, ratio and allocated tax, in the
                        // order written.
                        sheet.GetRow(i + 12).GetCell(0, NPOI.SS.UserModel.MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(vATHZNSQY_FZJGXXList[i].ID.ToString());//序号
                        sheet.GetRow(i + 12).GetCell(1, NPOI.SS.UserModel.MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(vATHZNSQY_FZJGXXList[i].NSRSBH);//纳税人识别号
                        sheet.GetRow(i + 12).GetCell(2, NPOI.SS.UserModel.MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(vATHZNSQY_FZJGXXList[i].NSRMC);//纳税人名称
                        sheet.GetRow(i + 12).GetCell(3, NPOI.SS.UserModel.MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(vATHZNSQY_FZJGXXList[i].YBHWLW_XSSR);//一般货物劳务销售收入
                        sheet.GetRow(i + 12).GetCell(4, NPOI.SS.UserModel.MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(vATHZNSQY_FZJGXXList[i].YBHWLW_FPBL);//一般货物劳务分配比例
                        sheet.GetRow(i + 12).GetCell(5, NPOI.SS.UserModel.MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(vATHZNSQY_FZJGXXList[i].YBHWLW_FPSE);//一般货物劳务分配税额
                        sheet.GetRow(i + 12).GetCell(6, NPOI.SS.UserModel.MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(vATHZNSQY_FZJGXXList[i].YBHWLW_JZJTXSSR);//一般货物劳务建筑服务等销售税额
                        sheet.GetRow(i + 12).GetCell(7, NPOI.SS.UserModel.MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(vATHZNSQY_FZJGXXList[i].YBHWLW_JZJTFPBL);//一般货物劳务建筑服务等分配比例
                        sheet.GetRow(i + 12).GetCell(8, NPOI.SS.UserModel.MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(vATHZNSQY_FZJGXXList[i].YBHWLW_JZJTFPSE);//一般货物劳务建筑服务等分配税额
                        sheet.GetRow(i + 12).GetCell(9, NPOI.SS.UserModel.MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(vATHZNSQY_FZJGXXList[i].YSFW_XSSR);//应税服务销售收入
                        sheet.GetRow(i + 12).GetCell(10, NPOI.SS.UserModel.MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(vATHZNSQY_FZJGXXList[i].YSFW_FPBL);//应税服务分配比例
                        sheet.GetRow(i + 12).GetCell(11, NPOI.SS.UserModel.MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(vATHZNSQY_FZJGXXList[i].YSFW_FPSE);//应税服务分配税额
                        sheet.GetRow(i + 12).GetCell(12, NPOI.SS.UserModel.MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(vATHZNSQY_FZJGXXList[i].YSFW_JXJTXSSR);//应税服务建筑服务等销售收入
                        sheet.GetRow(i + 12).GetCell(13, NPOI.SS.UserModel.MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(vATHZNSQY_FZJGXXList[i].YSFW_JXJTFPBL);//应税服务建筑服务等分配比例
                        sheet.GetRow(i + 12).GetCell(14, NPOI.SS.UserModel.MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(vATHZNSQY_FZJGXXList[i].YSFW_JXJTFPSE);//应税服务建筑服务等分配税额
                    }

                    // After the branch records, three footer rows are added: 附加信息 merged across
                    // columns 0 to 14, a review opinion row, and a row of label and empty-value
                    // pairs. Example with 3 branches: data on rows 12 to 14, and these footers on
                    // rows 15, 16 and 17.
                    int HZNSQY_FZJG_HJ = vATHZNSQY_FZJGXXList.Count + 12;
                    Common.ExcelAddRow(sheet, HZNSQY_FZJG_HJ, 12);
                    sheet.GetRow(HZNSQY_FZJG_HJ).GetCell(0, NPOI.SS.UserModel.MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("附加信息");
                    Common.ExcelMergeCells(ex_workbook_97_xla, ex_workbook_07_xla, sheet, HZNSQY_FZJG_HJ, 0, HZNSQY_FZJG_HJ, 14, NPOI.SS.UserModel.HorizontalAlignment.LEFT);

                    Common.ExcelAddRow(sheet, HZNSQY_FZJG_HJ + 1, 12);
                    sheet.GetRow(HZNSQY_FZJG_HJ + 1).GetCell(0, NPOI.SS.UserModel.MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("主管税务机关审核意见");
                    // The opinion row merges its label over columns 0 to 3, right aligned, and an
                    // empty value area over columns 4 to 14.
                    Common.ExcelMergeCells(ex_workbook_97_xla, ex_workbook_07_xla, sheet, HZNSQY_FZJG_HJ + 1, 0, HZNSQY_FZJG_HJ + 1, 3, NPOI.SS.UserModel.HorizontalAlignment.RIGHT);
                    sheet.GetRow(HZNSQY_FZJG_HJ + 1).GetCell(4, NPOI.SS.UserModel.MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("");
                    Common.ExcelMergeCells(ex_workbook_97_xla, ex_workbook_07_xla, sheet, HZNSQY_FZJG_HJ + 1, 4, HZNSQY_FZJG_HJ + 1, 14, NPOI.SS.UserModel.HorizontalAlignment.LEFT);

                    // The last row alternates labels and empty merged value areas: submitter over
                    // columns 4–5, tax authority over 7–8, receiver over 10–11 and receipt date
                    // over 13–14. The labels sit in columns 0–3, 6, 9 and 12.
                    Common.ExcelAddRow(sheet, HZNSQY_FZJG_HJ + 2, 12);
                    sheet.GetRow(HZNSQY_FZJG_HJ + 2).GetCell(0, NPOI.SS.UserModel.MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("报送单位");
                    Common.ExcelMergeCells(ex_workbook_97_xla, ex_workbook_07_xla, sheet, HZNSQY_FZJG_HJ + 2, 0, HZNSQY_FZJG_HJ + 2, 3, NPOI.SS.UserModel.HorizontalAlignment.RIGHT);
                    sheet.GetRow(HZNSQY_FZJG_HJ + 2).GetCell(4, NPOI.SS.UserModel.MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("");
                    Common.ExcelMergeCells(ex_workbook_97_xla, ex_workbook_07_xla, sheet, HZNSQY_FZJG_HJ + 2, 4, HZNSQY_FZJG_HJ + 2, 5, NPOI.SS.UserModel.HorizontalAlignment.LEFT);
                    sheet.GetRow(HZNSQY_FZJG_HJ + 2).GetCell(6, NPOI.SS.UserModel.MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("主管税务机关");
                    sheet.GetRow(HZNSQY_FZJG_HJ + 2).GetCell(7, NPOI.SS.UserModel.MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("");
                    Common.ExcelMergeCells(ex_workbook_97_xla, ex_workbook_07_xla, sheet, HZNSQY_FZJG_HJ + 2, 7, HZNSQY_FZJG_HJ + 2, 8, NPOI.SS.UserModel.HorizontalAlignment.LEFT);
                    sheet.GetRow(HZNSQY_FZJG_HJ + 2).GetCell(9, NPOI.SS.UserModel.MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("受理人员");
                    sheet.GetRow(HZNSQY_FZJG_HJ + 2).GetCell(10, NPOI.SS.UserModel.MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("");
                    Common.ExcelMergeCells(ex_workbook_97_xla, ex_workbook_07_xla, sheet, HZNSQY_FZJG_HJ + 2, 10, HZNSQY_FZJG_HJ + 2, 11, NPOI.SS.UserModel.HorizontalAlignment.LEFT);
                    sheet.GetRow(HZNSQY_FZJG_HJ + 2).GetCell(12, NPOI.SS.UserModel.MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("受理日期");
                    sheet.GetRow(HZNSQY_FZJG_HJ + 2).GetCell(13, NPOI.SS.UserModel.MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("");
                    Common.ExcelMergeCells(ex_workbook_97_xla, ex_workbook_07_xla, sheet, HZNSQY_FZJG_HJ + 2, 13, HZNSQY_FZJG_HJ + 2, 14, NPOI.SS.UserModel.HorizontalAlignment.LEFT);
                }
                #endregion

                // Removals above can change sheet positions, so index 0 refers to whichever sheet
                // comes first in the workbook at this point.
                Common.ExcelSetSelectedSheetIndex(ex_workbook_97_xla, ex_workbook_07_xla, 0);

                // Protection is applied only after all writes, merges and removals, and the save
                // comes last, so the saved file holds the finished state.
                Common.ExcelSetProtect(ex_workbook_97_xla, ex_workbook_07_xla);
                // ExcelSave receives both workbook references and the original savePath, whose
                // extension already decided the format of the workbook being saved.
                Common.ExcelSave(ex_workbook_97_xla, ex_workbook_07_xla, savePath);
            }
            catch (Exception ex)
            {
                // Any exception is rethrown to the caller; the catch adds no handling of its own.
                throw ex;
            }

        }

        #endregion
    }
}
