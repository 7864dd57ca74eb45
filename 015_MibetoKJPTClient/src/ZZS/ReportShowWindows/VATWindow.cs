/*
 * Builds the print data for three VAT reports and adds each one to a caller-supplied dictionary
 * that is keyed by report name and returned to the caller. Each method follows the same path: it
 * builds the RDLC path under the application base directory, loads or reloads that definition into
 * the shared dReportStream map, and collects named string parameters from window fields and
 * App.SelectedQYXX. It then fills typed DataTables from grid data sources and stores everything as
 * a PrintPreviewEntity. The report names are fixed and differ between methods, so one dictionary
 * can hold all three reports, but calling the same method twice on one dictionary fails on the
 * duplicate key.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Controls;
using Mibeto.KJPT.Client.Commons;
using Microsoft.Expression.Drawing.Core;
using Mibeto.KJPT.ClientEntity;
using System.Windows.Threading;
using Mibeto.KJPT.Client.ZZS.PrintWindow;
using System.IO;
using System.Data;

namespace Mibeto.KJPT.Client.ZZS.ReportShowWindows
{
    /// <summary>
    /// 增值税申报
    /// </summary>
    public partial class VATWindow : BaseWindow
    {
        /// <summary>
        /// 打印电信企业分支机构增值税汇总纳税信息传递单
        /// </summary>
        private Dictionary<string, PrintPreviewEntity> FillTelecomBranchVatReport(Dictionary<string, PrintPreviewEntity> listReport)
        {
            // Any exception, including a bad date or number format, is rethrown to the caller.
            // Because listReport.Add comes last, a failure leaves the dictionary without this
            // report.
            try
            {
                // The path is the key into dReportStream and also the ReportPath handed to the
                // preview, so both must use this same string.
                string rdlcPath = AppDomain.CurrentDomain.BaseDirectory + "PrintWindow\\RDLCReports\\ReportVAT_DXQYFZJGZZSHZNSXXCDD.rdlc";
                // If the path is already cached, the definition is read again and replaces the old
                // entry, so every call gets a fresh load from disk.
                if (!(dReportStream.ContainsKey(rdlcPath)))
                {
                    dReportStream.Add(rdlcPath, PrintCommon.GetRdlc(rdlcPath));
                }
                else
                {
                    dReportStream[rdlcPath] = PrintCommon.GetRdlc(rdlcPath);
                }
                // Parameters are matched to the report by ParameterName. Each string parameter
                // gets a new CellEntity because the list holds references to the objects.
                List<CellEntity> lsCellValues = new List<CellEntity>();
                CellEntity cell = new CellEntity();
                cell.CellDataType = DataType.StringType;
                cell.ParameterName = "FZJGMC";
                cell.CellValue = BranchNameBox.Text;
                lsCellValues.Add(cell);
                cell = new CellEntity();
                cell.CellDataType = DataType.StringType;
                cell.ParameterName = "NSRSBH";
                cell.CellValue = TaxpayerIdBox.Text;
                lsCellValues.Add(cell);
                cell = new CellEntity();
                cell.CellDataType = DataType.StringType;
                cell.ParameterName = "SKSSQYear";
                // An empty start date prints as a single space instead of failing. Any other text
                // goes through Convert.ToDateTime, so unparsable text throws FormatException. For
                // example, "2015-04-01" gives "2015" here and "4" for the month below.
                cell.CellValue = string.IsNullOrEmpty(TaxPeriodStartBlock.Text) ? " " : Convert.ToDateTime(TaxPeriodStartBlock.Text).Year.ToString();
                lsCellValues.Add(cell);
                cell = new CellEntity();
                cell.CellDataType = DataType.StringType;
                cell.ParameterName = "SQSSQMonth";
                // The month comes from the same start date as the year, without zero padding:
                // April prints as "4".
                cell.CellValue = string.IsNullOrEmpty(TaxPeriodStartBlock.Text) ? " " : Convert.ToDateTime(TaxPeriodStartBlock.Text).Month.ToString();
                lsCellValues.Add(cell);
                // Rows the grid marks as Deleted are dropped, so only live rows reach the printed
                // table.
                List<VATDXQYFZJG_MX1Entity> MX1List = BranchDetailGrid1.DataSource.Where(p => (p.BES != BaseEntity.BaseEntityState.Deleted)).ToList();
                PrintWindow.dsPrintVAT.PR_DXQYFZJGZZSHZNSXXCDD_YJNZZSDataTable dtPrVAT_ZZSHZ = new PrintWindow.dsPrintVAT.PR_DXQYFZJGZZSHZNSXXCDD_YJNZZSDataTable();
                for (int i = 0; i < MX1List.Count; i++)
                {
                    DataRow dr = dtPrVAT_ZZSHZ.NewRow();
                    dr["XM"] = MX1List[i].XM;
                    dr["XSE"] = MX1List[i].XSE;
                    // The report column is named YSE, but it is filled from the entity's YSK
                    // property; the other columns copy properties with the same names.
                    dr["YSE"] = MX1List[i].YSK;
                    dr["YZL"] = MX1List[i].YZL;
                    dr["YJSE"] = MX1List[i].YJSE;
                    dr["CBXSE"] = MX1List[i].CBXSE;
                    dr["SYSL"] = MX1List[i].SYSL;
                    dr["CBSE"] = MX1List[i].CBSE;
                    dr["BZ"] = MX1List[i].BZ;
                    dtPrVAT_ZZSHZ.Rows.Add(dr);
                }
                //添加详细信息列表的数据
                List<VATDXQYFZJG_MX2Entity> MX2List = BranchDetailGrid2.DataSource.Where(p => (p.BES != BaseEntity.BaseEntityState.Deleted)).ToList();
                // The second table always ends with exactly one "合  计" totals row. The branch
                // below adds it on its own when there are no live rows, and the loop appends it
                // after the last row otherwise.
                PrintWindow.dsPrintVAT.PR_DXQYFZJGZZSHZNSXXCDD_QDJXSEQKDataTable dtPrVAT_ZZSHZCDHS = new PrintWindow.dsPrintVAT.PR_DXQYFZJGZZSHZNSXXCDD_QDJXSEQKDataTable();
                // With no rows, the three sums below are all 0. The row still prints, so the table
                // shows a zero total instead of being empty.
                if (MX2List.Count == 0)
                {
                    DataRow dr1 = dtPrVAT_ZZSHZCDHS.NewRow();
                    dr1["XH"] = "合  计";
                    dr1["PZZL"] = "——";
                    // An empty string counts as "0" before conversion. For example, JE values
                    // "100", "" and "25.5" add up to 125.5, while non-numeric text throws
                    // FormatException.
                    dr1["JE"] = MX2List.Sum(p => Convert.ToDouble(p.JE == "" ? "0" : p.JE));
                    dr1["JXSE"] = MX2List.Sum(p => Convert.ToDouble(p.JXSE == "" ? "0" : p.JXSE));
                    dr1["SKSBJJSFWF"] = MX2List.Sum(p => Convert.ToDouble(p.SKSBJSFWF == "" ? "0" : p.SKSBJSFWF));
                    dr1["RZJHYF"] = "——";
                    dr1["BZ"] = "——";
                    dtPrVAT_ZZSHZCDHS.Rows.Add(dr1);
                }
                // Each detail row's XH column shows the entity ID rather than a running position.
                for (int i = 0; i < MX2List.Count; i++)
                {
                    DataRow dr = dtPrVAT_ZZSHZCDHS.NewRow();
                    dr["XH"] = MX2List[i].ID;
                    dr["PZZL"] = MX2List[i].PZZL;
                    dr["JE"] = MX2List[i].JE;
                    dr["JXSE"] = MX2List[i].JXSE;
                    dr["SKSBJJSFWF"] = MX2List[i].SKSBJSFWF;
                    dr["RZJHYF"] = MX2List[i].RZJHYF;
                    dr["BZ"] = MX2List[i].BZ;
                    dtPrVAT_ZZSHZCDHS.Rows.Add(dr);
                    // The totals row is added only after the last row, so it sits at the end of
                    // the table. It sums every live row, not just the rows before it.
                    if (i == MX2List.Count - 1)
                    {
                        DataRow dr1 = dtPrVAT_ZZSHZCDHS.NewRow();
                        dr1["XH"] = "合  计";
                        dr1["PZZL"] = "——";
                        dr1["JE"] = MX2List.Sum(p => Convert.ToDouble(p.JE == "" ? "0" : p.JE));
                        dr1["JXSE"] = MX2List.Sum(p => Convert.ToDouble(p.JXSE == "" ? "0" : p.JXSE));
                        dr1["SKSBJJSFWF"] = MX2List.Sum(p => Convert.ToDouble(p.SKSBJSFWF == "" ? "0" : p.SKSBJSFWF));
                        dr1["RZJHYF"] = "——";
                        dr1["BZ"] = "——";
                        dtPrVAT_ZZSHZCDHS.Rows.Add(dr1);
                    }
                }
                // The two tables travel as DataTable-typed parameters whose names must match the
                // dataset names the RDLC expects.
                lsCellValues.Add(new CellEntity() { CellValue = dtPrVAT_ZZSHZ, CellDataType = DataType.DataTableType, ParameterName = "DT_DXQYFZJGZZSHZNSXXCDD_YJNZZS" });
                lsCellValues.Add(new CellEntity() { CellValue = dtPrVAT_ZZSHZCDHS, CellDataType = DataType.DataTableType, ParameterName = "DT_DXQYFZJGZZSHZNSXXCDD_QDJXSEQK" });
                // The dictionary key and ReportName are the same fixed title. Dictionary.Add
                // throws ArgumentException if this title is already present.
                listReport.Add("电信企业分支机构增值税汇总纳税信息传递单", new PrintPreviewEntity { ReportPath = rdlcPath, CellEntities = lsCellValues, ReportName = "电信企业分支机构增值税汇总纳税信息传递单" });
                return listReport;
            }
            catch (Exception ex)
            {
                // Rethrows the caught exception unchanged to the caller.
                throw ex;
            }
        }
        /// <summary>
        /// 打印增值税纳税申报表主表
        /// </summary>
        private Dictionary<string, PrintPreviewEntity> FillReportVAT_ZB(Dictionary<string, PrintPreviewEntity> listReport)
        {
            try
            {
                // This method follows the same load-or-refresh pattern for the main return form's
                // definition.
                string rdlcPath = AppDomain.CurrentDomain.BaseDirectory + "PrintWindow\\RDLCReports\\ReportVAT_ZB.rdlc";
                if (!(dReportStream.ContainsKey(rdlcPath)))
                {
                    dReportStream.Add(rdlcPath, PrintCommon.GetRdlc(rdlcPath));
                }
                else
                {
                    dReportStream[rdlcPath] = PrintCommon.GetRdlc(rdlcPath);
                }
                List<CellEntity> lsCellValues = new List<CellEntity>();
                CellEntity cell = new CellEntity();
                cell.CellDataType = DataType.StringType;
                cell.ParameterName = "SKSSSJ";
                // The tax period prints as "start至end" even if either block is empty, in which
                // case only the separator shows beside the other date.
                cell.CellValue = TaxPeriodStartBlock.Text + "至" + TaxPeriodEndBlock.Text;
                lsCellValues.Add(cell);
                cell = new CellEntity();
                cell.CellDataType = DataType.StringType;
                cell.ParameterName = "TBRQ";
                cell.CellValue = FilingDateBlock.Text;
                lsCellValues.Add(cell);
                cell = new CellEntity();
                cell.CellDataType = DataType.StringType;
                cell.ParameterName = "QYMC";
                // The company fields come from App.SelectedQYXX, so a company must be selected
                // before this runs.
                cell.CellValue = App.SelectedQYXX.QYMC;
                lsCellValues.Add(cell);
                cell = new CellEntity();
                cell.CellDataType = DataType.StringType;
                cell.ParameterName = "SSHY";
                cell.CellValue = App.SelectedQYXX.HYLXMC;
                lsCellValues.Add(cell);
                cell = new CellEntity();
                cell.CellDataType = DataType.StringType;
                cell.ParameterName = "QYSH";
                cell.CellValue = App.SelectedQYXX.QYSH;
                lsCellValues.Add(cell);
                cell = new CellEntity();
                cell.CellDataType = DataType.StringType;
                cell.ParameterName = "FRMC";
                cell.CellValue = App.SelectedQYXX.QYFRDB;
                lsCellValues.Add(cell);
                cell = new CellEntity();
                cell.CellDataType = DataType.StringType;
                cell.ParameterName = "DHHM";
                cell.CellValue = App.SelectedQYXX.LXDH;
                lsCellValues.Add(cell);
                cell = new CellEntity();
                cell.CellDataType = DataType.StringType;
                cell.ParameterName = "KHYH";
                // The bank name and account number are merged into one field, with the account
                // shown in full-width parentheses, for example "BankName（123456）".
                cell.CellValue = App.SelectedQYXX.KHYHMC + "（" + App.SelectedQYXX.YHZH + "）";
                lsCellValues.Add(cell);
                cell = new CellEntity();
                cell.CellDataType = DataType.StringType;
                cell.ParameterName = "ZCDZ";
                cell.CellValue = App.SelectedQYXX.QYZCDZ;
                lsCellValues.Add(cell);
                cell = new CellEntity();
                cell.CellDataType = DataType.StringType;
                cell.ParameterName = "DJLX";
                cell.CellValue = App.SelectedQYXX.DJLXMC;
                lsCellValues.Add(cell);
                cell = new CellEntity();
                cell.CellDataType = DataType.StringType;
                cell.ParameterName = "JYDZ";
                cell.CellValue = App.SelectedQYXX.LXDZ;
                lsCellValues.Add(cell);
                cell = new CellEntity();
                cell.CellDataType = DataType.StringType;
                // P_XM1 and P_XM2 are fixed header texts for the two column groups: general goods
                // and services, and immediate-levy-immediate-refund items.
                cell.ParameterName = "P_XM1";
                cell.CellValue = "一般货物及劳务和应税服务";
                lsCellValues.Add(cell);
                cell = new CellEntity();
                cell.CellDataType = DataType.StringType;
                cell.ParameterName = "P_XM2";
                cell.CellValue = "即征即退货物及劳务和应税服务";
                lsCellValues.Add(cell);


                //添加表格数据
                List<VATScheduleMasterEntity> list = mdgVATScheduleMaster.DataSource;
                // Unlike the other grids in this class, this data source is not filtered by entity
                // state, so every row in mdgVATScheduleMaster is printed.
                PrintWindow.dsPrintVAT.DataTableVAT_ZBDataTable dtPrVAT_ZZSHZ = new PrintWindow.dsPrintVAT.DataTableVAT_ZBDataTable();
                // An empty list produces an empty table, which is still passed to the report.
                if (list.Count > 0)
                {
                    foreach (VATScheduleMasterEntity value in list)
                    {
                        DataRow dr = dtPrVAT_ZZSHZ.NewRow();
                        dr["XM_2"] = value.Project2;
                        dr["ID"] = value.ID.ToString();
                        dr["HC"] = value.Field;
                        dr["JE_1"] = value.OrdinaryMTD;
                        dr["JE_2"] = value.OrdinaryYTD;
                        dr["JE_3"] = value.IsTheBackMTD;
                        dr["JE_4"] = value.IsTheBackYTD;
                        // XM_1 gets one character on selected row IDs so that a vertical side
                        // label reads down the rows. IDs 4–6 spell "销售额" (sales), 16–19 spell
                        // "税款计算" (tax calculation) and 30–33 spell "税款缴纳" (tax payment). Rows with
                        // other IDs leave XM_1 at the column's default.
                        if (value.ID == 4)
                        {
                            dr["XM_1"] = "销";
                        }
                        if (value.ID == 5)
                        {
                            dr["XM_1"] = "售";
                        }
                        if (value.ID == 6)
                        {
                            dr["XM_1"] = "额";
                        }
                        if (value.ID == 16)
                        {
                            dr["XM_1"] = "税";
                        }
                        if (value.ID == 17)
                        {
                            dr["XM_1"] = "款";
                        }
                        if (value.ID == 18)
                        {
                            dr["XM_1"] = "计";
                        }
                        if (value.ID == 19)
                        {
                            dr["XM_1"] = "算";
                        }
                        if (value.ID == 30)
                        {
                            dr["XM_1"] = "税";
                        }
                        if (value.ID == 31)
                        {
                            dr["XM_1"] = "款";
                        }
                        if (value.ID == 32)
                        {
                            dr["XM_1"] = "缴";
                        }
                        if (value.ID == 33)
                        {
                            dr["XM_1"] = "纳";
                        }
                        dtPrVAT_ZZSHZ.Rows.Add(dr);
                    }
                }

                // Nothing is written to this stream, so ToArray below returns a zero-length byte
                // array. The DataEWM table therefore carries one row with no image bytes.
                MemoryStream streamPhoto = new MemoryStream();
                Mibeto.KJPT.Client.Commons.PrintWindow.dsEWM.EWMDataTable dtPhoto = new Mibeto.KJPT.Client.Commons.PrintWindow.dsEWM.EWMDataTable();
                DataRow drPhoto = dtPhoto.NewRow();
                drPhoto["DataEWM"] = streamPhoto.ToArray();
                dtPhoto.Rows.Add(drPhoto);

                // The single-row DataEWM table is passed under its own parameter name next to the
                // main table.
                lsCellValues.Add(new CellEntity() { CellValue = dtPhoto, CellDataType = DataType.DataTableType, ParameterName = "DataEWM" });
                lsCellValues.Add(new CellEntity() { CellValue = dtPrVAT_ZZSHZ, CellDataType = DataType.DataTableType, ParameterName = "DataTableVAT_ZB" });
                // The report is stored under the key "主表"; a second call with the same dictionary
                // throws on that key.
                listReport.Add("主表", new PrintPreviewEntity { ReportPath = rdlcPath, CellEntities = lsCellValues, ReportName = "主表" });
            }
            catch (Exception ex)
            {
                throw ex;
            }
            // Returns the same dictionary instance it received, so calls can be chained.
            return listReport;
        }
        /// <summary>
        /// 打印增值税减免税申报明细表
        /// </summary>
        private Dictionary<string, PrintPreviewEntity> FillVatReliefDetailReport(Dictionary<string, PrintPreviewEntity> listReport)
        {
            try
            {
                // This method loads or refreshes the relief detail report definition in the same
                // way as the two methods above.
                string rdlcPath = AppDomain.CurrentDomain.BaseDirectory + "PrintWindow\\RDLCReports\\2015_ZZSJMSSBB.rdlc";
                if (!(dReportStream.ContainsKey(rdlcPath)))
                {
                    dReportStream.Add(rdlcPath, PrintCommon.GetRdlc(rdlcPath));
                }
                else
                {
                    dReportStream[rdlcPath] = PrintCommon.GetRdlc(rdlcPath);
                }
                List<CellEntity> lsCellValues = new List<CellEntity>();
                CellEntity cell2 = new CellEntity();
                cell2.ParameterName = "rpNSRMC";
                cell2.CellDataType = DataType.StringType;
                cell2.CellValue = App.SelectedQYXX.QYMC;
                CellEntity cell3 = new CellEntity();
                cell3.ParameterName = "rpSKSSQ";
                cell3.CellDataType = DataType.StringType;
                // The period parameter is set only when both quarter blocks have text; otherwise
                // CellValue stays unassigned.
                if (!String.IsNullOrEmpty(QuarterStartBlock.Text) && !String.IsNullOrEmpty(QuarterEndBlock.Text))
                {
                    cell3.CellValue = QuarterStartBlock.Text + "至" + QuarterEndBlock.Text;
                }
                // The name and period parameters are added before the five footer totals. Lookup
                // is by ParameterName, not by position.
                lsCellValues.Add(cell2);
                lsCellValues.Add(cell3);
                CellEntity cella = new CellEntity();
                cella.ParameterName = "HJ1";
                cella.CellDataType = DataType.StringType;
                // HJ1–HJ5 take grid 1's footer values for columns "3" to "7". Each value is read
                // twice, once for the check and once for the assignment, and an empty footer
                // leaves CellValue unassigned.
                if (!String.IsNullOrEmpty(ReliefDetailGrid1.GetFooterCellValue("3", "0", false)))
                {
                    cella.CellValue = ReliefDetailGrid1.GetFooterCellValue("3", "0", false);
                }
                CellEntity cellb = new CellEntity();
                cellb.ParameterName = "HJ2";
                cellb.CellDataType = DataType.StringType;
                if (!String.IsNullOrEmpty(ReliefDetailGrid1.GetFooterCellValue("4", "0", false)))
                {
                    cellb.CellValue = ReliefDetailGrid1.GetFooterCellValue("4", "0", false);
                }
                CellEntity cellc = new CellEntity();
                cellc.ParameterName = "HJ3";
                cellc.CellDataType = DataType.StringType;
                if (!String.IsNullOrEmpty(ReliefDetailGrid1.GetFooterCellValue("5", "0", false)))
                {
                    cellc.CellValue = ReliefDetailGrid1.GetFooterCellValue("5", "0", false);
                }
                CellEntity celld = new CellEntity();
                celld.ParameterName = "HJ4";
                celld.CellDataType = DataType.StringType;
                if (!String.IsNullOrEmpty(ReliefDetailGrid1.GetFooterCellValue("6", "0", false)))
                {
                    celld.CellValue = ReliefDetailGrid1.GetFooterCellValue("6", "0", false);
                }
                CellEntity cele = new CellEntity();
                cele.ParameterName = "HJ5";
                cele.CellDataType = DataType.StringType;
                if (!String.IsNullOrEmpty(ReliefDetailGrid1.GetFooterCellValue("7", "0", false)))
                {
                    cele.CellValue = ReliefDetailGrid1.GetFooterCellValue("7", "0", false);
                }
                lsCellValues.Add(cella);
                lsCellValues.Add(cellb);
                lsCellValues.Add(cellc);
                lsCellValues.Add(celld);
                lsCellValues.Add(cele);
                //附件减免税明细表
                List<VATJSMSSBB_MX1Entity> MX1List = ReliefDetailGrid1.DataSource.Where(p => (p.BES != BaseEntity.BaseEntityState.Deleted)).ToList();
                // The three tables below share one typed schema: Project, Row and JE1–JE5. The
                // RDLC tells them apart by the parameter name each one is bound to.
                PrintWindow.dsPrintVAT.DataTable2015_ZZS_JMSSBBDataTable dtPrJMSZZS = new PrintWindow.dsPrintVAT.DataTable2015_ZZS_JMSSBBDataTable();
                // FZ starts at 1 and the row number is FZ + 1, so the printed line numbers start
                // at "2".
                int FZ = 1;
                for (int i = 0; i < MX1List.Count; i++)
                {
                    DataRow dr = dtPrJMSZZS.NewRow();
                    // Project is "code;name" when a code exists. A null or empty code leaves
                    // Project blank, even if a name is present.
                    if ((MX1List[i].JSXZDM == "") || String.IsNullOrEmpty(MX1List[i].JSXZDM))
                    {
                        dr["Project"] = "";
                    }
                    else
                    {
                        dr["Project"] = MX1List[i].JSXZDM + ";" + MX1List[i].JSXZMC;
                    }
                    // With three live rows in grid 1, they print as "2", "3" and "4".
                    dr["Row"] = (FZ + 1).ToString();
                    dr["JE1"] = MX1List[i].QCYE;
                    dr["JE2"] = MX1List[i].BQFSE;
                    dr["JE3"] = MX1List[i].BQYDJSE;
                    dr["JE4"] = MX1List[i].BQSJDJSE;
                    dr["JE5"] = MX1List[i].QMYE;
                    dtPrJMSZZS.Rows.Add(dr);
                    FZ++;
                }
                //附件免税销售额明细表
                List<VATJSMSSBB_MX2Entity> MX2List = ReliefDetailGrid2.DataSource.Where(p => (p.BES != BaseEntity.BaseEntityState.Deleted)).ToList();
                // Grid 2's live rows fill the second table with the same columns, mapped from
                // exemption-sale fields.
                PrintWindow.dsPrintVAT.DataTable2015_ZZS_JMSSBBDataTable dtPrMSXM = new PrintWindow.dsPrintVAT.DataTable2015_ZZS_JMSSBBDataTable();
                int ST = 1;
                for (int i = 0; i < MX2List.Count; i++)
                {
                    DataRow dr = dtPrMSXM.NewRow();
                    if ((MX2List[i].MSXZDM == "") || String.IsNullOrEmpty(MX2List[i].MSXZDM))
                    {
                        dr["Project"] = "";
                    }
                    else
                    {
                        dr["Project"] = MX2List[i].MSXZDM + ";" + MX2List[i].MSXZMC;
                    }
                    // Numbering continues after grid 1 and the two grid-3 rows. With three live
                    // grid-1 rows, grid 2 starts at 3 + 3 + 1 = "7", which follows the "5" and "6"
                    // used by grid 3.
                    dr["Row"] = (MX1List.Count + 3 + ST).ToString();
                    dr["JE1"] = MX2List[i].MZXSE;
                    dr["JE2"] = MX2List[i].SJKCJE;
                    dr["JE3"] = MX2List[i].KCHMSXSE;
                    dr["JE4"] = MX2List[i].JXSE;
                    dr["JE5"] = MX2List[i].MSE;
                    dtPrMSXM.Rows.Add(dr);
                    ST++;
                }
                //期初余额范围填写
                List<VATJSMSSBB_MX3_MBEntity> MX3List = ReliefDetailGrid3.DataSource;
                // Grid 3 is read by index and not filtered by state. It must hold at least two
                // rows, or the index access throws ArgumentOutOfRangeException.
                PrintWindow.dsPrintVAT.DataTable2015_ZZS_JMSSBBDataTable dtPrPrint = new PrintWindow.dsPrintVAT.DataTable2015_ZZS_JMSSBBDataTable();
                int RR = 1;
                // The loop runs from index 1 down to 0, so grid 3's second row prints first and
                // its first row prints second.
                for (int i = 1; i >= 0; i--)
                {
                    DataRow dr = dtPrPrint.NewRow();
                    dr["Project"] = MX3List[i].XM;
                    // This numbering uses the live count of grid 1, MX1List, which leaves out rows
                    // marked Deleted, plus 1 plus RR. With 3 live rows, the two rows print as "5"
                    // and "6".
                    dr["Row"] = (MX1List.Count + 1 + RR).ToString();
                    dr["JE1"] = MX3List[i].MZXSE;
                    dr["JE2"] = MX3List[i].SJKCJE;
                    dr["JE3"] = MX3List[i].KCHMSXSE;
                    dr["JE4"] = MX3List[i].JXSE;
                    dr["JE5"] = MX3List[i].MSE;
                    dtPrPrint.Rows.Add(dr);
                    RR++;
                }

                // Each table goes into its own DataSet, and Tables[0] then returns that same table
                // for its parameter, so the three bindings stay separate.
                DataSet ds = new DataSet();
                DataSet ds2 = new DataSet();
                DataSet ds3 = new DataSet();
                ds.Tables.Add(dtPrJMSZZS);
                ds2.Tables.Add(dtPrMSXM);
                ds3.Tables.Add(dtPrPrint);

                // The three tables are passed under Data2015_ZZS, Data2015_ZZS_MSXM and
                // Data2015_ZZS_3, which must match the RDLC's dataset names.
                lsCellValues.Add(new CellEntity() { CellValue = ds.Tables[0], CellDataType = DataType.DataTableType, ParameterName = "Data2015_ZZS" });
                lsCellValues.Add(new CellEntity() { CellValue = ds2.Tables[0], CellDataType = DataType.DataTableType, ParameterName = "Data2015_ZZS_MSXM" });
                lsCellValues.Add(new CellEntity() { CellValue = ds3.Tables[0], CellDataType = DataType.DataTableType, ParameterName = "Data2015_ZZS_3" });
                // The entry is keyed by its report title; an existing key makes Add throw before
                // the method returns.
                listReport.Add("增值税减免税申报明细表", new PrintPreviewEntity { ReportPath = rdlcPath, CellEntities = lsCellValues, ReportName = "增值税减免税申报明细表" });
            }
            catch (Exception ex)
            {
                // Rethrows the caught exception to the caller; nothing is added to listReport when
                // this path is taken.
                throw ex;
            }
            return listReport;
        }
    }
}
