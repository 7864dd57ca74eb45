/*
 * Builds the parameter and data lists that feed RDLC print previews for several financial
 * statements. Two private helpers append header cells to a list of CellEntity supplied by the
 * caller. The report type passed in chooses which cells are added: fill date, tax period, and
 * fields of the currently selected enterprise from App.SelectedQYXX. Each of the three public bank
 * methods starts a new cell list and lets FillZCFZTableHeader add header cells. It then copies the
 * rows of a ReportDataGrid into a typed DataTable, attaches that table as one more cell, hands the
 * report definition path to AddRdlcToMemoryStream, and registers a PrintPreviewEntity in the
 * caller's dictionary under a fixed report name. Both dictionaries passed in are changed in place,
 * and the bank methods return the same report dictionary they received.
 */
using Mibeto.KJPT.Client.Commons;
using Mibeto.KJPT.ClientEntity;
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;

namespace Mibeto.KJPT.Client.JRQY.PrintWindow
{
    public partial class ReportPrintClass
    {
        #region 辅助方法
        /// <summary>
        /// 2006版本小微企业 填充表头
        /// </summary>
        /// <param name="tabClass"></param>
        /// <param name="listData"></param>
        /// <param name="LRRQ"></param>
        /// <param name="SKSSQZ"></param>
        private static void Fill2006CWBBTableHeader(FinancePrintReportClassEntity tabClass, List<CellEntity> listData , DateTime LRRQ , DateTime SKSSQZ)
        {
            // Each branch below compares tabClass against one report type. A value that matches
            // none of the three leaves listData untouched, and no branch clears the list, so cells
            // are only ever appended after whatever the caller already put there.
            try
            {
                // Balance-sheet branch. The profit and cash-flow branches below add the same eight
                // cells with identical parameter names and values, so a change to one header
                // normally has to be repeated in all three.
                if (tabClass == FinancePrintReportClassEntity.小微资产负债表)
                {
                    // DateTime.MinValue is treated as "no fill date" and prints a single space.
                    // Any other value is written as a four-digit year, two-digit month and
                    // two-digit day with the Chinese year/month/day markers, so the 5th of a month
                    // prints as "05日".
                    CellEntity TBQR = new CellEntity
                    {
                        CellDataType = DataType.String,
                        ParameterName = "rpTBQR",
                        CellValue =( LRRQ != DateTime.MinValue)?LRRQ.ToString("yyyy年MM月dd日"):" "
                    };
                    // Cells go into the list in a fixed order: fill date, period, then the six
                    // enterprise fields.
                    listData.Add(TBQR);
                    // The period covers three calendar months ending at SKSSQZ: step back two
                    // months, then pin the day to 1. An end on the 31st of March gives
                    // AddMonths(-2) = the 31st of January, so the start is the 1st of January of
                    // the same year. An end in February steps back into December of the previous
                    // year, and taking the year and month from the same shifted date keeps them
                    // consistent. The end date itself is printed as given, not moved to a month
                    // end.
                    CellEntity SKSSQ = new CellEntity
                    {
                        CellDataType = DataType.String,
                        ParameterName = "rpSKSSQ",
                        CellValue = (SKSSQZ != DateTime.MinValue) ? new DateTime(SKSSQZ.AddMonths(-2).Year, SKSSQZ.AddMonths(-2).Month,1).ToString("yyyy年MM月dd日")+" 至 "+SKSSQZ.ToString("yyyy年MM月dd日") : " "
                    };
                    listData.Add(SKSSQ);
                    // Enterprise fields are read from the static App.SelectedQYXX at the moment of
                    // the call. When no enterprise is selected, or the field is null or empty, the
                    // cell gets a single space, so every parameter in this branch is present with
                    // a non-empty value.
                    CellEntity NSRSBH = new CellEntity()
                    {
                        CellDataType = DataType.String,
                        ParameterName = "rpNSRSBH",
                        CellValue = (App.SelectedQYXX != null && !string.IsNullOrEmpty(App.SelectedQYXX.QYSH)) ? App.SelectedQYXX.QYSH : " "
                    };
                    listData.Add(NSRSBH);
                    CellEntity NSRMC = new CellEntity()
                    {
                        CellDataType = DataType.String,
                        ParameterName = "rpNSRMC",
                        CellValue = (App.SelectedQYXX != null && !string.IsNullOrEmpty(App.SelectedQYXX.QYMC)) ? App.SelectedQYXX.QYMC : " "
                    };
                    listData.Add(NSRMC);
                    CellEntity NSRDZ = new CellEntity()
                    {
                        CellDataType = DataType.String,
                        ParameterName = "rpNSRDZ",
                        CellValue = (App.SelectedQYXX != null && !string.IsNullOrEmpty(App.SelectedQYXX.QYZCDZ)) ? App.SelectedQYXX.QYZCDZ : " "
                    };
                    listData.Add(NSRDZ);
                    CellEntity YZBM = new CellEntity()
                    {
                        CellDataType = DataType.String,
                        ParameterName = "rpYZBM",
                        CellValue = (App.SelectedQYXX != null && !string.IsNullOrEmpty(App.SelectedQYXX.YZBM)) ? App.SelectedQYXX.YZBM : " "
                    };
                    listData.Add(YZBM);
                    // The parameter names do not mirror the source properties: rpDJZCLX is filled
                    // from DJLXMC and rpHY below from HYLXMC, so look up the pairing here rather
                    // than inferring it from the names.
                    CellEntity DJZCLX = new CellEntity()
                    {
                        CellDataType = DataType.String,
                        ParameterName = "rpDJZCLX",
                        CellValue = (App.SelectedQYXX != null && !string.IsNullOrEmpty(App.SelectedQYXX.DJLXMC)) ? App.SelectedQYXX.DJLXMC : " "
                    };
                    listData.Add(DJZCLX);
                    CellEntity HY = new CellEntity()
                    {
                        CellDataType = DataType.String,
                        ParameterName = "rpHY",
                        CellValue = (App.SelectedQYXX != null && !string.IsNullOrEmpty(App.SelectedQYXX.HYLXMC)) ? App.SelectedQYXX.HYLXMC : " "
                    };
                    listData.Add(HY);
                }


                // Profit-statement branch, with the same eight cells and the same fallbacks as the
                // balance-sheet branch above.
                if (tabClass == FinancePrintReportClassEntity.小微利润表)
                {
                    CellEntity TBQR = new CellEntity
                    {
                        CellDataType = DataType.String,
                        ParameterName = "rpTBQR",
                        CellValue = (LRRQ != DateTime.MinValue) ? LRRQ.ToString("yyyy年MM月dd日") : " "
                    };
                    listData.Add(TBQR);
                    // Same three-month period derivation as in the balance-sheet branch: the first
                    // day of the month two months before SKSSQZ, through SKSSQZ itself.
                    CellEntity SKSSQ = new CellEntity
                    {
                        CellDataType = DataType.String,
                        ParameterName = "rpSKSSQ",
                        CellValue = (SKSSQZ != DateTime.MinValue) ? new DateTime(SKSSQZ.AddMonths(-2).Year, SKSSQZ.AddMonths(-2).Month, 1).ToString("yyyy年MM月dd日") + " 至 " + SKSSQZ.ToString("yyyy年MM月dd日") : " "
                    };
                    listData.Add(SKSSQ);
                    CellEntity NSRSBH = new CellEntity()
                    {
                        CellDataType = DataType.String,
                        ParameterName = "rpNSRSBH",
                        CellValue = (App.SelectedQYXX != null && !string.IsNullOrEmpty(App.SelectedQYXX.QYSH)) ? App.SelectedQYXX.QYSH : " "
                    };
                    listData.Add(NSRSBH);
                    CellEntity NSRMC = new CellEntity()
                    {
                        CellDataType = DataType.String,
                        ParameterName = "rpNSRMC",
                        CellValue = (App.SelectedQYXX != null && !string.IsNullOrEmpty(App.SelectedQYXX.QYMC)) ? App.SelectedQYXX.QYMC : " "
                    };
                    listData.Add(NSRMC);
                    CellEntity NSRDZ = new CellEntity()
                    {
                        CellDataType = DataType.String,
                        ParameterName = "rpNSRDZ",
                        CellValue = (App.SelectedQYXX != null && !string.IsNullOrEmpty(App.SelectedQYXX.QYZCDZ)) ? App.SelectedQYXX.QYZCDZ : " "
                    };
                    listData.Add(NSRDZ);
                    CellEntity YZBM = new CellEntity()
                    {
                        CellDataType = DataType.String,
                        ParameterName = "rpYZBM",
                        CellValue = (App.SelectedQYXX != null && !string.IsNullOrEmpty(App.SelectedQYXX.YZBM)) ? App.SelectedQYXX.YZBM : " "
                    };
                    listData.Add(YZBM);
                    CellEntity DJZCLX = new CellEntity()
                    {
                        CellDataType = DataType.String,
                        ParameterName = "rpDJZCLX",
                        CellValue = (App.SelectedQYXX != null && !string.IsNullOrEmpty(App.SelectedQYXX.DJLXMC)) ? App.SelectedQYXX.DJLXMC : " "
                    };
                    listData.Add(DJZCLX);
                    CellEntity HY = new CellEntity()
                    {
                        CellDataType = DataType.String,
                        ParameterName = "rpHY",
                        CellValue = (App.SelectedQYXX != null && !string.IsNullOrEmpty(App.SelectedQYXX.HYLXMC)) ? App.SelectedQYXX.HYLXMC : " "
                    };
                    listData.Add(HY);
                }

                // Cash-flow branch, again with the identical eight header cells, period rule and
                // single-space fallbacks.
                if (tabClass == FinancePrintReportClassEntity.小微现金流量表)
                {
                    CellEntity TBQR = new CellEntity
                    {
                        CellDataType = DataType.String,
                        ParameterName = "rpTBQR",
                        CellValue = (LRRQ != DateTime.MinValue) ? LRRQ.ToString("yyyy年MM月dd日") : " "
                    };
                    listData.Add(TBQR);
                    CellEntity SKSSQ = new CellEntity
                    {
                        CellDataType = DataType.String,
                        ParameterName = "rpSKSSQ",
                        CellValue = (SKSSQZ != DateTime.MinValue) ? new DateTime(SKSSQZ.AddMonths(-2).Year, SKSSQZ.AddMonths(-2).Month, 1).ToString("yyyy年MM月dd日") + " 至 " + SKSSQZ.ToString("yyyy年MM月dd日") : " "
                    };
                    listData.Add(SKSSQ);
                    CellEntity NSRSBH = new CellEntity()
                    {
                        CellDataType = DataType.String,
                        ParameterName = "rpNSRSBH",
                        CellValue = (App.SelectedQYXX != null && !string.IsNullOrEmpty(App.SelectedQYXX.QYSH)) ? App.SelectedQYXX.QYSH : " "
                    };
                    listData.Add(NSRSBH);
                    CellEntity NSRMC = new CellEntity()
                    {
                        CellDataType = DataType.String,
                        ParameterName = "rpNSRMC",
                        CellValue = (App.SelectedQYXX != null && !string.IsNullOrEmpty(App.SelectedQYXX.QYMC)) ? App.SelectedQYXX.QYMC : " "
                    };
                    listData.Add(NSRMC);
                    CellEntity NSRDZ = new CellEntity()
                    {
                        CellDataType = DataType.String,
                        ParameterName = "rpNSRDZ",
                        CellValue = (App.SelectedQYXX != null && !string.IsNullOrEmpty(App.SelectedQYXX.QYZCDZ)) ? App.SelectedQYXX.QYZCDZ : " "
                    };
                    listData.Add(NSRDZ);
                    CellEntity YZBM = new CellEntity()
                    {
                        CellDataType = DataType.String,
                        ParameterName = "rpYZBM",
                        CellValue = (App.SelectedQYXX != null && !string.IsNullOrEmpty(App.SelectedQYXX.YZBM)) ? App.SelectedQYXX.YZBM : " "
                    };
                    listData.Add(YZBM);
                    CellEntity DJZCLX = new CellEntity()
                    {
                        CellDataType = DataType.String,
                        ParameterName = "rpDJZCLX",
                        CellValue = (App.SelectedQYXX != null && !string.IsNullOrEmpty(App.SelectedQYXX.DJLXMC)) ? App.SelectedQYXX.DJLXMC : " "
                    };
                    listData.Add(DJZCLX);
                    CellEntity HY = new CellEntity()
                    {
                        CellDataType = DataType.String,
                        ParameterName = "rpHY",
                        CellValue = (App.SelectedQYXX != null && !string.IsNullOrEmpty(App.SelectedQYXX.HYLXMC)) ? App.SelectedQYXX.HYLXMC : " "
                    };
                    listData.Add(HY);
                }
            }
            catch (Exception ex)
            {
                
                // The catch adds no handling, so the exception reaches the caller of this helper.
                // Cells appended before the failure are not removed from listData, so an exception
                // midway can leave a partial header in the list.
                throw ex;
            }
        }

