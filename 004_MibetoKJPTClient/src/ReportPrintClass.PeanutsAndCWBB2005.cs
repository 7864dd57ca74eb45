/*
 * Turns the rows bound to the client's report grids into printable financial statements for
 * preview. Each public method reads a grid's DataSource and copies it into typed DataTables from
 * the dsFinancel dataset. It pairs those tables with header values as CellEntity parameters, adds
 * one PrintPreviewEntity naming an .rdlc report to the caller's dictionary, and returns that same
 * dictionary. The 2005-series methods get their header cells from Fill2005CWBBTableHeader, which
 * reads the selected company from App.SelectedQYXX, while the 2013 small-enterprise balance sheet
 * uses FillZCFZTableHeader. Dictionary keys are report titles, so calls can be chained on one
 * dictionary, but two reports with the same title cannot both be added.
 */
using System;
using System.Collections.Generic;
using System.Windows.Controls;
using System.Data;
using System.Windows;
using Xceed.Wpf.Toolkit;
using Mibeto.KJPT.ClientBLL;
using System.ServiceModel;
using Mibeto.KJPT.ClientEntity;

namespace Mibeto.KJPT.Client
{
    public partial class ReportPrintClass
    {
        #region 工具方法

        ///<summary>
        ///获取2013小企业会计准则下资产负债
        ///</summary>
        public static Dictionary<string, PrintPreviewEntity> FillPeanutsZCFZB(Dictionary<string, PrintPreviewEntity> listReport, FinancePrintReportClassEntity TabClass, ReportDataGrid<SmallEnterprisesZCFZBEntity> rdgPeanutsZCFZB, DateTime reportDate, DateTime JZRQ)
        {
            // The catch only rethrows with throw;, so any failure (for example a null grid or
            // DataSource) reaches the caller with its original stack trace. Because listReport is
            // changed only by the final Add, a failure before that leaves the dictionary
            // untouched.
            try
            {
                // Header parameters are put into listData first and the table cell is appended
                // after them, so the report receives both through one list.
                List<CellEntity> listData = new List<CellEntity>();
                // Unlike the 2005 methods, this header helper also receives the class entity
                // TabClass along with the report date and JZRQ.
                FillZCFZTableHeader(TabClass, listData, reportDate, JZRQ);
                // The grid's current DataSource is used directly; a null DataSource fails at the
                // Count check below.
                List<SmallEnterprisesZCFZBEntity> list = rdgPeanutsZCFZB.DataSource;

                // Each entity becomes one row of FE_ZCFZBTable carrying two side-by-side line
                // items, each with a name, a row number and two amounts. This is the same typed
                // table the 2005 balance sheet fills.
                GeneralWindow.PrintWindow.dsFinancel.FE_ZCFZBTableDataTable dt = new GeneralWindow.PrintWindow.dsFinancel.FE_ZCFZBTableDataTable();
                // When the grid is empty, no table cell is added at all, so the report gets only
                // header parameters. The 2005 methods add an empty table instead.
                if (list.Count > 0)
                {
                    foreach (SmallEnterprisesZCFZBEntity item in list)
                    {
                        DataRow newRow = dt.NewRow();
                        // Each run of four non-breaking spaces (U+00A0) in a name is shortened to
                        // two ordinary spaces, halving the indentation. For example, eight leading
                        // non-breaking spaces become four ordinary spaces. Null or empty names
                        // pass through unchanged, which avoids calling Replace on null.
                        newRow["Program1"] = string.IsNullOrEmpty(item.Asset) ? item.Asset : item.Asset.Replace("\u00A0\u00A0\u00A0\u00A0", "  ");
                        newRow["Row1"] = item.Field1;
                        // QMYE1 goes to Data1 and NCYE1 to Data2; the right-hand pair follows the
                        // same pattern with QMYE2 and NCYE2.
                        newRow["Data1"] = item.QMYE1;
                        newRow["Data2"] = item.NCYE1;
                        newRow["Program2"] = string.IsNullOrEmpty(item.GDQY) ? item.GDQY : item.GDQY.Replace("\u00A0\u00A0\u00A0\u00A0", "  ");
                        newRow["Row2"] = item.Field2;
                        // Date3 is the column name in the typed table schema as it stands, shared
                        // with the 2005 methods, so the string must match the dataset exactly or
                        // the indexer throws.
                        newRow["Date3"] = item.QMYE2;
                        newRow["Data4"] = item.NCYE2;
                        dt.Rows.Add(newRow);
                    }
                    // ParameterName must match the dataset name that the target .rdlc expects, or
                    // the table will not bind.
                    listData.Add(new CellEntity() { CellValue = dt, CellDataType = DataType.SqlTable, ParameterName = "FE_ZCFZBTable" });
                }
                // Dictionary.Add throws ArgumentException if this key is already present, so this
                // report can be added only once per dictionary.
                listReport.Add("2013小企业会计准则类资产负债表", new PrintPreviewEntity { ReportPath = "Mibeto.KJPT.Client.GeneralWindow.PrintWindow.FinanceReports.PR_ZCFZB_XQY.rdlc", CellEntities = listData, ReportName = "2013小企业会计准资产负债表" });

                return listReport;
            }
            catch (Exception)
            {
                // Plain throw; keeps the original stack trace.
                throw;
            }
        }

