/*
 * Builds print-preview entries for the insurance, guarantee and security financial statements by
 * copying each grid's bound entity list into a typed DataTable. Every method follows the same
 * path: start a new cell list, let FillZCFZTableHeader add its header cells for the chosen dates,
 * copy each entity into one DataRow, wrap the filled table as a single DataTable cell, and add one
 * PrintPreviewEntity under a fixed key to the caller's dictionary. In the two-sided layouts each
 * entity holds both the left and the right half of one printed line. The dictionary is the only
 * shared state: it is changed in place and returned, and Dictionary.Add rejects a key that is
 * already present, so each method can add its entry only once per dictionary. The guarantee and
 * security balance sheets also check each entity's 1-based position: at fixed positions they drop
 * a row or turn its amounts into named Double parameters instead of table rows.
 */
using System;
using System.Collections.Generic;
using Mibeto.KJPT.Client.GeneralWindow.PrintWindow;


namespace Mibeto.KJPT.Client
{
    public partial class ReportPrintClass
    {

        #region 4.	保险类	4.1  财务报表:资产负债表(附注5)-报表20130130.rdl
        /// <summary>
        /// 保险类 资产负债表
        /// </summary>
        /// <param name="listReport">生成的报表数据</param>
        /// <param name="TabClass">表类型</param>
        /// <param name="rdgInsuranceZCFZB">从dataGrid得到的数据</param>
        /// <param name="reportDate">所选的月份</param>
        /// <param name="JZRQ">会计期间</param>
        public static Dictionary<string, ClientEntity.PrintPreviewEntity> FillInsuranceZCFZB(Dictionary<string, ClientEntity.PrintPreviewEntity> listReport, ClientEntity.FinancePrintReportClassEntity TabClass, ReportDataGrid<ClientEntity.InsuranceZCFZBEntity> rdgInsuranceZCFZB, DateTime reportDate, DateTime JZRQ)
        {
            // The caller's dictionary is changed only by the final Add, so if anything before that
            // throws, the exception leaves the method and listReport keeps the entries it already
            // had.
            try
            {
                // A new list for each call. It collects the header cells and then the data-table
                // cell, and becomes the CellEntities of the new preview entry, so no other report
                // shares it.
                List<ClientEntity.CellEntity> cellEntities = new List<ClientEntity.CellEntity>();
                // Gets the same list before any data is read, so any header cells it adds from
                // TabClass, the selected month and JZRQ come before the table cell in
                // CellEntities.
                FillZCFZTableHeader(TabClass, cellEntities, reportDate,JZRQ);
                //列表头
                List<ClientEntity.InsuranceZCFZBEntity> ZCFZBEntities = rdgInsuranceZCFZB.DataSource;
                // Despite the variable name, this is the eight-column typed table: four columns
                // for the left half of the statement and four for the right.
                dsPrintVAT.PR_EightColTableDataTable prFourColTable = new dsPrintVAT.PR_EightColTableDataTable();
                // DataSource must not be null, or reading Count throws. An empty list adds no
                // table cell, but the entry is still added below with only the header cells.
                if (ZCFZBEntities.Count > 0)
                {
                    int j = 1;
                    foreach (ClientEntity.InsuranceZCFZBEntity bb in ZCFZBEntities)
                    {
                        // NewRow gives a detached row with this table's schema. It holds the left
                        // half (Project1, Field1, NCS1, NMS1) and the right half (the 2-suffixed
                        // properties) of one printed line, and joins the table only at Rows.Add.
                        System.Data.DataRow dr = prFourColTable.NewRow();
                        //左侧表
                        dr["Program1"] = bb.Project1;
                        dr["RowNumber1"] = bb.Field1;
                        dr["P1_Data1"] = bb.NCS1;
                        dr["P1_Data2"] = bb.NMS1;


                        //右侧表
                        dr["Program2"] = bb.Project2;
                        // The DataRow indexer looks columns up by exact name and throws if the
                        // schema has no such column, so these strings must match the typed table.
                        dr["RowNumber2"] = bb.Field2;
                        dr["P2_Data1"] = bb.NCS2;
                        dr["P2_Data2"] = bb.NMS2;

                        // Rows are appended in the grid's list order, and that is the order in
                        // which they print.
                        prFourColTable.Rows.Add(dr);
                        ++j;
                    }
                    // The whole table goes in as one cell of type DataTable named
                    // PR_EightColTable, after the header cells. It is attached only when at least
                    // one entity exists.
                    cellEntities.Add(new ClientEntity.CellEntity() { CellValue = prFourColTable, CellDataType = ClientEntity.DataType.DataTable, ParameterName = "PR_EightColTable" });
                }

                // Dictionary.Add throws ArgumentException if this key is already present. The key
                // and ReportName are the same string. This report uses the RP_EightColReportTwo
                // layout, while the guarantee balance sheet uses PR_EightColReport with the same
                // table name.
                listReport.Add("保险类资产负债表", new ClientEntity.PrintPreviewEntity() { ReportPath = "Mibeto.KJPT.Client.GeneralWindow.PrintWindow.FinanceReports.RP_EightColReportTwo.rdlc", CellEntities = cellEntities, ReportName = "保险类资产负债表" });
                // Returns the same dictionary instance that was passed in, now holding one more
                // entry, so several Fill methods can add to one dictionary in turn.
                return listReport;
            }
            catch (Exception ex)
            {
                throw ex;
            }

        }
        #endregion

