/*
 * Turns query results for bank, insurance and guarantee financial reports into print-preview
 * entries, with one public static method per report. Each method reads the grid's DataSource list
 * and copies every entity into a row of a typed dsFinancel DataTable. It collects header cells
 * from FillZCFZTableHeader, and then one dtTable cell holding that table, in a List<CellEntity>.
 * It builds a .rdlc template path under the application base directory, passes that path and the
 * caller's stream dictionary to AddRdlcToMemoryStream, and adds a PrintPreviewEntity to the
 * caller's dictionary under a fixed report name. Callers chain these methods on the same two
 * dictionaries, so each report name can be added only once per listReport. FillGuaranteeZCFZB is
 * the one method that routes some items by position into separate parameter cells instead of table
 * rows.
 */
using System;
using System.Collections.Generic;
using System.Data;
using Mibeto.KJPT.Client.Commons;
using Mibeto.KJPT.Client.Server;
using Mibeto.KJPT.ClientEntity;

namespace Mibeto.KJPT.Client.JRQY.PrintWindow
{
    /// <summary>
    /// 报表打印类
    /// </summary>
    public partial class ReportPrintClass
    {
        /// <summary>
        /// 银行类所有者权益增减变动表填充打印内容
        /// </summary>
        /// <param name="listReport">报表实体存放泛型集合</param>
        /// <param name="TabClass">实体类型--报表文件夹归类</param>
        /// <param name="rdgBankSYZQYBDB">银行类所有者权益增减变动表所查询到的结果</param>
        /// <param name="reportDate">编审报告日</param>
        /// <param name="JZRQ">结账日期</param>
        /// <returns>最新填充了银行类所有者权益增减变动表单内容的报表实体存放泛型集合</returns>
        public static Dictionary<string, PrintPreviewEntity> FillBankSYZQYBDB(Dictionary<string, PrintPreviewEntity> listReport,
            FinancePrintReportClassEntity TabClass, ReportDataGrid<BankSYZQYBDBEntity> rdgBankSYZQYBDB,
            DateTime reportDate, DateTime JZRQ, Dictionary<string, System.IO.MemoryStream> dReportStream)
        {
            // Builds the cell list, registers the template and adds the entry. Any exception
            // reaches the caller, including the ArgumentException that listReport.Add raises on a
            // duplicate key, because the catch only rethrows.
            try
            {
                // Holds the cells for this report only. Header cells go in first and the table
                // cell last, and the list becomes the CellEntities of the new entry.
                List<CellEntity> ldc = new List<CellEntity>();

                //给表头赋值
                FillZCFZTableHeader(TabClass, ldc, reportDate, JZRQ);
               
                //银行类所有者权益增减变动表数据
                var SYZQYBDB = rdgBankSYZQYBDB.DataSource;
                // A fresh typed table is created on every call, so rows never carry over between
                // reports, even when two methods fill the same table type.
                dsFinancel.OwnerShipChangeTableDataTable dtSYZQYBDBltTable = new dsFinancel.OwnerShipChangeTableDataTable();
                // With an empty list no table cell is added, yet the entry is still registered
                // below with only the header cells. A null DataSource throws here when Count is
                // read.
                if (SYZQYBDB.Count > 0)
                {
                    // Counter that advances once per item but is not read in this method.
                    int i = 1;
                    // Rows are added in DataSource order, one row per entity, so the printed order
                    // follows the list order.
                    foreach (BankSYZQYBDBEntity one in SYZQYBDB)
                    {
                            DataRow dataRow1 = dtSYZQYBDBltTable.NewRow();
                           // Column names are plain strings. The DataRow indexer throws
                           // ArgumentException for a name the typed table does not have, so a
                           // renamed column fails at run time, not at compile time.
                           dataRow1["Program"] = one.Project;
                           dataRow1["RowNumber"] = one.Field;
                           // Columns ending in 1 take the entity's BNJE_ properties, and the
                           // matching columns ending in 2 below take the SNJE_ properties. Keep
                           // the pairs aligned; for example, PaidCapital1 takes BNJE_MGS_SSZB and
                           // PaidCapital2 takes SNJE_MGS_SSZB.
                           dataRow1["PaidCapital1"] = one.BNJE_MGS_SSZB;
                           dataRow1["CapitalReserve1"] = one.BNJE_MGS_ZBGJ;
                           dataRow1["TreasuryStock1"] = one.BNJE_MGS_JKCG;
                           dataRow1["SurplusReserve1"] = one.BNJE_MGS_YYGJ;
                           dataRow1["AverageRiskReserve1"] = one.BNJE_MGS_YBFXZB;
                           dataRow1["RetainedEarnings1"] = one.BNJE_MGS_WFPLR;
                           dataRow1["Others1"] = one.BNJE_MGS_QT;
                           dataRow1["MinorityEquity1"] = one.BNJE_SSGDQY;
                           dataRow1["TotalEquities1"] = one.BNJE_SYZQYHJ;

                           // Second block of nine columns, mirroring the first block field for
                           // field with the SNJE_ values.
                           dataRow1["PaidCapital2"] = one.SNJE_MGS_SSZB;
                           dataRow1["CapitalReserve2"] = one.SNJE_MGS_ZBGJ;
                           dataRow1["TreasuryStock2"] = one.SNJE_MGS_JKCG;
                           dataRow1["SurplusReserve2"] = one.SNJE_MGS_YYGJ;
                           dataRow1["AverageRiskReserve2"] = one.SNJE_MGS_YBFXZB;
                           dataRow1["RetainedEarnings2"] = one.SNJE_MGS_WFPLR;
                           dataRow1["Others2"] = one.SNJE_MGS_QT;
                           dataRow1["MinorityEquity2"] = one.SNJE_SSGDQY;
                           dataRow1["TotalEquities2"] = one.SNJE_SYZQYHJ;

                            // NewRow only creates a detached row with the table's schema; the row
                            // joins the table, and so the printed data, only when it is added
                            // here.
                            dtSYZQYBDBltTable.Rows.Add(dataRow1);
                            i++;
                    }
                    // The whole table travels as one dtTable cell labelled OwnerShipChangeTable,
                    // the same label and table type that FillInsuranceSYZQYBDB uses.
                    ldc.Add(new CellEntity()
                    {
                        CellValue = dtSYZQYBDBltTable,
                        CellDataType = DataType.dtTable,
                        ParameterName = "OwnerShipChangeTable"
                    });
                }

                //设置报表文件路径
                string path1l = AppDomain.CurrentDomain.BaseDirectory + @"PrintWindow\FinanceReports\OwnerShipChangeReport.rdlc";
                // Runs whether or not any rows were produced, and receives the same dStream
                // dictionary that every Fill method is given.
                AddRdlcToMemoryStream(path1l, dReportStream);
                // Dictionary.Add throws ArgumentException if this key is already present, so this
                // method can run only once per listReport. The key and ReportName are the same
                // literal.
                listReport.Add("银行类所有者权益（或股东权益）增减变动表", new PrintPreviewEntity()
                {
                    ReportPath = path1l,
                    CellEntities = ldc,
                    ReportName = "银行类所有者权益（或股东权益）增减变动表"
                });
                // Returns the same dictionary instance that came in, now holding one more entry.
                return listReport;
            }
            catch (Exception)
            {
                // Rethrows the exception unchanged, keeping its original stack trace.
                throw;
            }
        }

