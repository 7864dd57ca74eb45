/*
 * Fills a coating consumption-tax Excel template from the window's grids and labels, then saves it
 * to the chosen path. The template is chosen by the save extension. Four sheets are then handled
 * in turn: each is filled when its tab is visible and deleted otherwise, so the file holds only
 * the sheets the window shows. Three sheets are written directly into fixed template rows; the
 * reduction detail sheet is handed to XFSCommon.GetXFSExcel. Afterwards the first remaining sheet
 * is selected, and the workbook is protected and saved.
 */
using Mibeto.KJPT.Client.Commons;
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

namespace Mibeto.KJPT.Client.XFS.ReportShowWindows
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
            // No rows are added anywhere in this method, so every row index it writes must already
            // exist in the template. NPOI's GetRow returns null for a missing row. Exceptions are
            // thrown again to the caller.
            try
            {
                string fileExtension = System.IO.Path.GetExtension(savePath);
                HSSFWorkbook hssfworkbook_cover = null;
                XSSFWorkbook xssfworkbook_cover = null;
                ISheet isheet = null;
                string tempPath = "";

                #region 打开模板，循环读取DataGrid填充到Excel文件中去
                // Only lowercase .xls or .xlsx opens a template. Any other extension falls to the
                // default branch, which leaves both workbook variables null.
                switch (fileExtension)
                {
                    #region Excel_97_2003
                    case ".xls":
                        tempPath = AppDomain.CurrentDomain.BaseDirectory + @"ExcelTemplate\ConsumptionTaxReport\消费税涂料导出模板.xls";
                        hssfworkbook_cover = Common.ExcelOpen_97_2003(tempPath);
                        break;
                    #endregion

                    #region Excel_2007
                    case ".xlsx":
                        tempPath = AppDomain.CurrentDomain.BaseDirectory + @"ExcelTemplate\ConsumptionTaxReport\消费税涂料导出模板.xlsx";
                        xssfworkbook_cover = Common.ExcelOpen_2007(tempPath);
                        break;
                    #endregion
                    default:
                        break;
                }
                #endregion

                #region 消费税涂料纳税申报表
                isheet = null;
                // Only one workbook variable is non-null, so only one of these two lookups assigns
                // the sheet.
                if (hssfworkbook_cover != null)
                {
                    isheet = hssfworkbook_cover.GetSheet("涂料消费税纳税申报表");
                }
                if (xssfworkbook_cover != null)
                {
                    isheet = xssfworkbook_cover.GetSheet("涂料消费税纳税申报表");
                }
                if (tiPaintZB.Visibility == System.Windows.Visibility.Visible)
                {
                    isheet.GetRow(1).GetCell(0, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("税款所属期：" + lbPaint_ZB_SKSSQ.Content);
                    isheet.GetRow(2).GetCell(4, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("纳税人识别号:" + lbPaint_ZB_NSRSBH.Content.ToString());
                    isheet.GetRow(2).GetCell(0, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("纳税人名称（公章）:" + lbPaint_ZB_NSRMC.Content.ToString());
                    isheet.GetRow(3).GetCell(0, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("填表日期:" + lbPaint_ZB_TBRQ.Content.ToString());

                    // Grid item i goes to row i + 5, columns 2–5, and columns 0–1 keep the
                    // template's own text. The grid is read in full, with no delete-state filter.
                    for (int i = 0; i < rdgM_SB_XFS_TLZBMX1.DataSource.Count; i++)
                    {
                        isheet.GetRow(i + 5).GetCell(2, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(rdgM_SB_XFS_TLZBMX1.DataSource[i].SYSL);
                        isheet.GetRow(i + 5).GetCell(3, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(rdgM_SB_XFS_TLZBMX1.DataSource[i].XSSL);
                        isheet.GetRow(i + 5).GetCell(4, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(rdgM_SB_XFS_TLZBMX1.DataSource[i].XSE);
                        isheet.GetRow(i + 5).GetCell(5, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(rdgM_SB_XFS_TLZBMX1.DataSource[i].YNSE);
                    }
                    // Each text item of the second grid fills merged, left-aligned columns 0–3 of
                    // row i + 6.
                    for (int i = 0; i < rdgM_SB_XFS_TLZBMX2.DataSource.Count; i++)
                    {
                        Common.ExcelMergeCellsAndSetCellValue(hssfworkbook_cover, isheet, i+6, i + 6, 0, 3, rdgM_SB_XFS_TLZBMX2.DataSource[i].NR, NPOI.SS.UserModel.HorizontalAlignment.Left);
                    }
                }
                else
                {
                    Common.ExcelRemoveSheet(hssfworkbook_cover, xssfworkbook_cover, isheet); 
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
                // The reduction sheet follows the same rule: it is filled when its tab is visible
                // and deleted otherwise.
                if (tiPaintFB1.Visibility == System.Windows.Visibility.Visible)
                {
                    isheet.GetRow(1).GetCell(0, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("税款所属期：" + lbPaint_FB1_SKSSQ.Content);
                    isheet.GetRow(2).GetCell(4, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("纳税人识别号:" + lbPaint_FB1_NSRSBH.Content.ToString());
                    isheet.GetRow(2).GetCell(0, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("纳税人名称（公章）:" + lbPaint_FB1_NSRMC.Content.ToString());
                    isheet.GetRow(3).GetCell(0, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("填表日期:" + lbPaint_FB1_TBRQ.Content.ToString());
                    for (int i = 0; i < rdgM_SB_XFS_TLFB1.DataSource.Count; i++)
                    {
                        // BQJMSL goes to column 3 and BQJMXSE to column 4, even though they are
                        // written in the reverse order. Each call targets its own cell, so the
                        // order of the calls has no effect.
                        isheet.GetRow(i + 5).GetCell(2, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(rdgM_SB_XFS_TLFB1.DataSource[i].SYSL);
                        isheet.GetRow(i + 5).GetCell(4, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(rdgM_SB_XFS_TLFB1.DataSource[i].BQJMXSE);
                        isheet.GetRow(i + 5).GetCell(3, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(rdgM_SB_XFS_TLFB1.DataSource[i].BQJMSL);
                        isheet.GetRow(i + 5).GetCell(5, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(rdgM_SB_XFS_TLFB1.DataSource[i].BQJMSE);
                    }
                }
                else
                {
                    Common.ExcelRemoveSheet(hssfworkbook_cover, xssfworkbook_cover, isheet); 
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
                    for (int i = 0; i < rdgM_SB_XFS_TLFB2.DataSource.Count; i++)
                    {
                        // Only columns 3 and 4 are filled from row 5 down; columns 0–2 keep the
                        // template's text.
                        isheet.GetRow(i + 5).GetCell(3, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(rdgM_SB_XFS_TLFB2.DataSource[i].FJMSTL);
                        isheet.GetRow(i + 5).GetCell(4, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(rdgM_SB_XFS_TLFB2.DataSource[i].JMSTL);
                    }
                }
                else
                {
                    Common.ExcelRemoveSheet(hssfworkbook_cover, xssfworkbook_cover, isheet); 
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
                if (tiBQJMSEMXB.Visibility == System.Windows.Visibility.Visible)
                {
                    // The four header values are read first. Each one calls ToString(), so all
                    // four labels need non-null Content.
                    string skssqq = lbBQJMSEMXB_SKSSQ.Content.ToString();
                    string tbrq = BQJMSEMXB_TBRQ.Content.ToString();
                    string nsrsbh = lbBQJMSEMXB_NSRSBH.Content.ToString();
                    string nsrmc = lbBQJMSEMXB_NSRMC.Content.ToString();
                    // The helper receives the values in the order period, name, ID, date, which
                    // differs from the order they were read. It is also passed the rdgLiquorJMSBMX
                    // grid and the tab.
                    XFSCommon.GetXFSExcel(hssfworkbook_cover, xssfworkbook_cover, isheet, rdgLiquorJMSBMX, tiBQJMSEMXB, skssqq, nsrmc, nsrsbh, tbrq);
                }
                else
                {
                    Common.ExcelRemoveSheet(hssfworkbook_cover, xssfworkbook_cover, isheet); 
                }
                #endregion

                // Selection follows the deletions, so index 0 is the first sheet still present.
                // Protection comes after all writes and just before the workbook is saved to
                // savePath.
                Common.ExcelSetSelectedSheetIndex(hssfworkbook_cover, xssfworkbook_cover, 0);
                Common.ExcelSetProtect(hssfworkbook_cover, xssfworkbook_cover);
                Common.ExcelSave(hssfworkbook_cover, xssfworkbook_cover, savePath);
            }
            catch (Exception exc)
            {
                throw exc;
            }
        }
        #endregion

        #region 消费税（电池）申报报表输出Excel
        #endregion
    }
}
