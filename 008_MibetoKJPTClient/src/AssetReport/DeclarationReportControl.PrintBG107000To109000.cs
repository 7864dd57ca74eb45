/*
 * Builds the print-preview data for three reports by copying rows from grids on this control into
 * typed DataTables of dsPrintGLYWWL. Each table is wrapped in a CellEntity under a dataset
 * parameter name, and the result is added to the caller's dictionary as a PrintPreviewEntity keyed
 * by the report name. Each method first loads its RDLC file from the PrintWindow\RDLCReports
 * folder under the application base directory into the shared dReportStream cache, keyed by path.
 * Grid rows whose BES state is DELETE are skipped, except in the labour table. Each method returns
 * the dictionary it was given, so the calls can be chained; each report key can be added to a
 * given dictionary only once.
 */
using Mibeto.KJPT.Client.Commons;
using Mibeto.KJPT.Client.GLYWWL.PrintWindow;
using Mibeto.KJPT.ClientBLL;
using Mibeto.KJPT.ClientEntity;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;

namespace Mibeto.KJPT.Client.AssetReport
{
    /// <summary>
    /// DeclarationReportControl.xaml 的交互逻辑
    /// </summary>
    public partial class DeclarationReportControl : UserControl
    {
        /// <summary>
        /// 填充 融通资金表
        /// </summary>
        /// <returns></returns>
        private Dictionary<string, PrintPreviewEntity> FillReportBG107000(Dictionary<string, PrintPreviewEntity> listReport)
        {
            // The dictionary entry is added as the very last step, so a failure anywhere earlier
            // leaves listReport unchanged; the catch only rethrows to the caller.
            try
            {
                string strReportPath = System.AppDomain.CurrentDomain.BaseDirectory + @"PrintWindow\RDLCReports\ReportGLBB_G107000.rdlc";
                // The cache entry is added on first use and replaced on later calls, so every
                // print re-reads the RDLC file from disk instead of reusing an older stream.
                if (!dReportStream.ContainsKey(strReportPath))
                {
                    dReportStream.Add(strReportPath, PrintCommon.GetRdlc(strReportPath));
                }
                else
                {
                    dReportStream[strReportPath] = PrintCommon.GetRdlc(strReportPath);
                }

                List<CellEntity> listCellEntity = new List<CellEntity>();
                // Dropping DELETE-state rows here keeps them out of both the printed detail rows
                // and the summed totals below.
                List<M_SB_GN2016_RTZJEntity> list1 = FinancingGrid.DataSource.Where(p => p.BES != BaseEntity.BaseEntityState.DELETE).ToList();

                dsPrintGLYWWL.DT_GLBBG107000_1DataTable dtGLBBG107000_1 = new dsPrintGLYWWL.DT_GLBBG107000_1DataTable();
                // Row numbers are assigned by position in the filtered list (1, 2, 3, ...), not
                // taken from stored values, so deleted rows leave no gaps.
                int salesID = 1;
                for (int i = 0; i < list1.Count; i++)
                {
                    System.Data.DataRow newRow = dtGLBBG107000_1.NewRow();
                    newRow["HC"] = salesID;
                    newRow["GLJYLX"] = list1[i].GLJYLX;
                    newRow["GLFMC"] = list1[i].GLFMC;
                    string jyxm = GetjxName(list1[i].GLJYNR);
                    newRow["GLJYNR"] = jyxm;
                    newRow["JDJE"] = list1[i].JDJE;
                    newRow["BNSJZYTS"] = list1[i].SJZYTS;
                    newRow["JWGLJYJE"] = list1[i].JWGLJYJE;
                    newRow["JNGLJYJE"] = list1[i].JNGLJYJE;
                    newRow["NDPJ"] = list1[i].PJGLZQTZJE;
                    dtGLBBG107000_1.Rows.Add(newRow);
                    salesID++;
                }
                // The DataTable is registered before its totals row is appended. This works
                // because the CellEntity holds a reference to the same table, so the totals row
                // still appears in the report.
                listCellEntity.Add(new CellEntity() { CellValue = dtGLBBG107000_1, CellDataType = DataType.DataTable, ParameterName = "DS_GLBBG107000_1" });

                // The totals row puts text into HC and dashes into columns that are not summed, so
                // these columns must accept string values in the typed table.
                System.Data.DataRow lastRow = dtGLBBG107000_1.NewRow();
                lastRow["HC"] = "合  计";
                lastRow["GLJYLX"] = "——";
                lastRow["GLFMC"] = "——";
                lastRow["GLJYNR"] = "——";
                lastRow["JDJE"] = "——";
                lastRow["BNSJZYTS"] = "——";
                lastRow["JWGLJYJE"] = list1.Sum(p => Convert.ToDouble(p.JWGLJYJE == "" ? "0" : p.JWGLJYJE)); 
                lastRow["JNGLJYJE"] = list1.Sum(p => Convert.ToDouble(p.JNGLJYJE == "" ? "0" : p.JNGLJYJE));
                // Unlike the two sums above, this total is read from the grid's own footer instead
                // of being computed from list1.
                lastRow["NDPJ"] = FinancingGrid.GetFooterCellValue("8", "0", false);
                dtGLBBG107000_1.Rows.Add(lastRow);

                //DT_GLBBG107000_2
                List<M_SB_GN2016_RTZJ2Entity> list2 = FinancingDetailGrid.DataSource.Where(p => p.BES != BaseEntity.BaseEntityState.DELETE).ToList();
                dsPrintGLYWWL.DT_GLBBG107000_2DataTable dtGLBBG107000_2 = new dsPrintGLYWWL.DT_GLBBG107000_2DataTable();
                // Numbering for the second table restarts at 1, independent of the first table.
                int j = 1;
                for (int i = 0; i < list2.Count; i++)
                {
                    System.Data.DataRow newRow = dtGLBBG107000_2.NewRow();
                    newRow["HC"] = j;
                    newRow["GLJYLX"] = list2[i].GLJYLX;
                    newRow["GLFMC"] = list2[i].GLFMC;
                    string jyxm = GetjxName(list2[i].GLJYNR);
                    newRow["GLJYNR"] = jyxm;
                    newRow["JDJE"] = list2[i].JDJE;
                    newRow["BNSJZYTS"] = list2[i].SJZYTS;
                    newRow["JWGLJYJE"] = list2[i].JWGLJYJE;
                    newRow["JNGLJYJE"] = list2[i].JNGLJYJE;
                    newRow["NDPJ"] = list2[i].PJGLZQTZJE;
                    dtGLBBG107000_2.Rows.Add(newRow);
                    j++;
                }


                // As with the first table, the totals row is appended after registration and still
                // reaches the report through the shared reference.
                listCellEntity.Add(new CellEntity() { CellValue = dtGLBBG107000_2, CellDataType = DataType.DataTable, ParameterName = "DS_GLBBG107000_2" });
                System.Data.DataRow lastRow2 = dtGLBBG107000_2.NewRow();
                lastRow2["HC"] = "合  计";
                lastRow2["GLJYLX"] = "——";
                lastRow2["GLFMC"] = "——";
                lastRow2["GLJYNR"] = "——";
                lastRow2["JDJE"] = "——";
                lastRow2["BNSJZYTS"] = "——";
                lastRow2["JWGLJYJE"] = list2.Sum(p => Convert.ToDouble(p.JWGLJYJE == "" ? "0" : p.JWGLJYJE));
                lastRow2["JNGLJYJE"] = list2.Sum(p => Convert.ToDouble(p.JNGLJYJE == "" ? "0" : p.JNGLJYJE));
                // The second table prints a dash for this total, whereas the first table takes it
                // from the grid footer.
                lastRow2["NDPJ"] = "——";
                dtGLBBG107000_2.Rows.Add(lastRow2);

                // Dictionary.Add throws ArgumentException if this key is already present, so this
                // method must not run twice against the same dictionary.
                listReport.Add("融通资金表", new PrintPreviewEntity
                {
                    ReportPath = strReportPath,
                    CellEntities = listCellEntity,
                    ReportName = "融通资金表"
                });
                return listReport;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 填充 关联劳务表
        /// </summary>
        /// <returns></returns>
        private Dictionary<string, PrintPreviewEntity> FillReportBG108000(Dictionary<string, PrintPreviewEntity> listReport)
        {
            try
            {
                string strReportPath = System.AppDomain.CurrentDomain.BaseDirectory + @"PrintWindow\RDLCReports\ReportGLBB_G108000.rdlc";
                if (!dReportStream.ContainsKey(strReportPath))
                {
                    dReportStream.Add(strReportPath, PrintCommon.GetRdlc(strReportPath));
                }
                else
                {
                    dReportStream[strReportPath] = PrintCommon.GetRdlc(strReportPath);
                }

                List<CellEntity> listCellEntity = new List<CellEntity>();
                // Every row is taken as is, with no BES filter, and HC comes from the data instead
                // of being renumbered. The special cases below depend on those stored HC values.
                List<M_SB_GN2016_GLLWEntity> list1 = LaborGrid.DataSource;
                dsPrintGLYWWL.DT_GLBBG108000_1DataTable dtGLBBG108000_1 = new dsPrintGLYWWL.DT_GLBBG108000_1DataTable();
                // valueSave carries the GLJYLX of the most recent header row forward to the rows
                // that follow it. It depends on rows arriving in HC order; a split row seen before
                // any header row gets an empty string.
                string valueSave = "";
                foreach (var p in list1)
                {
                    System.Data.DataRow newRow = dtGLBBG108000_1.NewRow();
                    string jyxm = p.GLJYLX;
                    string jyfmc = p.GLFMC;
                    newRow["HC"] = p.HC;
                    // Header rows save their GLJYLX text for the next two rows and print this
                    // column blank.
                    if (p.HC == "1" || p.HC == "8" || p.HC == "16" || p.HC == "23")
                    {
                        valueSave = jyxm;
                        jyxm = "";
                    }
                    // Length / 2 is integer division before Ceiling is applied, so the first half
                    // is rounded down. A 7-character value gives 7 / 2 = 3, so characters 0 to 2
                    // print here and the remaining 4 characters print on the next row.
                    if (p.HC == "2" || p.HC == "9" || p.HC == "17" || p.HC == "24")
                    {
                        // 每一行只显示一半的"关联交易类型"
                        jyxm = valueSave.Substring(0, (int)(Math.Ceiling(Convert.ToDouble(valueSave.Length / 2))));
                    }
                    // Starts at the same index as the first half ends, so the two rows together
                    // print the whole saved text with no character repeated or lost.
                    if (p.HC == "3" || p.HC == "10" || p.HC == "18" || p.HC == "25")
                    {
                        // 每一行只显示另一半的"关联交易类型"
                        jyxm = valueSave.Substring((int)(Math.Ceiling(Convert.ToDouble(valueSave.Length / 2))));
                    }
                    // For these rows the GLJYLX text is moved into the GLFMC column, and the
                    // GLJYLX column is left blank. None of these HC values overlap the header or
                    // split sets, so jyxm here is still the row's own GLJYLX.
                    if (p.HC == "7" || p.HC == "14" || p.HC == "15" || p.HC == "22" || p.HC == "29" || p.HC == "30")
                    {
                        jyfmc = jyxm;
                        jyxm = "";
                    }


                    newRow["GLJYLX"] = jyxm;
                    newRow["GLFMC"] = jyfmc;

                    string jyxm2 = GetjxName(p.GLJYNR);
                    newRow["GLJYNR"] = jyxm2;
                    newRow["JYJE"] = p.JYJE;
                    newRow["BL"] = p.JYBL;
                    dtGLBBG108000_1.Rows.Add(newRow);
                }
                // This report has one table and no totals row; any summary lines must already
                // exist as rows in LaborGrid.
                listCellEntity.Add(new CellEntity() { CellValue = dtGLBBG108000_1, CellDataType = DataType.DataTable, ParameterName = "DS_GLBBG108000_1" });
                listReport.Add("关联劳务表", new PrintPreviewEntity
                {
                    ReportPath = strReportPath,
                    CellEntities = listCellEntity,
                    ReportName = "关联劳务表"
                });
                return listReport;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 填充 权益性投资表
        /// </summary>
        /// <returns></returns>
        private Dictionary<string, PrintPreviewEntity> FillReportBG109000(Dictionary<string, PrintPreviewEntity> listReport)
        {
            try
            {
                string strReportPath = System.AppDomain.CurrentDomain.BaseDirectory + @"PrintWindow\RDLCReports\ReportGLBB_G109000.rdlc";
                if (!dReportStream.ContainsKey(strReportPath))
                {
                    dReportStream.Add(strReportPath, PrintCommon.GetRdlc(strReportPath));
                }
                else
                {
                    dReportStream[strReportPath] = PrintCommon.GetRdlc(strReportPath);
                }

                List<CellEntity> listCellEntity = new List<CellEntity>();
                // DELETE-state rows are skipped, and HC is renumbered from 1 by position, as in
                // the first report.
                List<M_SB_GN2016_QYTZQKEntity> list1 = EquityInvestmentGrid.DataSource.Where(p => p.BES != BaseEntity.BaseEntityState.DELETE).ToList();
                dsPrintGLYWWL.DT_GLBBG109000_1DataTable dtGLBBG109000_1 = new dsPrintGLYWWL.DT_GLBBG109000_1DataTable();
                int salesID = 1;
                for (int i = 0; i < list1.Count; i++)
                {
                    System.Data.DataRow newRow = dtGLBBG109000_1.NewRow();
                    newRow["HC"] = salesID;
                    newRow["YF"] = list1[i].YF;
                    newRow["SYZQYJE"] = list1[i].SYZQYJE;
                    newRow["SSZBJE"] = list1[i].SSZBJE;
                    newRow["ZBGJJE"] = list1[i].ZBFJJE;
                    newRow["PJQYTZJE"] = list1[i].PJQYTZJE;
                    dtGLBBG109000_1.Rows.Add(newRow);
                    salesID++;
                }
                listCellEntity.Add(new CellEntity() { CellValue = dtGLBBG109000_1, CellDataType = DataType.DataTable, ParameterName = "DS_GLBBG109000_1" });


                //DT_GLBBG109000_2
                List<M_SB_GN2016_QYFPQKEntity> list2 = ProfitAllocationGrid.DataSource.Where(p => p.BES != BaseEntity.BaseEntityState.DELETE).ToList();
                dsPrintGLYWWL.DT_GLBBG109000_2DataTable dtGLBBG109000_2 = new dsPrintGLYWWL.DT_GLBBG109000_2DataTable();
                // This table has no row-number column; its rows are copied in grid order with no
                // totals row.
                for (int i = 0; i < list2.Count; i++)
                {
                    System.Data.DataRow newRow = dtGLBBG109000_2.NewRow();
                    newRow["GLHLJE"] = list2[i].GXHLJE;
                    newRow["JWGLFGD"] = list2[i].JWGLJE;
                    newRow["JWFGLFGD"] = list2[i].JWFGLJE;
                    newRow["JNGLFGD"] = list2[i].JNGLJE;
                    newRow["JNFGLFGD"] = list2[i].JNFGLJE;
                    dtGLBBG109000_2.Rows.Add(newRow);
                }
                listCellEntity.Add(new CellEntity() { CellValue = dtGLBBG109000_2, CellDataType = DataType.DataTable, ParameterName = "DS_GLBBG109000_2" });

                //DT_GLBBG109000_3
                List<M_SB_GN2016_QYGDQKEntity> list3 = ShareholderStatusGrid.DataSource.Where(p => p.BES != BaseEntity.BaseEntityState.DELETE).ToList();
                dsPrintGLYWWL.DT_GLBBG109000_3DataTable dtGLBBG109000_3 = new dsPrintGLYWWL.DT_GLBBG109000_3DataTable();
                // Numbering for the shareholder table restarts at 1.
                int j = 1;
                for (int i = 0; i < list3.Count; i++)
                {
                    System.Data.DataRow newRow = dtGLBBG109000_3.NewRow();
                    newRow["HC"] = j;
                    newRow["GDMC"] = list3[i].GDMC;
                    // Both GDLX and GJDQ pass through GetjxName before printing, reusing the same
                    // local for each result.
                    string jyxm = GetjxName(list3[i].GDLX);
                    newRow["GDLX"] = jyxm;
                    jyxm = GetjxName(list3[i].GJDQ);
                    newRow["GJDQ"] = jyxm;
                    newRow["GXHLJE"] = list3[i].GXHLJE;
                    dtGLBBG109000_3.Rows.Add(newRow);
                    j++;
                }
                listCellEntity.Add(new CellEntity() { CellValue = dtGLBBG109000_3, CellDataType = DataType.DataTable, ParameterName = "DS_GLBBG109000_3" });
                // The three DataTables are bound under three separate parameter names inside one
                // report entry, so the RDLC must declare DS_GLBBG109000_1, DS_GLBBG109000_2 and
                // DS_GLBBG109000_3.
                listReport.Add("权益性投资表", new PrintPreviewEntity
                {
                    ReportPath = strReportPath,
                    CellEntities = listCellEntity,
                    ReportName = "权益性投资表"
                });
                return listReport;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
