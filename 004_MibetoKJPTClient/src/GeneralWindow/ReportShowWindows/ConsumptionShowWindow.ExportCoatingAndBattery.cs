/*
 * Fills the paint (涂料) or battery (电池) consumption-tax Excel template from this window's labels
 * and grids, and writes the result to a path the user chose. Each export method reads the
 * extension of savePath and opens the matching template: .xls through an HSSFWorkbook, .xlsx
 * through an XSSFWorkbook. Only the matching workbook variable is assigned. It then walks the
 * template's sheets in a fixed order. When a sheet's tab item on the window is Visible, it writes
 * the header labels and grid rows into fixed cells; otherwise it passes the sheet to
 * Common.ExcelRemoveSheet. The helpers in Common and ReportCommon all receive both workbook
 * variables, and the last three calls select the first sheet, apply protection and save.
 */
using Mibeto.KJPT.Client.GeneralWindow.ReportShowWindows.Common;
using Mibeto.KJPT.ClientEntity;
using Mibeto.KJPT.Exceptions;
using Microsoft.Win32;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;
using NPOI.XSSF.UserModel;
using Microsoft.Practices.Prism.Commands;
using System;
using System.IO;
using System.Printing;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Shapes;
using System.Windows.Xps;
using System.Windows.Xps.Packaging;