        #region 4.2  财务报表：利润表(附注5)-报表20130130.rdl
        /// <summary>
        /// Builds the insurance profit statement entry. The flow matches FillInsuranceZCFZB, but
        /// rows go into dsFinancel's FE_ZCFZBTable: SNJE and BQJE fill the left amounts, and SNJE1
        /// and BQJE1 fill the right.
        /// </summary>
        public static Dictionary<string, ClientEntity.PrintPreviewEntity> FillInsuranceLRB(Dictionary<string, ClientEntity.PrintPreviewEntity> listReport, ClientEntity.FinancePrintReportClassEntity TabClass, ReportDataGrid<ClientEntity.InsuranceLRBEntity> rdgInsuranceLRB, DateTime reportDate, DateTime JZRQ)
        {
            try
            {
                List<ClientEntity.CellEntity> cellEntities = new List<ClientEntity.CellEntity>();
                // Uses the same header builder as the balance sheets, so the title cells come from
                // the same TabClass and date inputs.
                FillZCFZTableHeader(TabClass, cellEntities, reportDate, JZRQ);
                //列表头
                List<ClientEntity.InsuranceLRBEntity> lrbEntities = rdgInsuranceLRB.DataSource;
                // This table comes from dsFinancel, not dsPrintVAT. Its columns are named
                // Row1/Row2 and Data1, Data2, Date3, Data4, not the RowNumber and P1_Data names of
                // the eight-column table.
                dsFinancel.FE_ZCFZBTableDataTable prFourColTable = new dsFinancel.FE_ZCFZBTableDataTable();
                if (lrbEntities.Count > 0)
                {
                    int j = 1;
                    foreach (ClientEntity.InsuranceLRBEntity bb in lrbEntities)
                    {
                        System.Data.DataRow dr = prFourColTable.NewRow();
                        //左侧表
                        dr["Program1"] = bb.Project;
                        dr["Row1"] = bb.Field;
                        dr["Data1"] = bb.SNJE;
                        dr["Data2"] = bb.BQJE;


                        //右侧表
                        dr["Program2"] = bb.Project1;
                        dr["Row2"] = bb.Field1;
                        // In this table's schema the third amount column is named Date3. The
                        // indexer matches names exactly, so this string must stay as it is.
                        dr["Date3"] = bb.SNJE1;
                        dr["Data4"] = bb.BQJE1;

                        prFourColTable.Rows.Add(dr);
                        ++j;
                    }
                    // The cell is named PR_FourColTable even though the table type is
                    // FE_ZCFZBTable. The cell carries the name given here, not the type name.
                    cellEntities.Add(new ClientEntity.CellEntity() { CellValue = prFourColTable, CellDataType = ClientEntity.DataType.DataTable, ParameterName = "PR_FourColTable" });
                }
                // Shares PR_FourColReport.rdlc with the other profit and cash-flow builders. Only
                // the key, the ReportName and the rows differ.
                listReport.Add("保险类利润表", new ClientEntity.PrintPreviewEntity() { ReportPath = "Mibeto.KJPT.Client.GeneralWindow.PrintWindow.FinanceReports.PR_FourColReport.rdlc", CellEntities = cellEntities, ReportName = "保险类利润表" });
                return listReport;
            }
            catch (Exception)
            {
                // A bare throw rethrows the caught exception with its original stack trace. The
                // catch adds no handling of its own.
                throw;
            }
        }
        #endregion

        #region 4.3  财务报表：现金流量表(附注5)-报表20130130.rdl
        /// <summary>
        /// 保险类现金流量表
        /// </summary>
        /// <param name="listReport">生成的报表数据</param>
        /// <param name="TabClass">表类型</param>
        /// <param name="rdgInsuranceXJLLB">从dataGrid得到的数据</param>
        /// <param name="reportDate">所选的月份</param>
        /// <param name="JZRQ">会计期间</param>
        public static Dictionary<string, ClientEntity.PrintPreviewEntity> FillInsuranceXJLLB(Dictionary<string, ClientEntity.PrintPreviewEntity> listReport, ClientEntity.FinancePrintReportClassEntity TabClass, ReportDataGrid<ClientEntity.InsuranceXJLLBEntity> rdgInsuranceXJLLB, DateTime reportDate, DateTime JZRQ)
        {
            try
            {
                // Same steps, same table and same column mapping as FillInsuranceLRB. Only the
                // entity type and the dictionary key differ.
                List<ClientEntity.CellEntity> cellEntities = new List<ClientEntity.CellEntity>();
                FillZCFZTableHeader(TabClass, cellEntities, reportDate, JZRQ);
                //列表头
                List<ClientEntity.InsuranceXJLLBEntity> lrbEntities = rdgInsuranceXJLLB.DataSource;
                dsFinancel.FE_ZCFZBTableDataTable prFourColTable = new dsFinancel.FE_ZCFZBTableDataTable();
                if (lrbEntities.Count > 0)
                {
                    int j = 1;
                    foreach (ClientEntity.InsuranceXJLLBEntity bb in lrbEntities)
                    {
                        System.Data.DataRow dr = prFourColTable.NewRow();
                        //左侧表
                        dr["Program1"] = bb.Project;
                        dr["Row1"] = bb.Field;
                        // Left half: SNJE goes to Data1 and BQJE to Data2. The right half repeats
                        // this with SNJE1 and BQJE1 into Date3 and Data4.
                        dr["Data1"] = bb.SNJE;
                        dr["Data2"] = bb.BQJE;


                        //右侧表
                        dr["Program2"] = bb.Project1;
                        dr["Row2"] = bb.Field1;
                        dr["Date3"] = bb.SNJE1;
                        dr["Data4"] = bb.BQJE1;

                        prFourColTable.Rows.Add(dr);
                        ++j;
                    }
                    // Added only when the grid had rows. Without it, the preview entry below holds
                    // only the header cells.
                    cellEntities.Add(new ClientEntity.CellEntity() { CellValue = prFourColTable, CellDataType = ClientEntity.DataType.DataTable, ParameterName = "PR_FourColTable" });
                }
                // Callers that read this entry from listReport must use this exact key. Its
                // wording differs from the other insurance keys.
                listReport.Add("保险现金流量表", new ClientEntity.PrintPreviewEntity() { ReportPath = "Mibeto.KJPT.Client.GeneralWindow.PrintWindow.FinanceReports.PR_FourColReport.rdlc", CellEntities = cellEntities, ReportName = "保险现金流量表" });
                return listReport;
            }
            catch (Exception)
            {
                throw;
            }
        }
        #endregion


