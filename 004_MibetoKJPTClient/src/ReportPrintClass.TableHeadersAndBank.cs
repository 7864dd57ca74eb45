/*
 * Builds the data behind printed financial reports as lists of CellEntity values that a print
 * preview binds by ParameterName. The two header fillers append string cells to a caller-owned
 * list: dates from the arguments and enterprise details read from the shared App.SelectedQYXX. The
 * bank fillers start a fresh cell list and pass it to FillZCFZTableHeader before any rows are
 * copied, so whatever it appends precedes the table. They then copy each grid row into a typed
 * DataTable, append that table as one cell, and add a PrintPreviewEntity to the caller's
 * dictionary under a fixed title. They return that same dictionary instance.
 */
using System;
using System.Collections.Generic;
using Mibeto.KJPT.ClientEntity;
using Mibeto.KJPT.ClientEntity.ParamModel;
using Mibeto.KJPT.ClientBLL;
using System.Data;
using Mibeto.KJPT.Client.GeneralWindow.Windows;
using NPOI.SS.UserModel;
using Mibeto.KJPT.Client.GeneralWindow.PrintWindow;
using System.Windows;

namespace Mibeto.KJPT.Client
{
    public partial class ReportPrintClass
    {
        #region CWBB部分

        //填充表头
        private static void Fill2006CWBBTableHeader(FinancePrintReportClassEntity tabClass, List<CellEntity> listData, DateTime LRRQ, DateTime SKSSQZ)
        {
            // Appends eight string cells, in a fixed order, when tabClass is one of the three 2006
            // report classes. Any other value adds nothing and returns quietly. listData belongs
            // to the caller and is only appended to. For both date arguments, a default DateTime
            // means "no value".
            try
            {
                //资产负债表
                if (tabClass == FinancePrintReportClassEntity.CWBB2006ZCFZ)
                {
                    // rpTBQR carries LRRQ as a date. When LRRQ is unset it carries a single space,
                    // so the parameter never gets null or an empty string.
                    CellEntity cell = new CellEntity();
                    cell.CellDataType = DataType.String;
                    cell.ParameterName = "rpTBQR";
                    // new DateTime() equals DateTime.MinValue, midnight of the 1st of January of
                    // year 1. The comparison is exact, so any other value counts as set, including
                    // one with a time part.
                    if (LRRQ != new DateTime())
                    {
                        // MM and dd are zero-padded and the Chinese characters are literal text.
                        // The 5th of March prints as …年03月05日.
                        cell.CellValue = LRRQ.ToString("yyyy年MM月dd日");
                    }
                    else
                    {
                        cell.CellValue = " ";
                    }
                    listData.Add(cell);

                    // rpSKSSQ is a three-month span that ends on SKSSQZ and starts on the first
                    // day of the month two months earlier.
                    CellEntity cell1 = new CellEntity();
                    cell1.CellDataType = DataType.String;
                    cell1.ParameterName = "rpSKSSQ";
                    if (SKSSQZ != new DateTime())
                    {
                        // Example: for SKSSQZ on the 31st of March, AddMonths(-2) gives the 31st
                        // of January, so nd is the 1st of January. For the 28th of February, the
                        // shifted date falls in December of the year before. Year and Month come
                        // from that same shifted value, so the year rolls back correctly. The day
                        // is replaced by 1, so the day clamping that AddMonths does never changes
                        // the result.
                        DateTime nd = new DateTime(SKSSQZ.AddMonths(-2).Year, SKSSQZ.AddMonths(-2).Month, 1);
                        // The end of the span is SKSSQZ itself, in the same format, joined to the
                        // start by " 至 ".
                        cell1.CellValue = nd.ToString("yyyy年MM月dd日") + " 至 " + SKSSQZ.ToString("yyyy年MM月dd日");
                    }
                    else
                    {
                        cell1.CellValue = " ";
                    }

                    listData.Add(cell1);

                    // The taxpayer-number cell copies App.SelectedQYXX.QYSH. A space is used if no
                    // enterprise is selected or if the field is null or empty. Every enterprise
                    // cell below follows this rule.
                    CellEntity cell2 = new CellEntity();
                    cell2.CellDataType = DataType.String;
                    cell2.ParameterName = "rpNSRSBH";
                    // SelectedQYXX is re-read for each cell rather than captured once. Each cell
                    // therefore reflects the shared value at the moment it is built.
                    if (App.SelectedQYXX != null && !string.IsNullOrEmpty(App.SelectedQYXX.QYSH))
                    {
                        cell2.CellValue = App.SelectedQYXX.QYSH;
                    }
                    else
                    {
                        cell2.CellValue = " ";
                    }

                    listData.Add(cell2);

                    // The remaining enterprise cells map rpNSRMC to QYMC, rpNSRDZ to QYZCDZ,
                    // rpYZBM to YZBM, rpDJZCLX to DJLXMC and rpHY to HYLXMC.
                    CellEntity cell3 = new CellEntity();
                    cell3.CellDataType = DataType.String;
                    cell3.ParameterName = "rpNSRMC";
                    if (App.SelectedQYXX != null && !string.IsNullOrEmpty(App.SelectedQYXX.QYMC))
                    {
                        cell3.CellValue = App.SelectedQYXX.QYMC;
                    }
                    else
                    {
                        cell3.CellValue = " ";
                    }

                    listData.Add(cell3);

                    CellEntity cell4 = new CellEntity();
                    cell4.CellDataType = DataType.String;
                    cell4.ParameterName = "rpNSRDZ";
                    if (App.SelectedQYXX != null && !string.IsNullOrEmpty(App.SelectedQYXX.QYZCDZ))
                    {
                        cell4.CellValue = App.SelectedQYXX.QYZCDZ;
                    }
                    else
                    {
                        cell4.CellValue = " ";
                    }

                    listData.Add(cell4);

                    CellEntity cell5 = new CellEntity();
                    cell5.CellDataType = DataType.String;
                    cell5.ParameterName = "rpYZBM";
                    if (App.SelectedQYXX != null && !string.IsNullOrEmpty(App.SelectedQYXX.YZBM))
                    {
                        cell5.CellValue = App.SelectedQYXX.YZBM;
                    }
                    else
                    {
                        cell5.CellValue = " ";
                    }

                    listData.Add(cell5);

                    CellEntity cell6 = new CellEntity();
                    cell6.CellDataType = DataType.String;
                    cell6.ParameterName = "rpDJZCLX";
                    if (App.SelectedQYXX != null && !string.IsNullOrEmpty(App.SelectedQYXX.DJLXMC))
                    {
                        cell6.CellValue = App.SelectedQYXX.DJLXMC;
                    }
                    else
                    {
                        cell6.CellValue = " ";
                    }

                    listData.Add(cell6);

                    CellEntity cell7 = new CellEntity();
                    cell7.CellDataType = DataType.String;
                    cell7.ParameterName = "rpHY";
                    if (App.SelectedQYXX != null && !string.IsNullOrEmpty(App.SelectedQYXX.HYLXMC))
                    {
                        cell7.CellValue = App.SelectedQYXX.HYLXMC;
                    }
                    else
                    {
                        cell7.CellValue = " ";
                    }

                    // At this point the balance-sheet branch has appended exactly eight cells.
                    listData.Add(cell7);
                }
                //利润表
                if (tabClass == FinancePrintReportClassEntity.CWBB2006LRZ)
                {
                    // The profit-statement branch repeats the balance-sheet cells one for one:
                    // same parameter names, sources and fallbacks. A header change for one
                    // template must be made separately in each branch.
                    CellEntity cell = new CellEntity();
                    cell.CellDataType = DataType.String;
                    cell.ParameterName = "rpTBQR";
                    if (LRRQ != new DateTime())
                    {
                        cell.CellValue = LRRQ.ToString("yyyy年MM月dd日");
                    }
                    else
                    {
                        cell.CellValue = " ";
                    }
                    listData.Add(cell);

                    CellEntity cell1 = new CellEntity();
                    cell1.CellDataType = DataType.String;
                    cell1.ParameterName = "rpSKSSQ";
                    if (SKSSQZ != new DateTime())
                    {
                        // This is the same three-month calculation: an end date of the 30th of
                        // June gives a start of the 1st of April.
                        DateTime nd = new DateTime(SKSSQZ.AddMonths(-2).Year, SKSSQZ.AddMonths(-2).Month, 1);
                        cell1.CellValue = nd.ToString("yyyy年MM月dd日") + " 至 " + SKSSQZ.ToString("yyyy年MM月dd日");
                    }
                    else
                    {
                        cell1.CellValue = " ";
                    }
                    listData.Add(cell1);

                    CellEntity cell2 = new CellEntity();
                    cell2.CellDataType = DataType.String;
                    cell2.ParameterName = "rpNSRSBH";
                    if (App.SelectedQYXX != null && !string.IsNullOrEmpty(App.SelectedQYXX.QYSH))
                    {
                        cell2.CellValue = App.SelectedQYXX.QYSH;
                    }
                    else
                    {
                        cell2.CellValue = " ";
                    }

                    listData.Add(cell2);

                    CellEntity cell3 = new CellEntity();
                    cell3.CellDataType = DataType.String;
                    cell3.ParameterName = "rpNSRMC";
                    if (App.SelectedQYXX != null && !string.IsNullOrEmpty(App.SelectedQYXX.QYMC))
                    {
                        cell3.CellValue = App.SelectedQYXX.QYMC;
                    }
                    else
                    {
                        cell3.CellValue = " ";
                    }

                    listData.Add(cell3);

                    CellEntity cell4 = new CellEntity();
                    cell4.CellDataType = DataType.String;
                    cell4.ParameterName = "rpNSRDZ";
                    if (App.SelectedQYXX != null && !string.IsNullOrEmpty(App.SelectedQYXX.QYZCDZ))
                    {
                        cell4.CellValue = App.SelectedQYXX.QYZCDZ;
                    }
                    else
                    {
                        cell4.CellValue = " ";
                    }

                    listData.Add(cell4);

                    CellEntity cell5 = new CellEntity();
                    cell5.CellDataType = DataType.String;
                    cell5.ParameterName = "rpYZBM";
                    if (App.SelectedQYXX != null && !string.IsNullOrEmpty(App.SelectedQYXX.YZBM))
                    {
                        cell5.CellValue = App.SelectedQYXX.YZBM;
                    }
                    else
                    {
                        cell5.CellValue = " ";
                    }

                    listData.Add(cell5);

                    CellEntity cell6 = new CellEntity();
                    cell6.CellDataType = DataType.String;
                    cell6.ParameterName = "rpDJZCLX";
                    if (App.SelectedQYXX != null && !string.IsNullOrEmpty(App.SelectedQYXX.DJLXMC))
                    {
                        cell6.CellValue = App.SelectedQYXX.DJLXMC;
                    }
                    else
                    {
                        cell6.CellValue = " ";
                    }

                    listData.Add(cell6);

                    CellEntity cell7 = new CellEntity();
                    cell7.CellDataType = DataType.String;
                    cell7.ParameterName = "rpHY";
                    if (App.SelectedQYXX != null && !string.IsNullOrEmpty(App.SelectedQYXX.HYLXMC))
                    {
                        cell7.CellValue = App.SelectedQYXX.HYLXMC;
                    }
                    else
                    {
                        cell7.CellValue = " ";
                    }

                    listData.Add(cell7);
                }

                //现金流量表
                if (tabClass == FinancePrintReportClassEntity.CWBB2006XJLL)
                {
                    // The cash-flow branch is a third identical copy of the eight-cell header. The
                    // branches test distinct enum values, so at most one of them runs per call.
                    CellEntity cell = new CellEntity();
                    cell.CellDataType = DataType.String;
                    cell.ParameterName = "rpTBQR";
                    if (LRRQ != new DateTime())
                    {
                        cell.CellValue = LRRQ.ToString("yyyy年MM月dd日");
                    }
                    else
                    {
                        cell.CellValue = " ";
                    }
                    listData.Add(cell);

                    CellEntity cell1 = new CellEntity();
                    cell1.CellDataType = DataType.String;
                    cell1.ParameterName = "rpSKSSQ";
                    if (SKSSQZ != new DateTime())
                    {
                        // The span start is again the first day of the month two months before
                        // SKSSQZ.
                        DateTime nd = new DateTime(SKSSQZ.AddMonths(-2).Year, SKSSQZ.AddMonths(-2).Month, 1);
                        cell1.CellValue = nd.ToString("yyyy年MM月dd日") + " 至 " + SKSSQZ.ToString("yyyy年MM月dd日");
                    }
                    else
                    {
                        cell1.CellValue = " ";
                    }
                    listData.Add(cell1);

                    CellEntity cell2 = new CellEntity();
                    cell2.CellDataType = DataType.String;
                    cell2.ParameterName = "rpNSRSBH";
                    if (App.SelectedQYXX != null && !string.IsNullOrEmpty(App.SelectedQYXX.QYSH))
                    {
                        cell2.CellValue = App.SelectedQYXX.QYSH;
                    }
                    else
                    {
                        cell2.CellValue = " ";
                    }

                    listData.Add(cell2);

                    CellEntity cell3 = new CellEntity();
                    cell3.CellDataType = DataType.String;
                    cell3.ParameterName = "rpNSRMC";
                    if (App.SelectedQYXX != null && !string.IsNullOrEmpty(App.SelectedQYXX.QYMC))
                    {
                        cell3.CellValue = App.SelectedQYXX.QYMC;
                    }
                    else
                    {
                        cell3.CellValue = " ";
                    }
                    listData.Add(cell3);

                    CellEntity cell4 = new CellEntity();
                    cell4.CellDataType = DataType.String;
                    cell4.ParameterName = "rpNSRDZ";
                    if (App.SelectedQYXX != null && !string.IsNullOrEmpty(App.SelectedQYXX.QYZCDZ))
                    {
                        cell4.CellValue = App.SelectedQYXX.QYZCDZ;
                    }
                    else
                    {
                        cell4.CellValue = " ";
                    }
                    listData.Add(cell4);

                    CellEntity cell5 = new CellEntity();
                    cell5.CellDataType = DataType.String;
                    cell5.ParameterName = "rpYZBM";
                    if (App.SelectedQYXX != null && !string.IsNullOrEmpty(App.SelectedQYXX.YZBM))
                    {
                        cell5.CellValue = App.SelectedQYXX.YZBM;
                    }
                    else
                    {
                        cell5.CellValue = " ";
                    }
                    listData.Add(cell5);

                    CellEntity cell6 = new CellEntity();
                    cell6.CellDataType = DataType.String;
                    cell6.ParameterName = "rpDJZCLX";
                    if (App.SelectedQYXX != null && !string.IsNullOrEmpty(App.SelectedQYXX.DJLXMC))
                    {
                        cell6.CellValue = App.SelectedQYXX.DJLXMC;
                    }
                    else
                    {
                        cell6.CellValue = " ";
                    }
                    listData.Add(cell6);

                    CellEntity cell7 = new CellEntity();
                    cell7.CellDataType = DataType.String;
                    cell7.ParameterName = "rpHY";
                    if (App.SelectedQYXX != null && !string.IsNullOrEmpty(App.SelectedQYXX.HYLXMC))
                    {
                        cell7.CellValue = App.SelectedQYXX.HYLXMC;
                    }
                    else
                    {
                        cell7.CellValue = " ";
                    }
                    // This is the last of the eight cash-flow header cells. The order matches the
                    // other two branches.
                    listData.Add(cell7);
                }
            }
            catch (Exception ex)
            {
                // An exception here leaves any cells already appended in listData. The caller may
                // therefore hold a partial header.
                throw ex;
            }
        }
        
