/*
 * Turns on-screen financial report grids into print-preview entries. Each public method builds a
 * list of CellEntity parameters and fills the header strings through one of two private helpers.
 * It then copies grid rows into a typed dataset table, passes an RDLC layout path to
 * AddRdlcToMemoryStream, and adds a PrintPreviewEntity to the caller's dictionary, which it also
 * returns. Header values come from the shared App.SelectedQYXX enterprise selection, so that
 * selection must be set before any of these methods run. Fill2005CWBBXJLLB and Fill2005CWBBSYZQYB
 * also pass an enterprise status code to Common.PrintGetSBZTM before building the header.
 */
using System;
using System.Collections.Generic;
using System.Data;
using Mibeto.KJPT.Client.Commons;
using System.Windows;
using Mibeto.KJPT.ClientEntity;
using Mibeto.KJPT.Client.Server;
using System.ServiceModel;

namespace Mibeto.KJPT.Client.JRQY.PrintWindow
{
    /// <summary>
    /// 报表打印的公共方法
    /// </summary>
    public partial class ReportPrintClass
    {
        #region 打印及相关

        #region 报表6.0.
        /// <summary>
        /// 财务报表2005 现金流量表
        /// </summary>
        /// <param name="listReport"></param>
        /// <param name="tabClass"></param>
        /// <param name="reportDataGrid"></param>
        /// <param name="LRRQ"></param>
        /// <param name="SKSSQQ"></param>
        /// <param name="SKSSQZ"></param>
        /// <param name="dReportStream"></param>
        /// <returns></returns>
        public static Dictionary<string, PrintPreviewEntity> Fill2005CWBBXJLLB(Dictionary<string, PrintPreviewEntity> listReport, FinancePrintReportClassEntity tabClass, ReportDataGrid<FinancialStatement2005XJLLBEntity> reportDataGrid, DateTime LRRQ, DateTime SKSSQQ, DateTime SKSSQZ, Dictionary<string, System.IO.MemoryStream> dReportStream)
        {
            try
            {
                // Header string parameters are appended first and the data tables after them, so
                // the list ends up holding the five header entries followed by the table entries.
                List<CellEntity> listData = new List<CellEntity>();
                // Chooses the status entry from the month span of the period. For example, SKSSQQ
                // in January and SKSSQZ in December give 12 − 1 = 11 and read the NZL1001002
                // entry, while January to March gives 2 and reads ZL1001002. Only the Month fields
                // are compared, so a period from February to the next January gives 1 − 2 = −1 and
                // takes the second branch.
                if (SKSSQZ.Month - SKSSQQ.Month == 11)
                {
                    // Looks up the selected enterprise by QYSH in App.EnterpriseReportStatusList,
                    // then its report entry by key, and hands that entry's SBZT_DM to
                    // Common.PrintGetSBZTM.
                    Common.PrintGetSBZTM(App.EnterpriseReportStatusList[App.SelectedQYXX.QYSH]["NZL1001002"].SBZT_DM);   
                }
                else
                {
                    Common.PrintGetSBZTM(App.EnterpriseReportStatusList[App.SelectedQYXX.QYSH]["ZL1001002"].SBZT_DM);
                }
                  
                

                // Adds the QYSH, QYMC, BSRQ, SSSQ_Q and SSSQ_Z header strings ahead of the two
                // tables.
                Fill2005CWBBTableHeader(listData, LRRQ, SKSSQQ, SKSSQZ);

                // The grid's DataSource list is read directly, so a null source fails at
                // list.Count below.
                List<FinancialStatement2005XJLLBEntity> list = reportDataGrid.DataSource;
                dsFinancel.FE_FourTableDataTable dt1 = new dsFinancel.FE_FourTableDataTable();
                dsFinancel.DataTable_Common_Column_3DataTable dt2 = new dsFinancel.DataTable_Common_Column_3DataTable();
                // An empty source leaves both tables empty, but they are still added below, so the
                // report is registered with no body rows. A non-empty source must hold at least 64
                // rows, because the second loop reads up to index 63.
                if (list.Count > 0)
                {                    
                    // Source indexes 0 to 33 (34 rows) go to the first table, mapping Project to
                    // Program, Field to Row and JE to Data1.
                    for (int i = 0; i < 34; i++)
                    {
                        DataRow drNew = dt1.NewRow();
                        drNew["Program"] = list[i].Project;
                        drNew["Row"] = list[i].Field;
                        drNew["Data1"] = list[i].JE;                      
                        dt1.Rows.Add(drNew);
                    }
                    // Source indexes 36 to 63 (28 rows) fill the three-column table, using
                    // Project, Row and JE. Indexes 34 and 35 are copied to neither table.
                    for (int i = 36; i < 64; i++)
                    {
                        DataRow drNew = dt2.NewRow();
                        drNew["Project"] = list[i].Project;
                        drNew["Row"] = list[i].Field;
                        drNew["JE"] = list[i].JE;
                        dt2.Rows.Add(drNew);
                    }
                }
                listData.Add(new CellEntity { CellValue = dt1, CellDataType = DataType.DataTable, ParameterName = "dtCWBB2005_XJLLB" });
                listData.Add(new CellEntity { CellValue = dt2, CellDataType = DataType.DataTable, ParameterName = "DataTable_Common_Column_3" });
                // The layout path is built from the application base directory, so the .rdlc file
                // has to sit under PrintWindow\FinanceReports beside the executable.
                string strRdlcPath = AppDomain.CurrentDomain.BaseDirectory + "PrintWindow\\FinanceReports\\CWBB2005_XJLLB.rdlc";
                AddRdlcToMemoryStream(strRdlcPath, dReportStream);
                // The key is the fixed name 现金流量表. Dictionary.Add throws ArgumentException if the
                // dictionary already holds it, for example when this method and
                // Fill2005CWBBXJLLBYSB both add to the same dictionary.
                listReport.Add("现金流量表", new PrintPreviewEntity { ReportPath = strRdlcPath, CellEntities = listData, ReportName = "现金流量表" });
                return listReport;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 财务报表2005 现金流量表
        /// </summary>
        /// <param name="listReport"></param>
        /// <param name="tabClass"></param>
        /// <param name="reportDataGrid"></param>
        /// <param name="LRRQ"></param>
        /// <param name="SKSSQZ"></param>
        /// <param name="SSKSSJ"></param>
        /// <param name="dReportStream"></param>
        /// <returns></returns>
        public static Dictionary<string, PrintPreviewEntity> Fill2005CWBBXJLLBYSB(Dictionary<string, PrintPreviewEntity> listReport, FinancePrintReportClassEntity tabClass, ReportDataGrid<FinancialStatement2005XJLLBEntity> reportDataGrid, DateTime LRRQ, DateTime SKSSQZ, DateTime SSKSSJ, Dictionary<string, System.IO.MemoryStream> dReportStream)
        {
            try
            {
                List<CellEntity> listData = new List<CellEntity>();

                // No status code is looked up in this variant. SKSSQZ comes before SSKSSJ in the
                // signature, but here SSKSSJ is passed as the period start and SKSSQZ as the
                // period end.
                Fill2005CWBBTableHeader(listData, LRRQ, SSKSSJ, SKSSQZ);

                List<FinancialStatement2005XJLLBEntity> list = reportDataGrid.DataSource;
                dsFinancel.FE_FourTableDataTable dt1 = new dsFinancel.FE_FourTableDataTable();
                dsFinancel.DataTable_Common_Column_3DataTable dt2 = new dsFinancel.DataTable_Common_Column_3DataTable();
                // Uses the same row split as Fill2005CWBBXJLLB: indexes 0–33 go to the first table
                // and 36–63 to the second, so a non-empty source needs at least 64 rows.
                if (list.Count > 0)
                {
                    for (int i = 0; i < 34; i++)
                    {
                        DataRow drNew = dt1.NewRow();
                        drNew["Program"] = list[i].Project;
                        drNew["Row"] = list[i].Field;
                        drNew["Data1"] = list[i].JE;
                        dt1.Rows.Add(drNew);
                    }
                    for (int i = 36; i < 64; i++)
                    {
                        DataRow drNew = dt2.NewRow();
                        drNew["Project"] = list[i].Project;
                        drNew["Row"] = list[i].Field;
                        drNew["JE"] = list[i].JE;
                        dt2.Rows.Add(drNew);
                    }
                }
                listData.Add(new CellEntity { CellValue = dt1, CellDataType = DataType.DataTable, ParameterName = "dtCWBB2005_XJLLB" });
                listData.Add(new CellEntity { CellValue = dt2, CellDataType = DataType.DataTable, ParameterName = "DataTable_Common_Column_3" });
                string strRdlcPath = AppDomain.CurrentDomain.BaseDirectory + "PrintWindow\\FinanceReports\\CWBB2005_XJLLB.rdlc";
                AddRdlcToMemoryStream(strRdlcPath, dReportStream);
                // This uses the same fixed 现金流量表 key as Fill2005CWBBXJLLB, so only one of the two
                // can add to a given dictionary.
                listReport.Add("现金流量表", new PrintPreviewEntity { ReportPath = strRdlcPath, CellEntities = listData, ReportName = "现金流量表" });
                return listReport;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 财务报表2005 所有者权益（或股东权益）增减变动表
        /// </summary>
        /// <param name="listReport"></param>
        /// <param name="TabClass"></param>
        /// <param name="reportDataGrid"></param>
        /// <param name="dtTBRQ"></param>
        /// <param name="SKSSQQ"></param>
        /// <param name="dtSSRQ_Z"></param>
        /// <param name="dReportStream"></param>
        /// <returns></returns>
        public static Dictionary<string, PrintPreviewEntity> Fill2005CWBBSYZQYB(Dictionary<string, PrintPreviewEntity> listReport, FinancePrintReportClassEntity TabClass, ReportDataGrid<FinancialStatement2005SYZQYBEntity> reportDataGrid, DateTime dtTBRQ, DateTime SKSSQQ, DateTime dtSSRQ_Z, Dictionary<string, System.IO.MemoryStream> dReportStream)
        {
            try
            {
                List<CellEntity> listData = new List<CellEntity>();
                // Same month-span rule as the cash flow statement: a difference of 11 (January to
                // December) reads the NZL1001002 entry, and any other difference reads ZL1001002.
                if (dtSSRQ_Z.Month - SKSSQQ.Month == 11)
                {
                    Common.PrintGetSBZTM(App.EnterpriseReportStatusList[App.SelectedQYXX.QYSH]["NZL1001002"].SBZT_DM);
                }
                else
                {
                    Common.PrintGetSBZTM(App.EnterpriseReportStatusList[App.SelectedQYXX.QYSH]["ZL1001002"].SBZT_DM);
                }
                Fill2005CWBBTableHeader(listData, dtTBRQ, SKSSQQ, dtSSRQ_Z);

                List<FinancialStatement2005SYZQYBEntity> list = reportDataGrid.DataSource;
                dsFinancel.CWBB2005_SYZQYBDataTable dt = new dsFinancel.CWBB2005_SYZQYBDataTable();
                if (list.Count > 0)
                {
                    // Every source row is copied, so any row count works here, unlike the fixed
                    // index ranges of the cash flow statement. Each row carries Project, Row and
                    // the BNS and SNS amounts.
                    foreach (FinancialStatement2005SYZQYBEntity item in list)
                    {
                        DataRow drNew = dt.NewRow();
                        drNew["Project"] = item.Project;
                        drNew["Row"] = item.Row;
                        drNew["BNS"] = item.BNS;
                        drNew["SNS"] = item.SNS;                       
                        dt.Rows.Add(drNew);
                    }                    
                }
                // An empty list still yields an empty table under CWBB2005_SYZQYB, so the report
                // is always registered.
                listData.Add(new CellEntity { CellValue = dt, CellDataType = DataType.DataTable, ParameterName = "CWBB2005_SYZQYB" });
                string strRdlcPath = AppDomain.CurrentDomain.BaseDirectory + "PrintWindow\\FinanceReports\\CWBB2005_SYZQYB.rdlc";
                AddRdlcToMemoryStream(strRdlcPath, dReportStream);
                // The fixed report name is the dictionary key, so adding this report twice to one
                // dictionary throws ArgumentException.
                listReport.Add("所有者权益（或股东权益）增减变动表", new PrintPreviewEntity { ReportPath = strRdlcPath, CellEntities = listData, ReportName = "所有者权益（或股东权益）增减变动表" });

                return listReport;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 财务报表2005 所有者权益（或股东权益）增减变动表
        /// </summary>
        /// <param name="listReport"></param>
        /// <param name="TabClass"></param>
        /// <param name="reportDataGrid"></param>
        /// <param name="dtTBRQ"></param>
        /// <param name="SKSSQQ"></param>
        /// <param name="dtSSRQ_Z"></param>
        /// <param name="dReportStream"></param>
        /// <returns></returns>
        public static Dictionary<string, PrintPreviewEntity> Fill2005CWBBSYZQYBSB(Dictionary<string, PrintPreviewEntity> listReport, FinancePrintReportClassEntity TabClass, ReportDataGrid<FinancialStatement2005SYZQYBEntity> reportDataGrid, DateTime dtTBRQ, DateTime SKSSQQ, DateTime dtSSRQ_Z, Dictionary<string, System.IO.MemoryStream> dReportStream)
        {
            try
            {
                List<CellEntity> listData = new List<CellEntity>();

                // Same as Fill2005CWBBSYZQYB except that no status code is looked up before the
                // header is filled.
                Fill2005CWBBTableHeader(listData, dtTBRQ, SKSSQQ, dtSSRQ_Z);

                List<FinancialStatement2005SYZQYBEntity> list = reportDataGrid.DataSource;
                dsFinancel.CWBB2005_SYZQYBDataTable dt = new dsFinancel.CWBB2005_SYZQYBDataTable();
                if (list.Count > 0)
                {
                    foreach (FinancialStatement2005SYZQYBEntity item in list)
                    {
                        DataRow drNew = dt.NewRow();
                        drNew["Project"] = item.Project;
                        drNew["Row"] = item.Row;
                        drNew["BNS"] = item.BNS;
                        drNew["SNS"] = item.SNS;
                        dt.Rows.Add(drNew);
                    }
                }
                listData.Add(new CellEntity { CellValue = dt, CellDataType = DataType.DataTable, ParameterName = "CWBB2005_SYZQYB" });
                string strRdlcPath = AppDomain.CurrentDomain.BaseDirectory + "PrintWindow\\FinanceReports\\CWBB2005_SYZQYB.rdlc";
                AddRdlcToMemoryStream(strRdlcPath, dReportStream);
                listReport.Add("所有者权益（或股东权益）增减变动表", new PrintPreviewEntity { ReportPath = strRdlcPath, CellEntities = listData, ReportName = "所有者权益（或股东权益）增减变动表" });

                return listReport;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 填充2005财务表头数据
        /// </summary>
        /// <param name="listData">表体数据</param>
        /// <param name="dtTBRQ">报送日期</param>
        /// <param name="dtSSRQ_Q">所属日期从</param>
        /// <param name="dtSSRQ_Z">所属日期止</param>
        static void Fill2005CWBBTableHeader(List<CellEntity> listData, DateTime dtTBRQ, DateTime dtSSRQ_Q, DateTime dtSSRQ_Z)
        {
            // Each header value is a separate String-typed CellEntity. The method only appends, so
            // calling it twice on one list yields duplicate parameter names.
            CellEntity cell = new CellEntity();
            cell.CellDataType = DataType.String;
            cell.ParameterName = "QYSH";
            // Reads the shared enterprise selection without a null check, whereas
            // FillXQYFZTableHeader substitutes a space when nothing is selected.
            cell.CellValue = App.SelectedQYXX.QYSH;
            listData.Add(cell);
            cell = new CellEntity();
            cell.CellDataType = DataType.String;
            cell.ParameterName = "QYMC";
            cell.CellValue = App.SelectedQYXX.QYMC;
            listData.Add(cell);
            cell = new CellEntity();
            cell.CellDataType = DataType.String;
            cell.ParameterName = "BSRQ";
            // Dates are zero-padded with the yyyy年MM月dd日 pattern, so 31 March 2005 becomes
            // 2005年03月31日.
            cell.CellValue = dtTBRQ.ToString("yyyy年MM月dd日");
            listData.Add(cell);
            cell = new CellEntity();
            cell.CellDataType = DataType.String;
            cell.ParameterName = "SSSQ_Q";
            cell.CellValue = dtSSRQ_Q.ToString("yyyy年MM月dd日");
            listData.Add(cell);
            cell = new CellEntity();
            cell.CellDataType = DataType.String;
            cell.ParameterName = "SSSQ_Z";
            cell.CellValue = dtSSRQ_Z.ToString("yyyy年MM月dd日");
            listData.Add(cell);
        }




        /// <summary>
        /// Adds four string parameters for the note-table reports. rpTBQR comes from the date
        /// passed as SKSSQZ, which callers fill with their reportDate. P_BZDW comes from the
        /// enterprise name, P_TableName from tableName, and SKSSQ from JZRQ.
        /// </summary>
        private static void FillXQYFZTableHeader(FinancePrintReportClassEntity tabClass, List<CellEntity> listData, DateTime SKSSQZ, string tableName, DateTime JZRQ)
        {
            try
            {
                //填充报送日期
                CellEntity cell = new CellEntity();
                cell.CellDataType = DataType.String;
                cell.ParameterName = "rpTBQR";
                // new DateTime(0) is 0001-01-01 00:00:00, the same as default(DateTime), so an
                // unset date prints as a single space instead of 0001年01月01日.
                if (SKSSQZ != new DateTime(0))
                {
                    cell.CellValue = SKSSQZ.ToString("yyyy年MM月dd日");
                }
                else
                {
                    cell.CellValue = " ";
                }

                listData.Add(cell);

                //填充企业名称
                CellEntity cellDW = new CellEntity();
                cellDW.CellDataType = DataType.String;
                cellDW.ParameterName = "P_BZDW";
                // Falls back to a single space when no enterprise is selected or its name is null
                // or empty, so the parameter never carries an empty value.
                if (App.SelectedQYXX != null && !string.IsNullOrEmpty(App.SelectedQYXX.QYMC))
                {
                    cellDW.CellValue = App.SelectedQYXX.QYMC;
                }
                else
                {
                    cellDW.CellValue = " ";
                }

                listData.Add(cellDW);

                CellEntity cellPara = new CellEntity();
                cellPara.CellDataType = DataType.String;
                cellPara.ParameterName = "P_TableName";
                cellPara.CellValue = tableName;

                listData.Add(cellPara);

                CellEntity cellSKSSQ = new CellEntity();
                cellSKSSQ.CellDataType = DataType.String;
                cellSKSSQ.ParameterName = "SKSSQ";
                // JZRQ gets no unset-date check, so a default value prints as 0001年01月01日.
                cellSKSSQ.CellValue = JZRQ.ToString("yyyy年MM月dd日");

                listData.Add(cellSKSSQ);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }


        /// <summary>
        /// Overload for the NotionsDQTZDPLEntity grid. The four FillXQYFZPrintDataForFour overloads
        /// differ in the grid's entity type, which the compiler uses to pick one.
        /// </summary>
        public static Dictionary<string, PrintPreviewEntity> FillXQYFZPrintDataForFour(Dictionary<string, PrintPreviewEntity> listReport, FinancePrintReportClassEntity TabClass, ReportDataGrid<NotionsDQTZDPLEntity> rdgPeanutsZCFZB, DateTime reportDate, string tableName, DateTime JZRQ, Dictionary<string, System.IO.MemoryStream> dReportStream)
        {
            try
            {
                List<CellEntity> listData = new List<CellEntity>();

                FillXQYFZTableHeader(TabClass, listData, reportDate, tableName, JZRQ);

                List<NotionsDQTZDPLEntity> lstZC = rdgPeanutsZCFZB.DataSource;

                dsFinancel.FE_FourTableDataTable dtFourTB = new dsFinancel.FE_FourTableDataTable();

                // When the grid is empty, no FE_FourTable parameter is added at all, unlike the
                // 2005 methods, which always add a table. The report is still registered with
                // header parameters only.
                if (lstZC.Count > 0)
                {
                    int i = 1;
                    foreach (NotionsDQTZDPLEntity zcfzbEntity in lstZC)
                    {
                        DataRow drNew = dtFourTB.NewRow();
                        drNew["Program"] = zcfzbEntity.Project;
                        // FE_FourTable columns are reused with other meanings: Row holds QMZMYE,
                        // Data1 holds QMSJ and Data2 holds QMZMYEYQMSJDCE.
                        drNew["Row"] = zcfzbEntity.QMZMYE;
                        drNew["Data1"] = zcfzbEntity.QMSJ;
                        drNew["Data2"] = zcfzbEntity.QMZMYEYQMSJDCE;
                        dtFourTB.Rows.Add(drNew);
                        i++;
                    }

                    // The 合计 totals row is appended after all data rows. Its values are read from
                    // the grid's footer cells at keys 2, 3 and 4 and are not summed here, so it
                    // shows whatever the grid footer holds.
                    DataRow drNewHJ = dtFourTB.NewRow();
                    drNewHJ["Program"] = "合计";
                    drNewHJ["Row"] = rdgPeanutsZCFZB.GetFooterCellValue("2", "0", true).ToString();
                    drNewHJ["Data1"] = rdgPeanutsZCFZB.GetFooterCellValue("3", "0", true).ToString();
                    drNewHJ["Data2"] = rdgPeanutsZCFZB.GetFooterCellValue("4", "0", true).ToString();
                    dtFourTB.Rows.Add(drNewHJ);

                    listData.Add(new CellEntity { CellValue = dtFourTB, CellDataType = DataType.DataTable, ParameterName = "FE_FourTable" });

                }

                // Shares the PR_FourColReportXQYFZ.rdlc layout with the NotionsCHPLEntity
                // overload.
                string strRdlcPath = AppDomain.CurrentDomain.BaseDirectory + "PrintWindow\\FinanceReports\\PR_FourColReportXQYFZ.rdlc";
                AddRdlcToMemoryStream(strRdlcPath, dReportStream);
                // Keyed by tableName, so each table name can be added to one dictionary only once;
                // a repeat throws ArgumentException.
                listReport.Add(tableName, new PrintPreviewEntity { ReportPath = strRdlcPath, CellEntities = listData, ReportName = tableName });
                return listReport;


            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Overload for NotionsLRFPBEntity. It maps Field, BNJE and SNJE into Row, Data1 and Data2
        /// and uses the PR_FourColReportXQYFZ_2.rdlc layout.
        /// </summary>
        public static Dictionary<string, PrintPreviewEntity> FillXQYFZPrintDataForFour(Dictionary<string, PrintPreviewEntity> listReport, FinancePrintReportClassEntity TabClass, ReportDataGrid<NotionsLRFPBEntity> rdgPeanutsZCFZB, DateTime reportDate, string tableName, DateTime JZRQ, Dictionary<string, System.IO.MemoryStream> dReportStream)
        {
            try
            {
                List<CellEntity> listData = new List<CellEntity>();

                FillXQYFZTableHeader(TabClass, listData, reportDate, tableName, JZRQ);

                List<NotionsLRFPBEntity> lstZC = rdgPeanutsZCFZB.DataSource;

                dsFinancel.FE_FourTableDataTable dtFourTB = new dsFinancel.FE_FourTableDataTable();

                if (lstZC.Count > 0)
                {
                    int i = 1;
                    foreach (NotionsLRFPBEntity zcfzbEntity in lstZC)
                    {
                        DataRow drNew = dtFourTB.NewRow();
                        drNew["Program"] = zcfzbEntity.Project;
                        drNew["Row"] = zcfzbEntity.Field;
                        drNew["Data1"] = zcfzbEntity.BNJE;
                        drNew["Data2"] = zcfzbEntity.SNJE;
                        dtFourTB.Rows.Add(drNew);
                        i++;
                    }

                    // No 合计 row is added in this overload, so the table holds exactly one row per
                    // grid entry.
                    listData.Add(new CellEntity { CellValue = dtFourTB, CellDataType = DataType.DataTable, ParameterName = "FE_FourTable" });
                }

                string strRdlcPath = AppDomain.CurrentDomain.BaseDirectory + "PrintWindow\\FinanceReports\\PR_FourColReportXQYFZ_2.rdlc";
                AddRdlcToMemoryStream(strRdlcPath, dReportStream);
                listReport.Add(tableName, new PrintPreviewEntity { ReportPath = strRdlcPath, CellEntities = listData, ReportName = tableName });

                return listReport;


            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Overload for NotionsCHPLEntity; its column mapping, 合计 footer row and layout match the
        /// NotionsDQTZDPLEntity overload.
        /// </summary>
        public static Dictionary<string, PrintPreviewEntity> FillXQYFZPrintDataForFour(Dictionary<string, PrintPreviewEntity> listReport, FinancePrintReportClassEntity TabClass, ReportDataGrid<NotionsCHPLEntity> rdgPeanutsZCFZB, DateTime reportDate, string tableName, DateTime JZRQ, Dictionary<string, System.IO.MemoryStream> dReportStream)
        {
            try
            {
                List<CellEntity> listData = new List<CellEntity>();

                FillXQYFZTableHeader(TabClass, listData, reportDate, tableName, JZRQ);

                List<NotionsCHPLEntity> lstZC = rdgPeanutsZCFZB.DataSource;

                dsFinancel.FE_FourTableDataTable dtFourTB = new dsFinancel.FE_FourTableDataTable();

                if (lstZC.Count > 0)
                {
                    int i = 1;
                    foreach (NotionsCHPLEntity zcfzbEntity in lstZC)
                    {
                        DataRow drNew = dtFourTB.NewRow();
                        drNew["Program"] = zcfzbEntity.Project;
                        drNew["Row"] = zcfzbEntity.QMZMYE;
                        drNew["Data1"] = zcfzbEntity.QMSJ;
                        drNew["Data2"] = zcfzbEntity.QMZMYEYQMSJDCE;
                        dtFourTB.Rows.Add(drNew);
                        i++;
                    }

                    DataRow drNewHJ = dtFourTB.NewRow();
                    drNewHJ["Program"] = "合计";
                    drNewHJ["Row"] = rdgPeanutsZCFZB.GetFooterCellValue("2", "0", true).ToString();
                    drNewHJ["Data1"] = rdgPeanutsZCFZB.GetFooterCellValue("3", "0", true).ToString();
                    drNewHJ["Data2"] = rdgPeanutsZCFZB.GetFooterCellValue("4", "0", true).ToString();
                    dtFourTB.Rows.Add(drNewHJ);

                    listData.Add(new CellEntity { CellValue = dtFourTB, CellDataType = DataType.DataTable, ParameterName = "FE_FourTable" });

                }

                string strRdlcPath = AppDomain.CurrentDomain.BaseDirectory + "PrintWindow\\FinanceReports\\PR_FourColReportXQYFZ.rdlc";
                AddRdlcToMemoryStream(strRdlcPath, dReportStream);
                listReport.Add(tableName, new PrintPreviewEntity { ReportPath = strRdlcPath, CellEntities = listData, ReportName = tableName });
                return listReport;


            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Overload for NotionsGDZCPLEntity. Row, Data1 and Data2 receive YJ, LJZJ and QMZMJZ,
        /// followed by a 合计 row from footer keys 2 to 4, rendered with
        /// PR_FourColReportXQYFZ_1.rdlc.
        /// </summary>
        public static Dictionary<string, PrintPreviewEntity> FillXQYFZPrintDataForFour(Dictionary<string, PrintPreviewEntity> listReport, FinancePrintReportClassEntity TabClass, ReportDataGrid<NotionsGDZCPLEntity> rdgPeanutsZCFZB, DateTime reportDate, string tableName, DateTime JZRQ, Dictionary<string, System.IO.MemoryStream> dReportStream)
        {
            try
            {
                List<CellEntity> listData = new List<CellEntity>();

                FillXQYFZTableHeader(TabClass, listData, reportDate, tableName, JZRQ);

                List<NotionsGDZCPLEntity> lstZC = rdgPeanutsZCFZB.DataSource;

                dsFinancel.FE_FourTableDataTable dtFourTB = new dsFinancel.FE_FourTableDataTable();

                if (lstZC.Count > 0)
                {
                    int i = 1;
                    foreach (NotionsGDZCPLEntity zcfzbEntity in lstZC)
                    {
                        DataRow drNew = dtFourTB.NewRow();
                        drNew["Program"] = zcfzbEntity.Project;
                        drNew["Row"] = zcfzbEntity.YJ;
                        drNew["Data1"] = zcfzbEntity.LJZJ;
                        drNew["Data2"] = zcfzbEntity.QMZMJZ;
                        dtFourTB.Rows.Add(drNew);
                        i++;
                    }

                    DataRow drNewHJ = dtFourTB.NewRow();
                    drNewHJ["Program"] = "合计";
                    drNewHJ["Row"] = rdgPeanutsZCFZB.GetFooterCellValue("2", "0", true).ToString();
                    drNewHJ["Data1"] = rdgPeanutsZCFZB.GetFooterCellValue("3", "0", true).ToString();
                    drNewHJ["Data2"] = rdgPeanutsZCFZB.GetFooterCellValue("4", "0", true).ToString();
                    dtFourTB.Rows.Add(drNewHJ);

                    listData.Add(new CellEntity { CellValue = dtFourTB, CellDataType = DataType.DataTable, ParameterName = "FE_FourTable" });

                }


                string strRdlcPath = AppDomain.CurrentDomain.BaseDirectory + "PrintWindow\\FinanceReports\\PR_FourColReportXQYFZ_1.rdlc";
                AddRdlcToMemoryStream(strRdlcPath, dReportStream);
                listReport.Add(tableName, new PrintPreviewEntity { ReportPath = strRdlcPath, CellEntities = listData, ReportName = tableName });
                return listReport;


            }
            catch (Exception)
            {
                throw;
            }
        }
        #endregion


        #region 应收账款按账龄结构披露
        /// <summary>
        /// Three-column variant for the NotionsYSZKAZLJGPLEntity grid, still built on the
        /// FE_FourTable table.
        /// </summary>
        public static Dictionary<string, PrintPreviewEntity> FillXQYFZPrintDataForThree(Dictionary<string, PrintPreviewEntity> listReport, FinancePrintReportClassEntity TabClass, ReportDataGrid<NotionsYSZKAZLJGPLEntity> rdgPeanutsZCFZB, DateTime reportDate, string tableName, DateTime JZRQ, Dictionary<string, System.IO.MemoryStream> dReportStream)
        {
            try
            {
                List<CellEntity> listData = new List<CellEntity>();

                FillXQYFZTableHeader(TabClass, listData, reportDate, tableName, JZRQ);

                List<NotionsYSZKAZLJGPLEntity> lstZC = rdgPeanutsZCFZB.DataSource;

                dsFinancel.FE_FourTableDataTable dtFourTB = new dsFinancel.FE_FourTableDataTable();

                if (lstZC.Count > 0)
                {
                    int i = 1;
                    foreach (NotionsYSZKAZLJGPLEntity zcfzbEntity in lstZC)
                    {
                        DataRow drNew = dtFourTB.NewRow();
                        // The Row column is not set here. ZLJG goes to Program, QMZMYE to Data1
                        // and NCZMYE to Data2.
                        drNew["Program"] = zcfzbEntity.ZLJG;
                        drNew["Data1"] = zcfzbEntity.QMZMYE;
                        drNew["Data2"] = zcfzbEntity.NCZMYE;
                        dtFourTB.Rows.Add(drNew);
                        i++;
                    }

                    // The 合计 row reads footer keys 2 and 3, one fewer than the four-column
                    // overloads, and also leaves Row unset.
                    DataRow drNewHJ = dtFourTB.NewRow();
                    drNewHJ["Program"] = "合计";
                    drNewHJ["Data1"] = rdgPeanutsZCFZB.GetFooterCellValue("2", "0", true).ToString();
                    drNewHJ["Data2"] = rdgPeanutsZCFZB.GetFooterCellValue("3", "0", true).ToString();
                    dtFourTB.Rows.Add(drNewHJ);
                    listData.Add(new CellEntity { CellValue = dtFourTB, CellDataType = DataType.DataTable, ParameterName = "FE_FourTable" });

                }

                // This report uses its own PR_XQYFZ_YSZKAZLJGPL.rdlc layout rather than one of the
                // four-column layouts.
                string strRdlcPath = AppDomain.CurrentDomain.BaseDirectory + "PrintWindow\\FinanceReports\\PR_XQYFZ_YSZKAZLJGPL.rdlc";
                AddRdlcToMemoryStream(strRdlcPath, dReportStream);
                // The tableName key must be unique within the dictionary, as in the four-column
                // overloads.
                listReport.Add(tableName, new PrintPreviewEntity { ReportPath = strRdlcPath, CellEntities = listData, ReportName = tableName });
                return listReport;


            }
            catch (Exception)
            {
                throw;
            }
        }
        #endregion



        #endregion 打印及相关
    }
}