        #region 4.4  财务报表：股东权益变动表（合并附注5)-报表20130130.rdl
        /// <summary>
        /// 保险类所有者权益（或股东权益)增减变动表
        /// </summary>
        /// <param name="listReport">生成的报表数据</param>
        /// <param name="TabClass">表类型</param>
        /// <param name="rdgInsuranceSYZQYBDB">从dataGrid得到的数据</param>
        /// <param name="reportDate">所选的月份</param>
        /// <param name="JZRQ">会计期间</param>
        public static Dictionary<string, ClientEntity.PrintPreviewEntity> FillInsuranceSYZQYBDB(Dictionary<string, ClientEntity.PrintPreviewEntity> listReport, ClientEntity.FinancePrintReportClassEntity TabClass, ReportDataGrid<ClientEntity.InsuranceSYZQYBDBEntity> rdgInsuranceSYZQYBDB, DateTime reportDate, DateTime JZRQ)
        {
            try
            {
                List<ClientEntity.CellEntity> cellEntities = new List<ClientEntity.CellEntity>();
                // Header cells come first here too, so the equity table cell is always the last
                // cell in the list when it is present.
                FillZCFZTableHeader(TabClass, cellEntities, reportDate, JZRQ);
                //列表头
                List<ClientEntity.InsuranceSYZQYBDBEntity> lrbEntities = rdgInsuranceSYZQYBDB.DataSource;
                // A single-sided table: each entity becomes one full-width row of the
                // equity-change grid, not a left/right pair.
                dsPrintVAT.OwnerShipChangeTableDataTable prSexColTable = new dsPrintVAT.OwnerShipChangeTableDataTable();
                if (lrbEntities.Count > 0)
                {
                    int j = 1;
                    foreach (ClientEntity.InsuranceSYZQYBDBEntity bb in lrbEntities)
                    {
                        // One row per entity, in list order. Program and RowNumber label the line,
                        // and two groups of nine amount columns follow.
                        System.Data.DataRow dr = prSexColTable.NewRow();

                        //左侧表
                        dr["Program"] = bb.Project;
                        dr["RowNumber"] = bb.Field;
                        // Columns ending in 1 take the BNJE_ properties and columns ending in 2
                        // take the SNJE_ properties, in the same component order: SSZB, ZBGJ,
                        // JKCG, YYGJ, YBFXZB, WFPLR, QT, then SSGDQY and SYZQYHJ.
                        dr["PaidCapital1"] = bb.BNJE_MGS_SSZB;
                        dr["CapitalReserve1"] = bb.BNJE_MGS_ZBGJ;
                        dr["TreasuryStock1"] = bb.BNJE_MGS_JKCG;
                        dr["SurplusReserve1"] = bb.BNJE_MGS_YYGJ;
                        dr["AverageRiskReserve1"] = bb.BNJE_MGS_YBFXZB;
                        dr["RetainedEarnings1"] = bb.BNJE_MGS_WFPLR;
                        dr["Others1"] = bb.BNJE_MGS_QT;
                        dr["MinorityEquity1"] = bb.BNJE_SSGDQY;
                        dr["TotalEquities1"] = bb.BNJE_SYZQYHJ;
                        // The second group mirrors the first column for column. A new component
                        // has to be added to both groups, and the table schema must contain the
                        // new column names.
                        dr["PaidCapital2"] = bb.SNJE_MGS_SSZB;
                        dr["CapitalReserve2"] = bb.SNJE_MGS_ZBGJ;
                        dr["TreasuryStock2"] = bb.SNJE_MGS_JKCG;
                        dr["SurplusReserve2"] = bb.SNJE_MGS_YYGJ;
                        dr["AverageRiskReserve2"] = bb.SNJE_MGS_YBFXZB;
                        dr["RetainedEarnings2"] = bb.SNJE_MGS_WFPLR;
                        dr["Others2"] = bb.SNJE_MGS_QT;
                        dr["MinorityEquity2"] = bb.SNJE_SSGDQY;
                        dr["TotalEquities2"] = bb.SNJE_SYZQYHJ;

                        prSexColTable.Rows.Add(dr);
                        ++j;
                    }
                    // The cell name OwnerShipChangeTable matches the table type and goes with
                    // OwnerShipChangeReport.rdlc below.
                    cellEntities.Add(new ClientEntity.CellEntity() { CellValue = prSexColTable, CellDataType = ClientEntity.DataType.DataTable, ParameterName = "OwnerShipChangeTable" });
                }
                // The key and ReportName are both this full-width-parenthesised title, so a lookup
                // must use the same characters.
                listReport.Add("保险类所有者权益（或股东权益）增减变动表", new ClientEntity.PrintPreviewEntity() { ReportPath = "Mibeto.KJPT.Client.GeneralWindow.PrintWindow.FinanceReports.OwnerShipChangeReport.rdlc", CellEntities = cellEntities, ReportName = "保险类所有者权益（或股东权益）增减变动表" });
                return listReport;
            }
            catch (Exception)
            {
                throw;
            }
        }
        #endregion

