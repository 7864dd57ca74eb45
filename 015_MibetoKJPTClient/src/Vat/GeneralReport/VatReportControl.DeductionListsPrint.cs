/*
 * Builds the print-preview entries for several VAT deduction and statistics reports. Each
 * FillReport method loads a report definition into the shared dReportStream cache under its path.
 * It then assembles a list of Cell parameters: header strings taken from the period text boxes and
 * App.SelectedQYXX, and typed DataTables filled from the matching grid's DataSource and passed as
 * Blob cells. It adds one PrintPreviewEntity under a fixed title to the caller's dictionary and
 * returns that same dictionary, so the calls can be chained. Dictionary.Add throws on a duplicate
 * key, so each method can run at most once per dictionary.
 */
using Mibeto.KJPT.Client.Commons;
using Mibeto.KJPT.Client.Server;
using Mibeto.KJPT.Client.ZZS.PrintWindow;
using Mibeto.KJPT.ClientEntity;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.ServiceModel;
using System.Windows;
using System.Windows.Controls;
using Cell = Mibeto.KJPT.ClientEntity.CellEntity;
using DataTable = System.Data.DataTable;
using Mibeto.KJPT.Client.Commons.PrintWindow;

namespace Mibeto.KJPT.Client.Vat.GeneralReport
{
    public partial class VatReportControl : UserControl
    {
        // 增值税运输发票抵扣清单
        private System.Collections.Generic.Dictionary<string, Mibeto.KJPT.ClientEntity.PrintPreviewEntity> FillReportZzsysfpdkqd(System.Collections.Generic.Dictionary<string, Mibeto.KJPT.ClientEntity.PrintPreviewEntity> listReport)
        {
            // Builds the transport-invoice deduction list: four header parameters, one detail row
            // per non-deleted grid entry plus a total row, and the DataEWM table. Any exception,
            // including a FormatException from an unparseable date, goes back to the caller.
            try
            {
                // The definition is read from a file under the application base directory, so the
                // RDLC must be deployed in PrintWindow\RDLCReports beside the executable.
                string path = AppDomain.CurrentDomain.BaseDirectory + "PrintWindow\\RDLCReports\\ReportZzsysfpdkqd.rdlc";
                // The definition is read again on every call: an existing cache entry for this
                // path is overwritten rather than reused, so the entry always holds the latest
                // read.
                if (!dReportStream.ContainsKey(path))
                {
                    dReportStream.Add(path, PrintCommon.GetRdlc(path));
                }
                else
                {
                    dReportStream[path] = PrintCommon.GetRdlc(path);
                }
                List<Cell> list = new List<Cell>();
                Cell item = new Cell();
                item.ParameterName = "P_TZzsysfpdkqd_SKSSQS";
                item.CellDataType = DataType.@string;
                // A blank box gives a single-space parameter. Non-blank text must parse through
                // Convert.ToDateTime, or the exception ends the whole method before anything is
                // added to listReport.
                if (!string.IsNullOrEmpty(this.PeriodStartTextBox.Text))
                {
                    item.CellValue = Convert.ToDateTime(this.PeriodStartTextBox.Text).ToString("yyyy 年MM 月dd");
                }
                else
                {
                    item.CellValue = " ";
                }
                Cell c = new Cell();
                c.ParameterName = "P_TZzsysfpdkqd_SKSSQE";
                c.CellDataType = DataType.@string;
                if (!string.IsNullOrEmpty(this.PeriodEndTextBox.Text))
                {
                    c.CellValue = Convert.ToDateTime(this.PeriodEndTextBox.Text).ToString("yyyy 年MM 月dd");
                }
                else
                {
                    c.CellValue = " ";
                }
                Cell item2 = new Cell();
                item2.ParameterName = "P_TZzsysfpdkqd_NSRMC";
                item2.CellDataType = DataType.@string;
                // A null company name or tax number becomes a single space. An empty string is
                // passed through unchanged, because only null is tested.
                if (App.SelectedQYXX.QYMC != null)
                {
                    item2.CellValue = App.SelectedQYXX.QYMC;
                }
                else
                {
                    item2.CellValue = " ";
                }
                Cell item3 = new Cell();
                item3.ParameterName = "P_TZzsysfpdkqd_NSRSBH";
                item3.CellDataType = DataType.@string;
                if (App.SelectedQYXX.QYSH != null)
                {
                    item3.CellValue = App.SelectedQYXX.QYSH;
                }
                else
                {
                    item3.CellValue = " ";
                }
                // Parameters are added in the order start, end, name, tax number; the data table
                // and DataEWM cells follow later.
                list.Add(item);
                list.Add(c);
                list.Add(item2);
                list.Add(item3);
                // The grid's DataSource list is read directly, so the printout reflects the grid's
                // current in-memory state, including unsaved edits.
                List<VATTransportInvoiceDeductionEntity> dataSource = this.rdgVATTransportInvoiceDeduction.DataSource;
                dsPrintVAT.DT_ZzsysfpdkqdbDataTable dT_ZzsysfpdkqdbDataTable = new dsPrintVAT.DT_ZzsysfpdkqdbDataTable();
                // The total row is added only when the source list has at least one entry. If
                // every entry is marked Deleted, the table holds the total row alone.
                if (dataSource.Count > 0)
                {
                    int num = 1;
                    foreach (VATTransportInvoiceDeductionEntity item4 in dataSource)
                    {
                        // Entries marked Deleted are skipped and do not consume a sequence number.
                        // For entries [A, deleted B, C], XH becomes 1 for A and 2 for C.
                        if (item4.BES != BaseEntity.BaseEntityState.Deleted)
                        {
                            System.Data.DataRow dr = dT_ZzsysfpdkqdbDataTable.NewRow();
                            dr["XH"] = num;
                            dr["FPZL"] = item4.InvoicesValue;
                            dr["FPDM"] = item4.InvoiceCode;
                            dr["FPHM"] = item4.InvoiceNumber;
                            // An empty invoice date stays empty; otherwise it is parsed and
                            // reformatted into the year-month-day pattern used in the rows.
                            dr["KPRQ"] = (string.IsNullOrEmpty(item4.InvoiceDate) ? "" : Convert.ToDateTime(item4.InvoiceDate).ToString("yyyy年MM月dd日"));
                            dr["YSDWMC"] = item4.TransportUnitName;
                            dr["YSDWNSRSBH"] = item4.TaxpayerNumberTransportUnits;
                            dr["SWJMC"] = item4.NameOfLocalTaxationBureau;
                            dr["SWJDM"] = item4.LocalTaxationBureau;
                            dr["FPFS"] = item4.TheInvoiceNumber;
                            dr["YFJE"] = item4.FreightAmount;
                            dr["DKJE"] = item4.OffsetTheFreightAmount;
                            dr["JXSE"] = item4.InputTax;
                            dT_ZzsysfpdkqdbDataTable.Rows.Add(dr);
                            num++;
                        }
                    }
                    // The total row fills every text column with "--". Its three amount columns
                    // are not summed here but taken from the grid footer.
                    System.Data.DataRow dr2 = dT_ZzsysfpdkqdbDataTable.NewRow();
                    dr2["XH"] = "合计";
                    dr2["FPZL"] = "--";
                    dr2["FPDM"] = "--";
                    dr2["FPHM"] = "--";
                    dr2["KPRQ"] = "--";
                    dr2["YSDWMC"] = "--";
                    dr2["YSDWNSRSBH"] = "--";
                    dr2["SWJMC"] = "--";
                    dr2["SWJDM"] = "--";
                    // The footer values for YFJE, DKJE and JXSE are read with GetFooterCellValue
                    // keys "10", "11" and "12". Changing the grid's column layout therefore
                    // changes which values land here.
                    dr2["YFJE"] = this.rdgVATTransportInvoiceDeduction.GetFooterCellValue("10", "0", false);
                    dr2["DKJE"] = this.rdgVATTransportInvoiceDeduction.GetFooterCellValue("11", "0", false);
                    dr2["JXSE"] = this.rdgVATTransportInvoiceDeduction.GetFooterCellValue("12", "0", false);
                    dr2["BJ"] = "";
                    dT_ZzsysfpdkqdbDataTable.Rows.Add(dr2);
                }
                // The data table is always added as the DT_Zzsysfpdkqdb blob, even with no rows,
                // so the report always receives this parameter.
                list.Add(new Cell
                {
                    CellValue = dT_ZzsysfpdkqdbDataTable,
                    CellDataType = DataType.Blob,
                    ParameterName = "DT_Zzsysfpdkqdb"
                });
                // Each report in this file also gets a one-row EWM table whose DataEWM byte column
                // holds the contents of this MemoryStream, passed as the DataEWM blob.
                System.IO.MemoryStream memoryStream = new System.IO.MemoryStream();
                dsEWM.EWMDataTable eWMDataTable = new dsEWM.EWMDataTable();
                System.Data.DataRow dataRow = eWMDataTable.NewRow();
                dataRow["DataEWM"] = memoryStream.ToArray();
                eWMDataTable.Rows.Add(dataRow);
                list.Add(new Cell
                {
                    CellValue = eWMDataTable,
                    CellDataType = DataType.Blob,
                    ParameterName = "DataEWM"
                });
                // The dictionary key and the ReportName are the same title string; calling this
                // method twice on one dictionary makes Add throw ArgumentException.
                listReport.Add("增值税运输发票抵扣清单", new PrintPreviewEntity
                {
                    ReportPath = path,
                    CellEntities = list,
                    ReportName = "增值税运输发票抵扣清单"
                });
                return listReport;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        // 成品油购销存情况明细表
        private System.Collections.Generic.Dictionary<string, Mibeto.KJPT.ClientEntity.PrintPreviewEntity> FillReportCpygxcqkmx(System.Collections.Generic.Dictionary<string, Mibeto.KJPT.ClientEntity.PrintPreviewEntity> listReport)
        {
            // Builds the refined-oil purchase, sale and stock detail: start, end and company-name
            // parameters, one row per non-deleted grid entry, a total row, and the DataEWM table.
            try
            {
                // Same file-based load as the other reports, with the definition refreshed in
                // dReportStream on each call.
                string path = AppDomain.CurrentDomain.BaseDirectory + "PrintWindow\\RDLCReports\\ReportCpygxcqkmx.rdlc";
                if (!dReportStream.ContainsKey(path))
                {
                    dReportStream.Add(path, PrintCommon.GetRdlc(path));
                }
                else
                {
                    dReportStream[path] = PrintCommon.GetRdlc(path);
                }
                List<Cell> list = new List<Cell>();
                Cell item;
                item = new Cell();
                item.ParameterName = "P_TCpygxcqkmx_SKSSQS";
                item.CellDataType = DataType.@string;
                // Here both period dates use the full year-month-day pattern; a blank box yields a
                // single space.
                if (!string.IsNullOrEmpty(this.PeriodStartTextBox.Text))
                {
                    item.CellValue = Convert.ToDateTime(this.PeriodStartTextBox.Text).ToString("yyyy年MM月dd日");
                }
                else
                {
                    item.CellValue = " ";
                }
                Cell c = new Cell();
                c.ParameterName = "P_TCpygxcqkmx_SKSSQE";
                c.CellDataType = DataType.@string;
                if (!string.IsNullOrEmpty(this.PeriodEndTextBox.Text))
                {
                    c.CellValue = Convert.ToDateTime(this.PeriodEndTextBox.Text).ToString("yyyy年MM月dd日");
                }
                else
                {
                    c.CellValue = " ";
                }
                Cell item2 = new Cell();
                item2.ParameterName = "P_TCpygxcqkmx_QYMC";
                item2.CellDataType = DataType.@string;
                // Only the company name goes into the header; no tax-number parameter is built for
                // this report.
                if (App.SelectedQYXX.QYMC != null)
                {
                    item2.CellValue = App.SelectedQYXX.QYMC;
                }
                else
                {
                    item2.CellValue = " ";
                }
                list.Add(item);
                list.Add(c);
                list.Add(item2);
                // Rows come from rdgVATRefinedOilSalesToSave.DataSource in list order, with
                // Deleted entries skipped.
                List<VATRefinedOilSalesToSaveEntity> dataSource = this.rdgVATRefinedOilSalesToSave.DataSource;
                dsPrintVAT.DT_CpygxcqkmxbDataTable dT_CpygxcqkmxbDataTable = new dsPrintVAT.DT_CpygxcqkmxbDataTable();
                if (dataSource.Count > 0)
                {
                    int num = 1;
                    foreach (VATRefinedOilSalesToSaveEntity item3 in dataSource)
                    {
                        if (item3.BES != BaseEntity.BaseEntityState.Deleted)
                        {
                            System.Data.DataRow dr = dT_CpygxcqkmxbDataTable.NewRow();
                            // YPXH holds the product type; the eighteen generic DataColumnN fields
                            // map in order to the entity's opening, inbound, outbound and closing
                            // fields.
                            dr["YPXH"] = item3.ProductTypeValue;
                            dr["DataColumn1"] = item3.CQKCZGSL;
                            dr["DataColumn2"] = item3.CQKCDCSL;
                            dr["DataColumn3"] = item3.CQKCZGJE;
                            dr["DataColumn4"] = item3.CQKCDCJE;
                            dr["DataColumn5"] = item3.BQRKZGSL;
                            dr["DataColumn6"] = item3.BQRKDCSL;
                            dr["DataColumn7"] = item3.BQRKZGJE;
                            dr["DataColumn8"] = item3.BQRKDCJE;
                            dr["DataColumn9"] = item3.BQCKYSBFSL;
                            dr["DataColumn10"] = item3.BQCKYSBFLE;
                            dr["DataColumn11"] = item3.BQCKFYSBFZGSL;
                            dr["DataColumn12"] = item3.BQCKFYSBFDCSL;
                            dr["DataColumn13"] = item3.BQCKFYSBFZGJE;
                            dr["DataColumn14"] = item3.BQCKFYSBFDCJE;
                            dr["DataColumn15"] = item3.QMKCZGSL;
                            dr["DataColumn16"] = item3.QMKCDCSL;
                            dr["DataColumn17"] = item3.QMKCZGJE;
                            dr["DataColumn18"] = item3.QMKCDCJE;
                            dT_CpygxcqkmxbDataTable.Rows.Add(dr);
                            num++;
                        }
                    }
                    // The total row carries footer values only in DataColumn3, 7, 10, 13 and 17,
                    // read with keys "4", "8", "11", "14" and "18"; every other column gets "--".
                    System.Data.DataRow dr2 = dT_CpygxcqkmxbDataTable.NewRow();
                    dr2["YPXH"] = "合计";
                    dr2["DataColumn1"] = "--";
                    dr2["DataColumn2"] = "--";
                    dr2["DataColumn3"] = this.rdgVATRefinedOilSalesToSave.GetFooterCellValue("4", "0", false);
                    dr2["DataColumn4"] = "--";
                    dr2["DataColumn5"] = "--";
                    dr2["DataColumn6"] = "--";
                    dr2["DataColumn7"] = this.rdgVATRefinedOilSalesToSave.GetFooterCellValue("8", "0", false);
                    dr2["DataColumn8"] = "--";
                    dr2["DataColumn9"] = "--";
                    dr2["DataColumn10"] = this.rdgVATRefinedOilSalesToSave.GetFooterCellValue("11", "0", false);
                    dr2["DataColumn11"] = "--";
                    dr2["DataColumn12"] = "--";
                    dr2["DataColumn13"] = this.rdgVATRefinedOilSalesToSave.GetFooterCellValue("14", "0", false);
                    dr2["DataColumn14"] = "--";
                    dr2["DataColumn15"] = "--";
                    dr2["DataColumn16"] = "--";
                    dr2["DataColumn17"] = this.rdgVATRefinedOilSalesToSave.GetFooterCellValue("18", "0", false);
                    dr2["DataColumn18"] = "--";
                    dT_CpygxcqkmxbDataTable.Rows.Add(dr2);
                }
                // The table is passed as the DT_Cpygxcqkmxb blob whether or not it has rows.
                list.Add(new Cell
                {
                    CellValue = dT_CpygxcqkmxbDataTable,
                    CellDataType = DataType.Blob,
                    ParameterName = "DT_Cpygxcqkmxb"
                });
                System.IO.MemoryStream memoryStream = new System.IO.MemoryStream();
                dsEWM.EWMDataTable eWMDataTable = new dsEWM.EWMDataTable();
                System.Data.DataRow dataRow = eWMDataTable.NewRow();
                dataRow["DataEWM"] = memoryStream.ToArray();
                eWMDataTable.Rows.Add(dataRow);
                list.Add(new Cell
                {
                    CellValue = eWMDataTable,
                    CellDataType = DataType.Blob,
                    ParameterName = "DataEWM"
                });
                // This report is registered under the title 成品油购销存情况明细 for both the key and the
                // ReportName.
                listReport.Add("成品油购销存情况明细", new PrintPreviewEntity
                {
                    ReportPath = path,
                    CellEntities = list,
                    ReportName = "成品油购销存情况明细"
                });
                return listReport;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        // 海关完税凭证抵扣清单
        private System.Collections.Generic.Dictionary<string, Mibeto.KJPT.ClientEntity.PrintPreviewEntity> FillReportHgwspzdkqd(System.Collections.Generic.Dictionary<string, Mibeto.KJPT.ClientEntity.PrintPreviewEntity> listReport)
        {
            // Builds the customs tax-payment deduction list. No header parameters are built; only
            // the DataEWM table and the detail table are passed, in that order.
            try
            {
                string path = AppDomain.CurrentDomain.BaseDirectory + "PrintWindow\\RDLCReports\\ReportHgwspzdkqd.rdlc";
                if (!dReportStream.ContainsKey(path))
                {
                    dReportStream.Add(path, PrintCommon.GetRdlc(path));
                }
                else
                {
                    dReportStream[path] = PrintCommon.GetRdlc(path);
                }
                List<Cell> list = new List<Cell>();
                // Deleted entries are skipped, and the total row is computed locally from the
                // table instead of from the grid footer.
                List<VATTheCustomsDutyOnEntity> dataSource = this.rdgVATTheCustomsDutyOn.DataSource;
                dsPrintVAT.DT_HgwspzdkqdbDataTable dT_HgwspzdkqdbDataTable = new dsPrintVAT.DT_HgwspzdkqdbDataTable();
                if (dataSource.Count > 0)
                {
                    int num = 1;
                    foreach (VATTheCustomsDutyOnEntity item in dataSource)
                    {
                        if (item.BES != BaseEntity.BaseEntityState.Deleted)
                        {
                            System.Data.DataRow dr = dT_HgwspzdkqdbDataTable.NewRow();
                            dr["JKSHM"] = item.PaymentNumber;
                            dr["KAHM"] = item.ImportPortNo;
                            dr["KAMC"] = item.ImportPortName;
                            // An empty issue date stays empty; otherwise it is parsed and
                            // reformatted with the year-month-day pattern.
                            dr["TFRQ"] = (string.IsNullOrEmpty(item.IssuedDate) ? "" : Convert.ToDateTime(item.IssuedDate).ToString("yyyy年MM月dd日"));
                            dr["SKJE"] = item.TaxAmount;
                            dr["BZ"] = item.Remark;
                            // XH is stored as text here, so it can share the column with the 合计
                            // label of the total row.
                            dr["XH"] = num.ToString();
                            dT_HgwspzdkqdbDataTable.Rows.Add(dr);
                            num++;
                        }
                    }
                    // NewRow does not attach the row to the table, so the count and sum below
                    // cover only the detail rows already added.
                    System.Data.DataRow dr2 = dT_HgwspzdkqdbDataTable.NewRow();
                    dr2["XH"] = "合计";
                    // JKSHM shows the row count. With three non-deleted entries it reads 份数：3.
                    dr2["JKSHM"] = "份数：" + dT_HgwspzdkqdbDataTable.Count<dsPrintVAT.DT_HgwspzdkqdbRow>().ToString();
                    dr2["KAHM"] = "--";
                    dr2["KAMC"] = "--";
                    dr2["TFRQ"] = "--";
                    // Empty SKJE values count as zero, and the total is formatted with N2 under
                    // the current culture. For SKJE values "1200.5", "" and "300" the sum is
                    // 1500.5, shown as 1,500.50 under a culture that uses commas for grouping.
                    dr2["SKJE"] = dT_HgwspzdkqdbDataTable.Sum<dsPrintVAT.DT_HgwspzdkqdbRow>((dsPrintVAT.DT_HgwspzdkqdbRow p) => Convert.ToDouble(string.IsNullOrEmpty(p.SKJE) ? 0.0 : Convert.ToDouble(p.SKJE))).ToString("N2");
                    // JZJTBJ is set only on the total row; detail rows leave it unset.
                    dr2["JZJTBJ"] = "--";
                    dr2["BZ"] = "--";
                    dT_HgwspzdkqdbDataTable.Rows.Add(dr2);
                }
                System.IO.MemoryStream memoryStream = new System.IO.MemoryStream();
                dsEWM.EWMDataTable eWMDataTable = new dsEWM.EWMDataTable();
                System.Data.DataRow dataRow = eWMDataTable.NewRow();
                dataRow["DataEWM"] = memoryStream.ToArray();
                eWMDataTable.Rows.Add(dataRow);
                list.Add(new Cell
                {
                    CellValue = eWMDataTable,
                    CellDataType = DataType.Blob,
                    ParameterName = "DataEWM"
                });
                list.Add(new Cell
                {
                    CellValue = dT_HgwspzdkqdbDataTable,
                    CellDataType = DataType.Blob,
                    ParameterName = "DT_Hgwspzdkqdb"
                });
                // The entry is registered under 海关完税凭证抵扣清单 for both the key and the ReportName.
                listReport.Add("海关完税凭证抵扣清单", new PrintPreviewEntity
                {
                    ReportPath = path,
                    CellEntities = list,
                    ReportName = "海关完税凭证抵扣清单"
                });
                return listReport;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        // 部分产品销售统计表
        private System.Collections.Generic.Dictionary<string, Mibeto.KJPT.ClientEntity.PrintPreviewEntity> FillReportBfcpxstjb(System.Collections.Generic.Dictionary<string, Mibeto.KJPT.ClientEntity.PrintPreviewEntity> listReport)
        {
            // Builds the partial product sales statistics table: a combined period string, the
            // taxpayer name and ID, today's date, the product rows and the DataEWM table.
            try
            {
                string path = AppDomain.CurrentDomain.BaseDirectory + "PrintWindow\\RDLCReports\\ReportBFCPXSTJB.rdlc";
                if (!dReportStream.ContainsKey(path))
                {
                    dReportStream.Add(path, PrintCommon.GetRdlc(path));
                }
                else
                {
                    dReportStream[path] = PrintCommon.GetRdlc(path);
                }
                List<Cell> list = new List<Cell>();
                Cell item;
                item = new Cell();
                item.ParameterName = "rpSKSSQ";
                item.CellDataType = DataType.@string;
                // Both boxes must be filled for the period range to be printed; otherwise the
                // parameter gets a single space.
                if (!string.IsNullOrEmpty(this.PeriodStartTextBox.Text) && !string.IsNullOrEmpty(this.PeriodEndTextBox.Text))
                {
                    // Both boxes must be filled for the period range to be printed; otherwise
                    // the parameter gets a single space.
                    item.CellValue = Convert.ToDateTime(this.PeriodStartTextBox.Text).ToString("yyyy年MM月dd日") + "至" + Convert.ToDateTime(this.PeriodEndTextBox.Text).ToString("yyyy年MM月dd日");
                }
                else
                {
                    item.CellValue = " ";
                }
                Cell item2 = new Cell();
                item2.ParameterName = "rpNSRMC";
                item2.CellDataType = DataType.@string;
                // The name and tax number are passed exactly as stored in App.SelectedQYXX, with
                // no substitution for null.
                item2.CellValue = App.SelectedQYXX.QYMC;
                Cell item3 = new Cell();
                item3.ParameterName = "rpNSRSBH";
                item3.CellDataType = DataType.@string;
                item3.CellValue = App.SelectedQYXX.QYSH;
                Cell c = new Cell();
                c.ParameterName = "rpTBRQ";
                c.CellDataType = DataType.@string;
                // The fill date is the local clock's date at the moment the preview is built, not
                // a date from the period boxes.
                c.CellValue = System.DateTime.Now.ToString("yyyy年MM月dd日");
                list.Add(item);
                list.Add(item2);
                list.Add(item3);
                list.Add(c);
                // This method does not check BES, so every entry in the grid's source list becomes
                // a row, in list order, and no total row is added.
                List<VATProductSalesStatisticsEntity> dataSource = this.rdgVATProductSalesStatistics.DataSource;
                dsPrintVAT.DT_BFCPXSTJBDataTable dT_BFCPXSTJBDataTable = new dsPrintVAT.DT_BFCPXSTJBDataTable();
                if (dataSource.Count > 0)
                {
                    int num = 1;
                    foreach (VATProductSalesStatisticsEntity item4 in dataSource)
                    {
                        System.Data.DataRow dr = dT_BFCPXSTJBDataTable.NewRow();
                        dr["XM"] = item4.Project;
                        dr["HC"] = item4.ColumnNumber;
                        dr["XSE"] = item4.XSE;
                        dr["XSSL"] = item4.XSSL;
                        dT_BFCPXSTJBDataTable.Rows.Add(dr);
                        num++;
                    }
                    // The data table is added as the DataSetBFCPXSTJB blob only when the source
                    // list is non-empty. With no entries the report receives the string parameters
                    // and DataEWM only.
                    list.Add(new Cell
                    {
                        CellValue = dT_BFCPXSTJBDataTable,
                        CellDataType = DataType.Blob,
                        ParameterName = "DataSetBFCPXSTJB"
                    });
                }
                System.IO.MemoryStream memoryStream = new System.IO.MemoryStream();
                dsEWM.EWMDataTable eWMDataTable = new dsEWM.EWMDataTable();
                System.Data.DataRow dataRow = eWMDataTable.NewRow();
                dataRow["DataEWM"] = memoryStream.ToArray();
                eWMDataTable.Rows.Add(dataRow);
                list.Add(new Cell
                {
                    CellValue = eWMDataTable,
                    CellDataType = DataType.Blob,
                    ParameterName = "DataEWM"
                });
                // The entry is registered under 部分产品销售统计表 for both the key and the ReportName.
                listReport.Add("部分产品销售统计表", new PrintPreviewEntity
                {
                    ReportPath = path,
                    CellEntities = list,
                    ReportName = "部分产品销售统计表"
                });
                return listReport;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Builds the summary sheet for the agricultural-product input-tax calculation. The first
        /// two non-deleted grid entries become scalar parameters, and the remaining entries become
        /// table rows.
        /// </summary>
        private Dictionary<string, PrintPreviewEntity> FillReportNCPZB(Dictionary<string, PrintPreviewEntity> listReport)
        {
            try
            {
                // This path is a dotted resource-style name rather than a file path, and it is
                // loaded through this class's own GetRdlc instead of PrintCommon.GetRdlc. It still
                // keys the dReportStream cache.
                string path = "Mibeto.KJPT.Client.ZZS.PrintWindow.RDLCReports.ReportVAT_NCP_ZB.rdlc";
                if (!dReportStream.ContainsKey(path))
                {
                    dReportStream.Add(path, GetRdlc(path));
                }
                else
                {
                    dReportStream[path] = GetRdlc(path);
                }
                List<Cell> list = new List<Cell>();
                Cell item = new Cell();
                item.ParameterName = "NSRSBH";
                item.CellDataType = DataType.@string;
                item.CellValue = App.SelectedQYXX.QYSH;
                Cell item2 = new Cell();
                item2.ParameterName = "NSRMC";
                item2.CellDataType = DataType.@string;
                item2.CellValue = App.SelectedQYXX.QYMC;
                Cell item3 = new Cell();
                item3.ParameterName = "SKSSSJ";
                item3.CellDataType = DataType.@string;
                // The period is the raw text of both boxes joined by 至, with no date parsing. If
                // either box is empty, SKSSSJ keeps no value instead of a single space.
                if (!string.IsNullOrEmpty(this.PeriodStartTextBox.Text) && !string.IsNullOrEmpty(this.PeriodEndTextBox.Text))
                {
                    item3.CellValue = this.PeriodStartTextBox.Text + "至" + this.PeriodEndTextBox.Text;
                }
                // Parameters are added in the order name, period, tax number.
                list.Add(item2);
                list.Add(item3);
                list.Add(item);
                // Deleted entries are filtered out first, so the indexes below refer to positions
                // among the surviving entries only.
                List<M_SB_YBNSR_ZZS_NCPFB1Entity> list2 = (from p in this.rdgYBNSR_NCPFB1.DataSource
                                                           where p.BES != BaseEntity.BaseEntityState.Deleted
                                                           select p).ToList();
                Cell item4 = new Cell();
                item4.ParameterName = "TRCCFJX";
                item4.CellDataType = DataType.@string;
                // The code reads list2[0] and list2[1] directly, so it needs at least two
                // non-deleted entries; with fewer, the index access throws and the exception
                // reaches the caller. An empty JXSE or BZ leaves that cell without a value.
                if (!string.IsNullOrEmpty(list2[0].JXSE))
                {
                    item4.CellValue = list2[0].JXSE;
                }
                list.Add(item4);
                Cell item5 = new Cell();
                item5.ParameterName = "TRCCFBZ";
                item5.CellDataType = DataType.@string;
                if (!string.IsNullOrEmpty(list2[0].BZ))
                {
                    item5.CellValue = list2[0].BZ;
                }
                list.Add(item5);
                Cell item6 = new Cell();
                item6.ParameterName = "CBFJX";
                item6.CellDataType = DataType.@string;
                // The second entry supplies CBFJX and CBFBZ in the same way the first supplied
                // TRCCFJX and TRCCFBZ.
                if (!string.IsNullOrEmpty(list2[1].JXSE))
                {
                    item6.CellValue = list2[1].JXSE;
                }
                list.Add(item6);
                Cell item7 = new Cell();
                item7.ParameterName = "CBFBZ";
                item7.CellDataType = DataType.@string;
                if (!string.IsNullOrEmpty(list2[1].BZ))
                {
                    item7.CellValue = list2[1].BZ;
                }
                list.Add(item7);
                dsPrintVAT.DT_VAT_NCP_ZBDataTable dT_VAT_NCP_ZBDataTable = new dsPrintVAT.DT_VAT_NCP_ZBDataTable();
                // The first two entries were already consumed as parameters, so detail rows start
                // at index 2. Any entry whose XH is 合计 is kept out of the detail rows.
                for (int i = 0; i < list2.Count; i++)
                {
                    if (i > 1 && list2[i].XH != "合计")
                    {
                        System.Data.DataRow dataRow = dT_VAT_NCP_ZBDataTable.NewRow();
                        dataRow["XH"] = list2[i].XH;
                        dataRow["HDFF"] = list2[i].XM1;
                        dataRow["SE"] = list2[i].JXSE;
                        dataRow["BZ"] = list2[i].BZ;
                        dT_VAT_NCP_ZBDataTable.Rows.Add(dataRow);
                    }
                    // A 合计 entry at any index, including 0 or 1, adds a total row. Its SE and BZ
                    // come from the last entry in list2, not from entry i; the two match when the
                    // 合计 entry is last. With entries [a, b, c, d, 合计], rows c and d are details
                    // followed by one total row.
                    if (list2[i].XH == "合计")
                    {
                        System.Data.DataRow dataRow2 = dT_VAT_NCP_ZBDataTable.NewRow();
                        // In the total row, XH is left blank and the 合计 label goes into the HDFF
                        // column instead.
                        dataRow2["XH"] = "";
                        dataRow2["HDFF"] = "合计";
                        dataRow2["SE"] = list2[list2.Count - 1].JXSE;
                        dataRow2["BZ"] = list2[list2.Count - 1].BZ;
                        dT_VAT_NCP_ZBDataTable.Rows.Add(dataRow2);
                    }
                }
                // Tables[0] is the same table just added to the DataSet, and it is passed as the
                // DS_VAT_NCP_ZB blob. No DataEWM table is built for this report.
                DataSet dataSet = new DataSet();
                dataSet.Tables.Add(dT_VAT_NCP_ZBDataTable);
                list.Add(new Cell
                {
                    CellValue = dataSet.Tables[0],
                    CellDataType = DataType.Blob,
                    ParameterName = "DS_VAT_NCP_ZB"
                });
                // The entry is registered under the full summary-sheet title for both the key and
                // the ReportName; a second call on the same dictionary throws ArgumentException.
                listReport.Add("农产品核定扣除增值税进项税额计算表（汇总表）", new PrintPreviewEntity
                {
                    ReportPath = path,
                    CellEntities = list,
                    ReportName = "农产品核定扣除增值税进项税额计算表（汇总表）"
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
