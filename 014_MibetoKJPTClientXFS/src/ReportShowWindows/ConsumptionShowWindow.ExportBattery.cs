/*
 * Fills a battery consumption-tax Excel template with the values shown in this window and saves
 * the result to savePath. The extension of savePath picks a .xls or .xlsx template. That template
 * is opened into one of two NPOI workbook variables, and the other stays null. Both variables are
 * passed together to the shared Common helpers. Four named sheets are handled in turn: each is
 * looked up, then filled from its tab's labels and grid if that tab is visible, or removed from
 * the workbook if not. After that the workbook is marked, its first sheet is selected, and it is
 * protected and saved.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Shapes;
using System.IO;
using Mibeto.KJPT.Client.Commons;
using Mibeto.KJPT.ClientEntity;
using Mibeto.KJPT.Client.Server;

namespace Mibeto.KJPT.Client.XFS.ReportShowWindows
{
    public partial class ConsumptionShowWindow : BaseWindow
    {
        #region Excel导出
        /// <summary>
        /// 导出消费税电池Excel
        /// </summary>
        /// <param name="savePath"></param>
        private void ExportExcelIncomeTaxBattery(string savePath)
        {
            // Any exception from opening, filling or saving is rethrown to the caller, so a failed
            // export writes nothing past the point of failure.
            try
            {
                // GetExtension keeps the leading dot, so the case labels below include it; the
                // match is case-sensitive, so ".XLS" fits neither case.
                string excelEXName = System.IO.Path.GetExtension(savePath);
                // Only one of these two workbooks is ever assigned, and which one depends on the
                // extension; if neither case matches, both stay null and every sheet lookup below
                // leaves sheet null.
                NPOI.HSSF.UserModel.HSSFWorkbook hsf_workbook = null;
                NPOI.XSSF.UserModel.XSSFWorkbook xsf_workbook = null;
                NPOI.SS.UserModel.ISheet sheet = null;
                // The template is read from an ExcelTemplate folder under the application's base
                // directory, not from the working directory.
                string exceuTemplatePath = "";

                switch (excelEXName)
                {
                    case ".xls":
                        {
                            exceuTemplatePath = AppDomain.CurrentDomain.BaseDirectory + "ExcelTemplate\\ConsumptionTaxReport\\" + "消费税电池导出模板.xls";
                            hsf_workbook = Common.ExcelOpen_97_2003(exceuTemplatePath);
                            break;
                        }
                    case ".xlsx":
                        {
                            exceuTemplatePath = AppDomain.CurrentDomain.BaseDirectory + "ExcelTemplate\\ConsumptionTaxReport\\" + "消费税电池导出模板.xlsx";
                            xsf_workbook = Common.ExcelOpen_2007(exceuTemplatePath);
                            break;
                        }

                }

                //电池消费税纳税申报表
                sheet = null;
                // At most one workbook is non-null, so at most one of these two lookups sets
                // sheet.
                if (hsf_workbook != null)
                {
                    sheet = hsf_workbook.GetSheet("电池消费税纳税申报表");
                }
                if (xsf_workbook != null)
                {
                    sheet = xsf_workbook.GetSheet("电池消费税纳税申报表");
                }
                // The tab's visibility decides whether the sheet is filled or dropped; a hidden
                // tab still needs the lookup above so that the right sheet can be removed.
                if (tiBatteryZB.Visibility == Visibility.Visible)
                {
                    //税款所属期
                    sheet.GetRow(2).GetCell(0, NPOI.SS.UserModel.MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("税款所属期：" + this.lbBattery_ZB_SKSSQ.Content);
                    //纳税人识别号
                    sheet.GetRow(3).GetCell(4, NPOI.SS.UserModel.MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("纳税人识别号:" + this.lbBattery_ZB_NSRSBH.Content.ToString());
                    //纳税人名称
                    sheet.GetRow(3).GetCell(0, NPOI.SS.UserModel.MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("纳税人名称（公章）:" + this.lbBattery_ZB_NSRMC.Content.ToString());
                    //填表日期:
                    sheet.GetRow(4).GetCell(0, NPOI.SS.UserModel.MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("填表日期:" + this.lbBattery_ZB_TBRQ.Content.ToString());
                    //此处有限定行
                    var rowOffSet = 6;
                    // NPOI rows are zero-based and GetRow returns null for rows the template does
                    // not define, so the template must already hold every row written here.
                    for (var i = 0; i < this.rdgBatteryZB.DataSource.Count; i++)
                    {
                        // Grid rows 0 to 2 go into the template's fixed rows at offsets 6 to 8,
                        // filling columns 2 to 5 with the four amounts.
                        if (i < 3)
                        {
                            // CREATE_NULL_AS_BLANK makes GetCell create a blank cell when the
                            // template row lacks one, so SetCellValue always has a target.
                            sheet.GetRow(i + rowOffSet).GetCell(2, NPOI.SS.UserModel.MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(this.rdgBatteryZB.DataSource[i].SYSL);
                            sheet.GetRow(i + rowOffSet).GetCell(3, NPOI.SS.UserModel.MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(this.rdgBatteryZB.DataSource[i].XSSL);
                            sheet.GetRow(i + rowOffSet).GetCell(4, NPOI.SS.UserModel.MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(this.rdgBatteryZB.DataSource[i].XSE);
                            sheet.GetRow(i + rowOffSet).GetCell(5, NPOI.SS.UserModel.MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(this.rdgBatteryZB.DataSource[i].YNSE);
                        }
                        else
                        {
                            // From the fourth grid row on, only SYSL is written, into cells merged
                            // across columns 0 to 3 and aligned left. For example, with five grid
                            // rows, i = 3 and i = 4 land on sheet rows 9 and 10.
                            Common.ExcelMergeCellsAndSetCellValue(hsf_workbook, sheet, i + rowOffSet, i + rowOffSet, 0, 3, this.rdgBatteryZB.DataSource[i].SYSL, NPOI.SS.UserModel.HorizontalAlignment.Left);
                        }
                    }
                }
                else
                {
                    // The sheet found above is removed from whichever workbook is open, so the
                    // saved file lacks this table.
                    Common.ExcelRemoveSheet(hsf_workbook, xsf_workbook, sheet);
                }

                //本期减（免）税额计算表（适用于电池消费税纳税人）
                sheet = null;
                if (hsf_workbook != null)
                {
                    sheet = hsf_workbook.GetSheet("本期减（免）税额计算表（适用于电池消费税纳税人）");
                }
                if (xsf_workbook != null)
                {
                    sheet = xsf_workbook.GetSheet("本期减（免）税额计算表（适用于电池消费税纳税人）");
                }
                if (tiBatteryFB1.Visibility == Visibility.Visible)
                {
                    //税款所属期
                    sheet.GetRow(3).GetCell(0, NPOI.SS.UserModel.MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("税款所属期：" + this.lbBattery_FB1_SKSSQ.Content);
                    //纳税人识别号
                    sheet.GetRow(4).GetCell(4, NPOI.SS.UserModel.MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("纳税人识别号:" + this.lbBattery_FB1_NSRSBH.Content.ToString());
                    //纳税人名称
                    sheet.GetRow(4).GetCell(0, NPOI.SS.UserModel.MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("纳税人名称（公章）" + this.lbBattery_FB1_NSRMC.Content.ToString());
                    //填表日期:
                    sheet.GetRow(5).GetCell(0, NPOI.SS.UserModel.MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("填表日期:" + this.lbBattery_FB1_TBRQ.Content.ToString());
                    //此处有限定行
                    var rowOffSet = 7;
                    // Each grid row i goes to sheet row i + 7 with no cap, so the template must
                    // provide as many rows as the grid has entries; for example, three entries use
                    // rows 7, 8 and 9.
                    for (var i = 0; i < this.rdgBatteryFB1.DataSource.Count; i++)
                    {
                        sheet.GetRow(i + rowOffSet).GetCell(2, NPOI.SS.UserModel.MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(this.rdgBatteryFB1.DataSource[i].BQJMSL);
                        sheet.GetRow(i + rowOffSet).GetCell(3, NPOI.SS.UserModel.MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(this.rdgBatteryFB1.DataSource[i].BQJMXSE);
                        sheet.GetRow(i + rowOffSet).GetCell(4, NPOI.SS.UserModel.MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(this.rdgBatteryFB1.DataSource[i].SYSL);
                        sheet.GetRow(i + rowOffSet).GetCell(5, NPOI.SS.UserModel.MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(this.rdgBatteryFB1.DataSource[i].BQJMSE);
                    }
                }
                else
                {
                    // Hidden tab: the relief calculation sheet is dropped from the output.
                    Common.ExcelRemoveSheet(hsf_workbook, xsf_workbook, sheet);
                }

                //本期代收代缴税额计算表
                sheet = null;
                if (hsf_workbook != null)
                {
                    sheet = hsf_workbook.GetSheet("本期代收代缴税额计算表");
                }
                if (xsf_workbook != null)
                {
                    sheet = xsf_workbook.GetSheet("本期代收代缴税额计算表");
                }
                if (tiBatteryFB2.Visibility == Visibility.Visible)
                {
                    //税款所属期
                    sheet.GetRow(2).GetCell(0, NPOI.SS.UserModel.MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("税款所属期：" + this.lbBattery_FB2_SKSSQ.Content.ToString());
                    //纳税人识别号
                    sheet.GetRow(3).GetCell(3, NPOI.SS.UserModel.MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("纳税人识别号:" + this.lbBattery_FB2_NSRSBH.Content.ToString());
                    //纳税人名称
                    sheet.GetRow(3).GetCell(0, NPOI.SS.UserModel.MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("纳税人名称（公章）:" + this.lbBattery_FB2_NSRMC.Content.ToString());
                    //填表日期:
                    sheet.GetRow(4).GetCell(0, NPOI.SS.UserModel.MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("填表日期:" + this.lbBattery_FB2_TBRQ.Content.ToString());
                    //此处有限定行
                    for (var i = 0; i < this.rdgBatteryFB2.DataSource.Count; i++)
                    {
                        // The offset 7 is written inline here; columns 2 and 3 take the two
                        // battery amounts for each grid row.
                        sheet.GetRow(i + 7).GetCell(2, NPOI.SS.UserModel.MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(this.rdgBatteryFB2.DataSource[i].FJMSDC);
                        sheet.GetRow(i + 7).GetCell(3, NPOI.SS.UserModel.MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(this.rdgBatteryFB2.DataSource[i].JMSDC);
                    }
                }
                else
                {
                    // Hidden tab: the withheld-tax sheet is dropped from the output.
                    Common.ExcelRemoveSheet(hsf_workbook, xsf_workbook, sheet);
                }

                //本期减（免）税额明细表
                sheet = null;
                if (hsf_workbook != null)
                {
                    sheet = hsf_workbook.GetSheet("本期减（免）税额明细表");
                }
                if (xsf_workbook != null)
                {
                    sheet = xsf_workbook.GetSheet("本期减（免）税额明细表");
                }
                if (tiBQJMSEMXB.Visibility == Visibility.Visible)
                {
                    // The four header texts are read from their labels up front and passed as
                    // plain strings, so the helper below does not touch these labels.
                    string lbBQJMSEMXB_SKSSQ = this.lbBQJMSEMXB_SKSSQ.Content.ToString();
                    string BQJMSEMXB_TBRQ = this.BQJMSEMXB_TBRQ.Content.ToString();
                    string lbBQJMSEMXB_NSRSBH = this.lbBQJMSEMXB_NSRSBH.Content.ToString();
                    string lbBQJMSEMXB_NSRMC = this.lbBQJMSEMXB_NSRMC.Content.ToString();

                    // Filling this sheet is handed to XFSCommon.GetXFSExcel with both workbooks,
                    // the sheet, the grid rdgLiquorJMSBMX, the tab and the header strings.
                    XFSCommon.GetXFSExcel(hsf_workbook, xsf_workbook, sheet, this.rdgLiquorJMSBMX, this.tiBQJMSEMXB, lbBQJMSEMXB_SKSSQ, lbBQJMSEMXB_NSRMC, lbBQJMSEMXB_NSRSBH, BQJMSEMXB_TBRQ);

                }
                else
                {
                    // Hidden tab: the relief detail sheet is dropped from the output.
                    Common.ExcelRemoveSheet(hsf_workbook, xsf_workbook, sheet);
                }

                // These final steps run only after all removals, so they act on the sheets that
                // remain.
                Common.ExcelSetSheetStat(hsf_workbook, xsf_workbook, "已申报");
                // Index 0 is counted after removals, so it selects the first remaining sheet,
                // which need not be the main battery return.
                Common.ExcelSetSelectedSheetIndex(hsf_workbook, xsf_workbook, 0);
                // Protection is applied after all cells are written, since the writes above come
                // before it.
                Common.ExcelSetProtect(hsf_workbook, xsf_workbook);
                // The file is written to savePath last, so any earlier failure leaves the target
                // path untouched by this method.
                Common.ExcelSave(hsf_workbook, xsf_workbook, savePath);
            }
            catch (Exception err)
            {

                // Rethrows the caught exception for the caller to report.
                throw err;
            }
        }
        #endregion

    }
}