        /// <summary>
        /// 2014版本 填充表头
        /// </summary>
        /// <param name="tabClass"></param>
        /// <param name="listData"></param>
        /// <param name="SKSSQZ"></param>
        private static void Fill2014SDSTableHeader(FinancePrintReportClassEntity tabClass, List<CellEntity> listData ,string SKSSQZ)
        {
            // Unlike the 2006 helper, the period arrives as an already formatted string and is
            // printed verbatim. Only null becomes a single space, so an empty string produces an
            // empty cell.
            try
            {
                // The income-detail table gets three cells, in order: period, taxpayer ID and
                // taxpayer name.
                if (tabClass == FinancePrintReportClassEntity.A107010收入明细表)
                {
                    CellEntity rpSKSSQJ = new CellEntity
                    {
                        CellDataType = DataType.String,
                        ParameterName = "rpSKSSQJ",
                        CellValue = (SKSSQZ != null) ? SKSSQZ : " "
                    };
                    listData.Add(rpSKSSQJ);
                    CellEntity gongsi = new CellEntity
                    {
                        CellDataType = DataType.String,
                        ParameterName = "rpNSRSBH",
                        CellValue = (App.SelectedQYXX != null && !string.IsNullOrEmpty(App.SelectedQYXX.QYSH)) ? App.SelectedQYXX.QYSH : " "
                    };
                    listData.Add(gongsi);
                    CellEntity mingcheng = new CellEntity
                    {
                        CellDataType = DataType.String,
                        ParameterName = "rpNSRMC",
                        CellValue = (App.SelectedQYXX != null && !string.IsNullOrEmpty(App.SelectedQYXX.QYMC)) ? App.SelectedQYXX.QYMC : " "
                    };
                    listData.Add(mingcheng);
                }

                // The deduction-adjustment table gets the same three parameters from the same
                // sources as the branch above; only the local variable names differ.
                if (tabClass == FinancePrintReportClassEntity.A104000扣除类调整项目明细表)
                {
                    CellEntity rpSKSSQJ = new CellEntity
                    {
                        CellDataType = DataType.String,
                        ParameterName = "rpSKSSQJ",
                        CellValue = (SKSSQZ != null) ? SKSSQZ : " "
                    };
                    listData.Add(rpSKSSQJ);
                    CellEntity shibiehao = new CellEntity
                    {
                        CellDataType = DataType.String,
                        ParameterName = "rpNSRSBH",
                        CellValue = (App.SelectedQYXX != null && !string.IsNullOrEmpty(App.SelectedQYXX.QYSH)) ? App.SelectedQYXX.QYSH : " "
                    };
                    listData.Add(shibiehao);
                    CellEntity danweimingcheng = new CellEntity
                    {
                        CellDataType = DataType.String,
                        ParameterName = "rpNSRMC",
                        CellValue = (App.SelectedQYXX != null && !string.IsNullOrEmpty(App.SelectedQYXX.QYMC)) ? App.SelectedQYXX.QYMC : " "
                    };
                    listData.Add(danweimingcheng);
                }

                // The loss-carryforward table gets only the period and the enterprise name, and
                // the name goes under rpZJGMC rather than rpNSRMC. No taxpayer ID cell is added
                // for this report type.
                if (tabClass == FinancePrintReportClassEntity.A106000企业所得税弥补亏损明细表)
                {
                    CellEntity rpSKSSQJ = new CellEntity
                    {
                        CellDataType = DataType.String,
                        ParameterName = "rpSKSSQJ",
                        CellValue = (SKSSQZ != null) ? SKSSQZ : " "
                    };
                    listData.Add(rpSKSSQJ);
                    CellEntity zijiguangmingcheng = new CellEntity
                    {
                        CellDataType = DataType.String,
                        ParameterName = "rpZJGMC",
                        CellValue = (App.SelectedQYXX != null && !string.IsNullOrEmpty(App.SelectedQYXX.QYMC)) ? App.SelectedQYXX.QYMC : " "
                    };
                    listData.Add(zijiguangmingcheng);
                }
            }
            catch (Exception ex)
            {

                // Same pass-through catch as in the 2006 helper; cells already appended stay in
                // listData.
                throw ex;
            }

        }
        #endregion

