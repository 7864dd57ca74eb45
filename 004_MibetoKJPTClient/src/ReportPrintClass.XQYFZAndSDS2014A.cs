/*
 * Turns grid contents into print-preview entries for report printing. Each method builds a list of
 * CellEntity parameters, copies grid items into a typed DataTable, and registers a
 * PrintPreviewEntity in the caller's dictionary that points at an .rdlc report path. The XQYFZ
 * fills are overloads picked at compile time by the grid's entity type, and each first passes the
 * same list to FillXQYFZTableHeader. Fill2014SDS_A instead sets its own period and taxpayer
 * parameters, reading the taxpayer fields from the shared App.SelectedQYXX. Every method adds to
 * the dictionary only as its last step, so a given key can be filled once per dictionary.
 */
using System;
using System.Collections.Generic;
using Mibeto.KJPT.ClientEntity;
using System.Data;
using Mibeto.KJPT.ClientBLL;
namespace Mibeto.KJPT.Client
{
    public partial class ReportPrintClass
    {
        /// <summary>
        /// 填充四列报表的数据
        /// </summary>
        /// <param name="listReport"></param>
        /// <param name="TabClass"></param>
        /// <param name="rdgPeanutsZCFZB"></param>
        /// <param name="reportDate"></param>
        /// <param name="tableName"></param>
        /// <returns></returns>
        public static Dictionary<string, PrintPreviewEntity> FillXQYFZPrintDataForFour(Dictionary<string, PrintPreviewEntity> listReport, FinancePrintReportClassEntity TabClass, ReportDataGrid<NotionsDQTZDPLEntity> rdgPeanutsZCFZB, DateTime reportDate, string tableName, DateTime JZRQ)
        {
            // The try/catch only rethrows. The Add near the end is the only change made to
            // listReport, so any earlier exception leaves the caller's dictionary untouched, for
            // example a null DataSource reaching Count.
            try
            {
                List<CellEntity> listReportData = new List<CellEntity>();
                // The header step gets the same list before any data cell exists, so its cells
                // come first and the table cell, when there is one, is appended after them.
                FillXQYFZTableHeader(TabClass, listReportData, reportDate, tableName, JZRQ);
                // DataSource is read once into a local, and the rows below follow its order
                // exactly.
                List<NotionsDQTZDPLEntity> dataSource = rdgPeanutsZCFZB.DataSource;
                // One typed table holds both the item rows and the closing total row, and it is
                // handed to the report as a single data-table parameter.
                GeneralWindow.PrintWindow.dsFinancel.FE_FourTableDataTable Store2010AppendxinfoTable = new GeneralWindow.PrintWindow.dsFinancel.FE_FourTableDataTable();
                // With an empty grid neither the table cell nor the total row is added, but the
                // report entry is still registered below, carrying only the header cells.
                if (dataSource.Count > 0)
                {
                    int i = 1;
                    foreach (NotionsDQTZDPLEntity item in dataSource)
                    {
                        // Each grid item becomes one row in grid order: Project goes to Program,
                        // and QMZMYE, QMSJ and QMZMYEYQMSJDCE fill Row, Data1 and Data2.
                        DataRow Store2010AppendinfoRow = Store2010AppendxinfoTable.NewRow();
                        Store2010AppendinfoRow["Program"] = item.Project;
                        Store2010AppendinfoRow["Row"] = item.QMZMYE;
                        Store2010AppendinfoRow["Data1"] = item.QMSJ;
                        Store2010AppendinfoRow["Data2"] = item.QMZMYEYQMSJDCE;
                        Store2010AppendxinfoTable.Rows.Add(Store2010AppendinfoRow);
                        i++;
                    }
                    // The total row is built after the loop, so it is always the last row of the
                    // table. Its values are not summed here; they are read from the grid's footer
                    // with the keys "2", "3" and "4" and stored as strings.
                    DataRow Store2010AppendxinfoRow = Store2010AppendxinfoTable.NewRow();
                    Store2010AppendxinfoRow["Program"] = "合计";
                    Store2010AppendxinfoRow["Row"] = rdgPeanutsZCFZB.GetFooterCellValue("2", "0", true).ToString();
                    Store2010AppendxinfoRow["Data1"] = rdgPeanutsZCFZB.GetFooterCellValue("3", "0", true).ToString();
                    Store2010AppendxinfoRow["Data2"] = rdgPeanutsZCFZB.GetFooterCellValue("4", "0", true).ToString();
                    Store2010AppendxinfoTable.Rows.Add(Store2010AppendxinfoRow);
                    // The cell type DataType.DataTable passes the table itself rather than a
                    // string. Every method in this file that fills this table type uses the same
                    // parameter name, "FE_FourTable".
                    CellEntity MiddlecellEntity2 = new CellEntity() { CellValue = Store2010AppendxinfoTable, CellDataType = DataType.DataTable, ParameterName = "FE_FourTable" };
                    listReportData.Add(MiddlecellEntity2);
                }
                // Dictionary.Add throws ArgumentException if tableName is already a key, so each
                // tableName can be filled only once per dictionary. The key and ReportName are the
                // same string, and this overload shares its report path with the NotionsCHPLEntity
                // overload.
                listReport.Add(tableName, new PrintPreviewEntity() { ReportPath = "Mibeto.KJPT.Client.GeneralWindow.PrintWindow.FinanceReports.PR_FourColReportXQYFZ.rdlc", CellEntities = listReportData, ReportName = tableName });
                // The same dictionary instance is returned, so a caller can chain several fills
                // onto one collection.
                return listReport;
            }
            catch (Exception)
            {
                throw;
            }
        }