        #region 5.担保类 5.1  财务报表：资产负债表(附注5)-报表20130130.rdl
        /// <summary>
        /// 担保类 资产负债表
        /// </summary>
        /// <param name="listReport">生成的报表数据</param>
        /// <param name="TabClass">表类型</param>
        /// <param name="rdgGuaranteeZCFZB">从dataGrid得到的数据</param>
        /// <param name="reportDate">所选的月份</param>
        /// <param name="JZRQ">会计期间</param>
        public static Dictionary<string, ClientEntity.PrintPreviewEntity> FillGuaranteeZCFZB(Dictionary<string, ClientEntity.PrintPreviewEntity> listReport, ClientEntity.FinancePrintReportClassEntity TabClass, ReportDataGrid<ClientEntity.GuaranteeZCFZBEntity> rdgGuaranteeZCFZB, DateTime reportDate, DateTime JZRQ)
        {
            try
            {
                List<ClientEntity.CellEntity> cellEntities = new List<ClientEntity.CellEntity>();
                // Header cells are added before the loop, so the position parameters added during
                // the loop fall between them and the table cell.
                FillZCFZTableHeader(TabClass, cellEntities, reportDate, JZRQ);
                //列表头
                List<ClientEntity.GuaranteeZCFZBEntity> ZCFZBEntities = rdgGuaranteeZCFZB.DataSource;
                dsPrintVAT.PR_EightColTableDataTable prFourColTable = new dsPrintVAT.PR_EightColTableDataTable();
                // An empty list adds neither the position parameters nor the table cell, and the
                // entry is still added with only the header cells.
                if (ZCFZBEntities.Count > 0)
                {
                    // j is the 1-based position of the current entity. Every branch increments it
                    // before moving on, so it stays aligned with the list even when a row is not
                    // printed. Example: 52 entities give 49 table rows (positions 1–48 and 52);
                    // position 49 is dropped, and positions 50 and 51 become parameters.
                    int j = 1;
                    foreach (ClientEntity.GuaranteeZCFZBEntity bb in ZCFZBEntities)
                    {
                        // Position 49 is dropped completely: it gives no table row and no
                        // parameter.
                        if (j == 49)
                        {
                            ++j;
                            continue;
                        }
                        // Position 50 is not printed as a row. Its four amounts become Double
                        // parameters: NCS1 and NMS1 from the left half, NCS2 and NMS2 from the
                        // right. Its Project and Field text is not used.
                        if (j == 50)
                        {

                            // These cells go into cellEntities during the loop, so they come after
                            // the header cells and before the table cell added after the loop.
                            ClientEntity.CellEntity ceNCS = new ClientEntity.CellEntity();
                            ceNCS.ParameterName = "P_ZQ_ZCFZB_NCS";
                            ceNCS.CellDataType = ClientEntity.DataType.Double;
                            ceNCS.CellValue = bb.NCS1;
                            cellEntities.Add(ceNCS);

                            ClientEntity.CellEntity ceSecuritiesValue = new ClientEntity.CellEntity();
                            ceSecuritiesValue.ParameterName = "P_ZQ_ZCFZB_SecuritiesValue";
                            ceSecuritiesValue.CellDataType = ClientEntity.DataType.Double;
                            ceSecuritiesValue.CellValue = bb.NMS1;
                            cellEntities.Add(ceSecuritiesValue);

                            ClientEntity.CellEntity ceKHZJCKNCS = new ClientEntity.CellEntity();
                            ceKHZJCKNCS.ParameterName = "P_ZQ_ZCFZB_KHZJCK_NCS";
                            ceKHZJCKNCS.CellDataType = ClientEntity.DataType.Double;
                            ceKHZJCKNCS.CellValue = bb.NCS2;
                            cellEntities.Add(ceKHZJCKNCS);

                            ClientEntity.CellEntity ceClientMoneyDeposit = new ClientEntity.CellEntity();
                            ceClientMoneyDeposit.ParameterName = "P_ZQ_ZCFZB_ClientMoneyDeposit";
                            ceClientMoneyDeposit.CellDataType = ClientEntity.DataType.Double;
                            ceClientMoneyDeposit.CellValue = bb.NMS2;
                            cellEntities.Add(ceClientMoneyDeposit);




                            // Without this increment, j would stay at 50 and every later entity
                            // would be handled as position 50.
                            ++j;
                            continue;
                        }
                        // Position 51 feeds four more Double parameters, in the same left/right
                        // order as position 50.
                        if (j == 51)
                        {
                            ClientEntity.CellEntity ceDLYWZCNCS = new ClientEntity.CellEntity();
                            ceDLYWZCNCS.ParameterName = "P_ZQ_ZCFZB_DLYWZC_NCS";
                            ceDLYWZCNCS.CellDataType = ClientEntity.DataType.Double;
                            ceDLYWZCNCS.CellValue = bb.NCS1;
                            cellEntities.Add(ceDLYWZCNCS);

                            ClientEntity.CellEntity ceAgencyBusinessAssets = new ClientEntity.CellEntity();
                            ceAgencyBusinessAssets.ParameterName = "P_ZQ_ZCFZB_AgencyBusinessAssets";
                            ceAgencyBusinessAssets.CellDataType = ClientEntity.DataType.Double;
                            ceAgencyBusinessAssets.CellValue = bb.NMS1;
                            cellEntities.Add(ceAgencyBusinessAssets);

                            ClientEntity.CellEntity ceFJNCS = new ClientEntity.CellEntity();
                            ceFJNCS.ParameterName = "P_ZQ_ZCFZB_FJ_NCS";
                            ceFJNCS.CellDataType = ClientEntity.DataType.Double;
                            ceFJNCS.CellValue = bb.NCS2;
                            cellEntities.Add(ceFJNCS);

                            ClientEntity.CellEntity ceCustomersCover = new ClientEntity.CellEntity();
                            ceCustomersCover.ParameterName = "P_ZQ_ZCFZB_CustomersCover";
                            ceCustomersCover.CellDataType = ClientEntity.DataType.Double;
                            ceCustomersCover.CellValue = bb.NMS2;
                            cellEntities.Add(ceCustomersCover);
                            ++j;
                            continue;
                        }
                        // Only positions other than 49, 50 and 51 reach this point. A list with 48
                        // or fewer entities therefore prints every entity as a row.
                        System.Data.DataRow dr = prFourColTable.NewRow();

                        //左侧表
                        dr["Program1"] = bb.Project1;
                        dr["RowNumber1"] = bb.Field1;
                        dr["P1_Data1"] = bb.NCS1;
                        dr["P1_Data2"] = bb.NMS1;

                        //右侧表

                        dr["Program2"] = bb.Project2;
                        dr["RowNumber2"] = bb.Field2;
                        dr["P2_Data1"] = bb.NCS2;
                        dr["P2_Data2"] = bb.NMS2;

                        prFourColTable.Rows.Add(dr);
                        ++j;
                    }
                    // Added once, after the loop, so it holds only the rows that passed the
                    // position checks.
                    cellEntities.Add(new ClientEntity.CellEntity() { CellValue = prFourColTable, CellDataType = ClientEntity.DataType.DataTable, ParameterName = "PR_EightColTable" });
                }

                // Uses PR_EightColReport.rdlc. The P_ZQ_ZCFZB_ parameters set above have the same
                // names as those FillSecurityZCFZB sets.
                listReport.Add("担保类资产负债表", new ClientEntity.PrintPreviewEntity() { ReportPath = "Mibeto.KJPT.Client.GeneralWindow.PrintWindow.FinanceReports.PR_EightColReport.rdlc", CellEntities = cellEntities, ReportName = "担保类资产负债表" });
                return listReport;
            }
            catch (Exception)
            {
                throw;
            }
        }
        #endregion