        /// <summary>
        /// 保险类资产负债表填充打印内容
        /// </summary>
        /// <param name="listReport">报表实体存放泛型集合</param>
        /// <param name="TabClass">实体类型--报表文件夹归类</param>
        /// <param name="rdgInsuranceZCFZB">保险类资产负债表所查询到的结果</param>
        /// <param name="reportDate">编审报告日</param>
        /// <param name="JZRQ">结账日期</param>
        /// <returns>最新填充了保险类资产负债表单内容的报表实体存放泛型集合</returns>
        public static Dictionary<string, PrintPreviewEntity> FillInsuranceZCFZB(Dictionary<string, PrintPreviewEntity> listReport,
            FinancePrintReportClassEntity TabClass, ReportDataGrid<InsuranceZCFZBEntity> rdgInsuranceZCFZB,
            DateTime reportDate, DateTime JZRQ, Dictionary<string, System.IO.MemoryStream> dReportStream)
        {
            // Same flow as the bank equity method, but with an eight-column typed table and a
            // different template.
            try
            {
                List<CellEntity> ldc = new List<CellEntity>();

                //给表头赋值
                FillZCFZTableHeader(TabClass, ldc, reportDate, JZRQ);
               
                //保险类资产负债表数据
                var InsuranceZCFZB = rdgInsuranceZCFZB.DataSource;
                // Each entity carries two side-by-side items, so one DataRow holds both halves of
                // a printed line.
                dsFinancel.PR_EightColTableDataTable dtInsuranceZCFZBltTable = new dsFinancel.PR_EightColTableDataTable();
                if (InsuranceZCFZB.Count > 0)
                {
                    int i = 1;
                    foreach (InsuranceZCFZBEntity one in InsuranceZCFZB)
                    {
                            DataRow dataRow1 = dtInsuranceZCFZBltTable.NewRow();
                            // The left half takes Project1, Field1, NCS1 and NMS1 into the columns
                            // suffixed 1 or prefixed P1_. The right half below takes the entity's
                            // properties suffixed 2.
                            dataRow1["Program1"] = one.Project1;
                            dataRow1["RowNumber1"] = one.Field1;
                            dataRow1["P1_Data1"] = one.NCS1;
                            dataRow1["P1_Data2"] = one.NMS1;
                            dataRow1["Program2"] = one.Project2;
                            dataRow1["RowNumber2"] = one.Field2;
                            dataRow1["P2_Data1"] = one.NCS2;
                            dataRow1["P2_Data2"] = one.NMS2;

                            dtInsuranceZCFZBltTable.Rows.Add(dataRow1);
                            i++;
                    }
                    // Labelled PR_EightColTable, the same label FillGuaranteeZCFZB gives its
                    // table, although the two methods load different .rdlc files.
                    ldc.Add(new CellEntity()
                    {
                        CellValue = dtInsuranceZCFZBltTable,
                        CellDataType = DataType.dtTable,
                        ParameterName = "PR_EightColTable"
                    });
                }

                //设置报表文件路径
                string path1l = AppDomain.CurrentDomain.BaseDirectory + @"PrintWindow\FinanceReports\RP_EightColReportTwo.rdlc";
                // Uses RP_EightColReportTwo.rdlc, while the guarantee balance sheet uses
                // PR_EightColReport.rdlc along with extra scalar parameter cells.
                AddRdlcToMemoryStream(path1l, dReportStream);
                // Registered under a fixed key, so a second call on the same dictionary throws
                // ArgumentException.
                listReport.Add("保险类资产负债表", new PrintPreviewEntity()
                {
                    ReportPath = path1l,
                    CellEntities = ldc,
                    ReportName = "保险类资产负债表"
                });
                return listReport;
            }
            catch (Exception ex)
            {
                // Rethrows the caught exception object to the caller.
                throw ex;
            }
        }