        #endregion

        #region SDS部分

        
        //填充SDS 企业会计报表表头
        private static void Fill2014SDSTableHeader(FinancePrintReportClassEntity tabClass, List<CellEntity> listData, string SKSSQZ)
        {
            // Fills the 2014 headers for three report classes. Unlike the 2006 version, the period
            // arrives as a preformatted string and is placed in the cell verbatim. Other tab
            // classes add nothing.
            try
            {
                //一般工商企业
                if (tabClass == FinancePrintReportClassEntity.SQYHJBB2014Normal)
                {
                    CellEntity cell1 = new CellEntity();
                    cell1.CellDataType = DataType.String;
                    cell1.ParameterName = "rpSKSSQJ";
                    // Only null is replaced by a single space. Any other string, whatever its
                    // content, goes into rpSKSSQJ unchanged.
                    if (SKSSQZ != null)
                    {
                        cell1.CellValue = SKSSQZ;
                    }
                    else
                    {
                        cell1.CellValue = " ";
                    }
                    listData.Add(cell1);

                    // The taxpayer number and name follow the same rule as the 2006 header:
                    // selected enterprise present and field non-empty, otherwise a space.
                    CellEntity cell2 = new CellEntity();
                    cell2.CellDataType = DataType.String;
                    cell2.ParameterName = "rpNSRSBH";
                    if (App.SelectedQYXX != null && !string.IsNullOrEmpty(App.SelectedQYXX.QYSH))
                    {
                        cell2.CellValue = App.SelectedQYXX.QYSH;
                    }
                    else
                    {
                        cell2.CellValue = " ";
                    }

                    listData.Add(cell2);

                    CellEntity cell3 = new CellEntity();
                    cell3.CellDataType = DataType.String;
                    cell3.ParameterName = "rpNSRMC";
                    if (App.SelectedQYXX != null && !string.IsNullOrEmpty(App.SelectedQYXX.QYMC))
                    {
                        cell3.CellValue = App.SelectedQYXX.QYMC;
                    }
                    else
                    {
                        cell3.CellValue = " ";
                    }

                    listData.Add(cell3);
                }
                //金融保险企业
                if (tabClass == FinancePrintReportClassEntity.SQYHJBB2014Insurance)
                {
                    // The insurance branch appends the same three cells as the normal branch, in
                    // the same order.
                    CellEntity cell1 = new CellEntity();
                    cell1.CellDataType = DataType.String;
                    cell1.ParameterName = "rpSKSSQJ";
                    if (SKSSQZ != null)
                    {
                        cell1.CellValue = SKSSQZ;
                    }
                    else
                    {
                        cell1.CellValue = " ";
                    }
                    listData.Add(cell1);

                    CellEntity cell2 = new CellEntity();
                    cell2.CellDataType = DataType.String;
                    cell2.ParameterName = "rpNSRSBH";
                    if (App.SelectedQYXX != null && !string.IsNullOrEmpty(App.SelectedQYXX.QYSH))
                    {
                        cell2.CellValue = App.SelectedQYXX.QYSH;
                    }
                    else
                    {
                        cell2.CellValue = " ";
                    }

                    listData.Add(cell2);

                    CellEntity cell3 = new CellEntity();
                    cell3.CellDataType = DataType.String;
                    cell3.ParameterName = "rpNSRMC";
                    if (App.SelectedQYXX != null && !string.IsNullOrEmpty(App.SelectedQYXX.QYMC))
                    {
                        cell3.CellValue = App.SelectedQYXX.QYMC;
                    }
                    else
                    {
                        cell3.CellValue = " ";
                    }
                    listData.Add(cell3);
                }
                // The budget branch appends only two cells. No taxpayer number is included, and
                // the enterprise name goes under rpZJGMC instead of rpNSRMC, so its template must
                // declare rpZJGMC.
                if (tabClass == FinancePrintReportClassEntity.SQYHJBB2014Budget)
                {
                    CellEntity cell1 = new CellEntity();
                    cell1.CellDataType = DataType.String;
                    cell1.ParameterName = "rpSKSSQJ";
                    if (SKSSQZ != null)
                    {
                        cell1.CellValue = SKSSQZ;
                    }
                    else
                    {
                        cell1.CellValue = " ";
                    }
                    listData.Add(cell1);

                    CellEntity cell2 = new CellEntity();
                    cell2.CellDataType = DataType.String;
                    // The value is QYMC, the same field the other two branches send as rpNSRMC.
                    cell2.ParameterName = "rpZJGMC";
                    if (App.SelectedQYXX != null && !string.IsNullOrEmpty(App.SelectedQYXX.QYMC))
                    {
                        cell2.CellValue = App.SelectedQYXX.QYMC;
                    }
                    else
                    {
                        cell2.CellValue = " ";
                    }

                    listData.Add(cell2);
                }

            }
            catch (Exception ex)
            {
                // As in the 2006 header, cells appended before a failure stay in listData.
                throw ex;
            }
        }
        #endregion

