/*
 * Fills a copy of a bundled .xls financial-report template with the values shown in this window's
 * grids, then saves it to a chosen path. ExportExcel picks the template from _reportType and opens
 * it through Common.ExcelOpen_97_2003. It then runs the one block whose code matches, writing
 * header text and per-item amounts into fixed cells of named sheets. Each sheet is filled only
 * when its tab control is Visible; some blocks remove a hidden tab's sheet, while others leave it
 * as the template has it. Last, the workbook is stamped, its first sheet selected, protected and
 * saved, in that order.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Shapes;

using NPOI.HSSF.UserModel;
using NPOI.HSSF.Util;
using NPOI.SS.UserModel;
using NPOI.POIFS;
using NPOI.Util;
using NPOI.SS.Util;
using System.IO;
using NPOI.XSSF.UserModel;

using Mibeto.KJPT.Client.Commons;
using Mibeto.KJPT.ClientBLL;
using Mibeto.KJPT.ClientEntity;

namespace Mibeto.KJPT.Client.JRQY.Windows
{
    /// <summary>
    /// FinancialEnterpriseReportShowWindow.xaml 的交互逻辑
    /// </summary>
    public partial class FinancialEnterpriseReportShowWindow : BaseWindow
    {
        /// <summary>
        /// Writes the finished workbook to savePath through Common.ExcelSave and returns nothing.
        /// It reads many members of this partial class: _reportType, the dates _ZZRQ, _lrrq,
        /// _SSKSSJ and _bbsq, dicReportData, the ti* tab items, some lb* labels and the mdg* grids.
        /// Each grid's DataSource list supplies one spreadsheet row per item, in list order. Every
        /// row and column index passed to GetRow and GetCell is a zero-based NPOI index, so row 6
        /// is the seventh row as Excel numbers it.
        /// </summary>
        private void ExportExcel(string savePath)
        {
            // Wraps the whole export, so an exception from opening the template, looking up a
            // sheet, writing a cell or saving reaches the catch below.
            try
            {
                string ext = System.IO.Path.GetExtension(savePath);
                // excelHssf receives the template opened below. Every Common helper at the end of
                // the method is handed both workbook variables together.
                HSSFWorkbook excelHssf = null;
                XSSFWorkbook excelXssf = null;
                // One sheet variable serves every table. Before each lookup it is reset to null,
                // so a sheet name that the template lacks leaves it null. The first GetRow on it
                // then throws, and the previous table's sheet is never written by mistake.
                ISheet sheet = null;

                // Keeps its initial value when _reportType matches none of the eight cases. The
                // fill blocks below test the same eight codes, so in that case none of them runs,
                // and the workbook opened for this path goes straight to the closing steps.
                string templatePath = "";


                //选择报表模板文件
                switch (_reportType)
                {

                    // Each case maps one report code to an .xls file under
                    // ExcelTemplate\FinanceReports. The path is built by plain concatenation onto
                    // AppDomain.CurrentDomain.BaseDirectory, so the template folder must sit under
                    // the application's base directory with exactly these file names.
                    case "ZL1001003":
                        templatePath = AppDomain.CurrentDomain.BaseDirectory + @"ExcelTemplate\FinanceReports\2013小企业会计准则类报表.xls";
                        break;
                    case "ZL1001001":
                        templatePath = AppDomain.CurrentDomain.BaseDirectory + @"ExcelTemplate\FinanceReports\2013一般企业财务报表.xls";
                        break;
                    case "ZL1001036":
                        templatePath = AppDomain.CurrentDomain.BaseDirectory + @"ExcelTemplate\FinanceReports\金融企业财务报表（银行类）.xls";
                        break;
                    case "ZL1001038":
                        templatePath = AppDomain.CurrentDomain.BaseDirectory + @"ExcelTemplate\FinanceReports\金融企业财务报表（保险类）.xls";
                        break;
                    case "ZL1001037":
                        templatePath = AppDomain.CurrentDomain.BaseDirectory + @"ExcelTemplate\FinanceReports\金融企业财务报表（证券类）.xls";
                        break;
                    case "ZL1001039":
                        templatePath = AppDomain.CurrentDomain.BaseDirectory + @"ExcelTemplate\FinanceReports\金融企业财务报表（担保类）.xls";
                        break;
                    // Further down, the ZL1001002 block writes bare values into its header cells
                    // and the ZL1001024 block copies its header from on-screen labels. These two
                    // templates therefore use header positions that differ from the six other
                    // report types.
                    case "ZL1001002":
                        templatePath = AppDomain.CurrentDomain.BaseDirectory + @"ExcelTemplate\FinanceReports\【2005】版财务报表.xls";
                        break;
                    case "ZL1001024":
                        templatePath = AppDomain.CurrentDomain.BaseDirectory + @"ExcelTemplate\FinanceReports\事业单位会计制度财务报表报送与信息采集.xls";
                        break;

                }

                // Opens the chosen template as a 97-2003 workbook. Every later edit acts on this
                // in-memory workbook, and the save at the end targets savePath rather than
                // templatePath.
                excelHssf = Common.ExcelOpen_97_2003(templatePath);

                #region 金融企业(银行)    ZL1001036
                //金融企业(银行)资产负债表 
                if (_reportType == "ZL1001036")
                {

                    // Bank block, code ZL1001036. It fills 资产负债表, 利润表, 现金流量表 and 所有者权益变动表, each
                    // gated by its own ti*_YHL tab. A hidden tab leaves its sheet as the template
                    // has it, because this block never calls ExcelRemoveSheet.
                    sheet = null;
                    // The XSSF check runs second, so if both workbook variables were set, the XSSF
                    // sheet would replace the HSSF one. With only excelHssf set, the HSSF sheet is
                    // used.
                    if (excelHssf != null)
                        sheet = excelHssf.GetSheet("资产负债表");
                    if (excelXssf != null)
                        sheet = excelXssf.GetSheet("资产负债表");

                    // Visibility is the only gate. The number of items in the grid does not decide
                    // whether the header is written: an empty DataSource still gets the three
                    // header cells and no data rows.
                    if (tiZCFZB_YHL.Visibility == Visibility.Visible)
                    {
                        // Header text goes to fixed cells: the cut-off date from _ZZRQ to row 3,
                        // column 0; QYMC of App.SelectedQYXX to row 4, column 0; and _lrrq to row
                        // 4, column 4 on this two-sided sheet. CREATE_NULL_AS_BLANK makes GetCell
                        // create a blank cell when the template has none, but the row itself must
                        // already exist. The format yyyy年MM月dd日 pads month and day to two digits.
                        sheet.GetRow(3).GetCell(0, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("截止日期：" + _ZZRQ.ToString("yyyy年MM月dd日"));
                        sheet.GetRow(4).GetCell(0, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("编制单位：" + App.SelectedQYXX.QYMC);
                        sheet.GetRow(4).GetCell(4, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("填报日期：" + _lrrq.ToString("yyyy年MM月dd日"));
                        // Data starts at row index 6, so grid item i lands in row i + 6: item 0 in
                        // row 6, item 12 in row 18. The template must hold a row at every index
                        // reached, one per DataSource item, because only missing cells are created
                        // here, never rows.
                        int start = 6;
                        for (int i = 0; i < mdgFinBZCFZBEntity.DataSource.Count; i++)
                        {
                            // Each grid item carries both halves of a side-by-side layout. NCS1
                            // and NMS1 fill columns 2 and 3, and NCS2 and NMS2 fill columns 6 and
                            // 7. Columns 0, 1, 4 and 5 are not written and keep whatever the
                            // template holds there.
                            sheet.GetRow(i + start).GetCell(2, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgFinBZCFZBEntity.DataSource[i].NCS1);
                            sheet.GetRow(i + start).GetCell(3, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgFinBZCFZBEntity.DataSource[i].NMS1);
                            sheet.GetRow(i + start).GetCell(6, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgFinBZCFZBEntity.DataSource[i].NCS2);
                            sheet.GetRow(i + start).GetCell(7, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgFinBZCFZBEntity.DataSource[i].NMS2);
                        }
                    }

                    //金融企业(银行)利润表 
                    sheet = null;
                    // The profit sheet is looked up afresh after the reset above. Its tab,
                    // tiLRB_YHL, is checked separately from the balance sheet's tab, so either
                    // sheet can be filled without the other.
                    if (excelHssf != null)
                        sheet = excelHssf.GetSheet("利润表");
                    if (excelXssf != null)
                        sheet = excelXssf.GetSheet("利润表");

                    if (tiLRB_YHL.Visibility == Visibility.Visible)
                    {
                        // The header layout matches the balance sheet except that the entry date
                        // goes to row 4, column 1 instead of column 4.
                        sheet.GetRow(3).GetCell(0, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("截止日期：" + _ZZRQ.ToString("yyyy年MM月dd日"));
                        sheet.GetRow(4).GetCell(0, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("编制单位：" + App.SelectedQYXX.QYMC);
                        sheet.GetRow(4).GetCell(1, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("填报日期：" + _lrrq.ToString("yyyy年MM月dd日"));
                        int start = 6;
                        for (int i = 0; i < mdgFinBLRBEntity.DataSource.Count; i++)
                        {

                            // Same row origin of 6. SNJE and BQJE go to columns 2 and 3, and SNJE1
                            // and BQJE1 go to columns 6 and 7, so each row holds two independent
                            // line items side by side.
                            sheet.GetRow(i + start).GetCell(2, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgFinBLRBEntity.DataSource[i].SNJE);
                            sheet.GetRow(i + start).GetCell(3, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgFinBLRBEntity.DataSource[i].BQJE);
                            sheet.GetRow(i + start).GetCell(6, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgFinBLRBEntity.DataSource[i].SNJE1);
                            sheet.GetRow(i + start).GetCell(7, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgFinBLRBEntity.DataSource[i].BQJE1);
                        }

                    }

                    //金融企业（银行）现金流量表
                    sheet = null;
                    if (excelHssf != null)
                        sheet = excelHssf.GetSheet("现金流量表");
                    if (excelXssf != null)
                        sheet = excelXssf.GetSheet("现金流量表");

                    if (tiXJLLB_YHL.Visibility == Visibility.Visible)
                    {
                        // The cash-flow sheet copies the profit sheet's header positions exactly:
                        // rows 3 and 4, with the entry date in column 1.
                        sheet.GetRow(3).GetCell(0, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("截止日期：" + _ZZRQ.ToString("yyyy年MM月dd日"));
                        sheet.GetRow(4).GetCell(0, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("编制单位：" + App.SelectedQYXX.QYMC);
                        sheet.GetRow(4).GetCell(1, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("填报日期：" + _lrrq.ToString("yyyy年MM月dd日"));
                        int start = 6;
                        for (int i = 0; i < mdgFinBXJLLBEntity.DataSource.Count; i++)
                        {

                            // Uses the same SNJE, BQJE, SNJE1, BQJE1 field set and the same
                            // columns 2, 3, 6 and 7 as the profit sheet, starting at row 6.
                            sheet.GetRow(i + start).GetCell(2, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgFinBXJLLBEntity.DataSource[i].SNJE);
                            sheet.GetRow(i + start).GetCell(3, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgFinBXJLLBEntity.DataSource[i].BQJE);
                            sheet.GetRow(i + start).GetCell(6, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgFinBXJLLBEntity.DataSource[i].SNJE1);
                            sheet.GetRow(i + start).GetCell(7, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgFinBXJLLBEntity.DataSource[i].BQJE1);
                        }

                    }

                    //金融企业(银行)所有者权益变动表 SYZQYBDB
                    sheet = null;
                    if (excelHssf != null)
                        sheet = excelHssf.GetSheet("所有者权益变动表");
                    if (excelXssf != null)
                        sheet = excelXssf.GetSheet("所有者权益变动表");

                    // The equity sheet is gated by tiSRZQYBDB_YHL. The matching tab in the
                    // insurance and securities blocks is spelled tiSYZQYBDB_*, so each block must
                    // be edited against its own field names.
                    if (tiSRZQYBDB_YHL.Visibility == Visibility.Visible)
                    {
                        sheet.GetRow(3).GetCell(0, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("截止日期：" + _ZZRQ.ToString("yyyy年MM月dd日"));
                        sheet.GetRow(4).GetCell(0, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("编制单位：" + App.SelectedQYXX.QYMC);
                        // On this wide sheet the entry date moves to row 4, column 10.
                        sheet.GetRow(4).GetCell(10, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("填报日期：" + _lrrq.ToString("yyyy年MM月dd日"));
                        // The equity table has a deeper header, so data begins at row 9: item 0
                        // goes to row 9 and item 3 to row 12.
                        int start = 9;
                        for (int i = 0; i < mdgFinBSYZQYBDBEntity.DataSource.Count; i++)
                        {
                            // Columns 2 to 10 take the nine BNJE_ fields, and columns 11 to 19
                            // take the nine SNJE_ fields in the same order. Column c and column c
                            // + 9 therefore hold matching fields; for example, BNJE_MGS_SSZB in
                            // column 2 pairs with SNJE_MGS_SSZB in column 11, and the two SYZQYHJ
                            // totals sit in columns 10 and 19.
                            sheet.GetRow(i + start).GetCell(2, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgFinBSYZQYBDBEntity.DataSource[i].BNJE_MGS_SSZB);//BNJE_MGS_SSZB
                            sheet.GetRow(i + start).GetCell(3, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgFinBSYZQYBDBEntity.DataSource[i].BNJE_MGS_ZBGJ);//BNJE_MGS_ZBGJ
                            sheet.GetRow(i + start).GetCell(4, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgFinBSYZQYBDBEntity.DataSource[i].BNJE_MGS_JKCG);//BNJE_MGS_JKCG
                            sheet.GetRow(i + start).GetCell(5, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgFinBSYZQYBDBEntity.DataSource[i].BNJE_MGS_YYGJ);//BNJE_MGS_YYGJ
                            sheet.GetRow(i + start).GetCell(6, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgFinBSYZQYBDBEntity.DataSource[i].BNJE_MGS_YBFXZB);//BNJE_MGS_YBFXZB
                            sheet.GetRow(i + start).GetCell(7, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgFinBSYZQYBDBEntity.DataSource[i].BNJE_MGS_WFPLR);//BNJE_MGS_WFPLR
                            sheet.GetRow(i + start).GetCell(8, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgFinBSYZQYBDBEntity.DataSource[i].BNJE_MGS_QT);//BNJE_MGS_QT
                            sheet.GetRow(i + start).GetCell(9, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgFinBSYZQYBDBEntity.DataSource[i].BNJE_SSGDQY);//BNJE_SSGDQY
                            sheet.GetRow(i + start).GetCell(10, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgFinBSYZQYBDBEntity.DataSource[i].BNJE_SYZQYHJ);//BNJE_SYZQYHJ
                            sheet.GetRow(i + start).GetCell(11, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgFinBSYZQYBDBEntity.DataSource[i].SNJE_MGS_SSZB);//SNJE_MGS_SSZB
                            sheet.GetRow(i + start).GetCell(12, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgFinBSYZQYBDBEntity.DataSource[i].SNJE_MGS_ZBGJ);//SNJE_MGS_ZBGJ
                            sheet.GetRow(i + start).GetCell(13, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgFinBSYZQYBDBEntity.DataSource[i].SNJE_MGS_JKCG);//SNJE_MGS_JKCG
                            sheet.GetRow(i + start).GetCell(14, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgFinBSYZQYBDBEntity.DataSource[i].SNJE_MGS_YYGJ);//SNJE_MGS_YYGJ
                            sheet.GetRow(i + start).GetCell(15, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgFinBSYZQYBDBEntity.DataSource[i].SNJE_MGS_YBFXZB);//SNJE_MGS_YBFXZB
                            sheet.GetRow(i + start).GetCell(16, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgFinBSYZQYBDBEntity.DataSource[i].SNJE_MGS_WFPLR);//SNJE_MGS_WFPLR
                            sheet.GetRow(i + start).GetCell(17, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgFinBSYZQYBDBEntity.DataSource[i].SNJE_MGS_QT);//SNJE_MGS_QT
                            sheet.GetRow(i + start).GetCell(18, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgFinBSYZQYBDBEntity.DataSource[i].SNJE_SSGDQY);//SNJE_SSGDQY
                            sheet.GetRow(i + start).GetCell(19, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgFinBSYZQYBDBEntity.DataSource[i].SNJE_SYZQYHJ);//SNJE_SYZQYHJ
                        }

                    }
                }
                #endregion

                #region 金融企业(保险)  ZL1001038
                //金融企业(保险)资产负债表 
                if (_reportType == "ZL1001038")
                {
                    // Insurance block, code ZL1001038. It uses the same four sheet names, header
                    // cells, start rows and column layout as the bank block. The values come from
                    // the mdgFinI* grids, each sheet is gated by its ti*_BXL tab, and hidden tabs
                    // leave their sheets untouched.
                    sheet = null;
                    if (excelHssf != null)
                        sheet = excelHssf.GetSheet("资产负债表");
                    if (excelXssf != null)
                        sheet = excelXssf.GetSheet("资产负债表");

                    if (tiZCFZB_BXL.Visibility == Visibility.Visible)
                    {
                        sheet.GetRow(3).GetCell(0, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("截止日期：" + _ZZRQ.ToString("yyyy年MM月dd日"));
                        sheet.GetRow(4).GetCell(0, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("编制单位：" + App.SelectedQYXX.QYMC);
                        // As in the bank block, only the balance sheet puts the entry date in
                        // column 4; the profit and cash-flow sheets below use column 1.
                        sheet.GetRow(4).GetCell(4, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("填报日期：" + _lrrq.ToString("yyyy年MM月dd日"));
                        int start = 6;
                        for (int i = 0; i < mdgFinIZCFZBEntity.DataSource.Count; i++)
                        {
                            // The balance-sheet fields NCS1, NMS1, NCS2 and NMS2 map to columns 2,
                            // 3, 6 and 7 starting at row 6, the same as for the bank template.
                            sheet.GetRow(i + start).GetCell(2, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgFinIZCFZBEntity.DataSource[i].NCS1);
                            sheet.GetRow(i + start).GetCell(3, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgFinIZCFZBEntity.DataSource[i].NMS1);
                            sheet.GetRow(i + start).GetCell(6, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgFinIZCFZBEntity.DataSource[i].NCS2);
                            sheet.GetRow(i + start).GetCell(7, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgFinIZCFZBEntity.DataSource[i].NMS2);
                        }
                    }

                    //金融企业(保险)利润表 
                    sheet = null;
                    if (excelHssf != null)
                        sheet = excelHssf.GetSheet("利润表");
                    if (excelXssf != null)
                        sheet = excelXssf.GetSheet("利润表");

                    if (tiLRB_BXL.Visibility == Visibility.Visible)
                    {
                        sheet.GetRow(3).GetCell(0, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("截止日期：" + _ZZRQ.ToString("yyyy年MM月dd日"));
                        sheet.GetRow(4).GetCell(0, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("编制单位：" + App.SelectedQYXX.QYMC);
                        sheet.GetRow(4).GetCell(1, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("填报日期：" + _lrrq.ToString("yyyy年MM月dd日"));
                        int start = 6;
                        for (int i = 0; i < mdgFinILRBEntity.DataSource.Count; i++)
                        {

                            // Profit rows go from row 6 down, with the current and prior pairs in
                            // columns 2/3 and 6/7 as in the bank block.
                            sheet.GetRow(i + start).GetCell(2, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgFinILRBEntity.DataSource[i].SNJE);
                            sheet.GetRow(i + start).GetCell(3, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgFinILRBEntity.DataSource[i].BQJE);
                            sheet.GetRow(i + start).GetCell(6, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgFinILRBEntity.DataSource[i].SNJE1);
                            sheet.GetRow(i + start).GetCell(7, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgFinILRBEntity.DataSource[i].BQJE1);

                        }

                    }

                    //金融企业（保险）现金流量表
                    sheet = null;
                    if (excelHssf != null)
                        sheet = excelHssf.GetSheet("现金流量表");
                    if (excelXssf != null)
                        sheet = excelXssf.GetSheet("现金流量表");

                    if (tiXJLLB_BXL.Visibility == Visibility.Visible)
                    {
                        sheet.GetRow(3).GetCell(0, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("截止日期：" + _ZZRQ.ToString("yyyy年MM月dd日"));
                        sheet.GetRow(4).GetCell(0, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("编制单位：" + App.SelectedQYXX.QYMC);
                        sheet.GetRow(4).GetCell(1, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("填报日期：" + _lrrq.ToString("yyyy年MM月dd日"));
                        int start = 6;
                        for (int i = 0; i < mdgFinIXJLLBEntity.DataSource.Count; i++)
                        {

                            // Cash-flow rows use the same four columns; the loop runs over
                            // mdgFinIXJLLBEntity, so its item count decides how many template rows
                            // are written.
                            sheet.GetRow(i + start).GetCell(2, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgFinIXJLLBEntity.DataSource[i].SNJE);
                            sheet.GetRow(i + start).GetCell(3, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgFinIXJLLBEntity.DataSource[i].BQJE);
                            sheet.GetRow(i + start).GetCell(6, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgFinIXJLLBEntity.DataSource[i].SNJE1);
                            sheet.GetRow(i + start).GetCell(7, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgFinIXJLLBEntity.DataSource[i].BQJE1);
                        }

                    }

                    //金融企业(保险)所有者权益变动表 SYZQYBDB
                    sheet = null;
                    if (excelHssf != null)
                        sheet = excelHssf.GetSheet("所有者权益变动表");
                    if (excelXssf != null)
                        sheet = excelXssf.GetSheet("所有者权益变动表");

                    if (tiSYZQYBDB_BXL.Visibility == Visibility.Visible)
                    {
                        sheet.GetRow(3).GetCell(0, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("截止日期：" + _ZZRQ.ToString("yyyy年MM月dd日"));
                        sheet.GetRow(4).GetCell(0, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("编制单位：" + App.SelectedQYXX.QYMC);
                        sheet.GetRow(4).GetCell(10, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("填报日期：" + _lrrq.ToString("yyyy年MM月dd日"));
                        // The data origin is again row 9. A grid with n items writes rows 9
                        // through 8 + n, so the template needs at least that many rows.
                        int start = 9;
                        for (int i = 0; i < mdgFinISYZQYBDBEntity.DataSource.Count; i++)
                        {

                            // The same 2-to-10 and 11-to-19 split applies, with the offset of 9
                            // between matching BNJE_ and SNJE_ fields.
                            sheet.GetRow(i + start).GetCell(2, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgFinISYZQYBDBEntity.DataSource[i].BNJE_MGS_SSZB);//BNJE_MGS_SSZB
                            sheet.GetRow(i + start).GetCell(3, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgFinISYZQYBDBEntity.DataSource[i].BNJE_MGS_ZBGJ);//BNJE_MGS_ZBGJ
                            sheet.GetRow(i + start).GetCell(4, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgFinISYZQYBDBEntity.DataSource[i].BNJE_MGS_JKCG);//BNJE_MGS_JKCG
                            sheet.GetRow(i + start).GetCell(5, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgFinISYZQYBDBEntity.DataSource[i].BNJE_MGS_YYGJ);//BNJE_MGS_YYGJ
                            sheet.GetRow(i + start).GetCell(6, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgFinISYZQYBDBEntity.DataSource[i].BNJE_MGS_YBFXZB);//BNJE_MGS_YBFXZB
                            sheet.GetRow(i + start).GetCell(7, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgFinISYZQYBDBEntity.DataSource[i].BNJE_MGS_WFPLR);//BNJE_MGS_WFPLR
                            sheet.GetRow(i + start).GetCell(8, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgFinISYZQYBDBEntity.DataSource[i].BNJE_MGS_QT);//BNJE_MGS_QT
                            sheet.GetRow(i + start).GetCell(9, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgFinISYZQYBDBEntity.DataSource[i].BNJE_SSGDQY);//BNJE_SSGDQY
                            sheet.GetRow(i + start).GetCell(10, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgFinISYZQYBDBEntity.DataSource[i].BNJE_SYZQYHJ);//BNJE_SYZQYHJ
                            sheet.GetRow(i + start).GetCell(11, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgFinISYZQYBDBEntity.DataSource[i].SNJE_MGS_SSZB);//SNJE_MGS_SSZB
                            sheet.GetRow(i + start).GetCell(12, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgFinISYZQYBDBEntity.DataSource[i].SNJE_MGS_ZBGJ);//SNJE_MGS_ZBGJ
                            sheet.GetRow(i + start).GetCell(13, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgFinISYZQYBDBEntity.DataSource[i].SNJE_MGS_JKCG);//SNJE_MGS_JKCG
                            sheet.GetRow(i + start).GetCell(14, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgFinISYZQYBDBEntity.DataSource[i].SNJE_MGS_YYGJ);//SNJE_MGS_YYGJ
                            sheet.GetRow(i + start).GetCell(15, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgFinISYZQYBDBEntity.DataSource[i].SNJE_MGS_YBFXZB);//SNJE_MGS_YBFXZB
                            sheet.GetRow(i + start).GetCell(16, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgFinISYZQYBDBEntity.DataSource[i].SNJE_MGS_WFPLR);//SNJE_MGS_WFPLR
                            sheet.GetRow(i + start).GetCell(17, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgFinISYZQYBDBEntity.DataSource[i].SNJE_MGS_QT);//SNJE_MGS_QT
                            sheet.GetRow(i + start).GetCell(18, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgFinISYZQYBDBEntity.DataSource[i].SNJE_SSGDQY);//SNJE_SSGDQY
                            sheet.GetRow(i + start).GetCell(19, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgFinISYZQYBDBEntity.DataSource[i].SNJE_SYZQYHJ);//SNJE_SYZQYHJ

                        }
                    }
                }
                #endregion

                #region 金融企业(证券)  ZL1001037
                //金融企业(证券)资产负债表 
                if (_reportType == "ZL1001037")
                {
                    // Securities block, code ZL1001037. Sheet names, header cells, start rows and
                    // gating follow the bank block, using the mdgFinS* grids and ti*_ZQL tabs.
                    sheet = null;
                    if (excelHssf != null)
                        sheet = excelHssf.GetSheet("资产负债表");
                    if (excelXssf != null)
                        sheet = excelXssf.GetSheet("资产负债表");

                    if (tiZCFZB_ZQL.Visibility == Visibility.Visible)
                    {
                        sheet.GetRow(3).GetCell(0, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("截止日期：" + _ZZRQ.ToString("yyyy年MM月dd日"));
                        sheet.GetRow(4).GetCell(0, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("编制单位：" + App.SelectedQYXX.QYMC);
                        sheet.GetRow(4).GetCell(4, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("填报日期：" + _lrrq.ToString("yyyy年MM月dd日"));
                        int start = 6;
                        for (int i = 0; i < mdgFinSZCFZBEntity.DataSource.Count; i++)
                        {
                            // Here the balance-sheet fields are named NCYE1, QMYE1, NCYE2 and
                            // QMYE2, and they are written to columns 2, 3, 6 and 7 in that order.
                            // The NCYE value comes before QMYE, which is the reverse of the
                            // small-enterprise block further down.
                            sheet.GetRow(i + start).GetCell(2, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgFinSZCFZBEntity.DataSource[i].NCYE1);
                            sheet.GetRow(i + start).GetCell(3, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgFinSZCFZBEntity.DataSource[i].QMYE1);
                            sheet.GetRow(i + start).GetCell(6, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgFinSZCFZBEntity.DataSource[i].NCYE2);
                            sheet.GetRow(i + start).GetCell(7, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgFinSZCFZBEntity.DataSource[i].QMYE2);
                        }
                    }

                    //金融企业(证券)利润表 
                    sheet = null;
                    if (excelHssf != null)
                        sheet = excelHssf.GetSheet("利润表");
                    if (excelXssf != null)
                        sheet = excelXssf.GetSheet("利润表");

                    if (tiLRB_ZQL.Visibility == Visibility.Visible)
                    {
                        sheet.GetRow(3).GetCell(0, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("截止日期：" + _ZZRQ.ToString("yyyy年MM月dd日"));
                        sheet.GetRow(4).GetCell(0, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("编制单位：" + App.SelectedQYXX.QYMC);
                        sheet.GetRow(4).GetCell(1, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("填报日期：" + _lrrq.ToString("yyyy年MM月dd日"));
                        int start = 6;
                        for (int i = 0; i < mdgFinSLRBEntity.DataSource.Count; i++)
                        {

                            // The profit layout is the same as in the bank and insurance blocks:
                            // rows from 6, with columns 2/3 and 6/7.
                            sheet.GetRow(i + start).GetCell(2, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgFinSLRBEntity.DataSource[i].SNJE);
                            sheet.GetRow(i + start).GetCell(3, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgFinSLRBEntity.DataSource[i].BQJE);
                            sheet.GetRow(i + start).GetCell(6, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgFinSLRBEntity.DataSource[i].SNJE1);
                            sheet.GetRow(i + start).GetCell(7, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgFinSLRBEntity.DataSource[i].BQJE1);

                        }

                    }

                    //金融企业（证券）现金流量表
                    sheet = null;
                    if (excelHssf != null)
                        sheet = excelHssf.GetSheet("现金流量表");
                    if (excelXssf != null)
                        sheet = excelXssf.GetSheet("现金流量表");

                    if (tiXJLLB_ZQL.Visibility == Visibility.Visible)
                    {
                        sheet.GetRow(3).GetCell(0, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("截止日期：" + _ZZRQ.ToString("yyyy年MM月dd日"));
                        sheet.GetRow(4).GetCell(0, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("编制单位：" + App.SelectedQYXX.QYMC);
                        sheet.GetRow(4).GetCell(1, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("填报日期：" + _lrrq.ToString("yyyy年MM月dd日"));
                        int start = 6;
                        for (int i = 0; i < mdgFinSXJLLBEntity.DataSource.Count; i++)
                        {

                            // Cash-flow values go to the same columns as profit. The header above
                            // also puts the entry date in row 4, column 1.
                            sheet.GetRow(i + start).GetCell(2, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgFinSXJLLBEntity.DataSource[i].SNJE);
                            sheet.GetRow(i + start).GetCell(3, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgFinSXJLLBEntity.DataSource[i].BQJE);
                            sheet.GetRow(i + start).GetCell(6, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgFinSXJLLBEntity.DataSource[i].SNJE1);
                            sheet.GetRow(i + start).GetCell(7, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgFinSXJLLBEntity.DataSource[i].BQJE1);
                        }

                    }

                    //金融企业(证券)所有者权益变动表 SYZQYBDB
                    sheet = null;
                    if (excelHssf != null)
                        sheet = excelHssf.GetSheet("所有者权益变动表");
                    if (excelXssf != null)
                        sheet = excelXssf.GetSheet("所有者权益变动表");

                    if (tiSYZQYBDB_ZQL.Visibility == Visibility.Visible)
                    {
                        sheet.GetRow(3).GetCell(0, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("截止日期：" + _ZZRQ.ToString("yyyy年MM月dd日"));
                        sheet.GetRow(4).GetCell(0, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("编制单位：" + App.SelectedQYXX.QYMC);
                        sheet.GetRow(4).GetCell(10, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("填报日期：" + _lrrq.ToString("yyyy年MM月dd日"));
                        // The equity sheet starts at row 9 with the date in row 4, column 10, the
                        // same as the other two financial-enterprise templates.
                        int start = 9;
                        for (int i = 0; i < mdgFinSSYZQYBDBEntity.DataSource.Count; i++)
                        {

                            // Eighteen fields per row fill columns 2 to 19, BNJE_ first and then
                            // SNJE_, each group in the same nine-field order.
                            sheet.GetRow(i + start).GetCell(2, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgFinSSYZQYBDBEntity.DataSource[i].BNJE_MGS_SSZB);//BNJE_MGS_SSZB
                            sheet.GetRow(i + start).GetCell(3, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgFinSSYZQYBDBEntity.DataSource[i].BNJE_MGS_ZBGJ);//BNJE_MGS_ZBGJ
                            sheet.GetRow(i + start).GetCell(4, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgFinSSYZQYBDBEntity.DataSource[i].BNJE_MGS_JKCG);//BNJE_MGS_JKCG
                            sheet.GetRow(i + start).GetCell(5, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgFinSSYZQYBDBEntity.DataSource[i].BNJE_MGS_YYGJ);//BNJE_MGS_YYGJ
                            sheet.GetRow(i + start).GetCell(6, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgFinSSYZQYBDBEntity.DataSource[i].BNJE_MGS_YBFXZB);//BNJE_MGS_YBFXZB
                            sheet.GetRow(i + start).GetCell(7, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgFinSSYZQYBDBEntity.DataSource[i].BNJE_MGS_WFPLR);//BNJE_MGS_WFPLR
                            sheet.GetRow(i + start).GetCell(8, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgFinSSYZQYBDBEntity.DataSource[i].BNJE_MGS_QT);//BNJE_MGS_QT
                            sheet.GetRow(i + start).GetCell(9, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgFinSSYZQYBDBEntity.DataSource[i].BNJE_SSGDQY);//BNJE_SSGDQY
                            sheet.GetRow(i + start).GetCell(10, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgFinSSYZQYBDBEntity.DataSource[i].BNJE_SYZQYHJ);//BNJE_SYZQYHJ
                            sheet.GetRow(i + start).GetCell(11, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgFinSSYZQYBDBEntity.DataSource[i].SNJE_MGS_SSZB);//SNJE_MGS_SSZB
                            sheet.GetRow(i + start).GetCell(12, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgFinSSYZQYBDBEntity.DataSource[i].SNJE_MGS_ZBGJ);//SNJE_MGS_ZBGJ
                            sheet.GetRow(i + start).GetCell(13, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgFinSSYZQYBDBEntity.DataSource[i].SNJE_MGS_JKCG);//SNJE_MGS_JKCG
                            sheet.GetRow(i + start).GetCell(14, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgFinSSYZQYBDBEntity.DataSource[i].SNJE_MGS_YYGJ);//SNJE_MGS_YYGJ
                            sheet.GetRow(i + start).GetCell(15, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgFinSSYZQYBDBEntity.DataSource[i].SNJE_MGS_YBFXZB);//SNJE_MGS_YBFXZB
                            sheet.GetRow(i + start).GetCell(16, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgFinSSYZQYBDBEntity.DataSource[i].SNJE_MGS_WFPLR);//SNJE_MGS_WFPLR
                            sheet.GetRow(i + start).GetCell(17, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgFinSSYZQYBDBEntity.DataSource[i].SNJE_MGS_QT);//SNJE_MGS_QT
                            sheet.GetRow(i + start).GetCell(18, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgFinSSYZQYBDBEntity.DataSource[i].SNJE_SSGDQY);//SNJE_SSGDQY
                            sheet.GetRow(i + start).GetCell(19, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgFinSSYZQYBDBEntity.DataSource[i].SNJE_SYZQYHJ);//SNJE_SYZQYHJ

                        }

                    }
                }
                #endregion

                #region 金融企业(担保类)  ZL1001039
                //金融企业（担保）资产负债表 
                if (_reportType == "ZL1001039")
                {

                    // Guarantee block, code ZL1001039. It writes three sheets, 资产负债表, 利润表 and
                    // 所有者权益变动表, gated by ti*_DBL tabs; no 现金流量表 is written in this block. Hidden
                    // tabs leave their sheets unchanged.
                    sheet = null;
                    if (excelHssf != null)
                        sheet = excelHssf.GetSheet("资产负债表");
                    if (excelXssf != null)
                        sheet = excelXssf.GetSheet("资产负债表");

                    if (tiZCFZB_DBL.Visibility == Visibility.Visible)
                    {
                        sheet.GetRow(3).GetCell(0, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("截止日期：" + _ZZRQ.ToString("yyyy年MM月dd日"));
                        sheet.GetRow(4).GetCell(0, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("编制单位：" + App.SelectedQYXX.QYMC);
                        // The balance sheet takes the shared financial-enterprise header
                        // positions, with the entry date in row 4, column 4, and its data starts
                        // at row 6.
                        sheet.GetRow(4).GetCell(4, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("填报日期：" + _lrrq.ToString("yyyy年MM月dd日"));
                        int start = 6;
                        for (int i = 0; i < mdgFinGZCFZBEntity.DataSource.Count; i++)
                        {
                            sheet.GetRow(i + start).GetCell(2, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgFinGZCFZBEntity.DataSource[i].NCS1);
                            sheet.GetRow(i + start).GetCell(3, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgFinGZCFZBEntity.DataSource[i].NMS1);
                            sheet.GetRow(i + start).GetCell(6, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgFinGZCFZBEntity.DataSource[i].NCS2);
                            sheet.GetRow(i + start).GetCell(7, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgFinGZCFZBEntity.DataSource[i].NMS2);
                        }
                    }

                    //利润及利润分配表 
                    sheet = null;
                    if (excelHssf != null)
                        sheet = excelHssf.GetSheet("利润表");
                    if (excelXssf != null)
                        sheet = excelXssf.GetSheet("利润表");

                    // The 利润表 sheet is filled from mdgFinGLRJLRFPBEntity under tab tiLRJLRFPB_DBL.
                    // Unlike the other financial profit sheets, it puts the entry date in column
                    // 4.
                    if (tiLRJLRFPB_DBL.Visibility == Visibility.Visible)
                    {
                        sheet.GetRow(3).GetCell(0, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("截止日期：" + _ZZRQ.ToString("yyyy年MM月dd日"));
                        sheet.GetRow(4).GetCell(0, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("编制单位：" + App.SelectedQYXX.QYMC);
                        sheet.GetRow(4).GetCell(4, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("填报日期：" + _lrrq.ToString("yyyy年MM月dd日"));
                        int start = 6;
                        for (int i = 0; i < mdgFinGLRJLRFPBEntity.DataSource.Count; i++)
                        {

                            // SNS1 and BNS1 fill columns 2 and 3, and SNS2 and BNS2 fill columns 6
                            // and 7. This places the prior-period value before the current one in
                            // each pair.
                            sheet.GetRow(i + start).GetCell(2, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgFinGLRJLRFPBEntity.DataSource[i].SNS1);
                            sheet.GetRow(i + start).GetCell(3, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgFinGLRJLRFPBEntity.DataSource[i].BNS1);
                            sheet.GetRow(i + start).GetCell(6, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgFinGLRJLRFPBEntity.DataSource[i].SNS2);
                            sheet.GetRow(i + start).GetCell(7, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgFinGLRJLRFPBEntity.DataSource[i].BNS2);


                        }

                    }


                    //金融企业(担保)所有者权益变动表 SYZQYBDB
                    sheet = null;
                    if (excelHssf != null)
                        sheet = excelHssf.GetSheet("所有者权益变动表");
                    if (excelXssf != null)
                        sheet = excelXssf.GetSheet("所有者权益变动表");

                    // This equity sheet is much narrower than the other templates' equity sheets.
                    // Its entry date sits in row 4, column 3, and the data starts at row 6 rather
                    // than 9.
                    if (tiSYZQYZJBDB_DBL.Visibility == Visibility.Visible)
                    {
                        sheet.GetRow(3).GetCell(0, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("截止日期：" + _ZZRQ.ToString("yyyy年MM月dd日"));
                        sheet.GetRow(4).GetCell(0, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("编制单位：" + App.SelectedQYXX.QYMC);
                        sheet.GetRow(4).GetCell(3, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("填报日期：" + _lrrq.ToString("yyyy年MM月dd日"));
                        for (int i = 0; i < mdgFinGSYZQYZJBDBEntity.DataSource.Count; i++)
                        {

                            // Each item writes only two cells: JE1 in column 2 and JE2 in column 5
                            // of row i + 6. Columns 3 and 4 between them are left to the template.
                            sheet.GetRow(i + 6).GetCell(2, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgFinGSYZQYZJBDBEntity.DataSource[i].JE1);
                            sheet.GetRow(i + 6).GetCell(5, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgFinGSYZQYZJBDBEntity.DataSource[i].JE2);

                        }
                    }
                }

                #endregion

                #region 小企业 ZL1001003
                if (_reportType == "ZL1001003")
                {

                    // Small-enterprise block, code ZL1001003. This template sits one row higher:
                    // the header uses rows 2 and 3, and data starts at row 5. Only excelHssf is
                    // consulted for its lookups. The profit and cash-flow sheets, monthly and
                    // annual, go to Common.ExcelRemoveSheet when their tab is hidden; the balance
                    // sheet has no such branch.
                    sheet = null;
                    if (excelHssf != null)
                        sheet = excelHssf.GetSheet("资产负债表");

                    if (tiZCFZB_XQY.Visibility == Visibility.Visible)
                    {
                        // The cut-off date goes to row 2, column 0, the enterprise name to row 3,
                        // column 0, and the entry date to row 3, column 4.
                        sheet.GetRow(2).GetCell(0, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("截止日期：" + _ZZRQ.ToString("yyyy年MM月dd日"));
                        sheet.GetRow(3).GetCell(0, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("编制单位：" + App.SelectedQYXX.QYMC);
                        sheet.GetRow(3).GetCell(4, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("填报日期：" + _lrrq.ToString("yyyy年MM月dd日"));
                        // With start = 5, item 0 fills row 5 and item 20 fills row 25.
                        int start = 5;
                        for (int i = 0; i < mdgSmallEnterprisesZCFZBEntity.DataSource.Count; i++)
                        {
                            // QMYE1 goes to column 2 before NCYE1 in column 3, and QMYE2 and NCYE2
                            // follow in columns 6 and 7. This is the reverse of the securities
                            // block's NCYE-then-QMYE order.
                            sheet.GetRow(i + start).GetCell(2, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgSmallEnterprisesZCFZBEntity.DataSource[i].QMYE1);
                            sheet.GetRow(i + start).GetCell(3, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgSmallEnterprisesZCFZBEntity.DataSource[i].NCYE1);
                            sheet.GetRow(i + start).GetCell(6, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgSmallEnterprisesZCFZBEntity.DataSource[i].QMYE2);
                            sheet.GetRow(i + start).GetCell(7, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgSmallEnterprisesZCFZBEntity.DataSource[i].NCYE2);
                        }
                    }
                    sheet = null;
                    if (excelHssf != null)
                        sheet = excelHssf.GetSheet("利润表");
                    // Monthly profit sheet, gated by tiLRB_YB_XQY. If the tab is hidden, the else
                    // branch removes the sheet instead of filling it.
                    if (tiLRB_YB_XQY.Visibility == Visibility.Visible)
                    {
                        // DateTime.Month runs from 1 to 12, so the difference is 11 only when
                        // _ZZRQ falls in month 12 and _SSKSSJ in month 1; years are not compared.
                        // For example, months 12 and 1 give 11 and trigger the relabel, while
                        // months 6 and 1 give 5 and leave the template header alone.
                        if ((_ZZRQ.Month - _SSKSSJ.Month) == 11)
                        {
                            // Row 4 is the row just above the first data row. Column 3 there heads
                            // the BYJE values written below, and for a span of months 1 to 12 it
                            // is retitled 上年金额.
                            sheet.GetRow(4).GetCell(3, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("上年金额");
                        }
                        sheet.GetRow(2).GetCell(0, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("截止日期：" + _ZZRQ.ToString("yyyy年MM月dd日"));
                        sheet.GetRow(3).GetCell(0, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("编制单位：" + App.SelectedQYXX.QYMC);
                        sheet.GetRow(3).GetCell(1, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("填报日期：" + _lrrq.ToString("yyyy年MM月dd日"));
                        // Two values per row from row 5: BNLJJE in column 2 and BYJE in column 3.
                        for (int i = 0; i < mdgSmallEnterprisesLRBYBEntity.DataSource.Count; i++)
                        {
                            sheet.GetRow(i + 5).GetCell(2, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgSmallEnterprisesLRBYBEntity.DataSource[i].BNLJJE);
                            sheet.GetRow(i + 5).GetCell(3, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgSmallEnterprisesLRBYBEntity.DataSource[i].BYJE);
                        }
                    }
                    else
                    {
                        // Only reached when the monthly profit tab is hidden. The sheet found
                        // above is passed to Common.ExcelRemoveSheet together with both workbook
                        // variables.
                        Common.ExcelRemoveSheet(excelHssf, excelXssf, sheet);
                    }

                    sheet = null;
                    if (excelHssf != null)
                        sheet = excelHssf.GetSheet("利润表_年报");

                    // The annual profit sheet 利润表_年报 is gated by tiLRB_NB_XQY. It reuses the
                    // monthly grid mdgSmallEnterprisesLRBYBEntity rather than a grid of its own.
                    if (tiLRB_NB_XQY.Visibility == Visibility.Visible)
                    {
                        sheet.GetRow(2).GetCell(0, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("截止日期：" + _ZZRQ.ToString("yyyy年MM月dd日"));
                        sheet.GetRow(3).GetCell(0, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("编制单位：" + App.SelectedQYXX.QYMC);
                        sheet.GetRow(3).GetCell(1, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("填报日期：" + _lrrq.ToString("yyyy年MM月dd日"));
                        for (int i = 0; i < mdgSmallEnterprisesLRBYBEntity.DataSource.Count; i++)
                        {
                            // BNLJJE again fills column 2, but column 3 takes BNLJJESQ instead of
                            // BYJE. The annual sheet gets no 上年金额 relabel.
                            sheet.GetRow(i + 5).GetCell(2, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgSmallEnterprisesLRBYBEntity.DataSource[i].BNLJJE);
                            sheet.GetRow(i + 5).GetCell(3, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgSmallEnterprisesLRBYBEntity.DataSource[i].BNLJJESQ);
                        }
                    }
                    else
                    {
                        // The annual profit sheet goes to ExcelRemoveSheet when its tab is hidden,
                        // independently of what happened to the monthly sheet.
                        Common.ExcelRemoveSheet(excelHssf, excelXssf, sheet);
                    }


                    sheet = null;
                    if (excelHssf != null)
                        sheet = excelHssf.GetSheet("现金流量表");
                    if (tiXJLLB_YB_XQY.Visibility == Visibility.Visible)
                    {
                        // The cash-flow sheet applies the same month-span test as the monthly
                        // profit sheet, retitling row 4, column 3 when _ZZRQ is in month 12 and
                        // _SSKSSJ in month 1.
                        if ((_ZZRQ.Month - _SSKSSJ.Month) == 11)
                        {
                            sheet.GetRow(4).GetCell(3, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("上年金额");
                        }
                        sheet.GetRow(2).GetCell(0, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("截止日期：" + _ZZRQ.ToString("yyyy年MM月dd日"));
                        sheet.GetRow(3).GetCell(0, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("编制单位：" + App.SelectedQYXX.QYMC);
                        sheet.GetRow(3).GetCell(1, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("填报日期：" + _lrrq.ToString("yyyy年MM月dd日"));
                        for (int i = 0; i < mdgSmallEnterprisesXJLLBYBEntity.DataSource.Count; i++)
                        {
                            // Rows from 5: BNLJJE in column 2 and BYJE in column 3, taken from
                            // mdgSmallEnterprisesXJLLBYBEntity.
                            sheet.GetRow(i + 5).GetCell(2, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgSmallEnterprisesXJLLBYBEntity.DataSource[i].BNLJJE);
                            sheet.GetRow(i + 5).GetCell(3, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgSmallEnterprisesXJLLBYBEntity.DataSource[i].BYJE);
                        }
                    }
                    else
                    {
                        Common.ExcelRemoveSheet(excelHssf, excelXssf, sheet);
                    }

                    sheet = null;
                    if (excelHssf != null)
                        sheet = excelHssf.GetSheet("现金流量表_年报");

                    // The annual cash-flow sheet 现金流量表_年报 reads the same grid as the monthly one
                    // but is gated by its own tab, tiXJLLB_NB_XQY.
                    if (tiXJLLB_NB_XQY.Visibility == Visibility.Visible)
                    {
                        sheet.GetRow(2).GetCell(0, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("截止日期：" + _ZZRQ.ToString("yyyy年MM月dd日"));
                        sheet.GetRow(3).GetCell(0, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("编制单位：" + App.SelectedQYXX.QYMC);
                        sheet.GetRow(3).GetCell(1, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("填报日期：" + _lrrq.ToString("yyyy年MM月dd日"));
                        for (int i = 0; i < mdgSmallEnterprisesXJLLBYBEntity.DataSource.Count; i++)
                        {
                            // Column 3 takes BNLJJESQ here, mirroring the annual profit sheet.
                            sheet.GetRow(i + 5).GetCell(2, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgSmallEnterprisesXJLLBYBEntity.DataSource[i].BNLJJE);
                            sheet.GetRow(i + 5).GetCell(3, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgSmallEnterprisesXJLLBYBEntity.DataSource[i].BNLJJESQ);
                        }
                    }
                    else
                    {
                        // The last removal in this block; whichever of the four profit and
                        // cash-flow tabs were hidden, their sheets are handed to ExcelRemoveSheet
                        // before the closing steps.
                        Common.ExcelRemoveSheet(excelHssf, excelXssf, sheet);
                    }


                }
                #endregion

                #region 一般企业 ZL1001001
                if (_reportType == "ZL1001001")
                {

                    // General-enterprise block, code ZL1001001. Its header rows are 2 and 3 and
                    // its data starts at row 5, as for small enterprises, and only excelHssf is
                    // consulted. For its two equity sheets, dicReportData decides which one is
                    // filled and which is removed.
                    sheet = null;
                    if (excelHssf != null)
                        sheet = excelHssf.GetSheet("资产负债表");
                    if (tiZCFZB_YBQY.Visibility == Visibility.Visible)
                    {
                        sheet.GetRow(2).GetCell(0, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("截止日期：" + _ZZRQ.ToString("yyyy年MM月dd日"));
                        sheet.GetRow(3).GetCell(0, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("编制单位：" + App.SelectedQYXX.QYMC);
                        // The entry date goes to row 3, column 4 on the balance sheet. The profit
                        // and cash-flow sheets below put it in column 1.
                        sheet.GetRow(3).GetCell(4, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("填报日期：" + _lrrq.ToString("yyyy年MM月dd日"));
                        int start = 5;
                        for (int i = 0; i < mdgGeneralCorporateZCFZBEntity.DataSource.Count; i++)
                        {
                            // Before writing each item after the first, Common.ExcelAddRow is
                            // called with the row about to be written and the first data row; item
                            // 0 writes straight into template row 5. With three items the calls
                            // are ExcelAddRow(sheet, 6, 5) and then ExcelAddRow(sheet, 7, 5), each
                            // made before that row's cells are set.
                            if (i > 0)
                            {
                                Common.ExcelAddRow(sheet, (i + start), start);
                            }


                            // This sheet writes label columns too. Asset and Field1 go to columns
                            // 0 and 1, QMYE1 and NCYE1 to 2 and 3, GDQY and Field2 to 4 and 5, and
                            // QMYE2 and NCYE2 to 6 and 7, so all eight columns of each row come
                            // from the grid.
                            sheet.GetRow(i + start).GetCell(0, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgGeneralCorporateZCFZBEntity.DataSource[i].Asset);
                            sheet.GetRow(i + start).GetCell(1, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgGeneralCorporateZCFZBEntity.DataSource[i].Field1);
                            sheet.GetRow(i + start).GetCell(2, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgGeneralCorporateZCFZBEntity.DataSource[i].QMYE1);
                            sheet.GetRow(i + start).GetCell(3, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgGeneralCorporateZCFZBEntity.DataSource[i].NCYE1);
                            sheet.GetRow(i + start).GetCell(4, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgGeneralCorporateZCFZBEntity.DataSource[i].GDQY);
                            sheet.GetRow(i + start).GetCell(5, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgGeneralCorporateZCFZBEntity.DataSource[i].Field2);
                            sheet.GetRow(i + start).GetCell(6, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgGeneralCorporateZCFZBEntity.DataSource[i].QMYE2);
                            sheet.GetRow(i + start).GetCell(7, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgGeneralCorporateZCFZBEntity.DataSource[i].NCYE2);
                        }
                    }

                    //利润表
                    sheet = null;
                    if (excelHssf != null)
                        sheet = excelHssf.GetSheet("利润表");

                    if (tiLRB_YBQY.Visibility == Visibility.Visible)
                    {
                        sheet.GetRow(2).GetCell(0, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("截止日期：" + _ZZRQ.ToString("yyyy年MM月dd日"));
                        sheet.GetRow(3).GetCell(0, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("编制单位：" + App.SelectedQYXX.QYMC);
                        sheet.GetRow(3).GetCell(1, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("填报日期：" + _lrrq.ToString("yyyy年MM月dd日"));
                        for (int i = 0; i < mdgGeneralCorporateLRBEntity.DataSource.Count; i++)
                        {

                            // Same per-row ExcelAddRow step as the balance sheet, with the first
                            // data row written as the literal 5.
                            if (i > 0)
                            {
                                Common.ExcelAddRow(sheet, (i + 5), 5);
                            }
                            // Project and Field fill columns 0 and 1, BQJE fills column 2, and
                            // SQJE fills column 3.
                            sheet.GetRow(i + 5).GetCell(0, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgGeneralCorporateLRBEntity.DataSource[i].Project);
                            sheet.GetRow(i + 5).GetCell(1, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgGeneralCorporateLRBEntity.DataSource[i].Field);
                            sheet.GetRow(i + 5).GetCell(2, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgGeneralCorporateLRBEntity.DataSource[i].BQJE);
                            sheet.GetRow(i + 5).GetCell(3, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgGeneralCorporateLRBEntity.DataSource[i].SQJE);
                        }
                    }

                    //现金流量表
                    sheet = null;
                    if (excelHssf != null)
                        sheet = excelHssf.GetSheet("现金流量表");

                    if (tiXJLLB_YBQY.Visibility == Visibility.Visible)
                    {
                        sheet.GetRow(2).GetCell(0, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("截止日期：" + _ZZRQ.ToString("yyyy年MM月dd日"));
                        sheet.GetRow(3).GetCell(0, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("编制单位：" + App.SelectedQYXX.QYMC);
                        sheet.GetRow(3).GetCell(1, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("填报日期：" + _lrrq.ToString("yyyy年MM月dd日"));
                        // The cash-flow sheet makes no ExcelAddRow call, so its rows must already
                        // exist in the template for every item, from row 5 down.
                        for (int i = 0; i < mdgGeneralCorporateXJLLBEntity.DataSource.Count; i++)
                        {
                            // BQJE goes to column 2 and SNJE to column 3.
                            sheet.GetRow(i + 5).GetCell(2, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgGeneralCorporateXJLLBEntity.DataSource[i].BQJE);
                            sheet.GetRow(i + 5).GetCell(3, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgGeneralCorporateXJLLBEntity.DataSource[i].SNJE);

                        }
                    }


                    // Equity-sheet selection. When the GeneralCorporateSYZQYBDB key is present,
                    // its value picks the annual or monthly sheet; otherwise the
                    // GeneralCorporateSYZQYBDB_NB key is tried. If neither key exists, neither
                    // equity sheet is filled or removed.
                    if (dicReportData.ContainsKey("GeneralCorporateSYZQYBDB"))
                    {
                        // The stored value is compared through ToString() with the text "32". Any
                        // other value takes the monthly branch below.
                        if (dicReportData["GeneralCorporateSYZQYBDB"].ToString() == "32")
                        {
                            //所有者权益变动表（年度版）
                            sheet = null;
                            // This sheet name ends with a space, and that space alone
                            // distinguishes the annual sheet from the monthly 所有者权益变动表. Dropping
                            // it would select the monthly sheet instead.
                            if (excelHssf != null)
                                sheet = excelHssf.GetSheet("所有者权益变动表 ");

                            // Both equity versions are gated by the same tab, tiSYZQYBDB_YBQY.
                            if (tiSYZQYBDB_YBQY.Visibility == Visibility.Visible)
                            {
                                sheet.GetRow(2).GetCell(0, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("截止日期：" + _ZZRQ.ToString("yyyy年MM月dd日"));
                                sheet.GetRow(3).GetCell(0, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("编制单位：" + App.SelectedQYXX.QYMC);
                                // The annual version puts its entry date in row 3, column 4, and
                                // its data starts at row 6, one row lower than the other
                                // general-enterprise sheets.
                                sheet.GetRow(3).GetCell(4, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("填报日期：" + _lrrq.ToString("yyyy年MM月dd日"));
                                int start = 6;
                                for (int i = 0; i < mdgGeneralCorporateSYZQYBDBNBEntity.DataSource.Count; i++)
                                {
                                    // The annual layout has seven fields per period, including
                                    // QTZHSY. BNJE_ fields fill columns 2 to 8 and SNJE_ fields
                                    // fill columns 9 to 15, so matching fields sit seven columns
                                    // apart: BNJE_SSZB in column 2 pairs with SNJE_SSZB in column
                                    // 9.
                                    sheet.GetRow(i + start).GetCell(2, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgGeneralCorporateSYZQYBDBNBEntity.DataSource[i].BNJE_SSZB);
                                    sheet.GetRow(i + start).GetCell(3, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgGeneralCorporateSYZQYBDBNBEntity.DataSource[i].BNJE_ZBGJ);
                                    sheet.GetRow(i + start).GetCell(4, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgGeneralCorporateSYZQYBDBNBEntity.DataSource[i].BNJE_JKCG);
                                    sheet.GetRow(i + start).GetCell(5, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgGeneralCorporateSYZQYBDBNBEntity.DataSource[i].BNJE_QTZHSY);
                                    sheet.GetRow(i + start).GetCell(6, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgGeneralCorporateSYZQYBDBNBEntity.DataSource[i].BNJE_YYGJ);
                                    sheet.GetRow(i + start).GetCell(7, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgGeneralCorporateSYZQYBDBNBEntity.DataSource[i].BNJE_WFPLR);
                                    sheet.GetRow(i + start).GetCell(8, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgGeneralCorporateSYZQYBDBNBEntity.DataSource[i].BNJE_SYZQYHJ);
                                    sheet.GetRow(i + start).GetCell(9, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgGeneralCorporateSYZQYBDBNBEntity.DataSource[i].SNJE_SSZB);
                                    sheet.GetRow(i + start).GetCell(10, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgGeneralCorporateSYZQYBDBNBEntity.DataSource[i].SNJE_ZBGJ);
                                    sheet.GetRow(i + start).GetCell(11, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgGeneralCorporateSYZQYBDBNBEntity.DataSource[i].SNJE_JKCG);
                                    sheet.GetRow(i + start).GetCell(12, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgGeneralCorporateSYZQYBDBNBEntity.DataSource[i].SNJE_QTZHSY);
                                    sheet.GetRow(i + start).GetCell(13, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgGeneralCorporateSYZQYBDBNBEntity.DataSource[i].SNJE_YYGJ);
                                    sheet.GetRow(i + start).GetCell(14, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgGeneralCorporateSYZQYBDBNBEntity.DataSource[i].SNJE_WFPLR);
                                    sheet.GetRow(i + start).GetCell(15, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgGeneralCorporateSYZQYBDBNBEntity.DataSource[i].SNJE_SYZQYHJ);
                                }
                            }

                            //所有者权益变动表（月报)
                            sheet = null;
                            // In this branch the monthly sheet is removed whatever the tab's
                            // visibility, so the saved file never carries both equity versions.
                            if (excelHssf != null)
                                sheet = excelHssf.GetSheet("所有者权益变动表");

                            //删除所有者权益变动表（月报）
                            Common.ExcelRemoveSheet(excelHssf, excelXssf, sheet);

                        }
                        else
                        {


                            //所有者权益变动表（月报)
                            sheet = null;
                            // Monthly branch: taken when the key exists but its value does not
                            // print as "32".
                            if (excelHssf != null)
                                sheet = excelHssf.GetSheet("所有者权益变动表");

                            if (tiSYZQYBDB_YBQY.Visibility == Visibility.Visible)
                            {
                                sheet.GetRow(2).GetCell(0, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("截止日期：" + _ZZRQ.ToString("yyyy年MM月dd日"));
                                sheet.GetRow(3).GetCell(0, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("编制单位：" + App.SelectedQYXX.QYMC);
                                // The monthly version puts its entry date in row 3, column 7.
                                sheet.GetRow(3).GetCell(7, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("填报日期：" + _lrrq.ToString("yyyy年MM月dd日"));
                                int start = 6;
                                for (int i = 0; i < mdgGeneralCorporateSYZQYBDBEntity.DataSource.Count; i++)
                                {
                                    // The monthly layout lacks QTZHSY and has six fields per
                                    // period. BNJE_ fields fill columns 2 to 7 and SNJE_ fields
                                    // fill columns 8 to 13, six apart: BNJE_SYZQYHJ in column 7
                                    // pairs with SNJE_SYZQYHJ in column 13.
                                    sheet.GetRow(i + start).GetCell(2, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgGeneralCorporateSYZQYBDBEntity.DataSource[i].BNJE_SSZB);
                                    sheet.GetRow(i + start).GetCell(3, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgGeneralCorporateSYZQYBDBEntity.DataSource[i].BNJE_ZBGJ);
                                    sheet.GetRow(i + start).GetCell(4, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgGeneralCorporateSYZQYBDBEntity.DataSource[i].BNJE_JKCG);
                                    sheet.GetRow(i + start).GetCell(5, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgGeneralCorporateSYZQYBDBEntity.DataSource[i].BNJE_YYGJ);
                                    sheet.GetRow(i + start).GetCell(6, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgGeneralCorporateSYZQYBDBEntity.DataSource[i].BNJE_WFPLR);
                                    sheet.GetRow(i + start).GetCell(7, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgGeneralCorporateSYZQYBDBEntity.DataSource[i].BNJE_SYZQYHJ);
                                    sheet.GetRow(i + start).GetCell(8, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgGeneralCorporateSYZQYBDBEntity.DataSource[i].SNJE_SSZB);
                                    sheet.GetRow(i + start).GetCell(9, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgGeneralCorporateSYZQYBDBEntity.DataSource[i].SNJE_ZBGJ);
                                    sheet.GetRow(i + start).GetCell(10, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgGeneralCorporateSYZQYBDBEntity.DataSource[i].SNJE_JKCG);
                                    sheet.GetRow(i + start).GetCell(11, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgGeneralCorporateSYZQYBDBEntity.DataSource[i].SNJE_YYGJ);
                                    sheet.GetRow(i + start).GetCell(12, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgGeneralCorporateSYZQYBDBEntity.DataSource[i].SNJE_WFPLR);
                                    sheet.GetRow(i + start).GetCell(13, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgGeneralCorporateSYZQYBDBEntity.DataSource[i].SNJE_SYZQYHJ);
                                }
                            }
                            //所有者权益变动表（年度版）
                            sheet = null;
                            // The trailing-space name again addresses the annual sheet, which this
                            // branch removes unconditionally.
                            if (excelHssf != null)
                                sheet = excelHssf.GetSheet("所有者权益变动表 ");

                            //删除所有者权益变动表（年度版）
                            Common.ExcelRemoveSheet(excelHssf, excelXssf, sheet);
                        }
                    }
                    else if (dicReportData.ContainsKey("GeneralCorporateSYZQYBDB_NB"))
                    {
                        //所有者权益变动表（年度版）
                        sheet = null;
                        // Reached only when GeneralCorporateSYZQYBDB is absent and
                        // GeneralCorporateSYZQYBDB_NB is present. It fills the annual sheet
                        // exactly as the "32" case does.
                        if (excelHssf != null)
                            sheet = excelHssf.GetSheet("所有者权益变动表 ");

                        if (tiSYZQYBDB_YBQY.Visibility == Visibility.Visible)
                        {
                            sheet.GetRow(2).GetCell(0, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("截止日期：" + _ZZRQ.ToString("yyyy年MM月dd日"));
                            sheet.GetRow(3).GetCell(0, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("编制单位：" + App.SelectedQYXX.QYMC);
                            sheet.GetRow(3).GetCell(4, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("填报日期：" + _lrrq.ToString("yyyy年MM月dd日"));
                            int start = 6;
                            for (int i = 0; i < mdgGeneralCorporateSYZQYBDBNBEntity.DataSource.Count; i++)
                            {
                                sheet.GetRow(i + start).GetCell(2, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgGeneralCorporateSYZQYBDBNBEntity.DataSource[i].BNJE_SSZB);
                                sheet.GetRow(i + start).GetCell(3, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgGeneralCorporateSYZQYBDBNBEntity.DataSource[i].BNJE_ZBGJ);
                                sheet.GetRow(i + start).GetCell(4, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgGeneralCorporateSYZQYBDBNBEntity.DataSource[i].BNJE_JKCG);
                                sheet.GetRow(i + start).GetCell(5, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgGeneralCorporateSYZQYBDBNBEntity.DataSource[i].BNJE_QTZHSY);
                                sheet.GetRow(i + start).GetCell(6, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgGeneralCorporateSYZQYBDBNBEntity.DataSource[i].BNJE_YYGJ);
                                sheet.GetRow(i + start).GetCell(7, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgGeneralCorporateSYZQYBDBNBEntity.DataSource[i].BNJE_WFPLR);
                                sheet.GetRow(i + start).GetCell(8, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgGeneralCorporateSYZQYBDBNBEntity.DataSource[i].BNJE_SYZQYHJ);
                                sheet.GetRow(i + start).GetCell(9, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgGeneralCorporateSYZQYBDBNBEntity.DataSource[i].SNJE_SSZB);
                                sheet.GetRow(i + start).GetCell(10, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgGeneralCorporateSYZQYBDBNBEntity.DataSource[i].SNJE_ZBGJ);
                                sheet.GetRow(i + start).GetCell(11, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgGeneralCorporateSYZQYBDBNBEntity.DataSource[i].SNJE_JKCG);
                                sheet.GetRow(i + start).GetCell(12, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgGeneralCorporateSYZQYBDBNBEntity.DataSource[i].SNJE_QTZHSY);
                                sheet.GetRow(i + start).GetCell(13, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgGeneralCorporateSYZQYBDBNBEntity.DataSource[i].SNJE_YYGJ);
                                sheet.GetRow(i + start).GetCell(14, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgGeneralCorporateSYZQYBDBNBEntity.DataSource[i].SNJE_WFPLR);
                                sheet.GetRow(i + start).GetCell(15, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgGeneralCorporateSYZQYBDBNBEntity.DataSource[i].SNJE_SYZQYHJ);
                            }
                        }


                        // As in the "32" case, the monthly sheet is removed regardless of the
                        // tab's visibility.
                        sheet = null;
                        if (excelHssf != null)
                            sheet = excelHssf.GetSheet("所有者权益变动表");

                        //删除所有者权益变动表（月报）
                        Common.ExcelRemoveSheet(excelHssf, excelXssf, sheet);
                    }
                }
                #endregion

                #region 2005企业会计制度CWBB2005
                if (_reportType == "ZL1001002")
                {
                    // Block for code ZL1001002. Its header cells take bare values with no label
                    // prefix, written into template cells that sit beside the template's own
                    // captions. All of its sheets start their data at row 6, and hidden tabs leave
                    // their sheets untouched.
                    sheet = null;
                    if (excelHssf != null)
                        sheet = excelHssf.GetSheet("资产负债表");

                    if (tiZCFZB_CWBB2005.Visibility == Visibility.Visible)
                    {
                        // QYSH goes to row 3, column 1 and QYMC to row 3, column 4. _lrrq, _SSKSSJ
                        // and _bbsq fill row 4 at columns 1, 4 and 6, all in the zero-padded
                        // yyyy年MM月dd日 format.
                        sheet.GetRow(3).GetCell(1, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(App.SelectedQYXX.QYSH);
                        sheet.GetRow(3).GetCell(4, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(App.SelectedQYXX.QYMC);
                        sheet.GetRow(4).GetCell(1, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(_lrrq.ToString("yyyy年MM月dd日"));
                        sheet.GetRow(4).GetCell(4, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(_SSKSSJ.ToString("yyyy年MM月dd日"));
                        sheet.GetRow(4).GetCell(6, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(_bbsq.ToString("yyyy年MM月dd日"));
                        int start = 6;
                        for (int i = 0; i < mdgFinancialStatement2005ZCFZBEntity.DataSource.Count; i++)
                        {
                            // Field1 and Field2 go to columns 1 and 5, and the value pairs
                            // NCS1/NMS1 and NCS2/NMS2 go to columns 2/3 and 6/7. Columns 0 and 4
                            // are not written.
                            sheet.GetRow(i + start).GetCell(1, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgFinancialStatement2005ZCFZBEntity.DataSource[i].Field1);
                            sheet.GetRow(i + start).GetCell(2, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgFinancialStatement2005ZCFZBEntity.DataSource[i].NCS1);
                            sheet.GetRow(i + start).GetCell(3, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgFinancialStatement2005ZCFZBEntity.DataSource[i].NMS1);
                            sheet.GetRow(i + start).GetCell(5, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgFinancialStatement2005ZCFZBEntity.DataSource[i].Field2);
                            sheet.GetRow(i + start).GetCell(6, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgFinancialStatement2005ZCFZBEntity.DataSource[i].NCS2);
                            sheet.GetRow(i + start).GetCell(7, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgFinancialStatement2005ZCFZBEntity.DataSource[i].NMS2);
                        }
                    }

                    sheet = null;
                    if (excelHssf != null)
                        sheet = excelHssf.GetSheet("利润表");
                    // Within this block, only this lookup also consults excelXssf.
                    if (excelXssf != null)
                        sheet = excelXssf.GetSheet("利润表");

                    if (tiSYB_CWBB2005.Visibility == Visibility.Visible)
                    {
                        // In the profit-sheet header QYMC moves to column 3, and the three dates
                        // sit in row 4 at columns 1, 3 and 5.
                        sheet.GetRow(3).GetCell(1, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(App.SelectedQYXX.QYSH);
                        sheet.GetRow(3).GetCell(3, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(App.SelectedQYXX.QYMC);
                        sheet.GetRow(4).GetCell(1, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(_lrrq.ToString("yyyy年MM月dd日"));
                        sheet.GetRow(4).GetCell(3, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(_SSKSSJ.ToString("yyyy年MM月dd日"));
                        sheet.GetRow(4).GetCell(5, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(_bbsq.ToString("yyyy年MM月dd日"));
                        int start = 6;
                        for (int i = 0; i < mdgFinancialStatement2005SYBEntity.DataSource.Count; i++)
                        {
                            // Field goes to column 4, BYS to column 5 and BNLJS to column 6, so
                            // columns 0 to 3 of each data row are left to the template.
                            sheet.GetRow(i + start).GetCell(4, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgFinancialStatement2005SYBEntity.DataSource[i].Field);
                            sheet.GetRow(i + start).GetCell(5, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgFinancialStatement2005SYBEntity.DataSource[i].BYS);
                            sheet.GetRow(i + start).GetCell(6, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgFinancialStatement2005SYBEntity.DataSource[i].BNLJS);
                        }
                    }

                    sheet = null;
                    if (excelHssf != null)
                        sheet = excelHssf.GetSheet("现金流量表");

                    if (tiXJLLB_CWBB2005.Visibility == Visibility.Visible)
                    {
                        // The cash-flow header uses the same cells as the profit sheet: row 3,
                        // columns 1 and 3, and row 4, columns 1, 3 and 5.
                        sheet.GetRow(3).GetCell(1, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(App.SelectedQYXX.QYSH);
                        sheet.GetRow(3).GetCell(3, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(App.SelectedQYXX.QYMC);
                        sheet.GetRow(4).GetCell(1, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(_lrrq.ToString("yyyy年MM月dd日"));
                        sheet.GetRow(4).GetCell(3, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(_SSKSSJ.ToString("yyyy年MM月dd日"));
                        sheet.GetRow(4).GetCell(5, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(_bbsq.ToString("yyyy年MM月dd日"));
                        for (int i = 0; i < mdgFinancialStatement2005XJLLBEntity.DataSource.Count; i++)
                        {
                            // Two cells per row: Field in column 4 and JE in column 5.
                            sheet.GetRow(i + 6).GetCell(4, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgFinancialStatement2005XJLLBEntity.DataSource[i].Field);
                            sheet.GetRow(i + 6).GetCell(5, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgFinancialStatement2005XJLLBEntity.DataSource[i].JE);
                        }
                    }

                    sheet = null;
                    if (excelHssf != null)
                        sheet = excelHssf.GetSheet("所有者权益（或股东权益）增减变动表");

                    // The equity sheet's long name must match the template exactly, full-width
                    // parentheses included. Its header puts QYMC in column 4, as the balance sheet
                    // does.
                    if (tiSYZQYB_CWBB2005.Visibility == Visibility.Visible)
                    {
                        sheet.GetRow(3).GetCell(1, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(App.SelectedQYXX.QYSH);
                        sheet.GetRow(3).GetCell(4, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(App.SelectedQYXX.QYMC);
                        sheet.GetRow(4).GetCell(1, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(_lrrq.ToString("yyyy年MM月dd日"));
                        sheet.GetRow(4).GetCell(3, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(_SSKSSJ.ToString("yyyy年MM月dd日"));
                        sheet.GetRow(4).GetCell(5, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(_bbsq.ToString("yyyy年MM月dd日"));
                        for (int i = 0; i < mdgFinancial2005SYZQYB.DataSource.Count; i++)
                        {
                            // BNS goes to column 5 and SNS to column 6, one row per item of
                            // mdgFinancial2005SYZQYB.
                            sheet.GetRow(i + 6).GetCell(5, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgFinancial2005SYZQYB.DataSource[i].BNS); ;
                            sheet.GetRow(i + 6).GetCell(6, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgFinancial2005SYZQYB.DataSource[i].SNS);
                        }
                    }

                }
                #endregion


                #region 事业单位ZL1001024
                //事业单位资产负债表 ZL1001024
                if (_reportType == "ZL1001024")
                {

                    // Public-institution block, code ZL1001024. It takes its header text from lb*
                    // labels on the window rather than from the date fields. It calls GetCell
                    // without a MissingCellPolicy, so nothing here asks NPOI to create a missing
                    // cell and every cell written must exist in the template. Each of its four
                    // sheets is removed when its tab is hidden.
                    sheet = null;
                    if (excelHssf != null)
                        sheet = excelHssf.GetSheet("资产负债表");
                    if (excelXssf != null)
                        sheet = excelXssf.GetSheet("资产负债表");

                    if (tiZCFZB_SYDW.Visibility == Visibility.Visible)
                    {
                        // The + operator turns a null Content into an empty string, so this cell
                        // gets only the 所属时间： prefix in that case. The explicit Content.ToString()
                        // calls below would throw on a null Content instead.
                        sheet.GetRow(2).GetCell(0).SetCellValue("所属时间：" + lbSSQZ1.Content);
                        // The same label text is written twice, to row 3 at columns 1 and 4.
                        sheet.GetRow(3).GetCell(1).SetCellValue(lbZCFZB_LRRQ.Content.ToString());
                        sheet.GetRow(3).GetCell(4).SetCellValue(lbZCFZB_LRRQ.Content.ToString());
                        sheet.GetRow(4).GetCell(1).SetCellValue(lbZCFZB_BZDW.Content.ToString());
                        for (int i = 0; i < mdgBussinessUnitZCFZB.DataSource.Count; i++)
                        {

                            // The six items with i from 22 to 27 fill only columns 5 and 6, so
                            // rows 28 to 33 keep the template's columns 2 and 3. For example, i =
                            // 22 writes L5 and L6 into row 28. Every other item writes L2, L3, L5
                            // and L6 into columns 2, 3, 5 and 6 of row i + 6.
                            if (i > 21 && i < 28)
                            {
                                sheet.GetRow(i + 6).GetCell(5).SetCellValue(mdgBussinessUnitZCFZB.DataSource[i].L5);
                                sheet.GetRow(i + 6).GetCell(6).SetCellValue(mdgBussinessUnitZCFZB.DataSource[i].L6);
                            }
                            else
                            {
                                sheet.GetRow(i + 6).GetCell(2).SetCellValue(mdgBussinessUnitZCFZB.DataSource[i].L2);
                                sheet.GetRow(i + 6).GetCell(3).SetCellValue(mdgBussinessUnitZCFZB.DataSource[i].L3);
                                sheet.GetRow(i + 6).GetCell(5).SetCellValue(mdgBussinessUnitZCFZB.DataSource[i].L5);
                                sheet.GetRow(i + 6).GetCell(6).SetCellValue(mdgBussinessUnitZCFZB.DataSource[i].L6);
                            }
                        }
                    }
                    else
                    {
                        // A hidden balance-sheet tab sends this sheet to ExcelRemoveSheet; the
                        // three sheets after it follow the same rule.
                        Common.ExcelRemoveSheet(excelHssf, excelXssf, sheet);
                    }

                    //事业单位收入支出月报表
                    sheet = null;
                    if (excelHssf != null)
                        sheet = excelHssf.GetSheet("收入支出_月报");
                    if (excelXssf != null)
                        sheet = excelXssf.GetSheet("收入支出_月报");

                    if (tiSRZC_YBW_SYDW.Visibility == Visibility.Visible)
                    {
                        // The monthly income sheet is headed from lbSSQZ2, and its label text goes
                        // to row 3 at columns 1 and 3.
                        sheet.GetRow(2).GetCell(0).SetCellValue("所属时间：" + lbSSQZ2.Content);
                        sheet.GetRow(3).GetCell(1).SetCellValue(lbSRZC_YB_LRRQ.Content.ToString());
                        sheet.GetRow(3).GetCell(3).SetCellValue(lbSRZC_YB_LRRQ.Content.ToString());
                        sheet.GetRow(4).GetCell(1).SetCellValue(lbSRZC_YB_BZDW.Content.ToString());
                        for (int i = 0; i < mdgBussinessUnitSRZCYB.DataSource.Count; i++)
                        {
                            // L2 goes to column 2 and L3 to column 4, skipping column 3, from row
                            // 6 down.
                            sheet.GetRow(i + 6).GetCell(2).SetCellValue(mdgBussinessUnitSRZCYB.DataSource[i].L2);
                            sheet.GetRow(i + 6).GetCell(4).SetCellValue(mdgBussinessUnitSRZCYB.DataSource[i].L3);
                        }
                    }
                    else
                    {
                        Common.ExcelRemoveSheet(excelHssf, excelXssf, sheet);
                    }

                    //事业单位收入支出年报表
                    sheet = null;
                    if (excelHssf != null)
                        sheet = excelHssf.GetSheet("收入支出_年报");
                    if (excelXssf != null)
                        sheet = excelXssf.GetSheet("收入支出_年报");

                    if (tiSRZC_YBW_SYDWNB.Visibility == Visibility.Visible)
                    {
                        // The annual income sheet is gated by tiSRZC_YBW_SYDWNB and headed from
                        // lbSSQZ3 and the NB labels.
                        sheet.GetRow(2).GetCell(0).SetCellValue("所属时间：" + lbSSQZ3.Content);
                        sheet.GetRow(3).GetCell(1).SetCellValue(lbSRZC_NB_LRRQ.Content.ToString());
                        sheet.GetRow(3).GetCell(3).SetCellValue(lbSRZC_NB_LRRQ.Content.ToString());
                        sheet.GetRow(4).GetCell(1).SetCellValue(lbSRZC_NB_BZDW.Content.ToString());
                        for (int i = 0; i < mdgBussinessUnitSRZCNB.DataSource.Count; i++)
                        {
                            // Same column pair as the monthly sheet: L2 in column 2, L3 in column
                            // 4.
                            sheet.GetRow(i + 6).GetCell(2).SetCellValue(mdgBussinessUnitSRZCNB.DataSource[i].L2);
                            sheet.GetRow(i + 6).GetCell(4).SetCellValue(mdgBussinessUnitSRZCNB.DataSource[i].L3);
                        }
                    }
                    else
                    {
                        Common.ExcelRemoveSheet(excelHssf, excelXssf, sheet);
                    }

                    //事业单位财政补助收入支出表
                    sheet = null;
                    if (excelHssf != null)
                        sheet = excelHssf.GetSheet("财政补助收入支出表");
                    if (excelXssf != null)
                        sheet = excelXssf.GetSheet("财政补助收入支出表");

                    if (tiCZBZSRZCB_SYDW.Visibility == Visibility.Visible)
                    {
                        // The sheet 财政补助收入支出表 is headed from lbSSQZ4 and the CZBZSRZCB labels.
                        sheet.GetRow(2).GetCell(0).SetCellValue("所属时间：" + lbSSQZ4.Content);
                        sheet.GetRow(3).GetCell(1).SetCellValue(lbCZBZSRZCB_LRRQ.Content.ToString());
                        sheet.GetRow(3).GetCell(3).SetCellValue(lbCZBZSRZCB_LRRQ.Content.ToString());
                        sheet.GetRow(4).GetCell(1).SetCellValue(lbCZBZSRZCB_BZDW.Content.ToString());
                        for (int i = 0; i < mdgBussinessUnitSRZCCZBZ.DataSource.Count; i++)
                        {
                            // Its items write L2 to column 2 and L3 to column 4 from row 6 down.
                            sheet.GetRow(i + 6).GetCell(2).SetCellValue(mdgBussinessUnitSRZCCZBZ.DataSource[i].L2);
                            sheet.GetRow(i + 6).GetCell(4).SetCellValue(mdgBussinessUnitSRZCCZBZ.DataSource[i].L3);
                        }
                    }
                    else
                    {
                        Common.ExcelRemoveSheet(excelHssf, excelXssf, sheet);
                    }

                }


                #endregion

                // The closing steps run for every report type after its block, and also when no
                // block matched. ExcelSetSheetStat receives both workbook variables and the text
                // 已申报.
                Common.ExcelSetSheetStat(excelHssf, excelXssf, "已申报");

                //设置Sheet索引
                Common.ExcelSetSelectedSheetIndex(excelHssf, excelXssf, 0);

                //设置Excel保护
                Common.ExcelSetProtect(excelHssf, excelXssf);

                // Saving comes last, so the filled cells, removed sheets, status text, selected
                // sheet index and protection set above are all in the workbook when it is written
                // to savePath.
                Common.ExcelSave(excelHssf, excelXssf, savePath);

            }
            catch (Exception ex)
            {
                // The caught exception is thrown again, so the caller of ExportExcel sees the
                // failure.
                throw ex;
            }
        }
    }
}
