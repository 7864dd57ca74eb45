/*
 * Turns the rows of on-screen report grids into print-preview entries for small-enterprise and
 * general-enterprise financial statements (balance sheet, income statement, cash-flow statement).
 * Each public method follows the same path: it builds header cells through a shared header helper,
 * copies the grid's `DataSource` rows into a typed `DataTable`, wraps that table in a
 * `CellEntity`, passes the `.rdlc` template path to `AddRdlcToMemoryStream` together with the
 * shared stream dictionary, and adds one `PrintPreviewEntry` under a fixed key. The `listReport`
 * and `dReportStream` dictionaries are shared across calls. Because every method uses a fixed key,
 * each one can add to a given `listReport` only once.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;

using Mibeto.KJPT.Client.Commons;
using Mibeto.KJPT.ClientEntity;
using System.IO;

namespace Mibeto.KJPT.Client.JRQY.PrintWindow
{
    public partial class ReportPrintClass
    {

        #region 新小企业会计准则类报表
        /// <summary>
        /// 新小企业会计准则类利润表月报
        /// </summary>
        /// <param name="TabClass">报表类</param>
        /// <param name="rdgPeanutsLRB_YB">报表数据列表</param>
        /// <param name="reportDate">填报日期</param>
        /// <param name="KSSJ">统计月份</param>
        /// <param name="JZRQ">统计范围</param>
        /// <param name="dReportStream">报表流（清单类报表需要）</param>
        /// <returns>预览报表存储字典</returns>
        public static Dictionary<string, PrintPreviewEntity> FillPeanutsLRBYB(Dictionary<string, PrintPreviewEntity> listReport, FinancePrintReportClassEntity TabClass, ReportDataGrid<SmallEnterprisesLRBYBEntity> rdgPeanutsLRB_YB, DateTime reportDate, DateTime KSSJ, DateTime JZRQ, Dictionary<string, MemoryStream> dReportStream)
        {
            // Only three things outside local variables change here: the `Project` text of the
            // grid's row objects, `dReportStream` through `AddRdlcToMemoryStream`, and
            // `listReport`. `listReport.Add` runs last, so a duplicate key fails after the stream
            // dictionary has already been touched.
            try
            {
                List<CellEntity> cellEntities = new List<CellEntity>();
                // Only the `Month` parts are compared and years are ignored. For example, `KSSJ`
                // in month 1 and `JZRQ` in month 12 give 11, so the header overload that also
                // receives `KSSJ` is used. `KSSJ` and `JZRQ` both in month 3 give 0, so the
                // end-date-only overload is used.
                if ((JZRQ.Month - KSSJ.Month) == 11)
                {
                    FillZCFZTableHeader(TabClass, cellEntities, reportDate, KSSJ,JZRQ);
                }
                else
                {
                    FillZCFZTableHeader(TabClass, cellEntities, reportDate,JZRQ);
                }

                // If the list is empty, no data-set cell is added below, and the report gets only
                // the header cells from the step above.
                List<SmallEnterprisesLRBYBEntity> dReport = rdgPeanutsLRB_YB.DataSource;

                //创建报表
                dsFinancel.FE_FourTableDataTable dtTable = new dsFinancel.FE_FourTableDataTable();
                if (dReport.Count > 0)
                {
                    //行次
                    Int32 iRowIndex = 1;

                    //填充数据
                    foreach (SmallEnterprisesLRBYBEntity reportRow in dReport)
                    {
                        // `NewRow` only creates a row with the table's schema. The row is not part
                        // of the table until `Rows.Add` is called at the end of the loop body.
                        System.Data.DataRow xlrdr = dtTable.NewRow();
                        //项目列填充数据
                        if (reportRow.Project.IndexOf("\u00A0\u00A0\u00A0\u00A0") >= 0)
                        {
                            // This writes back to the row object itself and halves every run of
                            // four non-breaking spaces. A run of four becomes two, and a run of
                            // eight becomes four on one call and two on a repeat call over the
                            // same rows. `Project` must not be null, because `IndexOf` is called
                            // on it directly.
                            reportRow.Project = reportRow.Project.Replace("\u00A0\u00A0\u00A0\u00A0", "\u00A0\u00A0");
                        }
                        // The template reads these values by column name: `Data1` gets `BNLJJE`
                        // and `Data2` gets `BYJE`.
                        xlrdr["Program"] = reportRow.Project;
                        xlrdr["Row"] = reportRow.Field;
                        xlrdr["Data1"] = reportRow.BNLJJE;
                        xlrdr["Data2"] = reportRow.BYJE;
                        dtTable.Rows.Add(xlrdr);

                        // 行索引自增
                        iRowIndex++;
                    }
                    // The monthly and yearly income and cash-flow methods all use this same
                    // `FE_FourTable` name and the same template file.
                    cellEntities.Add(new CellEntity() { CellValue = dtTable, CellDataType = DataType.DataSet, ParameterName = "FE_FourTable" });
                }

                // The file name must match exactly, including the space and the full-width low
                // line before `FE`.
                string strReportPathSecond = AppDomain.CurrentDomain.BaseDirectory + @"PrintWindow\FinanceReports\PR_FourColReport ＿FE.rdlc";
                AddRdlcToMemoryStream(strReportPathSecond, dReportStream);
                // `Dictionary.Add` throws if this key is already present, so this method can fill
                // a given `listReport` only once.
                listReport.Add("2013小企业会计准则类利润表", new PrintPreviewEntity() { ReportPath = strReportPathSecond, CellEntities = cellEntities, ReportName = "2013小企业会计准则类利润表" });
                

                // This is the same dictionary instance that was passed in, now holding one more
                // entry.
                return listReport;
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// 新小企业会计准则类利润表年报
        /// </summary>
        /// <param name="TabClass">报表类</param>
        /// <param name="rdgPeanutsLRB_NB">报表数据列表</param>
        /// <param name="reportDate">填报日期</param>
        /// <param name="JZRQ">统计范围</param>
        /// <param name="dReportStream">报表流（清单类报表需要）</param>
        /// <returns>预览报表存储字典</returns>
        public static Dictionary<string, PrintPreviewEntity> FillPeanutsLRBNB(Dictionary<string, PrintPreviewEntity> listReport, FinancePrintReportClassEntity TabClass, ReportDataGrid<SmallEnterprisesLRBNBEntity> rdgPeanutsLRB_NB, DateTime reportDate, DateTime JZRQ, Dictionary<string, MemoryStream> dReportStream)
        {
            try
            {
                List<CellEntity> cellEntities = new List<CellEntity>();
                // The yearly income statement always uses the end-date-only header overload, with
                // no month-span check.
                FillZCFZTableHeader(TabClass, cellEntities, reportDate,JZRQ);

                List<SmallEnterprisesLRBNBEntity> dReport = rdgPeanutsLRB_NB.DataSource;

                //创建报表
                dsFinancel.FE_FourTableDataTable dtTable = new dsFinancel.FE_FourTableDataTable();
                // The same four-column table is filled as in the monthly version. The source is
                // the yearly entity type, and it still exposes `BNLJJE` and `BYJE`.
                if (dReport.Count > 0)
                {
                    //行次
                    Int32 iRowIndex = 1;
                    foreach (SmallEnterprisesLRBNBEntity reportRow in dReport)
                    {
                        System.Data.DataRow xlrdr = dtTable.NewRow();
                        //项目列填充数据
                        if (reportRow.Project.IndexOf("\u00A0\u00A0\u00A0\u00A0") >= 0)
                        {
                            // This applies the same in-place change from four non-breaking spaces
                            // to two as in the monthly method, so `Project` must not be null here
                            // either.
                            reportRow.Project = reportRow.Project.Replace("\u00A0\u00A0\u00A0\u00A0", "\u00A0\u00A0");
                        }
                        xlrdr["Program"] = reportRow.Project;
                        xlrdr["Row"] = reportRow.Field;
                        // `Data1` gets `BNLJJE` and `Data2` gets `BYJE`, the same mapping the
                        // monthly methods use for the shared template.
                        xlrdr["Data1"] = reportRow.BNLJJE;
                        xlrdr["Data2"] = reportRow.BYJE;
                        dtTable.Rows.Add(xlrdr);
                        // 行索引自增
                        iRowIndex++;
                    }
                    // This data-set cell is added only when rows exist. An empty grid produces a
                    // report with header cells only.
                    cellEntities.Add(new CellEntity() { CellValue = dtTable, CellDataType = DataType.DataSet, ParameterName = "FE_FourTable" });
                }

                string strReportPathSecond = AppDomain.CurrentDomain.BaseDirectory + @"PrintWindow\FinanceReports\PR_FourColReport ＿FE.rdlc";
                AddRdlcToMemoryStream(strReportPathSecond, dReportStream);
                // The key differs from the monthly one, so the monthly and yearly income
                // statements can both be in the same `listReport`.
                listReport.Add("2013小企业会计准则类利润表年报",
                    new PrintPreviewEntity() { ReportPath = strReportPathSecond, CellEntities = cellEntities, ReportName = "2013小企业会计准则类利润表年报" });

                return listReport;
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// 新小企业会计准则类现金流量表月报
        /// </summary>
        /// <param name="TabClass">报表类</param>
        /// <param name="rdgPeanutsXJLLB_YB">报表数据列表</param>
        /// <param name="reportDate">填报日期</param>
        /// <param name="KSSJ">统计月份</param>
        /// <param name="JZRQ">统计范围</param>
        /// <param name="dReportStream">报表流（清单类报表需要）</param>
        /// <returns>预览报表存储字典</returns>
        public static Dictionary<string, PrintPreviewEntity> FillPeanutsXJLLBYB(Dictionary<string, PrintPreviewEntity> listReport, FinancePrintReportClassEntity TabClass, ReportDataGrid<SmallEnterprisesXJLLBYBEntity> rdgPeanutsXJLLB_YB, DateTime reportDate, DateTime KSSJ, DateTime JZRQ, Dictionary<string, MemoryStream> dReportStream)
        {
            try
            {
                List<CellEntity> cellEntities = new List<CellEntity>();
                // The same month-only span test as the monthly income statement: a span of 11
                // selects the overload that takes the start date, and any other span selects the
                // end-date-only overload.
                if ((JZRQ.Month - KSSJ.Month) == 11)
                {
                    FillZCFZTableHeader(TabClass, cellEntities, reportDate, KSSJ,JZRQ);
                }
                else
                {
                    FillZCFZTableHeader(TabClass, cellEntities, reportDate,JZRQ);
                }

                List<SmallEnterprisesXJLLBYBEntity> dReport = rdgPeanutsXJLLB_YB.DataSource;

                //创建报表
                dsFinancel.FE_FourTableDataTable dtTable = new dsFinancel.FE_FourTableDataTable();
                // For an empty list, no table cell is added, and the shared template is rendered
                // with header cells only.
                if (dReport.Count > 0)
                {
                    //行次
                    Int32 iRowIndex = 1;

                    //填充数据
                    foreach (SmallEnterprisesXJLLBYBEntity reportRow in dReport)
                    {
                        System.Data.DataRow xlrdr = dtTable.NewRow();
                        //项目列填充数据
                        if (reportRow.Project.IndexOf("\u00A0\u00A0\u00A0\u00A0") >= 0)
                        {
                            // `Project` is overwritten on the grid's row object, so the shortened
                            // indentation also stays in the data the grid holds.
                            reportRow.Project = reportRow.Project.Replace("\u00A0\u00A0\u00A0\u00A0", "\u00A0\u00A0");
                        }
                        xlrdr["Program"] = reportRow.Project;
                        xlrdr["Row"] = reportRow.Field;
                        // The cash-flow rows use the same `Data1`/`Data2` mapping as the income
                        // statement, because both render through `PR_FourColReport ＿FE.rdlc`.
                        xlrdr["Data1"] = reportRow.BNLJJE;
                        xlrdr["Data2"] = reportRow.BYJE;
                        dtTable.Rows.Add(xlrdr);

                        // 行索引自增
                        iRowIndex++;
                    }
                    cellEntities.Add(new CellEntity() { CellValue = dtTable, CellDataType = DataType.DataSet, ParameterName = "FE_FourTable" });
                }

                string strReportPathSecond = AppDomain.CurrentDomain.BaseDirectory + @"PrintWindow\FinanceReports\PR_FourColReport ＿FE.rdlc";
                AddRdlcToMemoryStream(strReportPathSecond, dReportStream);
                // This key must stay different from the yearly cash-flow key below, or the two
                // cannot share one `listReport`.
                listReport.Add("2013小企业会计准则类现金流量表",
                    new PrintPreviewEntity() { ReportPath = strReportPathSecond, CellEntities = cellEntities, ReportName = "2013小企业会计准则类现金流量表" });

                return listReport;
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// 新小企业会计准则类现金流量表年报
        /// </summary>
        /// <param name="TabClass">报表类</param>
        /// <param name="rdgPeanutsXJLLB_NB">报表数据列表</param>
        /// <param name="reportDate">填报日期</param>
        /// <param name="JZRQ">统计范围</param>
        /// <param name="dReportStream">报表流（清单类报表需要）</param>
        /// <returns>预览报表存储字典</returns>
        public static Dictionary<string, PrintPreviewEntity> FillPeanutsXJLLBNB(Dictionary<string, PrintPreviewEntity> listReport, FinancePrintReportClassEntity TabClass, ReportDataGrid<SmallEnterprisesXJLLBNBEntity> rdgPeanutsXJLLB_NB, DateTime reportDate, DateTime JZRQ, Dictionary<string, MemoryStream> dReportStream)
        {
            try
            {
                List<CellEntity> cellEntities = new List<CellEntity>();
                // The yearly cash-flow statement uses the end-date-only header, like the yearly
                // income statement.
                FillZCFZTableHeader(TabClass, cellEntities, reportDate,JZRQ);

                List<SmallEnterprisesXJLLBNBEntity> dReport = rdgPeanutsXJLLB_NB.DataSource;

                //创建报表
                dsFinancel.FE_FourTableDataTable dtTable = new dsFinancel.FE_FourTableDataTable();
                if (dReport.Count > 0)
                {
                    //行次
                    Int32 iRowIndex = 1;

                    //填充数据
                    foreach (SmallEnterprisesXJLLBNBEntity reportRow in dReport)
                    {
                        System.Data.DataRow xlrdr = dtTable.NewRow();
                        //项目列填充数据
                        if (reportRow.Project.IndexOf("\u00A0\u00A0\u00A0\u00A0") >= 0)
                        {
                            // This is the same halving of four-space runs, modifying the source
                            // row. A second pass over unchanged data finds no four-space run
                            // unless the original text had eight.
                            reportRow.Project = reportRow.Project.Replace("\u00A0\u00A0\u00A0\u00A0", "\u00A0\u00A0");
                        }
                        xlrdr["Program"] = reportRow.Project;
                        xlrdr["Row"] = reportRow.Field;
                        // Column mapping matches the other three four-column methods, so all of
                        // them stay consistent with the one template.
                        xlrdr["Data1"] = reportRow.BNLJJE;
                        xlrdr["Data2"] = reportRow.BYJE;
                        dtTable.Rows.Add(xlrdr);

                        // 行索引自增
                        iRowIndex++;
                    }
                    cellEntities.Add(new CellEntity() { CellValue = dtTable, CellDataType = DataType.DataSet, ParameterName = "FE_FourTable" });
                }

                string strReportPathSecond = AppDomain.CurrentDomain.BaseDirectory + @"PrintWindow\FinanceReports\PR_FourColReport ＿FE.rdlc";
                AddRdlcToMemoryStream(strReportPathSecond, dReportStream);
                // Adding this key a second time to the same dictionary throws.
                listReport.Add("2013小企业会计准则类现金流量表年报",
                    new PrintPreviewEntity() { ReportPath = strReportPathSecond, CellEntities = cellEntities, ReportName = "2013小企业会计准则类现金流量表年报" });

                return listReport;
            }
            catch (Exception)
            {
                throw;
            }
        }
        /// <summary>
        /// 新小企业会计准则类资产负债表
        /// </summary>
        /// <param name="TabClass">报表类</param>
        /// <param name="rdgPeanutsZCFZB">报表数据列表</param>
        /// <param name="reportDate">填报日期</param>
        /// <param name="JZRQ">统计范围</param>
        /// <param name="dReportStream">报表流（清单类报表需要）</param>
        /// <returns>预览报表存储字典</returns>
        public static Dictionary<string, PrintPreviewEntity> FillPeanutsZCFZB(Dictionary<string, PrintPreviewEntity> listReport, FinancePrintReportClassEntity TabClass, ReportDataGrid<SmallEnterprisesZCFZBEntity> rdgPeanutsZCFZB, DateTime reportDate, DateTime JZRQ, Dictionary<string, MemoryStream> dReportStream)
        {
            try
            {
                List<CellEntity> cellEntities = new List<CellEntity>();
                // The balance sheet always uses the end-date-only header.
                FillZCFZTableHeader(TabClass, cellEntities,reportDate,JZRQ);

                List<SmallEnterprisesZCFZBEntity> dReport = rdgPeanutsZCFZB.DataSource;
                //创建四列表报表
                dsFinancel.FE_ZCFZBTableDataTable dtTable = new dsFinancel.FE_ZCFZBTableDataTable();
                // Each source row fills both halves of one printed line: the asset side
                // (`Program1`, `Row1`, `Data1`, `Data2`) and the other side (`Program2`, `Row2`,
                // `Date3`, `Data4`). Null or empty `Asset`/`GDQY` text is passed through
                // unchanged. Otherwise each run of four non-breaking spaces becomes two ordinary
                // spaces, so four leading non-breaking spaces print as two spaces. The source row
                // objects are not modified.
                if (dReport.Count > 0)
                {
                    //行次
                    Int32 iRowIndex = 1;

                    //填充数据
                    foreach (SmallEnterprisesZCFZBEntity reportRow in dReport)
                    {
                        //填充DataTable
                        System.Data.DataRow xlrdr = dtTable.NewRow();
                        //资产项目列填充数据
                        xlrdr["Program1"] = string.IsNullOrEmpty(reportRow.Asset)?reportRow.Asset:reportRow.Asset.Replace("\u00A0\u00A0\u00A0\u00A0", "  ");
                        xlrdr["Row1"] = reportRow.Field1;
                        xlrdr["Data1"] = reportRow.QMYE1;
                        xlrdr["Data2"] = reportRow.NCYE1;
                        //负债和所有者权益项目列填充数据
                        xlrdr["Program2"] = string.IsNullOrEmpty(reportRow.GDQY) ? reportRow.GDQY : reportRow.GDQY.Replace("\u00A0\u00A0\u00A0\u00A0", "  ");
                        xlrdr["Row2"] = reportRow.Field2;
                        // The column really is named `Date3` in this table. The indexer string
                        // must match that name, or the assignment throws.
                        xlrdr["Date3"] = reportRow.QMYE2;
                        xlrdr["Data4"] = reportRow.NCYE2;
                        dtTable.Rows.Add(xlrdr);

                        // 行索引自增
                        iRowIndex++;
                    }
                    // This uses a different data-set name and table type from the four-column
                    // reports and is added only when rows exist.
                    cellEntities.Add(new CellEntity() { CellValue = dtTable, CellDataType = DataType.DataSet, ParameterName = "FE_ZCFZBTable" });
                }

                // This template is used only by the small-enterprise balance sheet, not the
                // four-column one.
                string reportPath = AppDomain.CurrentDomain.BaseDirectory + @"PrintWindow\FinanceReports\PR_ZCFZB_XQY.rdlc";
                AddRdlcToMemoryStream(reportPath, dReportStream);
                // This key is separate from the general-enterprise balance-sheet key `资产负债表`, so
                // both can exist in one dictionary.
                listReport.Add("2013小企业会计准则类资产负债表",
                    new PrintPreviewEntity() { ReportPath = reportPath, CellEntities = cellEntities, ReportName = "2013小企业会计准资产负债表" });

                return listReport;
            }
            catch (Exception)
            {
                throw;
            }
        }
        #endregion

        #region 一般企业财务报表
        /// <summary>
        /// 一般企业资产负债表->2005会计准则->正常计算的报表表头
        /// </summary>
        /// <param name="listReport">报表列表</param>
        /// <param name="tabClass">参数类</param>
        /// <param name="reportDataGrid">报表数据集合</param>
        /// <param name="LRRQ">录入日期</param>
        /// <param name="SKSSQQ">起始日期</param>
        /// <param name="SKSSQZ">截止时间</param>
        public static Dictionary<string, PrintPreviewEntity> Fill2005CWBBZCFZB(Dictionary<string, PrintPreviewEntity> listReport, FinancePrintReportClassEntity tabClass, ReportDataGrid<FinancialStatement2005ZCFZBEntity> reportDataGrid, DateTime LRRQ, DateTime SKSSQQ, DateTime SKSSQZ, Dictionary<string, MemoryStream> dReportStream)
        {
            // Unlike the small-enterprise methods, these 2005 methods do not use `tabClass` for
            // the header. They call `Fill2005CWBBTableHeader` with the entry date and both period
            // ends.
            try
            {
                //组装报表
                List<CellEntity> cellEntities = new List<CellEntity>();
                //判断查看的报表类型
                if (SKSSQZ.Month - SKSSQQ.Month == 11)
                        Common.PrintGetSBZTM(App.EnterpriseReportStatusList[App.SelectedQYXX.QYSH]["NZL1001002"].SBZT_DM);
                else
                        Common.PrintGetSBZTM(App.EnterpriseReportStatusList[App.SelectedQYXX.QYSH]["ZL1001002"].SBZT_DM);

                // Both period dates go to the header here. Before that, the status-code lookup
                // picks its key by the same month-only span test, with span 11 selecting the key
                // with the leading N. The lookup indexes `App.EnterpriseReportStatusList` for the
                // currently selected enterprise, and its result is not kept in this method.
                Fill2005CWBBTableHeader(cellEntities, LRRQ, SKSSQQ,SKSSQZ);

                List<FinancialStatement2005ZCFZBEntity> dReport = reportDataGrid.DataSource;

                dsFinancel.FE_ZCFZBTableDataTable dtTable = new dsFinancel.FE_ZCFZBTableDataTable();
                // Text cleanup differs from the small-enterprise balance sheet: each pair of
                // non-breaking spaces becomes a single ordinary space. Four leading non-breaking
                // spaces therefore print as two spaces, and three become one space plus the
                // leftover non-breaking space.
                if (dReport.Count > 0)
                {
                    //填充数据
                    foreach (FinancialStatement2005ZCFZBEntity reportRow in dReport)
                    {
                        //填充DataTable
                        System.Data.DataRow xlrdr = dtTable.NewRow();
                        //资产项目列填充数据
                        xlrdr["Program1"] = string.IsNullOrEmpty(reportRow.Asset)?reportRow.Asset:reportRow.Asset.Replace("\u00A0\u00A0", " ");
                        xlrdr["Row1"] = reportRow.Field1;
                        // `NCS1` goes to `Data1` and `NMS1` to `Data2`. The other side fills
                        // `Date3`/`Data4` from `NCS2`/`NMS2` in the same order.
                        xlrdr["Data1"] = reportRow.NCS1;
                        xlrdr["Data2"] = reportRow.NMS1;
                        //负债和所有者权益项目列填充数据
                        xlrdr["Program2"] = string.IsNullOrEmpty(reportRow.GDQY) ? reportRow.GDQY : reportRow.GDQY.Replace("\u00A0\u00A0", " ");
                        xlrdr["Row2"] = reportRow.Field2;
                        xlrdr["Date3"] = reportRow.NCS2;
                        xlrdr["Data4"] = reportRow.NMS2;
                        dtTable.Rows.Add(xlrdr);
                    }
                }
                // Unlike the small-enterprise methods, this data-set cell is added even when the
                // grid is empty, so the template always receives a table, possibly with no rows.
                cellEntities.Add(new CellEntity() { CellValue = dtTable, CellDataType = DataType.DataSet, ParameterName = "dsCWBB2005_ZCFZB" });

                string reportPath = AppDomain.CurrentDomain.BaseDirectory + @"PrintWindow\FinanceReports\CWBB2005_ZCFZB.rdlc";
                AddRdlcToMemoryStream(reportPath, dReportStream);
                // The key `资产负债表` is also used by `Fill2005CWBBZCFZBYSB`, so only one of the two
                // methods can fill a given `listReport`.
                listReport.Add("资产负债表", new PrintPreviewEntity() {
                        ReportPath = reportPath,
                        CellEntities = cellEntities,
                        ReportName = "资产负债表" });
                return listReport;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 一般企业资产负债表->2005会计准则->异常计算的报表表头
        /// </summary>
        /// <param name="listReport">报表列表</param>
        /// <param name="tabClass">参数类</param>
        /// <param name="reportDataGrid">报表数据集合</param>
        /// <param name="LRRQ">录入日期</param>
        /// <param name="SKSSQZ">截止时间</param>
        public static Dictionary<string, PrintPreviewEntity> Fill2005CWBBZCFZBYSB(Dictionary<string, PrintPreviewEntity> listReport, FinancePrintReportClassEntity tabClass, ReportDataGrid<FinancialStatement2005ZCFZBEntity> reportDataGrid, DateTime LRRQ, DateTime SKSSQZ, DateTime SSKSSJ, Dictionary<string, MemoryStream> dReportStream)
        {
            // This takes the period end (`SKSSQZ`) before the start (`SSKSSJ`) in its parameter
            // list. The header call below reorders them to start, then end, so callers must pass
            // the end date first.
            try
            {
                //组装报表
                List<CellEntity> cellEntities = new List<CellEntity>();
                // There is no status-code lookup in this version. Only the header is built from
                // the entry date and the two dates.
                Fill2005CWBBTableHeader(cellEntities, LRRQ, SSKSSJ,SKSSQZ);

                List<FinancialStatement2005ZCFZBEntity> dReport = reportDataGrid.DataSource;

                dsFinancel.FE_ZCFZBTableDataTable dtTable = new dsFinancel.FE_ZCFZBTableDataTable();

                // Row copying, the two-to-one space cleanup and the column mapping are the same as
                // in `Fill2005CWBBZCFZB`, so both versions render identically through the shared
                // template.
                if (dReport.Count > 0)
                {
                    //填充数据
                    foreach (FinancialStatement2005ZCFZBEntity reportRow in dReport)
                    {
                        //填充DataTable
                        System.Data.DataRow xlrdr = dtTable.NewRow();
                        //资产项目列填充数据
                        xlrdr["Program1"] = string.IsNullOrEmpty(reportRow.Asset) ? reportRow.Asset : reportRow.Asset.Replace("\u00A0\u00A0", " ");
                        xlrdr["Row1"] = reportRow.Field1;
                        xlrdr["Data1"] = reportRow.NCS1;
                        xlrdr["Data2"] = reportRow.NMS1;
                        //负债和所有者权益项目列填充数据
                        xlrdr["Program2"] = string.IsNullOrEmpty(reportRow.GDQY) ? reportRow.GDQY : reportRow.GDQY.Replace("\u00A0\u00A0", " ");
                        xlrdr["Row2"] = reportRow.Field2;
                        xlrdr["Date3"] = reportRow.NCS2;
                        xlrdr["Data4"] = reportRow.NMS2;
                        dtTable.Rows.Add(xlrdr);
                    }
                }
                // This table is added unconditionally, matching the normal-header version.
                cellEntities.Add(new CellEntity() { CellValue = dtTable, CellDataType = DataType.DataSet, ParameterName = "dsCWBB2005_ZCFZB" });

                string reportPath = AppDomain.CurrentDomain.BaseDirectory + @"PrintWindow\FinanceReports\CWBB2005_ZCFZB.rdlc";
                AddRdlcToMemoryStream(reportPath, dReportStream);
                // Throws if `Fill2005CWBBZCFZB` or an earlier call already added `资产负债表` to this
                // dictionary.
                listReport.Add("资产负债表",
                    new PrintPreviewEntity() { ReportPath = reportPath, CellEntities = cellEntities, ReportName = "资产负债表" });
                return listReport;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 一般企业利润表->2005会计准则->正常计算的报表表头
        /// </summary>
        /// <param name="listReport">报表列表</param>
        /// <param name="tabClass">参数类</param>
        /// <param name="reportDataGrid">报表数据集合</param>
        /// <param name="LRRQ">录入日期</param>
        /// <param name="SKSSQQ">起始日期</param>
        /// <param name="SKSSQZ">截止时间</param>
        public static Dictionary<string, PrintPreviewEntity> Fill2005CWBBSYB(Dictionary<string, PrintPreviewEntity> listReport, FinancePrintReportClassEntity tabClass, ReportDataGrid<FinancialStatement2005SYBEntity> reportDataGrid, DateTime LRRQ, DateTime SKSSQQ, DateTime SKSSQZ, Dictionary<string, MemoryStream> dReportStream)
        {
            try
            {
                //组装报表
                List<CellEntity> cellEntities = new List<CellEntity>();
                //判断查看的报表类型
                if ((SKSSQZ.Month - SKSSQQ.Month) == 11)
                        Common.PrintGetSBZTM(App.EnterpriseReportStatusList[App.SelectedQYXX.QYSH]["NZL1001002"].SBZT_DM);
                else
                        Common.PrintGetSBZTM(App.EnterpriseReportStatusList[App.SelectedQYXX.QYSH]["ZL1001002"].SBZT_DM);

                Fill2005CWBBTableHeader(cellEntities, LRRQ, SKSSQQ,SKSSQZ);

                List<FinancialStatement2005SYBEntity> dReport = reportDataGrid.DataSource;
                // The income statement is split across two tables of the same four-column type,
                // bound under two separate data-set names.
                dsFinancel.FE_FourTableDataTable dtTable = new dsFinancel.FE_FourTableDataTable();
                dsFinancel.FE_FourTableDataTable dtTable1 = new dsFinancel.FE_FourTableDataTable();
                if (dReport.Count > 0)
                {
                    // Indexes 0 through 15 are read unconditionally. The `Count > 0` test does not
                    // guarantee 16 rows, and a list with fewer than 16 rows makes the `List`
                    // indexer throw `ArgumentOutOfRangeException`.
                    for (int i = 0; i < 16; i++)
                    {
                        System.Data.DataRow xlrdr = dtTable.NewRow();
                        xlrdr["Program"] = dReport[i].Project;
                        xlrdr["Row"] = dReport[i].Field;
                        xlrdr["Data1"] = dReport[i].BYS;
                        xlrdr["Data2"] = dReport[i].BNLJS;
                        dtTable.Rows.Add(xlrdr);
                    }
                    // Indexes 16 and 17 go to neither table. With 30 source rows, the first table
                    // gets rows 0–15 (16 rows) and the second gets rows 18–29 (12 rows). The
                    // second table leaves the `Row` column unset.
                    for (int i = 18; i < dReport.Count; i++)
                    {
                        System.Data.DataRow xlrdr = dtTable1.NewRow();
                        xlrdr["Program"] = dReport[i].Project;
                        xlrdr["Data1"] = dReport[i].BYS;
                        xlrdr["Data2"] = dReport[i].BNLJS;
                        dtTable1.Rows.Add(xlrdr);
                    }
                }
                // Both cells are added even when the source is empty, so the template always
                // receives two tables, possibly empty.
                cellEntities.Add(new CellEntity() { CellValue = dtTable, CellDataType = DataType.DataSet, ParameterName = "dsCWBB2005_SYB_1" });
                cellEntities.Add(new CellEntity() { CellValue = dtTable1, CellDataType = DataType.DataSet, ParameterName = "dsCWBB2005_SYB_2" });

                string reportPath = AppDomain.CurrentDomain.BaseDirectory + @"PrintWindow\FinanceReports\CWBB2005_SYB.rdlc";
                AddRdlcToMemoryStream(reportPath, dReportStream);
                // The key `利润表` is shared with `Fill2005CWBBSYBYSB`, so only one of them can add
                // to the same dictionary.
                listReport.Add("利润表",
                    new PrintPreviewEntity() { ReportPath = reportPath, CellEntities = cellEntities, ReportName = "利润表" });
                return listReport;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 一般企业利润表->2005会计准则->异常计算的报表表头
        /// </summary>
        /// <param name="listReport">报表列表</param>
        /// <param name="tabClass">参数类</param>
        /// <param name="reportDataGrid">报表数据集合</param>
        /// <param name="LRRQ">录入日期</param>
        /// <param name="SKSSQZ">截止时间</param>
        public static Dictionary<string, PrintPreviewEntity> Fill2005CWBBSYBYSB(Dictionary<string, PrintPreviewEntity> listReport, FinancePrintReportClassEntity tabClass, ReportDataGrid<FinancialStatement2005SYBEntity> reportDataGrid, DateTime LRRQ, DateTime SKSSQZ, DateTime SSKSSJ, Dictionary<string, MemoryStream> dReportStream)
        {
            // This is like `Fill2005CWBBSYB` without the status lookup. The dates come in
            // end-then-start order and are passed to the header as start, then end.
            try
            {
                //组装报表
                List<CellEntity> cellEntities = new List<CellEntity>();
                Fill2005CWBBTableHeader(cellEntities, LRRQ, SSKSSJ,SKSSQZ);

                List<FinancialStatement2005SYBEntity> dReport = reportDataGrid.DataSource;
                dsFinancel.FE_FourTableDataTable dtTable = new dsFinancel.FE_FourTableDataTable();
                dsFinancel.FE_FourTableDataTable dtTable1 = new dsFinancel.FE_FourTableDataTable();

                if (dReport.Count > 0)
                {
                    // The same fixed split as the normal-header version applies: at least 16
                    // source rows are required, and indexes 16 and 17 are skipped.
                    for (int i = 0; i < 16; i++)
                    {
                        System.Data.DataRow xlrdr = dtTable.NewRow();
                        xlrdr["Program"] = dReport[i].Project;
                        xlrdr["Row"] = dReport[i].Field;
                        xlrdr["Data1"] = dReport[i].BYS;
                        xlrdr["Data2"] = dReport[i].BNLJS;
                        dtTable.Rows.Add(xlrdr);
                    }
                    // The second table starts at index 18 and runs to the end of the list. If
                    // there are 18 or fewer rows, it stays empty.
                    for (int i = 18; i < dReport.Count; i++)
                    {
                        System.Data.DataRow xlrdr = dtTable1.NewRow();
                        xlrdr["Program"] = dReport[i].Project;
                        xlrdr["Data1"] = dReport[i].BYS;
                        xlrdr["Data2"] = dReport[i].BNLJS;
                        dtTable1.Rows.Add(xlrdr);
                    }
                }
                // The data-set names match `Fill2005CWBBSYB`, since both render through
                // `CWBB2005_SYB.rdlc`.
                cellEntities.Add(new CellEntity() { CellValue = dtTable, CellDataType = DataType.DataSet, ParameterName = "dsCWBB2005_SYB_1" });
                cellEntities.Add(new CellEntity() { CellValue = dtTable1, CellDataType = DataType.DataSet, ParameterName = "dsCWBB2005_SYB_2" });

                string reportPath = AppDomain.CurrentDomain.BaseDirectory + @"PrintWindow\FinanceReports\CWBB2005_SYB.rdlc";
                AddRdlcToMemoryStream(reportPath, dReportStream);
                // Throws if `利润表` is already present in `listReport`.
                listReport.Add("利润表",
                    new PrintPreviewEntity() { ReportPath = reportPath, CellEntities = cellEntities, ReportName = "利润表" });
                return listReport;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion
        }
}