        #region 填充金融保险业同GeneralWindow.PrintWindow.PrintReportClass
        public static Dictionary<string, PrintPreviewEntity> FillBankZCFZB(Dictionary<string, PrintPreviewEntity> listReport, FinancePrintReportClassEntity TabClass,
            ReportDataGrid<BankZCFZBEntity> rdgBankZCFZB, DateTime reportDate, DateTime JZRQ)
        {
            // Builds one preview entry for the bank balance sheet and returns the dictionary that
            // was passed in. It does not copy it. The entry holds header cells and, when the grid
            // has rows, one DataTable cell.
            try
            {
                //第一个页签
                List<CellEntity> listData = new List<CellEntity>();

                // The header call runs before any rows are copied, so its cells come first and the
                // table cell is always last.
                FillZCFZTableHeader(TabClass, listData, reportDate, JZRQ);

                // rdgBankZCFZB and its DataSource must be non-null, or list.Count throws.
                List<BankZCFZBEntity> list = rdgBankZCFZB.DataSource;
                // A new typed table is made on each call, so rows never carry over between calls.
                dsPrintVAT.PR_EightColTableDataTable table = new dsPrintVAT.PR_EightColTableDataTable();

                // With an empty grid, no table cell is appended, but the report is still
                // registered below with header cells only.
                if (list.Count > 0)
                {
                    //初始化条目编号为1
                    int i = 1;

                    //将数据录入
                    foreach (var item in list)
                    {
                        // Each grid item becomes one printed row holding two entries side by side.
                        // The left entry uses Project1, Field1, NCS1 and NMS1; the right uses the
                        // same fields ending in 2. A grid of 40 items prints 40 rows, or 80 line
                        // items.
                        DataRow dr = table.NewRow();

                        dr["Program1"] = item.Project1;
                        dr["RowNumber1"] = item.Field1;
                        dr["P1_Data1"] = item.NCS1;
                        dr["P1_Data2"] = item.NMS1;
                        dr["Program2"] = item.Project2;
                        dr["RowNumber2"] = item.Field2;
                        dr["P2_Data1"] = item.NCS2;
                        dr["P2_Data2"] = item.NMS2;

                        // Rows are added in DataSource order, so the print order follows the grid.
                        table.Rows.Add(dr);

                        i = i + 1;
                    }
                    // ParameterName must match the dataset name declared in the .rdlc layout, or
                    // the table is not bound.
                    listData.Add(new CellEntity() { CellValue = table, CellDataType = DataType.DataTable, ParameterName = "PR_EightColTable" });
                }
                // Dictionary.Add throws ArgumentException if this title is already a key. Each
                // bank filler can therefore run only once per dictionary. ReportPath is the
                // embedded resource name of the layout.
                listReport.Add("银行类资产负债表", new PrintPreviewEntity() { ReportPath = "Mibeto.KJPT.Client.GeneralWindow.PrintWindow.FinanceReports.RP_EightColReportTwo.rdlc", CellEntities = listData, ReportName = "银行类资产负债表" });

                return listReport;
            }
            catch (Exception)
            {
                // A bare throw rethrows with the original stack trace intact.
                throw;
            }
        }


