/*
 * Fills a bundled Excel 97-2003 financial-report template with the figures shown in this control's
 * grids, then writes the result to savePath. ExportExcel picks a template from the report category
 * code CWBBLB_DM and opens it through the shared Common helpers. Only the block matching that code
 * then runs: it looks up each statement sheet by name and fills it only when the matching tab item
 * is Visible. Some small-enterprise sheets and every general-enterprise sheet are removed from the
 * workbook when their tab is not visible. Each filled sheet gets header text (cutoff date,
 * enterprise name, fill date) and grid rows copied cell by cell from a fixed start row. A status
 * label, first-sheet selection, protection and the save to disk always come last, in that order.
 */
using Mibeto.KJPT.Client.Commons;
using Mibeto.KJPT.ClientEntity.Common;
using Mibeto.KJPT.Client.JRQY.Windows;
using Mibeto.KJPT.Client.Server;
using Microsoft.Expression.Drawing.Shapes;
using Microsoft.Win32;
using NPOI.HSSF.UserModel;
using NPOI.HSSF.Util;
using NPOI.SS.UserModel;
using NPOI.XSSF.UserModel;
using System;
using System.IO;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Shapes;

namespace Mibeto.KJPT.Client.JRQY.UserControls
{
    /// <summary>
    /// UCFinancialApplyManage_NB.xaml 的交互逻辑
    /// </summary>
    public partial class UCFinancialApplyManage_NB : UserControl
    {
        /// <summary>
        /// Excel导出-正常导出
        /// </summary>
        /// <param name="savePath">保存路径</param>
        /// <param name="isSubmitOut">true：导出_申报成功,false：导出_申报中间数据</param>
        private void ExportExcel(string savePath, bool isSubmitOut = false)
        {
            // All the work sits in one try block whose catch rethrows, so any failure reaches the
            // caller. The failure can come from the template lookup, a status lookup, a cell write
            // or the save. ExcelSave is the last statement, so a failure earlier means this method
            // never writes to savePath.
            try
            {
                // sbztm holds the status label that ExcelSetSheetStat stamps onto the workbook
                // near the end. Its final value is decided by the check that follows the category
                // blocks.
                string sbztm = "";
                string extension = System.IO.Path.GetExtension(savePath);
                // xls is the workbook this method opens and writes.
                HSSFWorkbook xls = null;
                XSSFWorkbook xlsx = null;
                // sheet is shared by every statement section below. Each section sets it to null
                // before looking up its own sheet, so a section cannot act on the sheet left over
                // from the section before it when xls is null.
                ISheet sheet = null;
                // frmFileName stays empty when CWBBLB_DM matches none of the six cases. No
                // category block below runs in that case, and only the closing status, select,
                // protect and save steps act on whatever ExcelOpen_97_2003 returns.
                string frmFileName = "";
                // Maps each category code to a template under ExcelTemplate\FinanceReports in the
                // application's base directory. For example, ZL1001036 opens the banking template
                // 金融企业财务报表（银行类）.xls. Every path here ends in .xls, which matches opening it below
                // as a 97-2003 workbook.
                switch (CWBBLB_DM)
                {
                    case "ZL1001001": // 一般企业财务报表
                        frmFileName = AppDomain.CurrentDomain.BaseDirectory + "ExcelTemplate\\FinanceReports\\2013一般企业财务报表.xls";
                        break;
                    case "ZL1001003": // 小企业会计准则财务报表
                        frmFileName = AppDomain.CurrentDomain.BaseDirectory + "ExcelTemplate\\FinanceReports\\2013小企业会计准则类报表.xls";
                        break;
                    case "ZL1001036": // 金融企业财务报表（银行类）
                        frmFileName = AppDomain.CurrentDomain.BaseDirectory + "ExcelTemplate\\FinanceReports\\金融企业财务报表（银行类）.xls";
                        break;
                    case "ZL1001037": // 金融企业财务报表（证券类）
                        frmFileName = AppDomain.CurrentDomain.BaseDirectory + "ExcelTemplate\\FinanceReports\\金融企业财务报表（证券类）.xls";
                        break;
                    case "ZL1001038": // 金融企业财务报表（保险类）
                        frmFileName = AppDomain.CurrentDomain.BaseDirectory + "ExcelTemplate\\FinanceReports\\金融企业财务报表（保险类）.xls";
                        break;
                    case "ZL1001039": // 金融企业财务报表（担保类）
                        frmFileName = AppDomain.CurrentDomain.BaseDirectory + "ExcelTemplate\\FinanceReports\\金融企业财务报表（担保类）.xls";
                        break;
                }

                // Loads the chosen template into memory as an HSSFWorkbook. All later reads and
                // writes go to this in-memory copy. The result is saved to savePath, never back to
                // frmFileName, so the template stays reusable for the next export.
                xls = Mibeto.KJPT.Client.Commons.Common.ExcelOpen_97_2003(frmFileName);
                #region 金融企业财务报表（银行类）
                // Banking category. It has four statements: balance sheet, profit, cash flow and
                // owners' equity. Each section follows the same pattern: reset sheet, find it by
                // name, test the tab's visibility, then write the header and rows. A hidden tab
                // here leaves its sheet in the file with the template's contents; there is no
                // removal branch.
                if (CWBBLB_DM == "ZL1001036")
                {
                    #region 资产负债表
                    // Resetting to null before the lookup keeps this section from reusing a sheet
                    // from an earlier section.
                    sheet = null;
                    if (xls != null)
                    {
                        sheet = xls.GetSheet("资产负债表");
                    }
                    // Only Visibility.Visible passes this test, so a tab that is Collapsed or
                    // Hidden both skip filling this sheet.
                    if (this.tiZCFZB_YHL.Visibility == Visibility.Visible)
                    {
                        // In this template the header lines sit at zero-based rows 3 and 4 (Excel
                        // rows 4 and 5). NPOI's GetRow returns null for a row the template does
                        // not contain, so these rows must already exist. CREATE_NULL_AS_BLANK does
                        // create a missing cell inside an existing row. The date is formatted with
                        // a four-digit year and two-digit month and day, followed by the 年, 月 and
                        // 日 markers.
                        sheet.GetRow(3).GetCell(0, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("截止日期：" + SSJSRQ.ToString("yyyy年MM月dd日"));
                        sheet.GetRow(4).GetCell(0, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("编制单位：" + App.SelectedQYXX.QYMC);
                        // On the balance sheet the fill date goes to column 4 (Excel E). The
                        // profit and cash-flow sheets put it in column 1, and the equity sheet in
                        // column 10, to follow each template's layout.
                        sheet.GetRow(4).GetCell(4, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("填报日期：" + TBRQ.ToString("yyyy年MM月dd日"));


                        // Data starts at zero-based row 6 (Excel row 7), and grid item i goes to
                        // row i + 6. With 40 items, the last row written is 45. No rows are
                        // inserted here, so the template must already hold rows 6 through 6 +
                        // Count − 1.
                        int iBRow = 6;
                        for (int i = 0; i < this.rdgBankZCFZB.DataSource.Count; i++)
                        {

                            // Each grid item fills two column pairs: 2 and 3 (C, D) for the left
                            // half of the statement, and 6 and 7 (G, H) for the right half.
                            // Columns 0, 1, 4 and 5 keep the template's own labels.
                            sheet.GetRow(i + iBRow).GetCell(2, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(this.rdgBankZCFZB.DataSource[i].NCS1);
                            sheet.GetRow(i + iBRow).GetCell(3, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(this.rdgBankZCFZB.DataSource[i].NMS1);
                            sheet.GetRow(i + iBRow).GetCell(6, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(this.rdgBankZCFZB.DataSource[i].NCS2);
                            sheet.GetRow(i + iBRow).GetCell(7, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(this.rdgBankZCFZB.DataSource[i].NMS2);
                        }

                    }
                    #endregion

                    #region 利润表
                    // The profit sheet uses the same two header rows and data start as the balance
                    // sheet. Only the fill-date column changes.
                    sheet = null;
                    if (xls != null)
                    {
                        sheet = xls.GetSheet("利润表");
                    }
                    if (this.tiLRB_YHL.Visibility == Visibility.Visible)
                    {
                        // Cutoff date and enterprise name keep the same cells as the balance
                        // sheet: row 3 and row 4, column 0.
                        sheet.GetRow(3).GetCell(0, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("截止日期：" + SSJSRQ.ToString("yyyy年MM月dd日"));
                        sheet.GetRow(4).GetCell(0, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("编制单位：" + App.SelectedQYXX.QYMC);
                        // Fill date in column 1 (Excel B) for this template's profit sheet.
                        sheet.GetRow(4).GetCell(1, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("填报日期：" + TBRQ.ToString("yyyy年MM月dd日"));


                        // Profit data also begins at row 6: item 0 → Excel row 7, item 1 → Excel
                        // row 8, and so on.
                        int iBRow = 6;
                        for (int i = 0; i < this.rdgBankLRB.DataSource.Count; i++)
                        {

                            // SNJE and BQJE go to columns 2 and 3. Their counterparts SNJE1 and
                            // BQJE1 go to columns 6 and 7, mirroring the two-half layout of the
                            // balance sheet.
                            sheet.GetRow(i + iBRow).GetCell(2, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(this.rdgBankLRB.DataSource[i].SNJE);
                            sheet.GetRow(i + iBRow).GetCell(3, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(this.rdgBankLRB.DataSource[i].BQJE);
                            sheet.GetRow(i + iBRow).GetCell(6, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(this.rdgBankLRB.DataSource[i].SNJE1);
                            sheet.GetRow(i + iBRow).GetCell(7, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(this.rdgBankLRB.DataSource[i].BQJE1);
                        }
                    }
                    #endregion

                    #region 现金流量表
                    // The cash-flow section reuses the profit sheet's exact layout: the same
                    // header cells, start row and field names.
                    sheet = null;
                    if (xls != null)
                    {
                        sheet = xls.GetSheet("现金流量表");
                    }
                    // Filled only while tiXJLLB_YHL is Visible.
                    if (this.tiXJLLB_YHL.Visibility == Visibility.Visible)
                    {
                        sheet.GetRow(3).GetCell(0, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("截止日期：" + SSJSRQ.ToString("yyyy年MM月dd日"));
                        sheet.GetRow(4).GetCell(0, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("编制单位：" + App.SelectedQYXX.QYMC);
                        sheet.GetRow(4).GetCell(1, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("填报日期：" + TBRQ.ToString("yyyy年MM月dd日"));


                        int iBRow = 6;
                        for (int i = 0; i < this.rdgBankXJLLB.DataSource.Count; i++)
                        {

                            // Same mapping as the profit sheet: SNJE → C, BQJE → D, SNJE1 → G,
                            // BQJE1 → H.
                            sheet.GetRow(i + iBRow).GetCell(2, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(this.rdgBankXJLLB.DataSource[i].SNJE);
                            sheet.GetRow(i + iBRow).GetCell(3, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(this.rdgBankXJLLB.DataSource[i].BQJE);
                            sheet.GetRow(i + iBRow).GetCell(6, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(this.rdgBankXJLLB.DataSource[i].SNJE1);
                            sheet.GetRow(i + iBRow).GetCell(7, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(this.rdgBankXJLLB.DataSource[i].BQJE1);
                        }
                    }
                    #endregion

                    #region 所有者权益变动表
                    // The equity sheet has a wider, deeper layout than the other three statements.
                    sheet = null;
                    if (xls != null)
                    {
                        sheet = xls.GetSheet("所有者权益变动表");
                    }
                    // Filled only while tiSRZQYBDB_YHL is Visible.
                    if (this.tiSRZQYBDB_YHL.Visibility == Visibility.Visible)
                    {
                        sheet.GetRow(3).GetCell(0, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("截止日期：" + SSJSRQ.ToString("yyyy年MM月dd日"));
                        sheet.GetRow(4).GetCell(0, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("编制单位：" + App.SelectedQYXX.QYMC);
                        // Fill date lands in column 10 (Excel K) because this sheet is about
                        // twenty columns wide.
                        sheet.GetRow(4).GetCell(10, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("填报日期：" + TBRQ.ToString("yyyy年MM月dd日"));


                        // Equity data starts at zero-based row 9 (Excel row 10), three rows below
                        // the other sheets, because of the extra header rows. Item i is written to
                        // row i + 9, so 12 items occupy rows 9 to 20.
                        int iBRow = 9;
                        for (int i = 0; i < this.rdgBankSYZQYBDB.DataSource.Count; i++)
                        {

                            // The nine fields prefixed BNJE fill columns 2 through 10 in a fixed
                            // order.
                            sheet.GetRow(i + iBRow).GetCell(2, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(this.rdgBankSYZQYBDB.DataSource[i].BNJE_MGS_SSZB);
                            sheet.GetRow(i + iBRow).GetCell(3, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(this.rdgBankSYZQYBDB.DataSource[i].BNJE_MGS_ZBGJ);
                            sheet.GetRow(i + iBRow).GetCell(4, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(this.rdgBankSYZQYBDB.DataSource[i].BNJE_MGS_JKCG);
                            sheet.GetRow(i + iBRow).GetCell(5, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(this.rdgBankSYZQYBDB.DataSource[i].BNJE_MGS_YYGJ);
                            sheet.GetRow(i + iBRow).GetCell(6, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(this.rdgBankSYZQYBDB.DataSource[i].BNJE_MGS_YBFXZB);
                            sheet.GetRow(i + iBRow).GetCell(7, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(this.rdgBankSYZQYBDB.DataSource[i].BNJE_MGS_WFPLR);
                            sheet.GetRow(i + iBRow).GetCell(8, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(this.rdgBankSYZQYBDB.DataSource[i].BNJE_MGS_QT);
                            sheet.GetRow(i + iBRow).GetCell(9, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(this.rdgBankSYZQYBDB.DataSource[i].BNJE_SSGDQY);
                            sheet.GetRow(i + iBRow).GetCell(10, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(this.rdgBankSYZQYBDB.DataSource[i].BNJE_SYZQYHJ);

                            // The nine matching SNJE fields fill columns 11 through 19 in the same
                            // order. A field written to column c for BNJE therefore has its SNJE
                            // twin at column c + 9: SSZB at 2 and 11, up to SYZQYHJ at 10 and 19.
                            sheet.GetRow(i + iBRow).GetCell(11, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(this.rdgBankSYZQYBDB.DataSource[i].SNJE_MGS_SSZB);
                            sheet.GetRow(i + iBRow).GetCell(12, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(this.rdgBankSYZQYBDB.DataSource[i].SNJE_MGS_ZBGJ);
                            sheet.GetRow(i + iBRow).GetCell(13, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(this.rdgBankSYZQYBDB.DataSource[i].SNJE_MGS_JKCG);
                            sheet.GetRow(i + iBRow).GetCell(14, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(this.rdgBankSYZQYBDB.DataSource[i].SNJE_MGS_YYGJ);
                            sheet.GetRow(i + iBRow).GetCell(15, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(this.rdgBankSYZQYBDB.DataSource[i].SNJE_MGS_YBFXZB);
                            sheet.GetRow(i + iBRow).GetCell(16, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(this.rdgBankSYZQYBDB.DataSource[i].SNJE_MGS_WFPLR);
                            sheet.GetRow(i + iBRow).GetCell(17, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(this.rdgBankSYZQYBDB.DataSource[i].SNJE_MGS_QT);
                            sheet.GetRow(i + iBRow).GetCell(18, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(this.rdgBankSYZQYBDB.DataSource[i].SNJE_SSGDQY);
                            sheet.GetRow(i + iBRow).GetCell(19, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(this.rdgBankSYZQYBDB.DataSource[i].SNJE_SYZQYHJ);
                        }
                    }
                    #endregion

                    // Looks up the report status entry in two steps: first by the selected
                    // enterprise's QYSH, then by the key "N" plus the category code, here
                    // "NZL1001036". Its SBZT_DM is passed to PrintGetSBZTM.
                    sbztm = Mibeto.KJPT.Client.Commons.Common.PrintGetSBZTM(App.EnterpriseReportStatusList[App.SelectedQYXX.QYSH]["NZL1001036"].SBZT_DM);
                }
                #endregion

                #region 金融企业财务报表（保险类）
                // Insurance category. It mirrors the banking block exactly: the same four sheet
                // names, header rows, start rows, columns and field names. Only the grids
                // (rdgInsurance…), the tab items (…_BXL) and the status key differ.
                if (CWBBLB_DM == "ZL1001038")
                {
                    #region 资产负债表
                    sheet = null;
                    if (xls != null)
                    {
                        sheet = xls.GetSheet("资产负债表");
                    }
                    // Filled only while tiZCFZB_BXL is Visible.
                    if (this.tiZCFZB_BXL.Visibility == Visibility.Visible)
                    {
                        sheet.GetRow(3).GetCell(0, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("截止日期：" + SSJSRQ.ToString("yyyy年MM月dd日"));
                        sheet.GetRow(4).GetCell(0, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("编制单位：" + App.SelectedQYXX.QYMC);
                        sheet.GetRow(4).GetCell(4, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("填报日期：" + TBRQ.ToString("yyyy年MM月dd日"));


                        // Row 6 start, as for banking: item i → row i + 6.
                        int iBRow = 6;
                        for (int i = 0; i < this.rdgInsuranceZCFZB.DataSource.Count; i++)
                        {

                            // NCS1/NMS1 → C/D, NCS2/NMS2 → G/H.
                            sheet.GetRow(i + iBRow).GetCell(2, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(this.rdgInsuranceZCFZB.DataSource[i].NCS1);
                            sheet.GetRow(i + iBRow).GetCell(3, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(this.rdgInsuranceZCFZB.DataSource[i].NMS1);
                            sheet.GetRow(i + iBRow).GetCell(6, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(this.rdgInsuranceZCFZB.DataSource[i].NCS2);
                            sheet.GetRow(i + iBRow).GetCell(7, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(this.rdgInsuranceZCFZB.DataSource[i].NMS2);
                        }

                    }
                    #endregion

                    #region 利润表
                    sheet = null;
                    if (xls != null)
                    {
                        sheet = xls.GetSheet("利润表");
                    }
                    // Insurance profit sheet. It has the same header cells as the banking profit
                    // sheet, including the fill date in column 1.
                    if (this.tiLRB_BXL.Visibility == Visibility.Visible)
                    {
                        sheet.GetRow(3).GetCell(0, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("截止日期：" + SSJSRQ.ToString("yyyy年MM月dd日"));
                        sheet.GetRow(4).GetCell(0, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("编制单位：" + App.SelectedQYXX.QYMC);
                        sheet.GetRow(4).GetCell(1, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("填报日期：" + TBRQ.ToString("yyyy年MM月dd日"));


                        int iBRow = 6;
                        for (int i = 0; i < this.rdgInsuranceLRB.DataSource.Count; i++)
                        {

                            // SNJE, BQJE, SNJE1 and BQJE1 go to columns 2, 3, 6 and 7.
                            sheet.GetRow(i + iBRow).GetCell(2, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(this.rdgInsuranceLRB.DataSource[i].SNJE);
                            sheet.GetRow(i + iBRow).GetCell(3, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(this.rdgInsuranceLRB.DataSource[i].BQJE);
                            sheet.GetRow(i + iBRow).GetCell(6, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(this.rdgInsuranceLRB.DataSource[i].SNJE1);
                            sheet.GetRow(i + iBRow).GetCell(7, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(this.rdgInsuranceLRB.DataSource[i].BQJE1);
                        }
                    }
                    #endregion

                    #region 现金流量表
                    sheet = null;
                    if (xls != null)
                    {
                        sheet = xls.GetSheet("现金流量表");
                    }
                    // Insurance cash-flow sheet, filled from rdgInsuranceXJLLB with the
                    // profit-sheet layout.
                    if (this.tiXJLLB_BXL.Visibility == Visibility.Visible)
                    {
                        sheet.GetRow(3).GetCell(0, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("截止日期：" + SSJSRQ.ToString("yyyy年MM月dd日"));
                        sheet.GetRow(4).GetCell(0, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("编制单位：" + App.SelectedQYXX.QYMC);
                        sheet.GetRow(4).GetCell(1, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("填报日期：" + TBRQ.ToString("yyyy年MM月dd日"));


                        int iBRow = 6;
                        for (int i = 0; i < this.rdgInsuranceXJLLB.DataSource.Count; i++)
                        {

                            sheet.GetRow(i + iBRow).GetCell(2, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(this.rdgInsuranceXJLLB.DataSource[i].SNJE);
                            sheet.GetRow(i + iBRow).GetCell(3, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(this.rdgInsuranceXJLLB.DataSource[i].BQJE);
                            sheet.GetRow(i + iBRow).GetCell(6, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(this.rdgInsuranceXJLLB.DataSource[i].SNJE1);
                            sheet.GetRow(i + iBRow).GetCell(7, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(this.rdgInsuranceXJLLB.DataSource[i].BQJE1);
                        }
                    }
                    #endregion

                    #region 所有者权益变动表
                    sheet = null;
                    if (xls != null)
                    {
                        sheet = xls.GetSheet("所有者权益变动表");
                    }
                    // Insurance equity sheet. Note the tab item is tiSYZQYBDB_BXL, while the
                    // banking counterpart is named tiSRZQYBDB_YHL.
                    if (this.tiSYZQYBDB_BXL.Visibility == Visibility.Visible)
                    {
                        sheet.GetRow(3).GetCell(0, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("截止日期：" + SSJSRQ.ToString("yyyy年MM月dd日"));
                        sheet.GetRow(4).GetCell(0, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("编制单位：" + App.SelectedQYXX.QYMC);
                        sheet.GetRow(4).GetCell(10, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("填报日期：" + TBRQ.ToString("yyyy年MM月dd日"));


                        // Start row 9, with 9 BNJE columns (2–10) and 9 SNJE columns (11–19), as
                        // in the banking equity sheet.
                        int iBRow = 9;
                        for (int i = 0; i < this.rdgInsuranceSYZQYBDB.DataSource.Count; i++)
                        {

                            sheet.GetRow(i + iBRow).GetCell(2, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(this.rdgInsuranceSYZQYBDB.DataSource[i].BNJE_MGS_SSZB);
                            sheet.GetRow(i + iBRow).GetCell(3, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(this.rdgInsuranceSYZQYBDB.DataSource[i].BNJE_MGS_ZBGJ);
                            sheet.GetRow(i + iBRow).GetCell(4, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(this.rdgInsuranceSYZQYBDB.DataSource[i].BNJE_MGS_JKCG);
                            sheet.GetRow(i + iBRow).GetCell(5, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(this.rdgInsuranceSYZQYBDB.DataSource[i].BNJE_MGS_YYGJ);
                            sheet.GetRow(i + iBRow).GetCell(6, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(this.rdgInsuranceSYZQYBDB.DataSource[i].BNJE_MGS_YBFXZB);
                            sheet.GetRow(i + iBRow).GetCell(7, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(this.rdgInsuranceSYZQYBDB.DataSource[i].BNJE_MGS_WFPLR);
                            sheet.GetRow(i + iBRow).GetCell(8, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(this.rdgInsuranceSYZQYBDB.DataSource[i].BNJE_MGS_QT);
                            sheet.GetRow(i + iBRow).GetCell(9, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(this.rdgInsuranceSYZQYBDB.DataSource[i].BNJE_SSGDQY);
                            sheet.GetRow(i + iBRow).GetCell(10, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(this.rdgInsuranceSYZQYBDB.DataSource[i].BNJE_SYZQYHJ);

                            sheet.GetRow(i + iBRow).GetCell(11, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(this.rdgInsuranceSYZQYBDB.DataSource[i].SNJE_MGS_SSZB);
                            sheet.GetRow(i + iBRow).GetCell(12, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(this.rdgInsuranceSYZQYBDB.DataSource[i].SNJE_MGS_ZBGJ);
                            sheet.GetRow(i + iBRow).GetCell(13, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(this.rdgInsuranceSYZQYBDB.DataSource[i].SNJE_MGS_JKCG);
                            sheet.GetRow(i + iBRow).GetCell(14, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(this.rdgInsuranceSYZQYBDB.DataSource[i].SNJE_MGS_YYGJ);
                            sheet.GetRow(i + iBRow).GetCell(15, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(this.rdgInsuranceSYZQYBDB.DataSource[i].SNJE_MGS_YBFXZB);
                            sheet.GetRow(i + iBRow).GetCell(16, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(this.rdgInsuranceSYZQYBDB.DataSource[i].SNJE_MGS_WFPLR);
                            sheet.GetRow(i + iBRow).GetCell(17, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(this.rdgInsuranceSYZQYBDB.DataSource[i].SNJE_MGS_QT);
                            sheet.GetRow(i + iBRow).GetCell(18, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(this.rdgInsuranceSYZQYBDB.DataSource[i].SNJE_SSGDQY);
                            sheet.GetRow(i + iBRow).GetCell(19, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(this.rdgInsuranceSYZQYBDB.DataSource[i].SNJE_SYZQYHJ);
                        }
                    }
                    #endregion

                    // Status entry key for this category is "NZL1001038".
                    sbztm = Mibeto.KJPT.Client.Commons.Common.PrintGetSBZTM(App.EnterpriseReportStatusList[App.SelectedQYXX.QYSH]["NZL1001038"].SBZT_DM);
                }
                #endregion

                #region 金融企业财务报表（证券类）
                // Securities category. It has the same four sheets and layouts as banking and
                // insurance. Its balance-sheet grid uses NCYE/QMYE field pairs rather than
                // NCS/NMS.
                if (CWBBLB_DM == "ZL1001037")
                {
                    #region 资产负债表
                    sheet = null;
                    if (xls != null)
                    {
                        sheet = xls.GetSheet("资产负债表");
                    }
                    // Filled only while tiZCFZB_ZQL is Visible.
                    if (this.tiZCFZB_ZQL.Visibility == Visibility.Visible)
                    {
                        sheet.GetRow(3).GetCell(0, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("截止日期：" + SSJSRQ.ToString("yyyy年MM月dd日"));
                        sheet.GetRow(4).GetCell(0, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("编制单位：" + App.SelectedQYXX.QYMC);
                        sheet.GetRow(4).GetCell(4, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("填报日期：" + TBRQ.ToString("yyyy年MM月dd日"));


                        int iBRow = 6;
                        for (int i = 0; i < this.rdgSecurityZCFZB.DataSource.Count; i++)
                        {

                            // NCYE1 → C, QMYE1 → D, NCYE2 → G, QMYE2 → H. This puts the NCYE value
                            // in the left column of each pair.
                            sheet.GetRow(i + iBRow).GetCell(2, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(this.rdgSecurityZCFZB.DataSource[i].NCYE1);
                            sheet.GetRow(i + iBRow).GetCell(3, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(this.rdgSecurityZCFZB.DataSource[i].QMYE1);
                            sheet.GetRow(i + iBRow).GetCell(6, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(this.rdgSecurityZCFZB.DataSource[i].NCYE2);
                            sheet.GetRow(i + iBRow).GetCell(7, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(this.rdgSecurityZCFZB.DataSource[i].QMYE2);
                        }

                    }
                    #endregion

                    #region 利润表
                    sheet = null;
                    if (xls != null)
                    {
                        sheet = xls.GetSheet("利润表");
                    }
                    // Securities profit sheet: header rows 3/4, fill date in column 1, data from
                    // row 6.
                    if (this.tiLRB_ZQL.Visibility == Visibility.Visible)
                    {
                        sheet.GetRow(3).GetCell(0, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("截止日期：" + SSJSRQ.ToString("yyyy年MM月dd日"));
                        sheet.GetRow(4).GetCell(0, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("编制单位：" + App.SelectedQYXX.QYMC);
                        sheet.GetRow(4).GetCell(1, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("填报日期：" + TBRQ.ToString("yyyy年MM月dd日"));


                        int iBRow = 6;
                        for (int i = 0; i < this.rdgSecurityLRB.DataSource.Count; i++)
                        {

                            // Same four-column mapping (2, 3, 6, 7) as the other
                            // financial-enterprise profit sheets.
                            sheet.GetRow(i + iBRow).GetCell(2, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(this.rdgSecurityLRB.DataSource[i].SNJE);
                            sheet.GetRow(i + iBRow).GetCell(3, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(this.rdgSecurityLRB.DataSource[i].BQJE);
                            sheet.GetRow(i + iBRow).GetCell(6, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(this.rdgSecurityLRB.DataSource[i].SNJE1);
                            sheet.GetRow(i + iBRow).GetCell(7, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(this.rdgSecurityLRB.DataSource[i].BQJE1);
                        }
                    }
                    #endregion

                    #region 现金流量表
                    sheet = null;
                    if (xls != null)
                    {
                        sheet = xls.GetSheet("现金流量表");
                    }
                    // Securities cash-flow sheet, written from rdgSecurityXJLLB.
                    if (this.tiXJLLB_ZQL.Visibility == Visibility.Visible)
                    {
                        sheet.GetRow(3).GetCell(0, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("截止日期：" + SSJSRQ.ToString("yyyy年MM月dd日"));
                        sheet.GetRow(4).GetCell(0, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("编制单位：" + App.SelectedQYXX.QYMC);
                        sheet.GetRow(4).GetCell(1, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("填报日期：" + TBRQ.ToString("yyyy年MM月dd日"));


                        int iBRow = 6;
                        for (int i = 0; i < this.rdgSecurityXJLLB.DataSource.Count; i++)
                        {

                            sheet.GetRow(i + iBRow).GetCell(2, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(this.rdgSecurityXJLLB.DataSource[i].SNJE);
                            sheet.GetRow(i + iBRow).GetCell(3, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(this.rdgSecurityXJLLB.DataSource[i].BQJE);
                            sheet.GetRow(i + iBRow).GetCell(6, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(this.rdgSecurityXJLLB.DataSource[i].SNJE1);
                            sheet.GetRow(i + iBRow).GetCell(7, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(this.rdgSecurityXJLLB.DataSource[i].BQJE1);
                        }
                    }
                    #endregion

                    #region 所有者权益变动表
                    sheet = null;
                    if (xls != null)
                    {
                        sheet = xls.GetSheet("所有者权益变动表");
                    }
                    // Securities equity sheet: fill date in column 10, rows from 9, columns 2–19.
                    if (this.tiSYZQYBDB_ZQL.Visibility == Visibility.Visible)
                    {
                        sheet.GetRow(3).GetCell(0, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("截止日期：" + SSJSRQ.ToString("yyyy年MM月dd日"));
                        sheet.GetRow(4).GetCell(0, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("编制单位：" + App.SelectedQYXX.QYMC);
                        sheet.GetRow(4).GetCell(10, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("填报日期：" + TBRQ.ToString("yyyy年MM月dd日"));


                        int iBRow = 9;
                        for (int i = 0; i < this.rdgSecuritySYZQYBDB.DataSource.Count; i++)
                        {

                            sheet.GetRow(i + iBRow).GetCell(2, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(this.rdgSecuritySYZQYBDB.DataSource[i].BNJE_MGS_SSZB);
                            sheet.GetRow(i + iBRow).GetCell(3, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(this.rdgSecuritySYZQYBDB.DataSource[i].BNJE_MGS_ZBGJ);
                            sheet.GetRow(i + iBRow).GetCell(4, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(this.rdgSecuritySYZQYBDB.DataSource[i].BNJE_MGS_JKCG);
                            sheet.GetRow(i + iBRow).GetCell(5, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(this.rdgSecuritySYZQYBDB.DataSource[i].BNJE_MGS_YYGJ);
                            sheet.GetRow(i + iBRow).GetCell(6, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(this.rdgSecuritySYZQYBDB.DataSource[i].BNJE_MGS_YBFXZB);
                            sheet.GetRow(i + iBRow).GetCell(7, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(this.rdgSecuritySYZQYBDB.DataSource[i].BNJE_MGS_WFPLR);
                            sheet.GetRow(i + iBRow).GetCell(8, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(this.rdgSecuritySYZQYBDB.DataSource[i].BNJE_MGS_QT);
                            sheet.GetRow(i + iBRow).GetCell(9, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(this.rdgSecuritySYZQYBDB.DataSource[i].BNJE_SSGDQY);
                            sheet.GetRow(i + iBRow).GetCell(10, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(this.rdgSecuritySYZQYBDB.DataSource[i].BNJE_SYZQYHJ);

                            sheet.GetRow(i + iBRow).GetCell(11, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(this.rdgSecuritySYZQYBDB.DataSource[i].SNJE_MGS_SSZB);
                            sheet.GetRow(i + iBRow).GetCell(12, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(this.rdgSecuritySYZQYBDB.DataSource[i].SNJE_MGS_ZBGJ);
                            sheet.GetRow(i + iBRow).GetCell(13, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(this.rdgSecuritySYZQYBDB.DataSource[i].SNJE_MGS_JKCG);
                            sheet.GetRow(i + iBRow).GetCell(14, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(this.rdgSecuritySYZQYBDB.DataSource[i].SNJE_MGS_YYGJ);
                            sheet.GetRow(i + iBRow).GetCell(15, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(this.rdgSecuritySYZQYBDB.DataSource[i].SNJE_MGS_YBFXZB);
                            sheet.GetRow(i + iBRow).GetCell(16, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(this.rdgSecuritySYZQYBDB.DataSource[i].SNJE_MGS_WFPLR);
                            sheet.GetRow(i + iBRow).GetCell(17, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(this.rdgSecuritySYZQYBDB.DataSource[i].SNJE_MGS_QT);
                            sheet.GetRow(i + iBRow).GetCell(18, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(this.rdgSecuritySYZQYBDB.DataSource[i].SNJE_SSGDQY);
                            sheet.GetRow(i + iBRow).GetCell(19, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(this.rdgSecuritySYZQYBDB.DataSource[i].SNJE_SYZQYHJ);
                        }
                    }
                    #endregion
                    // Status entry key for this category is "NZL1001037".
                    sbztm = Mibeto.KJPT.Client.Commons.Common.PrintGetSBZTM(App.EnterpriseReportStatusList[App.SelectedQYXX.QYSH]["NZL1001037"].SBZT_DM);
                }
                #endregion
                #region 金融企业财务报表（担保类）
                // Guarantee category. It has three statements rather than four: the balance sheet,
                // a combined profit-and-distribution statement stored on the sheet named 利润表, and
                // the equity statement. There is no cash-flow section.
                if (CWBBLB_DM == "ZL1001039")
                {
                    #region 资产负债表
                    sheet = null;
                    if (xls != null)
                    {
                        sheet = xls.GetSheet("资产负债表");
                    }
                    if (xlsx != null)
                    {
                        sheet = xlsx.GetSheet("资产负债表");
                    }
                    // Filled only while tiZCFZB_DBL is Visible.
                    if (this.tiZCFZB_DBL.Visibility == Visibility.Visible)
                    {
                        sheet.GetRow(3).GetCell(0, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("截止日期：" + SSJSRQ.ToString("yyyy年MM月dd日"));
                        sheet.GetRow(4).GetCell(0, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("编制单位：" + App.SelectedQYXX.QYMC);
                        sheet.GetRow(4).GetCell(4, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("填报日期：" + TBRQ.ToString("yyyy年MM月dd日"));


                        int iBRow = 6;
                        for (int i = 0; i < this.rdgGuaranteeZCFZB.DataSource.Count; i++)
                        {

                            // The balance-sheet mapping is the same as banking: NCS1/NMS1 to C/D
                            // and NCS2/NMS2 to G/H.
                            sheet.GetRow(i + iBRow).GetCell(2, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(this.rdgGuaranteeZCFZB.DataSource[i].NCS1);
                            sheet.GetRow(i + iBRow).GetCell(3, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(this.rdgGuaranteeZCFZB.DataSource[i].NMS1);
                            sheet.GetRow(i + iBRow).GetCell(6, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(this.rdgGuaranteeZCFZB.DataSource[i].NCS2);
                            sheet.GetRow(i + iBRow).GetCell(7, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(this.rdgGuaranteeZCFZB.DataSource[i].NMS2);
                        }

                    }
                    #endregion

                    #region 利润．利润分配表
                    sheet = null;
                    if (xls != null)
                    {
                        sheet = xls.GetSheet("利润表");
                    }
                    if (xlsx != null)
                    {
                        sheet = xlsx.GetSheet("利润表");
                    }
                    // Unlike the bank, insurance and securities profit sheets, this one puts the
                    // fill date in column 4 (E).
                    if (this.tiLRJLRFPB_DBL.Visibility == Visibility.Visible)
                    {
                        sheet.GetRow(3).GetCell(0, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("截止日期：" + SSJSRQ.ToString("yyyy年MM月dd日"));
                        sheet.GetRow(4).GetCell(0, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("编制单位：" + App.SelectedQYXX.QYMC);
                        sheet.GetRow(4).GetCell(4, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("填报日期：" + TBRQ.ToString("yyyy年MM月dd日"));


                        int iBRow = 6;
                        for (int i = 0; i < this.rdgGuaranteeLRJLRFPB.DataSource.Count; i++)
                        {

                            // SNS1 and BNS1 fill columns 2 and 3; SNS2 and BNS2 fill columns 6 and
                            // 7.
                            sheet.GetRow(i + iBRow).GetCell(2, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(this.rdgGuaranteeLRJLRFPB.DataSource[i].SNS1);
                            sheet.GetRow(i + iBRow).GetCell(3, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(this.rdgGuaranteeLRJLRFPB.DataSource[i].BNS1);
                            sheet.GetRow(i + iBRow).GetCell(6, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(this.rdgGuaranteeLRJLRFPB.DataSource[i].SNS2);
                            sheet.GetRow(i + iBRow).GetCell(7, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(this.rdgGuaranteeLRJLRFPB.DataSource[i].BNS2);
                        }
                    }
                    #endregion

                    #region 所有者权益（或股东权益）变动表
                    sheet = null;
                    if (xls != null)
                    {
                        sheet = xls.GetSheet("所有者权益变动表");
                    }
                    if (xlsx != null)
                    {
                        sheet = xlsx.GetSheet("所有者权益变动表");
                    }
                    // The equity sheet here has a different header layout, with the fill date in
                    // column 3 (D).
                    if (this.tiSYZQYZJBDB_DBL.Visibility == Visibility.Visible)
                    {
                        sheet.GetRow(3).GetCell(0, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("截止日期：" + SSJSRQ.ToString("yyyy年MM月dd日"));
                        sheet.GetRow(4).GetCell(0, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("编制单位：" + App.SelectedQYXX.QYMC);
                        sheet.GetRow(4).GetCell(3, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("填报日期：" + TBRQ.ToString("yyyy年MM月dd日"));

                        // The start offset is written as the literal 6 rather than an iBRow
                        // variable. Item i goes to row i + 6, so item 0 lands on Excel row 7.
                        for (int i = 0; i < this.rdgGuaranteeSYZQYZJBDB.DataSource.Count; i++)
                        {

                            // Only two values per row are written, JE1 to column 2 (C) and JE2 to
                            // column 5 (F). The columns between them keep template content.
                            sheet.GetRow(i + 6).GetCell(2, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(this.rdgGuaranteeSYZQYZJBDB.DataSource[i].JE1);
                            sheet.GetRow(i + 6).GetCell(5, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(this.rdgGuaranteeSYZQYZJBDB.DataSource[i].JE2);
                        }
                    }
                    #endregion

                    // Status entry key for this category is "NZL1001039".
                    sbztm = Mibeto.KJPT.Client.Commons.Common.PrintGetSBZTM(App.EnterpriseReportStatusList[App.SelectedQYXX.QYSH]["NZL1001039"].SBZT_DM);
                }
                #endregion

                #region 小企业会计准则类报表
                // Small-enterprise category. It has five sheets, including separate monthly and
                // annual profit and cash-flow sheets. Header rows are one higher than in the
                // financial-enterprise templates (2 and 3), and data starts at row 5. When their
                // tabs are not Visible, the four profit and cash-flow sheets are removed from the
                // exported workbook. The balance sheet has no removal branch and is simply left
                // unfilled.
                if (CWBBLB_DM == "ZL1001003")
                {
                    #region 资产负债表
                    sheet = null;
                    if (xls != null)
                    {
                        sheet = xls.GetSheet("资产负债表");
                    }
                    // Filled only while tiZCFZB_XQY is Visible.
                    if (this.tiZCFZB_XQY.Visibility == Visibility.Visible)
                    {
                        // Cutoff date at row 2, column 0 (Excel A3). The enterprise name and fill
                        // date follow on row 3.
                        sheet.GetRow(2).GetCell(0, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("截止日期：" + SSJSRQ.ToString("yyyy年MM月dd日"));
                        sheet.GetRow(3).GetCell(0, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("编制单位：" + App.SelectedQYXX.QYMC);
                        sheet.GetRow(3).GetCell(4, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("填报日期：" + TBRQ.ToString("yyyy年MM月dd日"));


                        // Data from zero-based row 5 (Excel row 6); item i → row i + 5.
                        int iBRow = 5;
                        for (int i = 0; i < this.rdgSmallEnterprisesZCFZB.DataSource.Count; i++)
                        {

                            // QMYE1 → C, NCYE1 → D, QMYE2 → G, NCYE2 → H. The QMYE value comes
                            // first here, the reverse of the securities balance sheet.
                            sheet.GetRow(i + iBRow).GetCell(2, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(this.rdgSmallEnterprisesZCFZB.DataSource[i].QMYE1);
                            sheet.GetRow(i + iBRow).GetCell(3, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(this.rdgSmallEnterprisesZCFZB.DataSource[i].NCYE1);
                            sheet.GetRow(i + iBRow).GetCell(6, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(this.rdgSmallEnterprisesZCFZB.DataSource[i].QMYE2);
                            sheet.GetRow(i + iBRow).GetCell(7, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(this.rdgSmallEnterprisesZCFZB.DataSource[i].NCYE2);
                        }

                    }
                    #endregion

                    #region 利润表_月报
                    sheet = null;
                    if (xls != null)
                    {
                        sheet = xls.GetSheet("利润表");
                    }
                    if (xlsx != null)
                    {
                        sheet = xlsx.GetSheet("利润表");
                    }
                    // The monthly profit sheet is kept and filled when tiLRB_YB_XQY is Visible;
                    // otherwise it is removed.
                    if (this.tiLRB_YB_XQY.Visibility == Visibility.Visible)
                    {
                        // Before the data is written, the header cell at row 4, column 3 (Excel
                        // D5) is overwritten with the text 上年金额. Of the small-enterprise sheets,
                        // only the monthly profit and monthly cash-flow sheets do this.
                        sheet.GetRow(4).GetCell(3, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("上年金额");

                        sheet.GetRow(2).GetCell(0, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("截止日期：" + SSJSRQ.ToString("yyyy年MM月dd日"));
                        sheet.GetRow(3).GetCell(0, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("编制单位：" + App.SelectedQYXX.QYMC);
                        sheet.GetRow(3).GetCell(1, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("填报日期：" + TBRQ.ToString("yyyy年MM月dd日"));


                        int iBRow = 5;
                        for (int i = 0; i < this.rdgSmallEnterprisesLRB_YB.DataSource.Count; i++)
                        {

                            // BNLJJE fills column 2 and BYJE column 3; the right-hand columns are
                            // not used on these sheets.
                            sheet.GetRow(i + iBRow).GetCell(2, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(this.rdgSmallEnterprisesLRB_YB.DataSource[i].BNLJJE);
                            sheet.GetRow(i + iBRow).GetCell(3, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(this.rdgSmallEnterprisesLRB_YB.DataSource[i].BYJE);
                        }
                    }
                    else
                    {
                        // The tab is not Visible, so ExcelRemoveSheet receives the workbook, null
                        // and the sheet found by name. It is called after the lookup because it
                        // needs that sheet reference.
                        Mibeto.KJPT.Client.Commons.Common.ExcelRemoveSheet(xls, null, sheet);
                    }

                    #endregion

                    #region 利润表_年报
                    // The annual profit sheet is a separate sheet, 利润表_年报, controlled by its own
                    // tab item tiLRB_NB_XQY. Both the monthly and the annual sheet can therefore
                    // be exported together, or either one removed.
                    sheet = null;
                    if (xls != null)
                    {
                        sheet = xls.GetSheet("利润表_年报");
                    }
                    if (xlsx != null)
                    {
                        sheet = xlsx.GetSheet("利润表_年报");
                    }
                    if (this.tiLRB_NB_XQY.Visibility == Visibility.Visible)
                    {
                        sheet.GetRow(2).GetCell(0, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("截止日期：" + SSJSRQ.ToString("yyyy年MM月dd日"));
                        sheet.GetRow(3).GetCell(0, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("编制单位：" + App.SelectedQYXX.QYMC);
                        sheet.GetRow(3).GetCell(1, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("填报日期：" + TBRQ.ToString("yyyy年MM月dd日"));


                        int iBRow = 5;
                        for (int i = 0; i < this.rdgSmallEnterprisesLRB_NB.DataSource.Count; i++)
                        {

                            // Same BNLJJE → C and BYJE → D mapping as the monthly sheet, from row
                            // 5.
                            sheet.GetRow(i + iBRow).GetCell(2, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(this.rdgSmallEnterprisesLRB_NB.DataSource[i].BNLJJE);
                            sheet.GetRow(i + iBRow).GetCell(3, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(this.rdgSmallEnterprisesLRB_NB.DataSource[i].BYJE);
                        }
                    }
                    else
                    {
                        // The annual profit sheet is removed when tiLRB_NB_XQY is not Visible.
                        Mibeto.KJPT.Client.Commons.Common.ExcelRemoveSheet(xls, null, sheet);
                    }
                    #endregion

                    #region 现金流量表_月报
                    sheet = null;
                    if (xls != null)
                    {
                        sheet = xls.GetSheet("现金流量表");
                    }
                    if (xlsx != null)
                    {
                        sheet = xlsx.GetSheet("现金流量表");
                    }
                    // The monthly cash-flow sheet, 现金流量表, follows the monthly profit sheet's
                    // pattern, including the 上年金额 header overwrite at D5.
                    if (this.tiXJLLB_YB_XQY.Visibility == Visibility.Visible)
                    {
                        sheet.GetRow(4).GetCell(3, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("上年金额");

                        sheet.GetRow(2).GetCell(0, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("截止日期：" + SSJSRQ.ToString("yyyy年MM月dd日"));
                        sheet.GetRow(3).GetCell(0, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("编制单位：" + App.SelectedQYXX.QYMC);
                        sheet.GetRow(3).GetCell(1, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("填报日期：" + TBRQ.ToString("yyyy年MM月dd日"));


                        int iBRow = 5;
                        for (int i = 0; i < this.rdgSmallEnterprisesXJLLB_YB.DataSource.Count; i++)
                        {

                            // BNLJJE → C, BYJE → D for each cash-flow row.
                            sheet.GetRow(i + iBRow).GetCell(2, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(this.rdgSmallEnterprisesXJLLB_YB.DataSource[i].BNLJJE);
                            sheet.GetRow(i + iBRow).GetCell(3, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(this.rdgSmallEnterprisesXJLLB_YB.DataSource[i].BYJE);
                        }
                    }
                    else
                    {
                        // The monthly cash-flow sheet is removed when tiXJLLB_YB_XQY is not
                        // Visible.
                        Mibeto.KJPT.Client.Commons.Common.ExcelRemoveSheet(xls, null, sheet);
                    }
                    #endregion

                    #region 现金流量表_年报
                    // The annual cash-flow sheet, 现金流量表_年报, has its own tab item and no header
                    // overwrite.
                    sheet = null;
                    if (xls != null)
                    {
                        sheet = xls.GetSheet("现金流量表_年报");
                    }
                    if (xlsx != null)
                    {
                        sheet = xlsx.GetSheet("现金流量表_年报");
                    }
                    if (this.tiXJLLB_NB_XQY.Visibility == Visibility.Visible)
                    {
                        sheet.GetRow(2).GetCell(0, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("截止日期：" + SSJSRQ.ToString("yyyy年MM月dd日"));
                        sheet.GetRow(3).GetCell(0, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("编制单位：" + App.SelectedQYXX.QYMC);
                        sheet.GetRow(3).GetCell(1, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("填报日期：" + TBRQ.ToString("yyyy年MM月dd日"));


                        int iBRow = 5;
                        for (int i = 0; i < this.rdgSmallEnterprisesXJLLB_NB.DataSource.Count; i++)
                        {

                            sheet.GetRow(i + iBRow).GetCell(2, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(this.rdgSmallEnterprisesXJLLB_NB.DataSource[i].BNLJJE);
                            sheet.GetRow(i + iBRow).GetCell(3, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(this.rdgSmallEnterprisesXJLLB_NB.DataSource[i].BYJE);
                        }
                    }
                    else
                    {
                        // The annual cash-flow sheet is removed when tiXJLLB_NB_XQY is not
                        // Visible.
                        Mibeto.KJPT.Client.Commons.Common.ExcelRemoveSheet(xls, null, sheet);
                    }
                    #endregion


                    // Status entry key for this category is "NZL1001003".
                    sbztm = Mibeto.KJPT.Client.Commons.Common.PrintGetSBZTM(App.EnterpriseReportStatusList[App.SelectedQYXX.QYSH]["NZL1001003"].SBZT_DM);
                }
                #endregion

                #region 一般企业财务报表
                // General-enterprise category. Every sheet it looks up has a removal path when its
                // tab is not Visible. Its balance and profit sections are the only ones in this
                // method that insert rows and write the row-label columns, so the grid decides the
                // row count and labels.
                if (CWBBLB_DM == "ZL1001001")
                {
                    #region 资产负债表
                    sheet = null;
                    if (xls != null)
                    {
                        sheet = xls.GetSheet("资产负债表");
                    }
                    if (this.tiZCFZB_YBQY.Visibility == Visibility.Visible)
                    {
                        // Header rows 2 and 3, as in the small-enterprise template.
                        sheet.GetRow(2).GetCell(0, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("截止日期：" + SSJSRQ.ToString("yyyy年MM月dd日"));
                        sheet.GetRow(3).GetCell(0, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("编制单位：" + App.SelectedQYXX.QYMC);
                        sheet.GetRow(3).GetCell(4, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("填报日期：" + TBRQ.ToString("yyyy年MM月dd日"));


                        // Item 0 uses template row 5 (Excel row 6) as it is.
                        int iBRow = 5;
                        for (int i = 0; i < this.rdgGeneralCorporateZCFZB.DataSource.Count; i++)
                        {
                            // For every later item, ExcelAddRow is called before the writes,
                            // passing the target row and the first data row 5. For i = 2 the call
                            // is (sheet, 7, 5). The rows written for later items are therefore
                            // prepared by this call rather than taken from the template.
                            if (i > 0)
                            {
                                Mibeto.KJPT.Client.Commons.Common.ExcelAddRow(sheet, i + iBRow, iBRow);
                            }
                            // All eight columns 0–7 are written, including the text fields Asset,
                            // Field1, GDQY and Field2. The grid's labels replace whatever the
                            // template held in those cells.
                            sheet.GetRow(i + iBRow).GetCell(0, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(this.rdgGeneralCorporateZCFZB.DataSource[i].Asset);
                            sheet.GetRow(i + iBRow).GetCell(1, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(this.rdgGeneralCorporateZCFZB.DataSource[i].Field1);
                            sheet.GetRow(i + iBRow).GetCell(2, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(this.rdgGeneralCorporateZCFZB.DataSource[i].QMYE1);
                            sheet.GetRow(i + iBRow).GetCell(3, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(this.rdgGeneralCorporateZCFZB.DataSource[i].NCYE1);
                            sheet.GetRow(i + iBRow).GetCell(4, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(this.rdgGeneralCorporateZCFZB.DataSource[i].GDQY);
                            sheet.GetRow(i + iBRow).GetCell(5, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(this.rdgGeneralCorporateZCFZB.DataSource[i].Field2);
                            sheet.GetRow(i + iBRow).GetCell(6, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(this.rdgGeneralCorporateZCFZB.DataSource[i].QMYE2);
                            sheet.GetRow(i + iBRow).GetCell(7, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(this.rdgGeneralCorporateZCFZB.DataSource[i].NCYE2);
                        }
                    }
                    else
                    {
                        Mibeto.KJPT.Client.Commons.Common.ExcelRemoveSheet(xls, null, sheet);
                    }
                    #endregion

                    #region 利润表
                    sheet = null;
                    if (xls != null)
                    {
                        sheet = xls.GetSheet("利润表");
                    }
                    // The profit sheet uses the same row-insertion pattern as the balance sheet,
                    // from row 5.
                    if (this.tiLRB_YBQY.Visibility == Visibility.Visible)
                    {
                        sheet.GetRow(2).GetCell(0, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("截止日期：" + SSJSRQ.ToString("yyyy年MM月dd日"));
                        sheet.GetRow(3).GetCell(0, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("编制单位：" + App.SelectedQYXX.QYMC);
                        sheet.GetRow(3).GetCell(1, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("填报日期：" + TBRQ.ToString("yyyy年MM月dd日"));


                        int iBRow = 5;
                        for (int i = 0; i < this.rdgGeneralCorporateLRB.DataSource.Count; i++)
                        {
                            if (i > 0)
                            {
                                // For i = 1, ExcelAddRow(sheet, 6, 5) runs before the writes to
                                // row 6.
                                Mibeto.KJPT.Client.Commons.Common.ExcelAddRow(sheet, i + iBRow, iBRow);
                            }
                            // Project and Field fill columns 0 and 1; BQJE and SQJE fill columns 2
                            // and 3.
                            sheet.GetRow(i + iBRow).GetCell(0, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(this.rdgGeneralCorporateLRB.DataSource[i].Project);
                            sheet.GetRow(i + iBRow).GetCell(1, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(this.rdgGeneralCorporateLRB.DataSource[i].Field);
                            sheet.GetRow(i + iBRow).GetCell(2, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(this.rdgGeneralCorporateLRB.DataSource[i].BQJE);
                            sheet.GetRow(i + iBRow).GetCell(3, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(this.rdgGeneralCorporateLRB.DataSource[i].SQJE);
                        }
                    }
                    else
                    {
                        Mibeto.KJPT.Client.Commons.Common.ExcelRemoveSheet(xls, null, sheet);
                    }
                    #endregion

                    #region 现金流量表
                    sheet = null;
                    if (xls != null)
                    {
                        sheet = xls.GetSheet("现金流量表");
                    }
                    // The cash-flow sheet calls no ExcelAddRow. The template must already hold a
                    // row for every grid item.
                    if (this.tiXJLLB_YBQY.Visibility == Visibility.Visible)
                    {
                        sheet.GetRow(2).GetCell(0, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("截止日期：" + SSJSRQ.ToString("yyyy年MM月dd日"));
                        sheet.GetRow(3).GetCell(0, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("编制单位：" + App.SelectedQYXX.QYMC);
                        sheet.GetRow(3).GetCell(1, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("填报日期：" + TBRQ.ToString("yyyy年MM月dd日"));


                        int iBRow = 5;
                        for (int i = 0; i < this.rdgGeneralCorporateXJLLB.DataSource.Count; i++)
                        {
                            // Only the amount columns are written, BQJE to C and SNJE to D; the
                            // template keeps its labels.
                            sheet.GetRow(i + iBRow).GetCell(2, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(this.rdgGeneralCorporateXJLLB.DataSource[i].BQJE);
                            sheet.GetRow(i + iBRow).GetCell(3, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(this.rdgGeneralCorporateXJLLB.DataSource[i].SNJE);
                        }

                    }
                    else
                    {
                        Mibeto.KJPT.Client.Commons.Common.ExcelRemoveSheet(xls, null, sheet);
                    }
                    #endregion

                    #region 所有者权益变动表 
                    sheet = null;
                    if (xls != null)
                    {
                        // This sheet name ends with a space. It names a different sheet from
                        // 所有者权益变动表 without the space, which the next section looks up.
                        sheet = xls.GetSheet("所有者权益变动表 ");
                    }
                    // Filled only while tiSYZQYBDB_YBQY is Visible; otherwise this sheet is
                    // removed.
                    if (this.tiSYZQYBDB_YBQY.Visibility == Visibility.Visible)
                    {
                        sheet.GetRow(2).GetCell(0, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("截止日期：" + SSJSRQ.ToString("yyyy年MM月dd日"));
                        sheet.GetRow(3).GetCell(0, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("编制单位：" + App.SelectedQYXX.QYMC);
                        // Fill date in column 4 (E) on this equity sheet.
                        sheet.GetRow(3).GetCell(4, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("填报日期：" + TBRQ.ToString("yyyy年MM月dd日"));


                        // Equity data starts at row 6 (Excel row 7); item i → row i + 6.
                        int iBRow = 6;
                        for (int i = 0; i < this.rdgGeneralCorporateSYZQYBDBNB.DataSource.Count; i++)
                        {

                            // Seven BNJE fields fill columns 2–8, and the seven matching SNJE
                            // fields fill columns 9–15 in the same order. A field at column c has
                            // its SNJE twin at c + 7: SSZB at 2 and 9, up to SYZQYHJ at 8 and 15.
                            sheet.GetRow(i + iBRow).GetCell(2, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(this.rdgGeneralCorporateSYZQYBDBNB.DataSource[i].BNJE_SSZB);
                            sheet.GetRow(i + iBRow).GetCell(3, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(this.rdgGeneralCorporateSYZQYBDBNB.DataSource[i].BNJE_ZBGJ);
                            sheet.GetRow(i + iBRow).GetCell(4, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(this.rdgGeneralCorporateSYZQYBDBNB.DataSource[i].BNJE_JKCG);
                            sheet.GetRow(i + iBRow).GetCell(5, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(this.rdgGeneralCorporateSYZQYBDBNB.DataSource[i].BNJE_QTZHSY);
                            sheet.GetRow(i + iBRow).GetCell(6, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(this.rdgGeneralCorporateSYZQYBDBNB.DataSource[i].BNJE_YYGJ);
                            sheet.GetRow(i + iBRow).GetCell(7, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(this.rdgGeneralCorporateSYZQYBDBNB.DataSource[i].BNJE_WFPLR);
                            sheet.GetRow(i + iBRow).GetCell(8, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(this.rdgGeneralCorporateSYZQYBDBNB.DataSource[i].BNJE_SYZQYHJ);
                            sheet.GetRow(i + iBRow).GetCell(9, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(this.rdgGeneralCorporateSYZQYBDBNB.DataSource[i].SNJE_SSZB);
                            sheet.GetRow(i + iBRow).GetCell(10, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(this.rdgGeneralCorporateSYZQYBDBNB.DataSource[i].SNJE_ZBGJ);
                            sheet.GetRow(i + iBRow).GetCell(11, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(this.rdgGeneralCorporateSYZQYBDBNB.DataSource[i].SNJE_JKCG);
                            sheet.GetRow(i + iBRow).GetCell(12, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(this.rdgGeneralCorporateSYZQYBDBNB.DataSource[i].SNJE_QTZHSY);
                            sheet.GetRow(i + iBRow).GetCell(13, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(this.rdgGeneralCorporateSYZQYBDBNB.DataSource[i].SNJE_YYGJ);
                            sheet.GetRow(i + iBRow).GetCell(14, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(this.rdgGeneralCorporateSYZQYBDBNB.DataSource[i].SNJE_WFPLR);
                            sheet.GetRow(i + iBRow).GetCell(15, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(this.rdgGeneralCorporateSYZQYBDBNB.DataSource[i].SNJE_SYZQYHJ);
                        }

                    }
                    else
                    {
                        // The trailing-space equity sheet is removed when tiSYZQYBDB_YBQY is not
                        // Visible.
                        Mibeto.KJPT.Client.Commons.Common.ExcelRemoveSheet(xls, null, sheet);
                    }
                    #endregion

                    #region 所有者权益变动表
                    // The equity sheet named without a trailing space is looked up and then passed
                    // to ExcelRemoveSheet with no visibility test. The general-enterprise export
                    // therefore never runs that sheet through a fill branch.
                    sheet = null;
                    if (xls != null)
                    {
                        sheet = xls.GetSheet("所有者权益变动表");
                    }
                    Mibeto.KJPT.Client.Commons.Common.ExcelRemoveSheet(xls, null, sheet);
                    #endregion

                    // Status entry key for this category is "NZL1001001".
                    sbztm = Mibeto.KJPT.Client.Commons.Common.PrintGetSBZTM(App.EnterpriseReportStatusList[App.SelectedQYXX.QYSH]["NZL1001001"].SBZT_DM);
                }
                #endregion

                // The label is 未申报 only when all three hold: gZCFZB_BXL is enabled, IsUpdateReport
                // is false, and isSubmitOut is false. Any other combination gives 已申报. For
                // example, a call with isSubmitOut = true always yields 已申报.
                if ((bool)gZCFZB_BXL.IsEnabled && !IsUpdateReport && !isSubmitOut)
                {
                    sbztm = "未申报";
                }
                else
                {
                    sbztm = "已申报";
                }
                // Stamps the chosen label onto the workbook. This runs after all removals, so it
                // acts only on the sheets that remain.
                Mibeto.KJPT.Client.Commons.Common.ExcelSetSheetStat(xls, null, sbztm);
                // Selects sheet index 0, so the saved file opens on whichever sheet is first after
                // removals.
                Mibeto.KJPT.Client.Commons.Common.ExcelSetSelectedSheetIndex(xls, null, 0);
                // Protection is applied only after every cell write, sheet removal and label stamp
                // has been made.
                Mibeto.KJPT.Client.Commons.Common.ExcelSetProtect(xls, null);
                // The save comes last so the written file includes the filled cells, removed
                // sheets, status label, selection and protection.
                Mibeto.KJPT.Client.Commons.Common.ExcelSave(xls, null, savePath);
            }
            catch (Exception ex)
            {
                // Passes the caught exception on to the caller of ExportExcel unchanged.
                throw ex;
            }
        }
    }
}