        #region  5.2  财务报表：利润及利润分配表(附注5)-报表20130130.rdl
        /// <summary>
        /// 担保类利润及利润分配表
        /// </summary>
        public static Dictionary<string, ClientEntity.PrintPreviewEntity> FillGuaranteeLRJLRFPB(Dictionary<string, ClientEntity.PrintPreviewEntity> listReport, ClientEntity.FinancePrintReportClassEntity TabClass, ReportDataGrid<ClientEntity.GuaranteeLRJLRFPBEntity> rdgGuaranteeLRJLRFPB, DateTime reportDate, DateTime JZRQ)
        {
            try
            {
                List<ClientEntity.CellEntity> cellEntities = new List<ClientEntity.CellEntity>();
                // Same header step as the other builders. The cells it adds are the only ones in
                // the entry if the grid is empty.
                FillZCFZTableHeader(TabClass, cellEntities, reportDate, JZRQ);
                //列表头
                List<ClientEntity.GuaranteeLRJLRFPBEntity> lrbEntities = rdgGuaranteeLRJLRFPB.DataSource;
                // Same FE_ZCFZBTable as the profit statements. Here SNS1 and SNS2 go to Data1 and
                // Date3, and BNS1 and BNS2 go to Data2 and Data4.
                dsFinancel.FE_ZCFZBTableDataTable prFourColTable = new dsFinancel.FE_ZCFZBTableDataTable();
                if (lrbEntities.Count > 0)
                {
                    int j = 1;
                    foreach (ClientEntity.GuaranteeLRJLRFPBEntity bb in lrbEntities)
                    {
                        System.Data.DataRow dr = prFourColTable.NewRow();
                        //左侧表
                        dr["Program1"] = bb.Project1;
                        dr["Row1"] = bb.Field1;
                        dr["Data1"] = bb.SNS1;
                        dr["Data2"] = bb.BNS1;


                        //右侧表
                        dr["Program2"] = bb.Project2;
                        dr["Row2"] = bb.Field2;
                        dr["Date3"] = bb.SNS2;
                        dr["Data4"] = bb.BNS2;

                        prFourColTable.Rows.Add(dr);
                        ++j;

                    }
                    // Named PR_FourColTable like the other four-amount reports, and paired with
                    // PR_FourColReport.rdlc below.
                    cellEntities.Add(new ClientEntity.CellEntity() { CellValue = prFourColTable, CellDataType = ClientEntity.DataType.DataTable, ParameterName = "PR_FourColTable" });
                }
                // Shares its layout with the profit and cash-flow statements. Only the key and the
                // rows set it apart.
                listReport.Add("担保类利润及利润分配表", new ClientEntity.PrintPreviewEntity() { ReportPath = "Mibeto.KJPT.Client.GeneralWindow.PrintWindow.FinanceReports.PR_FourColReport.rdlc", CellEntities = cellEntities, ReportName = "担保类利润及利润分配表" });
                return listReport;
            }
            catch (Exception)
            {
                throw;
            }
        }
        #endregion