        public static Dictionary<string, PrintPreviewEntity> FillBankLRB(Dictionary<string, PrintPreviewEntity> listReport, FinancePrintReportClassEntity TabClass, ReportDataGrid<BankLRBEntity> rdgBankLRB,
            DateTime reportDate, DateTime JZRQ)
        {
            // Follows the same pattern for the bank profit statement. It fills the
            // FE_ZCFZBTableDataTable type and binds it as PR_FourColTable to the four-column
            // layout.
            try
            {
                List<CellEntity> listData = new List<CellEntity>();

                FillZCFZTableHeader(TabClass, listData, reportDate, JZRQ);

                List<BankLRBEntity> list = rdgBankLRB.DataSource;
                dsFinancel.FE_ZCFZBTableDataTable table = new dsFinancel.FE_ZCFZBTableDataTable();

                if (list.Count > 0)
                {
                    //初始化条目编号为1
                    int i = 1;

                    //将数据录入
                    foreach (var item in list)
                    {
                        DataRow dr = table.NewRow();

                        // Left entry: Project, Field, SNJE, BQJE. Right entry: Project1, Field1,
                        // SNJE1, BQJE1. SNJE1 goes into the column spelled Date3, which is the
                        // table's own column name.
                        dr["Program1"] = item.Project;
                        dr["Row1"] = item.Field;
                        dr["Data1"] = item.SNJE;
                        dr["Data2"] = item.BQJE;
                        dr["Program2"] = item.Project1;
                        dr["Row2"] = item.Field1;
                        dr["Date3"] = item.SNJE1;
                        dr["Data4"] = item.BQJE1;

                        table.Rows.Add(dr);

                        i = i + 1;
                    }
                    // The parameter name matches the one the cash-flow filler uses, since both
                    // bind to the same layout.
                    listData.Add(new CellEntity() { CellValue = table, CellDataType = DataType.DataTable, ParameterName = "PR_FourColTable" });
                }
                // PR_FourColReport.rdlc is shared with the cash-flow report. Any change to its
                // columns affects both.
                listReport.Add("银行类利润表", new PrintPreviewEntity() { ReportPath = "Mibeto.KJPT.Client.GeneralWindow.PrintWindow.FinanceReports.PR_FourColReport.rdlc", CellEntities = listData, ReportName = "银行类利润表" });

                return listReport;
            }
            catch (Exception)
            {
                throw;
            }
        }

