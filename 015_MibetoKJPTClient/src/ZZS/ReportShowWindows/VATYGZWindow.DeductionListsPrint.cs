/*
 * Builds print-preview entries for four VAT deduction reports from the window's grids, date boxes
 * and selected enterprise. Each method adds one entry to the dictionary it is given and returns
 * that same dictionary. Every method first stores the RDLC definition loaded by
 * PrintCommon.GetRdlc in the shared dReportStream map, keyed by the template's file path. It then
 * collects CellEntity objects: strings for header fields and typed dsPrintVAT DataTables for the
 * rows. The entry is keyed by the report's Chinese title, which is also its ReportName, so each
 * method can run only once per dictionary, and any exception, including a date or number that
 * fails to parse, is rethrown to the caller.
 */
using Mibeto.KJPT.Client.Commons;
using Mibeto.KJPT.ClientEntity;
using Mibeto.KJPT.ClientEntity.GeneralEntity.MyClasses;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using Mibeto.KJPT.Client.ZZS.PrintWindow;

namespace Mibeto.KJPT.Client.ZZS.ReportShowWindows
{
    public partial class VATYGZWindow : BaseWindow
    {
        /// <summary>
        /// Builds the preview entry for the fixed-asset input tax deduction statement. Header cells
        /// come from the fill-date box, the selected enterprise and two fixed captions, and a
        /// DataTable holds the grid rows followed by a total row. Data rows are copied as the
        /// entities hold them, and only the total row is formatted.
        /// </summary>
        private Dictionary<string, PrintPreviewEntity> FillFixedAssetsInputTaxReport(Dictionary<string, PrintPreviewEntity> listReport)
        {
            try
            {
                //主报表
                string mainReportPath = AppDomain.CurrentDomain.BaseDirectory + "PrintWindow\\RDLCReports\\ReportGdzcjxsedkqk.rdlc";
                // Dictionary.Add throws on an existing key, so a repeat call for the same path
                // takes the else branch and replaces the stored definition with a fresh load;
                // either way the entry ends up holding what GetRdlc returned on this call.
                if (!dReportStream.ContainsKey(mainReportPath))
                {
                    dReportStream.Add(mainReportPath, PrintCommon.GetRdlc(mainReportPath));
                }
                else
                {
                    dReportStream[mainReportPath] = PrintCommon.GetRdlc(mainReportPath);
                }

                //主报表参数
                List<CellEntity> mainReportparam = new List<CellEntity>();
                List<Dictionary<string, object>> tableHeaderValues = (List<Dictionary<string, object>>)dicReportData["TableHeader"];
                
                //填报日期年、月、日
                CellEntity pCellBRQNF = new CellEntity();
                pCellBRQNF.ParameterName = "P_TGdzcjxsedkqk_TBRQY";
                pCellBRQNF.CellDataType = DataType.String;
                // An empty box gives a single space for each of the year, month and day cells.
                // Otherwise the text is parsed once per part, and text Convert.ToDateTime cannot
                // parse raises FormatException, which the catch rethrows. Year, Month and Day
                // print without padding, so month five becomes "5", not "05".
                if (!string.IsNullOrEmpty(tbTBSJ.Text))
                {
                    pCellBRQNF.CellValue = Convert.ToDateTime(tbTBSJ.Text).Year.ToString();
                }
                else
                {
                    pCellBRQNF.CellValue = " ";
                }
                CellEntity pCellBRQY = new CellEntity();
                pCellBRQY.ParameterName = "P_TGdzcjxsedkqk_TBRQM";
                pCellBRQY.CellDataType = DataType.String;
                if (!string.IsNullOrEmpty(tbTBSJ.Text))
                {
                    pCellBRQY.CellValue = Convert.ToDateTime(tbTBSJ.Text).Month.ToString();
                }
                else
                {
                    pCellBRQY.CellValue = " ";
                }

                CellEntity pCellBRQR = new CellEntity();
                pCellBRQR.ParameterName = "P_TGdzcjxsedkqk_TBRQD";
                pCellBRQR.CellDataType = DataType.String;
                if (!string.IsNullOrEmpty(tbTBSJ.Text))
                {
                    pCellBRQR.CellValue = Convert.ToDateTime(tbTBSJ.Text).Day.ToString();
                }
                else
                {
                    pCellBRQR.CellValue = " ";
                }
                //企业名称
                CellEntity pCellQYMC = new CellEntity();
                pCellQYMC.ParameterName = "P_TGdzcjxsedkqk_NSRMC";
                pCellQYMC.CellDataType = DataType.String;
                // Only a null name falls back to the single-space placeholder; an empty name is
                // passed through unchanged.
                if (App.SelectedQYXX.QYMC != null)
                {
                    pCellQYMC.CellValue = App.SelectedQYXX.QYMC;
                }
                else
                {
                    pCellQYMC.CellValue = " ";
                }
                //报表标题
                CellEntity pCellBT = new CellEntity();
                // The title and item caption are fixed strings, not taken from the grid or the
                // report data.
                pCellBT.ParameterName = "P_BT";
                pCellBT.CellDataType = DataType.String;
                pCellBT.CellValue = "固定资产进项税额抵扣情况表";
                //报表项目名称
                CellEntity pCellXM = new CellEntity();
                pCellXM.ParameterName = "P_XMMC";
                pCellXM.CellDataType = DataType.String;
                pCellXM.CellValue = "当期申报抵扣的固定资产进项税额累计";

                // The list order follows these Add calls, with the title first, not the order in
                // which the cells were built; the row table is appended after them.
                mainReportparam.Add(pCellBT);
                mainReportparam.Add(pCellBRQNF);
                mainReportparam.Add(pCellBRQY);
                mainReportparam.Add(pCellBRQR);
                mainReportparam.Add(pCellQYMC);
                mainReportparam.Add(pCellXM);


                List<VATFixedAssetsEntity> listdatasource = mdgVATFixedAssets.DataSource as List<VATFixedAssetsEntity>;
                dsPrintVAT.DT_GdzcjxsdcqkbDataTable dt = new dsPrintVAT.DT_GdzcjxsdcqkbDataTable();
                // With an empty list no DataTable parameter is added at all, so the report
                // receives only the header cells and no total row is built.
                if (listdatasource.Count > 0)
                {
                    foreach (var item in listdatasource)
                    {
                        DataRow dr = dt.NewRow();
                        dr["ProjectName"] = item.Project;
                        dr["NowMoney"] = item.InputTax;
                        dr["TotalMoney"] = item.InputTaxTotal;
                        dt.Rows.Add(dr);
                    }

                    DataRow drLast = dt.NewRow();
                    drLast["ProjectName"] = "合计";
                    drLast["NowMoney"] =listdatasource.Sum(p => Convert.ToDouble(string.IsNullOrEmpty(p.InputTax) ? 0 : Convert.ToDouble(p.InputTax))).ToString("N2");
                    drLast["TotalMoney"] = listdatasource.Sum(p => Convert.ToDouble(string.IsNullOrEmpty(p.InputTaxTotal) ? 0 : Convert.ToDouble(p.InputTaxTotal))).ToString("N2");
                    // The table parameter is added only after the total row, so whenever it is
                    // present it holds at least one data row plus the total row.
                    dt.Rows.Add(drLast); mainReportparam.Add(new CellEntity() { CellValue = dt, CellDataType = DataType.DataTable, ParameterName = "DT_Gdzcjxsdcqkb" });
                }

                // The key and ReportName are the same title. Dictionary.Add throws
                // ArgumentException if the caller's dictionary already holds this title, and
                // returning the same instance lets the builders be chained.
                listReport.Add("固定资产进项税额抵扣情况表", new PrintPreviewEntity { ReportPath = mainReportPath, CellEntities = mainReportparam, ReportName = "固定资产进项税额抵扣情况表" });
                return listReport;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Builds the preview entry for the VAT payable deduction list from three grids. Unlike the
        /// other builders here, it always adds all three DataTable parameters, so empty grids reach
        /// the report as empty tables rather than missing parameters. No total rows are added.
        /// </summary>
        private Dictionary<string, PrintPreviewEntity> FillReportZzsynsedjqd(Dictionary<string, PrintPreviewEntity> listReport)
        {
            try
            {
                string mainReportPath = AppDomain.CurrentDomain.BaseDirectory + "PrintWindow\\RDLCReports\\ReportZzsynsedjqd.rdlc";
                if (!dReportStream.ContainsKey(mainReportPath))
                {
                    dReportStream.Add(mainReportPath, PrintCommon.GetRdlc(mainReportPath));
                }
                else
                {
                    dReportStream[mainReportPath] = PrintCommon.GetRdlc(mainReportPath);
                }

                List<CellEntity> mainReportparam = new List<CellEntity>();
                //填表日期
                CellEntity pCellTBRQ = new CellEntity();
                pCellTBRQ.ParameterName = "P_Zzsynsedjqd_TBRQ";
                pCellTBRQ.CellDataType = DataType.String;
                // The fill date prints as one string: four-digit year, then two-digit month and
                // day, each followed by its unit character. An empty box gives a single space.
                if (!string.IsNullOrEmpty(tbTBSJ.Text))
                {
                    pCellTBRQ.CellValue = Convert.ToDateTime(tbTBSJ.Text).ToString("yyyy年MM月dd日");
                }
                else
                {
                    pCellTBRQ.CellValue = " ";
                }

                mainReportparam.Add(pCellTBRQ);
                // Each MX1 entity supplies two project/content pairs, which fill one row's four
                // PeopleMsg columns in that order.
                List<VATTaxableDeduction_MX1Entity> atVATTaxableDeduction_MX1 = mdgVATTaxableDeduction_MX1.DataSource as List<VATTaxableDeduction_MX1Entity>;
                dsPrintVAT.DT_Zzsynsedjqdb_1DataTable dt = new dsPrintVAT.DT_Zzsynsedjqdb_1DataTable();
                if (atVATTaxableDeduction_MX1.Count > 0)
                {
                    foreach (var item in atVATTaxableDeduction_MX1)
                    {
                        DataRow dr = dt.NewRow();
                        dr["PeopleMsg1"] = item.Project1;
                        dr["PeopleMsg2"] = item.Content1;
                        dr["PeopleMsg3"] = item.Project2;
                        dr["PeopleMsg4"] = item.Content2;
                        dt.Rows.Add(dr);
                    }
                }


                // The flag object is read from dicReportData under the key vat_flag. When its
                // YNSEBZMX1 member is null the MX2 grid is skipped and DT_Zzsynsedjqdb_2 is passed
                // as an empty table.
                VAT_FLAG vat_flag = dicReportData["vat_flag"] as VAT_FLAG;

                dsPrintVAT.DT_Zzsynsedjqdb_2DataTable dt2 = new dsPrintVAT.DT_Zzsynsedjqdb_2DataTable();
                if (vat_flag.YNSEBZMX1!=null)
                {
                    //查询附列报表
                    List<VATTaxableDeduction_MX2Entity> atVATTaxableDeduction_MX2 = mdgVATTaxableDeduction_MX2.DataSource as List<VATTaxableDeduction_MX2Entity>;
                    if (atVATTaxableDeduction_MX2.Count > 0)
                    {
                        foreach (var item in atVATTaxableDeduction_MX2)
                        {
                            DataRow dr = dt2.NewRow();
                            dr["Category"] = item.InvoiceCategoryValue;
                            dr["TaxCode"] = item.InvoiceCode;
                            dr["TaxNumber"] = item.InvoiceNumber;
                            dr["Content"] = item.ItemDescriptionValue;
                            dr["TotalMoney"] = item.LeviedForTotalAmount;
                            // A null or empty draft date becomes an empty string. Any other value
                            // is parsed and reformatted like the fill date, and an unparsable one
                            // throws FormatException through the catch.
                            dr["Date"] = string.IsNullOrEmpty(item.DateOfDraft) ? "" : Convert.ToDateTime(item.DateOfDraft).ToString("yyyy年MM月dd日");
                            dt2.Rows.Add(dr);
                        }
                    }
                }
                // The MX3 rows are read whatever the flag says, and their five amounts are copied
                // unformatted. Column names such as LastReduceMonry must match the typed dataset
                // exactly, because the DataRow string indexer throws ArgumentException for an
                // unknown column.
                List<VATTaxableDeduction_MX3Entity> atVATTaxableDeduction_MX3 = mdgVATTaxableDeduction_MX3.DataSource as List<VATTaxableDeduction_MX3Entity>;
                dsPrintVAT.DT_Zzsynsedjqdb_3DataTable dt3 = new dsPrintVAT.DT_Zzsynsedjqdb_3DataTable();
                if (atVATTaxableDeduction_MX3.Count > 0)
                {
                    foreach (var item in atVATTaxableDeduction_MX3)
                    {
                        DataRow dr = dt3.NewRow();
                        dr["NowReduceMoney"] = item.ShouldTaxCredits;
                        dr["LastReduceMonry"] = item.NoTaxCredits;
                        dr["Total"] = item.Subtotal;
                        dr["NowReduceMoney2"] = item.DeclareToTaxCuts;
                        dr["NowNotReduceMoney"] = item.CurrentPeriodNoTaxCredits;
                        dt3.Rows.Add(dr);
                    }
                }
                // The three tables are appended after the date cell in the fixed order 1, 2, 3,
                // whether or not they contain rows.
                mainReportparam.Add(new CellEntity() { CellValue = dt, CellDataType = DataType.DataTable, ParameterName = "DT_Zzsynsedjqdb_1" });
                mainReportparam.Add(new CellEntity() { CellValue = dt2, CellDataType = DataType.DataTable, ParameterName = "DT_Zzsynsedjqdb_2" });
                mainReportparam.Add(new CellEntity() { CellValue = dt3, CellDataType = DataType.DataTable, ParameterName = "DT_Zzsynsedjqdb_3" });

                // Same keying rule as the other builders: a second call on the same dictionary
                // throws because the title is already a key.
                listReport.Add("增值税应纳税额抵减清单", new PrintPreviewEntity { ReportPath = mainReportPath, CellEntities = mainReportparam, ReportName = "增值税应纳税额抵减清单" });
                return listReport;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Builds the preview entry for the VAT transport invoice deduction list. Header cells hold
        /// the tax period start and end, the enterprise name and tax number. Rows are numbered one
        /// per invoice, and a total row follows.
        /// </summary>
        private Dictionary<string, PrintPreviewEntity> FillVatTransportInvoiceReport(Dictionary<string, PrintPreviewEntity> listReport)
        {
            try
            {
                //主报表
                string mainReportPath = AppDomain.CurrentDomain.BaseDirectory + "PrintWindow\\RDLCReports\\ReportZzsysfpdkqd.rdlc";
                if (!dReportStream.ContainsKey(mainReportPath))
                {
                    dReportStream.Add(mainReportPath, PrintCommon.GetRdlc(mainReportPath));
                }
                else
                {
                    dReportStream[mainReportPath] = PrintCommon.GetRdlc(mainReportPath);
                }

                //主报表参数
                List<CellEntity> mainReportparam = new List<CellEntity>();

                CellEntity pCellKSRQ = new CellEntity();
                pCellKSRQ.ParameterName = "P_TZzsysfpdkqd_SKSSQS";
                pCellKSRQ.CellDataType = DataType.String;
                // The start and end boxes are checked separately, so one bound can print as a
                // space while the other is filled. This format puts a space before each unit
                // character and ends on the day number.
                if (!string.IsNullOrEmpty(tbSSKSSJ.Text))
                {
                    pCellKSRQ.CellValue = Convert.ToDateTime(tbSSKSSJ.Text).ToString("yyyy 年MM 月dd");
                }
                else
                {
                    pCellKSRQ.CellValue = " ";
                }

                CellEntity pCellJSRQ = new CellEntity();
                pCellJSRQ.ParameterName = "P_TZzsysfpdkqd_SKSSQE";
                pCellJSRQ.CellDataType = DataType.String;
                if (!string.IsNullOrEmpty(tbSSJSSJ.Text))
                {
                    pCellJSRQ.CellValue = Convert.ToDateTime(tbSSJSSJ.Text).ToString("yyyy 年MM 月dd");
                }
                else
                {
                    pCellJSRQ.CellValue = " ";
                }
                //企业名称
                CellEntity pCellQYMC = new CellEntity();
                pCellQYMC.ParameterName = "P_TZzsysfpdkqd_NSRMC";
                pCellQYMC.CellDataType = DataType.String;
                if (App.SelectedQYXX.QYMC != null)
                {
                    pCellQYMC.CellValue = App.SelectedQYXX.QYMC;
                }
                else
                {
                    pCellQYMC.CellValue = " ";
                }
                //企业税号
                CellEntity pCellQYSB = new CellEntity();
                pCellQYSB.ParameterName = "P_TZzsysfpdkqd_NSRSBH";
                pCellQYSB.CellDataType = DataType.String;
                // As with the name, only a null tax number is replaced by a single space.
                if (App.SelectedQYXX.QYSH != null)
                {
                    pCellQYSB.CellValue = App.SelectedQYXX.QYSH;
                }
                else
                {
                    pCellQYSB.CellValue = " ";
                }

                mainReportparam.Add(pCellKSRQ);
                mainReportparam.Add(pCellJSRQ);
                mainReportparam.Add(pCellQYMC);
                mainReportparam.Add(pCellQYSB);

                List<VATTransportInvoiceDeductionEntity> listdatasource = mdgVATTransportInvoiceDeduction.DataSource as List<VATTransportInvoiceDeductionEntity>;
                dsPrintVAT.DT_ZzsysfpdkqdbDataTable dt = new dsPrintVAT.DT_ZzsysfpdkqdbDataTable();
                if (listdatasource.Count > 0)
                {
                    // XH numbers the data rows from 1 in list order. For three invoices it gives
                    // 1, 2, 3, and the total row then puts the text 合计 in the same column.
                    int serial_number = 1;
                    foreach (var item in listdatasource)
                    {
                        DataRow dr = dt.NewRow();
                        dr["XH"] = serial_number;
                        dr["FPZL"] = item.InvoicesValue;
                        dr["FPDM"] = item.InvoiceCode;
                        dr["FPHM"] = item.InvoiceNumber;
                        dr["KPRQ"] = string.IsNullOrEmpty(item.InvoiceDate) ? "" : Convert.ToDateTime(item.InvoiceDate).ToString("yyyy年MM月dd日");
                        dr["YSDWMC"] = item.TransportUnitName;
                        dr["YSDWNSRSBH"] = item.TaxpayerNumberTransportUnits;
                        dr["SWJMC"] = item.NameOfLocalTaxationBureau;
                        dr["SWJDM"] = item.LocalTaxationBureau;
                        dr["FPFS"] = item.TheInvoiceNumber;
                        dr["YFJE"] = item.FreightAmount;
                        dr["DKJE"] = item.OffsetTheFreightAmount;
                        dr["JXSE"] = item.InputTax;
                        dt.Rows.Add(dr);
                        serial_number++;
                    }

                    // In the total row the identifying columns get "--" and FPZL stays empty. BJ
                    // is set only here, so the data rows leave it unset.
                    DataRow drLast = dt.NewRow();
                    drLast["XH"] = "合计";
                    drLast["FPZL"] = "";
                    drLast["FPDM"] = "--";
                    drLast["FPHM"] = "--";
                    drLast["KPRQ"] = "--";
                    drLast["YSDWMC"] = "--";
                    drLast["YSDWNSRSBH"] = "--";
                    drLast["SWJMC"] = "--";
                    drLast["SWJDM"] = "--";
                    // FPFS totals the per-row invoice counts and is stored as a double without N2
                    // formatting. The three money columns are summed the same way but formatted
                    // with N2; for example, FreightAmount values "300", "" and "45.5" total 345.5,
                    // shown as "345.50".
                    drLast["FPFS"] = listdatasource.Sum(p => Convert.ToDouble(string.IsNullOrEmpty(p.TheInvoiceNumber) ? 0 : Convert.ToDouble(p.TheInvoiceNumber)));
                    drLast["YFJE"] = listdatasource.Sum(p => Convert.ToDouble(string.IsNullOrEmpty(p.FreightAmount) ? 0 : Convert.ToDouble(p.FreightAmount))).ToString("N2");
                    drLast["DKJE"] = listdatasource.Sum(p => Convert.ToDouble(string.IsNullOrEmpty(p.OffsetTheFreightAmount) ? 0 : Convert.ToDouble(p.OffsetTheFreightAmount))).ToString("N2");
                    drLast["JXSE"] = listdatasource.Sum(p => Convert.ToDouble(string.IsNullOrEmpty(p.InputTax) ? 0 : Convert.ToDouble(p.InputTax))).ToString("N2");
                    drLast["BJ"] = "";
                    dt.Rows.Add(drLast);

                    // As in the fixed-asset report, the table parameter exists only when the grid
                    // has rows.
                    mainReportparam.Add(new CellEntity() { CellValue = dt, CellDataType = DataType.DataTable, ParameterName = "DT_Zzsysfpdkqdb" });
                }

                listReport.Add("增值税运输发票抵扣清单", new PrintPreviewEntity { ReportPath = mainReportPath, CellEntities = mainReportparam, ReportName = "增值税运输发票抵扣清单" });
                return listReport;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }


        /// <summary>
        /// Builds the preview entry for the refined oil purchase, sales and stock detail table.
        /// Header cells hold the tax period and enterprise name. Each product gets one row with
        /// eighteen value columns, and a total row follows.
        /// </summary>
        private Dictionary<string, PrintPreviewEntity> FillRefinedOilStockDetailReport(Dictionary<string, PrintPreviewEntity> listReport)
        {
            try
            {
                //主报表
                string mainReportPath = AppDomain.CurrentDomain.BaseDirectory + "PrintWindow\\RDLCReports\\ReportCpygxcqkmx.rdlc";
                if (!dReportStream.ContainsKey(mainReportPath))
                {
                    dReportStream.Add(mainReportPath, PrintCommon.GetRdlc(mainReportPath));
                }
                else
                {
                    dReportStream[mainReportPath] = PrintCommon.GetRdlc(mainReportPath);
                }

                //主报表参数
                List<CellEntity> mainReportparam = new List<CellEntity>();

                CellEntity pCellKSRQ = new CellEntity();
                pCellKSRQ.ParameterName = "P_TCpygxcqkmx_SKSSQS";
                pCellKSRQ.CellDataType = DataType.String;
                // Both period dates use the full format with a unit character after year, month
                // and day; an empty box gives a single space.
                if (!string.IsNullOrEmpty(tbSSKSSJ.Text))
                {
                    pCellKSRQ.CellValue = Convert.ToDateTime(tbSSKSSJ.Text).ToString("yyyy年MM月dd日");
                }
                else
                {
                    pCellKSRQ.CellValue = " ";
                }

                CellEntity pCellJSRQ = new CellEntity();
                pCellJSRQ.ParameterName = "P_TCpygxcqkmx_SKSSQE";
                pCellJSRQ.CellDataType = DataType.String;
                if (!string.IsNullOrEmpty(tbSSJSSJ.Text))
                {
                    pCellJSRQ.CellValue = Convert.ToDateTime(tbSSJSSJ.Text).ToString("yyyy年MM月dd日");
                }
                else
                {
                    pCellJSRQ.CellValue = " ";
                }
                //企业名称
                CellEntity pCellQYMC = new CellEntity();
                pCellQYMC.ParameterName = "P_TCpygxcqkmx_QYMC";
                pCellQYMC.CellDataType = DataType.String;
                if (App.SelectedQYXX.QYMC != null)
                {
                    pCellQYMC.CellValue = App.SelectedQYXX.QYMC;
                }
                else
                {
                    pCellQYMC.CellValue = " ";
                }

                mainReportparam.Add(pCellKSRQ);
                mainReportparam.Add(pCellJSRQ);
                mainReportparam.Add(pCellQYMC);

                List<VATRefinedOilSalesToSaveEntity> listdatasource = mdgVATRefinedOilSalesToSave.DataSource as List<VATRefinedOilSalesToSaveEntity>;
                dsPrintVAT.DT_CpygxcqkmxbDataTable dt = new dsPrintVAT.DT_CpygxcqkmxbDataTable();
                if (listdatasource.Count > 0)
                {
                    int i = 1;  foreach (var item in listdatasource)
                    {
                        DataRow dr = dt.NewRow();
                        // ProductTypeValue goes to YPXH, and the eighteen other fields go to
                        // DataColumn1 through DataColumn18 in the order written. Swapping two of
                        // these lines swaps the printed columns without raising any error.
                        dr["YPXH"] = item.ProductTypeValue;
                        dr["DataColumn1"] = item.CQKCZGSL;
                        dr["DataColumn2"] = item.CQKCDCSL;
                        dr["DataColumn3"] = item.CQKCZGJE;
                        dr["DataColumn4"] = item.CQKCDCJE;
                        dr["DataColumn5"] = item.BQRKZGSL;
                        dr["DataColumn6"] = item.BQRKDCSL;
                        dr["DataColumn7"] = item.BQRKZGJE;
                        dr["DataColumn8"] = item.BQRKDCJE;
                        dr["DataColumn9"] = item.BQCKYSBFSL;
                        dr["DataColumn10"] = item.BQCKYSBFLE;
                        dr["DataColumn11"] = item.BQCKFYSBFZGSL;
                        dr["DataColumn12"] = item.BQCKFYSBFDCSL;
                        dr["DataColumn13"] = item.BQCKFYSBFZGJE;
                        dr["DataColumn14"] = item.BQCKFYSBFDCJE;
                        dr["DataColumn15"] = item.QMKCZGSL;
                        dr["DataColumn16"] = item.QMKCDCSL;
                        dr["DataColumn17"] = item.QMKCZGJE;
                        dr["DataColumn18"] = item.QMKCDCJE;
                        dt.Rows.Add(dr);
                        i++;
                    }

                    // The total row does not sum listdatasource. Instead it fills five columns
                    // with values obtained from the grid through GetFooterCellValue, and every
                    // other column prints "--". In each call the first argument is one more than
                    // the DataColumn number it fills: "4" for DataColumn3, "11" for DataColumn10,
                    // "18" for DataColumn17.
                    DataRow drLast = dt.NewRow();
                    drLast["YPXH"] = "合计";
                    drLast["DataColumn1"] = "--";
                    drLast["DataColumn2"] ="--";
                    drLast["DataColumn3"] = mdgVATRefinedOilSalesToSave.GetFooterCellValue("4", "0", false);
                    drLast["DataColumn4"] = "--";
                    drLast["DataColumn5"] = "--";
                    drLast["DataColumn6"] = "--";
                    drLast["DataColumn7"] = mdgVATRefinedOilSalesToSave.GetFooterCellValue("8", "0", false);
                    drLast["DataColumn8"] = "--";
                    drLast["DataColumn9"] = "--";
                    drLast["DataColumn10"] = mdgVATRefinedOilSalesToSave.GetFooterCellValue("11", "0", false);
                    drLast["DataColumn11"] = "--";
                    drLast["DataColumn12"] = "--";
                    drLast["DataColumn13"] = mdgVATRefinedOilSalesToSave.GetFooterCellValue("14", "0", false);
                    drLast["DataColumn14"] = "--";
                    drLast["DataColumn15"] = "--";
                    drLast["DataColumn16"] = "--";
                    drLast["DataColumn17"] = mdgVATRefinedOilSalesToSave.GetFooterCellValue("18", "0", false);
                    drLast["DataColumn18"] = "--";
                    dt.Rows.Add(drLast);

                    mainReportparam.Add(new CellEntity() { CellValue = dt, CellDataType = DataType.DataTable, ParameterName = "DT_Cpygxcqkmxb" });
                }   

                // As in the other builders, the entry is keyed and named by the same title, and
                // the caller's dictionary is returned.
                listReport.Add("成品油购销存情况明细表", new PrintPreviewEntity { ReportPath = mainReportPath, CellEntities = mainReportparam, ReportName = "成品油购销存情况明细表" });
                return listReport;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }


    }
}