        #region 银行

        #region 银行-资产负债表

        /// <summary>
        /// 填充银行-资产负债表
        /// </summary>
        /// <param name="listReport"></param>
        /// <param name="TabClass"></param>
        /// <param name="rdgBankZCFZB"></param>
        /// <param name="reportDate"></param>
        /// <param name="JZRQ"></param>
        /// <param name="dReportStream"></param>
        /// <returns></returns>
        public static Dictionary<string, PrintPreviewEntity> FillBankZCFZB(Dictionary<string, PrintPreviewEntity> listReport, FinancePrintReportClassEntity TabClass,
            ReportDataGrid<BankZCFZBEntity> rdgBankZCFZB, DateTime reportDate, DateTime JZRQ, Dictionary<string, MemoryStream> dReportStream)
        {
            // The steps run in a fixed order: header cells, then the data-table cell, then loading
            // the report definition, then registering the preview. The cell list is created fresh
            // here, so cells from earlier calls never carry over.
            try
            {
                //1、报表参数编辑
                List<CellEntity> listData = new List<CellEntity>();
                // TabClass, reportDate and JZRQ are passed unchanged to FillZCFZTableHeader, which
                // appends into listData. The bank methods do not use the 2006 or 2014 helpers
                // above.
                FillZCFZTableHeader(TabClass, listData, reportDate, JZRQ);

                // 报表数据 
                #region 报表数据 
                List<BankZCFZBEntity> source = rdgBankZCFZB.DataSource;
                // Typed eight-column table from the dsFinancel dataset. Every column name set
                // below must exist in that schema, or the DataRow indexer throws
                // ArgumentException.
                dsFinancel.PR_EightColTableDataTable dtEight = new dsFinancel.PR_EightColTableDataTable();
                // An empty grid skips the table cell entirely, so the preview is still registered
                // but carries only header cells. A null DataSource would throw
                // NullReferenceException here, which the catch below passes on.
                if (source.Count > 0)
                {
                    int i = 1;
                    // Each grid row becomes one table row, in source order. A row holds two
                    // statement lines side by side: the left line is Project1, Field1, NCS1 and
                    // NMS1, and the right line is Project2, Field2, NCS2 and NMS2, each a label, a
                    // line number and two values.
                    foreach (BankZCFZBEntity model in source)
                    {
                        // NewRow only creates a row with this table's schema; the row is not part
                        // of the table until Rows.Add below.
                        DataRow dr = dtEight.NewRow();
                        dr["Program1"] = model.Project1;
                        dr["RowNumber1"] = model.Field1;
                        dr["P1_Data1"] = model.NCS1;
                        dr["P1_Data2"] = model.NMS1;
                        dr["Program2"] = model.Project2;
                        dr["RowNumber2"] = model.Field2;
                        dr["P2_Data1"] = model.NCS2;
                        dr["P2_Data2"] = model.NMS2;

                        dtEight.Rows.Add(dr);
                        i++;
                    }
                    // The whole table is passed as a single cell of type DataTable named
                    // PR_EightColTable, in the same list as the string header cells.
                    listData.Add(new CellEntity
                    {
                        CellValue = dtEight,
                        CellDataType = DataType.DataTable,
                        ParameterName = "PR_EightColTable"
                    });
                }
                #endregion 
                // The path is built from the application base directory with Windows backslash
                // separators, so the .rdlc file must be deployed under PrintWindow\FinanceReports
                // below that directory.
                string rdlcPath = AppDomain.CurrentDomain.BaseDirectory + "PrintWindow\\FinanceReports\\RP_EightColReportTwo.rdlc";
                // The definition path is handed to AddRdlcToMemoryStream together with the
                // caller's stream dictionary before the preview is registered. That dictionary can
                // therefore change even though this method returns only listReport.
                AddRdlcToMemoryStream(rdlcPath, dReportStream);
                // Dictionary.Add throws ArgumentException if the key is already present, so
                // calling this method twice with the same listReport fails on the second call. The
                // key and ReportName use the same fixed text.
                listReport.Add("银行类资产负债表",
                    new PrintPreviewEntity { ReportPath = rdlcPath, CellEntities = listData, ReportName = "银行类资产负债表" });
                return listReport;
            }

            catch (Exception)
            {
                // A bare throw passes any failure on with its original stack trace. Nothing is
                // rolled back, so dReportStream may already have been updated by
                // AddRdlcToMemoryStream when listReport.Add fails.
                throw;
            }

        }
        #endregion