        public static Dictionary<string, PrintPreviewEntity> FillBankXJLLB(Dictionary<string, PrintPreviewEntity> listReport, FinancePrintReportClassEntity TabClass, ReportDataGrid<BankXJLLBEntity> rdgBankXJLLB,
           DateTime reportDate, DateTime JZRQ)
        {
            // Identical to FillBankLRB except for the grid entity type and the dictionary key. It
            // uses the same table type, column mapping and layout.
            try
            {
                List<CellEntity> listData = new List<CellEntity>();

                FillZCFZTableHeader(TabClass, listData, reportDate, JZRQ);

                // The same precondition applies: the grid and its DataSource must be non-null.
                List<BankXJLLBEntity> list = rdgBankXJLLB.DataSource;
                dsFinancel.FE_ZCFZBTableDataTable table = new dsFinancel.FE_ZCFZBTableDataTable();

                if (list.Count > 0)
                {
                    //初始化条目编号为1
                    int i = 1;

                    //将数据录入
                    foreach (var item in list)
                    {
                        DataRow dr = table.NewRow();

                        // The cash-flow entity exposes the same eight members as the profit
                        // entity, so the mapping is copied unchanged, Date3 included.
                        dr["Program1"] = item.Project;
                        dr["Row1"] = item.Field;
                        dr["Data1"] = item.SNJE;
                        dr["Data2"] = item.BQJE;
                        dr["Program2"] = item.Project1;
                        dr["Row2"] = item.Field1;
                        dr["Date3"] = item.SNJE1;
                        dr["Data4"] = item.BQJE1;

                        table.Rows.Add(dr);

                        i = i + 1;
                    }
                    listData.Add(new CellEntity() { CellValue = table, CellDataType = DataType.DataTable, ParameterName = "PR_FourColTable" });
                }
                // The key differs from the profit statement's key, so both entries can live in one
                // dictionary.
                listReport.Add("银行类现金流量表", new PrintPreviewEntity() { ReportPath = "Mibeto.KJPT.Client.GeneralWindow.PrintWindow.FinanceReports.PR_FourColReport.rdlc", CellEntities = listData, ReportName = "银行类现金流量表" });

                return listReport;
            }
            catch (Exception)
            {
                throw;
            }
        }