        /// <summary>
        /// 保险类利润表填充打印内容
        /// </summary>
        /// <param name="listReport">报表实体存放泛型集合</param>
        /// <param name="TabClass">实体类型--报表文件夹归类</param>
        /// <param name="rdgInsuranceLRB">保险类利润表所查询到的结果</param>
        /// <param name="reportDate">编审报告日</param>
        /// <param name="JZRQ">结账日期</param>
        /// <returns>最新填充了保险类利润表单内容的报表实体存放泛型集合</returns>
        public static Dictionary<string, PrintPreviewEntity> FillInsuranceLRB(Dictionary<string, PrintPreviewEntity> listReport,
            FinancePrintReportClassEntity TabClass, ReportDataGrid<InsuranceLRBEntity> rdgInsuranceLRB,
            DateTime reportDate, DateTime JZRQ, Dictionary<string, System.IO.MemoryStream> dReportStream)
        {
            // Same pattern, filling a two-half, four-value table from the profit statement
            // entities.
            try
            {
                List<CellEntity> ldc = new List<CellEntity>();

                //给表头赋值
                FillZCFZTableHeader(TabClass, ldc, reportDate, JZRQ);
                
                //保险类利润表数据
                var InsuranceLRB = rdgInsuranceLRB.DataSource;
                // Uses the FE_ZCFZBTable typed table, which FillInsuranceXJLLB and
                // FillGuaranteeLRJLRFPB also fill.
                dsFinancel.FE_ZCFZBTableDataTable dtInsuranceLRBltTable = new dsFinancel.FE_ZCFZBTableDataTable();
                if (InsuranceLRB.Count > 0)
                {
                    int i = 1;
                    foreach (InsuranceLRBEntity one in InsuranceLRB)
                    {
                            DataRow dataRow1 = dtInsuranceLRBltTable.NewRow();
                            // The left half takes Project, Field, SNJE and BQJE, and the right
                            // half takes their 1-suffixed counterparts. Here Project1 belongs to
                            // the right side, not the left.
                            dataRow1["Program1"] = one.Project;
                            dataRow1["Row1"] = one.Field;
                            // Data1 gets SNJE and Data2 gets BQJE, in that order; swapping the two
                            // lines swaps the printed columns.
                            dataRow1["Data1"] = one.SNJE;
                            dataRow1["Data2"] = one.BQJE;
                            dataRow1["Program2"] = one.Project1;
                            dataRow1["Row2"] = one.Field1;
                            // The third amount goes into the column named Date3, not Data3, and
                            // this string must match the typed table's column name exactly.
                            dataRow1["Date3"] = one.SNJE1;
                            dataRow1["Data4"] = one.BQJE1;

                            dtInsuranceLRBltTable.Rows.Add(dataRow1);
                            i++;
                    }
                    // Labelled PR_FourColTable, although the rows come from
                    // FE_ZCFZBTableDataTable; the cell stores this label string, not the table
                    // type.
                    ldc.Add(new CellEntity()
                    {
                        CellValue = dtInsuranceLRBltTable,
                        CellDataType = DataType.dtTable,
                        ParameterName = "PR_FourColTable"
                    });
                }

                //设置报表文件路径
                string path1l = AppDomain.CurrentDomain.BaseDirectory + @"PrintWindow\FinanceReports\PR_FourColReport.rdlc";
                // PR_FourColReport.rdlc is shared with the cash-flow and guarantee profit methods,
                // and each of them adds its own entry for it.
                AddRdlcToMemoryStream(path1l, dReportStream);
                // This key differs from the cash-flow key, so both reports can sit in one
                // dictionary even though they use the same template.
                listReport.Add("保险类利润表", new PrintPreviewEntity()
                {
                    ReportPath = path1l,
                    CellEntities = ldc,
                    ReportName = "保险类利润表"
                });
                return listReport;
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// 保险类现金流量表填充打印内容
        /// </summary>
        /// <param name="listReport">报表实体存放泛型集合</param>
        /// <param name="TabClass">实体类型--报表文件夹归类</param>
        /// <param name="rdgInsuranceXJLLB">保险类现金流量表所查询到的结果</param>
        /// <param name="reportDate">编审报告日</param>
        /// <param name="JZRQ">结账日期</param>
        /// <returns>最新填充了保险类现金流量表单内容的报表实体存放泛型集合</returns>
        public static Dictionary<string, PrintPreviewEntity> FillInsuranceXJLLB(Dictionary<string, PrintPreviewEntity> listReport,
            FinancePrintReportClassEntity TabClass, ReportDataGrid<InsuranceXJLLBEntity> rdgInsuranceXJLLB,
            DateTime reportDate, DateTime JZRQ, Dictionary<string, System.IO.MemoryStream> dReportStream)
        {
            // Same steps as FillInsuranceLRB; only the entity type and the report key differ.
            try
            {
                List<CellEntity> ldc = new List<CellEntity>();

                //给表头赋值
                FillZCFZTableHeader(TabClass, ldc, reportDate, JZRQ);
                
                //保险类现金流量表数据
                var InsuranceXJLLB = rdgInsuranceXJLLB.DataSource;
                dsFinancel.FE_ZCFZBTableDataTable dtInsuranceXJLLBltTable = new dsFinancel.FE_ZCFZBTableDataTable();
                if (InsuranceXJLLB.Count > 0)
                {
                    int i = 1;
                    foreach (InsuranceXJLLBEntity one in InsuranceXJLLB)
                    {
                            DataRow dataRow1 = dtInsuranceXJLLBltTable.NewRow();
                            // Same mapping as the profit statement: Project, Field, SNJE and BQJE
                            // on the left, and Project1, Field1, SNJE1 and BQJE1 on the right.
                            dataRow1["Program1"] = one.Project;
                            dataRow1["Row1"] = one.Field;
                            dataRow1["Data1"] = one.SNJE;
                            dataRow1["Data2"] = one.BQJE;
                            dataRow1["Program2"] = one.Project1;
                            dataRow1["Row2"] = one.Field1;
                            dataRow1["Date3"] = one.SNJE1;
                            dataRow1["Data4"] = one.BQJE1;

                            dtInsuranceXJLLBltTable.Rows.Add(dataRow1);
                            i++;
                    }
                    // Same PR_FourColTable label and table type as the insurance profit statement.
                    ldc.Add(new CellEntity()
                    {
                        CellValue = dtInsuranceXJLLBltTable,
                        CellDataType = DataType.dtTable,
                        ParameterName = "PR_FourColTable"
                    });
                }

                //设置报表文件路径
                string path1l = AppDomain.CurrentDomain.BaseDirectory + @"PrintWindow\FinanceReports\PR_FourColReport.rdlc";
                AddRdlcToMemoryStream(path1l, dReportStream);
                // This key is 保险现金流量表, without the 类 that the other insurance keys contain. Any
                // code that looks the entry up must use this exact string.
                listReport.Add("保险现金流量表", new PrintPreviewEntity()
                {
                    ReportPath = path1l,
                    CellEntities = ldc,
                    ReportName = "保险现金流量表"
                });
                return listReport;
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// 保险类所有者权益增减变动表填充打印内容
        /// </summary>
        /// <param name="listReport">报表实体存放泛型集合</param>
        /// <param name="TabClass">实体类型--报表文件夹归类</param>
        /// <param name="rdgInsuranceSYZQYBDB">保险类所有者权益增减变动表所查询到的结果</param>
        /// <param name="reportDate">编审报告日</param>
        /// <param name="JZRQ">结账日期</param>
        /// <returns>最新填充了保险类所有者权益增减变动表单内容的报表实体存放泛型集合</returns>
        public static Dictionary<string, PrintPreviewEntity> FillInsuranceSYZQYBDB(Dictionary<string, PrintPreviewEntity> listReport,
            FinancePrintReportClassEntity TabClass, 
                ReportDataGrid<InsuranceSYZQYBDBEntity> rdgInsuranceSYZQYBDB,
            DateTime reportDate, DateTime JZRQ, Dictionary<string, System.IO.MemoryStream> dReportStream)
        {
            try
            {
                // Mirrors FillBankSYZQYBDB step for step.
                List<CellEntity> ldc = new List<CellEntity>();

                //给表头赋值
                FillZCFZTableHeader(TabClass, ldc, reportDate, JZRQ);
               
                //保险类所有者权益增减变动表数据
                var InsuranceSYZQYBDB = rdgInsuranceSYZQYBDB.DataSource;
                // Same typed table and column mapping as FillBankSYZQYBDB; only the entity type
                // and the report key differ.
                dsFinancel.OwnerShipChangeTableDataTable dtInsuranceSYZQYBDBltTable = new dsFinancel.OwnerShipChangeTableDataTable();
                if (InsuranceSYZQYBDB.Count > 0)
                {
                    int i = 1;
                    foreach (InsuranceSYZQYBDBEntity one in InsuranceSYZQYBDB)
                    {
                           
                                DataRow dataRow1 = dtInsuranceSYZQYBDBltTable.NewRow();
                                dataRow1["Program"] = one.Project;
                                dataRow1["RowNumber"] = one.Field;
                                // BNJE_ values fill the columns suffixed 1.
                                dataRow1["PaidCapital1"] = one.BNJE_MGS_SSZB;
                                dataRow1["CapitalReserve1"] = one.BNJE_MGS_ZBGJ;
                                dataRow1["TreasuryStock1"] = one.BNJE_MGS_JKCG;
                                dataRow1["SurplusReserve1"] = one.BNJE_MGS_YYGJ;
                                dataRow1["AverageRiskReserve1"] = one.BNJE_MGS_YBFXZB;
                                dataRow1["RetainedEarnings1"] = one.BNJE_MGS_WFPLR;
                                dataRow1["Others1"] = one.BNJE_MGS_QT;
                                dataRow1["MinorityEquity1"] = one.BNJE_SSGDQY;
                                dataRow1["TotalEquities1"] = one.BNJE_SYZQYHJ;

                                // SNJE_ values fill the columns suffixed 2, in the same field
                                // order as the block above.
                                dataRow1["PaidCapital2"] = one.SNJE_MGS_SSZB;
                                dataRow1["CapitalReserve2"] = one.SNJE_MGS_ZBGJ;
                                dataRow1["TreasuryStock2"] = one.SNJE_MGS_JKCG;
                                dataRow1["SurplusReserve2"] = one.SNJE_MGS_YYGJ;
                                dataRow1["AverageRiskReserve2"] = one.SNJE_MGS_YBFXZB;
                                dataRow1["RetainedEarnings2"] = one.SNJE_MGS_WFPLR;
                                dataRow1["Others2"] = one.SNJE_MGS_QT;
                                dataRow1["MinorityEquity2"] = one.SNJE_SSGDQY;
                                dataRow1["TotalEquities2"] = one.SNJE_SYZQYHJ;

                                dtInsuranceSYZQYBDBltTable.Rows.Add(dataRow1);
                                i++;
                    }
                    // Same OwnerShipChangeTable label as the bank equity report.
                    ldc.Add(new CellEntity()
                    {
                        CellValue = dtInsuranceSYZQYBDBltTable,
                        CellDataType = DataType.dtTable,
                        ParameterName = "OwnerShipChangeTable"
                    });
                }

                //设置报表文件路径
                string path1l = AppDomain.CurrentDomain.BaseDirectory + @"PrintWindow\FinanceReports\OwnerShipChangeReport.rdlc";
                // Same OwnerShipChangeReport.rdlc template as the bank equity report.
                AddRdlcToMemoryStream(path1l, dReportStream);
                // This key differs from the bank key only in its prefix, so both equity reports
                // can coexist in one dictionary.
                listReport.Add("保险类所有者权益（或股东权益）增减变动表", new PrintPreviewEntity()
                {
                    ReportPath = path1l,
                    CellEntities = ldc,
                    ReportName = "保险类所有者权益（或股东权益）增减变动表"
                });
                return listReport;
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// 担保类资产负债表填充打印内容
        /// </summary>
        /// <param name="listReport">报表实体存放泛型集合</param>
        /// <param name="TabClass">实体类型--报表文件夹归类</param>
        /// <param name="rdgGuaranteeZCFZB">担保类资产负债表所查询到的结果</param>
        /// <param name="reportDate">编审报告日</param>
        /// <param name="JZRQ">结账日期</param>
        /// <returns>最新填充了担保类资产负债表单内容的报表实体存放泛型集合</returns>
        public static Dictionary<string, PrintPreviewEntity> FillGuaranteeZCFZB(Dictionary<string, PrintPreviewEntity> listReport,
            FinancePrintReportClassEntity TabClass, ReportDataGrid<GuaranteeZCFZBEntity> rdgGuaranteeZCFZB,
            DateTime reportDate, DateTime JZRQ, Dictionary<string, System.IO.MemoryStream> dReportStream)
        {
            try
            {
                // Unlike the other methods, this one adds scalar cells from items 50 and 51, which
                // land between the header cells and the table cell.
                List<CellEntity> ldc = new List<CellEntity>();

                //给表头赋值
                FillZCFZTableHeader(TabClass, ldc, reportDate, JZRQ);

                //担保类资产负债表数据
                var GuaranteeZCFZB = rdgGuaranteeZCFZB.DataSource;
                dsFinancel.PR_EightColTableDataTable dtPR_EightColTableltTable = new dsFinancel.PR_EightColTableDataTable();
                if (GuaranteeZCFZB.Count > 0)
                {
                    // i is the 1-based position of the current item in DataSource and decides
                    // where the item goes. Position 49 is dropped, positions 50 and 51 become
                    // parameter cells, and every other position becomes a table row. For example,
                    // 55 items give a 52-row table: items 1 to 48 and 52 to 55.
                    int i = 1;
                    foreach (GuaranteeZCFZBEntity one in GuaranteeZCFZB)
                    {
                        // The 49th item contributes nothing; only the counter moves on.
                        if (i == 49)
                        {
                            // Incrementing here keeps i equal to the next item's position for the
                            // checks that follow.
                            i++;
                        }
                        else if (i == 50)
                        {
                            // The 50th item is split into four dtNumDecimal1 cells. NCS1, NMS1,
                            // NCS2 and NMS2 feed P_ZQ_ZCFZB_NCS, P_ZQ_ZCFZB_SecuritiesValue,
                            // P_ZQ_ZCFZB_KHZJCK_NCS and P_ZQ_ZCFZB_ClientMoneyDeposit, in that
                            // order.
                            CellEntity cell9 = new CellEntity();
                            cell9.ParameterName = "P_ZQ_ZCFZB_NCS";
                            cell9.CellDataType = DataType.dtNumDecimal1;
                            cell9.CellValue = one.NCS1;
                            ldc.Add(cell9);
                            CellEntity cell10 = new CellEntity();
                            cell10.ParameterName = "P_ZQ_ZCFZB_SecuritiesValue";
                            cell10.CellDataType = DataType.dtNumDecimal1;
                            cell10.CellValue = one.NMS1;
                            ldc.Add(cell10);
                            CellEntity cell11 = new CellEntity();
                            cell11.ParameterName = "P_ZQ_ZCFZB_KHZJCK_NCS";
                            cell11.CellDataType = DataType.dtNumDecimal1;
                            cell11.CellValue = one.NCS2;
                            ldc.Add(cell11);
                            CellEntity cell12 = new CellEntity();
                            cell12.ParameterName = "P_ZQ_ZCFZB_ClientMoneyDeposit";
                            cell12.CellDataType = DataType.dtNumDecimal1;
                            cell12.CellValue = one.NMS2;
                            ldc.Add(cell12);
                            // Every branch must increment i; a branch that skipped it would shift
                            // the classification of every later item.
                            i++;
                        }
                        else if (i == 51)
                        {
                            // The 51st item fills P_ZQ_ZCFZB_DLYWZC_NCS,
                            // P_ZQ_ZCFZB_AgencyBusinessAssets, P_ZQ_ZCFZB_FJ_NCS and
                            // P_ZQ_ZCFZB_CustomersCover from NCS1, NMS1, NCS2 and NMS2.
                            CellEntity cell13 = new CellEntity();
                            cell13.ParameterName = "P_ZQ_ZCFZB_DLYWZC_NCS";
                            cell13.CellDataType = DataType.dtNumDecimal1;
                            cell13.CellValue = one.NCS1;
                            ldc.Add(cell13);
                            CellEntity cell14 = new CellEntity();
                            cell14.ParameterName = "P_ZQ_ZCFZB_AgencyBusinessAssets";
                            cell14.CellDataType = DataType.dtNumDecimal1;
                            cell14.CellValue = one.NMS1;
                            ldc.Add(cell14);
                            CellEntity cell15 = new CellEntity();
                            cell15.ParameterName = "P_ZQ_ZCFZB_FJ_NCS";
                            cell15.CellDataType = DataType.dtNumDecimal1;
                            cell15.CellValue = one.NCS2;
                            ldc.Add(cell15);
                            CellEntity cell16 = new CellEntity();
                            cell16.ParameterName = "P_ZQ_ZCFZB_CustomersCover";
                            cell16.CellDataType = DataType.dtNumDecimal1;
                            cell16.CellValue = one.NMS2;
                            ldc.Add(cell16);
                            i++;
                        }
                        else
                        {
                            // Positions outside 49 to 51 map to table rows exactly as in
                            // FillInsuranceZCFZB.
                            DataRow dataRow1 = dtPR_EightColTableltTable.NewRow();
                            dataRow1["Program1"] = one.Project1;
                            dataRow1["RowNumber1"] = one.Field1;
                            dataRow1["P1_Data1"] = one.NCS1;
                            dataRow1["P1_Data2"] = one.NMS1;
                            dataRow1["Program2"] = one.Project2;
                            dataRow1["RowNumber2"] = one.Field2;
                            dataRow1["P2_Data1"] = one.NCS2;
                            dataRow1["P2_Data2"] = one.NMS2;

                            dtPR_EightColTableltTable.Rows.Add(dataRow1);
                            i++;
                        }
                    }
                    // With 49 items or fewer no scalar cells are added, though an item at position
                    // 49 is still dropped. The table cell is added after the loop, so it follows
                    // any scalar cells in ldc.
                    ldc.Add(new CellEntity()
                    {
                        CellValue = dtPR_EightColTableltTable,
                        CellDataType = DataType.dtTable,
                        ParameterName = "PR_EightColTable"
                    });
                }

                //设置报表文件路径
                string path1l = AppDomain.CurrentDomain.BaseDirectory + @"PrintWindow\FinanceReports\PR_EightColReport.rdlc";
                // Loads PR_EightColReport.rdlc, not the RP_EightColReportTwo.rdlc template used by
                // the insurance balance sheet.
                AddRdlcToMemoryStream(path1l, dReportStream);
                // Fixed key; a second call with the same dictionary throws ArgumentException.
                listReport.Add("担保类资产负债表", new PrintPreviewEntity()
                {
                    ReportPath = path1l,
                    CellEntities = ldc,
                    ReportName = "担保类资产负债表"
                });
                return listReport;
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// 担保类利润及利润分配表填充打印内容
        /// </summary>
        /// <param name="listReport">报表实体存放泛型集合</param>
        /// <param name="TabClass">实体类型--报表文件夹归类</param>
        /// <param name="rdgGuaranteeLRJLRFPB">担保类利润及利润分配表所查询到的结果</param>
        /// <param name="reportDate">编审报告日</param>
        /// <param name="JZRQ">结账日期</param>
        /// <returns>最新填充了担保类利润及利润分配表单内容的报表实体存放泛型集合</returns>
        public static Dictionary<string, PrintPreviewEntity> FillGuaranteeLRJLRFPB(Dictionary<string, PrintPreviewEntity> listReport,
            FinancePrintReportClassEntity TabClass, 
            ReportDataGrid<GuaranteeLRJLRFPBEntity> rdgGuaranteeLRJLRFPB,
            DateTime reportDate, DateTime JZRQ, Dictionary<string, System.IO.MemoryStream> dReportStream)
        {
            try
            {
                // Same flow as the insurance profit statement, using a different entity type.
                List<CellEntity> ldc = new List<CellEntity>();

                //给表头赋值
                FillZCFZTableHeader(TabClass, ldc, reportDate, JZRQ);
                
                //担保类利润及利润分配表数据
                var GuaranteeLRJLRFPB = rdgGuaranteeLRJLRFPB.DataSource;
                // Uses FE_ZCFZBTable again, this time filled from the entity's Project, Field, SNS
                // and BNS properties.
                dsFinancel.FE_ZCFZBTableDataTable dtGuaranteeLRJLRFPBltTable = new dsFinancel.FE_ZCFZBTableDataTable();
                if (GuaranteeLRJLRFPB.Count > 0)
                {
                    int i = 1;
                    foreach (GuaranteeLRJLRFPBEntity one in GuaranteeLRJLRFPB)
                    {
                            DataRow dataRow1 = dtGuaranteeLRJLRFPBltTable.NewRow();
                            dataRow1["Program1"] = one.Project1;
                            dataRow1["Row1"] = one.Field1;
                            // Data1 takes SNS1 and Data2 takes BNS1; the right half repeats this
                            // with SNS2 in Date3 and BNS2 in Data4.
                            dataRow1["Data1"] = one.SNS1;
                            dataRow1["Data2"] = one.BNS1;
                            dataRow1["Program2"] = one.Project2;
                            dataRow1["Row2"] = one.Field2;
                            dataRow1["Date3"] = one.SNS2;
                            dataRow1["Data4"] = one.BNS2;

                            dtGuaranteeLRJLRFPBltTable.Rows.Add(dataRow1);
                            i++;
                    }
                    // Uses the PR_FourColTable label, the same as the two insurance four-column
                    // reports.
                    ldc.Add(new CellEntity()
                    {
                        CellValue = dtGuaranteeLRJLRFPBltTable,
                        CellDataType = DataType.dtTable,
                        ParameterName = "PR_FourColTable"
                    });
                }

                //设置报表文件路径
                string path1l = AppDomain.CurrentDomain.BaseDirectory + @"PrintWindow\FinanceReports\PR_FourColReport.rdlc";
                // Uses the same PR_FourColReport.rdlc as the insurance profit and cash-flow
                // reports.
                AddRdlcToMemoryStream(path1l, dReportStream);
                // Registered under its own key, so it can coexist with the insurance entries that
                // share its template.
                listReport.Add("担保类利润及利润分配表", new PrintPreviewEntity()
                {
                    ReportPath = path1l,
                    CellEntities = ldc,
                    ReportName = "担保类利润及利润分配表"
                });
                return listReport;
            }
            catch (Exception)
            {
                throw;
            }
        }


        /// <summary>
        /// 担保类所有者权益（或股东权益）增减变动表填充打印内容
        /// </summary>
        /// <param name="listReport">报表实体存放泛型集合</param>
        /// <param name="TabClass">实体类型--报表文件夹归类</param>
        /// <param name="rdgGuaranteeSYZQYZJBDB">担保类所有者权益（或股东权益）增减变动表所查询到的结果</param>
        /// <param name="reportDate">编审报告日</param>
        /// <param name="JZRQ">结账日期</param>
        /// <returns>最新填充了担保类所有者权益（或股东权益）增减变动表单内容的报表实体存放泛型集合</returns>
        public static Dictionary<string, PrintPreviewEntity> FillGuaranteeSYZQYZJBDB(Dictionary<string, PrintPreviewEntity> listReport,
            FinancePrintReportClassEntity TabClass, 
                ReportDataGrid<GuaranteeSYZQYZJBDBEntity> rdgGuaranteeSYZQYZJBDB,
            DateTime reportDate, DateTime JZRQ, Dictionary<string, System.IO.MemoryStream> dReportStream)
        {
            try
            {
                // The cell list is built the same way as in the other methods.
                List<CellEntity> ldc = new List<CellEntity>();

                //给表头赋值
                FillZCFZTableHeader(TabClass, ldc, reportDate, JZRQ);
               
                //担保类所有者权益（或股东权益）增减变动表数据
                var GuaranteeSYZQYZJBDB = rdgGuaranteeSYZQYZJBDB.DataSource;
                // A six-column table: each half has only a label, a row number and one amount.
                dsFinancel.PR_SexColTableDataTable dtGuaranteeSYZQYZJBDBltTable = new dsFinancel.PR_SexColTableDataTable();
                if (GuaranteeSYZQYZJBDB.Count > 0)
                {
                    int i = 1;
                    foreach (GuaranteeSYZQYZJBDBEntity one in GuaranteeSYZQYZJBDB)
                    {

                        DataRow dataRow1 = dtGuaranteeSYZQYZJBDBltTable.NewRow();
                        dataRow1["Program1"] = one.Project1;
                        dataRow1["RowNumber1"] = one.Field1;
                        // One amount per half: JE1 on the left and JE2 on the right.
                        dataRow1["P1_Data"] = one.JE1;
                        dataRow1["Program2"] = one.Project2;
                        dataRow1["RowNumber2"] = one.Field2;
                        dataRow1["P2_Data"] = one.JE2;

                        dtGuaranteeSYZQYZJBDBltTable.Rows.Add(dataRow1);
                        i++;
                    }
                    // Labelled PR_SexColTable, the same name as the typed table it carries.
                    ldc.Add(new CellEntity()
                    {
                        CellValue = dtGuaranteeSYZQYZJBDBltTable,
                        CellDataType = DataType.dtTable,
                        ParameterName = "PR_SexColTable"
                    });
                }

                //设置报表文件路径
                string path1l = AppDomain.CurrentDomain.BaseDirectory + @"PrintWindow\FinanceReports\PR_SexColReport.rdlc";
                // Among these methods, only this one loads PR_SexColReport.rdlc.
                AddRdlcToMemoryStream(path1l, dReportStream);
                listReport.Add("担保类所有者权益（或股东权益）增减变动表", new PrintPreviewEntity()
                {
                    ReportPath = path1l,
                    CellEntities = ldc,
                    ReportName = "担保类所有者权益（或股东权益）增减变动表"
                });
                // Returns the caller's dictionary with the guarantee equity entry added.
                return listReport;
            }
            catch (Exception)
            {
                throw;
            }
        }
    }
}