        #region 5.3  财务报表：所有者权益(或股东权益)增减变动表(附注5)-报表20130130.rdl
        /// <summary>
        /// 担保类所有者权益（或股东权益）增减变动表
        /// </summary>
        public static Dictionary<string, ClientEntity.PrintPreviewEntity> FillGuaranteeSYZQYZJBDB(Dictionary<string, ClientEntity.PrintPreviewEntity> listReport, ClientEntity.FinancePrintReportClassEntity TabClass, ReportDataGrid<ClientEntity.GuaranteeSYZQYZJBDBEntity> rdgGuaranteeSYZQYZJBDB, DateTime reportDate, DateTime JZRQ)
        {
            try
            {
                List<ClientEntity.CellEntity> cellEntities = new List<ClientEntity.CellEntity>();
                // The header step is the same as in the balance-sheet builders.
                FillZCFZTableHeader(TabClass, cellEntities, reportDate, JZRQ);
                //列表头
                List<ClientEntity.GuaranteeSYZQYZJBDBEntity> syzqyzj = rdgGuaranteeSYZQYZJBDB.DataSource;
                // Six-column table: a program name, a row number and one amount for each side,
                // with each entity supplying both halves.
                dsPrintVAT.PR_SexColTableDataTable prSexColTable = new dsPrintVAT.PR_SexColTableDataTable();
                if (syzqyzj.Count > 0)
                {
                    int j = 1;
                    foreach (ClientEntity.GuaranteeSYZQYZJBDBEntity bb in syzqyzj)
                    {
                        System.Data.DataRow dr = prSexColTable.NewRow();
                        //左侧表
                        dr["Program1"] = bb.Project1;
                        dr["RowNumber1"] = bb.Field1;
                        // One amount per side: JE1 on the left, and JE2 on the right below.
                        dr["P1_Data"] = bb.JE1;


                        //右侧表
                        dr["Program2"] = bb.Project2;
                        dr["RowNumber2"] = bb.Field2;
                        dr["P2_Data"] = bb.JE2;

                        prSexColTable.Rows.Add(dr);
                        ++j;

                    }
                    // Named PR_SexColTable, to go with PR_SexColReport.rdlc below.
                    cellEntities.Add(new ClientEntity.CellEntity() { CellValue = prSexColTable, CellDataType = ClientEntity.DataType.DataTable, ParameterName = "PR_SexColTable" });
                }
                // The key and ReportName are identical, so a lookup must use the same full-width
                // parentheses.
                listReport.Add("担保类所有者权益（或股东权益）增减变动表", new ClientEntity.PrintPreviewEntity() { ReportPath = "Mibeto.KJPT.Client.GeneralWindow.PrintWindow.FinanceReports.PR_SexColReport.rdlc", CellEntities = cellEntities, ReportName = "担保类所有者权益（或股东权益）增减变动表" });
                return listReport;
            }
            catch (Exception)
            {
                throw;
            }
        }
        #endregion



