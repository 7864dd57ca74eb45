/*
 * Turns finance-statement grid rows into printable report data. Each public method fills one
 * statement, for securities firms or for general enterprises, and adds it to the caller's
 * dictionary as a PrintPreviewEntity keyed by its display name. Every method runs the same
 * sequence: header cells from FillZCFZTableHeader, then a typed dsFinancel DataTable built row by
 * row from the grid's DataSource, then the .rdlc layout path passed to AddRdlcToMemoryStream with
 * the shared stream dictionary, and finally the new listReport entry. The caller owns both
 * dictionaries; each method changes them and returns the same listReport instance. Only the
 * securities balance sheet treats some rows specially, taking grid rows 40 to 43 out of the table
 * and turning them into named single-value cells.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using Mibeto.KJPT.Client.Commons;
using Mibeto.KJPT.ClientEntity;
using Mibeto.KJPT.ClientBLL;

namespace Mibeto.KJPT.Client.JRQY.PrintWindow
{
    public partial class ReportPrintClass
    {
        /// <summary>
        /// 填充证券类资产负债表
        /// </summary>
        public static Dictionary<string, PrintPreviewEntity> FillSecurityZCFZB(Dictionary<string, PrintPreviewEntity> listReport, FinancePrintReportClassEntity TabClass,
           ReportDataGrid<SecurityZCFZBEntity> rdgSecurityZCFZB, DateTime reportDate, DateTime JZRQ,
           Dictionary<string, System.IO.MemoryStream> dReportStream)
        {
            try
            {
                // Holds every value this report receives, in this order: header cells first, then
                // any named cells from grid rows 41–43 as they are met, and the eight-column table
                // last.
                List<CellEntity> ce = new List<CellEntity>();

                //添加表头
                FillZCFZTableHeader(TabClass, ce, reportDate, JZRQ);

                // DataSource is read once. A null list throws NullReferenceException at the Count
                // check below. An empty list skips the table cell, but the report is still
                // registered with header cells only.
                List<SecurityZCFZBEntity> dtGridData = rdgSecurityZCFZB.DataSource;
                // The column names used in the else branch (Program1, RowNumber1, P1_Data1 and so
                // on) must exist in this typed table's schema, because the DataRow indexer throws
                // ArgumentException for an unknown column name.
                dsFinancel.PR_EightColTableDataTable dt = new dsFinancel.PR_EightColTableDataTable();
                if (dtGridData.Count > 0)
                {
                    // intRow is the 1-based position of the current grid row and chooses the
                    // branch. Every branch increments it exactly once; if one branch did not,
                    // every later row would fall into that branch. Example: a 45-row grid gives 41
                    // table rows (rows 1–39 and 44–45), drops row 40, and turns rows 41–43 into
                    // ten named cells.
                    int intRow = 1;
                    foreach (SecurityZCFZBEntity zcfzEntity in dtGridData)
                    {
                        // Grid row 40 is only counted: it adds neither a table row nor a cell.
                        if (intRow == 40)
                        {
                            intRow++;
                        }
                        else if (intRow == 41)
                        {
                            // Row 41 becomes four scalar cells that the layout reads by name:
                            // NCYE1 and QMYE1 from the left half, then NCYE2 and QMYE2 from the
                            // right half.
                            CellEntity P_ZQ_ZCFZB_NCS = new CellEntity();
                            P_ZQ_ZCFZB_NCS.ParameterName = "P_ZQ_ZCFZB_NCS";
                            P_ZQ_ZCFZB_NCS.CellDataType = DataType.FinanceDataType;
                            P_ZQ_ZCFZB_NCS.CellValue = zcfzEntity.NCYE1;
                            ce.Add(P_ZQ_ZCFZB_NCS);

                            CellEntity P_ZQ_ZCFZB_SecuritiesValue = new CellEntity();
                            P_ZQ_ZCFZB_SecuritiesValue.ParameterName = "P_ZQ_ZCFZB_SecuritiesValue";//证券资产 期末余额
                            P_ZQ_ZCFZB_SecuritiesValue.CellDataType = DataType.FinanceDataType;
                            P_ZQ_ZCFZB_SecuritiesValue.CellValue = zcfzEntity.QMYE1;
                            ce.Add(P_ZQ_ZCFZB_SecuritiesValue);

                            CellEntity P_ZQ_ZCFZB_KHZJCK_NCS = new CellEntity();
                            P_ZQ_ZCFZB_KHZJCK_NCS.ParameterName = "P_ZQ_ZCFZB_KHZJCK_NCS";//客户资金存款 年初数
                            P_ZQ_ZCFZB_KHZJCK_NCS.CellDataType = DataType.FinanceDataType;
                            P_ZQ_ZCFZB_KHZJCK_NCS.CellValue = zcfzEntity.NCYE2;
                            ce.Add(P_ZQ_ZCFZB_KHZJCK_NCS);

                            CellEntity P_ZQ_ZCFZB_ClientMoneyDeposit = new CellEntity();
                            P_ZQ_ZCFZB_ClientMoneyDeposit.ParameterName = "P_ZQ_ZCFZB_ClientMoneyDeposit";//客户资金存款 期末余额
                            P_ZQ_ZCFZB_ClientMoneyDeposit.CellDataType = DataType.FinanceDataType;
                            P_ZQ_ZCFZB_ClientMoneyDeposit.CellValue = zcfzEntity.QMYE2;
                            ce.Add(P_ZQ_ZCFZB_ClientMoneyDeposit);
                            intRow++;
                        }
                        else if (intRow == 42)
                        {
                            // Row 42 follows the row 41 pattern under four other parameter names:
                            // NCYE1 and QMYE1 for the left pair, NCYE2 and QMYE2 for the right
                            // pair.
                            CellEntity P_ZQ_ZCFZB_DLYWZC_NCS = new CellEntity();
                            P_ZQ_ZCFZB_DLYWZC_NCS.ParameterName = "P_ZQ_ZCFZB_DLYWZC_NCS";//代理业务资产 年初数
                            P_ZQ_ZCFZB_DLYWZC_NCS.CellDataType = DataType.FinanceDataType;
                            P_ZQ_ZCFZB_DLYWZC_NCS.CellValue = zcfzEntity.NCYE1;
                            ce.Add(P_ZQ_ZCFZB_DLYWZC_NCS);

                            CellEntity P_ZQ_ZCFZB_AgencyBusinessAssets = new CellEntity();
                            P_ZQ_ZCFZB_AgencyBusinessAssets.ParameterName = "P_ZQ_ZCFZB_AgencyBusinessAssets";//代理业务资产 期末余额
                            P_ZQ_ZCFZB_AgencyBusinessAssets.CellDataType = DataType.FinanceDataType;
                            P_ZQ_ZCFZB_AgencyBusinessAssets.CellValue = zcfzEntity.QMYE1;
                            ce.Add(P_ZQ_ZCFZB_AgencyBusinessAssets);

                            CellEntity P_ZQ_ZCFZB_FJ_NCS = new CellEntity();
                            P_ZQ_ZCFZB_FJ_NCS.ParameterName = "P_ZQ_ZCFZB_FJ_NCS";
                            P_ZQ_ZCFZB_FJ_NCS.CellDataType = DataType.FinanceDataType;
                            P_ZQ_ZCFZB_FJ_NCS.CellValue = zcfzEntity.NCYE2;
                            ce.Add(P_ZQ_ZCFZB_FJ_NCS);

                            CellEntity P_ZQ_ZCFZB_CustomersCover = new CellEntity();
                            P_ZQ_ZCFZB_CustomersCover.ParameterName = "P_ZQ_ZCFZB_CustomersCover";
                            P_ZQ_ZCFZB_CustomersCover.CellDataType = DataType.FinanceDataType;
                            P_ZQ_ZCFZB_CustomersCover.CellValue = zcfzEntity.QMYE2;
                            ce.Add(P_ZQ_ZCFZB_CustomersCover);
                            intRow++;
                        }
                        else if (intRow == 43)
                        {
                            // Row 43 yields only two cells, from NCYE1 and QMYE1; this row's NCYE2
                            // and QMYE2 values are not passed to the report.
                            CellEntity P_ZQ_ZCFZB_AgencyBusinessDebt = new CellEntity();
                            P_ZQ_ZCFZB_AgencyBusinessDebt.ParameterName = "P_ZQ_ZCFZB_AgencyBusinessDebt";//代理业务负债 年初数
                            P_ZQ_ZCFZB_AgencyBusinessDebt.CellDataType = DataType.FinanceDataType;
                            P_ZQ_ZCFZB_AgencyBusinessDebt.CellValue = zcfzEntity.NCYE1;
                            ce.Add(P_ZQ_ZCFZB_AgencyBusinessDebt);

                            CellEntity P_ZQ_ZCFZB_NMS_DLYWFZ = new CellEntity();
                            P_ZQ_ZCFZB_NMS_DLYWFZ.ParameterName = "P_ZQ_ZCFZB_NMS_DLYWFZ";//代理业务负债 期末余额
                            P_ZQ_ZCFZB_NMS_DLYWFZ.CellDataType = DataType.FinanceDataType;
                            P_ZQ_ZCFZB_NMS_DLYWFZ.CellValue = zcfzEntity.QMYE1;
                            ce.Add(P_ZQ_ZCFZB_NMS_DLYWFZ);
                            intRow++;
                        }
                        else
                        {
                            // Each remaining grid row fills one table row. The left half goes into
                            // the columns ending in 1, with NCYE1 before QMYE1, and the right half
                            // into the columns ending in 2, with NCYE2 before QMYE2.
                            // FillGeneralZCFZB puts these two kinds of values in the reverse
                            // order.
                            DataRow rZCFZ = dt.NewRow();
                            rZCFZ["Program1"] = zcfzEntity.Project1;
                            rZCFZ["RowNumber1"] = zcfzEntity.Field1;
                            rZCFZ["P1_Data1"] = zcfzEntity.NCYE1;
                            rZCFZ["P1_Data2"] = zcfzEntity.QMYE1;
                            rZCFZ["Program2"] = zcfzEntity.Project2;
                            rZCFZ["RowNumber2"] = zcfzEntity.Field2;
                            rZCFZ["P2_Data1"] = zcfzEntity.NCYE2;
                            rZCFZ["P2_Data2"] = zcfzEntity.QMYE2;
                            dt.Rows.Add(rZCFZ);
                            intRow++;
                        }
                    }

                    // This cell is added only when the grid has rows, so an empty grid produces no
                    // PR_EightColTable cell. Because grid row 1 always takes the else branch, the
                    // table is never empty when it is added.
                    ce.Add(new CellEntity()
                    {
                        CellValue = dt,
                        CellDataType = DataType.DataTable,
                        ParameterName = "PR_EightColTable"
                    });

                }

                // The path is built from the application base directory, not the working
                // directory. The same string is both registered with AddRdlcToMemoryStream and
                // stored as ReportPath.
                var rdlcPathZCFZ = AppDomain.CurrentDomain.BaseDirectory + "PrintWindow\\FinanceReports\\PR_SecurityZCFZB.rdlc";
                AddRdlcToMemoryStream(rdlcPathZCFZ, dReportStream);

                // Dictionary.Add throws ArgumentException when the key already exists, so this
                // statement can be added only once to a given listReport.
                listReport.Add("证券类资产负债表",
                new PrintPreviewEntity()
                {
                    ReportPath = rdlcPathZCFZ,
                    CellEntities = ce,
                    ReportName = "证券类资产负债表"
                });
                // Returns the caller's own dictionary, not a copy, now holding the new entry.
                return listReport;


            }
            catch (Exception)
            {
                // A bare throw rethrows the same exception with its original stack trace, so the
                // caller sees exactly which step failed.
                throw;
            }
        }

        /// <summary>
        /// 填充证券类利润表
        /// </summary>
        public static Dictionary<string, PrintPreviewEntity> FillSecurityLRB(Dictionary<string, PrintPreviewEntity> listReport, FinancePrintReportClassEntity TabClass,
            ReportDataGrid<SecurityLRBEntity> rdgSecurityLRB, DateTime reportDate, DateTime JZRQ,
            Dictionary<string, System.IO.MemoryStream> dReportStream)
        {
            try
            {
                // Header cells go first, through the same FillZCFZTableHeader helper used by every
                // statement here, whatever its type.
                List<CellEntity> ce = new List<CellEntity>();
                FillZCFZTableHeader(TabClass, ce, reportDate, JZRQ);
                List<SecurityLRBEntity> dtSecurityLRB = rdgSecurityLRB.DataSource;
                // Uses the same typed table that FillGeneralZCFZB fills. The column names written
                // below, including Date3, must match this table's schema as they stand.
                dsFinancel.FE_ZCFZBTableDataTable dt = new dsFinancel.FE_ZCFZBTableDataTable();
                if (dtSecurityLRB.Count > 0)
                {
                    int intRow = 1;
                    foreach (SecurityLRBEntity lrbEntity in dtSecurityLRB)
                    {
                        // Each grid row becomes one table row. Project, Field, SNJE and BQJE go
                        // into Program1, Row1, Data1 and Data2; Project1, Field1, SNJE1 and BQJE1
                        // go into Program2, Row2, Date3 and Data4. SNJE comes before BQJE on both
                        // sides.
                        DataRow rSecurityLRB = dt.NewRow();
                        rSecurityLRB["Program1"] = (object)lrbEntity.Project;
                        rSecurityLRB["Row1"] = (object)lrbEntity.Field;
                        rSecurityLRB["Data1"] = (object)lrbEntity.SNJE;
                        rSecurityLRB["Data2"] = (object)lrbEntity.BQJE;
                        rSecurityLRB["Program2"] = (object)lrbEntity.Project1;
                        rSecurityLRB["Row2"] = (object)lrbEntity.Field1;
                        rSecurityLRB["Date3"] = (object)lrbEntity.SNJE1;
                        rSecurityLRB["Data4"] = (object)lrbEntity.BQJE1;
                        dt.Rows.Add(rSecurityLRB);
                        intRow++;
                    }
                    // FillSecurityXJLLB uses the same parameter name and the same layout file, so
                    // the two reports differ only in their rows and their dictionary key.
                    ce.Add(new CellEntity()
                    {
                        CellValue = dt,
                        CellDataType = DataType.DataTable,
                        ParameterName = "PR_FourColTable"
                    });
                }
                // Same layout file as the securities cash flow statement below.
                var rdlcPathLRB = AppDomain.CurrentDomain.BaseDirectory + "PrintWindow\\FinanceReports\\PR_FourColReport.rdlc";
                AddRdlcToMemoryStream(rdlcPathLRB, dReportStream);
                // This key differs from every other method's key, so this statement can sit in the
                // same listReport as any of them.
                listReport.Add("证券类利润表",
                    new PrintPreviewEntity()
                    {
                        ReportPath = rdlcPathLRB,
                        CellEntities = ce,
                        ReportName = "证券类利润表"
                    });
                return listReport;
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// 填充证券类现金流量表
        /// </summary>
        public static Dictionary<string, PrintPreviewEntity> FillSecurityXJLLB(Dictionary<string, PrintPreviewEntity> listReport, FinancePrintReportClassEntity TabClass,
            ReportDataGrid<SecurityXJLLBEntity> rdgSecurityXJLLB, DateTime reportDate, DateTime JZRQ,
            Dictionary<string, System.IO.MemoryStream> dReportStream)
        {
            try
            {
                List<CellEntity> ce = new List<CellEntity>();

                //添加表头
                FillZCFZTableHeader(TabClass, ce, reportDate, JZRQ);

                List<SecurityXJLLBEntity> dtGridData = rdgSecurityXJLLB.DataSource;
                // Same typed table and column mapping as FillSecurityLRB; only the grid entity
                // type differs.
                dsFinancel.FE_ZCFZBTableDataTable dt = new dsFinancel.FE_ZCFZBTableDataTable();
                if (dtGridData.Count > 0)
                {
                    int intRow = 1;
                    foreach (SecurityXJLLBEntity xjllbEntity in dtGridData)
                    {
                        // Columns map exactly as in FillSecurityLRB, with SNJE before BQJE on each
                        // side.
                        DataRow r = dt.NewRow();
                        r["Program1"] = (object)xjllbEntity.Project;
                        r["Row1"] = (object)xjllbEntity.Field;
                        r["Data1"] = (object)xjllbEntity.SNJE;
                        r["Data2"] = (object)xjllbEntity.BQJE;
                        r["Program2"] = (object)xjllbEntity.Project1;
                        r["Row2"] = (object)xjllbEntity.Field1;
                        r["Date3"] = (object)xjllbEntity.SNJE1;
                        r["Data4"] = (object)xjllbEntity.BQJE1;
                        dt.Rows.Add(r);
                        intRow++;
                    }
                    ce.Add(new CellEntity()
                    {
                        CellValue = dt,
                        CellDataType = DataType.DataTable,
                        ParameterName = "PR_FourColTable"
                    });

                }


                // This path equals the one FillSecurityLRB builds, so building both reports passes
                // the same path to AddRdlcToMemoryStream twice.
                var rdlcPathXJLLB = AppDomain.CurrentDomain.BaseDirectory + "PrintWindow\\FinanceReports\\PR_FourColReport.rdlc";
                AddRdlcToMemoryStream(rdlcPathXJLLB, dReportStream);

                // This key differs from FillSecurityLRB's, so both four-column securities reports
                // can be held in one listReport.
                listReport.Add("证券类现金流量表",
                new PrintPreviewEntity()
                {
                    ReportPath = rdlcPathXJLLB,
                    CellEntities = ce,
                    ReportName = "证券类现金流量表"
                });
                return listReport;
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// 填充证券类所有者权益（或股东权益）增减变动表
        /// </summary>
        public static Dictionary<string, PrintPreviewEntity> FillSecuritySYZQYBDB(Dictionary<string, PrintPreviewEntity> listReport, FinancePrintReportClassEntity TabClass,
            ReportDataGrid<SecuritySYZQYBDBEntity> rdgSecuritySYZQYBDB, DateTime reportDate, DateTime JZRQ,
            Dictionary<string, System.IO.MemoryStream> dReportStream)
        {
            try
            {
                List<CellEntity> ce = new List<CellEntity>();

                //添加表头
                FillZCFZTableHeader(TabClass, ce, reportDate, JZRQ);

                List<SecuritySYZQYBDBEntity> dtGridData = rdgSecuritySYZQYBDB.DataSource;

                // The table is wide and single-sided: each row has one Program and RowNumber, then
                // nine BNJE amounts in the columns ending in 1 and nine SNJE amounts in the
                // columns ending in 2.
                dsFinancel.OwnerShipChangeTableDataTable dt = new dsFinancel.OwnerShipChangeTableDataTable();
                if (dtGridData.Count > 0)
                {
                    int intRow = 1;
                    foreach (SecuritySYZQYBDBEntity bdbEntity in dtGridData)
                    {
                        // Each BNJE field and its SNJE counterpart land in matching columns. For
                        // example, BNJE_MGS_SSZB goes into PaidCapital1 and SNJE_MGS_SSZB into
                        // PaidCapital2, and so on through the totals BNJE_SYZQYHJ and SNJE_SYZQYHJ
                        // in TotalEquities1 and TotalEquities2.
                        DataRow r = dt.NewRow();
                        r["Program"] = (object)bdbEntity.Project;
                        r["RowNumber"] = (object)bdbEntity.Field;
                        r["PaidCapital1"] = (object)bdbEntity.BNJE_MGS_SSZB;
                        r["CapitalReserve1"] = (object)bdbEntity.BNJE_MGS_ZBGJ;
                        r["TreasuryStock1"] = (object)bdbEntity.BNJE_MGS_JKCG;
                        r["SurplusReserve1"] = (object)bdbEntity.BNJE_MGS_YYGJ;
                        r["AverageRiskReserve1"] = (object)bdbEntity.BNJE_MGS_YBFXZB;
                        r["RetainedEarnings1"] = (object)bdbEntity.BNJE_MGS_WFPLR;
                        r["Others1"] = (object)bdbEntity.BNJE_MGS_QT;
                        r["MinorityEquity1"] = (object)bdbEntity.BNJE_SSGDQY;
                        r["TotalEquities1"] = (object)bdbEntity.BNJE_SYZQYHJ;
                        r["PaidCapital2"] = (object)bdbEntity.SNJE_MGS_SSZB;
                        r["CapitalReserve2"] = (object)bdbEntity.SNJE_MGS_ZBGJ;
                        r["TreasuryStock2"] = (object)bdbEntity.SNJE_MGS_JKCG;
                        r["SurplusReserve2"] = (object)bdbEntity.SNJE_MGS_YYGJ;
                        r["AverageRiskReserve2"] = (object)bdbEntity.SNJE_MGS_YBFXZB;
                        r["RetainedEarnings2"] = (object)bdbEntity.SNJE_MGS_WFPLR;
                        r["Others2"] = (object)bdbEntity.SNJE_MGS_QT;
                        r["MinorityEquity2"] = (object)bdbEntity.SNJE_SSGDQY;
                        r["TotalEquities2"] = (object)bdbEntity.SNJE_SYZQYHJ;
                        dt.Rows.Add(r);
                        intRow++;
                    }
                    // The parameter name matches the typed table's name, OwnerShipChangeTable.
                    ce.Add(new CellEntity()
                    {
                        CellValue = dt,
                        CellDataType = DataType.DataTable,
                        ParameterName = "OwnerShipChangeTable"
                    });

                }
                // This layout file is used only by this method in this class.
                var rdlcPathBdb = AppDomain.CurrentDomain.BaseDirectory + "PrintWindow\\FinanceReports\\OwnerShipChangeReport.rdlc";
                AddRdlcToMemoryStream(rdlcPathBdb, dReportStream);
                // This key carries the securities prefix, so it never collides with the
                // general-enterprise equity statement key.
                listReport.Add("证券类所有者权益（或股东权益）增减变动表",
                new PrintPreviewEntity()
                {
                    ReportPath = rdlcPathBdb,
                    CellEntities = ce,
                    ReportName = "证券类所有者权益（或股东权益）增减变动表"
                });
                return listReport;

            }
            catch (Exception)
            {
                throw;
            }


        }

        /// <summary>
        /// 填充一般企业利润表
        /// </summary>
        public static Dictionary<string, PrintPreviewEntity> FillGeneralLRB(Dictionary<string, PrintPreviewEntity> listReport, FinancePrintReportClassEntity TabClass,
            ReportDataGrid<GeneralCorporateLRBEntity> rdgGeneralCorporateLRB, DateTime reportDate, DateTime JZRQ,
            Dictionary<string, System.IO.MemoryStream> dReportStream)
        {
            try
            {
                List<CellEntity> ce = new List<CellEntity>();

                //添加表头
                FillZCFZTableHeader(TabClass, ce, reportDate, JZRQ);

                List<GeneralCorporateLRBEntity> dtGridData = rdgGeneralCorporateLRB.DataSource;

                // A four-column, single-sided table: one project and row number per line, unlike
                // the two-sided securities income statement.
                dsFinancel.FE_FourTableDataTable dt = new dsFinancel.FE_FourTableDataTable();
                if (dtGridData.Count > 0)
                {
                    int intRow = 1;
                    foreach (GeneralCorporateLRBEntity lrbEntity in dtGridData)
                    {
                        // BQJE goes into Data1 and SQJE into Data2. The securities statements
                        // instead put SNJE in the first amount column.
                        DataRow r = dt.NewRow();
                        r["Program"] = (object)lrbEntity.Project;
                        r["Row"] = (object)lrbEntity.Field;
                        r["Data1"] = (object)lrbEntity.BQJE;
                        r["Data2"] = (object)lrbEntity.SQJE;
                        dt.Rows.Add(r);
                        intRow++;
                    }
                    ce.Add(new CellEntity()
                    {
                        CellValue = dt,
                        CellDataType = DataType.DataTable,
                        ParameterName = "FE_FourTable"
                    });
                }

                // The file name contains a space and a full-width underscore. The path is used
                // exactly as written, so the file on disk must carry these same characters.
                var rdlcPathLRB = AppDomain.CurrentDomain.BaseDirectory + "PrintWindow\\FinanceReports\\PR_FourColReport ＿FE.rdlc";
                AddRdlcToMemoryStream(rdlcPathLRB, dReportStream);
                // The key and ReportName are the same string, as in every method here.
                listReport.Add("利润表（一般企业）",
                    new PrintPreviewEntity()
                    {
                        ReportPath = rdlcPathLRB,
                        CellEntities = ce,
                        ReportName = "利润表（一般企业）"
                    });
                return listReport;
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// 填充一般企业现金流量表
        /// </summary>
        public static Dictionary<string, PrintPreviewEntity> FillGeneralXJLLB(Dictionary<string, PrintPreviewEntity> listReport, FinancePrintReportClassEntity TabClass,
            ReportDataGrid<GeneralCorporateXJLLBEntity> rdgGeneralCorporateXJLLB, DateTime reportDate, DateTime JZRQ,
            Dictionary<string, System.IO.MemoryStream> dReportStream)
        {
            try
            {
                List<CellEntity> ce = new List<CellEntity>();
                FillZCFZTableHeader(TabClass, ce, reportDate, JZRQ);

                List<GeneralCorporateXJLLBEntity> dtGridData = rdgGeneralCorporateXJLLB.DataSource;

                // Both tables have the same four columns; the layout receives the statement in two
                // parts, split at a fixed grid position.
                dsFinancel.FE_XJLLB_YBQY_1DataTable dt1 = new dsFinancel.FE_XJLLB_YBQY_1DataTable();
                dsFinancel.FE_XJLLB_YBQY_2DataTable dt2 = new dsFinancel.FE_XJLLB_YBQY_2DataTable();

                if (dtGridData.Count > 0)
                {
                    // Unlike most counters here, intRow decides the split. It is incremented after
                    // either branch, so it always equals the 1-based grid position.
                    int intRow = 1;
                    foreach (GeneralCorporateXJLLBEntity xjllbEntity in dtGridData)
                    {
                        // The first 38 grid rows go into dt1 and the rest into dt2. For example, a
                        // 50-row grid puts rows 1–38 into dt1 and rows 39–50 into dt2.
                        if (intRow < 39)
                        {
                            // Both branches copy Project, Field, BQJE and SNJE into Program1,
                            // Row1, Data1 and Data2; only the target table differs.
                            DataRow r = dt1.NewRow();
                            r["Program1"] = (object)xjllbEntity.Project;
                            r["Row1"] = (object)xjllbEntity.Field;
                            r["Data1"] = (object)xjllbEntity.BQJE;
                            r["Data2"] = (object)xjllbEntity.SNJE;
                            dt1.Rows.Add(r);
                        }
                        else
                        {
                            DataRow r = dt2.NewRow();
                            r["Program1"] = (object)xjllbEntity.Project;
                            r["Row1"] = (object)xjllbEntity.Field;
                            r["Data1"] = (object)xjllbEntity.BQJE;
                            r["Data2"] = (object)xjllbEntity.SNJE;
                            dt2.Rows.Add(r);
                        }
                        intRow++;
                    }
                    // Both tables are handed to the report, as FE_XJLLB_YBQY_1 and FE_XJLLB_YBQY_2.
                    ce.Add(new CellEntity()
                    {
                        CellValue = dt1,
                        CellDataType = DataType.DataTable,
                        ParameterName = "FE_XJLLB_YBQY_1"
                    });
                    // dt2 is added even when the grid has 38 rows or fewer, in which case it has
                    // no rows. Both table cells are left out only when the grid is empty.
                    ce.Add(new CellEntity()
                    {
                        CellValue = dt2,
                        CellDataType = DataType.DataTable,
                        ParameterName = "FE_XJLLB_YBQY_2"
                    });
                }

                // Layout that receives the two split tables.
                var rdlcPathXJLLB = AppDomain.CurrentDomain.BaseDirectory + "PrintWindow\\FinanceReports\\PR_XJLLB_FE_YBQY.rdlc";
                AddRdlcToMemoryStream(rdlcPathXJLLB, dReportStream);
                // This key is distinct from the securities cash flow key, so both can be held in
                // one listReport.
                listReport.Add("现金流量表（一般企业）",
                new PrintPreviewEntity()
                {
                    ReportPath = rdlcPathXJLLB,
                    CellEntities = ce,
                    ReportName = "现金流量表（一般企业）"
                });
                return listReport;
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// 填充一般企业所有者权益（或股东权益）增减变动表
        /// </summary>
        public static Dictionary<string, PrintPreviewEntity> FillGeneralSYZQYBDB(Dictionary<string, PrintPreviewEntity> listReport, FinancePrintReportClassEntity TabClass,
            ReportDataGrid<GeneralCorporateSYZQYBDBEntity> rdgGeneralCorporateSYZQYBDB, DateTime reportDate, DateTime JZRQ,
            Dictionary<string, System.IO.MemoryStream> dReportStream)
        {
            try
            {
                List<CellEntity> ce = new List<CellEntity>();
                FillZCFZTableHeader(TabClass, ce, reportDate, JZRQ);

                List<GeneralCorporateSYZQYBDBEntity> dtGridData = rdgGeneralCorporateSYZQYBDB.DataSource;

                // Six amount columns per side (SSZB, ZBGJ, KCG, YYGJ, WFPLR and SYZQYHJ), with
                // suffix 1 for BNJE fields and suffix 2 for SNJE fields. The entity's JKCG fields
                // go into the KCG columns.
                dsFinancel.FE_SYZQYBDBTableDataTable dt = new dsFinancel.FE_SYZQYBDBTableDataTable();
                if (dtGridData.Count > 0)
                {
                    int intRow = 1;
                    foreach (GeneralCorporateSYZQYBDBEntity bdbEntity in dtGridData)
                    {
                        // One table row per grid row, with no rows skipped or split.
                        DataRow r = dt.NewRow();
                        r["Program1"] = (object)bdbEntity.Project;
                        r["Row"] = (object)bdbEntity.Field;
                        r["SSZB1"] = (object)bdbEntity.BNJE_SSZB;
                        r["ZBGJ1"] = (object)bdbEntity.BNJE_ZBGJ;
                        r["KCG1"] = (object)bdbEntity.BNJE_JKCG;
                        r["YYGJ1"] = (object)bdbEntity.BNJE_YYGJ;
                        r["WFPLR1"] = (object)bdbEntity.BNJE_WFPLR;
                        r["SYZQYHJ1"] = (object)bdbEntity.BNJE_SYZQYHJ;
                        r["SSZB2"] = (object)bdbEntity.SNJE_SSZB;
                        r["ZBGJ2"] = (object)bdbEntity.SNJE_ZBGJ;
                        r["KCG2"] = (object)bdbEntity.SNJE_JKCG;
                        r["YYGJ2"] = (object)bdbEntity.SNJE_YYGJ;
                        r["WFPLR2"] = (object)bdbEntity.SNJE_WFPLR;
                        r["SYZQYHJ2"] = (object)bdbEntity.SNJE_SYZQYHJ;
                        dt.Rows.Add(r);
                        intRow++;
                    }
                    ce.Add(new CellEntity()
                    {
                        CellValue = dt,
                        CellDataType = DataType.DataTable,
                        ParameterName = "FE_SYZQYBDBTable"
                    });

                }

                // This layout differs from the one used by FillGeneralSYZQYBDB1, although both
                // methods register under the same key.
                var rdlcPathBdb = AppDomain.CurrentDomain.BaseDirectory + "PrintWindow\\FinanceReports\\FE_SYZQYBDB_YBQY.rdlc";
                AddRdlcToMemoryStream(rdlcPathBdb, dReportStream);

                // Uses the same key as FillGeneralSYZQYBDB1, so only one of the two can be added
                // to a given listReport; a second Add with this key throws ArgumentException.
                listReport.Add("所有者权益变动表（一般企业）",
                    new PrintPreviewEntity()
                    {
                        ReportPath = rdlcPathBdb,
                        CellEntities = ce,
                        ReportName = "所有者权益变动表（一般企业）"
                    });
                return listReport;
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// 填充一般企业所有者权益（或股东权益）增减变动表
        /// </summary>
        public static Dictionary<string, PrintPreviewEntity> FillGeneralSYZQYBDB1(Dictionary<string, PrintPreviewEntity> listReport, FinancePrintReportClassEntity TabClass,
            ReportDataGrid<GeneralCorporateSYZQYBDB_NBEntity> rdgGeneralCorporateSYZQYBDB, DateTime reportDate, DateTime JZRQ,
            Dictionary<string, System.IO.MemoryStream> dReportStream)
        {
            try
            {
                List<CellEntity> ce = new List<CellEntity>();
                FillZCFZTableHeader(TabClass, ce, reportDate, JZRQ);

                List<GeneralCorporateSYZQYBDB_NBEntity> dtGridData = rdgGeneralCorporateSYZQYBDB.DataSource;

                // Has the same twelve amount columns as FillGeneralSYZQYBDB, plus BNJEQTZHSY and
                // SNJEQTZHSY.
                dsFinancel.FE_SYZQYBDBTableNEWDataTable dt = new dsFinancel.FE_SYZQYBDBTableNEWDataTable();
                if (dtGridData.Count > 0)
                {
                    int intRow = 1;
                    foreach (GeneralCorporateSYZQYBDB_NBEntity bdbEntity in dtGridData)
                    {
                        DataRow r = dt.NewRow();
                        r["Program1"] = (object)bdbEntity.Project;
                        r["Row"] = (object)bdbEntity.Field;
                        r["SSZB1"] = (object)bdbEntity.BNJE_SSZB;
                        r["ZBGJ1"] = (object)bdbEntity.BNJE_ZBGJ;
                        r["KCG1"] = (object)bdbEntity.BNJE_JKCG;
                        r["YYGJ1"] = (object)bdbEntity.BNJE_YYGJ;
                        r["WFPLR1"] = (object)bdbEntity.BNJE_WFPLR;
                        r["SYZQYHJ1"] = (object)bdbEntity.BNJE_SYZQYHJ;
                        r["SSZB2"] = (object)bdbEntity.SNJE_SSZB;
                        r["ZBGJ2"] = (object)bdbEntity.SNJE_ZBGJ;
                        r["KCG2"] = (object)bdbEntity.SNJE_JKCG;
                        r["YYGJ2"] = (object)bdbEntity.SNJE_YYGJ;
                        r["WFPLR2"] = (object)bdbEntity.SNJE_WFPLR;
                        r["SYZQYHJ2"] = (object)bdbEntity.SNJE_SYZQYHJ;
                        // The two extra columns take BNJE_QTZHSY and SNJE_QTZHSY. The grid entity
                        // is GeneralCorporateSYZQYBDB_NBEntity, not the type FillGeneralSYZQYBDB
                        // reads.
                        r["BNJEQTZHSY"] = (object)bdbEntity.BNJE_QTZHSY;
                        r["SNJEQTZHSY"] = (object)bdbEntity.SNJE_QTZHSY;
                        dt.Rows.Add(r);
                        intRow++;
                    }
                    // The parameter name puts NEW in a different place from the type name
                    // FE_SYZQYBDBTableNEW, so it cannot be derived from the type and must be kept
                    // exactly as written.
                    ce.Add(new CellEntity()
                    {
                        CellValue = dt,
                        CellDataType = DataType.DataTable,
                        ParameterName = "FE_SYZQYBDBNEWTable"
                    });

                }

                // This layout file is separate from the one FillGeneralSYZQYBDB registers.
                var rdlcPathBdb = AppDomain.CurrentDomain.BaseDirectory + "PrintWindow\\FinanceReports\\FE_SYZQYBDB_YBQY_NEW.rdlc";
                AddRdlcToMemoryStream(rdlcPathBdb, dReportStream);

                // Same key and ReportName as FillGeneralSYZQYBDB; a caller must pick one of the
                // two methods for each listReport.
                listReport.Add("所有者权益变动表（一般企业）",
                    new PrintPreviewEntity()
                    {
                        ReportPath = rdlcPathBdb,
                        CellEntities = ce,
                        ReportName = "所有者权益变动表（一般企业）"
                    });
                return listReport;
            }
            catch (Exception)
            {
                throw;
            }
        }
        /// <summary>
        /// 打印一般企业资产负债表
        /// </summary>
        public static Dictionary<string, PrintPreviewEntity> FillGeneralZCFZB(Dictionary<string, PrintPreviewEntity> listReport, FinancePrintReportClassEntity TabClass,
            ReportDataGrid<GeneralCorporateZCFZBEntity> dgGeneralCorporateZCFZB, DateTime reportDate, DateTime JZRQ,
            Dictionary<string, System.IO.MemoryStream> dReportStream)
        {
            try
            {
                List<CellEntity> ce = new List<CellEntity>();
                //添加表头
                FillZCFZTableHeader(TabClass, ce, reportDate, JZRQ);
                List<GeneralCorporateZCFZBEntity> dtGridData = dgGeneralCorporateZCFZB.DataSource;
                // Same typed table as the securities income and cash flow statements, but bound
                // under FE_ZCFZBTable and paired with a different layout.
                dsFinancel.FE_ZCFZBTableDataTable dt = new dsFinancel.FE_ZCFZBTableDataTable();
                if (dtGridData.Count > 0)
                {
                    int intRow = 1;
                    foreach (GeneralCorporateZCFZBEntity zcfzEntity in dtGridData)
                    {
                        DataRow rZCFZ = dt.NewRow();
                        // Asset and GDQY are trimmed before they are stored. A null in either
                        // throws NullReferenceException here, which the catch rethrows, and the
                        // report is never added.
                        rZCFZ["Program1"] = (object)zcfzEntity.Asset.Trim();
                        rZCFZ["Row1"] = (object)zcfzEntity.Field1;
                        // On each side, QMYE comes before NCYE: Data1 and Date3 get QMYE1 and
                        // QMYE2, while Data2 and Data4 get NCYE1 and NCYE2. FillSecurityZCFZB puts
                        // NCYE first.
                        rZCFZ["Data1"] = (object)zcfzEntity.QMYE1;
                        rZCFZ["Data2"] = (object)zcfzEntity.NCYE1;
                        rZCFZ["Program2"] = (object)zcfzEntity.GDQY.Trim();
                        rZCFZ["Row2"] = (object)zcfzEntity.Field2;
                        rZCFZ["Date3"] = (object)zcfzEntity.QMYE2;
                        rZCFZ["Data4"] = (object)zcfzEntity.NCYE2;
                        dt.Rows.Add(rZCFZ);
                        intRow++;
                    }
                    // Added only when the grid has rows; otherwise the report carries header cells
                    // alone.
                    ce.Add(new CellEntity()
                    {
                        CellValue = dt,
                        CellDataType = DataType.DataTable,
                        ParameterName = "FE_ZCFZBTable"
                    });

                }
                // The layout path is built from the base directory in the same way as every other
                // statement here.
                var rdlcPathZCFZ = AppDomain.CurrentDomain.BaseDirectory + "PrintWindow\\FinanceReports\\PR_ZCFZB_FE.rdlc";
                AddRdlcToMemoryStream(rdlcPathZCFZ, dReportStream);

                // This key is distinct from the securities balance sheet key, so both balance
                // sheets can be added to one listReport.
                listReport.Add("资产负债表（一般企业）",
                   new PrintPreviewEntity()
                   {
                       ReportPath = rdlcPathZCFZ,
                       CellEntities = ce,
                       ReportName = "资产负债表（一般企业）"
                   });

                // Returns the same dictionary the caller passed in, now holding this statement as
                // well.
                return listReport;
            }
            catch (Exception)
            {
                throw;
            }
        }
    }
}