        /// <summary>
        /// 获取2005会计科目版资产负债表
        /// </summary>
        /// <param name="listReport"></param>
        /// <param name="tabClass"></param>
        /// <param name="reportDataGrid"></param>
        /// <param name="LRRQ"></param>
        /// <param name="SKSSQZ"></param>
        /// <returns></returns>
        public static Dictionary<string, PrintPreviewEntity> Fill2005CWBBZCFZB(Dictionary<string, PrintPreviewEntity> listReport, FinancePrintReportClassEntity tabClass, ReportDataGrid<FinancialStatement2005ZCFZBEntity> reportDataGrid, DateTime LRRQ, DateTime SKSSQZ)
        {
            // The catch rethrows with throw ex, so the caller sees the exception with its stack
            // trace starting in this method.
            try
            {
                var listData = new List<CellEntity>();
                // LRRQ becomes the report date and SKSSQZ the period end in the shared header
                // helper.
                Fill2005CWBBTableHeader(listData, LRRQ, SKSSQZ);
                List<FinancialStatement2005ZCFZBEntity> list = reportDataGrid.DataSource;

                GeneralWindow.PrintWindow.dsFinancel.FE_ZCFZBTableDataTable dt = new GeneralWindow.PrintWindow.dsFinancel.FE_ZCFZBTableDataTable();
                // Unlike the 2013 method, the empty case still reaches the Add below, so the
                // report receives a zero-row table.
                if (list.Count > 0)
                {
                    foreach (FinancialStatement2005ZCFZBEntity item in list)
                    {
                        DataRow newRow = dt.NewRow();
                        // Here runs of four ordinary spaces, not non-breaking ones, are shortened
                        // to two, so non-breaking indentation is left as is.
                        newRow["Program1"] = string.IsNullOrEmpty(item.Asset) ? item.Asset : item.Asset.Replace("    ", "  ");
                        newRow["Row1"] = item.Field1;
                        // NCS1 and NMS1 fill Data1 and Data2; NCS2 and NMS2 fill the right-hand
                        // Date3 and Data4 columns of the same schema.
                        newRow["Data1"] = item.NCS1;
                        newRow["Data2"] = item.NMS1;
                        newRow["Program2"] = string.IsNullOrEmpty(item.GDQY) ? item.GDQY : item.GDQY.Replace("    ", "  ");
                        newRow["Row2"] = item.Field2;
                        newRow["Date3"] = item.NCS2;
                        newRow["Data4"] = item.NMS2;
                        dt.Rows.Add(newRow);
                    }
                }
                // Added unconditionally, even when the grid had no rows.
                listData.Add(new CellEntity() { CellValue = dt, CellDataType = DataType.SqlTable, ParameterName = "dsCWBB2005_ZCFZB" });
                // The key 资产负债表 is also used by Fill2005CWBBZCFZBYSB, so adding both to one
                // dictionary throws ArgumentException.
                listReport.Add("资产负债表", new PrintPreviewEntity { ReportPath = "Mibeto.KJPT.Client.GeneralWindow.PrintWindow.FinanceReports.CWBB2005_ZCFZB.rdlc", CellEntities = listData, ReportName = "资产负债表" });
                return listReport;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 获取2005会计科目版资产负债表(应税版)
        /// </summary>
        /// <param name="listReport"></param>
        /// <param name="tabClass"></param>
        /// <param name="reportDataGrid"></param>
        /// <param name="LRRQ"></param>
        /// <param name="SKSSQZ"></param>
        /// <param name="SSKSSJ"></param>
        /// <returns></returns>
        public static Dictionary<string, PrintPreviewEntity> Fill2005CWBBZCFZBYSB(Dictionary<string, PrintPreviewEntity> listReport, FinancePrintReportClassEntity tabClass, ReportDataGrid<FinancialStatement2005ZCFZBEntity> reportDataGrid, DateTime LRRQ, DateTime SKSSQZ, DateTime SSKSSJ)
        {
            // Produces exactly the same cells, report path and key as Fill2005CWBBZCFZB; SSKSSJ
            // does not change the output.
            try
            {
                var listData = new List<CellEntity>();
                // Same header parameters as the non-taxable version.
                Fill2005CWBBTableHeader(listData, LRRQ, SKSSQZ);
                List<FinancialStatement2005ZCFZBEntity> list = reportDataGrid.DataSource;

                GeneralWindow.PrintWindow.dsFinancel.FE_ZCFZBTableDataTable dt = new GeneralWindow.PrintWindow.dsFinancel.FE_ZCFZBTableDataTable();
                if (list.Count > 0)
                {
                    foreach (FinancialStatement2005ZCFZBEntity item in list)
                    {
                        DataRow newRow = dt.NewRow();
                        // Four ordinary spaces become two; null or empty names are kept as they
                        // are.
                        newRow["Program1"] = string.IsNullOrEmpty(item.Asset) ? item.Asset : item.Asset.Replace("    ", "  ");
                        newRow["Row1"] = item.Field1;
                        newRow["Data1"] = item.NCS1;
                        newRow["Data2"] = item.NMS1;
                        newRow["Program2"] = string.IsNullOrEmpty(item.GDQY) ? item.GDQY : item.GDQY.Replace("    ", "  ");
                        newRow["Row2"] = item.Field2;
                        newRow["Date3"] = item.NCS2;
                        newRow["Data4"] = item.NMS2;
                        dt.Rows.Add(newRow);
                    }
                }
                listData.Add(new CellEntity() { CellValue = dt, CellDataType = DataType.SqlTable, ParameterName = "dsCWBB2005_ZCFZB" });
                // Same key as Fill2005CWBBZCFZB, so only one of the two can be added to a given
                // dictionary.
                listReport.Add("资产负债表", new PrintPreviewEntity { ReportPath = "Mibeto.KJPT.Client.GeneralWindow.PrintWindow.FinanceReports.CWBB2005_ZCFZB.rdlc", CellEntities = listData, ReportName = "资产负债表" });
                return listReport;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 获取2005会计科目版利润表
        /// </summary>
        /// <param name="listReport"></param>
        /// <param name="tabClass"></param>
        /// <param name="reportDataGrid"></param>
        /// <param name="LRRQ"></param>
        /// <param name="SKSSQZ"></param>
        /// <returns></returns>
        public static Dictionary<string, PrintPreviewEntity> Fill2005CWBBSYB(Dictionary<string, PrintPreviewEntity> listReport, FinancePrintReportClassEntity tabClass, ReportDataGrid<FinancialStatement2005SYBEntity> reportDataGrid, DateTime LRRQ, DateTime SKSSQZ)
        {
            // Any exception is rethrown with throw ex after the dictionary may or may not have
            // been changed; it is changed only by the final Add.
            try
            {
                var listData = new List<CellEntity>();
                Fill2005CWBBTableHeader(listData, LRRQ, SKSSQZ);
                List<FinancialStatement2005SYBEntity> list = reportDataGrid.DataSource;

                // Two tables with the same typed schema: the first feeds dsCWBB2005_SYB_1, the
                // second dsCWBB2005_SYB_2.
                GeneralWindow.PrintWindow.dsFinancel.FE_FourTableDataTable dt = new GeneralWindow.PrintWindow.dsFinancel.FE_FourTableDataTable();
                GeneralWindow.PrintWindow.dsFinancel.FE_FourTableDataTable dt_2 = new GeneralWindow.PrintWindow.dsFinancel.FE_FourTableDataTable();
                // A non-empty list must hold at least 16 items, or list[i] in the first loop
                // throws ArgumentOutOfRangeException.
                if (list.Count > 0)
                {
                    // Items 0 to 15 go to the first table with their row numbers from Field.
                    for (int i = 0; i < 16; i++)
                    {
                        DataRow newRow = dt.NewRow();
                        newRow["Program"] = list[i].Project;
                        newRow["Row"] = list[i].Field;
                        newRow["Data1"] = list[i].BYS;
                        newRow["Data2"] = list[i].BNLJS;
                        dt.Rows.Add(newRow);
                    }
                    // The second loop starts at 18, so items 16 and 17 appear in neither table.
                    // Row is not set here and keeps the column default. For example, 20 items give
                    // 16 rows in dt and 2 rows (items 18 and 19) in dt_2.
                    for (int i = 18; i < list.Count; i++)
                    {
                        DataRow newRow = dt_2.NewRow();
                        newRow["Program"] = list[i].Project;
                        newRow["Data1"] = list[i].BYS;
                        newRow["Data2"] = list[i].BNLJS;
                        dt_2.Rows.Add(newRow);
                    }

                }
                // Both table cells are added even when the grid is empty, giving the report two
                // zero-row datasets.
                listData.Add(new CellEntity { CellValue = dt, CellDataType = DataType.SqlTable, ParameterName = "dsCWBB2005_SYB_1" });
                listData.Add(new CellEntity { CellValue = dt_2, CellDataType = DataType.SqlTable, ParameterName = "dsCWBB2005_SYB_2" });
                // The key 利润表 is shared with Fill2005CWBBSYBYSB.
                listReport.Add("利润表", new PrintPreviewEntity { ReportPath = "Mibeto.KJPT.Client.GeneralWindow.PrintWindow.FinanceReports.CWBB2005_SYB.rdlc", CellEntities = listData, ReportName = "利润表" });
                return listReport;
            }
            catch (Exception ex)
            {
                throw ex;
            }

        }

        /// <summary>
        /// 获取2005会计科目版利润表（应税版）
        /// </summary>
        /// <param name="listReport"></param>
        /// <param name="tabClass"></param>
        /// <param name="reportDataGrid"></param>
        /// <param name="LRRQ"></param>
        /// <param name="SKSSQZ"></param>
        /// <param name="SSKSSJ"></param>
        /// <returns></returns>
        public static Dictionary<string, PrintPreviewEntity> Fill2005CWBBSYBYSB(Dictionary<string, PrintPreviewEntity> listReport, FinancePrintReportClassEntity tabClass, ReportDataGrid<FinancialStatement2005SYBEntity> reportDataGrid, DateTime LRRQ, DateTime SKSSQZ, DateTime SSKSSJ)
        {
            // Produces the same cells, report path and key as Fill2005CWBBSYB; SSKSSJ does not
            // change the output.
            try
            {
                var listData = new List<CellEntity>();
                Fill2005CWBBTableHeader(listData, LRRQ, SKSSQZ);
                List<FinancialStatement2005SYBEntity> list = reportDataGrid.DataSource;

                GeneralWindow.PrintWindow.dsFinancel.FE_FourTableDataTable dt = new GeneralWindow.PrintWindow.dsFinancel.FE_FourTableDataTable();
                GeneralWindow.PrintWindow.dsFinancel.FE_FourTableDataTable dt_2 = new GeneralWindow.PrintWindow.dsFinancel.FE_FourTableDataTable();
                // A non-empty list shorter than 16 items throws in the first loop.
                if (list.Count > 0)
                {
                    // Items 0 to 15 fill the first table, including row numbers.
                    for (int i = 0; i < 16; i++)
                    {
                        DataRow newRow = dt.NewRow();
                        newRow["Program"] = list[i].Project;
                        newRow["Row"] = list[i].Field;
                        newRow["Data1"] = list[i].BYS;
                        newRow["Data2"] = list[i].BNLJS;
                        dt.Rows.Add(newRow);
                    }
                    // Items 16 and 17 are skipped, and every item from 18 onward goes to the
                    // second table without a row number.
                    for (int i = 18; i < list.Count; i++)
                    {
                        DataRow newRow = dt_2.NewRow();
                        newRow["Program"] = list[i].Project;
                        newRow["Data1"] = list[i].BYS;
                        newRow["Data2"] = list[i].BNLJS;
                        dt_2.Rows.Add(newRow);
                    }

                }
                listData.Add(new CellEntity { CellValue = dt, CellDataType = DataType.SqlTable, ParameterName = "dsCWBB2005_SYB_1" });
                listData.Add(new CellEntity { CellValue = dt_2, CellDataType = DataType.SqlTable, ParameterName = "dsCWBB2005_SYB_2" });
                // The same key as the non-taxable version, so Add throws if both run on one
                // dictionary.
                listReport.Add("利润表", new PrintPreviewEntity { ReportPath = "Mibeto.KJPT.Client.GeneralWindow.PrintWindow.FinanceReports.CWBB2005_SYB.rdlc", CellEntities = listData, ReportName = "利润表" });

                return listReport;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 获取2005会计科目版现金流量表
        /// </summary>
        /// <param name="listReport"></param>
        /// <param name="tabClass"></param>
        /// <param name="reportDataGrid"></param>
        /// <param name="LRRQ"></param>
        /// <param name="SKSSQZ"></param>
        /// <returns></returns>
        public static Dictionary<string, PrintPreviewEntity> Fill2005CWBBXJLLB(Dictionary<string, PrintPreviewEntity> listReport, FinancePrintReportClassEntity tabClass, ReportDataGrid<FinancialStatement2005XJLLBEntity> reportDataGrid, DateTime LRRQ, DateTime SKSSQZ)
        {
            // The two tables differ in schema: dt is FE_FourTable with only Program, Row and Data1
            // set, while dt_2 is DataTable_Common_Column_3 with Project, Row and JE.
            try
            {
                var listData = new List<CellEntity>();
                Fill2005CWBBTableHeader(listData, LRRQ, SKSSQZ);
                List<FinancialStatement2005XJLLBEntity> list = reportDataGrid.DataSource;

                GeneralWindow.PrintWindow.dsFinancel.FE_FourTableDataTable dt = new GeneralWindow.PrintWindow.dsFinancel.FE_FourTableDataTable();
                GeneralWindow.PrintWindow.dsFinancel.DataTable_Common_Column_3DataTable dt_2 = new GeneralWindow.PrintWindow.dsFinancel.DataTable_Common_Column_3DataTable();
                // A non-empty list must hold at least 64 items, since the second loop reads up to
                // index 63 regardless of Count.
                if (list.Count > 0)
                {
                    // Items 0 to 33 go to the first table, with the amount JE placed in Data1.
                    for (int i = 0; i < 34; i++)
                    {
                        DataRow newRow = dt.NewRow();
                        newRow["Program"] = list[i].Project;
                        newRow["Row"] = list[i].Field;
                        newRow["Data1"] = list[i].JE;
                        dt.Rows.Add(newRow);
                    }

                    // Items 36 to 63 fill 28 rows of the second table; items 34 and 35 are skipped
                    // and anything past 63 is ignored. For example, 70 items give 34 plus 28 rows,
                    // and the last six are dropped.
                    for (int i = 36; i < 64; i++)
                    {
                        DataRow newRow = dt_2.NewRow();
                        newRow["Project"] = list[i].Project;
                        newRow["Row"] = list[i].Field;
                        newRow["JE"] = list[i].JE;
                        dt_2.Rows.Add(newRow);
                    }
                }
                // Parameter names must match the datasets in CWBB2005_XJLLB.rdlc; both are added
                // even for an empty grid.
                listData.Add(new CellEntity { CellValue = dt, CellDataType = DataType.SqlTable, ParameterName = "dtCWBB2005_XJLLB" });
                listData.Add(new CellEntity { CellValue = dt_2, CellDataType = DataType.SqlTable, ParameterName = "DataTable_Common_Column_3" });
                // The key 现金流量表 is shared with Fill2005CWBBXJLLBYSB.
                listReport.Add("现金流量表", new PrintPreviewEntity { ReportPath = "Mibeto.KJPT.Client.GeneralWindow.PrintWindow.FinanceReports.CWBB2005_XJLLB.rdlc", CellEntities = listData, ReportName = "现金流量表" });
                return listReport;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 获取2005会计科目版现金流量表(应税版)
        /// </summary>
        /// <param name="listReport"></param>
        /// <param name="tabClass"></param>
        /// <param name="reportDataGrid"></param>
        /// <param name="LRRQ"></param>
        /// <param name="SKSSQZ"></param>
        /// <param name="SSKSSJ"></param>
        /// <returns></returns>
        public static Dictionary<string, PrintPreviewEntity> Fill2005CWBBXJLLBYSB(Dictionary<string, PrintPreviewEntity> listReport, FinancePrintReportClassEntity tabClass, ReportDataGrid<FinancialStatement2005XJLLBEntity> reportDataGrid, DateTime LRRQ, DateTime SKSSQZ, DateTime SSKSSJ)
        {
            // Produces the same cells, report path and key as Fill2005CWBBXJLLB; SSKSSJ does not
            // change the output.
            try
            {
                var listData = new List<CellEntity>();
                Fill2005CWBBTableHeader(listData, LRRQ, SKSSQZ);
                List<FinancialStatement2005XJLLBEntity> list = reportDataGrid.DataSource;

                GeneralWindow.PrintWindow.dsFinancel.FE_FourTableDataTable dt = new GeneralWindow.PrintWindow.dsFinancel.FE_FourTableDataTable();
                GeneralWindow.PrintWindow.dsFinancel.DataTable_Common_Column_3DataTable dt_2 = new GeneralWindow.PrintWindow.dsFinancel.DataTable_Common_Column_3DataTable();
                // The same 64-item minimum applies when the list is non-empty.
                if (list.Count > 0)
                {
                    // Items 0 to 33, with JE in Data1.
                    for (int i = 0; i < 34; i++)
                    {
                        DataRow newRow = dt.NewRow();
                        newRow["Program"] = list[i].Project;
                        newRow["Row"] = list[i].Field;
                        newRow["Data1"] = list[i].JE;
                        dt.Rows.Add(newRow);
                    }

                    // Items 36 to 63 only; 34, 35 and anything past 63 are not printed.
                    for (int i = 36; i < 64; i++)
                    {
                        DataRow newRow = dt_2.NewRow();
                        newRow["Project"] = list[i].Project;
                        newRow["Row"] = list[i].Field;
                        newRow["JE"] = list[i].JE;
                        dt_2.Rows.Add(newRow);
                    }
                }
                listData.Add(new CellEntity { CellValue = dt, CellDataType = DataType.SqlTable, ParameterName = "dtCWBB2005_XJLLB" });
                listData.Add(new CellEntity { CellValue = dt_2, CellDataType = DataType.SqlTable, ParameterName = "DataTable_Common_Column_3" });
                listReport.Add("现金流量表", new PrintPreviewEntity { ReportPath = "Mibeto.KJPT.Client.GeneralWindow.PrintWindow.FinanceReports.CWBB2005_XJLLB.rdlc", CellEntities = listData, ReportName = "现金流量表" });

                return listReport;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 获取2005会计科目版所有者权益变动表
        /// </summary>
        /// <param name="listReport"></param>
        /// <param name="TabClass"></param>
        /// <param name="reportDataGrid"></param>
        /// <param name="dtTBRQ"></param>
        /// <param name="dtSSRQ_Z"></param>
        public static Dictionary<string, PrintPreviewEntity> Fill2005CWBBSYZQYB(Dictionary<string, PrintPreviewEntity> listReport, FinancePrintReportClassEntity TabClass, ReportDataGrid<FinancialStatement2005SYZQYBEntity> reportDataGrid, DateTime dtTBRQ, DateTime dtSSRQ_Z)
        {
            // Unlike the other 2005 methods, every item is copied in order with no fixed index
            // ranges, so any list length works.
            try
            {
                var listData = new List<CellEntity>();
                Fill2005CWBBTableHeader(listData, dtTBRQ, dtSSRQ_Z);
                var list = reportDataGrid.DataSource;
                var dt = new GeneralWindow.PrintWindow.dsFinancel.CWBB2005_SYZQYBDataTable();
                if (list.Count > 0)
                {
                    foreach (var item in list)
                    {
                        var newRow = dt.NewRow();
                        newRow["Project"] = item.Project;
                        // The row number comes from item.Row here, not from a Field property.
                        newRow["Row"] = item.Row;
                        newRow["BNS"] = item.BNS;
                        newRow["SNS"] = item.SNS;
                        dt.Rows.Add(newRow);
                    }
                }
                // Added even when empty; the parameter name must match the dataset in
                // CWBB2005_SYZQYB.rdlc.
                listData.Add(new CellEntity() { CellValue = dt, CellDataType = DataType.SqlTable, ParameterName = "CWBB2005_SYZQYB" });
                // The long title is both the dictionary key and ReportName, and it is shared with
                // Fill2005CWBBSYZQYBSB.
                listReport.Add("所有者权益（或股东权益）增减变动表", new PrintPreviewEntity { ReportPath = "Mibeto.KJPT.Client.GeneralWindow.PrintWindow.FinanceReports.CWBB2005_SYZQYB.rdlc", CellEntities = listData, ReportName = "所有者权益（或股东权益）增减变动表" });
                return listReport;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 获取2005会计科目版所有者权益变动表（应税版）
        /// </summary>
        /// <param name="listReport"></param>
        /// <param name="TabClass"></param>
        /// <param name="reportDataGrid"></param>
        /// <param name="dtTBRQ"></param>
        /// <param name="dtSSRQ_Z"></param>
        public static Dictionary<string, PrintPreviewEntity> Fill2005CWBBSYZQYBSB(Dictionary<string, PrintPreviewEntity> listReport, FinancePrintReportClassEntity TabClass, ReportDataGrid<FinancialStatement2005SYZQYBEntity> reportDataGrid, DateTime dtTBRQ, DateTime dtSSRQ_Z)
        {
            // Produces the same cells, report path and key as Fill2005CWBBSYZQYB.
            try
            {
                var listData = new List<CellEntity>();
                Fill2005CWBBTableHeader(listData, dtTBRQ, dtSSRQ_Z);
                var list = reportDataGrid.DataSource;
                var dt = new GeneralWindow.PrintWindow.dsFinancel.CWBB2005_SYZQYBDataTable();
                if (list.Count > 0)
                {
                    // Copies every item one-to-one into CWBB2005_SYZQYB rows.
                    foreach (var item in list)
                    {
                        var newRow = dt.NewRow();
                        newRow["Project"] = item.Project;
                        newRow["Row"] = item.Row;
                        newRow["BNS"] = item.BNS;
                        newRow["SNS"] = item.SNS;
                        dt.Rows.Add(newRow);
                    }
                }
                // The same parameter name and key as the non-taxable version.
                listData.Add(new CellEntity() { CellValue = dt, CellDataType = DataType.SqlTable, ParameterName = "CWBB2005_SYZQYB" });
                listReport.Add("所有者权益（或股东权益）增减变动表", new PrintPreviewEntity { ReportPath = "Mibeto.KJPT.Client.GeneralWindow.PrintWindow.FinanceReports.CWBB2005_SYZQYB.rdlc", CellEntities = listData, ReportName = "所有者权益（或股东权益）增减变动表" });
                return listReport;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 生成报表的表头
        /// </summary>
        /// <param name="listData">参数值</param>
        /// <param name="dtTBRQ">填报日期</param>
        /// <param name="dtSSRQ_Z">税款所属日期</param>
        private static void Fill2005CWBBTableHeader(List<CellEntity> listData, DateTime dtTBRQ, DateTime dtSSRQ_Z)
        {
            // App.SelectedQYXX is read without a null check, so a company must already be selected
            // before any 2005 report is filled.
            var qysh = new CellEntity();//纳税人识别码
            qysh.CellDataType = DataType.String;
            qysh.ParameterName = "QYSH";
            qysh.CellValue = App.SelectedQYXX.QYSH;
            listData.Add(qysh);

            var qymc = new CellEntity();//纳税人名称
            qymc.CellDataType = DataType.String;
            qymc.ParameterName = "QYMC";
            qymc.CellValue = App.SelectedQYXX.QYMC;
            listData.Add(qymc);

            var bsrq = new CellEntity();//报送日期
            bsrq.CellDataType = DataType.String;
            bsrq.ParameterName = "BSRQ";
            // Dates are sent as preformatted strings in the yyyy年MM月dd日 pattern, not as DateTime
            // values.
            bsrq.CellValue = dtTBRQ.ToString("yyyy年MM月dd日");
            listData.Add(bsrq);

            var sssq_q = new CellEntity();//起始时间
            sssq_q.CellDataType = DataType.String;
            sssq_q.ParameterName = "SSSQ_Q";
            // The period start is the first day of the month two months before the end date,
            // covering three calendar months. For example, an end date in March gives the first of
            // January, and an end date in January gives the first of November of the previous
            // year.
            sssq_q.CellValue = new DateTime(dtSSRQ_Z.AddMonths(-2).Year, dtSSRQ_Z.AddMonths(-2).Month, 1).ToString("yyyy年MM月dd日");
            listData.Add(sssq_q);

            var sssq_z = new CellEntity();//截止时间
            sssq_z.CellDataType = DataType.String;
            sssq_z.ParameterName = "SSSQ_Z";
            // The end date is printed as given, with no adjustment to month end.
            sssq_z.CellValue = dtSSRQ_Z.ToString("yyyy年MM月dd日");
            listData.Add(sssq_z);
        }
        #endregion
        /// <summary>
        /// Adds four string header parameters: rpTBQR from SKSSQZ, P_BZDW from the selected
        /// company, P_TableName from tableName, and SKSSQ from JZRQ.
        /// </summary>
        private static void FillXQYFZTableHeader(FinancePrintReportClassEntity tabClass, List<CellEntity> listData, DateTime SKSSQZ, String tableName, DateTime JZRQ)
        {
            try
            {
                var rpTBQR = new CellEntity();//填表日期
                rpTBQR.CellDataType = DataType.String;
                rpTBQR.ParameterName = "rpTBQR";
                // new DateTime(0) equals DateTime.MinValue, the default for an unset DateTime; in
                // that case a single space is sent instead of a date.
                if (SKSSQZ != new DateTime(0))
                {
                    rpTBQR.CellValue = SKSSQZ.ToString("yyyy年MM月dd日");
                }
                else
                {
                    rpTBQR.CellValue = " ";
                }
                listData.Add(rpTBQR);

                var P_BZDW = new CellEntity();//编制单位
                P_BZDW.CellDataType = DataType.String;
                P_BZDW.ParameterName = "P_BZDW";
                // Unlike Fill2005CWBBTableHeader, this guards against no selected company or an
                // empty name and then sends a single space.
                if (App.SelectedQYXX != null && !string.IsNullOrEmpty(App.SelectedQYXX.QYMC))
                {
                    P_BZDW.CellValue = App.SelectedQYXX.QYMC;
                }
                else
                {
                    P_BZDW.CellValue =" ";
                }
                listData.Add(P_BZDW);
                var P_TableName = new CellEntity();//报表的名字
                P_TableName.CellDataType = DataType.String;
                P_TableName.ParameterName = "P_TableName";
                P_TableName.CellValue = tableName;
                listData.Add(P_TableName);

                // The variable P_Unit carries the SKSSQ parameter. JZRQ is formatted with no
                // default check, so an unset JZRQ prints as 0001年01月01日.
                var P_Unit = new CellEntity();
                P_Unit.CellDataType = DataType.String;
                P_Unit.ParameterName = "SKSSQ";
                P_Unit.CellValue = JZRQ.ToString("yyyy年MM月dd日");
                listData.Add(P_Unit);
            }
            catch (Exception ex)
            {
                // Rethrown with throw ex; listData keeps any cells added before the failure.
                throw ex;
            }
        }
    }
}
