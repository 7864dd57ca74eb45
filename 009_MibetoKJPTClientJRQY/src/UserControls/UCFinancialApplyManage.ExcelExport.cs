/*
 * Fills a financial-report Excel template with the figures held in this control's report grids,
 * then saves it to a path the caller chooses. ExportExcel picks one of six .xls templates by the
 * report-category code CWBBLB_DM and loads it through Common.ExcelOpen_97_2003. It then runs the
 * one branch whose code matches: each branch fetches the named sheets, writes the end date,
 * company name and fill date into fixed header cells, and copies every grid row's amounts into
 * fixed columns. Only tabs whose Visibility is Visible are filled, and in the small- and
 * general-enterprise branches most hidden tabs' sheets go to ExcelRemoveSheet. Last, a filing
 * status is stamped, the first sheet is selected, protection is applied and the workbook is saved,
 * in that order.
 */
using Mibeto.KJPT.Client.Commons;
using Microsoft.Win32;
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Shapes;
using System.Data;
using NPOI.SS.UserModel;
using NPOI.HSSF.UserModel;
using NPOI.XSSF.UserModel;
using NPOI.OpenXmlFormats.Dml.Diagram;
using static Mibeto.KJPT.Client.Commons.Common;


namespace Mibeto.KJPT.Client.JRQY.UserControls
{
    public partial class UCFinancialApplyManage : UserControl
    {