        #region 6.证券类 6.1  财务报表：资产负债表(附注5)-报表20130130.rdl
        /// <summary>
        /// 证券类 资产负债表
        /// </summary>
        /// <param name="listReport">生成的报表数据</param>
        /// <param name="TabClass">表类型</param>
        /// <param name="rdgSecurityZCFZB">从dataGrid得到的数据</param>
        /// <param name="reportDate">所选的月份</param>
        /// <param name="JZRQ">会计期间</param>
        public static Dictionary<string, ClientEntity.PrintPreviewEntity> FillSecurityZCFZB(Dictionary<string, ClientEntity.PrintPreviewEntity> listReport, ClientEntity.FinancePrintReportClassEntity TabClass, ReportDataGrid<ClientEntity.SecurityZCFZBEntity> rdgSecurityZCFZB, DateTime reportDate, DateTime JZRQ)
        {
            try
            {
                List<ClientEntity.CellEntity> cellEntities = new List<ClientEntity.CellEntity>();
                // Header cells come first. The position parameters and the table cell follow them
                // in that order.
                FillZCFZTableHeader(TabClass, cellEntities, reportDate, JZRQ);
                //列表头
                List<ClientEntity.SecurityZCFZBEntity> ZCFZBEntities = rdgSecurityZCFZB.DataSource;
                dsPrintVAT.PR_EightColTableDataTable prFourColTable = new dsPrintVAT.PR_EightColTableDataTable();
                if (ZCFZBEntities.Count > 0)
                {
                    // Same position scheme as FillGuaranteeZCFZB, but earlier and with one more
                    // special position: 40 is dropped, 41 and 42 become four parameters each, and
                    // 43 becomes two. Example: 45 entities give 41 table rows (1–39, 44, 45) and
                    // ten parameter cells.
                    int j = 1;
                    foreach (ClientEntity.SecurityZCFZBEntity bb in ZCFZBEntities)
                    {
                        // Position 40 is dropped completely and adds nothing to the table or the
                        // parameters.
                        if (j == 40)
                        {
                            ++j;
                            continue;
                        }
                        // Amounts come from NCYE and QMYE here, not NCS and NMS, but the parameter
                        // names are the same as in the guarantee balance sheet.
                        if (j == 41)
                        {

                            ClientEntity.CellEntity ceNCS = new ClientEntity.CellEntity();
                            ceNCS.ParameterName = "P_ZQ_ZCFZB_NCS";
                            ceNCS.CellDataType = ClientEntity.DataType.Double;
                            ceNCS.CellValue = bb.NCYE1;
                            cellEntities.Add(ceNCS);

                            ClientEntity.CellEntity ceSecuritiesValue = new ClientEntity.CellEntity();
                            ceSecuritiesValue.ParameterName = "P_ZQ_ZCFZB_SecuritiesValue";
                            ceSecuritiesValue.CellDataType = ClientEntity.DataType.Double;
                            ceSecuritiesValue.CellValue = bb.QMYE1;
                            cellEntities.Add(ceSecuritiesValue);

                            ClientEntity.CellEntity ceKHZJCKNCS = new ClientEntity.CellEntity();
                            ceKHZJCKNCS.ParameterName = "P_ZQ_ZCFZB_KHZJCK_NCS";
                            ceKHZJCKNCS.CellDataType = ClientEntity.DataType.Double;
                            ceKHZJCKNCS.CellValue = bb.NCYE2;
                            cellEntities.Add(ceKHZJCKNCS);

                            ClientEntity.CellEntity ceClientMoneyDeposit = new ClientEntity.CellEntity();
                            ceClientMoneyDeposit.ParameterName = "P_ZQ_ZCFZB_ClientMoneyDeposit";
                            ceClientMoneyDeposit.CellDataType = ClientEntity.DataType.Double;
                            ceClientMoneyDeposit.CellValue = bb.QMYE2;
                            cellEntities.Add(ceClientMoneyDeposit);




                            // The increment keeps j on the entity's position, so that 42 and 43
                            // are recognised on the next two entities.
                            ++j;
                            continue;
                        }
                        // Position 42 fills four more parameters in the same order as 41: left
                        // NCYE1 and QMYE1, then right NCYE2 and QMYE2.
                        if (j == 42)
                        {
                            ClientEntity.CellEntity ceDLYWZCNCS = new ClientEntity.CellEntity();
                            ceDLYWZCNCS.ParameterName = "P_ZQ_ZCFZB_DLYWZC_NCS";
                            ceDLYWZCNCS.CellDataType = ClientEntity.DataType.Double;
                            ceDLYWZCNCS.CellValue = bb.NCYE1;
                            cellEntities.Add(ceDLYWZCNCS);

                            ClientEntity.CellEntity ceAgencyBusinessAssets = new ClientEntity.CellEntity();
                            ceAgencyBusinessAssets.ParameterName = "P_ZQ_ZCFZB_AgencyBusinessAssets";
                            ceAgencyBusinessAssets.CellDataType = ClientEntity.DataType.Double;
                            ceAgencyBusinessAssets.CellValue = bb.QMYE1;
                            cellEntities.Add(ceAgencyBusinessAssets);

                            ClientEntity.CellEntity ceFJNCS = new ClientEntity.CellEntity();
                            ceFJNCS.ParameterName = "P_ZQ_ZCFZB_FJ_NCS";
                            ceFJNCS.CellDataType = ClientEntity.DataType.Double;
                            ceFJNCS.CellValue = bb.NCYE2;
                            cellEntities.Add(ceFJNCS);

                            ClientEntity.CellEntity ceCustomersCover = new ClientEntity.CellEntity();
                            ceCustomersCover.ParameterName = "P_ZQ_ZCFZB_CustomersCover";
                            ceCustomersCover.CellDataType = ClientEntity.DataType.Double;
                            ceCustomersCover.CellValue = bb.QMYE2;
                            cellEntities.Add(ceCustomersCover);
                            ++j;
                            continue;
                        }

                        // Position 43 uses only its left amounts: NCYE1 goes to
                        // P_ZQ_ZCFZB_AgencyBusinessDebt and QMYE1 to P_ZQ_ZCFZB_NMS_DLYWFZ. Its
                        // right half is not read. The local names repeat those of position 42, but
                        // each block has its own scope.
                        if (j == 43)
                        {
                            ClientEntity.CellEntity ceDLYWZCNCS = new ClientEntity.CellEntity();
                            ceDLYWZCNCS.ParameterName = "P_ZQ_ZCFZB_AgencyBusinessDebt";
                            ceDLYWZCNCS.CellDataType = ClientEntity.DataType.Double;
                            ceDLYWZCNCS.CellValue = bb.NCYE1;
                            cellEntities.Add(ceDLYWZCNCS);

                            ClientEntity.CellEntity ceAgencyBusinessAssets = new ClientEntity.CellEntity();
                            ceAgencyBusinessAssets.ParameterName = "P_ZQ_ZCFZB_NMS_DLYWFZ";
                            ceAgencyBusinessAssets.CellDataType = ClientEntity.DataType.Double;
                            ceAgencyBusinessAssets.CellValue = bb.QMYE1;
                            cellEntities.Add(ceAgencyBusinessAssets);

                            ++j;
                            continue;
                        }

                        // Only entities outside positions 40–43 reach this point and become rows,
                        // in list order.
                        System.Data.DataRow dr = prFourColTable.NewRow();

                        //左侧表
                        dr["Program1"] = bb.Project1;
                        dr["RowNumber1"] = bb.Field1;
                        dr["P1_Data1"] = bb.NCYE1;
                        // Left half: NCYE1 goes to P1_Data1 and QMYE1 to P1_Data2. The right half
                        // maps NCYE2 and QMYE2 the same way.
                        dr["P1_Data2"] = bb.QMYE1;

                        //右侧表

                        dr["Program2"] = bb.Project2;
                        dr["RowNumber2"] = bb.Field2;
                        dr["P2_Data1"] = bb.NCYE2;
                        dr["P2_Data2"] = bb.QMYE2;

                        prFourColTable.Rows.Add(dr);
                        ++j;
                    }
                    // Added after the loop, so it follows all the header and position parameter
                    // cells.
                    cellEntities.Add(new ClientEntity.CellEntity() { CellValue = prFourColTable, CellDataType = ClientEntity.DataType.DataTable, ParameterName = "PR_EightColTable" });
                }
                // Uses its own PR_SecurityZCFZB.rdlc layout, not the shared eight-column report.
                listReport.Add("证券类资产负债表", new ClientEntity.PrintPreviewEntity() { ReportPath = "Mibeto.KJPT.Client.GeneralWindow.PrintWindow.FinanceReports.PR_SecurityZCFZB.rdlc", CellEntities = cellEntities, ReportName = "证券类资产负债表" });
                return listReport;
            }
            catch (Exception)
            {
                throw;
            }
        }
        #endregion

