/*
 * Fills one of six financial-report .xls templates with the figures shown in this control's data
 * grids and hands the result to Common for saving at savePath. ExportExcel first picks the
 * template file from the report-category code CWBBLB_DM and opens it with
 * Common.ExcelOpen_97_2003. It then enters the branch for the same code. In that branch, each
 * sheet whose matching tab item is Visible gets three header cells built from SSJSRQ,
 * App.SelectedQYXX.QYMC and TBRQ, then one sheet row per item of that sheet's grid DataSource.
 * Finally it asks Common to select sheet 0, apply protection and save.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Shapes;
using System.IO;
using System.Data.OleDb;
using System.Windows.Controls.Primitives;
using Mibeto.KJPT.ClientModel;
using FabTab.Controls;
using Visifire.Charts;
using System.Runtime.Serialization.Json;
using Mibeto.KJPT.UIComponent;
using System.Windows.Interop;
using Mibeto.KJPT.ClientComponent;
using NPOI.HSSF.UserModel;
using NPOI.XSSF.UserModel;
using NPOI.SS.UserModel;
using NPOI.SS.Util;

namespace Mibeto.KJPT.Client
{
    /// <summary>
    /// UCFinancialApplyManage.xaml 的交互逻辑
    /// </summary>
    public partial class UCFinancialApplyManage : UserControl
    {
        /// <summary>
        /// 生成Excel
        /// </summary>
        /// <param name="savePath"></param>
        private void ExportExcel(string savePath)
        {
            // The method reads Visibility on tab items and DataSource on grids, which are WPF
            // objects, so it has to run on the thread that owns this control. savePath is used
            // only by the final save call. Everything before that call works on the in-memory
            // workbook opened from the template.
            try
            {
                String sourceExcel = System.IO.Path.GetExtension(savePath);
                HSSFWorkbook workbook = null;  //2003的
                XSSFWorkbook workbook2007 = null; //2007的
                // One sheet variable is reused for every sheet in every branch. Each block sets it
                // to null and looks it up again before writing, so a block never writes through
                // the reference left by the block before it.
                ISheet workSheet = null;
                // This stays empty when CWBBLB_DM matches none of the six cases. The else-if chain
                // below tests the same six codes, so an unmatched code skips all sheet filling and
                // goes straight to the final Common calls.
                string templateFilePath = "";
                // Maps the report-category code to a template file. The file names show which
                // accounting layout each code selects: general enterprise, small enterprise, and
                // bank, insurance, securities or guarantee financial enterprise. The sheet-writing
                // branch below must use row and column positions that fit the template chosen
                // here.
                switch (CWBBLB_DM)
                { 
                    case "ZL1001001":
                        // The path is plain string concatenation with no separator inserted, so it
                        // depends on BaseDirectory ending in a directory separator. The templates
                        // must be deployed under ExcelTemplate\FinanceReports beside the
                        // application. Every case builds its path the same way and differs only in
                        // the file name.
                        templateFilePath = AppDomain.CurrentDomain.BaseDirectory + "ExcelTemplate\\FinanceReports\\2013一般企业财务报表.xls";
                        break;

                    case "ZL1001003":
                        templateFilePath = AppDomain.CurrentDomain.BaseDirectory + "ExcelTemplate\\FinanceReports\\2013小企业会计准则类报表.xls";
                        break;

                    case "ZL1001036":
                        // The four financial-enterprise codes (036, 038, 037, 039) each have their
                        // own template. The first three share one cell layout in the branches
                        // below. The guarantee template (039) has its own layout.
                        templateFilePath = AppDomain.CurrentDomain.BaseDirectory + "ExcelTemplate\\FinanceReports\\金融企业财务报表（银行类）.xls";
                        break;

                    case "ZL1001038":
                        templateFilePath = AppDomain.CurrentDomain.BaseDirectory + "ExcelTemplate\\FinanceReports\\金融企业财务报表（保险类）.xls";
                        break;

                    case "ZL1001037":
                        templateFilePath = AppDomain.CurrentDomain.BaseDirectory + "ExcelTemplate\\FinanceReports\\金融企业财务报表（证券类）.xls";
                        break;

                    case "ZL1001039":
                        templateFilePath = AppDomain.CurrentDomain.BaseDirectory + "ExcelTemplate\\FinanceReports\\金融企业财务报表（担保类）.xls";
                        break;
                }

                DateTime tmpMonth4 = SSKSRQ.AddMonths(-2);
                DateTime tmpMonth2 = new DateTime(tmpMonth4.Year, tmpMonth4.Month, 1);

                // All six templates are .xls files, so they are opened as an NPOI HSSFWorkbook.
                // Every later SetCellValue changes only this in-memory workbook. The workbook !=
                // null checks before each GetSheet mean that if no workbook is returned, the sheet
                // variable is not looked up.
                workbook = Common.ExcelOpen_97_2003(templateFilePath);

                // Bank layout: the cut-off date is in row 2 and the company name and fill date are
                // in row 3, all zero-based. The balance, profit and cash-flow sheets take data
                // from row 5 in columns 2, 3, 6 and 7. The equity-change sheet takes data from row
                // 8 in columns 2 to 19.
                if (CWBBLB_DM == "ZL1001036")
                {
                    workSheet = null;

                    if (workbook != null)
                    {
                        // Sheets are found by their exact tab name in the template. If a template
                        // tab is renamed, this name must change with it, or the lookup finds no
                        // sheet.
                        workSheet = workbook.GetSheet("资产负债表");
                    }

                    // A sheet is written only while its tab item is Visible. In this branch a
                    // hidden tab leaves that sheet exactly as the template had it, including its
                    // empty value cells. The sheet is not removed.
                    if (this.tiZCFZB_YHL.Visibility == Visibility.Visible)
                    {
                        // NPOI indices are zero-based, so row 2, column 0 is cell A3.
                        // CREATE_NULL_AS_BLANK makes GetCell create a blank cell when the template
                        // row has none there, so SetCellValue always has a target. GetRow does not
                        // create rows, though, so this row must exist in the template. The date is
                        // formatted with two-digit month and day between the 年/月/日 characters.
                        workSheet.GetRow(2).GetCell(0, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("截止日期：" + this.SSJSRQ.ToString("yyyy年MM月dd日"));
                        // Company name goes to A4. App.SelectedQYXX must be set before export. A
                        // null QYMC only leaves the label text, because C# string concatenation
                        // treats null as empty.
                        workSheet.GetRow(3).GetCell(0, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("编制单位：" + App.SelectedQYXX.QYMC);
                        // The fill date shares row 3 with the company name but sits in column 4
                        // (E4) on the balance sheet. On the profit and cash-flow sheets it sits in
                        // column 1.
                        workSheet.GetRow(3).GetCell(4, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("填报日期：" + this.TBRQ.ToString("yyyy年MM月dd日"));

                        // Grid items map one-to-one onto sheet rows in order, starting at row 5.
                        // For example, item 0 lands on row 5 (Excel row 6) and item 12 on row 17.
                        // The grid's item order must therefore match the template's line order.
                        // Every target row must exist in the template. An empty DataSource leaves
                        // only the header cells written.
                        for (int tmpIndex = 0; tmpIndex < this.rdgBankZCFZB.DataSource.Count; tmpIndex++)
                        {
                            // The first value pair goes to columns 2 and 3, and the second pair to
                            // columns 6 and 7. Item 0 therefore fills C6, D6, G6 and H6. Columns
                            // 0, 1, 4 and 5 are never written, so the template's text there is
                            // kept.
                            workSheet.GetRow(tmpIndex + 5).GetCell(2, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(this.rdgBankZCFZB.DataSource[tmpIndex].NCS1);
                            workSheet.GetRow(tmpIndex + 5).GetCell(3, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(this.rdgBankZCFZB.DataSource[tmpIndex].NMS1);
                            workSheet.GetRow(tmpIndex + 5).GetCell(6, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(this.rdgBankZCFZB.DataSource[tmpIndex].NCS2);
                            workSheet.GetRow(tmpIndex + 5).GetCell(7, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(this.rdgBankZCFZB.DataSource[tmpIndex].NMS2);
                        }
                    }

                    // Reset before the next lookup. Without it, a null workbook would leave the
                    // balance-sheet reference in place, and the profit block would write into the
                    // wrong sheet.
                    workSheet = null;

                    if (workbook != null)
                    {
                        workSheet = workbook.GetSheet("利润表");
                    } 

                    // Profit sheet headers use the same rows as the balance sheet, but the fill
                    // date goes to column 1 (B4) instead of column 4.
                    if (this.tiLRB_YHL.Visibility == Visibility.Visible)
                    {
                        workSheet.GetRow(2).GetCell(0, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("截止日期：" + this.SSJSRQ.ToString("yyyy年MM月dd日"));
                        workSheet.GetRow(3).GetCell(0, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("编制单位：" + App.SelectedQYXX.QYMC);
                        workSheet.GetRow(3).GetCell(1, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("填报日期：" + this.TBRQ.ToString("yyyy年MM月dd日"));

                        // Same row offset and column positions as the balance sheet. SNJE and BQJE
                        // fill columns 2 and 3; SNJE1 and BQJE1 fill columns 6 and 7.
                        for (int tmpIndex = 0; tmpIndex < this.rdgBankLRB.DataSource.Count; tmpIndex++)
                        {
                            workSheet.GetRow(tmpIndex + 5).GetCell(2, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(this.rdgBankLRB.DataSource[tmpIndex].SNJE);
                            workSheet.GetRow(tmpIndex + 5).GetCell(3, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(this.rdgBankLRB.DataSource[tmpIndex].BQJE);
                            workSheet.GetRow(tmpIndex + 5).GetCell(6, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(this.rdgBankLRB.DataSource[tmpIndex].SNJE1);
                            workSheet.GetRow(tmpIndex + 5).GetCell(7, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(this.rdgBankLRB.DataSource[tmpIndex].BQJE1);
                        }
                    }

                    workSheet = null;

                    if (workbook != null)
                    {
                        workSheet = workbook.GetSheet("现金流量表");
                    } 

                    // The cash-flow sheet repeats the profit-sheet layout exactly: headers in rows
                    // 2 and 3, fill date in B4, data from row 5 in columns 2, 3, 6 and 7.
                    if (this.tiXJLLB_YHL.Visibility == Visibility.Visible)
                    {
                        workSheet.GetRow(2).GetCell(0, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("截止日期：" + this.SSJSRQ.ToString("yyyy年MM月dd日"));
                        workSheet.GetRow(3).GetCell(0, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("编制单位：" + App.SelectedQYXX.QYMC);
                        workSheet.GetRow(3).GetCell(1, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("填报日期：" + this.TBRQ.ToString("yyyy年MM月dd日"));

                        for (int tmpIndex = 0; tmpIndex < this.rdgBankXJLLB.DataSource.Count; tmpIndex++)
                        {
                            workSheet.GetRow(tmpIndex + 5).GetCell(2, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(this.rdgBankXJLLB.DataSource[tmpIndex].SNJE);
                            workSheet.GetRow(tmpIndex + 5).GetCell(3, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(this.rdgBankXJLLB.DataSource[tmpIndex].BQJE);
                            workSheet.GetRow(tmpIndex + 5).GetCell(6, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(this.rdgBankXJLLB.DataSource[tmpIndex].SNJE1);
                            workSheet.GetRow(tmpIndex + 5).GetCell(7, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(this.rdgBankXJLLB.DataSource[tmpIndex].BQJE1);
                        }
                    }

                    workSheet = null;

                    if (workbook != null)
                    {
                        workSheet = workbook.GetSheet("所有者权益变动表");
                    } 

                    // On the equity-change sheet the fill date moves far right, to row 3, column
                    // 10 (K4), because this sheet is much wider than the others.
                    if (this.tiSRZQYBDB_YHL.Visibility == Visibility.Visible)
                    {
                        workSheet.GetRow(2).GetCell(0, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("截止日期：" + this.SSJSRQ.ToString("yyyy年MM月dd日"));
                        workSheet.GetRow(3).GetCell(0, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("编制单位：" + App.SelectedQYXX.QYMC);
                        workSheet.GetRow(3).GetCell(10, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("填报日期：" + this.TBRQ.ToString("yyyy年MM月dd日"));

                        // Equity data starts at row 8 (Excel row 9), three rows lower than the
                        // other sheets. Each item fills 18 consecutive columns, 2 through 19 (C to
                        // T). Item 0 therefore writes C9 through T9.
                        for (int tmpIndex = 0; tmpIndex < this.rdgBankSYZQYBDB.DataSource.Count; tmpIndex++)
                        {
                            // Columns 2 to 10 take the nine BNJE_ fields. The seven BNJE_MGS_
                            // fields come first, then BNJE_SSGDQY and BNJE_SYZQYHJ.
                            workSheet.GetRow(tmpIndex + 8).GetCell(2, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(this.rdgBankSYZQYBDB.DataSource[tmpIndex].BNJE_MGS_SSZB);
                            workSheet.GetRow(tmpIndex + 8).GetCell(3, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(this.rdgBankSYZQYBDB.DataSource[tmpIndex].BNJE_MGS_ZBGJ);
                            workSheet.GetRow(tmpIndex + 8).GetCell(4, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(this.rdgBankSYZQYBDB.DataSource[tmpIndex].BNJE_MGS_JKCG);
                            workSheet.GetRow(tmpIndex + 8).GetCell(5, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(this.rdgBankSYZQYBDB.DataSource[tmpIndex].BNJE_MGS_YYGJ);
                            workSheet.GetRow(tmpIndex + 8).GetCell(6, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(this.rdgBankSYZQYBDB.DataSource[tmpIndex].BNJE_MGS_YBFXZB);
                            workSheet.GetRow(tmpIndex + 8).GetCell(7, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(this.rdgBankSYZQYBDB.DataSource[tmpIndex].BNJE_MGS_WFPLR);
                            workSheet.GetRow(tmpIndex + 8).GetCell(8, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(this.rdgBankSYZQYBDB.DataSource[tmpIndex].BNJE_MGS_QT);
                            workSheet.GetRow(tmpIndex + 8).GetCell(9, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(this.rdgBankSYZQYBDB.DataSource[tmpIndex].BNJE_SSGDQY);
                            workSheet.GetRow(tmpIndex + 8).GetCell(10, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(this.rdgBankSYZQYBDB.DataSource[tmpIndex].BNJE_SYZQYHJ);
                            // Columns 11 to 19 take the nine SNJE_ fields in the same order as the
                            // BNJE_ group. A column added to one group must be matched in the
                            // other to keep the two halves aligned.
                            workSheet.GetRow(tmpIndex + 8).GetCell(11, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(this.rdgBankSYZQYBDB.DataSource[tmpIndex].SNJE_MGS_SSZB);
                            workSheet.GetRow(tmpIndex + 8).GetCell(12, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(this.rdgBankSYZQYBDB.DataSource[tmpIndex].SNJE_MGS_ZBGJ);
                            workSheet.GetRow(tmpIndex + 8).GetCell(13, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(this.rdgBankSYZQYBDB.DataSource[tmpIndex].SNJE_MGS_JKCG);
                            workSheet.GetRow(tmpIndex + 8).GetCell(14, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(this.rdgBankSYZQYBDB.DataSource[tmpIndex].SNJE_MGS_YYGJ);
                            workSheet.GetRow(tmpIndex + 8).GetCell(15, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(this.rdgBankSYZQYBDB.DataSource[tmpIndex].SNJE_MGS_YBFXZB);
                            workSheet.GetRow(tmpIndex + 8).GetCell(16, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(this.rdgBankSYZQYBDB.DataSource[tmpIndex].SNJE_MGS_WFPLR);
                            workSheet.GetRow(tmpIndex + 8).GetCell(17, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(this.rdgBankSYZQYBDB.DataSource[tmpIndex].SNJE_MGS_QT);
                            workSheet.GetRow(tmpIndex + 8).GetCell(18, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(this.rdgBankSYZQYBDB.DataSource[tmpIndex].SNJE_SSGDQY);
                            workSheet.GetRow(tmpIndex + 8).GetCell(19, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(this.rdgBankSYZQYBDB.DataSource[tmpIndex].SNJE_SYZQYHJ);
                        }
                    }
                }

                else if (CWBBLB_DM == "ZL1001038")
                {
                    // Insurance branch: same four sheet names and the same cell coordinates as the
                    // bank branch. Only the visibility tab items (…_BXL) and source grids
                    // (rdgInsurance…) differ. A change to the shared layout has to be made in each
                    // branch separately.
                    workSheet = null;

                    if (workbook != null)
                    {
                        workSheet = workbook.GetSheet("资产负债表");
                    } 

                    // Only a Visible insurance balance-sheet tab causes writing. A hidden tab
                    // leaves the template sheet untouched.
                    if (this.tiZCFZB_BXL.Visibility == Visibility.Visible)
                    {
                        workSheet.GetRow(2).GetCell(0, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("截止日期：" + this.SSJSRQ.ToString("yyyy年MM月dd日"));
                        workSheet.GetRow(3).GetCell(0, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("编制单位：" + App.SelectedQYXX.QYMC);
                        workSheet.GetRow(3).GetCell(4, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("填报日期：" + this.TBRQ.ToString("yyyy年MM月dd日"));

                        // Item n goes to row n+5, with the NCS/NMS pairs in columns 2/3 and 6/7,
                        // as in the bank branch.
                        for (int tmpIndex = 0; tmpIndex < this.rdgInsuranceZCFZB.DataSource.Count; tmpIndex++)
                        {
                            workSheet.GetRow(tmpIndex + 5).GetCell(2, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(this.rdgInsuranceZCFZB.DataSource[tmpIndex].NCS1);
                            workSheet.GetRow(tmpIndex + 5).GetCell(3, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(this.rdgInsuranceZCFZB.DataSource[tmpIndex].NMS1);
                            workSheet.GetRow(tmpIndex + 5).GetCell(6, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(this.rdgInsuranceZCFZB.DataSource[tmpIndex].NCS2);
                            workSheet.GetRow(tmpIndex + 5).GetCell(7, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(this.rdgInsuranceZCFZB.DataSource[tmpIndex].NMS2);
                        }
                    }

                    workSheet = null;

                    if (workbook != null)
                    {
                        workSheet = workbook.GetSheet("利润表");
                    } 

                    // Insurance profit sheet: fill date in B4, data from row 5 in columns 2, 3, 6
                    // and 7.
                    if (this.tiLRB_BXL.Visibility == Visibility.Visible)
                    {
                        workSheet.GetRow(2).GetCell(0, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("截止日期：" + this.SSJSRQ.ToString("yyyy年MM月dd日"));
                        workSheet.GetRow(3).GetCell(0, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("编制单位：" + App.SelectedQYXX.QYMC);
                        workSheet.GetRow(3).GetCell(1, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("填报日期：" + this.TBRQ.ToString("yyyy年MM月dd日"));

                        for (int tmpIndex = 0; tmpIndex < this.rdgInsuranceLRB.DataSource.Count; tmpIndex++)
                        {
                            workSheet.GetRow(tmpIndex + 5).GetCell(2, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(this.rdgInsuranceLRB.DataSource[tmpIndex].SNJE);
                            workSheet.GetRow(tmpIndex + 5).GetCell(3, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(this.rdgInsuranceLRB.DataSource[tmpIndex].BQJE);
                            workSheet.GetRow(tmpIndex + 5).GetCell(6, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(this.rdgInsuranceLRB.DataSource[tmpIndex].SNJE1);
                            workSheet.GetRow(tmpIndex + 5).GetCell(7, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(this.rdgInsuranceLRB.DataSource[tmpIndex].BQJE1);
                        }
                    }

                    workSheet = null;

                    if (workbook != null)
                    {
                        workSheet = workbook.GetSheet("现金流量表");
                    } 

                    // Insurance cash-flow sheet uses the same coordinates as its profit sheet.
                    if (this.tiXJLLB_BXL.Visibility == Visibility.Visible)
                    {
                        workSheet.GetRow(2).GetCell(0, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("截止日期：" + this.SSJSRQ.ToString("yyyy年MM月dd日"));
                        workSheet.GetRow(3).GetCell(0, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("编制单位：" + App.SelectedQYXX.QYMC);
                        workSheet.GetRow(3).GetCell(1, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("填报日期：" + this.TBRQ.ToString("yyyy年MM月dd日"));

                        for (int tmpIndex = 0; tmpIndex < this.rdgInsuranceXJLLB.DataSource.Count; tmpIndex++)
                        {
                            workSheet.GetRow(tmpIndex + 5).GetCell(2, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(this.rdgInsuranceXJLLB.DataSource[tmpIndex].SNJE);
                            workSheet.GetRow(tmpIndex + 5).GetCell(3, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(this.rdgInsuranceXJLLB.DataSource[tmpIndex].BQJE);
                            workSheet.GetRow(tmpIndex + 5).GetCell(6, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(this.rdgInsuranceXJLLB.DataSource[tmpIndex].SNJE1);
                            workSheet.GetRow(tmpIndex + 5).GetCell(7, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(this.rdgInsuranceXJLLB.DataSource[tmpIndex].BQJE1);
                        }
                    }

                    workSheet = null;

                    if (workbook != null)
                    {
                        workSheet = workbook.GetSheet("所有者权益变动表");
                    } 

                    // Insurance equity sheet: fill date at K4, and 18 values per item from row 8
                    // across columns 2 to 19.
                    if (this.tiSYZQYBDB_BXL.Visibility == Visibility.Visible)
                    {
                        workSheet.GetRow(2).GetCell(0, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("截止日期：" + this.SSJSRQ.ToString("yyyy年MM月dd日"));
                        workSheet.GetRow(3).GetCell(0, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("编制单位：" + App.SelectedQYXX.QYMC);
                        workSheet.GetRow(3).GetCell(10, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("填报日期：" + this.TBRQ.ToString("yyyy年MM月dd日"));

                        // Item 0 fills C9 to T9, with BNJE_ values in C to K and SNJE_ values in L
                        // to T.
                        for (int tmpIndex = 0; tmpIndex < this.rdgInsuranceSYZQYBDB.DataSource.Count; tmpIndex++)
                        {
                            workSheet.GetRow(tmpIndex + 8).GetCell(2, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(this.rdgInsuranceSYZQYBDB.DataSource[tmpIndex].BNJE_MGS_SSZB);
                            workSheet.GetRow(tmpIndex + 8).GetCell(3, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(this.rdgInsuranceSYZQYBDB.DataSource[tmpIndex].BNJE_MGS_ZBGJ);
                            workSheet.GetRow(tmpIndex + 8).GetCell(4, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(this.rdgInsuranceSYZQYBDB.DataSource[tmpIndex].BNJE_MGS_JKCG);
                            workSheet.GetRow(tmpIndex + 8).GetCell(5, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(this.rdgInsuranceSYZQYBDB.DataSource[tmpIndex].BNJE_MGS_YYGJ);
                            workSheet.GetRow(tmpIndex + 8).GetCell(6, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(this.rdgInsuranceSYZQYBDB.DataSource[tmpIndex].BNJE_MGS_YBFXZB);
                            workSheet.GetRow(tmpIndex + 8).GetCell(7, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(this.rdgInsuranceSYZQYBDB.DataSource[tmpIndex].BNJE_MGS_WFPLR);
                            workSheet.GetRow(tmpIndex + 8).GetCell(8, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(this.rdgInsuranceSYZQYBDB.DataSource[tmpIndex].BNJE_MGS_QT);
                            workSheet.GetRow(tmpIndex + 8).GetCell(9, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(this.rdgInsuranceSYZQYBDB.DataSource[tmpIndex].BNJE_SSGDQY);
                            workSheet.GetRow(tmpIndex + 8).GetCell(10, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(this.rdgInsuranceSYZQYBDB.DataSource[tmpIndex].BNJE_SYZQYHJ);
                            workSheet.GetRow(tmpIndex + 8).GetCell(11, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(this.rdgInsuranceSYZQYBDB.DataSource[tmpIndex].SNJE_MGS_SSZB);
                            workSheet.GetRow(tmpIndex + 8).GetCell(12, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(this.rdgInsuranceSYZQYBDB.DataSource[tmpIndex].SNJE_MGS_ZBGJ);
                            workSheet.GetRow(tmpIndex + 8).GetCell(13, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(this.rdgInsuranceSYZQYBDB.DataSource[tmpIndex].SNJE_MGS_JKCG);
                            workSheet.GetRow(tmpIndex + 8).GetCell(14, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(this.rdgInsuranceSYZQYBDB.DataSource[tmpIndex].SNJE_MGS_YYGJ);
                            workSheet.GetRow(tmpIndex + 8).GetCell(15, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(this.rdgInsuranceSYZQYBDB.DataSource[tmpIndex].SNJE_MGS_YBFXZB);
                            workSheet.GetRow(tmpIndex + 8).GetCell(16, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(this.rdgInsuranceSYZQYBDB.DataSource[tmpIndex].SNJE_MGS_WFPLR);
                            workSheet.GetRow(tmpIndex + 8).GetCell(17, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(this.rdgInsuranceSYZQYBDB.DataSource[tmpIndex].SNJE_MGS_QT);
                            workSheet.GetRow(tmpIndex + 8).GetCell(18, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(this.rdgInsuranceSYZQYBDB.DataSource[tmpIndex].SNJE_SSGDQY);
                            workSheet.GetRow(tmpIndex + 8).GetCell(19, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(this.rdgInsuranceSYZQYBDB.DataSource[tmpIndex].SNJE_SYZQYHJ);
                        }
                    }
                }

                else if (CWBBLB_DM == "ZL1001037")
                {
                    // Securities branch: same sheets and coordinates as the bank and insurance
                    // branches, using the …_ZQL tabs and rdgSecurity… grids.
                    workSheet = null;

                    if (workbook != null)
                    {
                        workSheet = workbook.GetSheet("资产负债表");
                    } 

                    if (this.tiZCFZB_ZQL.Visibility == Visibility.Visible)
                    {
                        workSheet.GetRow(2).GetCell(0, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("截止日期：" + this.SSJSRQ.ToString("yyyy年MM月dd日"));
                        workSheet.GetRow(3).GetCell(0, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("编制单位：" + App.SelectedQYXX.QYMC);
                        workSheet.GetRow(3).GetCell(4, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("填报日期：" + this.TBRQ.ToString("yyyy年MM月dd日"));

                        // The balance-sheet fields here are NCYE1, QMYE1, NCYE2 and QMYE2, with
                        // NCYE in columns 2 and 6. The small-enterprise and general branches put
                        // QMYE in column 2 instead, so the column order of these fields is not the
                        // same across templates.
                        for (int tmpIndex = 0; tmpIndex < this.rdgSecurityZCFZB.DataSource.Count; tmpIndex++)
                        {
                            workSheet.GetRow(tmpIndex + 5).GetCell(2, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(this.rdgSecurityZCFZB.DataSource[tmpIndex].NCYE1);
                            workSheet.GetRow(tmpIndex + 5).GetCell(3, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(this.rdgSecurityZCFZB.DataSource[tmpIndex].QMYE1);
                            workSheet.GetRow(tmpIndex + 5).GetCell(6, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(this.rdgSecurityZCFZB.DataSource[tmpIndex].NCYE2);
                            workSheet.GetRow(tmpIndex + 5).GetCell(7, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(this.rdgSecurityZCFZB.DataSource[tmpIndex].QMYE2);
                        }
                    }

                    workSheet = null;

                    if (workbook != null)
                    {
                        workSheet = workbook.GetSheet("利润表");
                    } 

                    // Securities profit sheet: fill date in B4, data from row 5 in columns 2, 3, 6
                    // and 7.
                    if (this.tiLRB_ZQL.Visibility == Visibility.Visible)
                    {
                        workSheet.GetRow(2).GetCell(0, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("截止日期：" + this.SSJSRQ.ToString("yyyy年MM月dd日"));
                        workSheet.GetRow(3).GetCell(0, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("编制单位：" + App.SelectedQYXX.QYMC);
                        workSheet.GetRow(3).GetCell(1, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("填报日期：" + this.TBRQ.ToString("yyyy年MM月dd日"));

                        for (int tmpIndex = 0; tmpIndex < this.rdgSecurityLRB.DataSource.Count; tmpIndex++)
                        {
                            workSheet.GetRow(tmpIndex + 5).GetCell(2, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(this.rdgSecurityLRB.DataSource[tmpIndex].SNJE);
                            workSheet.GetRow(tmpIndex + 5).GetCell(3, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(this.rdgSecurityLRB.DataSource[tmpIndex].BQJE);
                            workSheet.GetRow(tmpIndex + 5).GetCell(6, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(this.rdgSecurityLRB.DataSource[tmpIndex].SNJE1);
                            workSheet.GetRow(tmpIndex + 5).GetCell(7, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(this.rdgSecurityLRB.DataSource[tmpIndex].BQJE1);
                        }
                    }

                    workSheet = null;

                    if (workbook != null)
                    {
                        workSheet = workbook.GetSheet("现金流量表");
                    } 

                    // Securities cash-flow sheet uses the same coordinates as its profit sheet.
                    if (this.tiXJLLB_ZQL.Visibility == Visibility.Visible)
                    {
                        workSheet.GetRow(2).GetCell(0, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("截止日期：" + this.SSJSRQ.ToString("yyyy年MM月dd日"));
                        workSheet.GetRow(3).GetCell(0, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("编制单位：" + App.SelectedQYXX.QYMC);
                        workSheet.GetRow(3).GetCell(1, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("填报日期：" + this.TBRQ.ToString("yyyy年MM月dd日"));

                        for (int tmpIndex = 0; tmpIndex < this.rdgSecurityXJLLB.DataSource.Count; tmpIndex++)
                        {
                            workSheet.GetRow(tmpIndex + 5).GetCell(2, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(this.rdgSecurityXJLLB.DataSource[tmpIndex].SNJE);
                            workSheet.GetRow(tmpIndex + 5).GetCell(3, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(this.rdgSecurityXJLLB.DataSource[tmpIndex].BQJE);
                            workSheet.GetRow(tmpIndex + 5).GetCell(6, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(this.rdgSecurityXJLLB.DataSource[tmpIndex].SNJE1);
                            workSheet.GetRow(tmpIndex + 5).GetCell(7, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(this.rdgSecurityXJLLB.DataSource[tmpIndex].BQJE1);
                        }
                    }

                    workSheet = null;

                    if (workbook != null)
                    {
                        workSheet = workbook.GetSheet("所有者权益变动表");
                    }

                    // Securities equity sheet: fill date at K4, and each item fills columns 2 to
                    // 19 of row n+8.
                    if (this.tiSYZQYBDB_ZQL.Visibility == Visibility.Visible)
                    {
                        workSheet.GetRow(2).GetCell(0, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("截止日期：" + this.SSJSRQ.ToString("yyyy年MM月dd日"));
                        workSheet.GetRow(3).GetCell(0, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("编制单位：" + App.SelectedQYXX.QYMC);
                        workSheet.GetRow(3).GetCell(10, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("填报日期：" + this.TBRQ.ToString("yyyy年MM月dd日"));

                        for (int tmpIndex = 0; tmpIndex < this.rdgSecuritySYZQYBDB.DataSource.Count; tmpIndex++)
                        {
                            workSheet.GetRow(tmpIndex + 8).GetCell(2, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(this.rdgSecuritySYZQYBDB.DataSource[tmpIndex].BNJE_MGS_SSZB);
                            workSheet.GetRow(tmpIndex + 8).GetCell(3, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(this.rdgSecuritySYZQYBDB.DataSource[tmpIndex].BNJE_MGS_ZBGJ);
                            workSheet.GetRow(tmpIndex + 8).GetCell(4, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(this.rdgSecuritySYZQYBDB.DataSource[tmpIndex].BNJE_MGS_JKCG);
                            workSheet.GetRow(tmpIndex + 8).GetCell(5, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(this.rdgSecuritySYZQYBDB.DataSource[tmpIndex].BNJE_MGS_YYGJ);
                            workSheet.GetRow(tmpIndex + 8).GetCell(6, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(this.rdgSecuritySYZQYBDB.DataSource[tmpIndex].BNJE_MGS_YBFXZB);
                            workSheet.GetRow(tmpIndex + 8).GetCell(7, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(this.rdgSecuritySYZQYBDB.DataSource[tmpIndex].BNJE_MGS_WFPLR);
                            workSheet.GetRow(tmpIndex + 8).GetCell(8, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(this.rdgSecuritySYZQYBDB.DataSource[tmpIndex].BNJE_MGS_QT);
                            workSheet.GetRow(tmpIndex + 8).GetCell(9, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(this.rdgSecuritySYZQYBDB.DataSource[tmpIndex].BNJE_SSGDQY);
                            workSheet.GetRow(tmpIndex + 8).GetCell(10, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(this.rdgSecuritySYZQYBDB.DataSource[tmpIndex].BNJE_SYZQYHJ);
                            workSheet.GetRow(tmpIndex + 8).GetCell(11, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(this.rdgSecuritySYZQYBDB.DataSource[tmpIndex].SNJE_MGS_SSZB);
                            workSheet.GetRow(tmpIndex + 8).GetCell(12, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(this.rdgSecuritySYZQYBDB.DataSource[tmpIndex].SNJE_MGS_ZBGJ);
                            workSheet.GetRow(tmpIndex + 8).GetCell(13, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(this.rdgSecuritySYZQYBDB.DataSource[tmpIndex].SNJE_MGS_JKCG);
                            workSheet.GetRow(tmpIndex + 8).GetCell(14, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(this.rdgSecuritySYZQYBDB.DataSource[tmpIndex].SNJE_MGS_YYGJ);
                            workSheet.GetRow(tmpIndex + 8).GetCell(15, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(this.rdgSecuritySYZQYBDB.DataSource[tmpIndex].SNJE_MGS_YBFXZB);
                            workSheet.GetRow(tmpIndex + 8).GetCell(16, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(this.rdgSecuritySYZQYBDB.DataSource[tmpIndex].SNJE_MGS_WFPLR);
                            workSheet.GetRow(tmpIndex + 8).GetCell(17, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(this.rdgSecuritySYZQYBDB.DataSource[tmpIndex].SNJE_MGS_QT);
                            workSheet.GetRow(tmpIndex + 8).GetCell(18, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(this.rdgSecuritySYZQYBDB.DataSource[tmpIndex].SNJE_SSGDQY);
                            workSheet.GetRow(tmpIndex + 8).GetCell(19, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(this.rdgSecuritySYZQYBDB.DataSource[tmpIndex].SNJE_SYZQYHJ);
                        }
                    }
                }

                else if (CWBBLB_DM == "ZL1001039")
                {
                    // Guarantee branch writes three sheets: balance sheet, profit sheet and
                    // equity-change sheet. No cash-flow sheet is written. The balance sheet keeps
                    // the shared financial layout, but the profit and equity sheets differ, as
                    // noted at their blocks.
                    workSheet = null;

                    if (workbook != null)
                    {
                        workSheet = workbook.GetSheet("资产负债表");
                    } 

                    if (workbook2007 != null)
                    {
                        workSheet = workbook2007.GetSheet("资产负债表");
                    }

                    // Guarantee balance sheet: cut-off date in A3, company in A4, fill date in E4,
                    // then item n to row n+5 in columns 2, 3, 6 and 7.
                    if (this.tiZCFZB_DBL.Visibility == Visibility.Visible)
                    {
                        workSheet.GetRow(2).GetCell(0, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("截止日期：" + this.SSJSRQ.ToString("yyyy年MM月dd日"));
                        workSheet.GetRow(3).GetCell(0, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("编制单位：" + App.SelectedQYXX.QYMC);
                        workSheet.GetRow(3).GetCell(4, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("填报日期：" + this.TBRQ.ToString("yyyy年MM月dd日"));

                        for (int tmpIndex = 0; tmpIndex < this.rdgGuaranteeZCFZB.DataSource.Count; tmpIndex++)
                        {
                            workSheet.GetRow(tmpIndex + 5).GetCell(2, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(this.rdgGuaranteeZCFZB.DataSource[tmpIndex].NCS1);
                            workSheet.GetRow(tmpIndex + 5).GetCell(3, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(this.rdgGuaranteeZCFZB.DataSource[tmpIndex].NMS1);
                            workSheet.GetRow(tmpIndex + 5).GetCell(6, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(this.rdgGuaranteeZCFZB.DataSource[tmpIndex].NCS2);
                            workSheet.GetRow(tmpIndex + 5).GetCell(7, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(this.rdgGuaranteeZCFZB.DataSource[tmpIndex].NMS2);
                        }
                    }

                    workSheet = null;

                    if (workbook != null)
                    {
                        workSheet = workbook.GetSheet("利润表");
                    } 

                    if (workbook2007 != null)
                    {
                        workSheet = workbook2007.GetSheet("利润表");
                    }

                    // The 利润表 sheet here is controlled by the tiLRJLRFPB_DBL tab. Unlike the other
                    // profit sheets, its fill date goes to column 4 (E4), not column 1.
                    if (this.tiLRJLRFPB_DBL.Visibility == Visibility.Visible)
                    {
                        workSheet.GetRow(2).GetCell(0, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("截止日期：" + this.SSJSRQ.ToString("yyyy年MM月dd日"));
                        workSheet.GetRow(3).GetCell(0, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("编制单位：" + App.SelectedQYXX.QYMC);
                        workSheet.GetRow(3).GetCell(4, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("填报日期：" + this.TBRQ.ToString("yyyy年MM月dd日"));

                        for (int tmpIndex = 0; tmpIndex < this.rdgGuaranteeLRJLRFPB.DataSource.Count; tmpIndex++)
                        {
                            // SNS1 and BNS1 go to columns 2 and 3; SNS2 and BNS2 go to columns 6
                            // and 7. Item 0 therefore fills C6, D6, G6 and H6.
                            workSheet.GetRow(tmpIndex + 5).GetCell(2, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(this.rdgGuaranteeLRJLRFPB.DataSource[tmpIndex].SNS1);
                            workSheet.GetRow(tmpIndex + 5).GetCell(3, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(this.rdgGuaranteeLRJLRFPB.DataSource[tmpIndex].BNS1);
                            workSheet.GetRow(tmpIndex + 5).GetCell(6, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(this.rdgGuaranteeLRJLRFPB.DataSource[tmpIndex].SNS2);
                            workSheet.GetRow(tmpIndex + 5).GetCell(7, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(this.rdgGuaranteeLRJLRFPB.DataSource[tmpIndex].BNS2);
                        }
                    }

                    workSheet = null;

                    if (workbook != null)
                    {
                        workSheet = workbook.GetSheet("所有者权益变动表");
                    } 

                    if (workbook2007 != null)
                    {
                        workSheet = workbook2007.GetSheet("所有者权益变动表");
                    }

                    // The guarantee equity sheet is narrow. Its fill date is at row 3, column 3
                    // (D4), and data starts at row 5, not row 8.
                    if (this.tiSYZQYZJBDB_DBL.Visibility == Visibility.Visible)
                    {
                        workSheet.GetRow(2).GetCell(0, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("截止日期：" + this.SSJSRQ.ToString("yyyy年MM月dd日"));
                        workSheet.GetRow(3).GetCell(0, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("编制单位：" + App.SelectedQYXX.QYMC);
                        workSheet.GetRow(3).GetCell(3, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("填报日期：" + this.TBRQ.ToString("yyyy年MM月dd日"));

                        for (int tmpIndex = 0; tmpIndex < this.rdgGuaranteeSYZQYZJBDB.DataSource.Count; tmpIndex++)
                        {
                            // Only two values per item: JE1 in column 2 and JE2 in column 5. Item
                            // 0 fills C6 and F6, and columns 3 and 4 keep the template's content.
                            workSheet.GetRow(tmpIndex + 5).GetCell(2, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(this.rdgGuaranteeSYZQYZJBDB.DataSource[tmpIndex].JE1);
                            workSheet.GetRow(tmpIndex + 5).GetCell(5, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(this.rdgGuaranteeSYZQYZJBDB.DataSource[tmpIndex].JE2);
                        }
                    }
                }

                else if (CWBBLB_DM == "ZL1001003")
                {
                    // Small-enterprise layout sits one row higher than the financial templates:
                    // cut-off date in row 1, company and fill date in row 2, data from row 4. This
                    // is the only branch that removes sheets. A hidden quarterly or annual profit
                    // or cash-flow sheet is handed to Common.ExcelRemoveSheet. A hidden
                    // balance-sheet tab leaves its sheet in place.
                    workSheet = null;

                    if (workbook != null)
                    {
                        workSheet = workbook.GetSheet("资产负债表");
                    } 

                    if (this.tiZCFZB_XQY.Visibility == Visibility.Visible)
                    {
                        // Row 1, column 0 is A2. Because these templates have their headers one
                        // row higher, these indices differ from the financial branches.
                        workSheet.GetRow(1).GetCell(0, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("截止日期：" + this.SSJSRQ.ToString("yyyy年MM月dd日"));
                        workSheet.GetRow(2).GetCell(0, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("编制单位：" + App.SelectedQYXX.QYMC);
                        workSheet.GetRow(2).GetCell(4, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("填报日期：" + this.TBRQ.ToString("yyyy年MM月dd日"));

                        // Item n goes to row n+4, so item 0 lands on Excel row 5. QMYE1 and NCYE1
                        // fill columns 2 and 3; QMYE2 and NCYE2 fill columns 6 and 7.
                        for (int tmpIndex = 0; tmpIndex < this.rdgSmallEnterprisesZCFZB.DataSource.Count; tmpIndex++)
                        {
                            workSheet.GetRow(tmpIndex + 4).GetCell(2, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(this.rdgSmallEnterprisesZCFZB.DataSource[tmpIndex].QMYE1);
                            workSheet.GetRow(tmpIndex + 4).GetCell(3, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(this.rdgSmallEnterprisesZCFZB.DataSource[tmpIndex].NCYE1);
                            workSheet.GetRow(tmpIndex + 4).GetCell(6, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(this.rdgSmallEnterprisesZCFZB.DataSource[tmpIndex].QMYE2);
                            workSheet.GetRow(tmpIndex + 4).GetCell(7, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(this.rdgSmallEnterprisesZCFZB.DataSource[tmpIndex].NCYE2);
                        }
                    }

                    workSheet = null;

                    if (workbook != null)
                    {
                        // Quarterly and annual versions of the profit and cash-flow statements are
                        // separate template tabs. Each one is chosen by its own tab item, so
                        // either, both or neither may end up in the output.
                        workSheet = workbook.GetSheet("利润表_季报");
                    }

                    if (workbook2007 != null)
                    {
                        workSheet = workbook2007.GetSheet("利润表_季报");
                    }

                    if (this.tiLRB_YB_XQY.Visibility == Visibility.Visible)
                    {
                        workSheet.GetRow(1).GetCell(0, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("截止日期：" + this.SSJSRQ.ToString("yyyy年MM月dd日"));
                        workSheet.GetRow(2).GetCell(0, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("编制单位：" + App.SelectedQYXX.QYMC);
                        // Fill date goes to B3 on all four quarterly and annual sheets.
                        workSheet.GetRow(2).GetCell(1, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("填报日期：" + this.TBRQ.ToString("yyyy年MM月dd日"));

                        // Only two values per item: BNLJJE in column 2 and BYJE in column 3. Item
                        // 0 fills C5 and D5.
                        for (int tmpIndex = 0; tmpIndex < this.rdgSmallEnterprisesLRB_YB.DataSource.Count; tmpIndex++)
                        {
                            workSheet.GetRow(tmpIndex + 4).GetCell(2, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(this.rdgSmallEnterprisesLRB_YB.DataSource[tmpIndex].BNLJJE);
                            workSheet.GetRow(tmpIndex + 4).GetCell(3, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(this.rdgSmallEnterprisesLRB_YB.DataSource[tmpIndex].BYJE);
                        }                      
                    }
                    else
                    {
                        // A hidden tab removes the sheet that was just looked up, before workSheet
                        // is reset for the next block. Later sheets are found by name, so removing
                        // this one does not change which sheet they get. The final select of index
                        // 0 then applies to whichever sheet is first after removals.
                        Common.ExcelRemoveSheet(workbook, workbook2007, workSheet);
                    }

                    workSheet = null;

                    if (workbook != null)
                    {
                        workSheet = workbook.GetSheet("利润表_年报");
                    } 

                    if (workbook2007 != null)
                    {
                        workSheet = workbook2007.GetSheet("利润表_年报");
                    }

                    if (this.tiLRB_NB_XQY.Visibility == Visibility.Visible)
                    {
                        workSheet.GetRow(1).GetCell(0, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("截止日期：" + this.SSJSRQ.ToString("yyyy年MM月dd日"));
                        workSheet.GetRow(2).GetCell(0, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("编制单位：" + App.SelectedQYXX.QYMC);
                        workSheet.GetRow(2).GetCell(1, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("填报日期：" + this.TBRQ.ToString("yyyy年MM月dd日"));

                        for (int tmpIndex = 0; tmpIndex < this.rdgSmallEnterprisesLRB_NB.DataSource.Count; tmpIndex++)
                        {
                            workSheet.GetRow(tmpIndex + 4).GetCell(2, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(this.rdgSmallEnterprisesLRB_NB.DataSource[tmpIndex].BNLJJE);
                            workSheet.GetRow(tmpIndex + 4).GetCell(3, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(this.rdgSmallEnterprisesLRB_NB.DataSource[tmpIndex].BYJE);
                        }
                    }
                    else
                    {
                        // Same rule for the annual profit sheet: removed when its tab is hidden,
                        // filled when it is Visible.
                        Common.ExcelRemoveSheet(workbook, workbook2007, workSheet);
                    }

                    workSheet = null;

                    if (workbook != null)
                    {
                        workSheet = workbook.GetSheet("现金流量表_季报");
                    } 

                    if (workbook2007 != null)
                    {
                        workSheet = workbook2007.GetSheet("现金流量表_季报");
                    }

                    if (this.tiXJLLB_YB_XQY.Visibility == Visibility.Visible)
                    {
                        // Quarterly cash-flow sheet: same header cells and two-column data layout
                        // as the profit sheets in this branch.
                        workSheet.GetRow(1).GetCell(0, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("截止日期：" + this.SSJSRQ.ToString("yyyy年MM月dd日"));
                        workSheet.GetRow(2).GetCell(0, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("编制单位：" + App.SelectedQYXX.QYMC);
                        workSheet.GetRow(2).GetCell(1, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("填报日期：" + this.TBRQ.ToString("yyyy年MM月dd日"));

                        for (int tmpIndex = 0; tmpIndex < this.rdgSmallEnterprisesXJLLB_YB.DataSource.Count; tmpIndex++)
                        {
                            workSheet.GetRow(tmpIndex + 4).GetCell(2, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(this.rdgSmallEnterprisesXJLLB_YB.DataSource[tmpIndex].BNLJJE);
                            workSheet.GetRow(tmpIndex + 4).GetCell(3, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(this.rdgSmallEnterprisesXJLLB_YB.DataSource[tmpIndex].BYJE);
                        }
                    }
                    else
                    {
                        // A hidden quarterly cash-flow tab removes its sheet, as with the profit
                        // sheets above.
                        Common.ExcelRemoveSheet(workbook, workbook2007, workSheet);
                    }

                    workSheet = null;

                    if (workbook != null)
                    {
                        workSheet = workbook.GetSheet("现金流量表_年报");
                    }

                    if (workbook2007 != null)
                    {
                        workSheet = workbook2007.GetSheet("现金流量表_年报");
                    }

                    if (this.tiXJLLB_NB_XQY.Visibility == Visibility.Visible)
                    {
                        workSheet.GetRow(1).GetCell(0, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("截止日期：" + this.SSJSRQ.ToString("yyyy年MM月dd日"));
                        workSheet.GetRow(2).GetCell(0, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("编制单位：" + App.SelectedQYXX.QYMC);
                        workSheet.GetRow(2).GetCell(1, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("填报日期：" + this.TBRQ.ToString("yyyy年MM月dd日"));

                        for (int tmpIndex = 0; tmpIndex < this.rdgSmallEnterprisesXJLLB_NB.DataSource.Count; tmpIndex++)
                        {
                            workSheet.GetRow(tmpIndex + 4).GetCell(2, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(this.rdgSmallEnterprisesXJLLB_NB.DataSource[tmpIndex].BNLJJE);
                            workSheet.GetRow(tmpIndex + 4).GetCell(3, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(this.rdgSmallEnterprisesXJLLB_NB.DataSource[tmpIndex].BYJE);
                        }
                    }
                    else
                    {
                        // A hidden annual cash-flow tab removes the last of the four removable
                        // sheets. When all four tabs are hidden, only the balance sheet and any
                        // template tabs not named here remain.
                        Common.ExcelRemoveSheet(workbook, workbook2007, workSheet);
                    }
                }

                else if (CWBBLB_DM == "ZL1001001")
                {
                    // General-enterprise layout uses the small-enterprise header rows (1 and 2)
                    // and data start row 4 for three sheets. The equity-change sheet starts its
                    // data at row 5. Hidden tabs leave their sheets unchanged; nothing is removed.
                    workSheet = null;

                    if (workbook != null)
                    {
                        workSheet = workbook.GetSheet("资产负债表");
                    } 

                    if (this.tiZCFZB_YBQY.Visibility == Visibility.Visible)
                    {
                        workSheet.GetRow(1).GetCell(0, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("截止日期：" + this.SSJSRQ.ToString("yyyy年MM月dd日"));
                        workSheet.GetRow(2).GetCell(0, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("编制单位：" + App.SelectedQYXX.QYMC);
                        // Fill date goes to row 2, column 4 (E3) on the balance sheet and column 1
                        // (B3) on the profit and cash-flow sheets.
                        workSheet.GetRow(2).GetCell(4, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("填报日期：" + this.TBRQ.ToString("yyyy年MM月dd日"));

                        for (int tmpIndex = 0; tmpIndex < this.rdgGeneralCorporateZCFZB.DataSource.Count; tmpIndex++)
                        {
                            // Item 0 fills C5, D5, G5 and H5, with QMYE values in columns 2 and 6
                            // and NCYE values in columns 3 and 7.
                            workSheet.GetRow(tmpIndex + 4).GetCell(2, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(this.rdgGeneralCorporateZCFZB.DataSource[tmpIndex].QMYE1);
                            workSheet.GetRow(tmpIndex + 4).GetCell(3, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(this.rdgGeneralCorporateZCFZB.DataSource[tmpIndex].NCYE1);
                            workSheet.GetRow(tmpIndex + 4).GetCell(6, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(this.rdgGeneralCorporateZCFZB.DataSource[tmpIndex].QMYE2);
                            workSheet.GetRow(tmpIndex + 4).GetCell(7, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(this.rdgGeneralCorporateZCFZB.DataSource[tmpIndex].NCYE2);
                        }
                    }

                    workSheet = null;

                    if (workbook != null)
                    {
                        workSheet = workbook.GetSheet("利润表");
                    } 

                    if (this.tiLRB_YBQY.Visibility == Visibility.Visible)
                    {
                        workSheet.GetRow(1).GetCell(0, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("截止日期：" + this.SSJSRQ.ToString("yyyy年MM月dd日"));
                        workSheet.GetRow(2).GetCell(0, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("编制单位：" + App.SelectedQYXX.QYMC);
                        workSheet.GetRow(2).GetCell(1, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("填报日期：" + this.TBRQ.ToString("yyyy年MM月dd日"));

                        for (int tmpIndex = 0; tmpIndex < this.rdgGeneralCorporateLRB.DataSource.Count; tmpIndex++)
                        {
                            // Profit sheet takes BQJE in column 2 and SQJE in column 3, from row 4
                            // on.
                            workSheet.GetRow(tmpIndex + 4).GetCell(2, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(this.rdgGeneralCorporateLRB.DataSource[tmpIndex].BQJE);
                            workSheet.GetRow(tmpIndex + 4).GetCell(3, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(this.rdgGeneralCorporateLRB.DataSource[tmpIndex].SQJE);
                        }
                    }

                    workSheet = null;

                    if (workbook != null)
                    {
                        workSheet = workbook.GetSheet("现金流量表");
                    } 

                    if (this.tiXJLLB_YBQY.Visibility == Visibility.Visible)
                    {
                        workSheet.GetRow(1).GetCell(0, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("截止日期：" + this.SSJSRQ.ToString("yyyy年MM月dd日"));
                        workSheet.GetRow(2).GetCell(0, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("编制单位：" + App.SelectedQYXX.QYMC);
                        workSheet.GetRow(2).GetCell(1, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("填报日期：" + this.TBRQ.ToString("yyyy年MM月dd日"));

                        for (int tmpIndex = 0; tmpIndex < this.rdgGeneralCorporateXJLLB.DataSource.Count; tmpIndex++)
                        {
                            // The cash-flow sheet also puts BQJE in column 2, but pairs it with
                            // SNJE in column 3 rather than SQJE.
                            workSheet.GetRow(tmpIndex + 4).GetCell(2, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(this.rdgGeneralCorporateXJLLB.DataSource[tmpIndex].BQJE);
                            workSheet.GetRow(tmpIndex + 4).GetCell(3, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(this.rdgGeneralCorporateXJLLB.DataSource[tmpIndex].SNJE);
                        }
                    }

                    workSheet = null;

                    if (workbook != null)
                    {
                        workSheet = workbook.GetSheet("所有者权益变动表");
                    } 

                    if (this.tiSYZQYBDB_YBQY.Visibility == Visibility.Visible)
                    {
                        workSheet.GetRow(1).GetCell(0, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("截止日期：" + this.SSJSRQ.ToString("yyyy年MM月dd日"));
                        workSheet.GetRow(2).GetCell(0, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("编制单位：" + App.SelectedQYXX.QYMC);
                        // Equity fill date goes to row 2, column 7 (H3).
                        workSheet.GetRow(2).GetCell(7, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("填报日期：" + this.TBRQ.ToString("yyyy年MM月dd日"));

                        // Equity data starts at row 5, one row below the other general sheets.
                        // Each item fills 12 columns, 2 to 13 (C to N), so item 0 writes C6 to N6.
                        for (int tmpIndex = 0; tmpIndex < this.rdgGeneralCorporateSYZQYBDB.DataSource.Count; tmpIndex++)
                        {
                            workSheet.GetRow(tmpIndex + 5).GetCell(2, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(this.rdgGeneralCorporateSYZQYBDB.DataSource[tmpIndex].BNJE_SSZB);
                            workSheet.GetRow(tmpIndex + 5).GetCell(3, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(this.rdgGeneralCorporateSYZQYBDB.DataSource[tmpIndex].BNJE_ZBGJ);
                            workSheet.GetRow(tmpIndex + 5).GetCell(4, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(this.rdgGeneralCorporateSYZQYBDB.DataSource[tmpIndex].BNJE_JKCG);
                            workSheet.GetRow(tmpIndex + 5).GetCell(5, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(this.rdgGeneralCorporateSYZQYBDB.DataSource[tmpIndex].BNJE_YYGJ);
                            workSheet.GetRow(tmpIndex + 5).GetCell(6, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(this.rdgGeneralCorporateSYZQYBDB.DataSource[tmpIndex].BNJE_WFPLR);
                            workSheet.GetRow(tmpIndex + 5).GetCell(7, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(this.rdgGeneralCorporateSYZQYBDB.DataSource[tmpIndex].BNJE_SYZQYHJ);
                            // Columns 2 to 7 take the six BNJE_ fields, and columns 8 to 13 repeat
                            // the same six fields with the SNJE_ prefix in the same order.
                            workSheet.GetRow(tmpIndex + 5).GetCell(8, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(this.rdgGeneralCorporateSYZQYBDB.DataSource[tmpIndex].SNJE_SSZB);
                            workSheet.GetRow(tmpIndex + 5).GetCell(9, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(this.rdgGeneralCorporateSYZQYBDB.DataSource[tmpIndex].SNJE_ZBGJ);
                            workSheet.GetRow(tmpIndex + 5).GetCell(10, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(this.rdgGeneralCorporateSYZQYBDB.DataSource[tmpIndex].SNJE_JKCG);
                            workSheet.GetRow(tmpIndex + 5).GetCell(11, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(this.rdgGeneralCorporateSYZQYBDB.DataSource[tmpIndex].SNJE_YYGJ);
                            workSheet.GetRow(tmpIndex + 5).GetCell(12, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(this.rdgGeneralCorporateSYZQYBDB.DataSource[tmpIndex].SNJE_WFPLR);
                            workSheet.GetRow(tmpIndex + 5).GetCell(13, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(this.rdgGeneralCorporateSYZQYBDB.DataSource[tmpIndex].SNJE_SYZQYHJ);
                        }
                    }
                }

                // These three Common calls run after the branch, whichever code matched and even
                // when none did. Sheet index 0 means the first sheet still present, after any
                // removals in the small-enterprise branch.
                Common.ExcelSetSelectedSheetIndex(workbook, workbook2007, 0);
                // Protection is applied only after every cell write. Writing values comes before
                // this call in the method.
                Common.ExcelSetProtect(workbook, workbook2007);   
                // This is the only call that receives savePath, so no output file is produced
                // before it is reached. An exception thrown by any earlier step means this call is
                // never made.
                Common.ExcelSave(workbook, workbook2007, savePath);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }   
    }
}