        #region 银行-利润及利润分配表 
        /// <summary>
        /// 填充银行-利润及利润分配表
        /// </summary>
        /// <param name="listReport"></param>
        /// <param name="TabClass"></param>
        /// <param name="rdgBankLRB"></param>
        /// <param name="reportDate"></param>
        /// <param name="JZRQ"></param>
        /// <param name="dReportStream"></param>
        /// <returns></returns>
        public static Dictionary<string, PrintPreviewEntity> FillBankLRB(Dictionary<string, PrintPreviewEntity> listReport, FinancePrintReportClassEntity TabClass,
                ReportDataGrid<BankLRBEntity> rdgBankLRB, DateTime reportDate, DateTime JZRQ, Dictionary<string, MemoryStream> dReportStream)
        {
            try
            {
                //1、报表参数编辑
                List<CellEntity> listData = new List<CellEntity>();
                // Same header step as the balance-sheet method, with TabClass passed through
                // unchanged.
                FillZCFZTableHeader(TabClass, listData, reportDate, JZRQ);

                // 报表数据 
                #region 报表数据 
                List<BankLRBEntity> source = rdgBankLRB.DataSource;
                // Despite the local name dtEight, this table uses the FE_ZCFZBTableDataTable
                // schema with columns Program1, Row1, Data1, Data2, Program2, Row2, Date3 and
                // Data4. The third value column is keyed Date3, not Data3, and the keys below must
                // match the schema exactly.
                dsFinancel.FE_ZCFZBTableDataTable dtEight = new dsFinancel.FE_ZCFZBTableDataTable();
                // An empty grid adds no table cell; the preview is still registered with header
                // cells only.
                if (source.Count > 0)
                {
                    int i = 1;
                    // Each model supplies a left line (Project, Field, SNJE, BQJE) and a right
                    // line (Project1, Field1, SNJE1, BQJE1). Here the left side uses the
                    // unsuffixed properties, unlike the balance-sheet method, where the left side
                    // ends in 1.
                    foreach (BankLRBEntity model in source)
                    {
                        DataRow dr = dtEight.NewRow();
                        dr["Program1"] = model.Project;
                        dr["Row1"] = model.Field;
                        dr["Data1"] = model.SNJE;
                        dr["Data2"] = model.BQJE;
                        dr["Program2"] = model.Project1;
                        dr["Row2"] = model.Field1;
                        dr["Date3"] = model.SNJE1;
                        dr["Data4"] = model.BQJE1;

                        dtEight.Rows.Add(dr);
                        i++;
                    }
                    // The table is registered as PR_FourColTable, the same parameter name the
                    // cash-flow method uses for this layout.
                    listData.Add(new CellEntity
                    {
                        CellValue = dtEight,
                        CellDataType = DataType.DataTable,
                        ParameterName = "PR_FourColTable"
                    });
                }
                #endregion 
                // The profit and cash-flow methods share PR_FourColReport.rdlc, so a layout change
                // in that file affects both printouts.
                string rdlcPath = AppDomain.CurrentDomain.BaseDirectory + "PrintWindow\\FinanceReports\\PR_FourColReport.rdlc";
                AddRdlcToMemoryStream(rdlcPath, dReportStream);
                // This fixed key differs from the cash-flow key, so both statements can sit in one
                // listReport. Calling this method twice on the same dictionary throws
                // ArgumentException.
                listReport.Add("银行类利润表",
                    new PrintPreviewEntity { ReportPath = rdlcPath, CellEntities = listData, ReportName = "银行类利润表" });
                return listReport;
            }

            catch (Exception)
            {
                throw;
            }

        }
        #endregion

