/*
 * Builds the print-preview entries for several VAT report forms from what is currently shown on
 * this control. Each method takes the same path: it resolves an .rdlc file under the application
 * base directory and reloads it into the shared dReportStream dictionary, keyed by that path. It
 * then gathers header values from text boxes and labels as string CellEntity parameters and copies
 * the grid rows not marked DELETED into a typed dsPrintVAT DataTable. Finally it wraps everything
 * in a PrintPreviewEntity, adds it to the caller's dictionary and returns that same dictionary.
 * Keys are fixed strings, so a given dictionary can take each method's entry only once.
 */
using Mibeto.KJPT.Client.Commons;
using Mibeto.KJPT.Client.ZZS.PrintWindow;
using Mibeto.KJPT.ClientEntity;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Controls;
using System.Windows;
using NPOI.XWPF.UserModel;
using NPOI.OpenXmlFormats.Dml.WordProcessing;
using System.Data;

namespace Mibeto.KJPT.Client.Vat.GeneralReport
{
    public partial class VatReportControl : UserControl
    {
        #region 铁路建设基金纳税申报表

        /// <summary>
        /// Adds the railway construction fund return to listReport under its Chinese title and
        /// returns the same dictionary instance, so calls can be chained. Dictionary.Add throws
        /// ArgumentException if that title is already present.
        /// </summary>
        private Dictionary<string, PrintPreviewEntity> FillVATTLJSJJNSSBB(Dictionary<string, PrintPreviewEntity> listReport)
        {
            try
            {

                // The path is plain concatenation with the base directory, which already ends with
                // a separator, and it also serves as the cache key in dReportStream.
                string reportPath = AppDomain.CurrentDomain.BaseDirectory + "PrintWindow\\RDLCReports\\ReportVAT_TLJSJJNSSBB.rdlc";
                // Both branches call GetRdlc, so the file is read again on every call and any
                // stream cached earlier for this path is replaced, not reused.
                if (!dReportStream.ContainsKey(reportPath))
                {
                    dReportStream.Add(reportPath, PrintCommon.GetRdlc(reportPath));
                }
                else
                {
                    dReportStream[reportPath] = PrintCommon.GetRdlc(reportPath);
                }
                //设置表头报表参数
                List<CellEntity> lcell = new List<CellEntity>();

                //第XX期
                CellEntity cell = new CellEntity();
                cell.CellDataType = DataType.String;
                cell.ParameterName = "P_SKSSQ";
                // Start and end text are joined with "至" and no validation, so start A and end B
                // give "A至B", and two empty boxes give just "至".
                cell.CellValue = this.tbVATTLJSJJNSSBB_SSKSSJ.Text + "至" + this.tbVATTLJSJJNSSBB_SSJSSJ.Text;
                lcell.Add(cell);

                //纳税人名称
                cell = new CellEntity();
                cell.CellDataType = DataType.String;
                cell.ParameterName = "P_NSRMC";
                cell.CellValue = this.tbVATTLJSJJNSSBB_NSRXM.Text;
                lcell.Add(cell);

                //纳税人识别号
                cell = new CellEntity();
                cell.CellDataType = DataType.String;
                cell.ParameterName = "P_NSRSBH";
                // The taxpayer number comes from the application-wide selected enterprise rather
                // than from a field on this form.
                cell.CellValue = App.SelectedQYXX.QYSH;
                lcell.Add(cell);

                //填表日期
                cell = new CellEntity();
                cell.CellDataType = DataType.String;
                cell.ParameterName = "P_TBRQ";
                cell.CellValue = this.tbVATTLJSJJNSSBB_TBSJ.Text;
                lcell.Add(cell);

                // Rows marked DELETED are still in the grid's source until saved; filtering them
                // here keeps them off the printed form.
                List<VATTLJSJJNSSBBEntity> TLJSJJList = rdgVATTLJSJJNSSBB.DataSource.Where(i => i.BES != BaseEntity.BaseEntityState.DELETED).ToList();

                // Rows are written by column name into the typed table, so a renamed column fails
                // at run time rather than at compile time.
                dsPrintVAT.PR_TLJSJJNSSBBDataTable dtTLJSJJ = new dsPrintVAT.PR_TLJSJJNSSBBDataTable();
                for (int i = 0; i < TLJSJJList.Count; i++)
                {
                    DataRow dr = dtTLJSJJ.NewRow();
                    dr["XM"] = TLJSJJList[i].XM;
                    dr["DQSBS"] = TLJSJJList[i].DQSBS;
                    // The column BNSBLJS is filled from the entity property BNSBLJ; the names
                    // differ on purpose of the mapping and must stay paired.
                    dr["BNSBLJS"] = TLJSJJList[i].BNSBLJ;

                    dtTLJSJJ.Rows.Add(dr);
                }

                // The table travels in the same CellEntities list as the string headers, told
                // apart by CellDataType.DataTable and its ParameterName.
                cell = new CellEntity();
                cell.CellValue = dtTLJSJJ;
                cell.CellDataType = DataType.DataTable;
                cell.ParameterName = "DT_TLJSJJNSSBBDataTable";
                lcell.Add(cell);

                listReport.Add("铁路建设基金纳税申报表", new PrintPreviewEntity()
                {
                    ReportPath = reportPath,
                    CellEntities = lcell,
                    ReportName = "铁路建设基金纳税申报表",
                });
                return listReport;
            }
            catch (Exception ex)
            {
                // The catch only rethrows, so any failure (missing report file, duplicate key, bad
                // row) reaches the caller and nothing is added on the way out.
                throw ex;
            }
        }
        #endregion