        public static Dictionary<string, PrintPreviewEntity> FillBankSYZQYBDB(Dictionary<string, PrintPreviewEntity> listReport, FinancePrintReportClassEntity TabClass, ReportDataGrid<BankSYZQYBDBEntity> rdgBankSYZQYBDB,
            DateTime reportDate, DateTime JZRQ)
        {
            // Builds the owner's-equity change report. Each grid item maps to one wide row in
            // OwnerShipChangeTable rather than to two side-by-side entries.
            try
            {
                List<CellEntity> listData = new List<CellEntity>();

                FillZCFZTableHeader(TabClass, listData, reportDate, JZRQ);

                List<BankSYZQYBDBEntity> list = rdgBankSYZQYBDB.DataSource;
                dsPrintVAT.OwnerShipChangeTableDataTable table = new dsPrintVAT.OwnerShipChangeTableDataTable();

                if (list.Count > 0)
                {
                    //初始化条目编号为1
                    int i = 1;

                    //将数据录入
                    foreach (var item in list)
                    {
                        DataRow dr = table.NewRow();

                        // Each row gets the project and row number, then nine amounts from the
                        // BNJE_ members into the columns ending in 1. Twenty columns are set per
                        // row in total.
                        dr["Program"] = item.Project;
                        dr["RowNumber"] = item.Field;
                        dr["PaidCapital1"] = item.BNJE_MGS_SSZB;
                        dr["CapitalReserve1"] = item.BNJE_MGS_ZBGJ;
                        dr["TreasuryStock1"] = item.BNJE_MGS_JKCG;
                        dr["SurplusReserve1"] = item.BNJE_MGS_YYGJ;
                        dr["AverageRiskReserve1"] = item.BNJE_MGS_YBFXZB;
                        dr["RetainedEarnings1"] = item.BNJE_MGS_WFPLR;
                        dr["Others1"] = item.BNJE_MGS_QT;
                        dr["MinorityEquity1"] = item.BNJE_SSGDQY;
                        dr["TotalEquities1"] = item.BNJE_SYZQYHJ;

                        // The nine SNJE_ members fill the same column names ending in 2, in the
                        // same order as the first block.
                        dr["PaidCapital2"] = item.SNJE_MGS_SSZB;
                        dr["CapitalReserve2"] = item.SNJE_MGS_ZBGJ;
                        dr["TreasuryStock2"] = item.SNJE_MGS_JKCG;
                        dr["SurplusReserve2"] = item.SNJE_MGS_YYGJ;
                        dr["AverageRiskReserve2"] = item.SNJE_MGS_YBFXZB;
                        dr["RetainedEarnings2"] = item.SNJE_MGS_WFPLR;
                        dr["Others2"] = item.SNJE_MGS_QT;
                        dr["MinorityEquity2"] = item.SNJE_SSGDQY;
                        dr["TotalEquities2"] = item.SNJE_SYZQYHJ;

                        table.Rows.Add(dr);

                        i = i + 1;
                    }
                    // The cell name OwnerShipChangeTable must match the dataset in
                    // OwnerShipChangeReport.rdlc.
                    listData.Add(new CellEntity() { CellValue = table, CellDataType = DataType.DataTable, ParameterName = "OwnerShipChangeTable" });
                }
                // The key uses full-width brackets. A caller looking the entry up must use this
                // exact string.
                listReport.Add("银行类所有者权益（或股东权益）增减变动表", new PrintPreviewEntity()
                {
                    ReportPath = "Mibeto.KJPT.Client.GeneralWindow.PrintWindow.FinanceReports.OwnerShipChangeReport.rdlc",
                    CellEntities = listData,
                    ReportName = "银行类所有者权益（或股东权益）增减变动表"
                });

                return listReport;
            }
            catch (Exception)
            {
                // As in the other fillers, a failure after the Add leaves the entry in the
                // caller's dictionary.
                throw;
            }
        }
        #endregion
    }

}
