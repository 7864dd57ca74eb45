/*
 * Turns the data shown in this window's grids, labels and text boxes into print-preview entries
 * for several VAT report pages. Each Fill method first stores a freshly loaded RDLC definition in
 * the shared dReportStream dictionary under the report's path. It then builds a list of CellEntity
 * items: string parameters by ParameterName, and DataTables flagged dsType. Finally it adds one
 * PrintPreviewEntity to the caller's dictionary under the report name and returns that same
 * dictionary, so calls can be chained on one instance. Dictionary.Add throws on a repeated key,
 * and all three schedule-one fillers use the same key, so at most one of them can run against a
 * given dictionary.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using Mibeto.KJPT.Client.Commons;
using Mibeto.KJPT.ClientEntity;
using static Mibeto.KJPT.Client.ZZS.PrintWindow.dsPrintVAT;
using static Mibeto.KJPT.Client.Commons.PrintWindow.dsEWM;
using System.Linq.Expressions;
using System.IO;

namespace Mibeto.KJPT.Client.ZZS.ReportShowWindows
{
    /// <summary>
    /// VATYGZWindow.xaml 的交互逻辑
    /// </summary>
    public partial class VATYGZWindow : BaseWindow
    {
        /// <summary>
        /// Grid behind the schedule-one fillers; they never touch its DataSource and only call
        /// GetCellValue, passing a column number and a row number as strings.
        /// </summary>
        ReportDataGrid<VATSchedule1Entity> mdgVATSchedule1;
        /// <summary>
        /// Its DataSource list supplies one printed row per entity in FillReportHgwspzdkqd.
        /// </summary>
        ReportDataGrid<VATTheCustomsDutyOnEntity> mdgVATTheCustomsDutyOn;
        /// <summary>
        /// Supplies the rows for FillReportBfcpxstjb.
        /// </summary>
        ReportDataGrid<VATProductSalesStatisticsEntity> mdgVATProductSalesStatistics;
        /// <summary>
        /// Supplies the rows for FillAttachedTable5, which drops entities whose BES is Delete
        /// before printing.
        /// </summary>
        ReportDataGrid<VATFB5Entity> mdgVATFB5;

        /// <summary>
        /// 海关完税凭证抵扣清单
        /// </summary>
        /// <param name="listReport"></param>
        /// <returns></returns>
        private Dictionary<string, PrintPreviewEntity> FillReportHgwspzdkqd(Dictionary<string, PrintPreviewEntity> listReport)
        {
            // Builds one table row per customs entity plus a closing total row. If the grid is
            // empty, no table parameter is added, but the entry is still registered with an empty
            // CellEntities list.
            try
            {
                // The report definition is read from a file under the application base directory.
                // The same full path is both the dReportStream key and the ReportPath handed to
                // the preview.
                string strReportPath = AppDomain.CurrentDomain.BaseDirectory + "PrintWindow\\RDLCReports\\ReportHgwspzdkqd.rdlc";
                // With add-or-replace, the dictionary always ends up holding the stream just
                // loaded, so a second call reloads the file rather than reusing an earlier stream.
                if (!dReportStream.ContainsKey(strReportPath))
                {
                    dReportStream.Add(strReportPath, PrintCommon.GetRdlc(strReportPath));
                }
                else
                {
                    dReportStream[strReportPath] = PrintCommon.GetRdlc(strReportPath);
                }
                List<CellEntity> cellList = new List<CellEntity>();

                // Reads the grid's live DataSource list; a null list would throw at Count, and the
                // catch rethrows it.
                List<VATTheCustomsDutyOnEntity> VATList = mdgVATTheCustomsDutyOn.DataSource;
                DT_HgwspzdkqdbDataTable dtHgwspZdkqd = new DT_HgwspzdkqdbDataTable();
                if (VATList.Count > 0)
                {
                    // XH sequence numbers start at 1 and follow the grid order.
                    var iRow = 1;
                    foreach (VATTheCustomsDutyOnEntity rb in VATList)
                    {
                        DataRow drHgwspZdkqd = dtHgwspZdkqd.NewRow();
                        drHgwspZdkqd["JKSHM"] = rb.PaymentNumber;
                        drHgwspZdkqd["KAHM"] = rb.ImportPortNo;
                        drHgwspZdkqd["KAMC"] = rb.ImportPortName;
                        // A null or empty IssuedDate prints blank. Any other value must parse with
                        // Convert.ToDateTime under the current culture, or a FormatException is
                        // thrown. A parsed date is reprinted as a four-digit year, two-digit month
                        // and two-digit day with the 年/月/日 markers.
                        drHgwspZdkqd["TFRQ"] = string.IsNullOrEmpty(rb.IssuedDate) ? "" : Convert.ToDateTime(rb.IssuedDate).ToString("yyyy年MM月dd日");
                        drHgwspZdkqd["SKJE"] = rb.TaxAmount;
                        // A value Convert.ToBoolean reads as true prints a check mark, false
                        // prints an empty string, and a value it cannot read throws.
                        drHgwspZdkqd["JZJTBJ"] = Convert.ToBoolean(rb.IsTheBack) ? "√" : "";
                        drHgwspZdkqd["BZ"] = rb.Remark;
                        drHgwspZdkqd["XH"] = iRow.ToString();

                        dtHgwspZdkqd.Rows.Add(drHgwspZdkqd);
                        iRow++;
                    }

                    // Total row: XH holds the total label, JKSHM the record count, the port and
                    // date columns hold "--", and SKJE holds the sum of tax amounts.
                    DataRow drHgwspZdkqd2 = dtHgwspZdkqd.NewRow();
                    drHgwspZdkqd2["XH"] = "合计";
                    drHgwspZdkqd2["JKSHM"] = "份数：" + VATList.Count().ToString();
                    drHgwspZdkqd2["KAHM"] = "--";
                    drHgwspZdkqd2["KAMC"] = "--";
                    drHgwspZdkqd2["TFRQ"] = "--";
                    drHgwspZdkqd2["SKJE"] = VATList.Sum(p => Convert.ToDouble(string.IsNullOrEmpty(p.TaxAmount) ? 0 : Convert.ToDouble(p.TaxAmount))).ToString("N2");
                    drHgwspZdkqd2["BZ"] = "--";

                    dtHgwspZdkqd.Rows.Add(drHgwspZdkqd2);

                    // ParameterName names the dataset this table is bound to, and dsType marks the
                    // value as a DataTable rather than a string parameter.
                    cellList.Add(new CellEntity(){ CellValue = dtHgwspZdkqd, CellDataType = DataType.dsType, ParameterName = "DT_Hgwspzdkqdb" });
                }
                // Add throws ArgumentException if the dictionary already holds this key; the catch
                // rethrows it.
                listReport.Add("海关完税凭证抵扣清单", new PrintPreviewEntity() { ReportPath = strReportPath, CellEntities = cellList, ReportName="海关完税凭证抵扣清单" });
                return listReport;
            }
            catch (Exception e)
            {
                // Rethrows whatever the try raised. Nothing is added to listReport after a
                // failure, but dReportStream may already hold the newly loaded stream.
                throw e;
            }
        }

        /// <summary>
        /// 部分产品销售统计表
        /// </summary>
        /// <param name="listReport"></param>
        /// <returns></returns>
        private Dictionary<string, PrintPreviewEntity> FillReportBfcpxstjb(Dictionary<string, PrintPreviewEntity> listReport)
        {
            // Four header parameters come from the Content of the labels ending in _BFCPXSTJB.
            // They are followed by a table with one row per statistics entity, attached only when
            // the grid has rows.
            try
            {
                // Uses the same file-based loading and add-or-replace caching as the customs list.
                string strReportPath = AppDomain.CurrentDomain.BaseDirectory + "PrintWindow\\RDLCReports\\ReportBFCPXSTJB.rdlc";
                if (!dReportStream.ContainsKey(strReportPath))
                {
                    dReportStream.Add(strReportPath, PrintCommon.GetRdlc(strReportPath));
                }
                else
                {
                    dReportStream[strReportPath] = PrintCommon.GetRdlc(strReportPath);
                }
                List<CellEntity> cellList = new List<CellEntity>();
                CellEntity cellSkssq = new CellEntity();
                cellSkssq.ParameterName = "rpSKSSQ";
                cellSkssq.CellDataType = DataType.stringType;
                // Content is passed as the label's object value without conversion, even though
                // the item is flagged stringType.
                cellSkssq.CellValue = lbSKSSQ_BFCPXSTJB.Content;
                CellEntity cellNsrmc = new CellEntity();
                cellNsrmc.ParameterName = "rpNSRMC";
                cellNsrmc.CellDataType = DataType.stringType;
                cellNsrmc.CellValue = lbNSRMC_BFCPXSTJB.Content;
                CellEntity cellNsrsbh = new CellEntity();
                cellNsrsbh.ParameterName = "rpNSRSBH";
                cellNsrsbh.CellDataType = DataType.stringType;
                cellNsrsbh.CellValue = lbNSRSBH_BFCPXSTJB.Content;
                CellEntity cellTbrq = new CellEntity();
                cellTbrq.ParameterName = "rpTBRQ";
                cellTbrq.CellDataType = DataType.stringType;
                cellTbrq.CellValue = lbTBRQ_BFCPXSTJB.Content;

                cellList.Add(cellSkssq);
                cellList.Add(cellNsrmc);
                cellList.Add(cellNsrsbh);
                cellList.Add(cellTbrq);

                List<VATProductSalesStatisticsEntity> VATList = mdgVATProductSalesStatistics.DataSource;
                DT_BFCPXSTJBDataTable dtBfcpxstjb = new DT_BFCPXSTJBDataTable();
                if (VATList.Count > 0)
                {
                    var iRow = 1;
                    foreach (VATProductSalesStatisticsEntity rb in VATList)
                    {
                        DataRow drBfcpxstjb = dtBfcpxstjb.NewRow();

                        // Each row copies Project, ColumnNumber, XSE and XSSL as they are; no
                        // total row is appended for this report.
                        drBfcpxstjb["XM"] = rb.Project;
                        drBfcpxstjb["HC"] = rb.ColumnNumber;
                        drBfcpxstjb["XSE"] = rb.XSE;
                        drBfcpxstjb["XSSL"] = rb.XSSL;

                        dtBfcpxstjb.Rows.Add(drBfcpxstjb);
                        iRow++;
                    }
                    cellList.Add(new CellEntity() { CellValue = dtBfcpxstjb, CellDataType = DataType.dsType, ParameterName = "DataSetBFCPXSTJB" });
                }
                // The key and ReportName are the same string; a repeated key makes Add throw.
                listReport.Add("部分产品销售统计表", new PrintPreviewEntity() { ReportPath = strReportPath, CellEntities = cellList, ReportName="部分产品销售统计表" });
                return listReport;
            }
            catch (Exception e)
            {
                throw e;
            }
        }


        /// <summary>
        /// Flattens schedule one from mdgVATSchedule1 into named string parameters for the
        /// file-based 201604 report. Unlike the 2017 and 2018 variants it attaches no DataTable, so
        /// the entry carries parameters only.
        /// </summary>
        private Dictionary<string, PrintPreviewEntity> FillReportVAT_1_2016(Dictionary<string, PrintPreviewEntity> listReport)
        {
            try
            {
                string strReportPath = AppDomain.CurrentDomain.BaseDirectory + "PrintWindow\\RDLCReports\\ReportVAT_1_201604.rdlc";
                if (!dReportStream.ContainsKey(strReportPath))
                {
                    dReportStream.Add(strReportPath, PrintCommon.GetRdlc(strReportPath));
                }
                else
                {
                    dReportStream[strReportPath] = PrintCommon.GetRdlc(strReportPath);
                }
                List<CellEntity> cellList = new List<CellEntity>();

                // P_FontSize is fixed at "7pt" and passed to the report as a string.
                CellEntity cellFontSize = new CellEntity();
                cellFontSize.ParameterName = "P_FontSize";
                cellFontSize.CellDataType = DataType.stringType;
                cellFontSize.CellValue = "7pt";
                CellEntity cellSkssq = new CellEntity();
                cellSkssq.ParameterName = "P_SKSSQ";
                cellSkssq.CellDataType = DataType.stringType;
                // P_SKSSQ is set only when both tbSSSJ_Q and tbSSSJ_Z have text; otherwise its
                // CellValue is left unset. The joined text is taken from tbSSKSSJ and tbSSJSSJ
                // with 至 between them.
                if (!string.IsNullOrEmpty(tbSSSJ_Q.Text) && !string.IsNullOrEmpty(tbSSSJ_Z.Text))
                {
                    cellSkssq.CellValue = tbSSKSSJ.Text + "至" + tbSSJSSJ.Text;
                }
                CellEntity cellNsrmc = new CellEntity();
                cellNsrmc.ParameterName = "P_NSRMC";
                cellNsrmc.CellDataType = DataType.stringType;
                // A null company name becomes a single space; an empty string is passed through
                // unchanged.
                if (App.SelectedQYXX.QYMC != null)
                {
                    cellNsrmc.CellValue = App.SelectedQYXX.QYMC;
                }
                else
                {
                    cellNsrmc.CellValue = " ";
                }

                cellList.Add(cellFontSize);
                cellList.Add(cellSkssq);
                cellList.Add(cellNsrmc);

                // iColumn is always recomputed as j + 1 before each lookup, so its initial and
                // reset values never affect which cell is read.
                int iColumn = 1;

                // Report rows 1 to 22 map to grid rows 0 to 21 (row i - 1). Row 14 expands into
                // three sub-rows suffixed a, b and c that consume i = 14, 15 and 16, so the loop
                // resumes at 17. That gives 19 ordinary rows × 14 values plus 3 × 16 = 314 cell
                // parameters after the three header items.
                for (int i = 1; i <= 22; i++)
                {
                    if (i == 14)
                    {
                        iColumn = 3;
                        // Sub-row parameters cover report columns 3 to 18, read from grid columns
                        // 4 to 19; e.g. j = 3 at i = 14 gives P_14_3a from column "4", row "13".
                        for (int j = 3; j <= 18; j++)
                        {
                            CellEntity ent = new CellEntity();
                            ent.ParameterName = "P_" + i.ToString() + "_" + j.ToString() + "a";
                            ent.CellDataType = DataType.stringType;
                            iColumn = j + 1;
                            // Convert.ToString turns a null cell into an empty string, so sub-row
                            // lookups do not throw on null.
                            ent.CellValue = Convert.ToString(mdgVATSchedule1.GetCellValue(iColumn.ToString(), (i - 1).ToString(), true));
                            if (ent.CellValue == null)
                            {
                                ent.CellValue = "";
                            }
                            cellList.Add(ent);
                        }
                        // Advancing i inside the body makes this block also handle report rows 15
                        // and 16; the for loop's own i++ then moves past them.
                        i++;
                        iColumn = 3;
                        for (int j = 3; j <= 18; j++)
                        {
                            CellEntity ent = new CellEntity();
                            ent.ParameterName = "P_" + i.ToString() + "_" + j.ToString() + "b";
                            ent.CellDataType = DataType.stringType;
                            iColumn = j + 1;
                            ent.CellValue = Convert.ToString(mdgVATSchedule1.GetCellValue(iColumn.ToString(), (i - 1).ToString(), true));
                            if (ent.CellValue == null)
                            {
                                ent.CellValue = "";
                            }
                            cellList.Add(ent);
                        }
                        i++;
                        iColumn = 3;
                        for (int j = 3; j <= 18; j++)
                        {
                            CellEntity ent = new CellEntity();
                            ent.ParameterName = "P_" + i.ToString() + "_" + j.ToString() + "c";
                            ent.CellDataType = DataType.stringType;
                            iColumn = j + 1;
                            ent.CellValue = Convert.ToString(mdgVATSchedule1.GetCellValue(iColumn.ToString(), (i - 1).ToString(), true));
                            if (ent.CellValue == null)
                            {
                                ent.CellValue = "";
                            }
                            cellList.Add(ent);
                        }
                    }
                    else
                    {
                        // Ordinary rows cover only report columns 5 to 18, read from grid columns
                        // 6 to 19; e.g. i = 1, j = 5 gives P_1_5 from column "6", row "0".
                        iColumn = 5;
                        for (int j = 5; j <= 18; j++)
                        {
                            CellEntity ent = new CellEntity();
                            ent.ParameterName = "P_" + i.ToString() + "_" + j.ToString();
                            ent.CellDataType = DataType.stringType;
                            iColumn = j + 1;
                            // ToString is called directly, so a null cell here throws
                            // NullReferenceException; the catch rethrows it and the entry is never
                            // added.
                            ent.CellValue = mdgVATSchedule1.GetCellValue(iColumn.ToString(), (i - 1).ToString(), true).ToString();
                            cellList.Add(ent);
                        }
                    }
                }

                // The key 附表一 is shared with the 2017 and 2018 fillers.
                listReport.Add("附表一",new PrintPreviewEntity() {ReportPath = strReportPath, CellEntities = cellList, ReportName="附表一"});
                return listReport;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Same flattening as the 2016 filler, but for the 201707 report, with a different row
        /// mapping and an extra set of p4a parameters read from grid row 3.
        /// </summary>
        private Dictionary<string, PrintPreviewEntity> FillReportVAT_1_2017(Dictionary<string, PrintPreviewEntity> listReport)
        {
            try
            {
                // Here the path is a dotted resource-style name, not a file under the base
                // directory, and it is loaded with the window's own GetRdlc rather than
                // PrintCommon.GetRdlc. The name still serves as both the dReportStream key and the
                // ReportPath.
                string strReportPath = "Mibeto.KJPT.Client.ZZS.PrintWindow.RDLCReports.ReportVAT_1_201707.rdlc";
                if (!dReportStream.ContainsKey(strReportPath))
                {
                    dReportStream.Add(strReportPath, GetRdlc(strReportPath));
                }
                else
                {
                    dReportStream[strReportPath] = GetRdlc(strReportPath);
                }
                List<CellEntity> cellList = new List<CellEntity>();

                CellEntity cellFontSize = new CellEntity();
                cellFontSize.ParameterName = "P_FontSize";
                cellFontSize.CellDataType = DataType.stringType;
                cellFontSize.CellValue = "7pt";
                CellEntity cellSkssq = new CellEntity();
                cellSkssq.ParameterName = "P_SKSSQ";
                cellSkssq.CellDataType = DataType.stringType;
                if (!string.IsNullOrEmpty(tbSSSJ_Q.Text) && !string.IsNullOrEmpty(tbSSSJ_Z.Text))
                {
                    cellSkssq.CellValue = tbSSKSSJ.Text + "至" + tbSSJSSJ.Text;
                }
                CellEntity cellNsrmc = new CellEntity();
                cellNsrmc.ParameterName = "P_NSRMC";
                cellNsrmc.CellDataType = DataType.stringType;
                if (App.SelectedQYXX.QYMC != null)
                {
                    cellNsrmc.CellValue = App.SelectedQYXX.QYMC;
                }
                else
                {
                    cellNsrmc.CellValue = " ";
                }

                cellList.Add(cellFontSize);
                cellList.Add(cellSkssq);
                cellList.Add(cellNsrmc);

                int iColumn = 1;

                // Report rows 1 to 3 read grid rows 0 to 2 (i - 1), while rows 4 to 22 read grid
                // row i. Grid row 3 is therefore skipped in this loop and read only by the p4a
                // loop below. Row 14 again expands into a, b and c sub-rows for i = 14 to 16.
                for (int i = 1; i <= 22; i++)
                {
                    if (i == 14)
                    {
                        iColumn = 3;
                        for (int j = 3; j <= 18; j++)
                        {
                            CellEntity ent = new CellEntity();
                            ent.ParameterName = "P_" + i.ToString() + "_" + j.ToString() + "a";
                            ent.CellDataType = DataType.stringType;
                            iColumn = j + 1;
                            // Unlike the 2016 version, sub-rows read grid row i; e.g. P_14_3a
                            // comes from column "4", row "14".
                            ent.CellValue = Convert.ToString(mdgVATSchedule1.GetCellValue(iColumn.ToString(), i.ToString(), true));
                            if (ent.CellValue == null)
                            {
                                ent.CellValue = "";
                            }
                            cellList.Add(ent);
                        }
                        i++;
                        iColumn = 3;
                        for (int j = 3; j <= 18; j++)
                        {
                            CellEntity ent = new CellEntity();
                            ent.ParameterName = "P_" + i.ToString() + "_" + j.ToString() + "b";
                            ent.CellDataType = DataType.stringType;
                            iColumn = j + 1;
                            ent.CellValue = Convert.ToString(mdgVATSchedule1.GetCellValue(iColumn.ToString(), i.ToString(), true));
                            if (ent.CellValue == null)
                            {
                                ent.CellValue = "";
                            }
                            cellList.Add(ent);
                        }
                        i++;
                        iColumn = 3;
                        for (int j = 3; j <= 18; j++)
                        {
                            CellEntity ent = new CellEntity();
                            ent.ParameterName = "P_" + i.ToString() + "_" + j.ToString() + "c";
                            ent.CellDataType = DataType.stringType;
                            iColumn = j + 1;
                            // The c row checks for a null cell before converting it. The a and b
                            // rows go through Convert.ToString and replace a null afterwards.
                            if (mdgVATSchedule1.GetCellValue(iColumn.ToString(), i.ToString(), true) != null)
                            {
                                ent.CellValue = mdgVATSchedule1.GetCellValue(iColumn.ToString(), i.ToString(), true).ToString();
                            }
                            else
                            {
                                ent.CellValue = "";
                            }
                            cellList.Add(ent);
                        }
                    }
                    else
                    {
                        iColumn = 5;
                        for (int j = 5; j <= 18; j++)
                        {
                            // Example: i = 3, j = 5 gives P_3_5 from column "6", row "2"; i = 4, j
                            // = 5 gives P_4_5 from column "6", row "4".
                            if (i > 3)
                            {
                                CellEntity ent = new CellEntity();
                                ent.ParameterName = "P_" + i.ToString() + "_" + j.ToString();
                                ent.CellDataType = DataType.stringType;
                                iColumn = j + 1;
                                // ToString is called directly, so a null cell throws and aborts
                                // the whole report.
                                ent.CellValue = mdgVATSchedule1.GetCellValue(iColumn.ToString(), i.ToString(), true).ToString();
                                cellList.Add(ent);
                            }
                            else
                            {
                                CellEntity ent = new CellEntity();
                                ent.ParameterName = "P_" + i.ToString() + "_" + j.ToString();
                                ent.CellDataType = DataType.stringType;
                                iColumn = j + 1;
                                ent.CellValue = mdgVATSchedule1.GetCellValue(iColumn.ToString(), (i - 1).ToString(), true).ToString();
                                cellList.Add(ent);
                            }

                        }
                    }
                }
                // Adds p4a5 to p4a18 from grid row "3", columns 6 to 19; e.g. i = 5 reads column
                // "6". A null cell throws here too.
                for (var i = 5; i < 19; i++)
                {
                    CellEntity ent = new CellEntity();
                    ent.ParameterName = "p4a" + i.ToString();
                    ent.CellDataType = DataType.stringType;
                    ent.CellValue = mdgVATSchedule1.GetCellValue((i + 1).ToString(), "3", true).ToString();
                    cellList.Add(ent);
                }

                // A new table with no rows is attached under DS_ReportVAT_1_201604; the schedule
                // values themselves travel only as parameters.
                DS_ReportVAT_1_201604DataTable dt = new DS_ReportVAT_1_201604DataTable();
                cellList.Add(new CellEntity() { CellValue = dt, CellDataType = DataType.dsType, ParameterName = "DS_ReportVAT_1_201604" });

                listReport.Add("附表一", new PrintPreviewEntity() { ReportPath = strReportPath, CellEntities = cellList, ReportName = "附表一" });
                return listReport;
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// Same as the 2017 filler, but for the 201805 report, and report row 3 is skipped
        /// entirely, so no P_3_ parameters are produced. Grid row 3 still feeds the p4a parameters.
        /// </summary>
        private Dictionary<string, PrintPreviewEntity> FillReportVAT_1_2018(Dictionary<string, PrintPreviewEntity> listReport)
        {
            try
            {
                // The resource-style name is loaded through the window's GetRdlc, as in the 2017
                // filler.
                string strReportPath ="Mibeto.KJPT.Client.ZZS.PrintWindow.RDLCReports.ReportVAT_1_201805.rdlc";
                if (!dReportStream.ContainsKey(strReportPath))
                {
                    dReportStream.Add(strReportPath, GetRdlc(strReportPath));
                }
                else
                {
                    dReportStream[strReportPath] = GetRdlc(strReportPath);
                }
                List<CellEntity> cellList = new List<CellEntity>();

                CellEntity cellFontSize = new CellEntity();
                cellFontSize.ParameterName = "P_FontSize";
                cellFontSize.CellDataType = DataType.stringType;
                cellFontSize.CellValue = "7pt";
                CellEntity cellSkssq = new CellEntity();
                cellSkssq.ParameterName = "P_SKSSQ";
                cellSkssq.CellDataType = DataType.stringType;
                if (!string.IsNullOrEmpty(tbSSSJ_Q.Text) && !string.IsNullOrEmpty(tbSSSJ_Z.Text))
                {
                    cellSkssq.CellValue = tbSSKSSJ.Text + "至" + tbSSJSSJ.Text;
                }
                CellEntity cellNsrmc = new CellEntity();
                cellNsrmc.ParameterName = "P_NSRMC";
                cellNsrmc.CellDataType = DataType.stringType;
                if (App.SelectedQYXX.QYMC != null)
                {
                    cellNsrmc.CellValue = App.SelectedQYXX.QYMC;
                }
                else
                {
                    cellNsrmc.CellValue = " ";
                }

                cellList.Add(cellFontSize);
                cellList.Add(cellSkssq);
                cellList.Add(cellNsrmc);

                int iColumn = 1;

                #region 报表赋值
                for (var i = 1; i <= 22; i++)
                {
                    // With i = 3 skipped, report rows 1 and 2 read grid rows 0 and 1 through the
                    // else branch below, and rows 4 to 22 read grid row i.
                    if (i != 3)
                    {
                        if (i == 14)
                        {
                            iColumn = 3;
                            for (int j = 3; j <= 18; j++)
                            {
                                CellEntity ent = new CellEntity();
                                ent.ParameterName = "P_" + i.ToString() + "_" + j.ToString() + "a";
                                ent.CellDataType = DataType.stringType;
                                iColumn = j + 1;
                                ent.CellValue = Convert.ToString(mdgVATSchedule1.GetCellValue(iColumn.ToString(), i.ToString(), true));
                                if (ent.CellValue == null)
                                {
                                    ent.CellValue = "";
                                }
                                cellList.Add(ent);
                            }
                            i++;
                            iColumn = 3;
                            for (int j = 3; j <= 18; j++)
                            {
                                CellEntity ent = new CellEntity();
                                ent.ParameterName = "P_" + i.ToString() + "_" + j.ToString() + "b";
                                ent.CellDataType = DataType.stringType;
                                iColumn = j + 1;
                                ent.CellValue = Convert.ToString(mdgVATSchedule1.GetCellValue(iColumn.ToString(), i.ToString(), true));
                                if (ent.CellValue == null)
                                {
                                    ent.CellValue = "";
                                }
                                cellList.Add(ent);
                            }
                            i++;
                            iColumn = 3;
                            for (int j = 3; j <= 18; j++)
                            {
                                CellEntity ent = new CellEntity();
                                ent.ParameterName = "P_" + i.ToString() + "_" + j.ToString() + "c";
                                ent.CellDataType = DataType.stringType;
                                iColumn = j + 1;
                                // The cell is read twice: once for the null test and once for the
                                // value.
                                if (mdgVATSchedule1.GetCellValue(iColumn.ToString(), i.ToString(), true) != null)
                                {
                                    ent.CellValue = mdgVATSchedule1.GetCellValue(iColumn.ToString(), i.ToString(), true).ToString();
                                }
                                else
                                {
                                    ent.CellValue = "";
                                }
                                cellList.Add(ent);
                            }
                        }
                        else
                        {
                            iColumn = 5;
                            for (int j = 5; j <= 18; j++)
                            {
                                // Because i = 3 never reaches this point, the else branch handles
                                // only i = 1 and 2.
                                if (i > 3)
                                {
                                    CellEntity ent = new CellEntity();
                                    ent.ParameterName = "P_" + i.ToString() + "_" + j.ToString();
                                    ent.CellDataType = DataType.stringType;
                                    iColumn = j + 1;
                                    ent.CellValue = mdgVATSchedule1.GetCellValue(iColumn.ToString(), i.ToString(), true).ToString();
                                    cellList.Add(ent);
                                }
                                else
                                {
                                    CellEntity ent = new CellEntity();
                                    ent.ParameterName = "P_" + i.ToString() + "_" + j.ToString();
                                    ent.CellDataType = DataType.stringType;
                                    iColumn = j + 1;
                                    ent.CellValue = mdgVATSchedule1.GetCellValue(iColumn.ToString(), (i - 1).ToString(), true).ToString();
                                    cellList.Add(ent);
                                }

                            }
                        }
                    }
                }
                #endregion

                #region  现在i3的值小于行样式
                // p4a5 to p4a18 come from grid row "3", columns 6 to 19; this is the only place
                // the method reads that row.
                for (var i = 5; i < 19; i++)
                {
                    CellEntity ent = new CellEntity();
                    ent.ParameterName = "p4a" + i.ToString();
                    ent.CellDataType = DataType.stringType;
                    ent.CellValue = mdgVATSchedule1.GetCellValue((i + 1).ToString(), "3", true).ToString();
                    cellList.Add(ent);
                }
                #endregion

                // The same empty DS_ReportVAT_1_201604 table as in the 2017 filler, so both report
                // definitions receive a dataset of that name.
                DS_ReportVAT_1_201604DataTable dt = new DS_ReportVAT_1_201604DataTable();
                cellList.Add(new CellEntity() { CellValue = dt, CellDataType = DataType.dsType, ParameterName = "DS_ReportVAT_1_201604" });

                listReport.Add("附表一", new PrintPreviewEntity() { ReportPath = strReportPath, CellEntities = cellList, ReportName = "附表一" });
                return listReport;
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// Builds the 附表五 entry from a file under the base directory. It holds two header strings
        /// from labels, a VATFB5 table with one row per grid entity not marked for deletion, and a
        /// one-row DataEWM table.
        /// </summary>
        private Dictionary<string, PrintPreviewEntity> FillAttachedTable5(Dictionary<string, PrintPreviewEntity> listReport)
        {

            try
            {
                string strReportPath = AppDomain.CurrentDomain.BaseDirectory + "PrintWindow\\RDLCReports\\ReportVAT_5.rdlc";
                if (!dReportStream.ContainsKey(strReportPath))
                {
                    dReportStream.Add(strReportPath, PrintCommon.GetRdlc(strReportPath));
                }
                else
                {
                    dReportStream[strReportPath] = PrintCommon.GetRdlc(strReportPath);
                }
                List<CellEntity> cellList = new List<CellEntity>();

                // The ent variable is reused for each header parameter, but a fresh instance is
                // created each time, so the two list entries stay distinct.
                CellEntity ent = new CellEntity();
                ent.CellDataType = DataType.stringType;
                ent.ParameterName = "P_SKSSQ";
                ent.CellValue = lbSKSSQ.Content;
                cellList.Add(ent);

                ent = new CellEntity();
                ent.CellDataType = DataType.stringType;
                ent.ParameterName = "P_NSRMC";
                ent.CellValue = lbFB5_QYMC.Content;
                cellList.Add(ent);

                // Entities whose BES is Delete are still present in DataSource, so they are
                // filtered out here to keep them off the printed table.
                List<VATFB5Entity> lsFB5 = mdgVATFB5.DataSource.Where(p => p.BES != BaseEntity.BaseEntityState.Delete).ToList();
                VATDoc5DataTableDataTable dtFB5 = new VATDoc5DataTableDataTable();
                // Each entity maps its six amounts to ITEM1 to ITEM6 in order. The table is
                // attached even when it has no rows, unlike the customs and sales tables.
                for (int j = 0; j < lsFB5.Count; j++)
                {
                    DataRow dr = dtFB5.NewRow();
                    dr["ITEM1"] = lsFB5[j].QCDDKBDCJXSE;
                    dr["ITEM2"] = lsFB5[j].BQBDCJXSEZJE;
                    dr["ITEM3"] = lsFB5[j].BQKDKBDCJXSE;
                    dr["ITEM4"] = lsFB5[j].BQYYBDDKJXSE;
                    dr["ITEM5"] = lsFB5[j].BQZCDDDKBDCJXSE;
                    dr["ITEM6"] = lsFB5[j].QMDDKBDCJXSE;
                    dtFB5.Rows.Add(dr);

                }
                cellList.Add(new CellEntity() { CellValue = dtFB5, CellDataType = DataType.dsType, ParameterName = "VATFB5" });

                #region 二维码
                // The DataEWM table always holds exactly one row, whose DataEWM column takes the
                // byte array from ms.
                MemoryStream ms = new MemoryStream();

                EWMDataTable dtStream = new EWMDataTable();
                DataRow drStream = dtStream.NewRow();
                drStream["DataEWM"] = ms.ToArray();
                dtStream.Rows.Add(drStream);
                cellList.Add(new CellEntity() { CellValue = dtStream, CellDataType = DataType.dsType, ParameterName = "DataEWM" });
                #endregion
                // Added under 附表五; Add throws on a repeated key, and the catch rethrows it.
                listReport.Add("附表五", new PrintPreviewEntity() { ReportPath = strReportPath, CellEntities = cellList, ReportName = "附表五" });

                return listReport;

            }
            catch (Exception e)
            {
                throw e;
            }
        }


    }
}
