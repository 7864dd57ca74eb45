/*
 * Turns rows of financial-statement grids into typed DataTables and registers each statement as a
 * print-preview entry, keyed by its Chinese report title. All ten public static methods follow the
 * same order. Each builds a fresh cell list and hands it, with the report and cut-off dates, to
 * FillZCFZTableHeader. It then copies every grid entity's properties into a new row of a typed
 * table and adds that table as a DataTable cell. Last, it adds a PrintPreviewEntity with the RDLC
 * resource path to the caller's dictionary and returns that same dictionary. The dictionary passed
 * in is the only state the methods share. Each method adds one key, so the methods can be chained
 * on one dictionary, but a title added twice makes Dictionary.Add throw.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Controls;
using Mibeto.KJPT.ClientEntity;
using Mibeto.KJPT.Client.GeneralWindow.PrintWindow.dsFinancel;
 

namespace Mibeto.KJPT.Client
{
    /// <summary>
    /// 报表打印业务类；依据当前节点填充其打印报表所需数据
    /// </summary>
    public partial class ReportPrintClass
    {
        #region "证券类小企业会计准则财务表"
        /// <summary>
        /// 证券类现金流量表
        /// </summary>
        /// <param name="listReport"></param>
        /// <param name="TabClass"></param>
        /// <param name="rdgSecurityXJLLB"></param>
        /// <param name="reportDate"></param>
        /// <param name="JZRQ"></param>
        /// <returns></returns>
        public static Dictionary<string, PrintPreviewEntity> FillSecurityXJLLB(Dictionary<string, PrintPreviewEntity> listReport, FinancePrintReportClassEntity TabClass, ReportDataGrid<SecurityXJLLBEntity> rdgSecurityXJLLB, DateTime reportDate, DateTime JZRQ)
        {
            // The catch uses a bare throw, so any exception reaches the caller with its original
            // stack trace. The dictionary insert is the last step, so a failure earlier leaves
            // listReport without an entry for this report.
            try
            {

                // This list becomes CellEntities of the preview entry. It is created per call, so
                // no two reports share cells, and anything FillZCFZTableHeader appends comes
                // before the data-table cell added below.
                List<CellEntity> listCellEntity = new List<CellEntity>();

                //获取表头的值
                FillZCFZTableHeader(TabClass, listCellEntity, reportDate, JZRQ);
                // The grid's DataSource list is used directly and must not be null, because its
                // Count is read next.
                List<SecurityXJLLBEntity> listSecurityXJLLBEntity = rdgSecurityXJLLB.DataSource;
                // FE_ZCFZBTable has a left item (Program1, Row1, Data1, Data2) and a right item
                // (Program2, Row2, Date3, Data4). FillGeneralZCFZB fills the same table type.
                FE_ZCFZBTableDataTable dtFE_PR_FourCol = new FE_ZCFZBTableDataTable();
                // An empty grid adds no table cell, but the report entry below is still added, so
                // that preview gets only what the header fill supplied.
                if (listSecurityXJLLBEntity.Count > 0)
                {
                    int RowNumber = 1;
                    // Each entity becomes exactly one row, in grid order, and fills both halves.
                    // For example, 20 entities give a 20-row table in which every row shows two
                    // statement lines side by side.
                    foreach (SecurityXJLLBEntity security in listSecurityXJLLBEntity)
                    {
                        DataRow drFE_PR_FourCol = dtFE_PR_FourCol.NewRow();
                        drFE_PR_FourCol["Program1"] = security.Project;
                        drFE_PR_FourCol["Row1"] = security.Field;
                        // Here Data1 takes SNJE and Data2 takes BQJE, and the right half repeats
                        // that order with SNJE1 and BQJE1. FillGeneralLRB and FillGeneralXJLLB put
                        // BQJE in Data1 instead.
                        drFE_PR_FourCol["Data1"] = security.SNJE;
                        drFE_PR_FourCol["Data2"] = security.BQJE;
                        drFE_PR_FourCol["Program2"] = security.Project1;
                        drFE_PR_FourCol["Row2"] = security.Field1;
                        // The indexer looks columns up by name, so "Date3" must match the table's
                        // column exactly. A name the table lacks makes the indexer throw
                        // ArgumentException.
                        drFE_PR_FourCol["Date3"] = security.SNJE1;
                        drFE_PR_FourCol["Data4"] = security.BQJE1;

                        // NewRow only creates a row with the table's schema; it is not part of the
                        // table until Rows.Add, so without this line the table would stay empty.
                        dtFE_PR_FourCol.Rows.Add(drFE_PR_FourCol);
                        RowNumber++;
                    }
                    // The filled table goes into the cell list as a DataTable-typed cell named
                    // PR_FourColTable.
                    listCellEntity.Add(new CellEntity()
                    {
                        CellValue = dtFE_PR_FourCol,
                        CellDataType = DataType.DataTable,
                        ParameterName = "PR_FourColTable"
                    });
                }
                // Dictionary.Add throws ArgumentException on an existing key, so a second call
                // with the same dictionary fails here. The key and ReportName are the same title
                // string.
                listReport.Add("证券类现金流量表", new PrintPreviewEntity()
                {
                    ReportPath = "Mibeto.KJPT.Client.GeneralWindow.PrintWindow.FinanceReports.PR_FourColReport.rdlc",
                    CellEntities = listCellEntity,
                    ReportName = "证券类现金流量表"
                });

                // Returns the same dictionary instance that was passed in, now holding one more
                // entry.
                return listReport;
            }
            catch (Exception)
            {
                // The exception is rethrown unchanged; nothing is logged or undone here.
                throw;
            }
        }
        /// <summary>
        /// 证券类所有者权益变动表
        /// </summary>
        /// <param name="listReport"></param>
        /// <param name="TabClass"></param>
        /// <param name="rdgSecuritySYZQYBDB"></param>
        /// <param name="reportDate"></param>
        /// <param name="JZRQ"></param>
        /// <returns></returns>
        public static Dictionary<string, PrintPreviewEntity> FillSecuritySYZQYBDB(Dictionary<string, PrintPreviewEntity> listReport, FinancePrintReportClassEntity TabClass, ReportDataGrid<SecuritySYZQYBDBEntity> rdgSecuritySYZQYBDB, DateTime reportDate, DateTime JZRQ)
        {
            try
            {

                List<CellEntity> listCellEntity = new List<CellEntity>();

                //获取表头的值
                FillZCFZTableHeader(TabClass, listCellEntity, reportDate, JZRQ);
                // As in the other methods, DataSource must be non-null; an empty list skips the
                // table cell but still registers the report.
                List<SecuritySYZQYBDBEntity> listSecuritySYZQYBDBEntity = rdgSecuritySYZQYBDB.DataSource;
                // This table type is referenced through its full dsPrintVAT namespace path rather
                // than through the imported namespaces.
                Mibeto.KJPT.Client.GeneralWindow.PrintWindow.dsPrintVAT.OwnerShipChangeTableDataTable dtOwnerShipChange = new Mibeto.KJPT.Client.GeneralWindow.PrintWindow.dsPrintVAT.OwnerShipChangeTableDataTable();
                if (listSecuritySYZQYBDBEntity.Count > 0)
                {
                    int RowNumber = 1;
                    foreach (SecuritySYZQYBDBEntity security in listSecuritySYZQYBDBEntity)
                    {
                        DataRow drOwnerShipChange = dtOwnerShipChange.NewRow();
                        // The amounts come in two blocks of nine columns, each ending with
                        // minority equity and the total. Columns with suffix 1 take the BNJE_
                        // properties and those with suffix 2 take the SNJE_ properties.
                        drOwnerShipChange["Program"] = security.Project;
                        // The RowNumber column receives the entity's Field value, not the local
                        // loop counter.
                        drOwnerShipChange["RowNumber"] = security.Field;
                        drOwnerShipChange["PaidCapital1"] = security.BNJE_MGS_SSZB;
                        drOwnerShipChange["CapitalReserve1"] = security.BNJE_MGS_ZBGJ;
                        drOwnerShipChange["TreasuryStock1"] = security.BNJE_MGS_JKCG;
                        drOwnerShipChange["SurplusReserve1"] = security.BNJE_MGS_YYGJ;
                        drOwnerShipChange["AverageRiskReserve1"] = security.BNJE_MGS_YBFXZB;
                        drOwnerShipChange["RetainedEarnings1"] = security.BNJE_MGS_WFPLR;
                        drOwnerShipChange["Others1"] = security.BNJE_MGS_QT;
                        drOwnerShipChange["MinorityEquity1"] = security.BNJE_SSGDQY;
                        drOwnerShipChange["TotalEquities1"] = security.BNJE_SYZQYHJ;
                        drOwnerShipChange["PaidCapital2"] = security.SNJE_MGS_SSZB;
                        drOwnerShipChange["CapitalReserve2"] = security.SNJE_MGS_ZBGJ;
                        drOwnerShipChange["TreasuryStock2"] = security.SNJE_MGS_JKCG;
                        drOwnerShipChange["SurplusReserve2"] = security.SNJE_MGS_YYGJ;
                        drOwnerShipChange["AverageRiskReserve2"] = security.SNJE_MGS_YBFXZB;
                        drOwnerShipChange["RetainedEarnings2"] = security.SNJE_MGS_WFPLR;
                        drOwnerShipChange["Others2"] = security.SNJE_MGS_QT;
                        drOwnerShipChange["MinorityEquity2"] = security.SNJE_SSGDQY;
                        drOwnerShipChange["TotalEquities2"] = security.SNJE_SYZQYHJ;

                        // One table row per grid entity, kept in grid order.
                        dtOwnerShipChange.Rows.Add(drOwnerShipChange);
                        RowNumber++;
                    }
                    // Added as a DataTable cell named OwnerShipChangeTable.
                    listCellEntity.Add(new CellEntity()
                    {
                        CellValue = dtOwnerShipChange,
                        CellDataType = DataType.DataTable,
                        ParameterName = "OwnerShipChangeTable"
                    });
                }
                // The key uses full-width parentheses （ ）, so code that looks this entry up by
                // string must use the same characters.
                listReport.Add("证券类所有者权益（或股东权益）增减变动表", new PrintPreviewEntity()
                {
                    ReportPath = "Mibeto.KJPT.Client.GeneralWindow.PrintWindow.FinanceReports.OwnerShipChangeReport.rdlc",
                    CellEntities = listCellEntity,
                    ReportName = "证券类所有者权益（或股东权益）增减变动表"
                });

                return listReport;
            }
            catch (Exception)
            {
                throw;
            }
        }

        #endregion

        #region "一般企业小企业会计准则财务表"
        /// <summary>
        /// 一般企业利润表
        /// </summary>
        /// <param name="listReport"></param>
        /// <param name="TabClass"></param>
        /// <param name="rdgGeneralCorporateLRB"></param>
        /// <param name="reportDate"></param>
        /// <param name="JZRQ"></param>
        /// <returns></returns>
        public static Dictionary<string, PrintPreviewEntity> FillGeneralLRB(Dictionary<string, PrintPreviewEntity> listReport, FinancePrintReportClassEntity TabClass, ReportDataGrid<GeneralCorporateLRBEntity> rdgGeneralCorporateLRB, DateTime reportDate, DateTime JZRQ)
        {
            try
            {

                List<CellEntity> listCellEntity = new List<CellEntity>();
                //获取表头的值
                FillZCFZTableHeader(TabClass, listCellEntity, reportDate, JZRQ);
                
                List<GeneralCorporateLRBEntity> listGeneralCorporateLRBEntity = rdgGeneralCorporateLRB.DataSource;
                // FE_FourTable has four filled columns: Program, Row, Data1 and Data2.
                // FillGeneralLRB and all four small-enterprise methods below use this table type.
                FE_FourTableDataTable dtFE_Four = new FE_FourTableDataTable();
                if (listGeneralCorporateLRBEntity.Count > 0)
                {
                    int RowNumber = 1;
                    foreach (GeneralCorporateLRBEntity general in listGeneralCorporateLRBEntity)
                    {
                        DataRow drFE_Four = dtFE_Four.NewRow();
                        drFE_Four["Program"] = general.Project;
                        drFE_Four["Row"] = general.Field;
                        // Data1 takes BQJE and Data2 takes SQJE, one output row per grid entity.
                        drFE_Four["Data1"] = general.BQJE;
                        drFE_Four["Data2"] = general.SQJE;
                        dtFE_Four.Rows.Add(drFE_Four);
                        RowNumber++;
                    }
                    // The parameter name FE_FourTable is the same one the four small-enterprise
                    // methods use with the same report path.
                    listCellEntity.Add(new CellEntity()
                    {
                        CellValue = dtFE_Four,
                        CellDataType = DataType.DataTable,
                        ParameterName = "FE_FourTable"
                    });
                }
                // The report path has a space followed by a full-width underscore before FE. The
                // string is used as written, and the four small-enterprise methods repeat it
                // exactly.
                listReport.Add("利润表（一般企业）", new PrintPreviewEntity()
                {
                    ReportPath = "Mibeto.KJPT.Client.GeneralWindow.PrintWindow.FinanceReports.PR_FourColReport ＿FE.rdlc",
                    CellEntities = listCellEntity,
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
        /// 一般企业现金流量表
        /// </summary>
        /// <param name="listReport"></param>
        /// <param name="TabClass"></param>
        /// <param name="rdgGeneralCorporateXJLLB"></param>
        /// <param name="reportDate"></param>
        /// <param name="JZRQ"></param>
        /// <returns></returns>
        public static Dictionary<string, PrintPreviewEntity> FillGeneralXJLLB(Dictionary<string, PrintPreviewEntity> listReport, FinancePrintReportClassEntity TabClass, ReportDataGrid<GeneralCorporateXJLLBEntity> rdgGeneralCorporateXJLLB, DateTime reportDate, DateTime JZRQ)
        {
            try
            {

                List<CellEntity> listCellEntity = new List<CellEntity>();
                //获取表头的值
                FillZCFZTableHeader(TabClass, listCellEntity, reportDate, JZRQ);
                List<GeneralCorporateXJLLBEntity> listGeneralCorporateXJLLBEntity = rdgGeneralCorporateXJLLB.DataSource;
                // The two tables are filled with the same four column names, and each grid row
                // goes to exactly one of them, chosen by its position in the loop below.
                FE_XJLLB_YBQY_1DataTable dtFE_XJLLB_YBQY_1 = new FE_XJLLB_YBQY_1DataTable();
                FE_XJLLB_YBQY_2DataTable dtFE_XJLLB_YBQY_2 = new FE_XJLLB_YBQY_2DataTable();

                if (listGeneralCorporateXJLLBEntity.Count > 0)
                {
                    int RowNumber = 1;
                    foreach (GeneralCorporateXJLLBEntity general in listGeneralCorporateXJLLBEntity)
                    {
                        // RowNumber starts at 1, so only grid rows 1 through 38 go into
                        // FE_XJLLB_YBQY_1. With 45 grid rows, 38 are copied there and rows 39 to 45
                        // go into FE_XJLLB_YBQY_2. RowNumber still counts every row so that the
                        // cutoff follows grid position.
                        if (RowNumber < 39)
                        {
                            DataRow drFE_XJLLB_YBQY_1 = dtFE_XJLLB_YBQY_1.NewRow();
                            drFE_XJLLB_YBQY_1["Program1"] = general.Project;
                            drFE_XJLLB_YBQY_1["Row1"] = general.Field;
                            drFE_XJLLB_YBQY_1["Data1"] = general.BQJE;
                            drFE_XJLLB_YBQY_1["Data2"] = general.SNJE;
                            dtFE_XJLLB_YBQY_1.Rows.Add(drFE_XJLLB_YBQY_1);
                        }
                        else
                        {
                            // Rows from the 39th onward land here. For example, with 50 grid rows,
                            // rows 39 to 50 give this table 12 rows.
                            DataRow drFE_XJLLB_YBQY_2 = dtFE_XJLLB_YBQY_2.NewRow();
                            drFE_XJLLB_YBQY_2["Program1"] = general.Project;
                            drFE_XJLLB_YBQY_2["Row1"] = general.Field;
                            drFE_XJLLB_YBQY_2["Data1"] = general.BQJE;
                            drFE_XJLLB_YBQY_2["Data2"] = general.SNJE;
                            dtFE_XJLLB_YBQY_2.Rows.Add(drFE_XJLLB_YBQY_2);
                        }
                        RowNumber++;
                    }
                    // Both tables are handed to the report as cells, under the parameter names
                    // FE_XJLLB_YBQY_1 and FE_XJLLB_YBQY_2.
                    listCellEntity.Add(new CellEntity()
                    {
                        CellValue = dtFE_XJLLB_YBQY_1,
                        CellDataType = DataType.DataTable,
                        ParameterName = "FE_XJLLB_YBQY_1"
                    });
                    // The second table is added even when it has no rows. With 30 grid rows,
                    // FE_XJLLB_YBQY_2 is empty but its cell is still present; only an empty grid
                    // leaves out both cells.
                    listCellEntity.Add(new CellEntity()
                    {
                        CellValue = dtFE_XJLLB_YBQY_2,
                        CellDataType = DataType.DataTable,
                        ParameterName = "FE_XJLLB_YBQY_2"
                    });
                }
                // This report takes both split tables from the cell list built above.
                listReport.Add("现金流量表（一般企业）", new PrintPreviewEntity()
                {
                    ReportPath = "Mibeto.KJPT.Client.GeneralWindow.PrintWindow.FinanceReports.PR_XJLLB_FE_YBQY.rdlc",
                    CellEntities = listCellEntity,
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
        /// 一般企业所有者权益变动表
        /// </summary>
        /// <param name="listReport"></param>
        /// <param name="TabClass"></param>
        /// <param name="rdgGeneralCorporateSYZQYBDB"></param>
        /// <param name="reportDate"></param>
        /// <param name="JZRQ"></param>
        /// <returns></returns>
        public static Dictionary<string, PrintPreviewEntity> FillGeneralSYZQYBDB(Dictionary<string, PrintPreviewEntity> listReport, FinancePrintReportClassEntity TabClass, ReportDataGrid<GeneralCorporateSYZQYBDBEntity> rdgGeneralCorporateSYZQYBDB, DateTime reportDate, DateTime JZRQ)
        {
            try
            {

                List<CellEntity> listCellEntity = new List<CellEntity>();
                //获取表头的值
                FillZCFZTableHeader(TabClass, listCellEntity, reportDate, JZRQ);

                List<GeneralCorporateSYZQYBDBEntity> listGeneralCorporateSYZQYBDBEntity = rdgGeneralCorporateSYZQYBDB.DataSource;
                // The typed table for the owner's-equity statement uses short pinyin-style column
                // names.
                FE_SYZQYBDBTableDataTable dtFE_SYZQYBDBTable = new FE_SYZQYBDBTableDataTable();
                if (listGeneralCorporateSYZQYBDBEntity.Count > 0)
                {
                    int RowNumber = 1;
                    foreach (GeneralCorporateSYZQYBDBEntity general in listGeneralCorporateSYZQYBDBEntity)
                    {
                        DataRow drFE_SYZQYBDBTable = dtFE_SYZQYBDBTable.NewRow();
                        // Program1 and Row take the item and Field. Two blocks of six amounts
                        // follow: suffix 1 takes BNJE_ values and suffix 2 takes SNJE_ values, and
                        // the KCG columns take the JKCG properties.
                        drFE_SYZQYBDBTable["Program1"] = general.Project;
                        drFE_SYZQYBDBTable["Row"] = general.Field;
                        drFE_SYZQYBDBTable["SSZB1"] = general.BNJE_SSZB;
                        drFE_SYZQYBDBTable["ZBGJ1"] = general.BNJE_ZBGJ;
                        drFE_SYZQYBDBTable["KCG1"] = general.BNJE_JKCG;
                        drFE_SYZQYBDBTable["YYGJ1"] = general.BNJE_YYGJ;
                        drFE_SYZQYBDBTable["WFPLR1"] = general.BNJE_WFPLR;
                        drFE_SYZQYBDBTable["SYZQYHJ1"] = general.BNJE_SYZQYHJ;
                        drFE_SYZQYBDBTable["SSZB2"] = general.SNJE_SSZB;
                        drFE_SYZQYBDBTable["ZBGJ2"] = general.SNJE_ZBGJ;
                        drFE_SYZQYBDBTable["KCG2"] = general.SNJE_JKCG;
                        drFE_SYZQYBDBTable["YYGJ2"] = general.SNJE_YYGJ;
                        drFE_SYZQYBDBTable["WFPLR2"] = general.SNJE_WFPLR;
                        drFE_SYZQYBDBTable["SYZQYHJ2"] = general.SNJE_SYZQYHJ;
                        dtFE_SYZQYBDBTable.Rows.Add(drFE_SYZQYBDBTable);
                        RowNumber++;
                    }
                    // Added as a DataTable cell named FE_SYZQYBDBTable.
                    listCellEntity.Add(new CellEntity()
                    {
                        CellValue = dtFE_SYZQYBDBTable,
                        CellDataType = DataType.DataTable,
                        ParameterName = "FE_SYZQYBDBTable"
                    });
                }
                // The key and ReportName are the same full-width-parenthesised title.
                listReport.Add("所有者权益变动表（一般企业）", new PrintPreviewEntity()
                {
                    ReportPath = "Mibeto.KJPT.Client.GeneralWindow.PrintWindow.FinanceReports.FE_SYZQYBDB_YBQY.rdlc",
                    CellEntities = listCellEntity,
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
        /// 一般企业资产负债表
        /// </summary>
        /// <param name="listReport"></param>
        /// <param name="TabClass"></param>
        /// <param name="dgGeneralCorporateZCFZB"></param>
        /// <param name="reportDate"></param>
        /// <param name="JZRQ"></param>
        /// <returns></returns>
        public static Dictionary<string, PrintPreviewEntity> FillGeneralZCFZB(Dictionary<string, PrintPreviewEntity> listReport, FinancePrintReportClassEntity TabClass, ReportDataGrid<GeneralCorporateZCFZBEntity> dgGeneralCorporateZCFZB, DateTime reportDate, DateTime JZRQ)
        {
            try
            {

                List<CellEntity> listCellEntity = new List<CellEntity>();
                //获取表头的值
                FillZCFZTableHeader(TabClass, listCellEntity, reportDate, JZRQ);

                List<GeneralCorporateZCFZBEntity> listGeneralCorporateZCFZBEntity = dgGeneralCorporateZCFZB.DataSource;
                // FE_ZCFZBTable is the eight-column layout that FillSecurityXJLLB also fills. Here
                // the left half is the asset side and the right half is the GDQY side.
                FE_ZCFZBTableDataTable dtFE_ZCFZBTable = new FE_ZCFZBTableDataTable();
                if (listGeneralCorporateZCFZBEntity.Count > 0)
                {
                    int RowNumber = 1;
                    foreach (GeneralCorporateZCFZBEntity general in listGeneralCorporateZCFZBEntity)
                    {
                        DataRow drFE_ZCFZBTable = dtFE_ZCFZBTable.NewRow();
                        // Each entity carries one left line (Asset, Field1, QMYE1, NCYE1) and one
                        // right line (GDQY, Field2, QMYE2, NCYE2), so both print on the same row.
                        drFE_ZCFZBTable["Program1"] = general.Asset;
                        drFE_ZCFZBTable["Row1"] = general.Field1;
                        drFE_ZCFZBTable["Data1"] = general.QMYE1;
                        drFE_ZCFZBTable["Data2"] = general.NCYE1;
                        drFE_ZCFZBTable["Program2"] = general.GDQY;
                        drFE_ZCFZBTable["Row2"] = general.Field2;
                        drFE_ZCFZBTable["Date3"] = general.QMYE2;
                        drFE_ZCFZBTable["Data4"] = general.NCYE2;
                        dtFE_ZCFZBTable.Rows.Add(drFE_ZCFZBTable);
                        RowNumber++;
                    }
                    // The parameter is FE_ZCFZBTable, while FillSecurityXJLLB passes the same
                    // table type as PR_FourColTable to a different report file.
                    listCellEntity.Add(new CellEntity()
                    {
                        CellValue = dtFE_ZCFZBTable,
                        CellDataType = DataType.DataTable,
                        ParameterName = "FE_ZCFZBTable"
                    });
                }
                // Registered under its own title and report path, PR_ZCFZB_FE.rdlc.
                listReport.Add("资产负债表（一般企业）", new PrintPreviewEntity()
                {
                    ReportPath = "Mibeto.KJPT.Client.GeneralWindow.PrintWindow.FinanceReports.PR_ZCFZB_FE.rdlc",
                    CellEntities = listCellEntity,
                    ReportName = "资产负债表（一般企业）"
                });

                return listReport;
            }
            catch (Exception)
            {
                throw;
            }
        }
        #endregion

        #region 花生壳小企业会计准则利润表
        /// <summary>
        /// 2013小企业会计准则类利润表[月报]
        /// </summary>
        /// <param name="listReport"></param>
        /// <param name="TabClass"></param>
        /// <param name="rdgPeanutsLRB_YB"></param>
        /// <param name="reportDate"></param>
        /// <param name="JZRQ"></param>
        /// <returns></returns>
        public static Dictionary<string, PrintPreviewEntity> FillPeanutsLRBYB(Dictionary<string, PrintPreviewEntity> listReport, FinancePrintReportClassEntity TabClass, ReportDataGrid<SmallEnterprisesLRBYBEntity> rdgPeanutsLRB_YB, DateTime reportDate, DateTime JZRQ)
        {
            try
            {

                List<CellEntity> listCellEntity = new List<CellEntity>();
                //获取表头的值
                FillZCFZTableHeader(TabClass, listCellEntity, reportDate, JZRQ);
                List<SmallEnterprisesLRBYBEntity> listSmallEnterprisesLRBYBEntity = rdgPeanutsLRB_YB.DataSource;
                // This reuses the four-column FE_FourTable layout and report of FillGeneralLRB.
                FE_FourTableDataTable dtFE_Four = new FE_FourTableDataTable();
                if (listSmallEnterprisesLRBYBEntity.Count > 0)
                {
                    int RowNumber = 1;
                    foreach (SmallEnterprisesLRBYBEntity smallEnterprisesLRBYB in listSmallEnterprisesLRBYBEntity)
                    {
                        DataRow drFE_Four = dtFE_Four.NewRow();
                        // Project must not be null, because IndexOf is called on it. The check
                        // only skips Replace when there is no run of four non-breaking spaces.
                        if (smallEnterprisesLRBYB.Project.IndexOf("\u00A0\u00A0\u00A0\u00A0") >= 0)
                        {
                            // Replace works on non-overlapping matches from the left, so four
                            // spaces become two, six become four and eight become four. The result
                            // is written back to the entity, so the grid's own data changes:
                            // printing the same grid again turns those four into two.
                            smallEnterprisesLRBYB.Project = smallEnterprisesLRBYB.Project.Replace("\u00A0\u00A0\u00A0\u00A0", "\u00A0\u00A0");
                        }
                        drFE_Four["Program"] = smallEnterprisesLRBYB.Project;
                        drFE_Four["Row"] = smallEnterprisesLRBYB.Field;
                        // Data1 takes BNLJJE and Data2 takes BYJE.
                        drFE_Four["Data1"] = smallEnterprisesLRBYB.BNLJJE;
                        drFE_Four["Data2"] = smallEnterprisesLRBYB.BYJE;
                        dtFE_Four.Rows.Add(drFE_Four);
                        RowNumber++;
                    }
                    listCellEntity.Add(new CellEntity()
                    {
                        CellValue = dtFE_Four,
                        CellDataType = DataType.DataTable,
                        ParameterName = "FE_FourTable"
                    });
                }
                // This title differs from the one in FillPeanutsLRBNB, so both profit reports can
                // sit in one dictionary.
                listReport.Add("2013小企业会计准则类利润表季报", new PrintPreviewEntity()
                {
                    ReportPath = "Mibeto.KJPT.Client.GeneralWindow.PrintWindow.FinanceReports.PR_FourColReport ＿FE.rdlc",
                    CellEntities = listCellEntity,
                    ReportName = "2013小企业会计准则类利润表季报"
                });
                return listReport;
            }
            catch (Exception)
            {

                throw;
            }
        }
        /// <summary>
        /// 2013小企业会计准则类利润表
        /// </summary>
        /// <param name="listReport"></param>
        /// <param name="TabClass"></param>
        /// <param name="rdgPeanutsLRB_NB"></param>
        /// <param name="reportDate"></param>
        /// <param name="JZRQ"></param>
        /// <returns></returns>
        public static Dictionary<string, PrintPreviewEntity> FillPeanutsLRBNB(Dictionary<string, PrintPreviewEntity> listReport, FinancePrintReportClassEntity TabClass, ReportDataGrid<SmallEnterprisesLRBNBEntity> rdgPeanutsLRB_NB, DateTime reportDate, DateTime JZRQ)
        {
            try
            {

                List<CellEntity> listCellEntity = new List<CellEntity>();
                //获取表头的值
                FillZCFZTableHeader(TabClass, listCellEntity, reportDate, JZRQ);
                List<SmallEnterprisesLRBNBEntity> listSmallEnterprisesLRBNBEntity = rdgPeanutsLRB_NB.DataSource;
                // Same FE_FourTable layout as FillPeanutsLRBYB; only the grid entity type and the
                // report title differ.
                FE_FourTableDataTable dtFE_FourCol = new FE_FourTableDataTable();
                if (listSmallEnterprisesLRBNBEntity.Count > 0)
                {
                    int RowNumber = 1;
                    foreach (SmallEnterprisesLRBNBEntity SmallEnterprisesLRBNB in listSmallEnterprisesLRBNBEntity)
                    {
                        DataRow drFE_FourCol = dtFE_FourCol.NewRow();
                        // Same indent shortening as in FillPeanutsLRBYB. It changes the entity in
                        // place, and Project must not be null.
                        if (SmallEnterprisesLRBNB.Project.IndexOf("\u00A0\u00A0\u00A0\u00A0") >= 0)
                        {
                            SmallEnterprisesLRBNB.Project = SmallEnterprisesLRBNB.Project.Replace("\u00A0\u00A0\u00A0\u00A0", "\u00A0\u00A0");
                        }
                        // Program receives the possibly shortened item text; Data1 and Data2 take
                        // BNLJJE and BYJE in that order.
                        drFE_FourCol["Program"] = SmallEnterprisesLRBNB.Project;
                        drFE_FourCol["Row"] = SmallEnterprisesLRBNB.Field;
                        drFE_FourCol["Data1"] = SmallEnterprisesLRBNB.BNLJJE;
                        drFE_FourCol["Data2"] = SmallEnterprisesLRBNB.BYJE;

                        dtFE_FourCol.Rows.Add(drFE_FourCol);
                        RowNumber++;
                    }
                    listCellEntity.Add(new CellEntity()
                    {
                        CellValue = dtFE_FourCol,
                        CellDataType = DataType.DataTable,
                        ParameterName = "FE_FourTable"
                    });
                }
                // Registered under the annual title with the shared four-column report path and
                // the FE_FourTable cell.
                listReport.Add("2013小企业会计准则类利润表年报", new PrintPreviewEntity()
                {
                    ReportPath = "Mibeto.KJPT.Client.GeneralWindow.PrintWindow.FinanceReports.PR_FourColReport ＿FE.rdlc",
                    CellEntities = listCellEntity,
                    ReportName = "2013小企业会计准则类利润表年报"
                });




                return listReport;
            }
            catch (Exception)
            {

                throw;
            }
        }
        #endregion

        #region 花生壳小企业会计准则现金流量表
        /// <summary>
        /// 2013小企业会计准则类现金流量表[月报]
        /// </summary>
        /// <param name="listReport"></param>
        /// <param name="TabClass"></param>
        /// <param name="rdgPeanutsXJLLB_YB"></param>
        /// <param name="reportDate"></param>
        /// <param name="JZRQ"></param>
        /// <returns></returns>
        public static Dictionary<string, PrintPreviewEntity> FillPeanutsXJLLBYB(Dictionary<string, PrintPreviewEntity> listReport, FinancePrintReportClassEntity TabClass, ReportDataGrid<SmallEnterprisesXJLLBYBEntity> rdgPeanutsXJLLB_YB, DateTime reportDate, DateTime JZRQ)
        {
            try
            {

                List<CellEntity> listCellEntity = new List<CellEntity>();
                //获取表头的值
                FillZCFZTableHeader(TabClass, listCellEntity, reportDate, JZRQ);
                List<SmallEnterprisesXJLLBYBEntity> listSmallEnterprisesXJLLBYBEntity = rdgPeanutsXJLLB_YB.DataSource;
                // The cash-flow grid also goes into FE_FourTable and the shared four-column
                // report.
                FE_FourTableDataTable dtFE_Four = new FE_FourTableDataTable();
                if (listSmallEnterprisesXJLLBYBEntity.Count > 0)
                {
                    int RowNumber = 1;
                    foreach (SmallEnterprisesXJLLBYBEntity smallEnterprisesLRBYB in listSmallEnterprisesXJLLBYBEntity)
                    {
                        DataRow drFE_Four = dtFE_Four.NewRow();
                        // Runs of four non-breaking spaces are cut to two and stored back into the
                        // grid entity. Project must not be null.
                        if (smallEnterprisesLRBYB.Project.IndexOf("\u00A0\u00A0\u00A0\u00A0") >= 0)
                        {
                            smallEnterprisesLRBYB.Project = smallEnterprisesLRBYB.Project.Replace("\u00A0\u00A0\u00A0\u00A0", "\u00A0\u00A0");
                        }
                        drFE_Four["Program"] = smallEnterprisesLRBYB.Project;
                        drFE_Four["Row"] = smallEnterprisesLRBYB.Field;
                        // The entity exposes BNLJJE and BYJE like the profit entities, and they
                        // map to Data1 and Data2 the same way.
                        drFE_Four["Data1"] = smallEnterprisesLRBYB.BNLJJE;
                        drFE_Four["Data2"] = smallEnterprisesLRBYB.BYJE;
                        dtFE_Four.Rows.Add(drFE_Four);
                        RowNumber++;
                    }
                    listCellEntity.Add(new CellEntity()
                    {
                        CellValue = dtFE_Four,
                        CellDataType = DataType.DataTable,
                        ParameterName = "FE_FourTable"
                    });
                }
                // This title differs from the profit-report titles and from the annual cash-flow
                // title, so all four small-enterprise reports can share one dictionary.
                listReport.Add("2013小企业会计准则类现金流量表季报", new PrintPreviewEntity()
                {
                    ReportPath = "Mibeto.KJPT.Client.GeneralWindow.PrintWindow.FinanceReports.PR_FourColReport ＿FE.rdlc",
                    CellEntities = listCellEntity,
                    ReportName = "2013小企业会计准则类现金流量表季报"
                });
                return listReport;
            }
            catch (Exception)
            {
                throw;
            }
        }
        /// <summary>
        /// 2013小企业会计准则类现金流量表
        /// </summary>
        /// <param name="listReport"></param>
        /// <param name="TabClass"></param>
        /// <param name="rdgPeanutsXJLLB_NB"></param>
        /// <param name="reportDate"></param>
        /// <param name="JZRQ"></param>
        /// <returns></returns>
        public static Dictionary<string, PrintPreviewEntity> FillPeanutsXJLLBNB(Dictionary<string, PrintPreviewEntity> listReport, FinancePrintReportClassEntity TabClass, ReportDataGrid<SmallEnterprisesXJLLBNBEntity> rdgPeanutsXJLLB_NB, DateTime reportDate, DateTime JZRQ)
        {
            try
            {

                List<CellEntity> listCellEntity = new List<CellEntity>();
                //获取表头的值
                FillZCFZTableHeader(TabClass, listCellEntity, reportDate, JZRQ);
                List<SmallEnterprisesXJLLBNBEntity> listSmallEnterprisesXJLLBNBEntity = rdgPeanutsXJLLB_NB.DataSource;
                // Same single-table flow as the other small-enterprise methods; an empty grid
                // still yields a header-only entry.
                FE_FourTableDataTable dtFE_FourCol = new FE_FourTableDataTable();
                if (listSmallEnterprisesXJLLBNBEntity.Count > 0)
                {
                    int RowNumber = 1;
                    foreach (SmallEnterprisesXJLLBNBEntity SmallEnterprisesXJLLBNB in listSmallEnterprisesXJLLBNBEntity)
                    {
                        DataRow drFE_FourCol = dtFE_FourCol.NewRow();
                        // The same in-place indent shortening as the other small-enterprise
                        // methods, with the same non-null requirement on Project.
                        if (SmallEnterprisesXJLLBNB.Project.IndexOf("\u00A0\u00A0\u00A0\u00A0") >= 0)
                        {
                            SmallEnterprisesXJLLBNB.Project = SmallEnterprisesXJLLBNB.Project.Replace("\u00A0\u00A0\u00A0\u00A0", "\u00A0\u00A0");
                        }
                        drFE_FourCol["Program"] = SmallEnterprisesXJLLBNB.Project;
                        drFE_FourCol["Row"] = SmallEnterprisesXJLLBNB.Field;
                        // Data1 takes BNLJJE and Data2 takes BYJE.
                        drFE_FourCol["Data1"] = SmallEnterprisesXJLLBNB.BNLJJE;
                        drFE_FourCol["Data2"] = SmallEnterprisesXJLLBNB.BYJE;
                        dtFE_FourCol.Rows.Add(drFE_FourCol);
                        RowNumber++;
                    }
                    listCellEntity.Add(new CellEntity()
                    {
                        CellValue = dtFE_FourCol,
                        CellDataType = DataType.DataTable,
                        ParameterName = "FE_FourTable"
                    });
                }
                // Registered under the annual cash-flow title; calling this twice on one
                // dictionary throws on the duplicate key.
                listReport.Add("2013小企业会计准则类现金流量表年报", new PrintPreviewEntity()
                {
                    ReportPath = "Mibeto.KJPT.Client.GeneralWindow.PrintWindow.FinanceReports.PR_FourColReport ＿FE.rdlc",
                    CellEntities = listCellEntity,
                    ReportName = "2013小企业会计准则类现金流量表年报"
                });


                // Returns the caller's dictionary with this entry added.
                return listReport;
            }
            catch (Exception)
            {

                throw;
            }
        }
        #endregion

    }
}