        #region 6.2  财务报表：利润表(附注5)-报表20130130.rdl
        /// <summary>
        /// 证券类利润表
        /// </summary>
        /// <param name="listReport">生成的报表数据 </param>
        /// <param name="TabClass">表类型 </param>
        /// <param name="rdgSecurityLRB">从dataGrid得到的数据</param>
        /// <param name="reportDate">所选的月份</param>
        /// <param name="JZRQ">会计期间</param>
        public static Dictionary<string, ClientEntity.PrintPreviewEntity> FillSecurityLRB(Dictionary<string, ClientEntity.PrintPreviewEntity> listReport, ClientEntity.FinancePrintReportClassEntity TabClass, ReportDataGrid<ClientEntity.SecurityLRBEntity> rdgSecurityLRB, DateTime reportDate, DateTime JZRQ)
        {
            try
            {
                List<ClientEntity.CellEntity> cellEntities = new List<ClientEntity.CellEntity>();
                // The header step is the same as in the other builders.
                FillZCFZTableHeader(TabClass, cellEntities, reportDate, JZRQ);
                //列表头
                List<ClientEntity.SecurityLRBEntity> lrbEntities = rdgSecurityLRB.DataSource;
                // Same FE_ZCFZBTable and column mapping as FillInsuranceLRB: SNJE and BQJE on the
                // left, SNJE1 and BQJE1 on the right in Date3 and Data4.
                dsFinancel.FE_ZCFZBTableDataTable prFourColTable = new dsFinancel.FE_ZCFZBTableDataTable();
                if (lrbEntities.Count > 0)
                {
                    int j = 1;
                    foreach (ClientEntity.SecurityLRBEntity bb in lrbEntities)
                    {
                        System.Data.DataRow dr = prFourColTable.NewRow();
                        //左侧表
                        dr["Program1"] = bb.Project;
                        dr["Row1"] = bb.Field;
                        dr["Data1"] = bb.SNJE;
                        dr["Data2"] = bb.BQJE;


                        //右侧表
                        dr["Program2"] = bb.Project1;
                        dr["Row2"] = bb.Field1;
                        dr["Date3"] = bb.SNJE1;
                        dr["Data4"] = bb.BQJE1;

                        prFourColTable.Rows.Add(dr);
                        ++j;
                    }
                    // Named PR_FourColTable and added only when the grid had rows.
                    cellEntities.Add(new ClientEntity.CellEntity() { CellValue = prFourColTable, CellDataType = ClientEntity.DataType.DataTable, ParameterName = "PR_FourColTable" });
                }
                // Shares PR_FourColReport.rdlc with the other profit statements. The key must not
                // already be in listReport, or Add throws.
                listReport.Add("证券类利润表", new ClientEntity.PrintPreviewEntity() { ReportPath = "Mibeto.KJPT.Client.GeneralWindow.PrintWindow.FinanceReports.PR_FourColReport.rdlc", CellEntities = cellEntities, ReportName = "证券类利润表" });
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