        #region 银行-现金流量表
        /// <summary>
        /// 填充银行-现金流量表
        /// </summary>
        /// <param name="listReport"></param>
        /// <param name="TabClass"></param>
        /// <param name="rdgBankXJLLB"></param>
        /// <param name="reportDate"></param>
        /// <param name="JZRQ"></param>
        /// <param name="dReportStream"></param>
        /// <returns></returns>
        public static Dictionary<string, PrintPreviewEntity> FillBankXJLLB(Dictionary<string, PrintPreviewEntity> listReport, FinancePrintReportClassEntity TabClass,
                ReportDataGrid<BankXJLLBEntity> rdgBankXJLLB, DateTime reportDate, DateTime JZRQ, Dictionary<string, MemoryStream> dReportStream)
        {
            // Cash-flow version of the same steps. Apart from the entity type and the report name,
            // it matches FillBankLRB line for line, including the columns, the table parameter
            // name and the report file.
            try
            {
                //1、报表参数编辑
                List<CellEntity> listData = new List<CellEntity>();
                FillZCFZTableHeader(TabClass, listData, reportDate, JZRQ);

                // 报表数据 
                #region 报表数据 
                List<BankXJLLBEntity> source = rdgBankXJLLB.DataSource;
                // Same FE_ZCFZBTableDataTable schema as the profit method, so the row keys below,
                // including Date3, must stay in step with it.
                dsFinancel.FE_ZCFZBTableDataTable dtEight = new dsFinancel.FE_ZCFZBTableDataTable();
                if (source.Count > 0)
                {
                    int i = 1;
                    // Same left/right mapping as the profit statement: the unsuffixed properties
                    // fill the left half and the properties ending in 1 fill the right half.
                    foreach (BankXJLLBEntity model in source)
                    {
                        DataRow dr = dtEight.NewRow();
                        dr["Program1"] = model.Project;
                        dr["Row1"] = model.Field;
                        dr["Data1"] = model.SNJE;
                        dr["Data2"] = model.BQJE;
                        dr["Program2"] = model.Project1;
                        dr["Row2"] = model.Field1;
                        dr["Date3"] = model.SNJE1;
                        dr["Data4"] = model.BQJE1;

                        dtEight.Rows.Add(dr);
                        i++;
                    }
                    // The table cell is added only when at least one row was copied.
                    listData.Add(new CellEntity
                    {
                        CellValue = dtEight,
                        CellDataType = DataType.DataTable,
                        ParameterName = "PR_FourColTable"
                    });
                }
                #endregion 
                string rdlcPath = AppDomain.CurrentDomain.BaseDirectory + "PrintWindow\\FinanceReports\\PR_FourColReport.rdlc";
                AddRdlcToMemoryStream(rdlcPath, dReportStream);
                // Registered under its own fixed name; if listReport already holds that key, Add
                // throws just as in the other two methods.
                listReport.Add("银行类现金流量表",
                    new PrintPreviewEntity { ReportPath = rdlcPath, CellEntities = listData, ReportName = "银行类现金流量表" });
                return listReport;
            }

            catch (Exception)
            {
                // Failures propagate unchanged, and the stream dictionary may already have been
                // updated by AddRdlcToMemoryStream.
                throw;
            }

        }

        #endregion
        #endregion
    }
}