        #region 财务会计制度及主要科目说明
        /// <summary>
        /// Adds attachment five, keyed "附表五", with the period and name headers taken from labels
        /// instead of text boxes.
        /// </summary>
        private Dictionary<string, PrintPreviewEntity> FillAttachedTable5(Dictionary<string, PrintPreviewEntity> listReport)
        {
            try
            {

                string reportPath = AppDomain.CurrentDomain.BaseDirectory + "PrintWindow\\RDLCReports\\ReportVAT_5.rdlc";
                if (!dReportStream.ContainsKey(reportPath))
                {
                    dReportStream.Add(reportPath, PrintCommon.GetRdlc(reportPath));
                }
                else
                {
                    dReportStream[reportPath] = PrintCommon.GetRdlc(reportPath);
                }
                //设置表头报表参数
                List<CellEntity> lcell = new List<CellEntity>();

                //第XX期
                CellEntity cell = new CellEntity();
                cell.CellDataType = DataType.String;
                cell.ParameterName = "P_SKSSQ";
                // Label.Content is an object and is passed through as is, though the cell is typed
                // String.
                cell.CellValue = this.lbSKSSQ.Content;
                lcell.Add(cell);

                //纳税人名称
                cell = new CellEntity();
                cell.CellDataType = DataType.String;
                cell.ParameterName = "P_NSRMC";
                cell.CellValue = this.lbFB5_QYMC.Content;
                lcell.Add(cell);

                // One non-deleted grid row becomes one report row; an empty grid yields an empty
                // table, not an error.
                List<VATFB5Entity> list = this.rdgVATFB5.DataSource.Where(i => i.BES != BaseEntity.BaseEntityState.DELETED).ToList();

                dsPrintVAT.VATDoc5DataTableDataTable dt = new dsPrintVAT.VATDoc5DataTableDataTable();
                for (int i = 0; i < list.Count; i++)
                {
                    DataRow dr = dt.NewRow();
                    // ITEM1 to ITEM6 are positional columns; their order here fixes which amount
                    // lands in which report column.
                    dr["ITEM1"] = list[i].QCDDKBDCJXSE;
                    dr["ITEM2"] = list[i].BQBDCJXSEZJE;
                    dr["ITEM3"] = list[i].BQKDKBDCJXSE;
                    dr["ITEM4"] = list[i].BQYYBDDKJXSE;
                    dr["ITEM5"] = list[i].BQZCDDDKBDCJXSE;
                    dr["ITEM6"] = list[i].QMDDKBDCJXSE;

                    dt.Rows.Add(dr);
                }

                cell = new CellEntity();
                cell.CellValue = dt;
                cell.CellDataType = DataType.DataTable;
                cell.ParameterName = "VATFB5";
                lcell.Add(cell);

                // The key and ReportName are the same literal, so the preview entry is found by
                // the title it shows.
                listReport.Add("附表五", new PrintPreviewEntity()
                {
                    ReportPath = reportPath,
                    CellEntities = lcell,
                    ReportName = "附表五",
                });
                return listReport;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion

        #region 本期抵扣进项税额结构明细表
        /// <summary>
        /// Fills the deduction structure detail with every non-deleted row in a single table. It
        /// shares its dictionary key with FillBQDKJXSEJGMXBnew, so only one of the two can be added
        /// to a given dictionary.
        /// </summary>
        private Dictionary<string, PrintPreviewEntity> FillBQDKJXSEJGMXB(Dictionary<string, PrintPreviewEntity> listReport)
        {
            try
            {

                string reportPath = AppDomain.CurrentDomain.BaseDirectory + "PrintWindow\\RDLCReports\\ReportVAT_BQDKJXSEJGMXB.rdlc";
                if (!dReportStream.ContainsKey(reportPath))
                {
                    dReportStream.Add(reportPath, PrintCommon.GetRdlc(reportPath));
                }
                else
                {
                    dReportStream[reportPath] = PrintCommon.GetRdlc(reportPath);
                }
                //设置表头报表参数
                List<CellEntity> lcell = new List<CellEntity>();

                //第XX期
                CellEntity cell = new CellEntity();
                cell.CellDataType = DataType.String;
                cell.ParameterName = "P_SKSSQ";
                cell.CellValue = this.tbVATBQDKJXSEJGMXB_SSKSSJ.Text + "至" + this.tbVATBQDKJXSEJGMXB_SSJSSJ.Text;
                lcell.Add(cell);

                //纳税人名称
                cell = new CellEntity();
                cell.CellDataType = DataType.String;
                cell.ParameterName = "P_NSRMC";
                cell.CellValue = this.lbVATBQDKJXSEJGMXB_NSRMC.Content;
                lcell.Add(cell);

                List<VATBQDKJXSEJGMXBEntity> list = this.rdgVATBQDKJXSEJGMXB.DataSource.Where(i => i.BES != BaseEntity.BaseEntityState.DELETED).ToList();

                // This reuses the DT_BFCPXSTJB typed table as a generic four-column carrier for
                // item, line, amount and tax.
                dsPrintVAT.DT_BFCPXSTJBDataTable dt = new dsPrintVAT.DT_BFCPXSTJBDataTable();
                for (int i = 0; i < list.Count; i++)
                {
                    DataRow dr = dt.NewRow();
                    dr["XM"] = list[i].XM;
                    // The entity's LC goes into HC, JE into XSSL and SE into XSE; the column names
                    // do not match the property names.
                    dr["HC"] = list[i].LC;
                    dr["XSSL"] = list[i].JE;
                    dr["XSE"] = list[i].SE;

                    dt.Rows.Add(dr);
                }

                cell = new CellEntity();
                cell.CellValue = dt;
                cell.CellDataType = DataType.DataTable;
                cell.ParameterName = "DT_BFCPXSTJBDataTable";
                lcell.Add(cell);

                // Adding under this key throws if FillBQDKJXSEJGMXBnew already added its entry to
                // the same dictionary.
                listReport.Add("本期抵扣进项税额结构明细表", new PrintPreviewEntity()
                {
                    ReportPath = reportPath,
                    CellEntities = lcell,
                    ReportName = "本期抵扣进项税额结构明细表",
                });
                return listReport;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Same form as FillBQDKJXSEJGMXB, but using a different .rdlc and splitting the grid rows
        /// by index across three tables, each passed as its own parameter.
        /// </summary>
        private Dictionary<string, PrintPreviewEntity> FillBQDKJXSEJGMXBnew(Dictionary<string, PrintPreviewEntity> listReport)
        {
            try
            {

                // This layout expects three data tables, which the three cells added below supply.
                string reportPath = AppDomain.CurrentDomain.BaseDirectory + "PrintWindow\\RDLCReports\\ReportVAT_BQDKJXSEJGMXB201605.rdlc";
                if (!dReportStream.ContainsKey(reportPath))
                {
                    dReportStream.Add(reportPath, PrintCommon.GetRdlc(reportPath));
                }
                else
                {
                    dReportStream[reportPath] = PrintCommon.GetRdlc(reportPath);
                }
                //设置表头报表参数
                List<CellEntity> lcell = new List<CellEntity>();

                //第XX期
                CellEntity cell = new CellEntity();
                cell.CellDataType = DataType.String;
                cell.ParameterName = "P_SKSSQ";
                cell.CellValue = this.tbVATBQDKJXSEJGMXB_SSKSSJ.Text + "至" + this.tbVATBQDKJXSEJGMXB_SSJSSJ.Text;
                lcell.Add(cell);

                //纳税人名称
                cell = new CellEntity();
                cell.CellDataType = DataType.String;
                cell.ParameterName = "P_NSRMC";
                cell.CellValue = this.lbVATBQDKJXSEJGMXB_NSRMC.Content;
                lcell.Add(cell);

                List<VATBQDKJXSEJGMXBEntity> list = this.rdgVATBQDKJXSEJGMXB.DataSource.Where(i => i.BES != BaseEntity.BaseEntityState.DELETED).ToList();

                dsPrintVAT.DT_BFCPXSTJBDataTable dt = new dsPrintVAT.DT_BFCPXSTJBDataTable();
                // All three tables share one schema, so the report tells them apart only by the
                // parameter name each is given.
                dsPrintVAT.DT_BFCPXSTJBDataTable dt1 = new dsPrintVAT.DT_BFCPXSTJBDataTable();
                dsPrintVAT.DT_BFCPXSTJBDataTable dt2 = new dsPrintVAT.DT_BFCPXSTJBDataTable();
                for (int i = 0; i < list.Count; i++)
                {
                    // The routing is by list index after the DELETED filter. Index 0 goes to dt,
                    // indices 2 to 28 go to dt1 and indices 30 and up go to dt2. For example, 35
                    // rows put 1 in dt, 27 in dt1 and 5 in dt2.
                    if (i == 0)
                    {
                        DataRow dr = dt.NewRow();
                        dr["XM"] = list[i].XM;
                        dr["HC"] = list[i].LC;
                        dr["XSSL"] = list[i].JE;
                        dr["XSE"] = list[i].SE;

                        dt.Rows.Add(dr);
                    }
                    else if (i > 29)
                    {
                        // Indices above 29 go to the third table, which is passed as
                        // DT_BFCPXSTJBDataTable2.
                        DataRow dr = dt2.NewRow();
                        dr["XM"] = list[i].XM;
                        dr["HC"] = list[i].LC;
                        dr["XSSL"] = list[i].JE;
                        dr["XSE"] = list[i].SE;

                        dt2.Rows.Add(dr);
                    }
                    else if (i > 1 && i < 29)
                    {
                        // Both bounds are strict, so this branch takes indices 2 through 28.
                        DataRow dr = dt1.NewRow();
                        dr["XM"] = list[i].XM;
                        dr["HC"] = list[i].LC;
                        dr["XSSL"] = list[i].JE;
                        dr["XSE"] = list[i].SE;

                        dt1.Rows.Add(dr);
                    }
                }

                // The tables are added even when empty, so the report always receives all three
                // parameters.
                cell = new CellEntity();
                cell.CellValue = dt;
                cell.CellDataType = DataType.DataTable;
                cell.ParameterName = "DT_BFCPXSTJBDataTable";
                lcell.Add(cell);

                cell = new CellEntity();
                cell.CellValue = dt1;
                cell.CellDataType = DataType.DataTable;
                cell.ParameterName = "DT_BFCPXSTJBDataTable1";
                lcell.Add(cell);

                cell = new CellEntity();
                cell.CellValue = dt2;
                cell.CellDataType = DataType.DataTable;
                cell.ParameterName = "DT_BFCPXSTJBDataTable2";
                lcell.Add(cell);

                listReport.Add("本期抵扣进项税额结构明细表", new PrintPreviewEntity()
                {
                    ReportPath = reportPath,
                    CellEntities = lcell,
                    ReportName = "本期抵扣进项税额结构明细表",
                });
                return listReport;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion

        #region dxqywzh
        /// <summary>
        /// Fills the telecom branch VAT summary transfer form with two tables: one for the head
        /// office VAT detail, and one for a list with a totals row.
        /// </summary>
        private Dictionary<string, PrintPreviewEntity> FillReportDxqifzjgzzshznsxxcdd(Dictionary<string, PrintPreviewEntity> listReport)
        {
            try
            {

                // The cache handling is the same as in the other methods: the report is reloaded
                // every call and stored under its path.
                string reportPath = AppDomain.CurrentDomain.BaseDirectory + "PrintWindow\\RDLCReports\\ReportVAT_DXQYFZJGZZSHZNSXXCDD.rdlc";
                if (!dReportStream.ContainsKey(reportPath))
                {
                    dReportStream.Add(reportPath, PrintCommon.GetRdlc(reportPath));
                }
                else
                {
                    dReportStream[reportPath] = PrintCommon.GetRdlc(reportPath);
                }
                //设置表头报表参数
                List<CellEntity> lcell = new List<CellEntity>();

                #region 表头参数
                //纳税人名称
                CellEntity cell = new CellEntity();
                cell.CellDataType = DataType.String;
                cell.ParameterName = "FZJGMC";
                // These header parameters use names without the P_ prefix that the other reports
                // use.
                cell.CellValue = this.txtFZJGMC.Text;
                lcell.Add(cell);

                //纳税人识别号
                cell = new CellEntity();
                cell.CellDataType = DataType.String;
                cell.ParameterName = "NSRSBH";
                cell.CellValue = this.txtNSRSBH.Text;
                lcell.Add(cell);

                //税款所属期年
                cell = new CellEntity();
                cell.CellDataType = DataType.String;
                cell.ParameterName = "SKSSQYear";
                // An empty period box yields empty year and month cells. Non-empty text must parse
                // as a date, or Convert.ToDateTime throws a FormatException, which propagates.
                if (this.PeriodStartTextBox .Text!=null&&this.PeriodStartTextBox .Text!="")
                {
                    // The date is parsed with the current culture, and only the four-digit year is
                    // kept.
                    cell.CellValue = Convert.ToDateTime(this.PeriodStartTextBox.Text).ToString("yyyy");
                }
                else
                {
                    cell.CellValue = "";
                }
                lcell.Add(cell);

                //税款所属期月
                cell = new CellEntity();
                cell.CellDataType = DataType.String;
                // The parameter name is SQSSQMonth, unlike SKSSQYear, and it is the string the
                // report receives.
                cell.ParameterName = "SQSSQMonth";
                if (this.PeriodStartTextBox .Text!=null&&this.PeriodStartTextBox .Text!="")
                {
                    cell.CellValue = Convert.ToDateTime(this.PeriodStartTextBox.Text).ToString("MM");
                }
                else
                {
                    cell.CellValue = "";
                }
                lcell.Add(cell);
                #endregion

                #region 总机构应缴纳的增值税
                // Each non-deleted row of the first detail grid is copied column by column into
                // the first table.
                List<VATDXQYFZJG_MX1Entity> rdgList = rdgVATDXQYFZJG_MX1.DataSource.Where(p => p.BES != BaseEntity.BaseEntityState.DELETED).ToList();

                dsPrintVAT.PR_DXQYFZJGZZSHZNSXXCDD_YJNZZSDataTable dt1 = new dsPrintVAT.PR_DXQYFZJGZZSHZNSXXCDD_YJNZZSDataTable();
                for (int i = 0; i < rdgList.Count; i++)
                {
                    DataRow dr = dt1.NewRow();
                    dr["XM"] = rdgList[i].XM;
                    dr["XSE"] = rdgList[i].XSE;
                    // The YSE column is filled from the entity's YSK property.
                    dr["YSE"] = rdgList[i].YSK;
                    dr["YZL"] = rdgList[i].YZL;
                    dr["YJSE"] = rdgList[i].YJSE;
                    dr["CBXSE"] = rdgList[i].CBXSE;
                    dr["SYSL"] = rdgList[i].SYSL;
                    dr["CBSE"] = rdgList[i].CBSE;
                    dr["BZ"] = rdgList[i].BZ;
                    dt1.Rows.Add(dr);
                }
                #endregion

                #region 清单经销商缴纳明细
                // The second grid's amounts are strings, which is why the totals below parse them.
                List<VATDXQYFZJG_MX2Entity> rdgList2 = rdgVATDXQYFZJG_MX2.DataSource.Where(p => p.BES != BaseEntity.BaseEntityState.DELETED).ToList();

                dsPrintVAT.PR_DXQYFZJGZZSHZNSXXCDD_QDJXSEQKDataTable dt2 = new dsPrintVAT.PR_DXQYFZJGZZSHZNSXXCDD_QDJXSEQKDataTable();

                // With no rows, the loop below never runs, so this branch alone adds the totals
                // row; the sums over an empty list are 0, so the form prints a zero total line.
                if (rdgList2.Count == 0)
                {
                    DataRow dr = dt2.NewRow();
                    dr["XH"] = "合  计";
                    dr["PZZL"] = "——";
                    // Empty strings count as 0 before summing. For example, "100", "" and "20.5"
                    // give 120.5, while text that is not a number throws a FormatException.
                    dr["JE"] = rdgList2.Sum(p => Convert.ToDouble(p.JE == "" ? "0" : p.JE));
                    dr["JXSE"] = rdgList2.Sum(p => Convert.ToDouble(p.JXSE == "" ? "0" : p.JXSE));
                    dr["SKSBJJSFWF"] = rdgList2.Sum(p => Convert.ToDouble(p.SKSBJSFWF == "" ? "0" : p.SKSBJSFWF));
                    dr["RZJHYF"] = "——";
                    dr["BZ"] = "——";
                    dt2.Rows.Add(dr);
                }

                // Detail rows are written in grid order, and the totals row is appended after the
                // last one, so it always ends the table.
                for (int i = 0; i < rdgList2.Count; i++)
                {

                    DataRow dr = dt2.NewRow();
                    // The sequence column shows the entity ID rather than a running number.
                    dr["XH"] = rdgList2[i].ID;
                    dr["PZZL"] = rdgList2[i].PZZL;
                    dr["JE"] = rdgList2[i].JE;
                    dr["JXSE"] = rdgList2[i].JXSE;
                    dr["SKSBJJSFWF"] = rdgList2[i].SKSBJSFWF;
                    dr["RZJHYF"] = rdgList2[i].RZJHYF;
                    dr["BZ"] = rdgList2[i].BZ;
                    dt2.Rows.Add(dr);

                    // The totals row is appended right after the last detail row, so it appears
                    // exactly once.
                    if (i == rdgList2.Count - 1)
                    {
                        dr = dt2.NewRow();
                        dr["XH"] = "合  计";
                        dr["PZZL"] = "——";
                        // The totals are recomputed over the whole list with the same
                        // empty-as-zero rule as the empty case.
                        dr["JE"] = rdgList2.Sum(p => Convert.ToDouble(p.JE == "" ? "0" : p.JE));
                        dr["JXSE"] = rdgList2.Sum(p => Convert.ToDouble(p.JXSE == "" ? "0" : p.JXSE));
                        dr["SKSBJJSFWF"] = rdgList2.Sum(p => Convert.ToDouble(p.SKSBJSFWF == "" ? "0" : p.SKSBJSFWF));
                        dr["RZJHYF"] = "——";
                        dr["BZ"] = "——";
                        dt2.Rows.Add(dr);
                    }

                }
                #endregion

                // The two tables are paired with their report data by these parameter names, added
                // in this order.
                cell = new CellEntity();
                cell.CellValue = dt1;
                cell.CellDataType = DataType.DataTable;
                cell.ParameterName = "DT_DXQYFZJGZZSHZNSXXCDD_YJNZZS";
                lcell.Add(cell);

                cell = new CellEntity();
                cell.CellValue = dt2;
                cell.CellDataType = DataType.DataTable;
                cell.ParameterName = "DT_DXQYFZJGZZSHZNSXXCDD_QDJXSEQK";
                lcell.Add(cell);

                // The key is the form's full Chinese title, and a second call with the same
                // dictionary throws on Add.
                listReport.Add("电信企业分支机构增值税汇总纳税信息传递单", new PrintPreviewEntity()
                {
                    ReportPath = reportPath,
                    CellEntities = lcell,
                    ReportName = "电信企业分支机构增值税汇总纳税信息传递单",
                });
                return listReport;
            }
            catch (Exception ex)
            {
                // Errors are rethrown to the caller without any partial entry left in listReport,
                // since Add is the last step before return.
                throw ex;
            }
        }
        #endregion
    }
}
