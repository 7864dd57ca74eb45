/*
 * Fills Excel consumption-tax report templates with the data this window shows and saves them to a
 * path the user picks: one export for the small-car return and one for the tobacco return. Each
 * export picks the .xls (HSSF) or .xlsx (XSSF) template from the save path's extension and keeps
 * exactly one of the two workbook variables non-null. It then visits each template sheet by name.
 * If the matching tab is visible, the sheet is filled from that tab's labels and grid; otherwise
 * the sheet is removed. Last, the first remaining sheet is selected, the workbook is protected,
 * and the file is written to the save path.
 */
using ChnCharInfo;
using Mibeto.KJPT.Client.GeneralWindow.Login;
using Mibeto.KJPT.ClientEntity;
using Mibeto.KJPT.Exceptions;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;
using NPOI.XSSF.UserModel;
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Data;
using System.Linq;
using System.IO;

namespace Mibeto.KJPT.Client.GeneralWindow.ReportShowWindows
{
    /// <summary>
    /// Interaction logic for ConsumptionShowWindow.xaml
    /// </summary>
    public partial class ConsumptionShowWindow : BaseWindow
    {

        /// <summary>
        /// 消费税申报表小汽车模板导出
        /// </summary>
        /// <param name="savePath"></param>
        private void ExportExcelIncomeTaxXQC(String savePath)
        {

            // Any exception from opening, filling or saving the template is rethrown to the
            // caller, so a failure leaves no partial handling here.
            try
            {

                // The extension is compared exactly, including the dot and its case, so ".XLS" or
                // any other extension matches neither case below.
                var fileExt = Path.GetExtension(savePath);
                HSSFWorkbook hssfworkbook = null;
                XSSFWorkbook xssfworkbook = null;
                ISheet sheet = null;
                string excelTemplateFile = "";
                // Exactly one workbook variable gets set, and every Common helper below receives
                // both so it can act on whichever one is non-null. For any other extension both
                // stay null and no template is opened.
                switch (fileExt)
                {
                    case ".xls":
                        excelTemplateFile = System.AppDomain.CurrentDomain.BaseDirectory + @"ExcelTemplate\ConsumptionTaxReport\" + "消费税小汽车导出模板.xls";
                        hssfworkbook = Common.ExcelOpen_97_2003(excelTemplateFile);
                        break;
                    case ".xlsx":
                        excelTemplateFile = System.AppDomain.CurrentDomain.BaseDirectory + @"ExcelTemplate\ConsumptionTaxReport\" + "消费税小汽车导出模板.xlsx";
                        xssfworkbook = Common.ExcelOpen_2007(excelTemplateFile);
                        break;
                }

                #region 小汽车消费税纳税申报表
                // The sheet is looked up by name rather than by index, so sheets removed in
                // earlier regions do not shift which sheet each region finds.
                sheet = null;
                if (hssfworkbook != null)
                {
                    sheet = hssfworkbook.GetSheet("小汽车消费税纳税申报表");
                }
                if (xssfworkbook != null)
                {
                    sheet = xssfworkbook.GetSheet("小汽车消费税纳税申报表");
                }
                // A hidden tab means that table does not apply, and its sheet is dropped from the
                // output instead of being left blank.
                if (tiXQCZB.Visibility == System.Windows.Visibility.Visible)
                {
                    // GetRow returns null for a row that does not exist in the template, so these
                    // header rows must already be present; only missing cells are created as
                    // blanks. Concatenation turns a null Content into empty text, but the ToString
                    // calls below need non-null label content.
                    sheet.GetRow(2).GetCell(0, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("税款所属期：" + lbXQC_ZB_SKSSQ.Content);
                    sheet.GetRow(3).GetCell(5, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("纳税人识别号:" + lbXQC_ZB_NSRSBH.Content.ToString());
                    sheet.GetRow(3).GetCell(0, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("纳税人名称（公章）：" + lbXQC_ZB_NSRMC.Content.ToString());
                    sheet.GetRow(4).GetCell(0, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("填表日期：" + lbXQC_ZB_TBRQ.Content.ToString());
                    // Grid row i maps to sheet row i + 7 (zero-based), so the first grid row lands
                    // in row 7, the eighth row of the sheet.
                    for (int i = 0; i < this.mdgSedanCarZB.DataSource.Count; i++)
                    {
                        // The first nine grid rows are numeric lines: i = 0..8 fills columns 4 to
                        // 6 of rows 7..15 with XSSL, XSE and YNSE. From i = 9 (row 16) on, each
                        // grid row carries only the DESL text.
                        if (i < 9)
                        {
                            sheet.GetRow(i + 7).GetCell(4, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(this.mdgSedanCarZB.DataSource[i].XSSL);
                            sheet.GetRow(i + 7).GetCell(5, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(this.mdgSedanCarZB.DataSource[i].XSE);
                            sheet.GetRow(i + 7).GetCell(6, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(this.mdgSedanCarZB.DataSource[i].YNSE);
                        }
                        else
                        {
                            // Columns 0 through 4 of the same row are merged into one left-aligned
                            // cell holding DESL. For example, i = 9 merges row 16, columns 0-4.
                            Common.ExcelMergeCellsAndSetCellValue(hssfworkbook, sheet, i + 7, i + 7, 0, 4, this.mdgSedanCarZB.DataSource[i].DESL,
                                            NPOI.SS.UserModel.HorizontalAlignment.LEFT);
                        }
                    }
                }
                else
                {
                    Common.ExcelRemoveSheet(hssfworkbook, xssfworkbook, sheet);
                }
                #endregion
                #region 本期代收代缴税额计算表
                // Reset before the lookup so that a sheet missing from the template yields null
                // here rather than the previous region's sheet.
                sheet = null;
                if (hssfworkbook != null)
                {
                    sheet = hssfworkbook.GetSheet("本期代收代缴税额计算表");
                }
                if (xssfworkbook != null)
                {
                    sheet = xssfworkbook.GetSheet("本期代收代缴税额计算表");
                }
                // The identification number sits in column 8 here, not column 5 as on the main
                // sheet, because this template's header row is laid out wider.
                if (tiXQCFB1.Visibility == System.Windows.Visibility.Visible)
                {
                    sheet.GetRow(2).GetCell(0, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("税款所属期：" + lbXQC_FB1_SKSSQ.Content);
                    sheet.GetRow(3).GetCell(8, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("纳税人识别号:" + lbXQC_FB1_NSRSBH.Content.ToString());
                    sheet.GetRow(3).GetCell(0, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("纳税人名称（公章）：" + lbXQC_FB1_NSRMC.Content.ToString());
                    sheet.GetRow(4).GetCell(0, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("填表日期：" + lbXQC_FB1_TBRQ.Content.ToString());
                    // Data starts one row higher than on the main sheet: grid row i goes to sheet
                    // row i + 6. Columns 2 to 10 receive the CYC bands in order, then ZQXSYKC and
                    // HJ.
                    for (int i = 0; i < this.mdgSedanCarFB1.DataSource.Count; i++)
                    {
                        sheet.GetRow(i + 6).GetCell(2, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(this.mdgSedanCarFB1.DataSource[i].CYC10);
                        sheet.GetRow(i + 6).GetCell(3, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(this.mdgSedanCarFB1.DataSource[i].CYC10_15);
                        sheet.GetRow(i + 6).GetCell(4, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(this.mdgSedanCarFB1.DataSource[i].CYC15_20);
                        sheet.GetRow(i + 6).GetCell(5, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(this.mdgSedanCarFB1.DataSource[i].CYC20_25);
                        sheet.GetRow(i + 6).GetCell(6, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(this.mdgSedanCarFB1.DataSource[i].CYC25_30);
                        sheet.GetRow(i + 6).GetCell(7, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(this.mdgSedanCarFB1.DataSource[i].CYC30_40);
                        sheet.GetRow(i + 6).GetCell(8, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(this.mdgSedanCarFB1.DataSource[i].CYC40);
                        sheet.GetRow(i + 6).GetCell(9, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(this.mdgSedanCarFB1.DataSource[i].ZQXSYKC);
                        sheet.GetRow(i + 6).GetCell(10, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(this.mdgSedanCarFB1.DataSource[i].HJ);
                    }
                }
                else
                {
                    Common.ExcelRemoveSheet(hssfworkbook, xssfworkbook, sheet);
                }
                #endregion
                #region 生产经营情况表
                // Same name-based lookup as the earlier regions. The sheet name has to match the
                // template exactly, or sheet stays null.
                sheet = null;
                if (hssfworkbook != null)
                {
                    sheet = hssfworkbook.GetSheet("生产经营情况表");
                }
                if (xssfworkbook != null)
                {
                    sheet = xssfworkbook.GetSheet("生产经营情况表");
                }
                // Shares the header layout of the previous sheet: the identification number in
                // column 8 of row 3 and the name in column 0.
                if (tiXQCFB2.Visibility == System.Windows.Visibility.Visible)
                {
                    sheet.GetRow(2).GetCell(0, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("税款所属期：" + lbXQC_FB2_SKSSQ.Content);
                    sheet.GetRow(3).GetCell(8, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("纳税人识别号:" + lbXQC_FB2_NSRSBH.Content.ToString());
                    sheet.GetRow(3).GetCell(0, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("纳税人名称（公章）：" + lbXQC_FB2_NSRMC.Content.ToString());
                    sheet.GetRow(4).GetCell(0, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("填表日期：" + lbXQC_FB2_TBRQ.Content.ToString());
                    // Mirrors the previous loop, starting at row i + 6 with the same column
                    // mapping, but it stops at column 9 (ZQXSYKC). This sheet gets no HJ column.
                    for (int i = 0; i < this.mdgSedanCarFB2.DataSource.Count; i++)
                    {
                        sheet.GetRow(i + 6).GetCell(2, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(this.mdgSedanCarFB2.DataSource[i].CYC10);
                        sheet.GetRow(i + 6).GetCell(3, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(this.mdgSedanCarFB2.DataSource[i].CYC10_15);
                        sheet.GetRow(i + 6).GetCell(4, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(this.mdgSedanCarFB2.DataSource[i].CYC15_20);
                        sheet.GetRow(i + 6).GetCell(5, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(this.mdgSedanCarFB2.DataSource[i].CYC20_25);
                        sheet.GetRow(i + 6).GetCell(6, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(this.mdgSedanCarFB2.DataSource[i].CYC25_30);
                        sheet.GetRow(i + 6).GetCell(7, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(this.mdgSedanCarFB2.DataSource[i].CYC30_40);
                        sheet.GetRow(i + 6).GetCell(8, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(this.mdgSedanCarFB2.DataSource[i].CYC40);
                        sheet.GetRow(i + 6).GetCell(9, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(this.mdgSedanCarFB2.DataSource[i].ZQXSYKC);
                    }
                }
                else
                {
                    Common.ExcelRemoveSheet(hssfworkbook, xssfworkbook, sheet);
                }
                #endregion

                #region 本期减（免）税额明细表
                // This sheet appears in both templates and is filled the same way by both exports.
                sheet = null;
                if (hssfworkbook != null)
                {
                    sheet = hssfworkbook.GetSheet("本期减（免）税额明细表");
                }
                if (xssfworkbook != null)
                {
                    sheet = xssfworkbook.GetSheet("本期减（免）税额明细表");
                }
                // The header values are read from this tab's labels as strings and handed to
                // ReportCommon.GetXFSExcel. The sheet is then filled by that shared routine rather
                // than cell by cell here.
                if (tiBQJMSEMXB.Visibility == System.Windows.Visibility.Visible)
                {
                    string tempSKSSQ = this.lbBQJMSEMXB_SKSSQ.Content.ToString();
                    string tempTBRQ = this.BQJMSEMXB_TBRQ.Content.ToString();
                    string tempNSRSBH = this.lbBQJMSEMXB_NSRSBH.Content.ToString();
                    string tempNSRMC = this.lbBQJMSEMXB_NSRMC.Content.ToString();
                    // Both exports pass the same grid, rdgLiquorJMSBMX, and tab, tiBQJMSEMXB, so
                    // this sheet always reflects that one shared grid whichever template is
                    // exported.
                    ReportCommon.GetXFSExcel(hssfworkbook, xssfworkbook, sheet, rdgLiquorJMSBMX, tiBQJMSEMXB, tempSKSSQ, tempNSRMC, tempNSRSBH, tempTBRQ);
                }
                else
                {
                    Common.ExcelRemoveSheet(hssfworkbook, xssfworkbook, sheet);
                }
                #endregion

                //选中1：
                Common.ExcelSetSelectedSheetIndex(hssfworkbook, xssfworkbook, 0);
                //保护Excel文件
                Common.ExcelSetProtect(hssfworkbook, xssfworkbook);

                // Sheet selection and protection are applied before saving so that both settings
                // are part of the written file. Index 0 refers to the first sheet left after the
                // removals above.
                Common.ExcelSave(hssfworkbook, xssfworkbook, savePath);

            }
            catch (Exception ex)
            {
                // Rethrows the caught exception to the caller unchanged in type.
                throw ex;
            }
        }

        /// <summary>
        /// 消费税烟类模板导出
        /// </summary>
        /// <param name="savePath"></param>
        private void ExportExcelIncomeTaxSmoke(String savePath)
        {
            // Follows the same open, fill or remove, select, protect and save sequence as the
            // small-car export, using the tobacco template and the tobacco tabs.
            try
            {
                // As above, only ".xls" and ".xlsx" open a template. Each selects the tobacco file
                // of the matching format.
                var fileExt = Path.GetExtension(savePath);
                HSSFWorkbook hssfworkbook = null;
                XSSFWorkbook xssfworkbook = null;
                ISheet sheet = null;
                string excelTemplateFile = "";
                switch (fileExt)
                {
                    case ".xls":
                        excelTemplateFile = System.AppDomain.CurrentDomain.BaseDirectory + @"ExcelTemplate\ConsumptionTaxReport\" + "消费税烟类导出模板.xls";
                        hssfworkbook = Common.ExcelOpen_97_2003(excelTemplateFile);
                        break;
                    case ".xlsx":
                        excelTemplateFile = System.AppDomain.CurrentDomain.BaseDirectory + @"ExcelTemplate\ConsumptionTaxReport\" + "消费税烟类导出模板.xlsx";
                        xssfworkbook = Common.ExcelOpen_2007(excelTemplateFile);
                        break;
                }
                
                #region 消费税纳税申报表(烟类)
                // The tobacco templates place headers one row higher than the small-car ones: the
                // period is in row 1, the name and number in row 2, and the fill date in row 3.
                sheet = null;
                if (hssfworkbook != null)
                {
                    sheet = hssfworkbook.GetSheet("消费税纳税申报表(烟类)");
                }
                if (xssfworkbook != null)
                {
                    sheet = xssfworkbook.GetSheet("消费税纳税申报表(烟类)");
                }
                // The main tobacco sheet is kept only while its tab is visible; otherwise it is
                // removed below.
                if (tiSedanSmokeZB.Visibility == System.Windows.Visibility.Visible)
                {
                    sheet.GetRow(1).GetCell(0, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("税款所属期：" + lbSedanSmoke_ZB_SKSSQ.Content);
                    sheet.GetRow(2).GetCell(5, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("纳税人识别号:" + lbSedanSmoke_ZB_NSRSBH.Content.ToString());
                    sheet.GetRow(2).GetCell(0, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("纳税人名称（公章）:" + lbSedanSmoke_ZB_NSRMC.Content.ToString());
                    sheet.GetRow(3).GetCell(0, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("填表日期：" + lbSedanSmoke_ZB_TBRQ.Content.ToString());
                    // Grid row i is written to sheet row i + 6, so i = 0 lands in row 6.
                    for (int i = 0; i < this.rdgSedanSmokeZB.DataSource.Count; i++)
                    {
                        // Only the first seven grid rows are numeric: i = 0..6 fill rows 6..12
                        // with XSSL, XSE and YNSE in columns 4 to 6. From i = 7 (row 13) on, rows
                        // carry the DESL text.
                        if (i < 7)
                        {
                            sheet.GetRow(i + 6).GetCell(4, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(this.rdgSedanSmokeZB.DataSource[i].XSSL);
                            sheet.GetRow(i + 6).GetCell(5, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(this.rdgSedanSmokeZB.DataSource[i].XSE);
                            sheet.GetRow(i + 6).GetCell(6, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(this.rdgSedanSmokeZB.DataSource[i].YNSE);
                        }
                        else
                        {
                            // Columns 0-4 of row i + 6 are merged into one left-aligned cell
                            // holding DESL. For example, i = 7 merges row 13.
                            Common.ExcelMergeCellsAndSetCellValue(hssfworkbook, sheet, i + 6, i + 6, 0, 4, this.rdgSedanSmokeZB.DataSource[i].DESL,
                                            NPOI.SS.UserModel.HorizontalAlignment.LEFT);
                        }
                    }
                }
                else
                {
                    Common.ExcelRemoveSheet(hssfworkbook, xssfworkbook, sheet);
                }
                #endregion
                #region 烟类附表1本期准予扣除税额计算表
                // The deduction table is filled only while its tab is visible.
                sheet = null;
                if (hssfworkbook != null)
                {
                    sheet = hssfworkbook.GetSheet("烟类附表1本期准予扣除税额计算表");
                }
                if (xssfworkbook != null)
                {
                    sheet = xssfworkbook.GetSheet("烟类附表1本期准予扣除税额计算表");
                }
                // The identification number goes to column 3 of row 2 on this narrower sheet.
                if (tiSedanSmokeFB1.Visibility == System.Windows.Visibility.Visible)
                {
                    sheet.GetRow(1).GetCell(0, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("税款所属期：" + lbSedanSmoke_FB1_SKSSQ.Content.ToString());
                    sheet.GetRow(2).GetCell(3, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("纳税人识别号:" + lbSedanSmoke_FB1_NSRSBH.Content.ToString());
                    sheet.GetRow(2).GetCell(0, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("纳税人名称（公章）:" + lbSedanSmoke_FB1_NSRMC.Content.ToString());
                    sheet.GetRow(3).GetCell(0, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("填表日期:" + lbSedanSmoke_FB1_TBRQ.Content.ToString());
                    for (int i = 0; i < this.rdgSedanSmokeFB1.DataSource.Count; i++)
                    {
                        // Only column 3 is written, one JE amount per grid row, starting at row 5.
                        // The labels in the other columns come from the template itself.
                        sheet.GetRow(i + 5).GetCell(3, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(this.rdgSedanSmokeFB1.DataSource[i].JE);
                    }
                }
                else
                {
                    Common.ExcelRemoveSheet(hssfworkbook, xssfworkbook, sheet);
                }
                #endregion
                #region 烟类附表2本期代收代缴税款计算表
                // The collected-tax table uses the same name-based lookup and header rows as the
                // other tobacco sheets.
                sheet = null;
                if (hssfworkbook != null)
                {
                    sheet = hssfworkbook.GetSheet("烟类附表2本期代收代缴税款计算表");
                }
                if (xssfworkbook != null)
                {
                    sheet = xssfworkbook.GetSheet("烟类附表2本期代收代缴税款计算表");
                }
                if (tiSedanSmokeFB2.Visibility == System.Windows.Visibility.Visible)
                {
                    sheet.GetRow(1).GetCell(0, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("税款所属期：" + lbSedanSmoke_FB2_SKSSQ.Content.ToString());
                    sheet.GetRow(2).GetCell(5, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("纳税人识别号:" + lbSedanSmoke_FB2_NSRSBH.Content.ToString());
                    sheet.GetRow(2).GetCell(0, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("纳税人名称（公章）:" + lbSedanSmoke_FB2_NSRMC.Content.ToString());
                    sheet.GetRow(3).GetCell(0, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("填表日期:" + lbSedanSmoke_FB2_TBRQ.Content.ToString());
                    // Data begins at row 7 because this template has a deeper header. Columns 2 to
                    // 6 take JY_56, JY_36, XJS, YS and HJ in that order.
                    for (int i = 0; i < this.rdgSedanSmokeFB2.DataSource.Count; i++)
                    {
                        sheet.GetRow(i + 7).GetCell(2, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(this.rdgSedanSmokeFB2.DataSource[i].JY_56);
                        sheet.GetRow(i + 7).GetCell(3, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(this.rdgSedanSmokeFB2.DataSource[i].JY_36);
                        sheet.GetRow(i + 7).GetCell(4, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(this.rdgSedanSmokeFB2.DataSource[i].XJS);
                        sheet.GetRow(i + 7).GetCell(5, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(this.rdgSedanSmokeFB2.DataSource[i].YS);
                        sheet.GetRow(i + 7).GetCell(6, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(this.rdgSedanSmokeFB2.DataSource[i].HJ);
                    }
                }
                else
                {
                    Common.ExcelRemoveSheet(hssfworkbook, xssfworkbook, sheet);
                }
                #endregion
                #region  烟类附表3 卷烟生产企业年度销售明细表
                // The annual sales detail sheet grows with the data instead of filling a fixed
                // block of rows.
                sheet = null;
                if (hssfworkbook != null)
                {
                    sheet = hssfworkbook.GetSheet("烟类附表3 卷烟生产企业年度销售明细表");
                }
                if (xssfworkbook != null)
                {
                    sheet = xssfworkbook.GetSheet("烟类附表3 卷烟生产企业年度销售明细表");
                }
                // When this tab is hidden, the whole detail sheet is dropped, including its total
                // row.
                if (tiSedanSmokeFB3.Visibility == System.Windows.Visibility.Visible)
                {
                    // Entities whose BES state is DELETE are left out. The row count and positions
                    // below therefore come from this filtered list, not from the raw grid rows.
                    List<SedanSmokeFB3Entity> tempList = rdgSedanSmokeFB3.DataSource.Where(p => p.BES != BaseEntity.BaseEntityState.DELETE).ToList();

                    sheet.GetRow(1).GetCell(0, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("税款所属期：" + lbSedanSmoke_FB3_SKSSQ.Content.ToString());
                    sheet.GetRow(2).GetCell(6, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("纳税人识别号:" + lbSedanSmoke_FB3_NSRSBH.Content.ToString());
                    sheet.GetRow(2).GetCell(0, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("纳税人名称（公章）:" + lbSedanSmoke_FB3_NSRMC.Content.ToString());
                    sheet.GetRow(3).GetCell(0, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("填表日期:" + lbSedanSmoke_FB3_TBRQ.Content.ToString());
                    for (int i = 0; i < tempList.Count; i++)
                    {
                        // The template already holds the row for the first entity at row 5. Each
                        // later entity i is placed at row i + 5 through Common.ExcelAddRow, and
                        // its columns 0 and 1 are merged.
                        if (i > 0)
                        {
                            //添加一行
                            Common.ExcelAddRow(sheet, i + 5, 5);
                            //合并单元格
                            Common.ExcelMergeCells(hssfworkbook, xssfworkbook, sheet, i + 5, 0, i + 5, 1, NPOI.SS.UserModel.HorizontalAlignment.LEFT);
                        }
                        // Project spans the merged columns 0-1, so the next value, Project1,
                        // starts at column 2. Columns 2 to 9 then follow the entity's fields in
                        // order.
                        sheet.GetRow(i + 5).GetCell(0, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(tempList[i].Project);
                        sheet.GetRow(i + 5).GetCell(2, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(tempList[i].Project1);
                        sheet.GetRow(i + 5).GetCell(3, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(tempList[i].CL);
                        sheet.GetRow(i + 5).GetCell(4, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(tempList[i].XL);
                        sheet.GetRow(i + 5).GetCell(5, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(tempList[i].XSJG);
                        sheet.GetRow(i + 5).GetCell(6, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(tempList[i].TBJG);
                        sheet.GetRow(i + 5).GetCell(7, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(tempList[i].XFSJSJG);
                        sheet.GetRow(i + 5).GetCell(8, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(tempList[i].XSE);
                        sheet.GetRow(i + 5).GetCell(9, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(tempList[i].BZ);
                    }
                    //添加合计行
                    Common.ExcelAddRow(sheet, tempList.Count + 5, 5);
                    // The total row sits directly after the data rows. With 3 entities, the data
                    // fill rows 5, 6 and 7 and the total lands in row 8. With an empty list, the
                    // total is added at row 5, the template's first data row.
                    sheet.GetRow(tempList.Count + 5).GetCell(0, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("合计");
                    sheet.GetRow(tempList.Count + 5).GetCell(2, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("——");
                    // Only columns 3, 4 and 8 carry totals, read from the grid's footer cells by
                    // column key. Every other total cell gets a dash.
                    sheet.GetRow(tempList.Count + 5).GetCell(3, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(rdgSedanSmokeFB3.GetFooterCellValue("3", "0", false));
                    sheet.GetRow(tempList.Count + 5).GetCell(4, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(rdgSedanSmokeFB3.GetFooterCellValue("4", "0", false));
                    sheet.GetRow(tempList.Count + 5).GetCell(5, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("——");
                    sheet.GetRow(tempList.Count + 5).GetCell(6, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("——");
                    sheet.GetRow(tempList.Count + 5).GetCell(7, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("——");
                    sheet.GetRow(tempList.Count + 5).GetCell(8, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(rdgSedanSmokeFB3.GetFooterCellValue("8", "0", false));
                    sheet.GetRow(tempList.Count + 5).GetCell(9, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("——");
                    // Columns 0-1 of the total row are merged and centered, unlike the
                    // left-aligned data rows above them.
                    Common.ExcelMergeCells(hssfworkbook, xssfworkbook, sheet, tempList.Count + 5, 0, tempList.Count + 5, 1, NPOI.SS.UserModel.HorizontalAlignment.CENTER);
                }
                else
                {
                    Common.ExcelRemoveSheet(hssfworkbook, xssfworkbook, sheet);
                }
                #endregion

                #region 本期减（免）税额明细表
                // Filled by the same shared call and from the same grid as in the small-car
                // export.
                sheet = null;
                if (hssfworkbook != null)
                {
                    sheet = hssfworkbook.GetSheet("本期减（免）税额明细表");
                }
                if (xssfworkbook != null)
                {
                    sheet = xssfworkbook.GetSheet("本期减（免）税额明细表");
                }
                if (tiBQJMSEMXB.Visibility == System.Windows.Visibility.Visible)
                {
                    string tempSKSSQ = this.lbBQJMSEMXB_SKSSQ.Content.ToString();
                    string tempTBRQ = this.BQJMSEMXB_TBRQ.Content.ToString();
                    string tempNSRSBH = this.lbBQJMSEMXB_NSRSBH.Content.ToString();
                    string tempNSRMC = this.lbBQJMSEMXB_NSRMC.Content.ToString();
                    // The argument order is sheet, grid, tab, period, name, number and fill date.
                    // This differs from the order in which the four strings are read above.
                    ReportCommon.GetXFSExcel(hssfworkbook, xssfworkbook, sheet, rdgLiquorJMSBMX, tiBQJMSEMXB, tempSKSSQ, tempNSRMC, tempNSRSBH, tempTBRQ);
                }
                else
                {
                    Common.ExcelRemoveSheet(hssfworkbook, xssfworkbook, sheet);
                }
                #endregion

                //选中1：
                Common.ExcelSetSelectedSheetIndex(hssfworkbook, xssfworkbook, 0);
                //保护Excel文件
                Common.ExcelSetProtect(hssfworkbook, xssfworkbook);

                // Saving happens last, after protection is set, so the file on disk carries both
                // the sheet removals and the protection.
                Common.ExcelSave(hssfworkbook, xssfworkbook, savePath);
            }
            catch (Exception ex)
            {
                // Rethrows any failure from the template, the fill or the save to the caller.
                throw ex;
            }
        }
    }
}
