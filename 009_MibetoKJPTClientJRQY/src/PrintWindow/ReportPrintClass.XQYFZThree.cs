/*
 * Builds print-preview entries for two small-enterprise note tables by copying grid rows into an
 * FE_FourTable data table, appending a total row and registering the three-column RDLC template.
 * Both overloads follow the same order: header cells through FillXQYFZTableHeader, then the table
 * cell, then the template load into dReportStream, then the entry keyed by tableName in
 * listReport. The same listReport instance is returned. The overloads differ only in the grid's
 * row type and in which property fills Data2.
 */
using System;
using System.Collections.Generic;
using System.Data;
using Mibeto.KJPT.Client.Commons;
using Mibeto.KJPT.ClientEntity;

namespace Mibeto.KJPT.Client.JRQY.PrintWindow
{
    /// <summary>
    /// 小企业附注的三列报表（应交税费明细表、应付职工薪酬明细表）
    /// </summary>
    public partial class ReportPrintClass
    {
        /// <summary>
        /// 填充三列报表的数据
        /// 应交税费明细表
        /// </summary>
        public static Dictionary<string, PrintPreviewEntity> FillXQYFZPrintDataForThree(Dictionary<string, PrintPreviewEntity> listReport, FinancePrintReportClassEntity TabClass, ReportDataGrid<NotionsYJSFMXBEntity> rdgPeanutsZCFZB, DateTime reportDate, string tableName, DateTime JZRQ, Dictionary<string, System.IO.MemoryStream> dReportStream)
        {
            List<CellEntity> listData = new List<CellEntity>();
            FillXQYFZTableHeader(TabClass, listData, reportDate, tableName, JZRQ);
            List<NotionsYJSFMXBEntity> lstZC = rdgPeanutsZCFZB.DataSource;
            dsFinancel.FE_FourTableDataTable dtFourTB = new dsFinancel.FE_FourTableDataTable();
            // With an empty grid, no FE_FourTable cell or total row is added, yet the report entry
            // is still registered below with header cells only.
            if (lstZC.Count > 0)
            {
                foreach (NotionsYJSFMXBEntity item in lstZC)
                {
                    DataRow drNew = dtFourTB.NewRow();
                    drNew["Program"] = item.Project;
                    drNew["Data1"] = item.QMZMYE;
                    drNew["Data2"] = item.QCZMYE;
                    dtFourTB.Rows.Add(drNew);
                }
                DataRow drNewHJ = dtFourTB.NewRow();
                drNewHJ["Program"] = "合计";
                // Totals come from the grid's footer cells rather than from a sum over lstZC, so
                // the 合计 row prints whatever the footer holds.
                drNewHJ["Data1"] = rdgPeanutsZCFZB.GetFooterCellValue("2", "0", true).ToString();
                drNewHJ["Data2"] = rdgPeanutsZCFZB.GetFooterCellValue("3", "0", true).ToString();
                dtFourTB.Rows.Add(drNewHJ);
                listData.Add(new CellEntity { CellValue = dtFourTB, CellDataType = DataType.DataTable, ParameterName = "FE_FourTable" });
            }
            // Both overloads point at the same PR_ThreeColReportXQYFZ.rdlc under the application
            // base directory, and the template is reread on each call.
            string strRdlcPath = AppDomain.CurrentDomain.BaseDirectory + "PrintWindow\\FinanceReports\\PR_ThreeColReportXQYFZ.rdlc";
            AddRdlcToMemoryStream(strRdlcPath, dReportStream);
            // Dictionary.Add throws ArgumentException if tableName is already a key, so each table
            // name can be filled only once per listReport.
            listReport.Add(tableName, new PrintPreviewEntity { ReportPath = strRdlcPath, CellEntities = listData, ReportName = tableName });
            return listReport;
        }

        /// <summary>
        /// 填充三列报表的数据
        /// 应付职工薪酬明细表
        /// </summary>
        public static Dictionary<string, PrintPreviewEntity> FillXQYFZPrintDataForThree(Dictionary<string, PrintPreviewEntity> listReport, FinancePrintReportClassEntity TabClass, ReportDataGrid<NotionsYFZGXCMXBEntity> rdgPeanutsZCFZB, DateTime reportDate, string tableName, DateTime JZRQ, Dictionary<string, System.IO.MemoryStream> dReportStream)
        {
            List<CellEntity> listData = new List<CellEntity>();
            FillXQYFZTableHeader(TabClass, listData, reportDate, tableName, JZRQ);
            List<NotionsYFZGXCMXBEntity> lstZC = rdgPeanutsZCFZB.DataSource;
            dsFinancel.FE_FourTableDataTable dtFourTB = new dsFinancel.FE_FourTableDataTable();
            if (lstZC.Count > 0)
            {
                foreach (NotionsYFZGXCMXBEntity item in lstZC)
                {
                    DataRow drNew = dtFourTB.NewRow();
                    drNew["Program"] = item.Project;
                    drNew["Data1"] = item.QMZMYE;
                    // Data2 takes NCZMYE here, where the other overload uses QCZMYE; the rest of
                    // the row mapping is the same.
                    drNew["Data2"] = item.NCZMYE;
                    dtFourTB.Rows.Add(drNew);
                }
                DataRow drNewHJ = dtFourTB.NewRow();
                drNewHJ["Program"] = "合计";
                drNewHJ["Data1"] = rdgPeanutsZCFZB.GetFooterCellValue("2", "0", true).ToString();
                drNewHJ["Data2"] = rdgPeanutsZCFZB.GetFooterCellValue("3", "0", true).ToString();
                dtFourTB.Rows.Add(drNewHJ);
                listData.Add(new CellEntity { CellValue = dtFourTB, CellDataType = DataType.DataTable, ParameterName = "FE_FourTable" });
            }
            string strRdlcPath = AppDomain.CurrentDomain.BaseDirectory + "PrintWindow\\FinanceReports\\PR_ThreeColReportXQYFZ.rdlc";
            AddRdlcToMemoryStream(strRdlcPath, dReportStream);
            listReport.Add(tableName, new PrintPreviewEntity { ReportPath = strRdlcPath, CellEntities = listData, ReportName = tableName });
            return listReport;
        }
    }
}