        /// <summary>
        /// 填充四列报表的数据
        /// </summary>
        /// <param name="listReport"></param>
        /// <param name="TabClass"></param>
        /// <param name="rdgPeanutsZCFZB"></param>
        /// <param name="reportDate"></param>
        /// <param name="tableName"></param>
        /// <returns></returns>
        public static Dictionary<string, PrintPreviewEntity> FillXQYFZPrintDataForFour(Dictionary<string, PrintPreviewEntity> listReport, FinancePrintReportClassEntity TabClass, ReportDataGrid<NotionsLRFPBEntity> rdgPeanutsZCFZB, DateTime reportDate, string tableName, DateTime JZRQ)
        {
            // The flow matches the other four-column overloads, but this one reads no footer
            // total.
            try
            {
                List<CellEntity> listReportData = new List<CellEntity>();
                FillXQYFZTableHeader(TabClass, listReportData, reportDate, tableName, JZRQ);
                List<NotionsLRFPBEntity> dataSource = rdgPeanutsZCFZB.DataSource;
                GeneralWindow.PrintWindow.dsFinancel.FE_FourTableDataTable Store2010AppendxinfoTable = new GeneralWindow.PrintWindow.dsFinancel.FE_FourTableDataTable();
                // An empty grid again adds no table cell, and the report gets only the header
                // parameters.
                if (dataSource.Count > 0)
                {
                    int i = 1;
                    foreach (NotionsLRFPBEntity item in dataSource)
                    {
                        // Project, Field, BNJE and SNJE fill Program, Row, Data1 and Data2. Unlike
                        // the other four-column overloads, the Row column here takes item.Field.
                        DataRow Store2010AppendinfoRow = Store2010AppendxinfoTable.NewRow();
                        Store2010AppendinfoRow["Program"] = item.Project;
                        Store2010AppendinfoRow["Row"] = item.Field;
                        Store2010AppendinfoRow["Data1"] = item.BNJE;
                        Store2010AppendinfoRow["Data2"] = item.SNJE;

                        Store2010AppendxinfoTable.Rows.Add(Store2010AppendinfoRow);
                        i++;
                    }
                    // No 合计 row is appended for this entity type, so the table holds exactly one
                    // row per grid item. For example, three items give three rows.
                    CellEntity MiddlecellEntity2 = new CellEntity() { CellValue = Store2010AppendxinfoTable, CellDataType = DataType.DataTable, ParameterName = "FE_FourTable" };
                    listReportData.Add(MiddlecellEntity2);
                }
                // This overload uses the "_2" report path, while the data cell name stays
                // "FE_FourTable".
                listReport.Add(tableName, new PrintPreviewEntity() { ReportPath = "Mibeto.KJPT.Client.GeneralWindow.PrintWindow.FinanceReports.PR_FourColReportXQYFZ_2.rdlc", CellEntities = listReportData, ReportName = tableName });
                return listReport;
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// 填充四列报表的数据
        /// </summary>
        /// <param name="listReport"></param>
        /// <param name="TabClass"></param>
        /// <param name="rdgPeanutsZCFZB"></param>
        /// <param name="reportDate"></param>
        /// <param name="tableName"></param>
        /// <returns></returns>
        public static Dictionary<string, PrintPreviewEntity> FillXQYFZPrintDataForFour(Dictionary<string, PrintPreviewEntity> listReport, FinancePrintReportClassEntity TabClass, ReportDataGrid<NotionsCHPLEntity> rdgPeanutsZCFZB, DateTime reportDate, string tableName, DateTime JZRQ)
        {
            // This overload copies the same fields and footer keys as the NotionsDQTZDPLEntity
            // overload and differs only in the grid's entity type.
            try
            {
                List<CellEntity> listReportData = new List<CellEntity>();
                FillXQYFZTableHeader(TabClass, listReportData, reportDate, tableName, JZRQ);
                List<NotionsCHPLEntity> dataSource = rdgPeanutsZCFZB.DataSource;
                GeneralWindow.PrintWindow.dsFinancel.FE_FourTableDataTable Store2010AppendxinfoTable = new GeneralWindow.PrintWindow.dsFinancel.FE_FourTableDataTable();
                if (dataSource.Count > 0)
                {
                    int i = 1;
                    foreach (NotionsCHPLEntity item in dataSource)
                    {
                        // The properties Project, QMZMYE, QMSJ and QMZMYEYQMSJDCE feed Program,
                        // Row, Data1 and Data2, one row per item.
                        DataRow Store2010AppendinfoRow = Store2010AppendxinfoTable.NewRow();
                        Store2010AppendinfoRow["Program"] = item.Project;
                        Store2010AppendinfoRow["Row"] = item.QMZMYE;
                        Store2010AppendinfoRow["Data1"] = item.QMSJ;
                        Store2010AppendinfoRow["Data2"] = item.QMZMYEYQMSJDCE;

                        Store2010AppendxinfoTable.Rows.Add(Store2010AppendinfoRow);
                        i++;
                    }
                    // The total row again takes the footer values for keys "2", "3" and "4". With
                    // two grid items the table ends with three rows, and the last one is labelled
                    // 合计.
                    DataRow Store2010AppendxinfoRow = Store2010AppendxinfoTable.NewRow();
                    Store2010AppendxinfoRow["Program"] = "合计";
                    Store2010AppendxinfoRow["Row"] = rdgPeanutsZCFZB.GetFooterCellValue("2", "0", true).ToString();
                    Store2010AppendxinfoRow["Data1"] = rdgPeanutsZCFZB.GetFooterCellValue("3", "0", true).ToString();
                    Store2010AppendxinfoRow["Data2"] = rdgPeanutsZCFZB.GetFooterCellValue("4", "0", true).ToString();
                    Store2010AppendxinfoTable.Rows.Add(Store2010AppendxinfoRow);
                    CellEntity MiddlecellEntity2 = new CellEntity() { CellValue = Store2010AppendxinfoTable, CellDataType = DataType.DataTable, ParameterName = "FE_FourTable" };
                    listReportData.Add(MiddlecellEntity2);
                }
                // The report path is the base four-column one, shared with the
                // NotionsDQTZDPLEntity overload.
                listReport.Add(tableName, new PrintPreviewEntity() { ReportPath = "Mibeto.KJPT.Client.GeneralWindow.PrintWindow.FinanceReports.PR_FourColReportXQYFZ.rdlc", CellEntities = listReportData, ReportName = tableName });
                return listReport;
            }
            catch (Exception)
            {
                throw;
            }
        }
        /// <summary>
        /// 填充四列报表的数据
        /// </summary>
        /// <param name="listReport"></param>
        /// <param name="TabClass"></param>
        /// <param name="rdgPeanutsZCFZB"></param>
        /// <param name="reportDate"></param>
        /// <param name="tableName"></param>
        /// <returns></returns>
        public static Dictionary<string, PrintPreviewEntity> FillXQYFZPrintDataForFour(Dictionary<string, PrintPreviewEntity> listReport, FinancePrintReportClassEntity TabClass, ReportDataGrid<NotionsGDZCPLEntity> rdgPeanutsZCFZB, DateTime reportDate, string tableName, DateTime JZRQ)
        {
            try
            {
                List<CellEntity> listReportData = new List<CellEntity>();
                // Header cells go in first, as in every XQYFZ fill, before the table cell.
                FillXQYFZTableHeader(TabClass, listReportData, reportDate, tableName, JZRQ);
                List<NotionsGDZCPLEntity> dataSource = rdgPeanutsZCFZB.DataSource;
                GeneralWindow.PrintWindow.dsFinancel.FE_FourTableDataTable Store2010AppendxinfoTable = new GeneralWindow.PrintWindow.dsFinancel.FE_FourTableDataTable();
                if (dataSource.Count > 0)
                {
                    int i = 1;
                    foreach (NotionsGDZCPLEntity item in dataSource)
                    {
                        // YJ, LJZJ and QMZMJZ fill Row, Data1 and Data2 behind Project, so this
                        // table's values come from different entity fields than the other
                        // four-column overloads.
                        DataRow Store2010AppendinfoRow = Store2010AppendxinfoTable.NewRow();
                        Store2010AppendinfoRow["Program"] = item.Project;
                        Store2010AppendinfoRow["Row"] = item.YJ;
                        Store2010AppendinfoRow["Data1"] = item.LJZJ;
                        Store2010AppendinfoRow["Data2"] = item.QMZMJZ;

                        Store2010AppendxinfoTable.Rows.Add(Store2010AppendinfoRow);
                        i++;
                    }
                    // The footer total is read with the same three keys and appended as the last
                    // row.
                    DataRow Store2010AppendxinfoRow = Store2010AppendxinfoTable.NewRow();
                    Store2010AppendxinfoRow["Program"] = "合计";
                    Store2010AppendxinfoRow["Row"] = rdgPeanutsZCFZB.GetFooterCellValue("2", "0", true).ToString();
                    Store2010AppendxinfoRow["Data1"] = rdgPeanutsZCFZB.GetFooterCellValue("3", "0", true).ToString();
                    Store2010AppendxinfoRow["Data2"] = rdgPeanutsZCFZB.GetFooterCellValue("4", "0", true).ToString();
                    Store2010AppendxinfoTable.Rows.Add(Store2010AppendxinfoRow);
                    CellEntity MiddlecellEntity2 = new CellEntity() { CellValue = Store2010AppendxinfoTable, CellDataType = DataType.DataTable, ParameterName = "FE_FourTable" };
                    listReportData.Add(MiddlecellEntity2);
                }
                // This entity type uses the "_1" report path.
                listReport.Add(tableName, new PrintPreviewEntity() { ReportPath = "Mibeto.KJPT.Client.GeneralWindow.PrintWindow.FinanceReports.PR_FourColReportXQYFZ_1.rdlc", CellEntities = listReportData, ReportName = tableName });
                return listReport;
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// 填充三列表报数据
        /// </summary>
        /// <param name="listReport"></param>
        /// <param name="TabClass"></param>
        /// <param name="rdgPeanutsZCFZB"></param>
        /// <param name="reportDate"></param>
        /// <param name="tableName"></param>
        /// <returns></returns>
        public static Dictionary<string, PrintPreviewEntity> FillXQYFZPrintDataForThree(Dictionary<string, PrintPreviewEntity> listReport, FinancePrintReportClassEntity TabClass, ReportDataGrid<NotionsYSZKAZLJGPLEntity> rdgPeanutsZCFZB, DateTime reportDate, string tableName, DateTime JZRQ)
        {
            // The three-column variants reuse the four-column table type and the "FE_FourTable"
            // name, and leave the Row column unassigned in every row they add.
            try
            {
                List<CellEntity> listReportData = new List<CellEntity>();
                FillXQYFZTableHeader(TabClass, listReportData, reportDate, tableName, JZRQ);
                List<NotionsYSZKAZLJGPLEntity> dataSource = rdgPeanutsZCFZB.DataSource;
                GeneralWindow.PrintWindow.dsFinancel.FE_FourTableDataTable Store2010AppendxinfoTable = new GeneralWindow.PrintWindow.dsFinancel.FE_FourTableDataTable();
                if (dataSource.Count > 0)
                {
                    int i = 1;
                    foreach (NotionsYSZKAZLJGPLEntity item in dataSource)
                    {
                        DataRow Store2010AppendinfoRow = Store2010AppendxinfoTable.NewRow();
                        // Program takes item.ZLJG here rather than Project, and QMZMYE and NCZMYE
                        // fill Data1 and Data2.
                        Store2010AppendinfoRow["Program"] = item.ZLJG;
                        Store2010AppendinfoRow["Data1"] = item.QMZMYE;
                        Store2010AppendinfoRow["Data2"] = item.NCZMYE;
                        Store2010AppendxinfoTable.Rows.Add(Store2010AppendinfoRow);
                        i++;
                    }
                    // Only two footer values are read, with the keys "2" and "3", one for each
                    // filled data column.
                    DataRow Store2010AppendxinfoRow = Store2010AppendxinfoTable.NewRow();
                    Store2010AppendxinfoRow["Program"] = "合计";
                    Store2010AppendxinfoRow["Data1"] = rdgPeanutsZCFZB.GetFooterCellValue("2", "0", true).ToString();
                    Store2010AppendxinfoRow["Data2"] = rdgPeanutsZCFZB.GetFooterCellValue("3", "0", true).ToString();
                    Store2010AppendxinfoTable.Rows.Add(Store2010AppendxinfoRow);
                    CellEntity MiddlecellEntity2 = new CellEntity() { CellValue = Store2010AppendxinfoTable, CellDataType = DataType.DataTable, ParameterName = "FE_FourTable" };
                    listReportData.Add(MiddlecellEntity2);
                }
                // This entity type has its own report path. The other two three-column overloads
                // share PR_ThreeColReportXQYFZ.
                listReport.Add(tableName, new PrintPreviewEntity() { ReportPath = "Mibeto.KJPT.Client.GeneralWindow.PrintWindow.FinanceReports.PR_XQYFZ_YSZKAZLJGPL.rdlc", CellEntities = listReportData, ReportName = tableName });
                return listReport;
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// 填充三列报表的数据
        /// 应交税费明细表 
        /// </summary>
        /// <param name="listReport"></param>
        /// <param name="TabClass"></param>
        /// <param name="rdgPeanutsZCFZB"></param>
        /// <param name="reportDate"></param>
        /// <param name="tableName"></param>
        /// <returns></returns>
        public static Dictionary<string, PrintPreviewEntity> FillXQYFZPrintDataForThree(Dictionary<string, PrintPreviewEntity> listReport, FinancePrintReportClassEntity TabClass, ReportDataGrid<NotionsYJSFMXBEntity> rdgPeanutsZCFZB, DateTime reportDate, string tableName, DateTime JZRQ)
        {
            try
            {
                List<CellEntity> listReportData = new List<CellEntity>();
                // The header step runs the same way as in the four-column fills, whatever the row
                // count.
                FillXQYFZTableHeader(TabClass, listReportData, reportDate, tableName, JZRQ);
                List<NotionsYJSFMXBEntity> dataSource = rdgPeanutsZCFZB.DataSource;
                GeneralWindow.PrintWindow.dsFinancel.FE_FourTableDataTable Store2010AppendxinfoTable = new GeneralWindow.PrintWindow.dsFinancel.FE_FourTableDataTable();
                if (dataSource.Count > 0)
                {
                    int i = 1;
                    foreach (NotionsYJSFMXBEntity item in dataSource)
                    {
                        // Project, QMZMYE and QCZMYE fill Program, Data1 and Data2, and Row stays
                        // unassigned.
                        DataRow Store2010AppendinfoRow = Store2010AppendxinfoTable.NewRow();
                        Store2010AppendinfoRow["Program"] = item.Project;
                        Store2010AppendinfoRow["Data1"] = item.QMZMYE;
                        Store2010AppendinfoRow["Data2"] = item.QCZMYE;

                        Store2010AppendxinfoTable.Rows.Add(Store2010AppendinfoRow);
                        i++;
                    }
                    // The 合计 row takes its two values from the footer keys "2" and "3" and is
                    // added after all item rows.
                    DataRow Store2010AppendxinfoRow = Store2010AppendxinfoTable.NewRow();
                    Store2010AppendxinfoRow["Program"] = "合计";
                    Store2010AppendxinfoRow["Data1"] = rdgPeanutsZCFZB.GetFooterCellValue("2", "0", true).ToString();
                    Store2010AppendxinfoRow["Data2"] = rdgPeanutsZCFZB.GetFooterCellValue("3", "0", true).ToString();
                    Store2010AppendxinfoTable.Rows.Add(Store2010AppendxinfoRow);
                    CellEntity MiddlecellEntity2 = new CellEntity() { CellValue = Store2010AppendxinfoTable, CellDataType = DataType.DataTable, ParameterName = "FE_FourTable" };
                    listReportData.Add(MiddlecellEntity2);
                }
                // The report path is shared with the NotionsYFZGXCMXBEntity overload.
                listReport.Add(tableName, new PrintPreviewEntity() { ReportPath = "Mibeto.KJPT.Client.GeneralWindow.PrintWindow.FinanceReports.PR_ThreeColReportXQYFZ.rdlc", CellEntities = listReportData, ReportName = tableName });
                return listReport;
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// 填充三列报表的数据
        /// </summary>
        /// <param name="listReport"></param>
        /// <param name="TabClass"></param>
        /// <param name="rdgPeanutsZCFZB"></param>
        /// <param name="reportDate"></param>
        /// <param name="tableName"></param>
        /// <returns></returns>
        public static Dictionary<string, PrintPreviewEntity> FillXQYFZPrintDataForThree(Dictionary<string, PrintPreviewEntity> listReport, FinancePrintReportClassEntity TabClass, ReportDataGrid<NotionsYFZGXCMXBEntity> rdgPeanutsZCFZB, DateTime reportDate, string tableName, DateTime JZRQ)
        {
            try
            {
                List<CellEntity> listReportData = new List<CellEntity>();
                FillXQYFZTableHeader(TabClass, listReportData, reportDate, tableName, JZRQ);
                List<NotionsYFZGXCMXBEntity> dataSource = rdgPeanutsZCFZB.DataSource;
                GeneralWindow.PrintWindow.dsFinancel.FE_FourTableDataTable Store2010AppendxinfoTable = new GeneralWindow.PrintWindow.dsFinancel.FE_FourTableDataTable();
                if (dataSource.Count > 0)
                {
                    int i = 1;
                    foreach (NotionsYFZGXCMXBEntity item in dataSource)
                    {
                        // The only difference from the NotionsYJSFMXBEntity overload is that Data2
                        // reads NCZMYE instead of QCZMYE.
                        DataRow Store2010AppendinfoRow = Store2010AppendxinfoTable.NewRow();
                        Store2010AppendinfoRow["Program"] = item.Project;
                        Store2010AppendinfoRow["Data1"] = item.QMZMYE;
                        Store2010AppendinfoRow["Data2"] = item.NCZMYE;

                        Store2010AppendxinfoTable.Rows.Add(Store2010AppendinfoRow);
                        i++;
                    }
                    // The 合计 row is built the same way as in the other three-column overloads.
                    DataRow Store2010AppendxinfoRow = Store2010AppendxinfoTable.NewRow();
                    Store2010AppendxinfoRow["Program"] = "合计";
                    Store2010AppendxinfoRow["Data1"] = rdgPeanutsZCFZB.GetFooterCellValue("2", "0", true).ToString();
                    Store2010AppendxinfoRow["Data2"] = rdgPeanutsZCFZB.GetFooterCellValue("3", "0", true).ToString();
                    Store2010AppendxinfoTable.Rows.Add(Store2010AppendxinfoRow);
                    CellEntity MiddlecellEntity2 = new CellEntity() { CellValue = Store2010AppendxinfoTable, CellDataType = DataType.DataTable, ParameterName = "FE_FourTable" };
                    listReportData.Add(MiddlecellEntity2);
                }
                // The same three-column report path is used, so two entity types print with one
                // layout.
                listReport.Add(tableName, new PrintPreviewEntity() { ReportPath = "Mibeto.KJPT.Client.GeneralWindow.PrintWindow.FinanceReports.PR_ThreeColReportXQYFZ.rdlc", CellEntities = listReportData, ReportName = tableName });
                return listReport;
            }
            catch (Exception)
            {
                throw;
            }
        }


        /// <summary>
        /// 企业所得税月(季)度预缴纳税申报表(A类)
        /// </summary>
        /// <param name="ChooseNum"></param>
        /// <param name="listReport"></param>
        /// <param name="tabClass"></param>
        /// <param name="reportDataGrid"></param>
        /// <param name="SKSSQZ"></param>
        /// <param name="SKSSQQ"></param>
        public static Dictionary<string, PrintPreviewEntity> Fill2014SDS_A(int ChooseNum, Dictionary<string, PrintPreviewEntity> listReport, FinancePrintReportClassEntity tabClass, ReportDataGrid<QuarterlyReportA2014Entity> reportDataGrid, string SKSSQZ, string SKSSQQ)
        {
            // Parameters are added in a fixed order: the period string, taxpayer id and name, four
            // data tables, then two checkbox strings. The dictionary key is a fixed title, so one
            // dictionary can hold this report only once.
            try
            {
                List<CellEntity> listReportData = new List<CellEntity>();
                // 输出日期
                string StrTIME = SKSSQZ + "至" + SKSSQQ;
                // The period text puts SKSSQZ first, then "至", then SKSSQQ. For example, SKSSQZ
                // "X" and SKSSQQ "Y" make rpSKSSQJ become "X至Y".
                CellEntity StrTIMECell = new CellEntity();
                StrTIMECell.ParameterName = "rpSKSSQJ";
                StrTIMECell.CellDataType = DataType.StringType;
                StrTIMECell.CellValue = StrTIME;
                listReportData.Add(StrTIMECell);

                CellEntity NSZSBHrpNSRSBH = new CellEntity();
                NSZSBHrpNSRSBH.ParameterName = "rpNSRSBH";
                NSZSBHrpNSRSBH.CellDataType = DataType.StringType;
                // The taxpayer values come from the shared App.SelectedQYXX, not from the grid, so
                // they reflect whatever company is selected when this runs. A null SelectedQYXX
                // throws here.
                NSZSBHrpNSRSBH.CellValue = App.SelectedQYXX.QYSH;
                listReportData.Add(NSZSBHrpNSRSBH);

                CellEntity NSZSBHrpNSRMC = new CellEntity();
                NSZSBHrpNSRMC.ParameterName = "rpNSRMC";
                NSZSBHrpNSRMC.CellDataType = DataType.StringType;
                NSZSBHrpNSRMC.CellValue = App.SelectedQYXX.QYMC;
                listReportData.Add(NSZSBHrpNSRMC);

                List<QuarterlyReportA2014Entity> dataSource = reportDataGrid.DataSource;
                // 第2至17行数据
                GeneralWindow.PrintWindow.dsFinancel.DataTable2014A_1DataTable Store2015DataTable = new GeneralWindow.PrintWindow.dsFinancel.DataTable2014A_1DataTable();
                // 第19至24行数据
                GeneralWindow.PrintWindow.dsFinancel.DataTable2014A_2DataTable Store2015TableDataTable = new GeneralWindow.PrintWindow.dsFinancel.DataTable2014A_2DataTable();

                // The third table receives at most one row, and the fourth collects two
                // consecutive groups of rows.
                GeneralWindow.PrintWindow.dsFinancel.DataTable2014A_3DataTable Store2015TableDataTable3 = new GeneralWindow.PrintWindow.dsFinancel.DataTable2014A_3DataTable();

                GeneralWindow.PrintWindow.dsFinancel.DataTable2014A_4DataTable Store2015DataTable4 = new GeneralWindow.PrintWindow.dsFinancel.DataTable2014A_4DataTable();

                // i is a 1-based position counter over the grid items and advances once per item,
                // whichever branch matches. Items at positions 1, 18, 25 and 27, and any past 34,
                // are copied to no table.
                int i = 1;
                if (dataSource.Count > 0)
                {

                    foreach (QuarterlyReportA2014Entity item in dataSource)
                    {
                        // Positions 2 to 17 give up to 16 rows. For example, the fifth item
                        // becomes the fourth row of the first table.
                        if (i >= 2 && i <= 17)
                        {

                            DataRow Store2010AppendinfoRow = Store2015DataTable.NewRow();
                            Store2010AppendinfoRow["Program"] = item.Project1;
                            Store2010AppendinfoRow["Row"] = item.Field;
                            Store2010AppendinfoRow["BQJE"] = item.BNJE;
                            Store2010AppendinfoRow["LJJE"] = item.LJJE;

                            Store2015DataTable.Rows.Add(Store2010AppendinfoRow);
                        }
                        // Positions 19 to 24 give up to six rows for the second table, which uses
                        // the same four columns as the first.
                        if (i >= 19 && i <= 24)
                        {
                            DataRow Store2010AppendinfoRow = Store2015TableDataTable.NewRow();
                            Store2010AppendinfoRow["Program"] = item.Project1;
                            Store2010AppendinfoRow["Row"] = item.Field;
                            Store2010AppendinfoRow["BQJE"] = item.BNJE;
                            Store2010AppendinfoRow["LJJE"] = item.LJJE;
 
                            Store2015TableDataTable.Rows.Add(Store2010AppendinfoRow);

                        }
                        // Only the 26th item goes here, so this table holds one row or none.
                        if (i == 26)
                        {
                            DataRow Store2010AppendinfoRow = Store2015TableDataTable3.NewRow();
                            Store2010AppendinfoRow["Program"] = item.Project1;
                            Store2010AppendinfoRow["Row"] = item.Field;
                            Store2010AppendinfoRow["BQJE"] = item.BNJE;
                            Store2010AppendinfoRow["LJJE"] = item.LJJE;
 
                            Store2015TableDataTable3.Rows.Add(Store2010AppendinfoRow);
                        }
                        // Positions 28 to 31 take Project2 instead of Project1. Program1 is set
                        // only on the row for position 30, so "总机构" appears once in this group and
                        // the other rows leave Program1 unassigned.
                        if (i >= 28 && i <= 31)
                        {
                            DataRow Store2010AppendinfoRow = Store2015DataTable4.NewRow();
                            Store2010AppendinfoRow["Program"] = item.Project2;
                            if (i == 30)
                            {
                                Store2010AppendinfoRow["Program1"] = "总机构";
                            }
                            Store2010AppendinfoRow["Row"] = item.Field;
                            Store2010AppendinfoRow["BQJE"] = item.BNJE;
                            Store2010AppendinfoRow["LJJE"] = item.LJJE;
 
                            Store2015DataTable4.Rows.Add(Store2010AppendinfoRow);
                        }
                        // Positions 32 to 34 append to the same fourth table right after the 28 to
                        // 31 group, so that table holds at most seven rows. "分支机构" is written only
                        // on position 32, the first row of this group.
                        if (i >= 32 && i <= 34)
                        {
                            DataRow Store2010AppendinfoRow = Store2015DataTable4.NewRow();
                            Store2010AppendinfoRow["Program"] = item.Project2;
                            if (i == 32)
                            {
                                Store2010AppendinfoRow["Program1"] = "分支机构";
                            }
                            Store2010AppendinfoRow["Row"] = item.Field;
                            Store2010AppendinfoRow["BQJE"] = item.BNJE;
                            Store2010AppendinfoRow["LJJE"] = item.LJJE;

                            Store2015DataTable4.Rows.Add(Store2010AppendinfoRow);
                        }
                        i++;
                    }
                }

                // Unlike the XQYFZ fills, all four tables are added even when the grid is empty.
                // The report always gets its four data-table parameters, possibly with no rows.
                CellEntity DataTableA = new CellEntity() { CellValue = Store2015DataTable, CellDataType = DataType.DataTable, ParameterName = "SDS2015A_1" };
                listReportData.Add(DataTableA);

                CellEntity DataTableB = new CellEntity() { CellValue = Store2015TableDataTable, CellDataType = DataType.DataTable, ParameterName = "SDS2015A_2" };
                listReportData.Add(DataTableB);

                CellEntity DataTableC = new CellEntity() { CellValue = Store2015TableDataTable3, CellDataType = DataType.DataTable, ParameterName = "SDS2015A_3" };
                listReportData.Add(DataTableC);

                CellEntity DataTableD = new CellEntity() { CellValue = Store2015DataTable4, CellDataType = DataType.DataTable, ParameterName = "SDS2015A_4" };
                listReportData.Add(DataTableD);

                // Two string parameters, rpYes and rpNO, carry box characters, and their values
                // depend on ChooseNum.
                CellEntity ChooseNumIsRead = new CellEntity();
                ChooseNumIsRead.ParameterName = "rpYes";
                ChooseNumIsRead.CellDataType = DataType.StringType;

                CellEntity ChooseNumNotRead = new CellEntity();
                ChooseNumNotRead.ParameterName = "rpNO";
                ChooseNumNotRead.CellDataType = DataType.StringType;
 
                // ChooseNum 0 checks rpYes, 1 checks rpNO, and 2 clears both. Any other value
                // leaves both CellValue properties unassigned, yet both cells are still added
                // below.
                if (ChooseNum == 0)
                {
                    ChooseNumIsRead.CellValue = "☑";
                    ChooseNumNotRead.CellValue = "□";
                }
                if (ChooseNum == 1)
                {
                    ChooseNumNotRead.CellValue = "☑";
                    ChooseNumIsRead.CellValue = "□";
                }
                if (ChooseNum == 2)
                {
                    ChooseNumIsRead.CellValue = "□";
                    ChooseNumNotRead.CellValue = "□";
                }
                listReportData.Add(ChooseNumIsRead);
                listReportData.Add(ChooseNumNotRead);
 
                // The title string is both the key and the ReportName, so a second call on the
                // same dictionary makes Dictionary.Add throw ArgumentException.
                listReport.Add("中华人民共和国企业所得税月(季)度预缴纳税申报表(A类，2015年版)", new PrintPreviewEntity() { ReportPath = "Mibeto.KJPT.Client.GeneralWindow.PrintWindow.SDS_2015Report.2015SDS_A_Y.rdlc", CellEntities = listReportData, ReportName = "中华人民共和国企业所得税月(季)度预缴纳税申报表(A类，2015年版)" });

                return listReport;
            }
            catch (Exception ex)
            {
                // Exceptions go to the caller. The Add above is the only change made to
                // listReport, so a failure before it leaves the dictionary unchanged.
                throw ex;
            }
        }
    }
}