        /// <summary>
        /// 导出报表数据
        /// </summary>
        /// <param name="savePath">保存路径</param>
        private void ExportExcel(string savePath,bool isSubmitOut=false)
        {
            // savePath is used only by the final ExcelSave call, and isSubmitOut only in the
            // status test near the end, where passing true forces the filed status text.
            // Everything between works on the in-memory workbook built from the template chosen by
            // CWBBLB_DM.
            try
            {
                // Holds the filing-status text that Common.ExcelSetSheetStat writes into the
                // workbook just before saving; the block after the category branches always sets
                // it to one of two literal values.
                string statusM ="未申报";
                string path = System.IO.Path.GetExtension(savePath);
                // The helpers at the end (ExcelSetSheetStat, ExcelSetSelectedSheetIndex,
                // ExcelSetProtect, ExcelSave) each take both workbook variables; in this method
                // only excelAPPHSSF is assigned, from the .xls template.
                HSSFWorkbook excelAPPHSSF = null;
                XSSFWorkbook excelAPPXSSF = null;
                // A single sheet reference is reused for every sheet in turn: each block sets it
                // to null, looks up a sheet by name, then writes through it.
                ISheet excelSheet = null;
                string exTemplateName = "";
                // Maps the category code to a template file under ExcelTemplate\FinanceReports in
                // the application base directory; every file is a .xls, which is why the 97-2003
                // loader is used below.
                switch (CWBBLB_DM)
                {
                    case "ZL1001003":
                        exTemplateName = AppDomain.CurrentDomain.BaseDirectory + "ExcelTemplate\\FinanceReports\\2013小企业会计准则类报表.xls";
                        break;
                    case "ZL1001001":
                        exTemplateName = AppDomain.CurrentDomain.BaseDirectory + "ExcelTemplate\\FinanceReports\\2013一般企业财务报表.xls";
                        break;
                    case "ZL1001036":
                        exTemplateName = AppDomain.CurrentDomain.BaseDirectory + "ExcelTemplate\\FinanceReports\\金融企业财务报表（银行类）.xls";
                        break;
                    case "ZL1001038":
                        exTemplateName = AppDomain.CurrentDomain.BaseDirectory + "ExcelTemplate\\FinanceReports\\金融企业财务报表（保险类）.xls";
                        break;
                    case "ZL1001037":
                        exTemplateName = AppDomain.CurrentDomain.BaseDirectory + "ExcelTemplate\\FinanceReports\\金融企业财务报表（证券类）.xls";
                        break;
                    case "ZL1001039":
                        exTemplateName = AppDomain.CurrentDomain.BaseDirectory + "ExcelTemplate\\FinanceReports\\金融企业财务报表（担保类）.xls";
                        break;
                    // An unrecognised code also matches none of the category branches below, so
                    // only the status, protection and save steps run for it.
                    default:
                        break;
                }

                // The loaded workbook is the one edited and saved; all sheet lookups below go
                // through it by sheet name, so the template's sheet names must match the literals
                // used here exactly.
                excelAPPHSSF = Common.ExcelOpen_97_2003(exTemplateName);
                //银行类
                if (CWBBLB_DM == "ZL1001036")
                {
                    // Clearing the reference first means that if no workbook was loaded, the fill
                    // code sees null rather than a sheet left over from an earlier block.
                    excelSheet = null;
                    if (excelAPPHSSF != null)
                    {
                        // NPOI's GetSheet returns null when no sheet has the given name, so the
                        // template must contain a sheet called exactly this for the writes below
                        // to succeed.
                        excelSheet = excelAPPHSSF.GetSheet("资产负债表");
                    }

                    //资产负债表
                    if (tiZCFZB_YHL.Visibility == System.Windows.Visibility.Visible)
                    {
                        // Header rows are zero-based: row 3 is the fourth sheet row and row 4 the
                        // fifth. GetRow returns the row only if the template already has it, while
                        // CREATE_NULL_AS_BLANK makes GetCell create a missing cell. The date
                        // format gives a four-digit year and two-digit month and day, each
                        // followed by its Chinese unit character.
                        excelSheet.GetRow(3).GetCell(0, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("截止日期：" + this.SSJSRQ.ToString("yyyy年MM月dd日"));
                        excelSheet.GetRow(4).GetCell(0, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("编制单位：" + App.SelectedQYXX.QYMC);
                        // For the balance sheet the fill-date label sits in column 4 of the same
                        // row as the company name; the other statements put it in other columns,
                        // so the column follows each template's layout.
                        excelSheet.GetRow(4).GetCell(4, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("填报日期：" + this.TBRQ.ToString("yyyy年MM月dd日"));
                        // Grid item i is written to sheet row i + 6. For example item 0 lands on
                        // zero-based row 6 (the seventh sheet row) and item 3 on row 9, so the
                        // grid's row order must match the template's line order one for one.
                        int addrow = 6;
                        // The loop runs over every item in the grid's DataSource; an empty grid
                        // writes no data rows and leaves the template's amount cells as they were.
                        for (int i = 0; i < this.rdgBankZCFZB.DataSource.Count; i++)
                        {
                            // Only columns 2, 3, 6 and 7 receive amounts, the left and right
                            // halves of the two-sided statement; columns 0, 1, 4 and 5 are never
                            // written, so their text comes from the template.
                            excelSheet.GetRow(i + addrow).GetCell(2, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(this.rdgBankZCFZB.DataSource[i].NCS1);
                            excelSheet.GetRow(i + addrow).GetCell(3, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(this.rdgBankZCFZB.DataSource[i].NMS1);
                            excelSheet.GetRow(i + addrow).GetCell(6, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(this.rdgBankZCFZB.DataSource[i].NCS2);
                            excelSheet.GetRow(i + addrow).GetCell(7, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(this.rdgBankZCFZB.DataSource[i].NMS2);
                        }
                    }
                    // Same lookup-then-fill pattern for the income-statement sheet; visibility of
                    // each tab is tested separately, so any combination of the four bank sheets
                    // can be filled.
                    excelSheet = null;
                    if (excelAPPHSSF != null)
                    {
                        excelSheet = excelAPPHSSF.GetSheet("利润表");
                    }

                    //利润表
                    if (tiLRB_YHL.Visibility == System.Windows.Visibility.Visible)
                    {
                        excelSheet.GetRow(3).GetCell(0, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("截止日期：" + this.SSJSRQ.ToString("yyyy年MM月dd日"));
                        excelSheet.GetRow(4).GetCell(0, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("编制单位：" + App.SelectedQYXX.QYMC);
                        // On the income statement the fill date goes in column 1 of row 4, not
                        // column 4 as on the balance sheet.
                        excelSheet.GetRow(4).GetCell(1, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("填报日期：" + this.TBRQ.ToString("yyyy年MM月dd日"));
                        // Data again starts at zero-based row 6, so item i goes to row 6 + i.
                        int addrow = 6;
                        for (int i = 0; i < this.rdgBankLRB.DataSource.Count; i++)
                        {
                            // Column mapping for this sheet: SNJE to column 2, BQJE to 3, SNJE1 to
                            // 6 and BQJE1 to 7, the same four columns as the balance sheet.
                            excelSheet.GetRow(i + addrow).GetCell(2, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(rdgBankLRB.DataSource[i].SNJE);
                            excelSheet.GetRow(i + addrow).GetCell(3, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(rdgBankLRB.DataSource[i].BQJE);
                            excelSheet.GetRow(i + addrow).GetCell(6, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(rdgBankLRB.DataSource[i].SNJE1);
                            excelSheet.GetRow(i + addrow).GetCell(7, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(rdgBankLRB.DataSource[i].BQJE1);
                        }

                    }



                    // Cash-flow sheet, same header cells as the income statement and data from row
                    // 6.
                    excelSheet = null;
                    if (excelAPPHSSF != null)
                    {
                        excelSheet = excelAPPHSSF.GetSheet("现金流量表");
                    }
                    //现金流量表
                    if (tiXJLLB_YHL.Visibility == System.Windows.Visibility.Visible)
                    {
                        excelSheet.GetRow(3).GetCell(0, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("截止日期：" + this.SSJSRQ.ToString("yyyy年MM月dd日"));
                        excelSheet.GetRow(4).GetCell(0, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("编制单位：" + App.SelectedQYXX.QYMC);
                        excelSheet.GetRow(4).GetCell(1, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("填报日期：" + this.TBRQ.ToString("yyyy年MM月dd日"));
                        int addrow = 6;
                        for (int i = 0; i < this.rdgBankXJLLB.DataSource.Count; i++)
                        {
                            // Uses the same SNJE/BQJE/SNJE1/BQJE1 to columns 2/3/6/7 mapping as
                            // the income statement.
                            excelSheet.GetRow(i + addrow).GetCell(2, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(this.rdgBankXJLLB.DataSource[i].SNJE);
                            excelSheet.GetRow(i + addrow).GetCell(3, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(this.rdgBankXJLLB.DataSource[i].BQJE);
                            excelSheet.GetRow(i + addrow).GetCell(6, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(this.rdgBankXJLLB.DataSource[i].SNJE1);
                            excelSheet.GetRow(i + addrow).GetCell(7, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(this.rdgBankXJLLB.DataSource[i].BQJE1);
                        }
                    }

                    // Owners'-equity sheet; its header and data rows sit lower than on the other
                    // three bank sheets.
                    excelSheet = null;
                    if (excelAPPHSSF != null)
                    {
                        excelSheet = excelAPPHSSF.GetSheet("所有者权益变动表");
                    }

                    //所有者权益变动表
                    if (tiSRZQYBDB_YHL.Visibility == System.Windows.Visibility.Visible)
                    {
                        excelSheet.GetRow(3).GetCell(0, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("截止日期：" + this.SSJSRQ.ToString("yyyy年MM月dd日"));
                        excelSheet.GetRow(4).GetCell(0, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("编制单位：" + App.SelectedQYXX.QYMC);
                        // The wider equity layout puts the fill date in column 10 of row 4.
                        excelSheet.GetRow(4).GetCell(10, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("填报日期：" + this.TBRQ.ToString("yyyy年MM月dd日"));
                        // Three extra header rows precede the data here, so item i goes to row 9 +
                        // i: item 0 to zero-based row 9, item 4 to row 13.
                        int addrow = 9;
                        for (int i = 0; i < this.rdgBankSYZQYBDB.DataSource.Count; i++)
                        {
                            // Columns 2 to 10 take the nine BNJE_* fields and columns 11 to 19 the
                            // nine SNJE_* fields in the same order, so column c of the first block
                            // pairs with column c + 9 of the second; for example BNJE_MGS_SSZB
                            // goes to column 2 and SNJE_MGS_SSZB to column 11.
                            excelSheet.GetRow(i + addrow).GetCell(2, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(this.rdgBankSYZQYBDB.DataSource[i].BNJE_MGS_SSZB);
                            excelSheet.GetRow(i + addrow).GetCell(3, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(this.rdgBankSYZQYBDB.DataSource[i].BNJE_MGS_ZBGJ);
                            excelSheet.GetRow(i + addrow).GetCell(4, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(this.rdgBankSYZQYBDB.DataSource[i].BNJE_MGS_JKCG);
                            excelSheet.GetRow(i + addrow).GetCell(5, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(this.rdgBankSYZQYBDB.DataSource[i].BNJE_MGS_YYGJ);

                            excelSheet.GetRow(i + addrow).GetCell(6, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(this.rdgBankSYZQYBDB.DataSource[i].BNJE_MGS_YBFXZB);
                            excelSheet.GetRow(i + addrow).GetCell(7, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(this.rdgBankSYZQYBDB.DataSource[i].BNJE_MGS_WFPLR);
                            excelSheet.GetRow(i + addrow).GetCell(8, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(this.rdgBankSYZQYBDB.DataSource[i].BNJE_MGS_QT);
                            excelSheet.GetRow(i + addrow).GetCell(9, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(this.rdgBankSYZQYBDB.DataSource[i].BNJE_SSGDQY);
                            // BNJE_SYZQYHJ closes the first block at column 10, the same column
                            // that holds the fill date in the header row.
                            excelSheet.GetRow(i + addrow).GetCell(10, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(this.rdgBankSYZQYBDB.DataSource[i].BNJE_SYZQYHJ);


                            // Start of the second nine-column block, written in the same field
                            // order as the first.
                            excelSheet.GetRow(i + addrow).GetCell(11, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(this.rdgBankSYZQYBDB.DataSource[i].SNJE_MGS_SSZB);
                            excelSheet.GetRow(i + addrow).GetCell(12, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(this.rdgBankSYZQYBDB.DataSource[i].SNJE_MGS_ZBGJ);
                            excelSheet.GetRow(i + addrow).GetCell(13, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(this.rdgBankSYZQYBDB.DataSource[i].SNJE_MGS_JKCG);
                            excelSheet.GetRow(i + addrow).GetCell(14, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(this.rdgBankSYZQYBDB.DataSource[i].SNJE_MGS_YYGJ);

                            excelSheet.GetRow(i + addrow).GetCell(15, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(this.rdgBankSYZQYBDB.DataSource[i].SNJE_MGS_YBFXZB);
                            excelSheet.GetRow(i + addrow).GetCell(16, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(this.rdgBankSYZQYBDB.DataSource[i].SNJE_MGS_WFPLR);
                            excelSheet.GetRow(i + addrow).GetCell(17, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(this.rdgBankSYZQYBDB.DataSource[i].SNJE_MGS_QT);
                            excelSheet.GetRow(i + addrow).GetCell(18, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(this.rdgBankSYZQYBDB.DataSource[i].SNJE_SSGDQY);
                            // SNJE_SYZQYHJ ends the second block at column 19, the last column
                            // written on this sheet.
                            excelSheet.GetRow(i + addrow).GetCell(19, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(this.rdgBankSYZQYBDB.DataSource[i].SNJE_SYZQYHJ);
                        }

                    }
                }

                //保险类
                if (CWBBLB_DM == "ZL1001038")
                {
                    // The insurance branch repeats the bank layout sheet for sheet: the same sheet
                    // names, header cells, start rows and column numbers, reading from the
                    // rdgInsurance* grids and the *_BXL tabs.
                    excelSheet = null;
                    if (excelAPPHSSF != null)
                    {
                        excelSheet = excelAPPHSSF.GetSheet("资产负债表");
                    }

                    //资产负债表
                    if (tiZCFZB_BXL.Visibility == System.Windows.Visibility.Visible)
                    {
                        excelSheet.GetRow(3).GetCell(0, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("截止日期：" + this.SSJSRQ.ToString("yyyy年MM月dd日"));
                        excelSheet.GetRow(4).GetCell(0, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("编制单位：" + App.SelectedQYXX.QYMC);
                        // Fill date in column 4 on the balance sheet, as in the bank branch.
                        excelSheet.GetRow(4).GetCell(4, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("填报日期：" + this.TBRQ.ToString("yyyy年MM月dd日"));
                        int addrow = 6;
                        for (int i = 0; i < this.rdgInsuranceZCFZB.DataSource.Count; i++)
                        {
                            // NCS1 to column 2, NMS1 to 3, NCS2 to 6, NMS2 to 7; data from
                            // zero-based row 6.
                            excelSheet.GetRow(i + addrow).GetCell(2, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(this.rdgInsuranceZCFZB.DataSource[i].NCS1);
                            excelSheet.GetRow(i + addrow).GetCell(3, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(this.rdgInsuranceZCFZB.DataSource[i].NMS1);
                            excelSheet.GetRow(i + addrow).GetCell(6, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(this.rdgInsuranceZCFZB.DataSource[i].NCS2);
                            excelSheet.GetRow(i + addrow).GetCell(7, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(this.rdgInsuranceZCFZB.DataSource[i].NMS2);
                        }
                    }
                    excelSheet = null;
                    if (excelAPPHSSF != null)
                    {
                        excelSheet = excelAPPHSSF.GetSheet("利润表");
                    }

                    //利润表
                    if (tiLRB_BXL.Visibility == System.Windows.Visibility.Visible)
                    {
                        excelSheet.GetRow(3).GetCell(0, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("截止日期：" + this.SSJSRQ.ToString("yyyy年MM月dd日"));
                        excelSheet.GetRow(4).GetCell(0, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("编制单位：" + App.SelectedQYXX.QYMC);
                        // Income-statement fill date in column 1.
                        excelSheet.GetRow(4).GetCell(1, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("填报日期：" + this.TBRQ.ToString("yyyy年MM月dd日"));
                        int addrow = 6;
                        for (int i = 0; i < this.rdgInsuranceLRB.DataSource.Count; i++)
                        {
                            // Same four-column mapping as the bank income statement: SNJE, BQJE,
                            // SNJE1, BQJE1 to columns 2, 3, 6, 7.
                            excelSheet.GetRow(i + addrow).GetCell(2, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(rdgInsuranceLRB.DataSource[i].SNJE);
                            excelSheet.GetRow(i + addrow).GetCell(3, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(rdgInsuranceLRB.DataSource[i].BQJE);
                            excelSheet.GetRow(i + addrow).GetCell(6, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(rdgInsuranceLRB.DataSource[i].SNJE1);
                            excelSheet.GetRow(i + addrow).GetCell(7, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(rdgInsuranceLRB.DataSource[i].BQJE1);
                        }
                    }

                    //现金流量表
                    excelSheet = null;
                    // Cash-flow sheet for the insurance category, looked up and filled exactly
                    // like the bank one.
                    if (excelAPPHSSF != null)
                    {
                        excelSheet = excelAPPHSSF.GetSheet("现金流量表");
                    }
                    // The cash-flow sheet is filled only when its insurance tab is visible; a
                    // hidden tab leaves the template sheet untouched, as this branch never removes
                    // sheets.
                    if (tiXJLLB_BXL.Visibility == System.Windows.Visibility.Visible)
                    {
                        excelSheet.GetRow(3).GetCell(0, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("截止日期：" + this.SSJSRQ.ToString("yyyy年MM月dd日"));
                        excelSheet.GetRow(4).GetCell(0, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("编制单位：" + App.SelectedQYXX.QYMC);
                        excelSheet.GetRow(4).GetCell(1, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("填报日期：" + this.TBRQ.ToString("yyyy年MM月dd日"));
                        int addrow = 6;
                        for (int i = 0; i < this.rdgInsuranceXJLLB.DataSource.Count; i++)
                        {
                            // Each grid item i fills row 6 + i in columns 2, 3, 6 and 7.
                            excelSheet.GetRow(i + addrow).GetCell(2, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(this.rdgInsuranceXJLLB.DataSource[i].SNJE);
                            excelSheet.GetRow(i + addrow).GetCell(3, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(this.rdgInsuranceXJLLB.DataSource[i].BQJE);
                            excelSheet.GetRow(i + addrow).GetCell(6, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(this.rdgInsuranceXJLLB.DataSource[i].SNJE1);
                            excelSheet.GetRow(i + addrow).GetCell(7, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(this.rdgInsuranceXJLLB.DataSource[i].BQJE1);
                        }
                    }
                    excelSheet = null;
                    if (excelAPPHSSF != null)
                    {
                        // Owners'-equity sheet; data starts at row 9 and spans columns 2 to 19 as
                        // in the bank branch.
                        excelSheet = excelAPPHSSF.GetSheet("所有者权益变动表");
                    }
                    //所有者权益变动表
                    if (tiSYZQYBDB_BXL.Visibility == System.Windows.Visibility.Visible)
                    {
                        excelSheet.GetRow(3).GetCell(0, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("截止日期：" + this.SSJSRQ.ToString("yyyy年MM月dd日"));
                        excelSheet.GetRow(4).GetCell(0, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("编制单位：" + App.SelectedQYXX.QYMC);
                        // Fill date in column 10 of row 4, matching the wide equity layout.
                        excelSheet.GetRow(4).GetCell(10, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("填报日期：" + this.TBRQ.ToString("yyyy年MM月dd日"));
                        int addrow = 9;
                        for (int i = 0; i < rdgInsuranceSYZQYBDB.DataSource.Count; i++)
                        {
                            // First block, columns 2 to 10, takes the BNJE_* fields; the second
                            // block, columns 11 to 19, takes the SNJE_* fields in the same order.
                            excelSheet.GetRow(i + addrow).GetCell(2, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(rdgInsuranceSYZQYBDB.DataSource[i].BNJE_MGS_SSZB);
                            excelSheet.GetRow(i + addrow).GetCell(3, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(rdgInsuranceSYZQYBDB.DataSource[i].BNJE_MGS_ZBGJ);
                            excelSheet.GetRow(i + addrow).GetCell(4, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(rdgInsuranceSYZQYBDB.DataSource[i].BNJE_MGS_JKCG);
                            excelSheet.GetRow(i + addrow).GetCell(5, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(rdgInsuranceSYZQYBDB.DataSource[i].BNJE_MGS_YYGJ);

                            excelSheet.GetRow(i + addrow).GetCell(6, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(rdgInsuranceSYZQYBDB.DataSource[i].BNJE_MGS_YBFXZB);
                            excelSheet.GetRow(i + addrow).GetCell(7, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(rdgInsuranceSYZQYBDB.DataSource[i].BNJE_MGS_WFPLR);
                            excelSheet.GetRow(i + addrow).GetCell(8, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(rdgInsuranceSYZQYBDB.DataSource[i].BNJE_MGS_QT);
                            excelSheet.GetRow(i + addrow).GetCell(9, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(rdgInsuranceSYZQYBDB.DataSource[i].BNJE_SSGDQY);
                            excelSheet.GetRow(i + addrow).GetCell(10, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(rdgInsuranceSYZQYBDB.DataSource[i].BNJE_SYZQYHJ);


                            // Second block of the equity row, offset nine columns from the first.
                            excelSheet.GetRow(i + addrow).GetCell(11, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(rdgInsuranceSYZQYBDB.DataSource[i].SNJE_MGS_SSZB);
                            excelSheet.GetRow(i + addrow).GetCell(12, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(rdgInsuranceSYZQYBDB.DataSource[i].SNJE_MGS_ZBGJ);
                            excelSheet.GetRow(i + addrow).GetCell(13, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(rdgInsuranceSYZQYBDB.DataSource[i].SNJE_MGS_JKCG);
                            excelSheet.GetRow(i + addrow).GetCell(14, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(rdgInsuranceSYZQYBDB.DataSource[i].SNJE_MGS_YYGJ);

                            excelSheet.GetRow(i + addrow).GetCell(15, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(rdgInsuranceSYZQYBDB.DataSource[i].SNJE_MGS_YBFXZB);
                            excelSheet.GetRow(i + addrow).GetCell(16, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(rdgInsuranceSYZQYBDB.DataSource[i].SNJE_MGS_WFPLR);
                            excelSheet.GetRow(i + addrow).GetCell(17, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(rdgInsuranceSYZQYBDB.DataSource[i].SNJE_MGS_QT);
                            excelSheet.GetRow(i + addrow).GetCell(18, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(rdgInsuranceSYZQYBDB.DataSource[i].SNJE_SSGDQY);
                            excelSheet.GetRow(i + addrow).GetCell(19, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(rdgInsuranceSYZQYBDB.DataSource[i].SNJE_SYZQYHJ);
                        }
                    }
                    // Reads the status entry for the selected company's QYSH and this category
                    // code from App.EnterpriseReportStatusList and turns its SBZT_DM into text
                    // with Common.PrintGetSBZTM; both keys must be present for the lookup to
                    // return an entry.
                    statusM = Common.PrintGetSBZTM(App.EnterpriseReportStatusList[App.SelectedQYXX.QYSH]["ZL1001038"].SBZT_DM);
                }
                //证券类
                if (CWBBLB_DM == "ZL1001037")
                {
                    // The securities branch follows the bank layout; only the balance-sheet field
                    // names differ.
                    excelSheet = null;
                    if (excelAPPHSSF != null)
                    {
                        excelSheet = excelAPPHSSF.GetSheet("资产负债表");
                    }

                    //资产负债表
                    if (tiZCFZB_ZQL.Visibility == System.Windows.Visibility.Visible)
                    {
                        excelSheet.GetRow(3).GetCell(0, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("截止日期：" + this.SSJSRQ.ToString("yyyy年MM月dd日"));
                        excelSheet.GetRow(4).GetCell(0, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("编制单位：" + App.SelectedQYXX.QYMC);
                        // Fill date in column 4 of row 4 on the balance sheet.
                        excelSheet.GetRow(4).GetCell(4, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("填报日期：" + this.TBRQ.ToString("yyyy年MM月dd日"));
                        int addrow = 6;
                        for (int i = 0; i < this.rdgSecurityZCFZB.DataSource.Count; i++)
                        {
                            // NCYE1 to column 2, QMYE1 to 3, NCYE2 to 6, QMYE2 to 7; data from row
                            // 6, same columns as the bank and insurance balance sheets.
                            excelSheet.GetRow(i + addrow).GetCell(2, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(this.rdgSecurityZCFZB.DataSource[i].NCYE1);
                            excelSheet.GetRow(i + addrow).GetCell(3, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(this.rdgSecurityZCFZB.DataSource[i].QMYE1);
                            excelSheet.GetRow(i + addrow).GetCell(6, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(this.rdgSecurityZCFZB.DataSource[i].NCYE2);
                            excelSheet.GetRow(i + addrow).GetCell(7, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(this.rdgSecurityZCFZB.DataSource[i].QMYE2);
                        }
                    }
                    excelSheet = null;
                    if (excelAPPHSSF != null)
                    {
                        excelSheet = excelAPPHSSF.GetSheet("利润表");
                    }

                    //利润表
                    if (tiLRB_ZQL.Visibility == System.Windows.Visibility.Visible)
                    {
                        excelSheet.GetRow(3).GetCell(0, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("截止日期：" + this.SSJSRQ.ToString("yyyy年MM月dd日"));
                        excelSheet.GetRow(4).GetCell(0, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("编制单位：" + App.SelectedQYXX.QYMC);
                        // Income-statement fill date in column 1.
                        excelSheet.GetRow(4).GetCell(1, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("填报日期：" + this.TBRQ.ToString("yyyy年MM月dd日"));
                        int addrow = 6;
                        for (int i = 0; i < this.rdgSecurityLRB.DataSource.Count; i++)
                        {
                            // SNJE, BQJE, SNJE1 and BQJE1 go to columns 2, 3, 6 and 7.
                            excelSheet.GetRow(i + addrow).GetCell(2, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(rdgSecurityLRB.DataSource[i].SNJE);
                            excelSheet.GetRow(i + addrow).GetCell(3, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(rdgSecurityLRB.DataSource[i].BQJE);
                            excelSheet.GetRow(i + addrow).GetCell(6, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(rdgSecurityLRB.DataSource[i].SNJE1);
                            excelSheet.GetRow(i + addrow).GetCell(7, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(rdgSecurityLRB.DataSource[i].BQJE1);
                        }
                    }
                    //现金流量表
                    excelSheet = null;
                    // Cash-flow sheet for the securities category, same layout as the other
                    // financial categories.
                    if (excelAPPHSSF != null)
                    {
                        excelSheet = excelAPPHSSF.GetSheet("现金流量表");
                    }
                    if (tiXJLLB_ZQL.Visibility == System.Windows.Visibility.Visible)
                    {
                        excelSheet.GetRow(3).GetCell(0, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("截止日期：" + this.SSJSRQ.ToString("yyyy年MM月dd日"));
                        excelSheet.GetRow(4).GetCell(0, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("编制单位：" + App.SelectedQYXX.QYMC);
                        excelSheet.GetRow(4).GetCell(1, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("填报日期：" + this.TBRQ.ToString("yyyy年MM月dd日"));
                        int addrow = 6;
                        for (int i = 0; i < this.rdgSecurityXJLLB.DataSource.Count; i++)
                        {
                            // Each item i fills row 6 + i in the four amount columns.
                            excelSheet.GetRow(i + addrow).GetCell(2, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(rdgSecurityXJLLB.DataSource[i].SNJE);
                            excelSheet.GetRow(i + addrow).GetCell(3, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(rdgSecurityXJLLB.DataSource[i].BQJE);
                            excelSheet.GetRow(i + addrow).GetCell(6, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(rdgSecurityXJLLB.DataSource[i].SNJE1);
                            excelSheet.GetRow(i + addrow).GetCell(7, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(rdgSecurityXJLLB.DataSource[i].BQJE1);
                        }
                    }
                    excelSheet = null;
                    if (excelAPPHSSF != null)
                    {
                        // Owners'-equity sheet, data from row 9, columns 2 to 19.
                        excelSheet = excelAPPHSSF.GetSheet("所有者权益变动表");
                    }
                    //所有者权益变动表
                    if (tiSYZQYBDB_ZQL.Visibility == System.Windows.Visibility.Visible)
                    {
                        excelSheet.GetRow(3).GetCell(0, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("截止日期：" + this.SSJSRQ.ToString("yyyy年MM月dd日"));
                        excelSheet.GetRow(4).GetCell(0, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("编制单位：" + App.SelectedQYXX.QYMC);
                        // Fill date in column 10.
                        excelSheet.GetRow(4).GetCell(10, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("填报日期：" + this.TBRQ.ToString("yyyy年MM月dd日"));
                        int addrow = 9;
                        for (int i = 0; i < rdgSecuritySYZQYBDB.DataSource.Count; i++)
                        {
                            // Nine BNJE_* fields in columns 2 to 10, then nine SNJE_* fields in
                            // columns 11 to 19, paired column c with column c + 9.
                            excelSheet.GetRow(i + addrow).GetCell(2, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(rdgSecuritySYZQYBDB.DataSource[i].BNJE_MGS_SSZB);
                            excelSheet.GetRow(i + addrow).GetCell(3, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(rdgSecuritySYZQYBDB.DataSource[i].BNJE_MGS_ZBGJ);
                            excelSheet.GetRow(i + addrow).GetCell(4, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(rdgSecuritySYZQYBDB.DataSource[i].BNJE_MGS_JKCG);
                            excelSheet.GetRow(i + addrow).GetCell(5, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(rdgSecuritySYZQYBDB.DataSource[i].BNJE_MGS_YYGJ);

                            excelSheet.GetRow(i + addrow).GetCell(6, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(rdgSecuritySYZQYBDB.DataSource[i].BNJE_MGS_YBFXZB);
                            excelSheet.GetRow(i + addrow).GetCell(7, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(rdgSecuritySYZQYBDB.DataSource[i].BNJE_MGS_WFPLR);
                            excelSheet.GetRow(i + addrow).GetCell(8, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(rdgSecuritySYZQYBDB.DataSource[i].BNJE_MGS_QT);
                            excelSheet.GetRow(i + addrow).GetCell(9, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(rdgSecuritySYZQYBDB.DataSource[i].BNJE_SSGDQY);
                            excelSheet.GetRow(i + addrow).GetCell(10, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(rdgSecuritySYZQYBDB.DataSource[i].BNJE_SYZQYHJ);


                            excelSheet.GetRow(i + addrow).GetCell(11, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(rdgSecuritySYZQYBDB.DataSource[i].SNJE_MGS_SSZB);
                            excelSheet.GetRow(i + addrow).GetCell(12, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(rdgSecuritySYZQYBDB.DataSource[i].SNJE_MGS_ZBGJ);
                            excelSheet.GetRow(i + addrow).GetCell(13, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(rdgSecuritySYZQYBDB.DataSource[i].SNJE_MGS_JKCG);
                            excelSheet.GetRow(i + addrow).GetCell(14, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(rdgSecuritySYZQYBDB.DataSource[i].SNJE_MGS_YYGJ);

                            excelSheet.GetRow(i + addrow).GetCell(15, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(rdgSecuritySYZQYBDB.DataSource[i].SNJE_MGS_YBFXZB);
                            excelSheet.GetRow(i + addrow).GetCell(16, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(rdgSecuritySYZQYBDB.DataSource[i].SNJE_MGS_WFPLR);
                            excelSheet.GetRow(i + addrow).GetCell(17, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(rdgSecuritySYZQYBDB.DataSource[i].SNJE_MGS_QT);
                            excelSheet.GetRow(i + addrow).GetCell(18, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(rdgSecuritySYZQYBDB.DataSource[i].SNJE_SSGDQY);
                            excelSheet.GetRow(i + addrow).GetCell(19, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(rdgSecuritySYZQYBDB.DataSource[i].SNJE_SYZQYHJ);
                        }
                    }
                    // Same status lookup as the insurance branch, keyed by this category's code.
                    statusM = Common.PrintGetSBZTM(App.EnterpriseReportStatusList[App.SelectedQYXX.QYSH]["ZL1001037"].SBZT_DM);
                }

                //担保类
                if (CWBBLB_DM == "ZL1001039")
                {
                    // The guarantee branch fills three sheets (balance sheet, income statement,
                    // owners' equity) and no cash-flow sheet.
                    excelSheet = null;
                    if (excelAPPHSSF != null)
                    {
                        excelSheet = excelAPPHSSF.GetSheet("资产负债表");
                    }

                    // When both workbook variables are set, this second lookup runs after the
                    // first and its result replaces the sheet found above.
                    if (excelAPPXSSF != null)
                    {
                        excelSheet = excelAPPXSSF.GetSheet("资产负债表");
                    }

                    //资产负债表
                    if (tiZCFZB_DBL.Visibility == System.Windows.Visibility.Visible)
                    {
                        excelSheet.GetRow(3).GetCell(0, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("截止日期：" + this.SSJSRQ.ToString("yyyy年MM月dd日"));
                        excelSheet.GetRow(4).GetCell(0, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("编制单位：" + App.SelectedQYXX.QYMC);
                        // Balance-sheet fill date in column 4 of row 4.
                        excelSheet.GetRow(4).GetCell(4, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("填报日期：" + this.TBRQ.ToString("yyyy年MM月dd日"));
                        int addrow = 6;
                        for (int i = 0; i < this.rdgGuaranteeZCFZB.DataSource.Count; i++)
                        {
                            // NCS1, NMS1, NCS2 and NMS2 go to columns 2, 3, 6 and 7, starting at
                            // row 6.
                            excelSheet.GetRow(i + addrow).GetCell(2, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(this.rdgGuaranteeZCFZB.DataSource[i].NCS1);
                            excelSheet.GetRow(i + addrow).GetCell(3, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(this.rdgGuaranteeZCFZB.DataSource[i].NMS1);
                            excelSheet.GetRow(i + addrow).GetCell(6, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(this.rdgGuaranteeZCFZB.DataSource[i].NCS2);
                            excelSheet.GetRow(i + addrow).GetCell(7, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(this.rdgGuaranteeZCFZB.DataSource[i].NMS2);
                        }
                    }

                    excelSheet = null;
                    if (excelAPPHSSF != null)
                    {
                        excelSheet = excelAPPHSSF.GetSheet("利润表");
                    }

                    // Same two-workbook lookup order as the balance sheet: the XSSF result, if
                    // any, is the one used.
                    if (excelAPPXSSF != null)
                    {
                        excelSheet = excelAPPXSSF.GetSheet("利润表");
                    }

                    //利润表
                    if (this.tiLRJLRFPB_DBL.Visibility == System.Windows.Visibility.Visible)
                    {
                        excelSheet.GetRow(3).GetCell(0, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("截止日期：" + this.SSJSRQ.ToString("yyyy年MM月dd日"));
                        excelSheet.GetRow(4).GetCell(0, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("编制单位：" + App.SelectedQYXX.QYMC);
                        // Unlike the other income statements, this template takes the fill date in
                        // column 4 of row 4.
                        excelSheet.GetRow(4).GetCell(4, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("填报日期：" + this.TBRQ.ToString("yyyy年MM月dd日"));
                        int addrow = 6;
                        for (int i = 0; i < this.rdgGuaranteeLRJLRFPB.DataSource.Count; i++)
                        {
                            // SNS1 to column 2, BNS1 to 3, SNS2 to 6, BNS2 to 7; data from row 6.
                            excelSheet.GetRow(i + addrow).GetCell(2, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(rdgGuaranteeLRJLRFPB.DataSource[i].SNS1);
                            excelSheet.GetRow(i + addrow).GetCell(3, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(rdgGuaranteeLRJLRFPB.DataSource[i].BNS1);
                            excelSheet.GetRow(i + addrow).GetCell(6, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(rdgGuaranteeLRJLRFPB.DataSource[i].SNS2);
                            excelSheet.GetRow(i + addrow).GetCell(7, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(rdgGuaranteeLRJLRFPB.DataSource[i].BNS2);
                        }
                    }
                    excelSheet = null;
                    if (excelAPPHSSF != null)
                    {
                        excelSheet = excelAPPHSSF.GetSheet("所有者权益变动表");
                    }

                    // Sheet lookup again prefers the XSSF workbook's sheet when that workbook is
                    // set.
                    if (excelAPPXSSF != null)
                    {
                        excelSheet = excelAPPXSSF.GetSheet("所有者权益变动表");
                    }

                    //所有者权益变动表
                    if (this.tiSYZQYZJBDB_DBL.Visibility == System.Windows.Visibility.Visible)
                    {
                        excelSheet.GetRow(3).GetCell(0, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("截止日期：" + this.SSJSRQ.ToString("yyyy年MM月dd日"));
                        excelSheet.GetRow(4).GetCell(0, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("编制单位：" + App.SelectedQYXX.QYMC);
                        // This narrower equity sheet puts the fill date in column 3 of row 4.
                        excelSheet.GetRow(4).GetCell(3, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("填报日期：" + this.TBRQ.ToString("yyyy年MM月dd日"));
                        // The start row is written inline here: item i goes to row 6 + i.
                        for (int i = 0; i < this.rdgGuaranteeSYZQYZJBDB.DataSource.Count; i++)
                        {
                            // Only two amounts per row: JE1 to column 2 and JE2 to column 5.
                            excelSheet.GetRow(i + 6).GetCell(2, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(this.rdgGuaranteeSYZQYZJBDB.DataSource[i].JE1);
                            excelSheet.GetRow(i + 6).GetCell(5, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(this.rdgGuaranteeSYZQYZJBDB.DataSource[i].JE2);
                        }
                    }
                    // Status lookup keyed by the guarantee category code.
                    statusM = Common.PrintGetSBZTM(App.EnterpriseReportStatusList[App.SelectedQYXX.QYSH]["ZL1001039"].SBZT_DM);
                }

                //小企业会计
                if (CWBBLB_DM == "ZL1001003")
                {
                    // The small-enterprise template places everything one row higher than the
                    // financial-category templates: headers on rows 2 and 3, data from row 5.
                    excelSheet = null;
                    if (excelAPPHSSF != null)
                    {
                        excelSheet = excelAPPHSSF.GetSheet("资产负债表");
                    }

                    //资产负债表
                    if (tiZCFZB_XQY.Visibility == System.Windows.Visibility.Visible)
                    {
                        // End date on zero-based row 2, company name and fill date on row 3.
                        excelSheet.GetRow(2).GetCell(0, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("截止日期：" + this.SSJSRQ.ToString("yyyy年MM月dd日"));
                        excelSheet.GetRow(3).GetCell(0, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("编制单位：" + App.SelectedQYXX.QYMC);
                        excelSheet.GetRow(3).GetCell(4, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("填报日期：" + this.TBRQ.ToString("yyyy年MM月dd日"));
                        // Item i goes to row 5 + i; item 0 to zero-based row 5, the sixth sheet
                        // row.
                        int addrow = 5;
                        for (int i = 0; i < this.rdgSmallEnterprisesZCFZB.DataSource.Count; i++)
                        {
                            // Here QMYE1 goes to column 2 and NCYE1 to column 3 (and QMYE2 to 6,
                            // NCYE2 to 7), the reverse of the securities balance sheet, where the
                            // NCYE field comes first.
                            excelSheet.GetRow(i + addrow).GetCell(2, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(this.rdgSmallEnterprisesZCFZB.DataSource[i].QMYE1);
                            excelSheet.GetRow(i + addrow).GetCell(3, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(this.rdgSmallEnterprisesZCFZB.DataSource[i].NCYE1);
                            excelSheet.GetRow(i + addrow).GetCell(6, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(this.rdgSmallEnterprisesZCFZB.DataSource[i].QMYE2);
                            excelSheet.GetRow(i + addrow).GetCell(7, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(this.rdgSmallEnterprisesZCFZB.DataSource[i].NCYE2);
                        }
                    }

                    excelSheet = null;
                    if (excelAPPHSSF != null)
                    {
                        excelSheet = excelAPPHSSF.GetSheet("利润表");
                    }

                    if (excelAPPXSSF != null)
                    {
                        excelSheet = excelAPPXSSF.GetSheet("利润表");
                    }

                    //利润表(月报）
                    if (tiLRB_YB_XQY.Visibility == System.Windows.Visibility.Visible)
                    {
                        excelSheet.GetRow(2).GetCell(0, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("截止日期：" + this.SSJSRQ.ToString("yyyy年MM月dd日"));
                        excelSheet.GetRow(3).GetCell(0, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("编制单位：" + App.SelectedQYXX.QYMC);
                        // Fill date in column 1 of row 3 on the statement sheets of this template.
                        excelSheet.GetRow(3).GetCell(1, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("填报日期：" + this.TBRQ.ToString("yyyy年MM月dd日"));
                        for (int i = 0; i < this.rdgSmallEnterprisesLRB_YB.DataSource.Count; i++)
                        {
                            // Two amounts per row: BNLJJE to column 2 and BYJE to column 3,
                            // starting at row 5.
                            excelSheet.GetRow(i + 5).GetCell(2, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(this.rdgSmallEnterprisesLRB_YB.DataSource[i].BNLJJE);
                            excelSheet.GetRow(i + 5).GetCell(3, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(this.rdgSmallEnterprisesLRB_YB.DataSource[i].BYJE);
                        }
                    }
                    else
                    {
                        // When the monthly tab is hidden, the just-fetched sheet is handed with
                        // both workbooks to ExcelRemoveSheet, so the saved file is built without
                        // filling it.
                        ExcelRemoveSheet(excelAPPHSSF, excelAPPXSSF, excelSheet);
                    }

                    excelSheet = null;
                    if (excelAPPHSSF != null)
                    {
                        // Annual income statement, same header cells and columns as the monthly
                        // one.
                        excelSheet = excelAPPHSSF.GetSheet("利润表_年报");
                    }

                    if (excelAPPXSSF != null)
                    {
                        excelSheet = excelAPPXSSF.GetSheet("利润表_年报");
                    }

                    //利润表(年报）    
                    if (tiLRB_NB_XQY.Visibility == System.Windows.Visibility.Visible)
                    {
                        excelSheet.GetRow(2).GetCell(0, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("截止日期：" + this.SSJSRQ.ToString("yyyy年MM月dd日"));
                        excelSheet.GetRow(3).GetCell(0, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("编制单位：" + App.SelectedQYXX.QYMC);
                        excelSheet.GetRow(3).GetCell(1, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("填报日期：" + this.TBRQ.ToString("yyyy年MM月dd日"));
                        for (int i = 0; i < this.rdgSmallEnterprisesLRB_NB.DataSource.Count; i++)
                        {
                            // Same BNLJJE and BYJE to columns 2 and 3 mapping as the monthly
                            // sheet.
                            excelSheet.GetRow(i + 5).GetCell(2, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(this.rdgSmallEnterprisesLRB_NB.DataSource[i].BNLJJE);
                            excelSheet.GetRow(i + 5).GetCell(3, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(this.rdgSmallEnterprisesLRB_NB.DataSource[i].BYJE);
                        }
                    }
                    else
                    {
                        // Hidden annual tab: its sheet goes to ExcelRemoveSheet.
                        ExcelRemoveSheet(excelAPPHSSF, excelAPPXSSF, excelSheet);
                    }

                    excelSheet = null;
                    if (excelAPPHSSF != null)
                    {
                        // Monthly cash-flow sheet, same layout as the income statements of this
                        // template.
                        excelSheet = excelAPPHSSF.GetSheet("现金流量表");
                    }

                    if (excelAPPXSSF != null)
                    {
                        excelSheet = excelAPPXSSF.GetSheet("现金流量表");
                    }

                    //现金流量表（月报）
                    if (tiXJLLB_YB_XQY.Visibility == System.Windows.Visibility.Visible)
                    {
                        excelSheet.GetRow(2).GetCell(0, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("截止日期：" + this.SSJSRQ.ToString("yyyy年MM月dd日"));
                        excelSheet.GetRow(3).GetCell(0, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("编制单位：" + App.SelectedQYXX.QYMC);
                        excelSheet.GetRow(3).GetCell(1, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("填报日期：" + this.TBRQ.ToString("yyyy年MM月dd日"));
                        for (int i = 0; i < this.rdgSmallEnterprisesXJLLB_YB.DataSource.Count; i++)
                        {
                            // BNLJJE to column 2 and BYJE to column 3, rows from 5.
                            excelSheet.GetRow(i + 5).GetCell(2, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(this.rdgSmallEnterprisesXJLLB_YB.DataSource[i].BNLJJE);
                            excelSheet.GetRow(i + 5).GetCell(3, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(this.rdgSmallEnterprisesXJLLB_YB.DataSource[i].BYJE);
                        }
                    }
                    else
                    {
                        // Hidden monthly cash-flow tab: its sheet goes to ExcelRemoveSheet.
                        ExcelRemoveSheet(excelAPPHSSF, excelAPPXSSF, excelSheet);
                    }

                    excelSheet = null;
                    if (excelAPPHSSF != null)
                    {
                        // Cash-flow sheet for annual and half-year reports, gated by
                        // tiXJLLB_NB_XQY.
                        excelSheet = excelAPPHSSF.GetSheet("现金流量表_年报");
                    }

                    if (excelAPPXSSF != null)
                    {
                        excelSheet = excelAPPXSSF.GetSheet("现金流量表_年报");
                    }

                    //现金流量表（年报,半年报） 
                    if (tiXJLLB_NB_XQY.Visibility == System.Windows.Visibility.Visible)
                    {
                        excelSheet.GetRow(2).GetCell(0, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("截止日期：" + this.SSJSRQ.ToString("yyyy年MM月dd日"));
                        excelSheet.GetRow(3).GetCell(0, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("编制单位：" + App.SelectedQYXX.QYMC);
                        excelSheet.GetRow(3).GetCell(1, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("填报日期：" + this.TBRQ.ToString("yyyy年MM月dd日"));
                        for (int i = 0; i < this.rdgSmallEnterprisesXJLLB_NB.DataSource.Count; i++)
                        {
                            // Same two-column mapping, rows from 5.
                            excelSheet.GetRow(i + 5).GetCell(2, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(this.rdgSmallEnterprisesXJLLB_NB.DataSource[i].BNLJJE);
                            excelSheet.GetRow(i + 5).GetCell(3, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(this.rdgSmallEnterprisesXJLLB_NB.DataSource[i].BYJE);
                        }
                    }
                    else
                    {
                        // Hidden annual cash-flow tab: its sheet goes to ExcelRemoveSheet.
                        ExcelRemoveSheet(excelAPPHSSF, excelAPPXSSF, excelSheet);
                    }

                    // Status lookup keyed by the small-enterprise category code.
                    statusM = Common.PrintGetSBZTM(App.EnterpriseReportStatusList[App.SelectedQYXX.QYSH]["ZL1001003"].SBZT_DM);
                }

                // The general-enterprise branch: every hidden tab's sheet is passed to
                // ExcelRemoveSheet, and the balance sheet and income statement grow rows to fit
                // their grids instead of relying on a fixed template length.
                if (CWBBLB_DM == "ZL1001001")
                {
                    excelSheet = null;
                    if (excelAPPHSSF != null)
                    {
                        excelSheet = excelAPPHSSF.GetSheet("资产负债表");
                    }

                    //资产负债表
                    if (tiZCFZB_YBQY.Visibility == System.Windows.Visibility.Visible)
                    {
                        // Same header rows as the small-enterprise template: end date on row 2,
                        // company name and fill date on row 3.
                        excelSheet.GetRow(2).GetCell(0, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("截止日期：" + this.SSJSRQ.ToString("yyyy年MM月dd日"));
                        excelSheet.GetRow(3).GetCell(0, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("编制单位：" + App.SelectedQYXX.QYMC);
                        excelSheet.GetRow(3).GetCell(4, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("填报日期：" + this.TBRQ.ToString("yyyy年MM月dd日"));
                        // Data starts at row 5; the first item overwrites the template's own row
                        // 5.
                        int addrow = 5;
                        for (int i = 0; i < this.rdgGeneralCorporateZCFZB.DataSource.Count; i++)
                        {
                            // Each item after the first first calls Common.ExcelAddRow with target
                            // index i + 5 and source index 5, and the writes that follow expect
                            // row i + 5 to exist. For example item 2 calls ExcelAddRow(sheet, 7,
                            // 5) and then fills row 7.
                            if (i > 0)
                            {
                                Common.ExcelAddRow(excelSheet, i + addrow, addrow);
                            }
                            // All eight columns are written here, labels included (Asset, Field1,
                            // GDQY, Field2 in columns 0, 1, 4, 5), because the row content comes
                            // from the grid rather than from fixed template lines.
                            excelSheet.GetRow(i + addrow).GetCell(0, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(this.rdgGeneralCorporateZCFZB.DataSource[i].Asset);
                            excelSheet.GetRow(i + addrow).GetCell(1, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(this.rdgGeneralCorporateZCFZB.DataSource[i].Field1);
                            // QMYE1 to column 2, NCYE1 to 3, QMYE2 to 6 and NCYE2 to 7, the same
                            // order as the small-enterprise balance sheet.
                            excelSheet.GetRow(i + addrow).GetCell(2, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(this.rdgGeneralCorporateZCFZB.DataSource[i].QMYE1);
                            excelSheet.GetRow(i + addrow).GetCell(3, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(this.rdgGeneralCorporateZCFZB.DataSource[i].NCYE1);
                            excelSheet.GetRow(i + addrow).GetCell(4, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(this.rdgGeneralCorporateZCFZB.DataSource[i].GDQY);
                            excelSheet.GetRow(i + addrow).GetCell(5, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(this.rdgGeneralCorporateZCFZB.DataSource[i].Field2);
                            excelSheet.GetRow(i + addrow).GetCell(6, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(this.rdgGeneralCorporateZCFZB.DataSource[i].QMYE2);
                            excelSheet.GetRow(i + addrow).GetCell(7, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(this.rdgGeneralCorporateZCFZB.DataSource[i].NCYE2);
                        }
                    }
                    else
                    {
                        // Hidden balance-sheet tab: its sheet goes to ExcelRemoveSheet instead of
                        // being filled.
                        ExcelRemoveSheet(excelAPPHSSF, excelAPPXSSF, excelSheet);
                    }

                    excelSheet = null;
                    if (excelAPPHSSF != null)
                    {
                        excelSheet = excelAPPHSSF.GetSheet("利润表");
                    }

                    //利润表
                    if (tiLRB_YBQY.Visibility == System.Windows.Visibility.Visible)
                    {
                        excelSheet.GetRow(2).GetCell(0, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("截止日期：" + this.SSJSRQ.ToString("yyyy年MM月dd日"));
                        excelSheet.GetRow(3).GetCell(0, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("编制单位：" + App.SelectedQYXX.QYMC);
                        excelSheet.GetRow(3).GetCell(1, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("填报日期：" + this.TBRQ.ToString("yyyy年MM月dd日"));
                        // Grows rows the same way as the balance sheet: for i > 0,
                        // ExcelAddRow(sheet, i + 5, 5) runs before row i + 5 is written.
                        for (int i = 0; i < this.rdgGeneralCorporateLRB.DataSource.Count; i++)
                        {
                            if (i > 0)
                            {
                                Common.ExcelAddRow(excelSheet, i + 5, 5);
                            }
                            // Writes the item's Project and Field into columns 0 and 1, then BQJE
                            // into 2 and SQJE into 3.
                            excelSheet.GetRow(i + 5).GetCell(0, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(this.rdgGeneralCorporateLRB.DataSource[i].Project);
                            excelSheet.GetRow(i + 5).GetCell(1, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(this.rdgGeneralCorporateLRB.DataSource[i].Field);
                            excelSheet.GetRow(i + 5).GetCell(2, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(this.rdgGeneralCorporateLRB.DataSource[i].BQJE);
                            excelSheet.GetRow(i + 5).GetCell(3, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(this.rdgGeneralCorporateLRB.DataSource[i].SQJE);
                        }
                    }
                    else
                    {
                        // Hidden income-statement tab: its sheet goes to ExcelRemoveSheet.
                        ExcelRemoveSheet(excelAPPHSSF, excelAPPXSSF, excelSheet);
                    }

                    excelSheet = null;
                    if (excelAPPHSSF != null)
                    {
                        // The cash-flow sheet adds no rows, so its data rows must already exist in
                        // the template from row 5 for every grid item.
                        excelSheet = excelAPPHSSF.GetSheet("现金流量表");
                    }

                    //现金流量表
                    if (tiXJLLB_YBQY.Visibility == System.Windows.Visibility.Visible)
                    {
                        excelSheet.GetRow(2).GetCell(0, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("截止日期：" + this.SSJSRQ.ToString("yyyy年MM月dd日"));
                        excelSheet.GetRow(3).GetCell(0, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("编制单位：" + App.SelectedQYXX.QYMC);
                        excelSheet.GetRow(3).GetCell(1, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("填报日期：" + this.TBRQ.ToString("yyyy年MM月dd日"));
                        for (int i = 0; i < this.rdgGeneralCorporateXJLLB.DataSource.Count; i++)
                        {
                            // BQJE to column 2 and SNJE to column 3.
                            excelSheet.GetRow(i + 5).GetCell(2, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(this.rdgGeneralCorporateXJLLB.DataSource[i].BQJE);
                            excelSheet.GetRow(i + 5).GetCell(3, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(this.rdgGeneralCorporateXJLLB.DataSource[i].SNJE);
                        }
                    }
                    else
                    {
                        // Hidden cash-flow tab: its sheet goes to ExcelRemoveSheet.
                        ExcelRemoveSheet(excelAPPHSSF, excelAPPXSSF, excelSheet);
                    }

                    excelSheet = null;
                    if (excelAPPHSSF != null)
                    {
                        // This lookup uses a name ending in a space, so it matches only a sheet
                        // named that way and not the one fetched further down without the space.
                        excelSheet = excelAPPHSSF.GetSheet("所有者权益变动表 ");
                    }

                    //所有者权益变动表
                    if (tiSYZQYBDB_YBQY.Visibility == System.Windows.Visibility.Visible)
                    {
                        excelSheet.GetRow(2).GetCell(0, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("截止日期：" + this.SSJSRQ.ToString("yyyy年MM月dd日"));
                        excelSheet.GetRow(3).GetCell(0, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("编制单位：" + App.SelectedQYXX.QYMC);
                        // Fill date in column 4 of row 3 on this equity sheet.
                        excelSheet.GetRow(3).GetCell(4, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("填报日期：" + this.TBRQ.ToString("yyyy年MM月dd日"));
                        // Equity data starts at row 6, one row below the other sheets of this
                        // template.
                        int addrow = 6;
                        for (int i = 0; i < this.rdgGeneralCorporateSYZQYBDBNB.DataSource.Count; i++)
                        {
                            // Columns 2 to 8 take the seven BNJE_* fields and columns 9 to 15 the
                            // seven SNJE_* fields in the same order, so column c pairs with c + 7;
                            // for example BNJE_SSZB goes to 2 and SNJE_SSZB to 9.
                            excelSheet.GetRow(i + addrow).GetCell(2, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(this.rdgGeneralCorporateSYZQYBDBNB.DataSource[i].BNJE_SSZB);
                            excelSheet.GetRow(i + addrow).GetCell(3, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(this.rdgGeneralCorporateSYZQYBDBNB.DataSource[i].BNJE_ZBGJ);
                            excelSheet.GetRow(i + addrow).GetCell(4, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(this.rdgGeneralCorporateSYZQYBDBNB.DataSource[i].BNJE_JKCG);
                            excelSheet.GetRow(i + addrow).GetCell(5, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(this.rdgGeneralCorporateSYZQYBDBNB.DataSource[i].BNJE_QTZHSY);
                            excelSheet.GetRow(i + addrow).GetCell(6, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(this.rdgGeneralCorporateSYZQYBDBNB.DataSource[i].BNJE_YYGJ);
                            excelSheet.GetRow(i + addrow).GetCell(7, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(this.rdgGeneralCorporateSYZQYBDBNB.DataSource[i].BNJE_WFPLR);
                            excelSheet.GetRow(i + addrow).GetCell(8, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(this.rdgGeneralCorporateSYZQYBDBNB.DataSource[i].BNJE_SYZQYHJ);
                            // Start of the second seven-column block.
                            excelSheet.GetRow(i + addrow).GetCell(9, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(this.rdgGeneralCorporateSYZQYBDBNB.DataSource[i].SNJE_SSZB);
                            excelSheet.GetRow(i + addrow).GetCell(10, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(this.rdgGeneralCorporateSYZQYBDBNB.DataSource[i].SNJE_ZBGJ);
                            excelSheet.GetRow(i + addrow).GetCell(11, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(this.rdgGeneralCorporateSYZQYBDBNB.DataSource[i].SNJE_JKCG);
                            excelSheet.GetRow(i + addrow).GetCell(12, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(this.rdgGeneralCorporateSYZQYBDBNB.DataSource[i].SNJE_QTZHSY);
                            excelSheet.GetRow(i + addrow).GetCell(13, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(this.rdgGeneralCorporateSYZQYBDBNB.DataSource[i].SNJE_YYGJ);
                            excelSheet.GetRow(i + addrow).GetCell(14, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(this.rdgGeneralCorporateSYZQYBDBNB.DataSource[i].SNJE_WFPLR);
                            excelSheet.GetRow(i + addrow).GetCell(15, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(this.rdgGeneralCorporateSYZQYBDBNB.DataSource[i].SNJE_SYZQYHJ);
                        }
                    }
                    else
                    {
                        // Hidden equity tab: the space-suffixed sheet goes to ExcelRemoveSheet.
                        ExcelRemoveSheet(excelAPPHSSF, excelAPPXSSF, excelSheet);
                    }

                    excelSheet = null;
                    if (excelAPPHSSF != null)
                    {
                        // Looks up the equity sheet whose name has no trailing space, for the
                        // removal on the next line.
                        excelSheet = excelAPPHSSF.GetSheet("所有者权益变动表");
                    }

                    // Runs whatever the tabs' visibility, so if the template holds both equity
                    // sheets, only the one whose name ends in a space can remain in the saved
                    // file.
                    ExcelRemoveSheet(excelAPPHSSF, excelAPPXSSF, excelSheet);
                    // Status lookup keyed by the general-enterprise category code.
                    statusM = Common.PrintGetSBZTM(App.EnterpriseReportStatusList[App.SelectedQYXX.QYSH]["ZL1001001"].SBZT_DM);
                }

                // Decides the status stamped on every category: a disabled gZCFZB_BXL grid,
                // IsUpdateReport, or isSubmitOut gives the filed text, anything else the unfiled
                // text. For example an enabled grid with IsUpdateReport false and isSubmitOut
                // false gives "未申报".
                if (!(this.gZCFZB_BXL.IsEnabled) || IsUpdateReport||isSubmitOut)
                {
                    statusM = "已申报";
                }
                else
                {
                    statusM = "未申报";
                }

                // These four steps run in order for every category; status, selected sheet and
                // protection must all be set before ExcelSave, because only what the workbook
                // holds at save time reaches the file.
                Common.ExcelSetSheetStat(excelAPPHSSF, excelAPPXSSF, statusM);
                // Index 0 makes the first remaining sheet the selected one in the saved file,
                // whichever sheets were removed above.
                Common.ExcelSetSelectedSheetIndex(excelAPPHSSF, excelAPPXSSF, 0);
                Common.ExcelSetProtect(excelAPPHSSF, excelAPPXSSF);
                // Writes the filled workbook to savePath; both workbook variables are passed and
                // the helper decides what to write.
                Common.ExcelSave(excelAPPHSSF, excelAPPXSSF, savePath);
            }
            catch (System.Exception ex)
            {
                // Any failure while loading, filling or saving, including a sheet, row or grid
                // that is absent, propagates to the caller from here.
                throw ex;
            }
        }
    }
}
