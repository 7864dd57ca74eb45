/*
 * Fills a spreadsheet template with the notes-to-statements data shown in this control's grids and
 * writes the result to the path the caller passes in. The save path's extension picks either the
 * .xls template, loaded as an HSSF workbook, or the .xlsx template, loaded as an XSSF workbook.
 * Each section then looks up its sheet by name in whichever workbook loaded. If that section's tab
 * is visible, it writes header text into rows 2–3, grid rows from row 5 down, and grid footer
 * totals into a fixed total row. The Common helpers then set a status, select the first sheet,
 * protect and save, each receiving both workbook references.
 */
using System;
using Mibeto.KJPT.Client.Commons;
using Mibeto.KJPT.ClientEntity;
using Mibeto.KJPT.ClientBLL;
using System.Windows;
using System.Windows.Controls;
using Mibeto.KJPT.Client.JRQY.Windows;
using System.IO;
using Microsoft.Win32;
using NPOI.HSSF.UserModel;
using NPOI.XSSF.UserModel;
using NPOI.SS.UserModel;

namespace Mibeto.KJPT.Client.JRQY.UserControls
{
    /// <summary>
    /// UCSmallEnterpriseFinancialApply.xaml 的交互逻辑
    /// </summary>
    public partial class UCSmallEnterpriseFinancialApply : UserControl
    {
        #region 导出Excel
        /// <summary>
        /// 导出Excel
        /// </summary>
        /// <param name="savePath">导出文件的保存路径</param>
        private void ExportExcel(string savePath)
        {
            try
            {
                // GetExtension keeps the leading dot, so "D:\\a\\report.xlsx" gives ".xlsx". The
                // switch below compares case-sensitively, so ".XLSX" falls to the default branch.
                string fileExtension = System.IO.Path.GetExtension(savePath);

                // At most one of these two is set below; the other stays null. Every later sheet
                // lookup and every Common helper is given both references.
                HSSFWorkbook hssfwb_97_2003 = null;
                XSSFWorkbook xssfwb_2007 = null;

                #region 打开Excel模板文件，并创建工作表
                string modelPath = string.Empty;

                // Any extension other than ".xls" or ".xlsx" leaves both workbooks null. The sheet
                // variables below then stay null as well.
                switch (fileExtension)
                {
                    case ".xls":
                        #region 打开97-2003模板文件
                        // Both templates share one file name under the application's base
                        // directory and differ only in extension. Each must contain every sheet
                        // name looked up below.
                        modelPath = AppDomain.CurrentDomain.BaseDirectory + "ExcelTemplate\\FinanceReports\\2013小企业会计准则类报表(附注).xls";
                        hssfwb_97_2003 = Common.ExcelOpen_97_2003(modelPath);
                        #endregion
                        break;
                    case ".xlsx":
                        #region 打开2007模板文件
                        modelPath = AppDomain.CurrentDomain.BaseDirectory + "ExcelTemplate\\FinanceReports\\2013小企业会计准则类报表(附注).xlsx";
                        xssfwb_2007 = Common.ExcelOpen_2007(modelPath);
                        #endregion
                        break;
                    default:
                        break;
                }
                #endregion

                #region 设置单元格

                #region 设置短期投资披露
                // The sheet comes from whichever workbook is non-null. The same two-step lookup
                // repeats for every section below.
                ISheet hssfSheet_DQTZDPL = null;
                if (hssfwb_97_2003 != null)
                    hssfSheet_DQTZDPL = hssfwb_97_2003.GetSheet("短期投资披露");
                if (xssfwb_2007 != null)
                    hssfSheet_DQTZDPL = xssfwb_2007.GetSheet("短期投资披露");
                // A section is filled only while its tab is visible. Hidden sections keep the
                // template's content but are still saved in the workbook.
                if (tiDQTZDPL_XQYFZ.Visibility == Visibility.Visible)
                {
                    // Row and column indexes are zero-based, so row 2 is the sheet's third row.
                    // CREATE_NULL_AS_BLANK creates a missing cell, but GetRow does not create
                    // rows, so rows 2, 3 and every data and total row used here must already exist
                    // in the template.
                    hssfSheet_DQTZDPL.GetRow(2).GetCell(0, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("截止日期：" + this.SSJSRQ.ToString("yyyy年MM月dd日"));
                    hssfSheet_DQTZDPL.GetRow(3).GetCell(0, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("编制单位：" + App.SelectedQYXX.QYMC);
                    // The fill-date cell sits in column 2 on sheets with three data columns and in
                    // column 1 on sheets with two, as in the next section.
                    hssfSheet_DQTZDPL.GetRow(3).GetCell(2, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("填报日期：" + this.TBRQ.ToString("yyyy年MM月dd日"));

                    // Grid item i goes to sheet row i + 5. For example, 4 items fill rows 5–8,
                    // which is the most that fits above this sheet's total row 9.
                    for (int i = 0; i < this.rdgNotionsDQTZDPL.DataSource.Count; i++)
                    {
                        // Grid values go to columns 1–3, leaving column 0 with the template's row
                        // labels.
                        hssfSheet_DQTZDPL.GetRow(i + 5).GetCell(1, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(this.rdgNotionsDQTZDPL.DataSource[i].QMZMYE);
                        hssfSheet_DQTZDPL.GetRow(i + 5).GetCell(2, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(this.rdgNotionsDQTZDPL.DataSource[i].QMSJ);
                        hssfSheet_DQTZDPL.GetRow(i + 5).GetCell(3, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(this.rdgNotionsDQTZDPL.DataSource[i].QMZMYEYQMSJDCE);
                        // The footer totals are written inside the loop, so each pass writes the
                        // same values again. With an empty DataSource the loop never runs and row
                        // 9 keeps the template's content. Footer arguments "2", "3" and "4" map to
                        // sheet columns 1, 2 and 3, and each total is written as text via
                        // ToString.
                        hssfSheet_DQTZDPL.GetRow(9).GetCell(1, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(this.rdgNotionsDQTZDPL.GetFooterCellValue("2", "0", true).ToString());
                        hssfSheet_DQTZDPL.GetRow(9).GetCell(2, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(this.rdgNotionsDQTZDPL.GetFooterCellValue("3", "0", true).ToString());
                        hssfSheet_DQTZDPL.GetRow(9).GetCell(3, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(this.rdgNotionsDQTZDPL.GetFooterCellValue("4", "0", true).ToString());
                    }
                }
                #endregion

                #region 设置应收账款按账龄结构披露
                //工作表
                ISheet hssfSheet_YSZKAZLJGPL = null;
                if (hssfwb_97_2003 != null)
                    hssfSheet_YSZKAZLJGPL = hssfwb_97_2003.GetSheet("应收账款按账龄结构披露");
                if (xssfwb_2007 != null)
                    hssfSheet_YSZKAZLJGPL = xssfwb_2007.GetSheet("应收账款按账龄结构披露");
                // Same layout as the section above, but with two data columns, so the fill date
                // goes in column 1.
                if (tiYSZKAZLJGPL_XQYFZ.Visibility == Visibility.Visible)
                {
                    hssfSheet_YSZKAZLJGPL.GetRow(2).GetCell(0, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("截止日期：" + this.SSJSRQ.ToString("yyyy年MM月dd日"));
                    hssfSheet_YSZKAZLJGPL.GetRow(3).GetCell(0, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("编制单位：" + App.SelectedQYXX.QYMC);
                    hssfSheet_YSZKAZLJGPL.GetRow(3).GetCell(1, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("填报日期：" + this.TBRQ.ToString("yyyy年MM月dd日"));

                    for (int i = 0; i < this.rdgNotionsYSZKAZLJGPL.DataSource.Count; i++)
                    {
                        // Item i goes to row i + 5, with total row 9 below it, so up to 4 grid
                        // rows fit.
                        hssfSheet_YSZKAZLJGPL.GetRow(i + 5).GetCell(1, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(this.rdgNotionsYSZKAZLJGPL.DataSource[i].QMZMYE);
                        hssfSheet_YSZKAZLJGPL.GetRow(i + 5).GetCell(2, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(this.rdgNotionsYSZKAZLJGPL.DataSource[i].NCZMYE);
                        // Footer arguments "2" and "3" map to sheet columns 1 and 2. They are
                        // rewritten on every pass, and nothing is written when the grid is empty.
                        hssfSheet_YSZKAZLJGPL.GetRow(9).GetCell(1, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(this.rdgNotionsYSZKAZLJGPL.GetFooterCellValue("2", "0", true).ToString());
                        hssfSheet_YSZKAZLJGPL.GetRow(9).GetCell(2, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(this.rdgNotionsYSZKAZLJGPL.GetFooterCellValue("3", "0", true).ToString());
                    }
                }
                #endregion

                #region 设置存货披露
                //工作表
                ISheet hssfSheet_CHPL = null;
                if (hssfwb_97_2003 != null)
                    hssfSheet_CHPL = hssfwb_97_2003.GetSheet("存货披露");
                if (xssfwb_2007 != null)
                    hssfSheet_CHPL = xssfwb_2007.GetSheet("存货披露");
                // Three data columns with the totals in row 15.
                if (tiCHPL_XQYFZ.Visibility == Visibility.Visible)
                {
                    hssfSheet_CHPL.GetRow(2).GetCell(0, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("截止日期：" + this.SSJSRQ.ToString("yyyy年MM月dd日"));
                    hssfSheet_CHPL.GetRow(3).GetCell(0, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("编制单位：" + App.SelectedQYXX.QYMC);
                    hssfSheet_CHPL.GetRow(3).GetCell(2, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("填报日期：" + this.TBRQ.ToString("yyyy年MM月dd日"));

                    for (int i = 0; i < this.rdgNotionsCHPL.DataSource.Count; i++)
                    {
                        // Item i goes to row i + 5, so up to 10 items (rows 5–14) fit above total
                        // row 15.
                        hssfSheet_CHPL.GetRow(i + 5).GetCell(1, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(this.rdgNotionsCHPL.DataSource[i].QMZMYE);
                        hssfSheet_CHPL.GetRow(i + 5).GetCell(2, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(this.rdgNotionsCHPL.DataSource[i].QMSJ);
                        hssfSheet_CHPL.GetRow(i + 5).GetCell(3, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(this.rdgNotionsCHPL.DataSource[i].QMZMYEYQMSJDCE);
                        // The totals come from the grid footer, not from summing the rows written
                        // here. Footer columns "2"–"4" map to sheet columns 1–3.
                        hssfSheet_CHPL.GetRow(15).GetCell(1, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(this.rdgNotionsCHPL.GetFooterCellValue("2", "0", true).ToString());
                        hssfSheet_CHPL.GetRow(15).GetCell(2, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(this.rdgNotionsCHPL.GetFooterCellValue("3", "0", true).ToString());
                        hssfSheet_CHPL.GetRow(15).GetCell(3, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(this.rdgNotionsCHPL.GetFooterCellValue("4", "0", true).ToString());
                    }
                }
                #endregion

                #region 设置固定资产披露
                //工作表
                ISheet hssfSheet_GDZCPL = null;
                if (hssfwb_97_2003 != null)
                    hssfSheet_GDZCPL = hssfwb_97_2003.GetSheet("固定资产披露");
                if (xssfwb_2007 != null)
                    hssfSheet_GDZCPL = xssfwb_2007.GetSheet("固定资产披露");
                // The three columns here come from YJ, LJZJ and QMZMJZ instead of the balance
                // fields used by the other three-column sheets.
                if (tiGDZCPL_XQYFZ.Visibility == Visibility.Visible)
                {
                    hssfSheet_GDZCPL.GetRow(2).GetCell(0, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("截止日期：" + this.SSJSRQ.ToString("yyyy年MM月dd日"));
                    hssfSheet_GDZCPL.GetRow(3).GetCell(0, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("编制单位：" + App.SelectedQYXX.QYMC);
                    hssfSheet_GDZCPL.GetRow(3).GetCell(2, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("填报日期：" + this.TBRQ.ToString("yyyy年MM月dd日"));

                    for (int i = 0; i < this.rdgNotionsGDZCPL.DataSource.Count; i++)
                    {
                        // Item i goes to row i + 5, so up to 7 items (rows 5–11) fit above total
                        // row 12.
                        hssfSheet_GDZCPL.GetRow(i + 5).GetCell(1, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(this.rdgNotionsGDZCPL.DataSource[i].YJ);
                        hssfSheet_GDZCPL.GetRow(i + 5).GetCell(2, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(this.rdgNotionsGDZCPL.DataSource[i].LJZJ);
                        hssfSheet_GDZCPL.GetRow(i + 5).GetCell(3, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(this.rdgNotionsGDZCPL.DataSource[i].QMZMJZ);
                        // Footer columns "2"–"4" map to sheet columns 1–3 in row 12. They are
                        // rewritten on every pass of the loop.
                        hssfSheet_GDZCPL.GetRow(12).GetCell(1, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(this.rdgNotionsGDZCPL.GetFooterCellValue("2", "0", true).ToString());
                        hssfSheet_GDZCPL.GetRow(12).GetCell(2, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(this.rdgNotionsGDZCPL.GetFooterCellValue("3", "0", true).ToString());
                        hssfSheet_GDZCPL.GetRow(12).GetCell(3, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(this.rdgNotionsGDZCPL.GetFooterCellValue("4", "0", true).ToString());
                    }
                }
                #endregion

                #region 设置应付职工薪酬明细表
                //工作表
                ISheet hssfSheet_YFZGXCMXB = null;
                if (hssfwb_97_2003 != null)
                    hssfSheet_YFZGXCMXB = hssfwb_97_2003.GetSheet("应付职工薪酬明细表");
                if (xssfwb_2007 != null)
                    hssfSheet_YFZGXCMXB = xssfwb_2007.GetSheet("应付职工薪酬明细表");
                // Two data columns with the totals in row 15, so the fill date is in column 1.
                if (tiYFZGXCMXB_XQYFZ.Visibility == Visibility.Visible)
                {
                    hssfSheet_YFZGXCMXB.GetRow(2).GetCell(0, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("截止日期：" + this.SSJSRQ.ToString("yyyy年MM月dd日"));
                    hssfSheet_YFZGXCMXB.GetRow(3).GetCell(0, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("编制单位：" + App.SelectedQYXX.QYMC);
                    hssfSheet_YFZGXCMXB.GetRow(3).GetCell(1, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("填报日期：" + this.TBRQ.ToString("yyyy年MM月dd日"));

                    for (int i = 0; i < this.rdgNotionsYFZGXCMXB.DataSource.Count; i++)
                    {
                        // Item i goes to row i + 5, so up to 10 items (rows 5–14) fit above total
                        // row 15.
                        hssfSheet_YFZGXCMXB.GetRow(i + 5).GetCell(1, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(this.rdgNotionsYFZGXCMXB.DataSource[i].QMZMYE);
                        hssfSheet_YFZGXCMXB.GetRow(i + 5).GetCell(2, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(this.rdgNotionsYFZGXCMXB.DataSource[i].NCZMYE);
                        // Footer columns "2" and "3" map to sheet columns 1 and 2. They are
                        // written only when the grid has at least one row.
                        hssfSheet_YFZGXCMXB.GetRow(15).GetCell(1, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(this.rdgNotionsYFZGXCMXB.GetFooterCellValue("2", "0", true).ToString());
                        hssfSheet_YFZGXCMXB.GetRow(15).GetCell(2, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(this.rdgNotionsYFZGXCMXB.GetFooterCellValue("3", "0", true).ToString());
                    }
                }
                #endregion

                #region 设置 应交税费明细表
                //工作表
                ISheet hssfSheet_YJSFMXB = null;
                if (hssfwb_97_2003 != null)
                    hssfSheet_YJSFMXB = hssfwb_97_2003.GetSheet("应交税费明细表");
                if (xssfwb_2007 != null)
                    hssfSheet_YJSFMXB = xssfwb_2007.GetSheet("应交税费明细表");
                // Two data columns with the totals in row 20.
                if (tiYJSFMXB_XQYFZ.Visibility == Visibility.Visible)
                {
                    hssfSheet_YJSFMXB.GetRow(2).GetCell(0, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("截止日期：" + this.SSJSRQ.ToString("yyyy年MM月dd日"));
                    hssfSheet_YJSFMXB.GetRow(3).GetCell(0, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("编制单位：" + App.SelectedQYXX.QYMC);
                    hssfSheet_YJSFMXB.GetRow(3).GetCell(1, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("填报日期：" + this.TBRQ.ToString("yyyy年MM月dd日"));

                    for (int i = 0; i < this.rdgNotionsYJSFMXB.DataSource.Count; i++)
                    {
                        // Column 2 takes QCZMYE here, where the other two-column sheets use
                        // NCZMYE. Up to 15 items (rows 5–19) fit above total row 20.
                        hssfSheet_YJSFMXB.GetRow(i + 5).GetCell(1, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(this.rdgNotionsYJSFMXB.DataSource[i].QMZMYE);
                        hssfSheet_YJSFMXB.GetRow(i + 5).GetCell(2, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(this.rdgNotionsYJSFMXB.DataSource[i].QCZMYE);
                        // Footer columns "2" and "3" map to sheet columns 1 and 2 in row 20.
                        hssfSheet_YJSFMXB.GetRow(20).GetCell(1, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(this.rdgNotionsYJSFMXB.GetFooterCellValue("2", "0", true).ToString());
                        hssfSheet_YJSFMXB.GetRow(20).GetCell(2, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(this.rdgNotionsYJSFMXB.GetFooterCellValue("3", "0", true).ToString());
                    }
                }
                #endregion

                #region 设置利润分配表
                //工作表
                ISheet hssfSheet_LRFPB = null;
                if (hssfwb_97_2003 != null)
                    hssfSheet_LRFPB = hssfwb_97_2003.GetSheet("利润分配表");
                if (xssfwb_2007 != null)
                    hssfSheet_LRFPB = xssfwb_2007.GetSheet("利润分配表");
                // This sheet has no footer totals. The fill date sits in column 2 because the data
                // occupy columns 2 and 3.
                if (tiLRFPB_XQYFZ.Visibility == Visibility.Visible)
                {
                    hssfSheet_LRFPB.GetRow(2).GetCell(0, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("截止日期：" + this.SSJSRQ.ToString("yyyy年MM月dd日"));
                    hssfSheet_LRFPB.GetRow(3).GetCell(0, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("编制单位：" + App.SelectedQYXX.QYMC);
                    hssfSheet_LRFPB.GetRow(3).GetCell(2, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("填报日期：" + this.TBRQ.ToString("yyyy年MM月dd日"));

                    for (int i = 0; i < this.rdgNotionsLRFPB.DataSource.Count; i++)
                    {
                        // Values go to columns 2 and 3, so columns 0 and 1 keep the template's
                        // text for each row. Item i still maps to row i + 5.
                        hssfSheet_LRFPB.GetRow(i + 5).GetCell(2, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(this.rdgNotionsLRFPB.DataSource[i].BNJE);
                        hssfSheet_LRFPB.GetRow(i + 5).GetCell(3, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(this.rdgNotionsLRFPB.DataSource[i].SNJE);
                    }
                }
                #endregion

                // Looks up the selected enterprise by QYSH, then the entry keyed "ZL1001002", and
                // passes its SBZT_DM through PrintGetSBZTM. The resulting string is what
                // ExcelSetSheetStat applies to the workbook.
                string YJFKZT = Common.PrintGetSBZTM(App.EnterpriseReportStatusList[App.SelectedQYXX.QYSH]["ZL1001002"].SBZT_DM);

                //设置表格状态
                Common.ExcelSetSheetStat(hssfwb_97_2003, xssfwb_2007, YJFKZT);
                //设置默认选中的表格
                Common.ExcelSetSelectedSheetIndex(hssfwb_97_2003, xssfwb_2007, 0);

                #endregion

                #region 保存
                //设置表格保护
                Common.ExcelSetProtect(hssfwb_97_2003, xssfwb_2007);
                //保存
                Common.ExcelSave(hssfwb_97_2003, xssfwb_2007, savePath);
                #endregion
            }
            catch (Exception ex)
            {
                // Any failure in opening, writing or saving goes back to the caller. The caller is
                // responsible for reporting it.
                throw ex;
            }
        }
        #endregion
    }
}