namespace Mibeto.KJPT.Client.GeneralWindow.ReportShowWindows
{
    /// <summary>
    /// 消费税申报报表查询窗口
    /// </summary>
    public partial class ConsumptionShowWindow : BaseWindow
    {
        #region 消费税（涂料）申报报表输出Excel
        /// <summary>
        /// 消费税（涂料）申报报表输出Excel
        /// </summary>
        /// <param name="savePath">文件另存为指定地址的路径</param>
        private void ExportExcelIncomeTaxTL(string savePath)
        {
            // Any exception from opening, filling or saving is caught and thrown again to the
            // caller. ExcelSave is the last step, so it is reached only if every earlier section
            // succeeded.
            try
            {
                // GetExtension keeps the leading dot and the original case. "report.xls" gives
                // ".xls", while "report.XLS" gives ".XLS", which matches neither case of the
                // switch below.
                string fileExtension = System.IO.Path.GetExtension(savePath);
                HSSFWorkbook hssfworkbook_cover = null;
                XSSFWorkbook xssfworkbook_cover = null;
                ISheet isheet = null;
                // The template path is built from the application base directory, so the template
                // is looked up next to the executable rather than in the current working
                // directory.
                string tempPath = "";

                #region 打开模板，循环读取DataGrid填充到Excel文件中去
                // Only one branch runs, so at most one workbook variable is set. Each later
                // section tests both for null to decide which workbook to take the sheet from.
                switch (fileExtension)
                {
                    #region Excel_97_2003
                    case ".xls":
                        tempPath = AppDomain.CurrentDomain.BaseDirectory + @"ExcelTemplate\ConsumptionTaxReport\消费税涂料导出模板.xls";
                        hssfworkbook_cover = ReportShowWindows.Common.Common.ExcelOpen_97_2003(tempPath);
                        break;
                    #endregion

                    #region Excel_2007
                    case ".xlsx":
                        tempPath = AppDomain.CurrentDomain.BaseDirectory + @"ExcelTemplate\ConsumptionTaxReport\消费税涂料导出模板.xlsx";
                        xssfworkbook_cover = ReportShowWindows.Common.Common.ExcelOpen_2007(tempPath);
                        break;
                    #endregion
                    // For any other extension neither workbook is opened, and both variables stay
                    // null.
                    default:
                        break;
                }
                #endregion

                #region 消费税涂料纳税申报表
                // isheet is reset at the start of every section so that a sheet from the previous
                // section never carries over into this one.
                isheet = null;
                if (hssfworkbook_cover != null)
                {
                    isheet = hssfworkbook_cover.GetSheet("涂料消费税纳税申报表");
                }
                if (xssfworkbook_cover != null)
                {
                    isheet = xssfworkbook_cover.GetSheet("涂料消费税纳税申报表");
                }
                // The tab item's Visibility decides whether this sheet is filled or removed. Both
                // Collapsed and Hidden lead to the removal branch.
                if (tiPaintZB.Visibility == System.Windows.Visibility.Visible)
                {
                    // NPOI row indexes are zero-based, so GetRow(1) is the second sheet row. These
                    // rows must already exist in the template, because GetRow returns null for a
                    // missing row, while CREATE_NULL_AS_BLANK only creates the missing cell. This
                    // line concatenates Content directly, so a null Content writes just the
                    // prefix; the following lines call ToString() first.
                    isheet.GetRow(1).GetCell(0, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("税款所属期：" + lbPaint_ZB_SKSSQ.Content);
                    isheet.GetRow(2).GetCell(4, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("纳税人识别号:" + lbPaint_ZB_NSRSBH.Content.ToString());
                    isheet.GetRow(2).GetCell(0, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("纳税人名称（公章）:" + lbPaint_ZB_NSRMC.Content.ToString());
                    isheet.GetRow(3).GetCell(0, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("填表日期:" + lbPaint_ZB_TBRQ.Content.ToString());

                    // Grid row i lands on sheet row i + 5, so the first entry fills row index 5
                    // (Excel row 6) and a third entry fills row index 7. Columns 2 to 5 take SYSL,
                    // XSSL, XSE and YNSE in that order.
                    for (int i = 0; i < rdgM_SB_XFS_TLZBMX1.DataSource.Count; i++)
                    {
                        isheet.GetRow(i + 5).GetCell(2, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(rdgM_SB_XFS_TLZBMX1.DataSource[i].SYSL);
                        isheet.GetRow(i + 5).GetCell(3, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(rdgM_SB_XFS_TLZBMX1.DataSource[i].XSSL);
                        isheet.GetRow(i + 5).GetCell(4, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(rdgM_SB_XFS_TLZBMX1.DataSource[i].XSE);
                        isheet.GetRow(i + 5).GetCell(5, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(rdgM_SB_XFS_TLZBMX1.DataSource[i].YNSE);
                    }
                    // Each entry of the second grid is written as text into sheet row i + 6, with
                    // columns 0 to 3 merged and left aligned. For example, the first entry goes to
                    // row index 6 and the second to row index 7.
                    for (int i = 0; i < rdgM_SB_XFS_TLZBMX2.DataSource.Count; i++)
                    {
                        Common.Common.ExcelMergeCellsAndSetCellValue(hssfworkbook_cover, isheet, i+6, i + 6, 0, 3, rdgM_SB_XFS_TLZBMX2.DataSource[i].NR, NPOI.SS.UserModel.HorizontalAlignment.Left);
                    }
                }
                else
                {
                    // The sheet found above is passed together with both workbooks, so the helper
                    // can act on whichever workbook is open.
                    Common.Common.ExcelRemoveSheet(hssfworkbook_cover, xssfworkbook_cover, isheet); 
                }
                #endregion

                #region 消费税涂料本期减（免）税额计算表
                isheet = null;
                if (hssfworkbook_cover != null)
                {
                    isheet = hssfworkbook_cover.GetSheet("本期减（免）税额计算表（涂料类）");
                }
                if (xssfworkbook_cover != null)
                {
                    isheet = xssfworkbook_cover.GetSheet("本期减（免）税额计算表（涂料类）");
                }
                // Header text goes to the same cells as on the main sheet: the period in row 1,
                // the identifier in row 2 column 4, the name in row 2 column 0, and the fill date
                // in row 3.
                if (tiPaintFB1.Visibility == System.Windows.Visibility.Visible)
                {
                    isheet.GetRow(1).GetCell(0, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("税款所属期：" + lbPaint_FB1_SKSSQ.Content);
                    isheet.GetRow(2).GetCell(4, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("纳税人识别号:" + lbPaint_FB1_NSRSBH.Content.ToString());
                    isheet.GetRow(2).GetCell(0, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("纳税人名称（公章）:" + lbPaint_FB1_NSRMC.Content.ToString());
                    isheet.GetRow(3).GetCell(0, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("填表日期:" + lbPaint_FB1_TBRQ.Content.ToString());
                    // Data rows again start at row index 5. The columns are SYSL in 2, BQJMSL in
                    // 3, BQJMXSE in 4 and BQJMSE in 5. The statements write them in a different
                    // order, which does not change the result.
                    for (int i = 0; i < rdgM_SB_XFS_TLFB1.DataSource.Count; i++)
                    {
                        isheet.GetRow(i + 5).GetCell(2, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(rdgM_SB_XFS_TLFB1.DataSource[i].SYSL);
                        isheet.GetRow(i + 5).GetCell(4, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(rdgM_SB_XFS_TLFB1.DataSource[i].BQJMXSE);
                        isheet.GetRow(i + 5).GetCell(3, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(rdgM_SB_XFS_TLFB1.DataSource[i].BQJMSL);
                        isheet.GetRow(i + 5).GetCell(5, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(rdgM_SB_XFS_TLFB1.DataSource[i].BQJMSE);
                    }
                }
                else
                {
                    Common.Common.ExcelRemoveSheet(hssfworkbook_cover, xssfworkbook_cover, isheet); 
                }
                #endregion

                #region 消费税涂料本期代收代缴税额计算表
                isheet = null;
                if (hssfworkbook_cover != null)
                {
                    isheet = hssfworkbook_cover.GetSheet("本期代收代缴税额计算表（涂料类）");
                }
                if (xssfworkbook_cover != null)
                {
                    isheet = xssfworkbook_cover.GetSheet("本期代收代缴税额计算表（涂料类）");
                }
                if (tiPaintFB2.Visibility == System.Windows.Visibility.Visible)
                {
                    isheet.GetRow(1).GetCell(0, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("税款所属期：" + lbPaint_FB2_SKSSQ.Content);
                    isheet.GetRow(2).GetCell(4, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("纳税人识别号:" + lbPaint_FB2_NSRSBH.Content.ToString());
                    isheet.GetRow(2).GetCell(0, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("纳税人名称（公章）:" + lbPaint_FB2_NSRMC.Content.ToString());
                    isheet.GetRow(3).GetCell(0, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("填表日期:" + lbPaint_FB2_TBRQ.Content.ToString());
                    // Only two values are written per grid row, FJMSTL to column 3 and JMSTL to
                    // column 4, starting at row index 5.
                    for (int i = 0; i < rdgM_SB_XFS_TLFB2.DataSource.Count; i++)
                    {
                        isheet.GetRow(i + 5).GetCell(3, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(rdgM_SB_XFS_TLFB2.DataSource[i].FJMSTL);
                        isheet.GetRow(i + 5).GetCell(4, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(rdgM_SB_XFS_TLFB2.DataSource[i].JMSTL);
                    }
                }
                else
                {
                    Common.Common.ExcelRemoveSheet(hssfworkbook_cover, xssfworkbook_cover, isheet); 
                }
                #endregion

                #region 本期减（免）税额明细表
                isheet = null;
                if (hssfworkbook_cover != null)
                {
                    isheet = hssfworkbook_cover.GetSheet("本期减（免）税额明细表");
                }
                if (xssfworkbook_cover != null)
                {
                    isheet = xssfworkbook_cover.GetSheet("本期减（免）税额明细表");
                }
                // This detail sheet is filled entirely by ReportCommon.GetXFSExcel, header cells
                // included. It receives the tab item, the rdgLiquorJMSBMX grid and the four label
                // texts.
                if (tiBQJMSEMXB.Visibility == System.Windows.Visibility.Visible)
                {
                    // All four label contents are converted with ToString() before the call, so a
                    // null Content throws here and the catch below rethrows it.
                    string skssqq = lbBQJMSEMXB_SKSSQ.Content.ToString();
                    string tbrq = BQJMSEMXB_TBRQ.Content.ToString();
                    string nsrsbh = lbBQJMSEMXB_NSRSBH.Content.ToString();
                    string nsrmc = lbBQJMSEMXB_NSRMC.Content.ToString();
                    Mibeto.KJPT.Client.GeneralWindow.ReportShowWindows.Common.ReportCommon.GetXFSExcel(hssfworkbook_cover, xssfworkbook_cover, isheet, rdgLiquorJMSBMX, tiBQJMSEMXB, skssqq, nsrmc, nsrsbh, tbrq);
                }
                else
                {
                    Common.Common.ExcelRemoveSheet(hssfworkbook_cover, xssfworkbook_cover, isheet); 
                }
                #endregion

                // Selection, protection and saving run only after every section, so the file
                // written to savePath reflects all fills and removals. Index 0 refers to whichever
                // sheet comes first once the sections above have run.
                Common.Common.ExcelSetSelectedSheetIndex(hssfworkbook_cover, xssfworkbook_cover, 0);
                Common.Common.ExcelSetProtect(hssfworkbook_cover, xssfworkbook_cover);
                Common.Common.ExcelSave(hssfworkbook_cover, xssfworkbook_cover, savePath);
            }
            catch (Exception exc)
            {
                throw exc;
            }
        }
        #endregion

        #region 消费税（电池）申报报表输出Excel
        /// <summary>
        /// 消费税（电池）申报报表输出Excel
        /// </summary>
        /// <param name="savePath">文件另存为指定地址的路径</param>
        private void ExportExcelIncomeTaxBattery(string savePath)
        {
            // Follows the same open, fill-or-remove and save sequence as the paint export, using
            // the battery templates, sheet names and grids.
            try
            {
                string fileExtension = System.IO.Path.GetExtension(savePath);
                HSSFWorkbook hssfworkbook_cover = null;
                XSSFWorkbook xssfworkbook_cover = null;
                ISheet isheet = null;
                string tempPath = "";

                #region 打开模板，循环读取DataGrid填充到Excel文件中去
                switch (fileExtension)
                {
                    #region Excel_97_2003
                    case ".xls":
                        // The battery templates sit in the same ExcelTemplate\ConsumptionTaxReport
                        // folder under the base directory as the paint templates.
                        tempPath = AppDomain.CurrentDomain.BaseDirectory + @"ExcelTemplate\ConsumptionTaxReport\消费税电池导出模板.xls";
                        hssfworkbook_cover = ReportShowWindows.Common.Common.ExcelOpen_97_2003(tempPath);
                        break;
                    #endregion

                    #region Excel_2007
                    case ".xlsx":
                        tempPath = AppDomain.CurrentDomain.BaseDirectory + @"ExcelTemplate\ConsumptionTaxReport\消费税电池导出模板.xlsx";
                        xssfworkbook_cover = ReportShowWindows.Common.Common.ExcelOpen_2007(tempPath);
                        break;
                    #endregion
                    default:
                        break;
                }
                #endregion

                #region 消费税电池纳税申报表
                isheet = null;
                if (hssfworkbook_cover != null)
                {
                    isheet = hssfworkbook_cover.GetSheet("电池消费税纳税申报表");
                }
                if (xssfworkbook_cover != null)
                {
                    isheet = xssfworkbook_cover.GetSheet("电池消费税纳税申报表");
                }
                // Visibility of tiBatteryZB decides whether the battery main sheet is filled or
                // removed.
                if (tiBatteryZB.Visibility == System.Windows.Visibility.Visible)
                {
                    isheet.GetRow(1).GetCell(0, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("税款所属期：" + lbBattery_ZB_SKSSQ.Content);
                    isheet.GetRow(2).GetCell(4, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("纳税人识别号:" + lbBattery_ZB_NSRSBH.Content.ToString());
                    isheet.GetRow(2).GetCell(0, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("纳税人名称（公章）:" + lbBattery_ZB_NSRMC.Content.ToString());
                    isheet.GetRow(3).GetCell(0, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("填表日期:" + lbBattery_ZB_TBRQ.Content.ToString());

                    // Unlike the paint main sheet, both kinds of row come from one grid. The first
                    // three entries are numeric rows at indexes 5 to 7, and every later entry is
                    // written as merged text.
                    for (int i = 0; i < rdgBatteryZB.DataSource.Count; i++)
                    {
                        if (i < 3)
                        {
                            isheet.GetRow(i + 5).GetCell(2, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(rdgBatteryZB.DataSource[i].SYSL);
                            isheet.GetRow(i + 5).GetCell(3, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(rdgBatteryZB.DataSource[i].XSSL);
                            isheet.GetRow(i + 5).GetCell(4, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(rdgBatteryZB.DataSource[i].XSE);
                            isheet.GetRow(i + 5).GetCell(5, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(rdgBatteryZB.DataSource[i].YNSE);
                        }
                        else
                        {
                            // For i = 3, the entry's SYSL value goes to row index 8 with columns 0
                            // to 3 merged and left aligned, directly below the numeric rows; i = 4
                            // goes to row index 9.
                            Common.Common.ExcelMergeCellsAndSetCellValue(hssfworkbook_cover, isheet, i + 5, i + 5, 0, 3, rdgBatteryZB.DataSource[i].SYSL, NPOI.SS.UserModel.HorizontalAlignment.Left);
                        }
                    }
                }
                else
                {
                    Common.Common.ExcelRemoveSheet(hssfworkbook_cover, xssfworkbook_cover, isheet); 
                }
                #endregion

                #region 消费税电池本期减（免）税额计算表
                isheet = null;
                if (hssfworkbook_cover != null)
                {
                    isheet = hssfworkbook_cover.GetSheet("本期减（免）税额计算表（适用于电池消费税纳税人）");
                }
                if (xssfworkbook_cover != null)
                {
                    isheet = xssfworkbook_cover.GetSheet("本期减（免）税额计算表（适用于电池消费税纳税人）");
                }
                // This sheet's header sits one row lower than on the other sheets: the period in
                // row 2, the identifier and name in row 3, and the fill date in row 4. Data starts
                // at row index 6. Its name prefix has no colon, unlike the other sheets.
                if (tiBatteryFB1.Visibility == System.Windows.Visibility.Visible)
                {
                    isheet.GetRow(2).GetCell(0, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("税款所属期：" + lbBattery_FB1_SKSSQ.Content);
                    isheet.GetRow(3).GetCell(4, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("纳税人识别号:" + lbBattery_FB1_NSRSBH.Content.ToString());
                    isheet.GetRow(3).GetCell(0, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("纳税人名称（公章）" + lbBattery_FB1_NSRMC.Content.ToString());
                    isheet.GetRow(4).GetCell(0, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("填表日期:" + lbBattery_FB1_TBRQ.Content.ToString());
                    // The columns are BQJMSL in 2, BQJMXSE in 3, SYSL in 4 and BQJMSE in 5, a
                    // different order from the paint calculation sheet. Grid row i = 0 fills row
                    // index 6.
                    for (int i = 0; i < rdgBatteryFB1.DataSource.Count; i++)
                    {
                        isheet.GetRow(i + 6).GetCell(2, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(rdgBatteryFB1.DataSource[i].BQJMSL);
                        isheet.GetRow(i + 6).GetCell(3, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(rdgBatteryFB1.DataSource[i].BQJMXSE);
                        isheet.GetRow(i + 6).GetCell(4, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(rdgBatteryFB1.DataSource[i].SYSL);
                        isheet.GetRow(i + 6).GetCell(5, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(rdgBatteryFB1.DataSource[i].BQJMSE);
                    }
                }
                else
                {
                    Common.Common.ExcelRemoveSheet(hssfworkbook_cover, xssfworkbook_cover, isheet); 
                }
                #endregion

                #region 消费税电池本期代收代缴税额计算表
                isheet = null;
                if (hssfworkbook_cover != null)
                {
                    isheet = hssfworkbook_cover.GetSheet("本期代收代缴税额计算表");
                }
                if (xssfworkbook_cover != null)
                {
                    isheet = xssfworkbook_cover.GetSheet("本期代收代缴税额计算表");
                }
                // The header rows follow the main sheet's layout, except that the identifier goes
                // to column 3 instead of 4. Data starts at row index 6 rather than 5.
                if (tiBatteryFB2.Visibility == System.Windows.Visibility.Visible)
                {
                    isheet.GetRow(1).GetCell(0, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("税款所属期：" + lbBattery_FB2_SKSSQ.Content.ToString());
                    isheet.GetRow(2).GetCell(3, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("纳税人识别号:" + lbBattery_FB2_NSRSBH.Content.ToString());
                    isheet.GetRow(2).GetCell(0, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("纳税人名称（公章）:" + lbBattery_FB2_NSRMC.Content.ToString());
                    isheet.GetRow(3).GetCell(0, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("填表日期:" + lbBattery_FB2_TBRQ.Content.ToString());

                    // Each grid row writes FJMSDC to column 2 and JMSDC to column 3.
                    for (int i = 0; i < rdgBatteryFB2.DataSource.Count; i++)
                    {
                        isheet.GetRow(i + 6).GetCell(2, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(rdgBatteryFB2.DataSource[i].FJMSDC);
                        isheet.GetRow(i + 6).GetCell(3, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(rdgBatteryFB2.DataSource[i].JMSDC);
                    }

                }
                else
                {
                    Common.Common.ExcelRemoveSheet(hssfworkbook_cover, xssfworkbook_cover, isheet); 
                }
                #endregion

                #region 消费税电池本期减（免）税额明细表
                // Looks up the detail sheet under the same name as in the paint template. It is
                // filled through the same ReportCommon.GetXFSExcel call, with the same labels, tab
                // item and grid.
                isheet = null;
                if (hssfworkbook_cover != null)
                {
                    isheet = hssfworkbook_cover.GetSheet("本期减（免）税额明细表");
                }
                if (xssfworkbook_cover != null)
                {
                    isheet = xssfworkbook_cover.GetSheet("本期减（免）税额明细表");
                }
                if (tiBQJMSEMXB.Visibility == System.Windows.Visibility.Visible)
                {
                    string skssqq = lbBQJMSEMXB_SKSSQ.Content.ToString();
                    string tbrq = BQJMSEMXB_TBRQ.Content.ToString();
                    string nsrsbh = lbBQJMSEMXB_NSRSBH.Content.ToString();
                    string nsrmc = lbBQJMSEMXB_NSRMC.Content.ToString();
                    Mibeto.KJPT.Client.GeneralWindow.ReportShowWindows.Common.ReportCommon.GetXFSExcel(hssfworkbook_cover, xssfworkbook_cover, isheet, rdgLiquorJMSBMX, tiBQJMSEMXB, skssqq, nsrmc, nsrsbh, tbrq);
                }
                else
                {
                    Common.Common.ExcelRemoveSheet(hssfworkbook_cover, xssfworkbook_cover, isheet);
                }
                #endregion

                // As in the paint export, the first remaining sheet is selected and protection is
                // applied before the save, which is the final step.
                Common.Common.ExcelSetSelectedSheetIndex(hssfworkbook_cover, xssfworkbook_cover, 0);
                Common.Common.ExcelSetProtect(hssfworkbook_cover, xssfworkbook_cover);
                Common.Common.ExcelSave(hssfworkbook_cover, xssfworkbook_cover, savePath);
            }
            catch (Exception exc)
            {
                // The caught exception is thrown again for the caller to handle, as in the paint
                // export.
                throw exc;
            }
        } 
        #endregion
    }
}
