/*
 * Builds print-preview entries for four VAT reports from this window's grids and header fields.
 * Each Fill method follows the same path. It reloads an RDLC report definition into the shared
 * dReportStream dictionary under its path. It gathers header values from text boxes, labels and
 * the selected company into CellEntity parameters. It copies the grid's non-deleted rows into
 * typed DataTables, appends those tables as further parameters, and adds a PrintPreviewEntity to
 * the caller's dictionary under the report name. The methods share only dReportStream and the
 * passed-in dictionary, so their order does not matter. Calling the same method twice on one
 * dictionary fails on the duplicate key.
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
using Microsoft.Win32;
using System.Windows.Threading;
using Mibeto.KJPT.Client.ZZS.PrintWindow;

namespace Mibeto.KJPT.Client.ZZS.ReportShowWindows
{
    /// <summary>
    /// VATYGZWindow.xaml 的交互逻辑
    /// </summary>
    public partial class VATYGZWindow : BaseWindow
    {
        /// <summary>
        /// 铁路建设基金纳税申报表
        /// </summary>
        /// <param name="listReport"></param>
        /// <returns></returns>
        private Dictionary<string, PrintPreviewEntity> FillVATTLJSJJNSSBB(Dictionary<string, PrintPreviewEntity> listReport)
        {
            try
            {
                // The definition is a file under the application base directory, so the path
                // depends on the executable's folder rather than the current working directory.
                string path = AppDomain.CurrentDomain.BaseDirectory + "PrintWindow\\RDLCReports\\ReportVAT_TLJSJJNSSBB.rdlc";
                // The definition is read again on every call. An existing entry for the same path
                // is overwritten rather than reused, so dReportStream holds the most recently read
                // stream.
                if (!dReportStream.ContainsKey(path))
                {
                    dReportStream.Add(path, PrintCommon.GetRdlc(path));
                }
                else
                {
                    dReportStream[path] = PrintCommon.GetRdlc(path);
                }

                List<CellEntity> paramList = new List<CellEntity>();
                CellEntity entity = new CellEntity();
                entity.CellDataType = DataType.String;
                entity.ParameterName = "P_SKSSQ";
                // The period is the start text, the separator 至, then the end text, joined exactly
                // as typed with no date validation, e.g. A and B give A至B.
                entity.CellValue = tbVATTLJSJJNSSBB_SSKSSJ.Text + "至" + tbVATTLJSJJNSSBB_SSJSSJ.Text;
                paramList.Add(entity);

                entity = new CellEntity();
                entity.CellDataType = DataType.String;
                entity.ParameterName = "P_NSRMC";
                entity.CellValue = tbVATTLJSJJNSSBB_NSRXM.Text;
                paramList.Add(entity);

                entity = new CellEntity();
                entity.CellDataType = DataType.String;
                entity.ParameterName = "P_NSRSBH";
                // The taxpayer ID comes from the globally selected company, not from this form, so
                // App.SelectedQYXX must be set before printing or this line throws.
                entity.CellValue = App.SelectedQYXX.QYSH;
                paramList.Add(entity);

                entity = new CellEntity();
                entity.CellDataType = DataType.String;
                entity.ParameterName = "P_TBRQ";
                entity.CellValue = tbVATTLJSJJNSSBB_TBSJ.Text;
                paramList.Add(entity);
                // Rows still in the grid's source but marked Delete are left out, so the printout
                // matches what the grid will keep; grid order is preserved.
                List<VATTLJSJJNSSBBEntity> data = mdgVATTLJSJJNSSBB.DataSource.Where(p => p.BES != BaseEntity.BaseEntityState.Delete).ToList();
                dsPrintVAT.PR_TLJSJJNSSBBDataTable dt = new dsPrintVAT.PR_TLJSJJNSSBBDataTable();
                for (int i = 0; i < data.Count; i++)
                {
                    DataRow dr = dt.NewRow();
                    dr["XM"] = data[i].XM;
                    dr["DQSBS"] = data[i].DQSBS;
                    // Source property BNSBLJ feeds column BNSBLJS. The DataRow indexer throws
                    // ArgumentException for any name that is not a column of the typed table.
                    dr["BNSBLJS"] = data[i].BNSBLJ;
                    dt.Rows.Add(dr);
                }
                // Tables travel in the same list as scalar parameters and are told apart by
                // DataType.Other.
                paramList.Add(new CellEntity { CellValue = dt, CellDataType = DataType.Other, ParameterName = "DT_TLJSJJNSSBBDataTable" });
                // Dictionary.Add throws ArgumentException if this report name is already a key, so
                // each report can be added only once per dictionary.
                listReport.Add("铁路建设基金纳税申报表", new PrintPreviewEntity { ReportPath = path, CellEntities = paramList, ReportName = "铁路建设基金纳税申报表" });
                return listReport;
            }
            catch (Exception exc)
            {
                // Any failure, such as a missing report file, a duplicate key or an absent
                // selected company, reaches the caller as the same exception object.
                throw exc;
            }
        }

        /// <summary>
        /// 增值税本期抵扣进项税额结构明细表
        /// </summary>
        /// <param name="listReport"></param>
        /// <returns></returns>
        private Dictionary<string, PrintPreviewEntity> FillCurrentPeriodInputTaxDetailReport(Dictionary<string, PrintPreviewEntity> listReport)
        {
            try
            {
                // Same reload-and-replace pattern as the railway fund report, for this report's
                // own definition file.
                string path = AppDomain.CurrentDomain.BaseDirectory + "PrintWindow\\RDLCReports\\ReportVAT_BQDKJXSEJGMXB201605.rdlc";
                if (!dReportStream.ContainsKey(path))
                {
                    dReportStream.Add(path, PrintCommon.GetRdlc(path));
                }
                else
                {
                    dReportStream[path] = PrintCommon.GetRdlc(path);
                }

                List<CellEntity> paramList = new List<CellEntity>();
                CellEntity entity = new CellEntity();
                entity.CellDataType = DataType.String;
                entity.ParameterName = "P_SKSSQ";
                entity.CellValue = tbVATBQDKJXSEJGMXB_SSKSSJ.Text + "至" + tbVATBQDKJXSEJGMXB_SSJSSJ.Text;
                paramList.Add(entity);

                entity = new CellEntity();
                entity.CellDataType = DataType.String;
                entity.ParameterName = "P_NSRMC";
                // Label Content is an object and is passed as is, unlike the Text strings used
                // elsewhere.
                entity.CellValue = lbVATBQDKJXSEJGMXB_NSRMC.Content;
                paramList.Add(entity);
                List<VATBQDKJXSEJGMXBEntity> data = mdgVATBQDKJXSEJGMXB.DataSource.Where(p => p.BES != BaseEntity.BaseEntityState.Delete).ToList();
                // All three tables share one typed schema; the report receives them as three
                // separately named sources.
                dsPrintVAT.DT_BFCPXSTJBDataTable dt = new dsPrintVAT.DT_BFCPXSTJBDataTable();
                dsPrintVAT.DT_BFCPXSTJBDataTable dt1 = new dsPrintVAT.DT_BFCPXSTJBDataTable();
                dsPrintVAT.DT_BFCPXSTJBDataTable dt2 = new dsPrintVAT.DT_BFCPXSTJBDataTable();
                // Rows are split by index: index 0 goes to dt, 2 through 28 to dt1, and 30 upward
                // to dt2. With 32 rows, dt gets 1 row, dt1 gets 27 and dt2 gets 2. With an empty
                // grid, all three tables stay empty.
                for (int i = 0; i < data.Count; i++)
                {
                    if (i == 0)
                    {
                        DataRow dr = dt.NewRow();
                        dr["XM"] = data[i].XM;
                        // Source fields map onto differently named columns: LC to HC, JE to XSSL
                        // and SE to XSE.
                        dr["HC"] = data[i].LC;
                        dr["XSSL"] = data[i].JE;
                        dr["XSE"] = data[i].SE;
                        dt.Rows.Add(dr);
                    }
                    else if (i > 29)
                    {
                        DataRow dr = dt2.NewRow();
                        dr["XM"] = data[i].XM;
                        dr["HC"] = data[i].LC;
                        dr["XSSL"] = data[i].JE;
                        dr["XSE"] = data[i].SE;
                        dt2.Rows.Add(dr);
                    }
                    else if (i > 1 && i < 29)
                    {
                        DataRow dr = dt1.NewRow();
                        dr["XM"] = data[i].XM;
                        dr["HC"] = data[i].LC;
                        dr["XSSL"] = data[i].JE;
                        dr["XSE"] = data[i].SE;
                        dt1.Rows.Add(dr);
                    }
                }
                // The suffixes 1 and 2 on the parameter names pair with dt1 and dt2 in the order
                // built above.
                paramList.Add(new CellEntity { CellValue = dt, CellDataType = DataType.Other, ParameterName = "DT_BFCPXSTJBDataTable" });
                paramList.Add(new CellEntity { CellValue = dt1, CellDataType = DataType.Other, ParameterName = "DT_BFCPXSTJBDataTable1" });
                paramList.Add(new CellEntity { CellValue = dt2, CellDataType = DataType.Other, ParameterName = "DT_BFCPXSTJBDataTable2" });
                listReport.Add("本期抵扣进项税额结构明细表", new PrintPreviewEntity { ReportPath = path, CellEntities = paramList, ReportName = "本期抵扣进项税额结构明细表" });
                return listReport;
            }
            catch (Exception exc)
            {
                throw exc;
            }
        }

        /// <summary>
        /// 营改增税负分析测算明细表
        /// </summary>
        /// <param name="listReport"></param>
        /// <returns></returns>
        private Dictionary<string, PrintPreviewEntity> FillTaxBurdenAnalysisDetailReport(Dictionary<string, PrintPreviewEntity> listReport)
        {
            try
            {
                // Same reload-and-replace pattern, for the tax burden analysis definition.
                string path = AppDomain.CurrentDomain.BaseDirectory + "PrintWindow\\RDLCReports\\ReportVAT_YGZSFFXCSMXB.rdlc";
                if (!dReportStream.ContainsKey(path))
                {
                    dReportStream.Add(path, PrintCommon.GetRdlc(path));
                }
                else
                {
                    dReportStream[path] = PrintCommon.GetRdlc(path);
                }

                // Stands in for a null or empty amount string when totals are summed.
                double defalut = 0.00;
                List<CellEntity> paramList = new List<CellEntity>();
                CellEntity entity = new CellEntity();
                entity.CellDataType = DataType.String;
                // Unlike the other reports, the period start and end go to the report as two
                // separate parameters.
                entity.ParameterName = "P_SKSSQQ";
                entity.CellValue = tbVATYGZSFFXCSMXB_SSKSSJ.Text;
                paramList.Add(entity);

                entity = new CellEntity();
                entity.CellDataType = DataType.String;
                entity.ParameterName = "P_SKSSQZ";
                entity.CellValue = tbVATYGZSFFXCSMXB_SSJSSJ.Text;
                paramList.Add(entity);

                entity = new CellEntity();
                entity.CellDataType = DataType.String;
                entity.ParameterName = "P_NSRMC";
                entity.CellValue = lbVATYGZSFFXCSMXB_NSRMC.Content;
                paramList.Add(entity);

                List<VATYGZSFFXCSMXBEntity> data = mdgVATYGZSFFXCSMXB.DataSource.Where(p => p.BES != BaseEntity.BaseEntityState.Delete).ToList();
                dsPrintVAT.VATYGZSFFXMXBDataTable dt = new dsPrintVAT.VATYGZSFFXMXBDataTable();
                // The total row is created and added before any detail row, so it is always the
                // first row of the table, even when data is empty.
                DataRow row = dt.NewRow();
                row["YSXMMCJDM"] = "合  计";
                // The rate columns have no meaningful total, so the total row shows a dash
                // placeholder there.
                row["ZZSSLJYZL"] = "——";
                row["YYSSL"] = "——";
                // Each total converts every row's string to double, counts null or empty as 0, and
                // formats the sum with N2 in the current culture. For example, "100", "" and
                // "1134.5" sum to 1234.5, which prints as "1,234.50" where the comma is the group
                // separator. A non-numeric string throws FormatException.
                row["ZZS_BHSXSE"] = data.Sum(p => Convert.ToDouble(string.IsNullOrEmpty(p.ZZS_BHSXSE) ? defalut : Convert.ToDouble(p.ZZS_BHSXSE))).ToString("N2");
                row["ZZS_XXSE"] = data.Sum(p => Convert.ToDouble(string.IsNullOrEmpty(p.ZZS_XXSE) ? defalut : Convert.ToDouble(p.ZZS_XXSE))).ToString("N2");
                row["ZZS_JSHJ"] = data.Sum(p => Convert.ToDouble(string.IsNullOrEmpty(p.ZZS_JSHJ) ? defalut : Convert.ToDouble(p.ZZS_JSHJ))).ToString("N2");
                row["ZZS_FWBDC"] = data.Sum(p => Convert.ToDouble(string.IsNullOrEmpty(p.ZZS_FWBDC) ? defalut : Convert.ToDouble(p.ZZS_FWBDC))).ToString("N2");
                row["ZZS_KCH_HSXSE"] = data.Sum(p => Convert.ToDouble(string.IsNullOrEmpty(p.ZZS_KCH_HSXSE) ? defalut : Convert.ToDouble(p.ZZS_KCH_HSXSE))).ToString("N2");
                row["ZZS_KCH_XXSE"] = data.Sum(p => Convert.ToDouble(string.IsNullOrEmpty(p.ZZS_KCH_XXSE) ? defalut : Convert.ToDouble(p.ZZS_KCH_XXSE))).ToString("N2");
                row["ZZS_ZZSYNSE"] = data.Sum(p => Convert.ToDouble(string.IsNullOrEmpty(p.ZZS_ZZSYNSE) ? defalut : Convert.ToDouble(p.ZZS_ZZSYNSE))).ToString("N2");
                row["YYS_QCYE"] = data.Sum(p => Convert.ToDouble(string.IsNullOrEmpty(p.YYS_QCYE) ? defalut : Convert.ToDouble(p.YYS_QCYE))).ToString("N2");
                row["YYS_BQFSE"] = data.Sum(p => Convert.ToDouble(string.IsNullOrEmpty(p.YYS_BQFSE) ? defalut : Convert.ToDouble(p.YYS_BQFSE))).ToString("N2");
                row["YYS_BQYKCJE"] = data.Sum(p => Convert.ToDouble(string.IsNullOrEmpty(p.YYS_BQYKCJE) ? defalut : Convert.ToDouble(p.YYS_BQYKCJE))).ToString("N2");
                row["YYS_BQSJKCJE"] = data.Sum(p => Convert.ToDouble(string.IsNullOrEmpty(p.YYS_BQSJKCJE) ? defalut : Convert.ToDouble(p.YYS_BQSJKCJE))).ToString("N2");
                row["YYS_BQYE"] = data.Sum(p => Convert.ToDouble(string.IsNullOrEmpty(p.YYS_BQYE) ? defalut : Convert.ToDouble(p.YYS_BQYE))).ToString("N2");
                row["YYS_YSYYE"] = data.Sum(p => Convert.ToDouble(string.IsNullOrEmpty(p.YYS_YSYYE) ? defalut : Convert.ToDouble(p.YYS_YSYYE))).ToString("N2");
                row["YYS_YYSYNSE"] = data.Sum(p => Convert.ToDouble(string.IsNullOrEmpty(p.YYS_YYSYNSE) ? defalut : Convert.ToDouble(p.YYS_YYSYNSE))).ToString("N2");
                dt.Rows.Add(row);
                // Detail rows copy the raw strings without N2 formatting, so their precision and
                // separators can differ from the total row.
                for (int i = 0; i < data.Count; i++)
                {
                    DataRow dr = dt.NewRow();
                    // Code and name are joined with a pipe, e.g. code 01 and name X give 01|X.
                    dr["YSXMMCJDM"] = data[i].YSXMDM + "|" + data[i].YSXMMC;
                    dr["ZZSSLJYZL"] = data[i].ZZSSLHZSL;
                    dr["YYSSL"] = data[i].YYSSL;
                    dr["ZZS_BHSXSE"] = data[i].ZZS_BHSXSE;
                    dr["ZZS_XXSE"] = data[i].ZZS_XXSE;
                    dr["ZZS_JSHJ"] = data[i].ZZS_JSHJ;
                    dr["ZZS_FWBDC"] = data[i].ZZS_FWBDC;
                    dr["ZZS_KCH_HSXSE"] = data[i].ZZS_KCH_HSXSE;
                    dr["ZZS_KCH_XXSE"] = data[i].ZZS_KCH_XXSE;
                    dr["ZZS_ZZSYNSE"] = data[i].ZZS_ZZSYNSE;
                    dr["YYS_QCYE"] = data[i].YYS_QCYE;
                    dr["YYS_BQFSE"] = data[i].YYS_BQFSE;
                    dr["YYS_BQYKCJE"] = data[i].YYS_BQYKCJE;
                    dr["YYS_BQSJKCJE"] = data[i].YYS_BQSJKCJE;
                    dr["YYS_BQYE"] = data[i].YYS_BQYE;
                    dr["YYS_YSYYE"] = data[i].YYS_YSYYE;
                    dr["YYS_YYSYNSE"] = data[i].YYS_YYSYNSE;
                    dt.Rows.Add(dr);
                }

                // One table carries both the total row and the detail rows.
                paramList.Add(new CellEntity { CellValue = dt, CellDataType = DataType.Other, ParameterName = "VATYGZSFFXMXBDataTable" });
                listReport.Add("营改增税负分析测算明细表", new PrintPreviewEntity { ReportPath = path, CellEntities = paramList, ReportName = "营改增税负分析测算明细表" });
                return listReport;
            }
            catch (Exception exc)
            {
                throw exc;
            }
        }

        /// <summary>
        /// 增值税农产品抵扣进项税额
        /// </summary>
        /// <param name="listReport"></param>
        /// <returns></returns>
        private Dictionary<string, PrintPreviewEntity> FillReportNCPZB(Dictionary<string, PrintPreviewEntity> listReport)
        {
            try
            {
                // This path is a dotted resource-style name rather than a file under the base
                // directory. It is loaded by this class's GetRdlc, not PrintCommon.GetRdlc.
                string path = "Mibeto.KJPT.Client.ZZS.PrintWindow.RDLCReports.ReportVAT_NCP_ZB.rdlc";
                if (!dReportStream.ContainsKey(path))
                {
                    dReportStream.Add(path, GetRdlc(path));
                }
                else
                {
                    dReportStream[path] = GetRdlc(path);
                }

                List<CellEntity> parameters = new List<CellEntity>();
                CellEntity param = new CellEntity();
                param.ParameterName = "NSRSBH";
                param.CellDataType = DataType.String;
                param.CellValue = App.SelectedQYXX.QYSH;

                CellEntity param1 = new CellEntity();
                param1.ParameterName = "NSRMC";
                param1.CellDataType = DataType.String;
                param1.CellValue = App.SelectedQYXX.QYMC;

                CellEntity param2 = new CellEntity();
                param2.ParameterName = "SKSSSJ";
                param2.CellDataType = DataType.String;
                // The period is filled only when both ends are non-empty; otherwise param2 is
                // still added, with CellValue left unset.
                if (!string.IsNullOrEmpty(tbSSKSSJ.Text) && !string.IsNullOrEmpty(tbSSJSSJ.Text))
                {
                    param2.CellValue = tbSSKSSJ.Text + "至" + tbSSJSSJ.Text;
                }
                parameters.Add(param1);
                parameters.Add(param2);
                parameters.Add(param);
                // The first two rows are read as fixed slots below, so fewer than two non-deleted
                // rows makes data[0] or data[1] throw ArgumentOutOfRangeException.
                List<M_SB_YBNSR_ZZS_NCPFB1Entity> data = rdgYBNSR_NCPFB1.DataSource.Where(p => p.BES != BaseEntity.BaseEntityState.Delete).ToList();
                CellEntity param3 = new CellEntity();
                param3.ParameterName = "TRCCFJX";
                param3.CellDataType = DataType.String;
                // Row 0 supplies the TRCCF pair of parameters and row 1 the CBF pair. An empty
                // JXSE or BZ leaves the parameter value unset rather than an empty string.
                if (!string.IsNullOrEmpty(data[0].JXSE))
                {
                    param3.CellValue = data[0].JXSE;
                }
                parameters.Add(param3);

                CellEntity param4 = new CellEntity();
                param4.ParameterName = "TRCCFBZ";
                param4.CellDataType = DataType.String;
                if (!string.IsNullOrEmpty(data[0].BZ))
                {
                    param4.CellValue = data[0].BZ;
                }
                parameters.Add(param4);

                CellEntity param5 = new CellEntity();
                param5.ParameterName = "CBFJX";
                param5.CellDataType = DataType.String;
                if (!string.IsNullOrEmpty(data[1].JXSE))
                {
                    param5.CellValue = data[1].JXSE;
                }
                parameters.Add(param5);

                CellEntity param6 = new CellEntity();
                param6.ParameterName = "CBFBZ";
                param6.CellDataType = DataType.String;
                if (!string.IsNullOrEmpty(data[1].BZ))
                {
                    param6.CellValue = data[1].BZ;
                }
                parameters.Add(param6);


                int i = 0;

                dsPrintVAT.DT_VAT_NCP_ZBDataTable dt = new dsPrintVAT.DT_VAT_NCP_ZBDataTable();
                for (i = 0; i < data.Count; i++)
                {

                    // Rows 0 and 1 were consumed as parameters above, so only rows from index 2
                    // become detail lines, and any row labelled 合计 is kept out of them.
                    if (i > 1 && data[i].XH != "合计")
                    {
                        DataRow dr = dt.NewRow();
                        dr["XH"] = data[i].XH;
                        dr["HDFF"] = data[i].XM1;
                        dr["SE"] = data[i].JXSE;
                        dr["BZ"] = data[i].BZ;
                        dt.Rows.Add(dr);
                    }
                    // A 合计 row at any index, even 0 or 1, adds a total line. Its amount and note
                    // come from the last row of data, not from the matched row. With five rows
                    // where index 4 is 合计, indices 2 and 3 become detail lines and index 4 the
                    // total. Two 合计 rows would give two identical totals.
                    if (data[i].XH == "合计")
                    {
                        DataRow dr = dt.NewRow();
                        // The sequence cell is left blank, and the total label goes into the HDFF
                        // column.
                        dr["XH"] = "";
                        dr["HDFF"] = "合计";
                        dr["SE"] = data[data.Count - 1].JXSE;
                        dr["BZ"] = data[data.Count - 1].BZ;
                        dt.Rows.Add(dr);
                    }

                }
                // DataSet.Tables.Add holds the table itself, so Tables[0] is the same dt instance
                // just filled.
                DataSet ds = new DataSet();
                ds.Tables.Add(dt);
                parameters.Add(new CellEntity { CellValue = ds.Tables[0], CellDataType = DataType.Other, ParameterName = "DS_VAT_NCP_ZB" });
                // The key and the report name are the same string, so a second call on the same
                // dictionary throws ArgumentException.
                listReport.Add("农产品核定扣除增值税进项税额计算表（汇总表）", new PrintPreviewEntity { ReportPath = path, CellEntities = parameters, ReportName = "农产品核定扣除增值税进项税额计算表（汇总表）" });
                return listReport;
            }
            catch (Exception exc)
            {
                throw exc;
            }


        }

    }

}
