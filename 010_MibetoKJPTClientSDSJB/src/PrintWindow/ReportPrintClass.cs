/*
 * Builds print-preview entries for corporate income tax declaration forms from the rows of
 * ReportDataGrid data sources. Each public Fill method collects CellEntity values: plain strings
 * for header fields and check boxes, and typed DataTables for the form body. It wraps them in a
 * PrintPreviewEntity keyed by the form's display name, adds that to the caller's dictionary and
 * returns the same dictionary. Most of the methods also load the form's RDLC file into a second,
 * caller-owned dictionary through AddRdlcToMemoryStream. Taxpayer id and name come from the shared
 * App.SelectedQYXX, and Dictionary.Add allows each display name into a given dictionary only once.
 */
using Mibeto.KJPT.Client.Commons;
using Mibeto.KJPT.ClientEntity;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Mibeto.KJPT.Client.SDSJB.PrintWindow
{
    /// <summary>
    /// 申报报表打印 供所有模块调用
    /// </summary>
    public class ReportPrintClass
    {
        /// <summary>
        /// Adds the header parameters for the form chosen by tabClass to listData. For SDSA and
        /// SDSB these are the period (rpSKSSQJ), taxpayer id (rpNSRSBH) and taxpayer name
        /// (rpNSRMC); for SDS_MX they are the period and the head-office name (rpZJGMC) only, and
        /// any other tabClass adds nothing. A null period, a null App.SelectedQYXX or an empty id
        /// or name is written as a single space. Both callers in this class pass a concatenation
        /// built with "至", which C# never yields as null, so from them the period always carries
        /// their text.
        /// </summary>
        private static void Fill2014SDSTableHeader(FinancePrintReportClassEntity tabClass, List<CellEntity> listData, string SKSSQZ)
        {
            try
            {
                // The three tabClass tests are separate ifs rather than an else-if chain, and each
                // branch appends its own cells. The SDSA and SDSB branches append the same three
                // parameters in the same order.
                if (tabClass == FinancePrintReportClassEntity.SDSA)
                {
                    CellEntity qj = new CellEntity();
                    qj.CellDataType = DataType.DataTypeStr;
                    qj.ParameterName = "rpSKSSQJ";
                    if (SKSSQZ != null)
                    {
                        qj.CellValue = SKSSQZ;
                    }
                    else
                    {
                        qj.CellValue = " ";
                    }
                    listData.Add(qj);
                    CellEntity sbh = new CellEntity();
                    sbh.CellDataType = DataType.DataTypeStr;
                    sbh.ParameterName = "rpNSRSBH";
                    // The null test on App.SelectedQYXX comes first so that reading QYSH cannot
                    // throw when no company is selected; && stops before the property access.
                    if (App.SelectedQYXX != null && !string.IsNullOrEmpty(App.SelectedQYXX.QYSH))
                    {
                        sbh.CellValue = App.SelectedQYXX.QYSH;
                    }
                    else
                    {
                        sbh.CellValue = " ";
                    }
                    listData.Add(sbh);
                    CellEntity mc = new CellEntity();
                    mc.CellDataType = DataType.DataTypeStr;
                    mc.ParameterName = "rpNSRMC";
                    if (App.SelectedQYXX != null && !string.IsNullOrEmpty(App.SelectedQYXX.QYMC))
                    {
                        mc.CellValue = App.SelectedQYXX.QYMC;
                    }
                    else
                    {
                        mc.CellValue = " ";
                    }
                    listData.Add(mc);

                }
                if (tabClass == FinancePrintReportClassEntity.SDSB)
                {
                    CellEntity qj = new CellEntity();
                    qj.CellDataType = DataType.DataTypeStr;
                    qj.ParameterName = "rpSKSSQJ";
                    if (SKSSQZ != null)
                    {
                        qj.CellValue = SKSSQZ;
                    }
                    else
                    {
                        qj.CellValue = " ";
                    }
                    listData.Add(qj);
                    CellEntity sbh = new CellEntity();
                    sbh.CellDataType = DataType.DataTypeStr;
                    sbh.ParameterName = "rpNSRSBH";
                    if (App.SelectedQYXX != null && !string.IsNullOrEmpty(App.SelectedQYXX.QYSH))
                    {
                        sbh.CellValue = App.SelectedQYXX.QYSH;
                    }
                    else
                    {
                        sbh.CellValue = " ";
                    }
                    listData.Add(sbh);
                    CellEntity mc = new CellEntity();
                    mc.CellDataType = DataType.DataTypeStr;
                    mc.ParameterName = "rpNSRMC";
                    if (App.SelectedQYXX != null && !string.IsNullOrEmpty(App.SelectedQYXX.QYMC))
                    {
                        mc.CellValue = App.SelectedQYXX.QYMC;
                    }
                    else
                    {
                        mc.CellValue = " ";
                    }
                    listData.Add(mc);
                }
                // The allocation-table header fills rpZJGMC from the selected company's name and
                // adds no taxpayer id cell, unlike the two branches above.
                if (tabClass == FinancePrintReportClassEntity.SDS_MX)
                {
                    CellEntity qj = new CellEntity();
                    qj.CellDataType = DataType.DataTypeStr;
                    qj.ParameterName = "rpSKSSQJ";
                    if (SKSSQZ != null)
                    {
                        qj.CellValue = SKSSQZ;
                    }
                    else
                    {
                        qj.CellValue = " ";
                    }
                    listData.Add(qj);
                    CellEntity jgmc = new CellEntity();
                    jgmc.CellDataType = DataType.DataTypeStr;
                    jgmc.ParameterName = "rpZJGMC";
                    if (App.SelectedQYXX != null && !string.IsNullOrEmpty(App.SelectedQYXX.QYMC))
                    {
                        jgmc.CellValue = App.SelectedQYXX.QYMC;
                    }
                    else
                    {
                        jgmc.CellValue = " ";
                    }
                    listData.Add(jgmc);
                }
            }
            catch (Exception ex)
            {
                throw ex;

            }

        }

        /// <summary>
        /// 2014企业所得税A类
        /// </summary>
        /// <param name="ChooseNum"></param>
        /// <param name="listReport"></param>
        /// <param name="tabClass"></param>
        /// <param name="reportDataGrid"></param>
        /// <param name="SKSSQZ"></param>
        /// <param name="SKSSQQ"></param>
        /// <returns></returns>
        public static Dictionary<string, PrintPreviewEntity> Fill2014SDS_A(int ChooseNum, Dictionary<string, PrintPreviewEntity> listReport, FinancePrintReportClassEntity tabClass, ReportDataGrid<QuarterlyReportA2014Entity> reportDataGrid, string SKSSQZ, string SKSSQQ, Dictionary<string, System.IO.MemoryStream> dReportStream)
        {
            // Builds the A-class quarterly form: three header strings, four body tables taken from
            // fixed positions of the grid's data source, and the yes/no check-box pair chosen by
            // ChooseNum. The header is written here directly, with no single-space fallbacks, so
            // App.SelectedQYXX must be non-null or reading QYSH throws NullReferenceException.
            try
            {
                List<CellEntity> listData = new List<CellEntity>();
                // The period text is start + "至" + end, so SKSSQZ "a" and SKSSQQ "b" give "a至b". A
                // null part simply drops out of the concatenation, so two nulls give "至".
                string qj = SKSSQZ + "至" + SKSSQQ;
                CellEntity SSQJ = new CellEntity();
                SSQJ.ParameterName = "rpSKSSQJ";
                SSQJ.CellDataType = DataType.DataTypeStr;
                SSQJ.CellValue = qj;
                listData.Add(SSQJ);
                CellEntity nsrsb = new CellEntity();
                nsrsb.ParameterName = "rpNSRSBH";
                nsrsb.CellDataType = DataType.DataTypeStr;
                nsrsb.CellValue = App.SelectedQYXX.QYSH;
                listData.Add(nsrsb);
                CellEntity nsrmc = new CellEntity();
                nsrmc.ParameterName = "rpNSRMC";
                nsrmc.CellDataType = DataType.DataTypeStr;
                nsrmc.CellValue = App.SelectedQYXX.QYMC;
                listData.Add(nsrmc);
                // reportDataGrid.DataSource must be non-null because Count is read on it. An empty
                // list leaves all four tables empty, but they are still passed on below.
                List<QuarterlyReportA2014Entity> lst2014A = reportDataGrid.DataSource;
                // The four typed tables come from the dsSDSJB schema. A DataRow indexer given a
                // column name missing from its table throws ArgumentException, so the names
                // written below must match that schema.
                dsSDSJB.DataTable2014A_1DataTable dt1 = new dsSDSJB.DataTable2014A_1DataTable();
                dsSDSJB.DataTable2014A_2DataTable dt2 = new dsSDSJB.DataTable2014A_2DataTable();
                dsSDSJB.DataTable2014A_3DataTable dt3 = new dsSDSJB.DataTable2014A_3DataTable();
                dsSDSJB.DataTable2014A_4DataTable dt4 = new dsSDSJB.DataTable2014A_4DataTable();
                // i is the 1-based position of a row in the data source, and position alone
                // decides the target table: 2–17 go to dt1, 19–24 to dt2, 26 to dt3 and 28–34 to
                // dt4. Positions 1, 18, 25, 27 and anything past 34 are copied into no table.
                // Inserting or removing a grid row shifts every later row into a different
                // section.
                int i = 1;
                if (lst2014A.Count > 0)
                {
                    foreach (QuarterlyReportA2014Entity model in lst2014A)
                    {
                        if (i >= 2 && i <= 17)
                        {
                            System.Data.DataRow tempMx = dt1.NewRow();
                            tempMx["Program"] = model.Project1;
                            tempMx["Row"] = model.Field;
                            tempMx["BQJE"] = model.BNJE;
                            tempMx["LJJE"] = model.LJJE;
                            dt1.Rows.Add(tempMx);
                        }
                        if (i >= 19 && i <= 24)
                        {
                            System.Data.DataRow tempMx = dt2.NewRow();
                            tempMx["Program"] = model.Project1;
                            tempMx["Row"] = model.Field;
                            tempMx["BQJE"] = model.BNJE;
                            tempMx["LJJE"] = model.LJJE;
                            dt2.Rows.Add(tempMx);
                        }
                        if (i == 26)
                        {
                            System.Data.DataRow tempMx = dt3.NewRow();
                            tempMx["Program"] = model.Project1;
                            tempMx["Row"] = model.Field;
                            tempMx["BQJE"] = model.BNJE;
                            tempMx["LJJE"] = model.LJJE;
                            dt3.Rows.Add(tempMx);
                        }

                        // Positions 28–34 all go to dt4 but read Project2 instead of Project1. The
                        // block is split in two only to set the Program1 group label: "总机构" on
                        // position 30 and "分支机构" on position 32. The other dt4 rows leave Program1
                        // unset.
                        if (i >= 28 && i <= 31)
                        {
                            System.Data.DataRow tempMx = dt4.NewRow();
                            tempMx["Program"] = model.Project2;
                            if (i == 30)
                            {
                                tempMx["Program1"] = "总机构";
                            }
                            tempMx["Row"] = model.Field;
                            tempMx["BQJE"] = model.BNJE;
                            tempMx["LJJE"] = model.LJJE;
                            dt4.Rows.Add(tempMx);
                        }
                        if (i >= 32 && i <= 34)
                        {
                            System.Data.DataRow tempMx = dt4.NewRow();
                            tempMx["Program"] = model.Project2;
                            if (i == 32)
                            {
                                tempMx["Program1"] = "分支机构";
                            }
                            tempMx["Row"] = model.Field;
                            tempMx["BQJE"] = model.BNJE;
                            tempMx["LJJE"] = model.LJJE;
                            dt4.Rows.Add(tempMx);
                        }
                        i++;
                    }
                }
                // The four tables are passed as Dataset cells under SDS2015A_1 to SDS2015A_4, in
                // dt1 to dt4 order. The ParameterName is the key each table travels under, so a
                // name changed here must also change wherever that key is read.
                listData.Add(new CellEntity() { CellValue = dt1, CellDataType = DataType.Dataset, ParameterName = "SDS2015A_1" });
                listData.Add(new CellEntity() { CellValue = dt2, CellDataType = DataType.Dataset, ParameterName = "SDS2015A_2" });
                listData.Add(new CellEntity() { CellValue = dt3, CellDataType = DataType.Dataset, ParameterName = "SDS2015A_3" });
                listData.Add(new CellEntity() { CellValue = dt4, CellDataType = DataType.Dataset, ParameterName = "SDS2015A_4" });
                CellEntity isYES = new CellEntity();
                isYES.ParameterName = "rpYes";
                isYES.CellDataType = DataType.DataTypeStr;
                CellEntity no = new CellEntity();
                no.ParameterName = "rpNO";
                no.CellDataType = DataType.DataTypeStr;
                // ChooseNum picks the tick: 0 ticks rpYes, 1 ticks rpNO and 2 leaves both boxes
                // empty. No branch covers any other value, so both CellValue properties then stay
                // as CellEntity initializes them.
                if (ChooseNum == 0)
                {
                    isYES.CellValue = "☑";
                    no.CellValue = "□";
                }
                if (ChooseNum == 1)
                {
                    no.CellValue = "☑";
                    isYES.CellValue = "□";
                }
                if (ChooseNum == 2)
                {
                    isYES.CellValue = "□";
                    no.CellValue = "□";
                }
                listData.Add(isYES);
                listData.Add(no);

                // The report path is rooted at the application's base directory, so the .rdlc file
                // must exist under PrintWindow\SDS_2015Report there. The file is cached in
                // dReportStream under the same path string that becomes the entry's ReportPath.
                string reportPath = AppDomain.CurrentDomain.BaseDirectory + "PrintWindow\\SDS_2015Report\\2015SDS_A_Y.rdlc";
                AddRdlcToMemoryStream(reportPath, dReportStream);
                // Dictionary.Add throws ArgumentException if this display name is already a key,
                // so one dictionary can hold this form only once. The caller's dictionary is
                // changed in place and also returned.
                listReport.Add("中华人民共和国企业所得税月(季)度预缴纳税申报表(A类，2015年版)",
                               new PrintPreviewEntity()
                               {
                                   ReportPath = reportPath, 
                                   CellEntities = listData, 
                                   ReportName = "中华人民共和国企业所得税月(季)度预缴纳税申报表(A类，2015年版)"
                               });
                return listReport;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 2014企业所得税B类
        /// </summary>
        /// <param name="listReport"></param>
        /// <param name="tabClass"></param>
        /// <param name="reportDataGrid"></param>
        /// <param name="SKSSQZ"></param>
        /// <param name="SKJSSJ"></param>
        /// <returns></returns>
        public static Dictionary<string, PrintPreviewEntity> Fill2014SDS_B(Dictionary<string, PrintPreviewEntity> listReport, FinancePrintReportClassEntity tabClass, ReportDataGrid<InComTaxReportBEntity> reportDataGrid, string SKSSQZ, string SKJSSJ)
        {
            // Builds the 2014 B-class form. Header cells come from Fill2014SDSTableHeader, so
            // which header parameters exist depends on tabClass. Body rows are split by 1-based
            // position into three tables, and no RDLC stream is loaded for this form; only its
            // ReportPath is recorded.
            try
            {
                List<CellEntity> listData = new List<CellEntity>();
                string qj = SKSSQZ + "至" + SKJSSJ;
                Fill2014SDSTableHeader(tabClass, listData, qj);
                List<InComTaxReportBEntity> lst2014B = reportDataGrid.DataSource;
                // dt1 uses the DataTable2014B schema, while dt2 and dt3 use 2014B1 and 2014B2. The
                // single row that lands in dt1 carries the XM1 text rather than XM3.
                dsSDSJB.DataTable2014BDataTable dt1 = new dsSDSJB.DataTable2014BDataTable();
                dsSDSJB.DataTable2014B1DataTable dt2 = new dsSDSJB.DataTable2014B1DataTable();
                dsSDSJB.DataTable2014B2DataTable dt3 = new dsSDSJB.DataTable2014B2DataTable();
                // Position mapping: 1–9 go to dt2, 10–14 to dt3 and 16 to dt1. Position 15 and
                // anything past 16 are skipped.
                int i = 1;
                if (lst2014B.Count > 0)
                {
                    foreach (InComTaxReportBEntity model in lst2014B)
                    {
                        if (i <= 9 && i >= 1)
                        {
                            System.Data.DataRow tempMx = dt2.NewRow();
                            tempMx["Row"] = model.HC;
                            tempMx["Project"] = model.XM3;
                            tempMx["LJJE"] = model.LJJE;
                            // The outer range test wraps only the i == 3 check. The net effect is
                            // that position 3 gets "按收入总额核定应纳税所得额" and position 8 gets
                            // "按成本费用核定应纳税所得额", while every other row leaves HDYNSSDSE unset.
                            if (i >= 1 && i <= 6)
                            {
                                if (i == 3)
                                {
                                    tempMx["HDYNSSDSE"] = "按收入总额核定应纳税所得额";
                                }
                            }
                            if (i == 8)
                            {
                                tempMx["HDYNSSDSE"] = "按成本费用核定应纳税所得额";
                            }
                            // YNSDSEDJS holds one character per row for positions 1–9, so read
                            // down the column they spell "应纳税所得额的计算" as a vertical side label.
                            // Changing how many rows this section has breaks that label.
                            switch (i)
                            {
                                case 1:
                                    tempMx["YNSDSEDJS"] = "应";
                                    break;
                                case 2:
                                    tempMx["YNSDSEDJS"] = "纳";
                                    break;
                                case 3:
                                    tempMx["YNSDSEDJS"] = "税";
                                    break;
                                case 4:
                                    tempMx["YNSDSEDJS"] = "所";
                                    break;
                                case 5:
                                    tempMx["YNSDSEDJS"] = "得";
                                    break;
                                case 6:
                                    tempMx["YNSDSEDJS"] = "额";
                                    break;
                                case 7:
                                    tempMx["YNSDSEDJS"] = "的";
                                    break;
                                case 8:
                                    tempMx["YNSDSEDJS"] = "计";
                                    break;
                                case 9:
                                    tempMx["YNSDSEDJS"] = "算";
                                    break;
                            }
                            dt2.Rows.Add(tempMx);
                        }
                        if (i >= 10 && i <= 14)
                        {
                            System.Data.DataRow tempMx = dt3.NewRow();
                            tempMx["Row"] = model.HC;
                            tempMx["Project"] = model.XM3;
                            tempMx["LJJE"] = model.LJJE;
                            // In the second section the side label is a whole phrase set once, on
                            // position 10 and on position 13. The rows between them keep YNSDSEDJS
                            // unset.
                            if (i == 10)
                            {
                                tempMx["YNSDSEDJS"] = "应纳税所得额的计算";
                            }
                            if (i == 13)
                            {
                                tempMx["YNSDSEDJS"] = "应补（退）所得税额的计算";
                            }
                            dt3.Rows.Add(tempMx);
                        }
                        if (i == 16)
                        {
                            System.Data.DataRow tempMx = dt1.NewRow();
                            tempMx["Row"] = model.HC;
                            tempMx["Project"] = model.XM1;
                            tempMx["LJJE"] = model.LJJE;
                            dt1.Rows.Add(tempMx);
                        }

                        i++;
                    }
                }

                // The table-to-name pairing does not follow the variable numbers: dt2 (positions
                // 1–9) is SDS2014B, dt1 (position 16) is SDS2014B_1 and dt3 (positions 10–14) is
                // SDS2014B_2.
                listData.Add(new CellEntity() { CellValue = dt2, CellDataType = DataType.Dataset, ParameterName = "SDS2014B" });
                listData.Add(new CellEntity() { CellValue = dt1, CellDataType = DataType.Dataset, ParameterName = "SDS2014B_1" });
                listData.Add(new CellEntity() { CellValue = dt3, CellDataType = DataType.Dataset, ParameterName = "SDS2014B_2" });
                // Unlike the A form, nothing is put into a stream dictionary here. The entry
                // carries only the path of 2014SDS_B_Y.rdlc under SDSReports.
                listReport.Add("中华人民共和国企业所得税月（季）度和年度纳税申报表（B类，2014年版）",
                               new PrintPreviewEntity()
                               {
                                   ReportPath = AppDomain.CurrentDomain.BaseDirectory + "PrintWindow\\SDSReports\\2014SDS_B_Y.rdlc", 
                                   CellEntities = listData, 
                                   ReportName = "中华人民共和国企业所得税月（季）度和年度纳税申报表（B类，2014年版）"
                               });
                return listReport;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 2014企业所得税分支机构所得税分配表
        /// </summary>
        /// <param name="listReport"></param>
        /// <param name="zjgmc"></param>
        /// <param name="tabClass"></param>
        /// <param name="reportDataGridMX1"></param>
        /// <param name="reportDataGridMX2"></param>
        /// <param name="SKSSQZ"></param>
        /// <param name="SKSSQ"></param>
        /// <returns></returns>
        public static Dictionary<string, PrintPreviewEntity> Fill2014SDS_MX(Dictionary<string, PrintPreviewEntity> listReport, string zjgmc, FinancePrintReportClassEntity tabClass, ReportDataGrid<IncomeTaxAllocationTable2014MX1Entity> reportDataGridMX1, ReportDataGrid<IncomeTaxAllocationTable2014MX2Entity> reportDataGridMX2, string SKSSQZ, string SKSSQ, Dictionary<string, System.IO.MemoryStream> dReportStream)
        {
            // Builds the branch allocation table. It passes header strings, copies the head-office
            // table from reportDataGridMX1 as is, and builds the branch table from
            // reportDataGridMX2 with deleted rows dropped. The branch table also gets a vertical
            // side label spread across its rows and a totals row at the end.
            try
            {
                List<CellEntity> listData = new List<CellEntity>();
                string qj = SKSSQZ + "至" + SKSSQ;
                CellEntity sskssqrq = new CellEntity();
                sskssqrq.CellDataType = DataType.DataTypeStr;
                sskssqrq.ParameterName = "rpSKSSQJ";
                // The period falls back to a single space only when SKSSQZ is null; otherwise the
                // combined qj is used. If only SKSSQ is null, the text simply ends with "至".
                if (SKSSQZ != null)
                {
                    sskssqrq.CellValue = qj;
                }
                else
                {
                    sskssqrq.CellValue = " ";
                }
                listData.Add(sskssqrq);
                CellEntity jgmc = new CellEntity();
                jgmc.CellDataType = DataType.DataTypeStr;
                jgmc.ParameterName = "rpZJGMC";
                // The test is on the selected company's name, but the printed value is the zjgmc
                // argument. When no company is selected or its name is empty, a single space is
                // printed whatever zjgmc holds.
                if (App.SelectedQYXX != null && !string.IsNullOrEmpty(App.SelectedQYXX.QYMC))
                {
                    jgmc.CellValue = zjgmc;
                }
                else
                {
                    jgmc.CellValue = " ";
                }
                listData.Add(jgmc);
                // Every MX1 row is copied with no filtering or reordering. The DataSource must be
                // non-null for Count to be read.
                List<IncomeTaxAllocationTable2014MX1Entity> lstMX1 = reportDataGridMX1.DataSource;
                dsSDSJB.DataTable2014_MX1DataTable dtMx1 = new dsSDSJB.DataTable2014_MX1DataTable();
                if (lstMX1.Count > 0)
                {
                    foreach (IncomeTaxAllocationTable2014MX1Entity model in lstMX1)
                    {
                        System.Data.DataRow tempMx = dtMx1.NewRow();
                        tempMx["ZJGNSRSBH"] = model.ZJGNSRSBH;
                        tempMx["ZJGFTSDSE"] = model.ZJGFTSDSE;
                        tempMx["ZJGCZJZFPSDSE"] = model.ZJGCZJZFPSDSE;
                        tempMx["YNSDSE"] = model.YNSDSE;
                        tempMx["FZJGFTSDSE"] = model.FZJGFTSDSE;
                        dtMx1.Rows.Add(tempMx);
                    }
                }
                listData.Add(new CellEntity() { CellValue = dtMx1, CellDataType = DataType.Dataset, ParameterName = "SDS2014_MX1" });
                dsSDSJB.DataTable2014_MX2DataTable dtMx2 = new dsSDSJB.DataTable2014_MX2DataTable();
                // Rows whose BES state is Delete are removed first, so the side label, serial
                // numbers and totals count only the remaining rows. Where throws
                // ArgumentNullException if DataSource is null.
                List<IncomeTaxAllocationTable2014MX2Entity> lstMX2 = reportDataGridMX2.DataSource.Where(p => p.BES != BaseEntity.BaseEntityState.Delete).ToList();
                // A list Count is never negative, so this block runs on every call. An empty list
                // still gets the totals row below.
                if (lstMX2.Count >= 0)
                {
                    // With no branch rows the side label cannot sit in any row, so it is passed as
                    // two separate string parameters, ZFJG and QK. With one or more rows these two
                    // parameters are not added at all.
                    if (lstMX2.Count == 0)
                    {
                        CellEntity ZFJG = new CellEntity();
                        ZFJG.CellDataType = DataType.DataTypeStr;
                        ZFJG.ParameterName = "ZFJG";
                        ZFJG.CellValue = "分支机构";
                        listData.Add(ZFJG);

                        CellEntity QK = new CellEntity();
                        QK.CellDataType = DataType.DataTypeStr;
                        QK.ParameterName = "QK";
                        QK.CellValue = "情况";
                        listData.Add(QK);
                    }

                    for (int i = 0; i < lstMX2.Count; i++)
                    {
                        System.Data.DataRow tempMx = dtMx2.NewRow();
                        // The side label "分支机构情况" is spread over the FZJGQk cells according to the
                        // row count. One row takes it whole, two rows split it after "分支机", and
                        // three rows take "情况", "分支", "机构" in that order. Four and five rows leave
                        // row 0 blank and put "分支", "机构", "情况" on rows 1–3. Six or more rows take
                        // one character each, centred on Count / 2.
                        switch (lstMX2.Count)
                        {
                            case 1:
                                tempMx["FZJGQk"] = "分支机构情况";
                                break;
                            case 2:
                                if (i == 0)
                                {
                                    tempMx["FZJGQk"] = "分支机";
                                }
                                if (i == 1)
                                {
                                    // The lower-case name still resolves, because the
                                    // DataColumnCollection indexer falls back to a
                                    // case-insensitive match when no column has the exact name.
                                    // This writes FZJGQk as long as no other column differs from
                                    // it only in case.
                                    tempMx["fzjgqk"] = "构情况";
                                }
                                break;
                            case 3:
                                if (i == 0)
                                {
                                    tempMx["FZJGQk"] = "情况";
                                }
                                if (i == 1)
                                {
                                    tempMx["FZJGQk"] = "分支";
                                }
                                if (i == 2)
                                {
                                    tempMx["FZJGQk"] = "机构";
                                }
                                break;
                            case 4:
                                if (i == 1)
                                {
                                    tempMx["FZJGQk"] = "分支";
                                }
                                if (i == 2)
                                {
                                    tempMx["FZJGQk"] = "机构";
                                }
                                if (i == 3)
                                {
                                    tempMx["FZJGQk"] = "情况";
                                }
                                break;
                            case 5:
                                if (i == 1)
                                {
                                    tempMx["FZJGQk"] = "分支";
                                }
                                if (i == 2)
                                {
                                    tempMx["FZJGQk"] = "机构";
                                }
                                if (i == 3)
                                {
                                    tempMx["FZJGQk"] = "情况";
                                }
                                break;
                            default:
                                // Integer division centres the six characters. With 6 rows, 6 / 2
                                // = 3, so rows 0–5 get 分支机构情况; with 9 rows, 9 / 2 = 4, so rows 1–6
                                // get them and rows 0, 7 and 8 stay blank. Since Count is at least
                                // 6 here, Count / 2 - 3 is never negative and Count / 2 + 2 never
                                // passes the last row.
                                if (i == lstMX2.Count / 2 - 3)
                                {
                                    tempMx["FZJGQk"] = "分";
                                }
                                if (i == lstMX2.Count / 2 - 2)
                                {
                                    tempMx["FZJGQk"] = "支";
                                }
                                if (i == lstMX2.Count / 2 - 1)
                                {
                                    tempMx["FZJGQk"] = "机";
                                }
                                if (i == lstMX2.Count / 2)
                                {
                                    tempMx["FZJGQk"] = "构";
                                }
                                if (i == lstMX2.Count / 2 + 1)
                                {
                                    tempMx["FZJGQk"] = "情";
                                }
                                if (i == lstMX2.Count / 2 + 2)
                                {
                                    tempMx["FZJGQk"] = "况";
                                }
                                break;
                        }
                        // XH is the 1-based serial of the row within the filtered list, not a
                        // value stored on the entity.
                        tempMx["XH"] = (i + 1).ToString();
                        tempMx["FPBL"] = lstMX2[i].FPBL;
                        tempMx["FPSDSE"] = lstMX2[i].FPSDSE;
                        tempMx["FZJG_MC"] = lstMX2[i].FZJGMC;
                        tempMx["FZJG_NSRSBH"] = lstMX2[i].FZJGNSRSBH;
                        tempMx["YYSR"] = lstMX2[i].YYSR;
                        tempMx["ZCZE"] = lstMX2[i].ZCZE;
                        // The ZGXC column is filled from the entity's ZGXQ property, and the
                        // totals row below uses the same pairing.
                        tempMx["ZGXC"] = lstMX2[i].ZGXQ;
                        tempMx["XSDFJMFD"] = lstMX2[i].XSDFJMFD;
                        tempMx["XSDFJMJE"] = lstMX2[i].XSDFJMJE;
                        dtMx2.Rows.Add(tempMx);
                    }

                    // The totals row is always appended after all branch rows. Columns that are
                    // not summed show "-", and with an empty list every sum is 0.
                    System.Data.DataRow temp = dtMx2.NewRow();
                    temp["XH"] = "合计";
                    temp["FZJG_NSRSBH"] = "-";
                    temp["FZJG_MC"] = "-";
                    temp["XSDFJMFD"] = "-";
                    temp["XSDFJMJE"] = "-";

                    temp["FPBL"] = lstMX2.Sum(p => Convert.ToDouble(p.FPBL == "" ? "0" : p.FPBL)).ToString("0.000000");
                    temp["FPSDSE"] = lstMX2.Sum(p => Convert.ToDouble(p.FPSDSE == "" ? "0" : p.FPSDSE)).ToString("N2");
                    temp["YYSR"] = lstMX2.Sum(p => Convert.ToDouble(p.YYSR == "" ? "0" : p.YYSR)).ToString("N2");
                    temp["ZCZE"] = lstMX2.Sum(p => Convert.ToDouble(p.ZCZE == "" ? "0" : p.ZCZE)).ToString("N2");
                    temp["ZGXC"] = lstMX2.Sum(p => Convert.ToDouble(p.ZGXQ == "" ? "0" : p.ZGXQ)).ToString("N2");
                    dtMx2.Rows.Add(temp);
                }

                // The branch table is added after the header cells and the MX1 table. The report
                // file is then cached in dReportStream under its path before the entry is added.
                listData.Add(new CellEntity() { CellValue = dtMx2, CellDataType = DataType.Dataset, ParameterName = "SDS2014_MX2" });
                string reportPath = AppDomain.CurrentDomain.BaseDirectory + "PrintWindow\\SDSReports\\2014SDS_ZFJG_MX.rdlc";
                AddRdlcToMemoryStream(reportPath, dReportStream);
                // The display-name key is fixed, so adding a second allocation table to the same
                // dictionary throws ArgumentException.
                listReport.Add("中华人民共和国企业所得税汇总纳税分支机构所得税分配表(2015年版)",
                   new PrintPreviewEntity()
                   {
                       ReportPath = reportPath, 
                       CellEntities = listData, 
                       ReportName = "中华人民共和国企业所得税汇总纳税分支机构所得税分配表(2015年版)"
                   });
                return listReport;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 2014企业所得税固定资产加速折旧明细表
        /// </summary>
        /// <param name="listReport"></param>
        /// <param name="reportDataGrid"></param>
        /// <param name="SSSJ"></param>
        /// <param name="NSRMC"></param>
        /// <param name="NSRSBH"></param>
        /// <param name="SSHY"></param>
        /// <param name="TBRQ"></param>
        /// <returns></returns>
        public static Dictionary<string, PrintPreviewEntity> Fill2014SDS_GDZCJSZJ(Dictionary<string, PrintPreviewEntity> listReport, ReportDataGrid<DepreciationOfFixedAssetsEntity> reportDataGrid, string SSSJ, string NSRMC, string NSRSBH, string SSHY, string TBRQ)
        {
            // Builds the accelerated-depreciation statistics form: four header strings passed
            // straight through from the arguments, plus one table with a row for every grid row,
            // copied field by field. Header values get no fallback, so a null argument is stored
            // as a null CellValue.
            try
            {
                List<CellEntity> listData = new List<CellEntity>();
                CellEntity head1 = new CellEntity();
                head1.CellDataType = DataType.DataTypeStr;
                head1.ParameterName = "SSSJ";
                head1.CellValue = SSSJ;
                listData.Add(head1);
                CellEntity head2 = new CellEntity();
                head2.CellDataType = DataType.DataTypeStr;
                head2.ParameterName = "NSRSBH";
                head2.CellValue = NSRSBH;
                listData.Add(head2);
                CellEntity head3 = new CellEntity();
                head3.CellDataType = DataType.DataTypeStr;
                head3.ParameterName = "NSRMC";
                head3.CellValue = NSRMC;
                listData.Add(head3);
                CellEntity head5 = new CellEntity();
                head5.CellDataType = DataType.DataTypeStr;
                head5.ParameterName = "TBRQ";
                head5.CellValue = TBRQ;
                listData.Add(head5);

                List<DepreciationOfFixedAssetsEntity> tempModel = reportDataGrid.DataSource;
                dsSDSJB.DataTable2014A_GDZCJSZJDataTable tempDt = new dsSDSJB.DataTable2014A_GDZCJSZJDataTable();
                // There is no Count check here. A null DataSource throws in foreach, and an empty
                // one yields an empty table.
                foreach (DepreciationOfFixedAssetsEntity model in tempModel)
                {
                    System.Data.DataRow tempMx = tempDt.NewRow();
                    tempMx["HC"] = model.HC;
                    tempMx["XM"] = model.XM;
                    tempMx["FWJZW_YZ"] = model.FWJZW_YZ;
                    tempMx["FWJZW_BQZJ"] = model.FWJZW_BQZJ;
                    tempMx["FWJZW_LJZJ"] = model.FWJZW_LJZJ;
                    tempMx["JQSBHQTGDZC_YZ"] = model.JQSBHQTGDZC_YZ;
                    tempMx["JQSBHQTGDZC_BQZJ"] = model.JQSBHQTGDZC_BQZJ;
                    tempMx["JQSBHQTGDZC_LJZJ"] = model.JQSBHQTGDZC_LJZJ;
                    tempMx["HJ_YZ"] = model.HJ_YZ;
                    tempMx["HJ_BQZJ_ZCZJE"] = model.HJ_BQZJ_ZCZJE;
                    tempMx["HJ_BQZJ_JSZJE"] = model.HJ_BQZJ_JSZJE;
                    tempMx["HJ_LJZJ_ZCZJE"] = model.HJ_LJZJ_ZCZJE;
                    tempMx["HJ_LJZJ_JSZJE"] = model.HJ_LJZJ_JSZJE;
                    tempDt.Rows.Add(tempMx);
                }
                listData.Add(new CellEntity() { CellValue = tempDt, CellDataType = DataType.Dataset, ParameterName = "GDZCJSZJ" });
                // As with the 2014 B form, no RDLC stream is loaded; the entry records only the
                // path of 2014SDS_GDZCJSZJ.rdlc.
                listReport.Add("固定资产加速折旧（扣除）预缴情况统计表",
                               new PrintPreviewEntity()
                               {
                                   ReportPath = AppDomain.CurrentDomain.BaseDirectory + "PrintWindow\\SDSReports\\2014SDS_GDZCJSZJ.rdlc", 
                                   CellEntities = listData, ReportName = "固定资产加速折旧（扣除）预缴情况统计表"
                               });
                return listReport;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 2015年企业所得税B表
        /// </summary>
        /// <param name="XXWLQYNum"></param>
        /// <param name="GJXZNum"></param>
        /// <param name="SSHY"></param>
        /// <param name="CYRS"></param>
        /// <param name="ZCZE"></param>
        /// <param name="listReport"></param>
        /// <param name="TabClass"></param>
        /// <param name="rdgInComTaxReportB"></param>
        /// <param name="SKSSQZ"></param>
        /// <param name="SKJSSJ"></param>
        /// <returns></returns>
        public static Dictionary<string, PrintPreviewEntity> Fill2015SDS_B(int XXWLQYNum, int GJXZNum, string SSHY, string CYRS, string ZCZE, Dictionary<string, PrintPreviewEntity> listReport, FinancePrintReportClassEntity TabClass, ReportDataGrid<InComTaxReportBEntity> rdgInComTaxReportB, string SKSSQZ, string SKJSSJ, Dictionary<string, System.IO.MemoryStream> dReportStream, string SBZT)
        {
            // Builds the 2015 B-class form. It follows Fill2014SDS_B but has a longer first
            // section, two yes/no pairs and three extra header strings (SSHY, ZCZE, CYRS). It also
            // loads its RDLC file into dReportStream.
            try
            {
                List<CellEntity> listData = new List<CellEntity>();
                string qj = SKSSQZ + "至" + SKJSSJ;
                Fill2014SDSTableHeader(TabClass, listData, qj);
                List<InComTaxReportBEntity> lst2014B = rdgInComTaxReportB.DataSource;//网格数据源列表
                dsSDSJB.DataTable2014B1DataTable dt1 = new dsSDSJB.DataTable2014B1DataTable();
                dsSDSJB.DataTable2014B1DataTable dt2 = new dsSDSJB.DataTable2014B1DataTable();
                dsSDSJB.DataTable2014B2DataTable dt3 = new dsSDSJB.DataTable2014B2DataTable();
                // Positions by 1-based i: 1–14 go to dt1, 15–20 go to dt3 and 22 goes to dt2,
                // using XM1. Position 21 and anything past 22 are skipped. dt1 and dt2 share the
                // DataTable2014B1 schema.
                int i = 1;
                if (lst2014B.Count > 0)
                {
                    foreach (InComTaxReportBEntity model in lst2014B)
                    {
                        //第一部分(第一行到第十四行)
                        if (i <= 14 && i >= 1)
                        {
                            System.Data.DataRow tempMx = dt1.NewRow();
                            tempMx["Row"] = model.HC;//行次
                            tempMx["Project"] = model.XM3;//项目
                            tempMx["LJJE"] = model.LJJE;//累计金额
                            // The outer 1–11 test wraps only the i == 6 check, so position 6 alone
                            // gets the income-based text.
                            if (i >= 1 && i <= 11)
                            {
                                if (i == 6)//如果是第六行就给金额值赋值
                                {
                                    tempMx["HDYNSSDSE"] = "按收入总额核定应纳税所得额";
                                }
                            }
                            if (i == 13)//判断是否是第13行 如果是的话给金额赋值
                            {
                                tempMx["HDYNSSDSE"] = "按成本费用核定应纳税所得额";
                            }
                            // Positions 3–11 each carry one character, so the column reads
                            // "应纳税所得额的计算" top to bottom. Positions 1, 2, 12, 13 and 14 leave it
                            // unset.
                            switch (i)//给应纳税所得额的计算开头赋值
                            {
                                case 3:
                                    tempMx["YNSDSEDJS"] = "应";
                                    break;
                                case 4:
                                    tempMx["YNSDSEDJS"] = "纳";
                                    break;
                                case 5:
                                    tempMx["YNSDSEDJS"] = "税";
                                    break;
                                case 6:
                                    tempMx["YNSDSEDJS"] = "所";
                                    break;
                                case 7:
                                    tempMx["YNSDSEDJS"] = "得";
                                    break;
                                case 8:
                                    tempMx["YNSDSEDJS"] = "额";
                                    break;
                                case 9:
                                    tempMx["YNSDSEDJS"] = "的";
                                    break;
                                case 10:
                                    tempMx["YNSDSEDJS"] = "计";
                                    break;
                                case 11:
                                    tempMx["YNSDSEDJS"] = "算";
                                    break;
                            }
                            dt1.Rows.Add(tempMx);
                        }
                        //第二部分(第15行到第20行)
                        if (i >= 15 && i <= 20)
                        {
                            System.Data.DataRow tempMx = dt3.NewRow();
                            tempMx["Row"] = model.HC;
                            tempMx["Project"] = model.XM3;
                            tempMx["LJJE"] = model.LJJE;
                            if (i == 15)//如果是15行就给应纳税所得额赋值
                            {
                                tempMx["YNSDSEDJS"] = "应纳税所得额的计算";
                            }
                            if (i == 18)//如果是第18行就给应补所得额进行赋值
                            {
                                tempMx["YNSDSEDJS"] = "应补（退）所得税额的计算";
                            }
                            dt3.Rows.Add(tempMx);
                        }
                        //第三部分(第22行)
                        if (i == 22)
                        {
                            System.Data.DataRow tempMx = dt2.NewRow();
                            tempMx["Row"] = model.HC;
                            tempMx["Project"] = model.XM1;
                            tempMx["LJJE"] = model.LJJE;
                            dt2.Rows.Add(tempMx);
                        }
                        i++;
                    }
                }
                // Pairing: dt2 (position 22) goes under Data2015_SDS_B_2, dt1 (positions 1–14)
                // under Data2015_SDS_B and dt3 (positions 15–20) under Data2015_SDS_B_1.
                listData.Add(new CellEntity() { CellValue = dt2, CellDataType = DataType.Dataset, ParameterName = "Data2015_SDS_B_2" });
                listData.Add(new CellEntity() { CellValue = dt1, CellDataType = DataType.Dataset, ParameterName = "Data2015_SDS_B" });
                listData.Add(new CellEntity() { CellValue = dt3, CellDataType = DataType.Dataset, ParameterName = "Data2015_SDS_B_1" });
                CellEntity rpXXWLQY_YES = new CellEntity();
                rpXXWLQY_YES.CellDataType = DataType.DataTypeStr;
                rpXXWLQY_YES.ParameterName = "rpISYES";
                CellEntity rpXXWLQY_NO = new CellEntity();
                rpXXWLQY_NO.CellDataType = DataType.DataTypeStr;
                rpXXWLQY_NO.ParameterName = "rpISNO";
                CellEntity rpGJXZ_YES = new CellEntity();
                rpGJXZ_YES.CellDataType = DataType.DataTypeStr;
                rpGJXZ_YES.ParameterName = "rpY";
                CellEntity rpGJXZ_NO = new CellEntity();
                rpGJXZ_NO.CellDataType = DataType.DataTypeStr;
                rpGJXZ_NO.ParameterName = "rpN";
                // Each flag uses 0 for yes ticked, 1 for no ticked and 2 for neither. XXWLQYNum
                // drives rpISYES/rpISNO and GJXZNum drives rpY/rpN. Any other number matches no
                // branch and leaves that pair's CellValue as CellEntity initializes it.
                if (XXWLQYNum == 0)
                {
                    rpXXWLQY_YES.CellValue = "☑";
                    rpXXWLQY_NO.CellValue = "□";
                }
                else if (XXWLQYNum == 1)
                {
                    rpXXWLQY_YES.CellValue = "□";
                    rpXXWLQY_NO.CellValue = "☑";
                }
                else if (XXWLQYNum == 2)
                {
                    rpXXWLQY_NO.CellValue = "□";
                    rpXXWLQY_YES.CellValue = "□";
                }
                if (GJXZNum == 0)
                {
                    rpGJXZ_YES.CellValue = "☑";
                    rpGJXZ_NO.CellValue = "□";
                }
                else if (GJXZNum == 1)
                {
                    rpGJXZ_YES.CellValue = "□";
                    rpGJXZ_NO.CellValue = "☑";
                }
                else if (GJXZNum == 2)
                {
                    rpGJXZ_YES.CellValue = "□";
                    rpGJXZ_NO.CellValue = "□";
                }
                listData.Add(rpXXWLQY_YES);
                listData.Add(rpXXWLQY_NO);
                listData.Add(rpGJXZ_YES);
                listData.Add(rpGJXZ_NO);

                // SSHY, ZCZE and CYRS are passed through unchanged, with no fallback for null or
                // empty text.
                CellEntity rpSSHY = new CellEntity();
                rpSSHY.CellDataType = DataType.DataTypeStr;
                rpSSHY.ParameterName = "rpSSHY";
                rpSSHY.CellValue = SSHY;
                CellEntity rpZCZE = new CellEntity();
                rpZCZE.CellDataType = DataType.DataTypeStr;
                rpZCZE.ParameterName = "rpZCZE";
                rpZCZE.CellValue = ZCZE;
                CellEntity rpCYRS = new CellEntity();
                rpCYRS.CellDataType = DataType.DataTypeStr;
                rpCYRS.ParameterName = "rpCYRS";
                rpCYRS.CellValue = CYRS;
                listData.Add(rpSSHY);
                listData.Add(rpZCZE);
                listData.Add(rpCYRS);

                // The form's file sits under SDS_2015Report. It is cached in dReportStream before
                // the entry is added under its fixed key.
                string reportPath = AppDomain.CurrentDomain.BaseDirectory + "PrintWindow\\SDS_2015Report\\2015_SDS_B_Y.rdlc";
                AddRdlcToMemoryStream(reportPath, dReportStream);
                listReport.Add("中华人民共和国企业所得税月（季）度和年度纳税申报表（B类，2015年版）", new PrintPreviewEntity() { ReportPath = reportPath, CellEntities = listData, ReportName = "中华人民共和国企业所得税月（季）度和年度纳税申报表（B类，2015年版）" });
                return listReport;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 2015年企业所得税Ａ表传附表一
        /// </summary>
        /// <param name="listReport">报表列表</param>
        /// <param name="rdgQuarterlyReportA2015FB1">数据表列表</param>
        /// <param name="SKSSQZ"></param>
        /// <param name="SKSSQQ"></param>
        /// <returns></returns>
        public static Dictionary<string, PrintPreviewEntity> Fill2015SDS_A_FB1(Dictionary<string, PrintPreviewEntity> listReport, ReportDataGrid<QuarterlyReportA2015FB1Entity> rdgQuarterlyReportA2015FB1, string SKSSQZ, string SKSSQQ, Dictionary<string, System.IO.MemoryStream> dReportStream)
        {
            // Builds attached schedule one of the 2015 A form. It adds one row per grid row in
            // grid order, reuses the DataTable2014A_1 schema, and wraps the table in a DataSet
            // before passing it on.
            try
            {
                //创建报表数据列表
                List<CellEntity> listData = new List<CellEntity>();
                //创建传附表一明细数据表
                dsSDSJB.DataTable2014A_1DataTable mx = new dsSDSJB.DataTable2014A_1DataTable();
                //循环datagird中的datasource数据
                foreach (QuarterlyReportA2015FB1Entity model in rdgQuarterlyReportA2015FB1.DataSource)
                {
                    //创建明细数据行
                    System.Data.DataRow dr = mx.NewRow();
                    //赋值
                    dr["ROW"] = model.HC;
                    // For IDs 12, 13, 18, 28, 29, 32, 33 and 34 the project text is followed by
                    // "|" and the JMXZDM code, so XM "A" with JMXZDM "B" prints "A|B". Every other
                    // row prints XM alone, and a null JMXZDM still yields "A|".
                    if (model.ID == 12 || model.ID == 13 || model.ID == 28 || model.ID == 29 || model.ID == 18
                        || model.ID == 32 || model.ID == 33 || model.ID == 34)
                    {
                        dr["Program"] = model.XM + "|" + model.JMXZDM;

                    }
                    else
                    {
                        dr["Program"] = model.XM;
                    }
                    dr["BQJE"] = model.BQJE;
                    dr["LJJE"] = model.LJJE;
                    //增加
                    mx.Rows.Add(dr);
                }
                //建立数据集合
                System.Data.DataSet dsMX = new System.Data.DataSet();
                //增加数据表
                dsMX.Tables.Add(mx);
                //在报表列表中增加数据集
                listData.Add(new CellEntity() { CellValue = dsMX.Tables[0], CellDataType = DataType.Dataset, ParameterName = "DATASDS_MX1" });
                //报表存储路径
                string reportPath = AppDomain.CurrentDomain.BaseDirectory + "PrintWindow\\SDS_2015Report\\2015_SDS_A_Y_MX1.rdlc";
                // mx now belongs to dsMX, and dsMX.Tables[0] is that same table object, not a
                // copy. A DataTable can belong to only one DataSet, so adding it to another would
                // throw ArgumentException.
                AddRdlcToMemoryStream(reportPath, dReportStream);
                //向报表集合中增加该报表设置
                listReport.Add("不征税收入和税基类减免应纳税所得额明细表",
                   new PrintPreviewEntity()
                   {
                       ReportPath = reportPath, 
                       CellEntities = listData, 
                       ReportName = "不征税收入和税基类减免应纳税所得额明细表"
                   });
                return listReport;
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// 2015年企业所得税Ａ表传附表三
        /// </summary>
        /// <param name="listReport"></param>
        /// <param name="rdgQuarterlyReportA2015FB2"></param>
        /// <param name="SKSSQZ"></param>
        /// <param name="SKSSQQ"></param>
        /// <returns></returns>
        public static Dictionary<string, PrintPreviewEntity> Fill2015SDS_A_FB2(Dictionary<string, PrintPreviewEntity> listReport, ReportDataGrid<QuarterlyReportA2015FB2Entity> rdgQuarterlyReportA2015FB2, string SKSSQZ, string SKSSQQ, Dictionary<string, string> SDSALDHYDM)
        {
            // Builds the 2015 fixed-asset accelerated-depreciation schedule from the grid, by
            // 0-based row index n. Only indices 0, 1, 4, 7, 8, 9, 11 and 14 produce output. Index
            // 1 expands into one row per entry of SDSALDHYDM, and index 9 merges grid rows 9 and
            // 10. The printed HC numbers are fixed strings chosen here, except at index 0, which
            // takes the entity's own HC.
            try
            {
                List<CellEntity> listData = new List<CellEntity>();
                //填充固定资产加速折旧(扣除)明细表数据表
                int n = 0;
                //网格数据源列表
                dsSDSJB.DataTable2015_SDS_A_Y_GDZCDataTable dt = new dsSDSJB.DataTable2015_SDS_A_Y_GDZCDataTable();

                // n counts entities in DataSource order from 0. Indices 2, 3, 5, 6, 10, 12 and 13,
                // and any index from 15 on, add no row.
                foreach (QuarterlyReportA2015FB2Entity model in rdgQuarterlyReportA2015FB2.DataSource)
                {
                    switch (n)
                    {
                        case 1:
                            {
                                // CH is read from grid cell column 3, row 2, the same
                                // column-then-row argument order as in case 9, whatever the
                                // current entity holds. Each dictionary value equal to CH gets the
                                // current entity's amounts, and every other value gets a row of
                                // empty strings.
                                string CH = rdgQuarterlyReportA2015FB2.GetCellValue("3", "2", false);
                                // t numbers these rows from 2 upward in the dictionary's
                                // enumeration order. With six entries they take HC 2 to 7, which
                                // joins up with the fixed "8" at index 4, while more or fewer
                                // entries would overlap or leave a gap. If CH matches no value
                                // every row is blank; if it matches several, each gets the same
                                // amounts.
                                int t = 2;
                                foreach (KeyValuePair<string, string> r in SDSALDHYDM)
                                {
                                    if (r.Value == CH)
                                    {
                                        // CH serves as both the match key and the printed label,
                                        // so the matched row shows the text read from the grid.
                                        dt.Rows.Add(InitValueRowNameFor2015SDS_A_FB2(dt.NewRow(), CH, t.ToString(), model));
                                    }
                                    else
                                    {
                                        dt.Rows.Add(IninNullRowNameFor2015SDS_A_FB2(dt.NewRow(), r.Value, t.ToString()));
                                    }
                                    t++;
                                }
                            }
                            break;
                        case 0:
                            dt.Rows.Add(InitValueRowNameFor2015SDS_A_FB2(dt.NewRow(), "一、重要行业固定资产", model.HC.ToString(), model));
                            break;
                        case 4:
                            dt.Rows.Add(InitValueRowNameFor2015SDS_A_FB2(dt.NewRow(), "二、其他行业研发设备", "8", model));
                            break;
                        case 7:
                            // Index 7 keeps the entity's own XM as its label, while its HC is
                            // fixed at 9.
                            dt.Rows.Add(InitValueRowNameFor2015SDS_A_FB2(dt.NewRow(), model.XM, "9", model));
                            break;
                        case 8:
                            dt.Rows.Add(InitValueRowNameFor2015SDS_A_FB2(dt.NewRow(), "（一）单位价值不超过100万元的研发仪器、设备", "10", model));
                            break;
                        case 9:
                            {
                                // A fresh entity collects the merged values. Properties that no
                                // column maps to keep their initial values.
                                QuarterlyReportA2015FB2Entity sumModel = new QuarterlyReportA2015FB2Entity();
                                // The loop sums grid columns 5 to 21 of rows 9 and 10, which are
                                // the two parts of the small-profit row. Columns 5 to 7 print
                                // "*". Each cell must parse as a double, or double.Parse throws. N
                                // formats with two decimals and group separators.
                                for (int j = 5; j <= 21; j++)
                                {
                                    // double.Parse uses the current culture, and the sum is
                                    // formatted with N. Example: 1234.5 in row 9 plus 100 in row
                                    // 10 gives 1334.5, printed "1,334.50" under a culture with
                                    // comma grouping.
                                    double x = double.Parse(rdgQuarterlyReportA2015FB2.GetCellValue(j.ToString(), n.ToString(), false));
                                    double y = double.Parse(rdgQuarterlyReportA2015FB2.GetCellValue(j.ToString(), (n + 1).ToString(), false));
                                    string a = (x + y).ToString("N");
                                    // Columns 8–10 fill the three JQSBHQTGDZC fields, and columns
                                    // 11–21 fill the HJ fields in order. For columns 5–7 the
                                    // computed sum is discarded and "*" is stored instead.
                                    switch (j)
                                    {
                                        case 5:
                                            sumModel.FWJZWYZ = "*";
                                            break;
                                        case 6:
                                            sumModel.FWJZWBQZJE = "*";
                                            break;
                                        case 7:
                                            sumModel.FWJZWLJZJE = "*";
                                            break;
                                        case 8:
                                            sumModel.JQSBHQTGDZCYZ = a;
                                            break;
                                        case 9:
                                            sumModel.JQSBHQTGDZCBQZJE = a;
                                            break;
                                        case 10:
                                            sumModel.JQSBHQTGDZCLJZJE = a;
                                            break;
                                        case 11:
                                            sumModel.HJYZ = a;
                                            break;
                                        case 12:
                                            sumModel.HJBQZJEKJZJE = a;
                                            break;
                                        case 13:
                                            sumModel.HJBQZJEZCZJE = a;
                                            break;
                                        case 14:
                                            sumModel.HJBQZJESSJSZJE = a;
                                            break;
                                        case 15:
                                            sumModel.HJBQZJENSTZE = a;
                                            break;
                                        case 16:
                                            sumModel.HJBQZJEJSZJYHTJE = a;
                                            break;
                                        case 17:
                                            sumModel.HJLJZJEKJZJE = a;
                                            break;
                                        case 18:
                                            sumModel.HJLJZJEZCZJE = a;
                                            break;
                                        case 19:
                                            sumModel.HJLJZJESSJSZJE = a;
                                            break;
                                        case 20:
                                            sumModel.HJLJZJENSTZE = a;
                                            break;
                                        case 21:
                                            sumModel.HJLJZJEJSZJTJE = a;
                                            break;
                                    }
                                }
                                // The merged entity is printed as HC 11 with a fixed label. Grid
                                // row 10, reached later as index 10, produces no row of its own.
                                dt.Rows.Add(InitValueRowNameFor2015SDS_A_FB2(dt.NewRow(), "其中：六大行业小型微利企业研发和生产经营共用的仪器、设备", "11", sumModel));
                            }
                            break;
                        case 11:
                            // Index 11 becomes HC 12 with a fixed label.
                            dt.Rows.Add(InitValueRowNameFor2015SDS_A_FB2(dt.NewRow(), "（二）单位价值不超过5000元的固定资产", "12", model));
                            break;
                        case 14:
                            // Index 14 keeps the entity's own XM as its label, while its HC is
                            // fixed at 13.
                            dt.Rows.Add(InitValueRowNameFor2015SDS_A_FB2(dt.NewRow(), model.XM, "13", model));
                            break;
                    }
                    n++;
                }
                // dt is handed over through a DataSet, as in the A-form schedules, and Tables[0]
                // is dt itself. No RDLC stream is loaded for this entry. Its key is shared with
                // Fill2015SDS_A_FB2_After and Fill2015SDS_A_FB2_JS, so only one of the three can
                // be added to the same dictionary.
                System.Data.DataSet dsMx = new System.Data.DataSet();
                dsMx.Tables.Add(dt);
                listData.Add(new CellEntity() { CellValue = dsMx.Tables[0], CellDataType = DataType.Dataset, ParameterName = "Data2015_GDZC" });

                // This is the same file path that Fill2015SDS_A_FB2_After uses.
                string reportPath = AppDomain.CurrentDomain.BaseDirectory + "PrintWindow\\SDS_2015Report\\2015_SDS_A_MX2.rdlc";
                listReport.Add("固定资产加速折旧(扣除)明细表", new PrintPreviewEntity() { ReportPath = reportPath, CellEntities = listData, ReportName = "固定资产加速折旧(扣除)明细表" });
                return listReport;
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Fills a GDZC row with a project label and HC and sets every amount column to an empty
        /// string, for categories that have no data. It writes exactly the column names that
        /// InitValueRowNameFor2015SDS_A_FB2 and Fill2015SDS_A_FB2_After write. A DataRow indexer
        /// given a name missing from the table throws ArgumentException, so a renamed column must
        /// change in all three places.
        /// </summary>
        private static System.Data.DataRow IninNullRowNameFor2015SDS_A_FB2(System.Data.DataRow tempMx2, string ProjectName, string HC)
        {
            string a = "";
            tempMx2["Project"] = ProjectName;
            tempMx2["HC"] = HC;
            tempMx2["JZ_YZ"] = a;
            tempMx2["JZ_BQZJ"] = a;
            tempMx2["JZ_LJZJ"] = a;
            tempMx2["JQSB_YZ"] = a;
            tempMx2["JQSB_BQZJ"] = a;
            tempMx2["JQSB_LJZJ"] = a;
            tempMx2["HJ_YZ"] =  a;
            tempMx2["BQZJE_KJZJE"] = a;
            tempMx2["BQZJE_ZCZJE"] = a;
            tempMx2["BQZJE_SSJSZJE"] = a;
            tempMx2["BQZJE_NATZE"] = a;
            tempMx2["BQZJE_JSZJYHTJE"] = a;
            tempMx2["LJZJE_KJZJE"] = a;
            tempMx2["LJZJE_ZCZJE"] = a;
            tempMx2["LJZJE_SSJSZJE"] = a;
            tempMx2["LJZJE_NSTZE"] = a;
            tempMx2["LJEJE_JSZJYHTJE"] = a;

            return tempMx2;
        }

        /// <summary>
        /// Copies the seventeen amount strings of item into the GDZC row under the given label and
        /// HC. It returns the same row so the caller can pass it straight to Rows.Add. Several
        /// column names differ from the property names; for example BQZJE_NATZE takes HJBQZJENSTZE
        /// and LJEJE_JSZJYHTJE takes HJLJZJEJSZJTJE.
        /// </summary>
        private static System.Data.DataRow InitValueRowNameFor2015SDS_A_FB2(System.Data.DataRow tempMx2, string ProjectName, string HC, QuarterlyReportA2015FB2Entity item)
        {
                tempMx2["Project"] = ProjectName;
                tempMx2["HC"] = HC;
                tempMx2["JZ_YZ"] = item.FWJZWYZ;
                tempMx2["JZ_BQZJ"] = item.FWJZWBQZJE;
                tempMx2["JZ_LJZJ"] = item.FWJZWLJZJE;
                tempMx2["JQSB_YZ"] = item.JQSBHQTGDZCYZ;
                tempMx2["JQSB_BQZJ"] = item.JQSBHQTGDZCBQZJE;
                tempMx2["JQSB_LJZJ"] = item.JQSBHQTGDZCLJZJE;
                tempMx2["HJ_YZ"] = item.HJYZ;
                tempMx2["BQZJE_KJZJE"] = item.HJBQZJEKJZJE;
                tempMx2["BQZJE_ZCZJE"] = item.HJBQZJEZCZJE;
                tempMx2["BQZJE_SSJSZJE"] = item.HJBQZJESSJSZJE;
                tempMx2["BQZJE_NATZE"] = item.HJBQZJENSTZE;
                tempMx2["BQZJE_JSZJYHTJE"] = item.HJBQZJEJSZJYHTJE;
                tempMx2["LJZJE_KJZJE"] = item.HJLJZJEKJZJE;
                tempMx2["LJZJE_ZCZJE"] = item.HJLJZJEZCZJE;
                tempMx2["LJZJE_SSJSZJE"] = item.HJLJZJESSJSZJE;
                tempMx2["LJZJE_NSTZE"] = item.HJLJZJENSTZE;
                tempMx2["LJEJE_JSZJYHTJE"] = item.HJLJZJEJSZJTJE;
            return tempMx2;
        }


        /// <summary>
        /// 2015年企业所得税A表传附表四
        /// </summary>
        /// <param name="listReport"></param>
        /// <param name="rdgQuarterlyReportA2015FB3"></param>
        /// <param name="SKSSQZ"></param>
        /// <param name="SKSSQQ"></param>
        /// <returns></returns>
        public static Dictionary<string, PrintPreviewEntity> Fill2015SDS_A_FB3(Dictionary<string, PrintPreviewEntity> listReport, ReportDataGrid<QuarterlyReportA2015FB3Entity> rdgQuarterlyReportA2015FB3, string SKSSQZ, string SKSSQQ, Dictionary<string, System.IO.MemoryStream> dReportStream)
        {
            // Builds attached schedule four. Like the schedule-one builder, it writes one row per
            // grid row in the DataTable2014A_1 schema, but the project text is always XM alone and
            // the table goes under DATASDS_MX3.
            try
            {
                //建立报表集合
                List<CellEntity> listData = new List<CellEntity>();
                //建立数据集合
                dsSDSJB.DataTable2014A_1DataTable mx = new dsSDSJB.DataTable2014A_1DataTable();
                //循环DataGirdView的DataSource 向DataTable集合中增加数据
                foreach (QuarterlyReportA2015FB3Entity model in rdgQuarterlyReportA2015FB3.DataSource)
                {
                    //创建Table行数
                    System.Data.DataRow dr = mx.NewRow();
                    //赋值
                    dr["ROW"] = model.HC;
                    dr["Program"] = model.XM;
                    dr["BQJE"] = model.BQJE;
                    dr["LJJE"] = model.LJJE;
                    //增加数据
                    mx.Rows.Add(dr);
                }
                //创建数据集
                System.Data.DataSet dsMX = new System.Data.DataSet();
                //增加表
                dsMX.Tables.Add(mx);
                //增加报表数据
                listData.Add(new CellEntity() { CellValue = dsMX.Tables[0], CellDataType = DataType.Dataset, ParameterName = "DATASDS_MX3" });
                //报表路径
                string reportPath = AppDomain.CurrentDomain.BaseDirectory + "PrintWindow\\SDS_2015Report\\2015_SDS_A_Y_MX3.rdlc";
                // The report file is cached in dReportStream under its path before the entry is
                // added under a fixed key.
                AddRdlcToMemoryStream(reportPath, dReportStream);
                listReport.Add("减免所得税额明细表", new PrintPreviewEntity() { ReportPath = reportPath, CellEntities = listData, ReportName = "减免所得税额明细表" });
                return listReport;
            }
            catch (Exception)
            {
                throw;
            }
        }

        public static Dictionary<string, PrintPreviewEntity> Fill2015SDS_A_FB2_After(Dictionary<string, PrintPreviewEntity> listReport, ReportDataGrid<QuarterlyReportA2015FB2Entity> rdgQuarterlyReportA2015FB2, string SKSSQZ, string SKSSQQ)
        {
            // Builds the same fixed-asset schedule as Fill2015SDS_A_FB2 but maps every grid row to
            // one table row, keeping the entity's own XM and XM1 texts. No SDSALDHYDM expansion or
            // row merging is done, and no RDLC stream is loaded.
            try
            {
                List<CellEntity> listData = new List<CellEntity>();
                //填充固定资产加速折旧(扣除)明细表数据表
                dsSDSJB.DataTable2015_SDS_A_Y_GDZCDataTable dt = new dsSDSJB.DataTable2015_SDS_A_Y_GDZCDataTable();

                // n starts at 1 because it is written directly as HC, so 14 grid rows are numbered
                // 1 to 14 in grid order whatever the entities' own HC values are.
                int n = 1;
                foreach (QuarterlyReportA2015FB2Entity model in rdgQuarterlyReportA2015FB2.DataSource)
                {
                    System.Data.DataRow t = dt.NewRow();
                    t["HC"] = n;

                    t["Project"] = model.XM;
                    // Project1 is set only here; the other two GDZC row writers leave it unset.
                    t["Project1"] = model.XM1;
                    t["JZ_YZ"] = model.FWJZWYZ;
                    t["JZ_BQZJ"] = model.FWJZWBQZJE;
                    t["JZ_LJZJ"] = model.FWJZWLJZJE;
                    t["JQSB_YZ"] = model.JQSBHQTGDZCYZ;
                    t["JQSB_BQZJ"] = model.JQSBHQTGDZCBQZJE;
                    t["JQSB_LJZJ"] = model.JQSBHQTGDZCLJZJE;
                    t["HJ_YZ"] = model.HJYZ;
                    t["BQZJE_KJZJE"] = model.HJBQZJEKJZJE;
                    t["BQZJE_ZCZJE"] = model.HJBQZJEZCZJE;
                    t["BQZJE_SSJSZJE"] =model.HJBQZJESSJSZJE;
                    t["BQZJE_NATZE"] = model.HJBQZJENSTZE;
                    t["BQZJE_JSZJYHTJE"] = model.HJBQZJEJSZJYHTJE;
                    t["LJZJE_KJZJE"] = model.HJLJZJEKJZJE;
                    t["LJZJE_ZCZJE"] = model.HJLJZJEZCZJE;
                    t["LJZJE_SSJSZJE"] = model.HJLJZJESSJSZJE;
                    t["LJZJE_NSTZE"] = model.HJLJZJENSTZE;
                    t["LJEJE_JSZJYHTJE"] = model.HJLJZJEJSZJTJE;
                    dt.Rows.Add(t);
                    n++;
                }
                System.Data.DataSet dsMx = new System.Data.DataSet();
                dsMx.Tables.Add(dt);
                listData.Add(new CellEntity() { CellValue = dsMx.Tables[0], CellDataType = DataType.Dataset, ParameterName = "Data2015_GDZC" });
                string reportPath = AppDomain.CurrentDomain.BaseDirectory + "PrintWindow\\SDS_2015Report\\2015_SDS_A_MX2.rdlc";
                listReport.Add("固定资产加速折旧(扣除)明细表", new PrintPreviewEntity() { ReportPath = reportPath, CellEntities = listData, ReportName = "固定资产加速折旧(扣除)明细表" });
                return listReport;
            }
            catch (Exception)
            {
                throw;
            }
        }
        public static Dictionary<string, PrintPreviewEntity> Fill2015SDS_A_FB2_JS(Dictionary<string, PrintPreviewEntity> listReport, ReportDataGrid<QuarterlyReportA2015FB2Entity> rdgQuarterlyReportA2015FB2, string SKSSQZ, string SKSSQQ, Dictionary<string, System.IO.MemoryStream> dReportStream)
        {
            // Builds a newer layout of the fixed-asset schedule in which each amount is its own
            // string parameter rather than a table row. It reads two project labels by position,
            // then 14 rows by 17 columns of grid cells. It also adds one single-row data table
            // holding a byte array under DataEWM.
            try
            {
                List<CellEntity> listData = new List<CellEntity>();
                CellEntity xm1 = new CellEntity();
                xm1.ParameterName = "XM1";
                xm1.CellDataType = DataType.DataTypeStr;
                // DataSource is indexed directly, so it must hold at least nine entities. Indices
                // 1 and 8 supply XM1 and XM2, and a shorter list throws
                // ArgumentOutOfRangeException.
                xm1.CellValue = rdgQuarterlyReportA2015FB2.DataSource[1].XM;
                listData.Add(xm1);
                CellEntity xm2 = new CellEntity();
                xm2.ParameterName = "XM2";
                xm2.CellDataType = DataType.DataTypeStr;
                xm2.CellValue = rdgQuarterlyReportA2015FB2.DataSource[8].XM;
                listData.Add(xm2);
                // Each parameter is named rp_m_n for form row m (1–14) and column n (1–17) and
                // takes grid cell column n + 2, row m - 1, read with the third argument true. For
                // example, rp_2_5 comes from grid column 7, row 1. This yields 238 parameters in
                // row-major order.
                for (int m = 1; m <= 14; m++)
                {
                    for (int n = 1; n <= 17; n++)
                    {
                        CellEntity rp = new CellEntity();
                        rp.ParameterName = "rp_" + m.ToString() + "_" + n.ToString();
                        rp.CellDataType = DataType.DataTypeStr;
                        rp.CellValue = rdgQuarterlyReportA2015FB2.GetCellValue((n + 2).ToString(), (m - 1).ToString(), true).ToString();
                        listData.Add(rp);
                    }
                }
                // Nothing is written to the stream, so ToArray returns an empty byte array, which
                // becomes the single DataEWM row's value. ToArray copies the bytes, so disposing
                // the stream at the end of the using block does not affect the row.
                using (System.IO.MemoryStream memoryStream = new System.IO.MemoryStream())
                {
                    dsEWM.EWMDataTable EWMdataTable = new dsEWM.EWMDataTable();
                    System.Data.DataRow row = EWMdataTable.NewRow();
                    row["DataEWM"] = memoryStream.ToArray();
                    EWMdataTable.Rows.Add(row);
                    listData.Add(new CellEntity() { CellValue = EWMdataTable, CellDataType = DataType.Dataset, ParameterName = "DataEWM" });

                }
                // This layout uses 2016_SDSA_MX2.rdlc and caches it in dReportStream, but it
                // shares its display-name key with the other two fixed-asset schedule builders.
                string reportPath = AppDomain.CurrentDomain.BaseDirectory + "PrintWindow\\SDS_2015Report\\2016_SDSA_MX2.rdlc";
                AddRdlcToMemoryStream(reportPath, dReportStream);
                listReport.Add("固定资产加速折旧(扣除)明细表", new PrintPreviewEntity() { ReportPath = reportPath, CellEntities = listData, ReportName = "固定资产加速折旧(扣除)明细表" });
                return listReport;
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Loads a report definition through PrintCommon.GetRdlc and stores it in the caller's
        /// dictionary under its full path; dReportStream must be non-null. A path already present
        /// is loaded again and its entry replaced, so each call costs one load. This method does
        /// not dispose the MemoryStream it replaces.
        /// </summary>
        private static void AddRdlcToMemoryStream(string ReportPath, Dictionary<string, System.IO.MemoryStream> dReportStream)
        {
            try
            {
                // ContainsKey chooses between Add and the indexer. Add alone would throw
                // ArgumentException for a path cached earlier, for instance when the same form is
                // built twice with one dictionary.
                if (!dReportStream.ContainsKey(ReportPath))
                {
                    dReportStream.Add(ReportPath, PrintCommon.GetRdlc(ReportPath));
                }
                else
                {
                    dReportStream[ReportPath] = PrintCommon.GetRdlc(ReportPath);
                }
            }
            catch (Exception)
            {
                throw;
            }
        }
    }
}
