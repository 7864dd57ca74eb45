/*
 * Each method builds one print-preview entry for a VAT supplementary list and adds it to the
 * caller's dictionary, which it then returns. Every method follows the same path. It builds an
 * RDLC path under the application base directory and reloads that definition into the shared
 * dReportStream cache. It copies header values from window controls or App.SelectedQYXX into
 * string CellEntity parameters. It then copies the rows of one or more grid DataSource lists into
 * typed DataTables from dsPrintVAT, passed as Object cells, and registers a PrintPreviewEntity
 * under the report's Chinese title. The methods share no state except dReportStream and the
 * dictionary passed in, so callers can chain them on one dictionary, but each title may be added
 * only once.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using Mibeto.KJPT.Client.Commons;

namespace Mibeto.KJPT.Client.ZZS.ReportShowWindows
{
    /// <summary>
    /// VATWindow.xaml 的交互逻辑
    /// </summary>
    public partial class VATWindow : BaseWindow
    {
        #region 增值税优化报表

        /// <summary>
        /// 增值税应纳税额抵减清单
        /// </summary>
        /// <param name="listReport"></param>
        /// <returns></returns>
        private Dictionary<string, ClientEntity.PrintPreviewEntity> FillReportZzsynsedjqd(Dictionary<string, ClientEntity.PrintPreviewEntity> listReport)
        {
            // This entry has one filing-date parameter and three tables. Unlike the other methods
            // here, it attaches all three table cells even when their grids are empty, so the
            // report always receives DT_Zzsynsedjqdb_1 to _3. Any exception, including a duplicate
            // title at the final Add, leaves through the catch block, which rethrows it.
            try
            {
                // The same string serves as the cache key and as ReportPath, so the file must
                // exist under PrintWindow\RDLCReports below the application base directory.
                string sFilePath = AppDomain.CurrentDomain.BaseDirectory + @"PrintWindow\RDLCReports\" + "ReportZzsynsedjqd.rdlc";

                // The definition is read again on every call, whether or not the path is already
                // cached, so the cache holds the most recent read. The ContainsKey branch only
                // avoids the ArgumentException that Add throws for an existing key.
                if (!dReportStream.ContainsKey(sFilePath))
                {
                    dReportStream.Add(sFilePath, PrintCommon.GetRdlc(sFilePath));
                }
                else
                {
                    dReportStream[sFilePath] = PrintCommon.GetRdlc(sFilePath);
                }

                List<ClientEntity.CellEntity> listCell = new List<ClientEntity.CellEntity>();

                ClientEntity.CellEntity cellP_Zzsynsedjqd_TBRQ = new ClientEntity.CellEntity();
                cellP_Zzsynsedjqd_TBRQ.ParameterName = "P_Zzsynsedjqd_TBRQ";
                cellP_Zzsynsedjqd_TBRQ.CellDataType = ClientEntity.DataType.String;
                // Convert.ToDateTime parses the displayed text with the current culture, and text
                // that is not a date throws FormatException. An empty box prints a single space
                // instead.
                if (!string.IsNullOrEmpty(FilingDateBlock.Text))
                {
                    // The output has a four-digit year and two-digit month and day with 年, 月 and 日
                    // after them. A ninth day of the third month prints its month as 03 and its
                    // day as 09.
                    cellP_Zzsynsedjqd_TBRQ.CellValue = Convert.ToDateTime(FilingDateBlock.Text).ToString("yyyy年MM月dd日");
                }
                else
                {
                    cellP_Zzsynsedjqd_TBRQ.CellValue = " ";
                }
                listCell.Add(cellP_Zzsynsedjqd_TBRQ);

                // Each grid row becomes one table row. The entity's two project/content pairs fill
                // PeopleMsg1 to PeopleMsg4 in that order.
                List<ClientEntity.VATTaxableDeduction_MX1Entity> listData1 = this.mdgVATTaxableDeduction_MX1.DataSource;

                PrintWindow.dsPrintVAT.DT_Zzsynsedjqdb_1DataTable dt1 = new PrintWindow.dsPrintVAT.DT_Zzsynsedjqdb_1DataTable();

                // With an empty grid the loop is skipped, and the empty dt1 is still attached
                // further down.
                if (listData1.Count > 0)
                {
                    foreach (ClientEntity.VATTaxableDeduction_MX1Entity item in listData1)
                    {
                        System.Data.DataRow dr = dt1.NewRow();
                        dr["PeopleMsg1"] = item.Project1;
                        dr["PeopleMsg2"] = item.Content1;
                        dr["PeopleMsg3"] = item.Project2;
                        dr["PeopleMsg4"] = item.Content2;
                        dt1.Rows.Add(dr);
                    }
                }

                // The second section depends on the vat_flag object held in dicReportData. It is
                // read with an as cast, so that entry is expected to hold a VAT_FLAG.
                ClientEntity.GeneralEntity.MyClasses.VAT_FLAG flag = dicReportData["vat_flag"] as ClientEntity.GeneralEntity.MyClasses.VAT_FLAG;

                PrintWindow.dsPrintVAT.DT_Zzsynsedjqdb_2DataTable dt2 = new PrintWindow.dsPrintVAT.DT_Zzsynsedjqdb_2DataTable();

                // Rows from the second grid are copied only when YNSEBZMX1 on the flag is
                // non-null. When it is null, dt2 stays empty but is still attached, so the report
                // receives that dataset with no rows.
                if (flag.YNSEBZMX1 != null)
                {
                    List<ClientEntity.VATTaxableDeduction_MX2Entity> listData2 = this.mdgVATTaxableDeduction_MX2.DataSource;

                    if (listData2.Count > 0)
                    {
                        foreach (ClientEntity.VATTaxableDeduction_MX2Entity item in listData2)
                        {
                            System.Data.DataRow dr = dt2.NewRow();
                            dr["Category"] = item.InvoiceCategoryValue;
                            dr["TaxCode"] = item.InvoiceCode;
                            dr["TaxNumber"] = item.InvoiceNumber;
                            dr["Content"] = item.ItemDescriptionValue;
                            dr["TotalMoney"] = item.LeviedForTotalAmount;
                            // An empty draft date prints as an empty string. Any other value must
                            // parse as a date, or the whole report fails.
                            dr["Date"] = string.IsNullOrEmpty(item.DateOfDraft) ? "" : Convert.ToDateTime(item.DateOfDraft).ToString("yyyy年MM月dd日");
                            dt2.Rows.Add(dr);
                        }
                    }
                }

                // Third-table amounts are copied as the grid holds them, and no totals row is
                // appended to this table.
                List<ClientEntity.VATTaxableDeduction_MX3Entity> listData3 = this.mdgVATTaxableDeduction_MX3.DataSource;
                PrintWindow.dsPrintVAT.DT_Zzsynsedjqdb_3DataTable dt3 = new PrintWindow.dsPrintVAT.DT_Zzsynsedjqdb_3DataTable();
                if (listData3.Count > 0)
                {
                    foreach (ClientEntity.VATTaxableDeduction_MX3Entity item in listData3)
                    {
                        System.Data.DataRow dr = dt3.NewRow();
                        dr["NowReduceMoney"] = item.ShouldTaxCredits;
                        dr["LastReduceMonry"] = item.NoTaxCredits;
                        dr["Total"] = item.Subtotal;
                        dr["NowReduceMoney2"] = item.DeclareToTaxCuts;
                        dr["NowNotReduceMoney"] = item.CurrentPeriodNoTaxCredits;
                        dt3.Rows.Add(dr);
                    }
                }

                // Tables travel as Object cells whose ParameterName is the dataset name,
                // DT_Zzsynsedjqdb_1 to _3.
                listCell.Add(new ClientEntity.CellEntity() { CellValue = dt1, CellDataType = ClientEntity.DataType.Object, ParameterName = "DT_Zzsynsedjqdb_1" });
                listCell.Add(new ClientEntity.CellEntity() { CellValue = dt2, CellDataType = ClientEntity.DataType.Object, ParameterName = "DT_Zzsynsedjqdb_2" });
                listCell.Add(new ClientEntity.CellEntity() { CellValue = dt3, CellDataType = ClientEntity.DataType.Object, ParameterName = "DT_Zzsynsedjqdb_3" });

                // The title is both the dictionary key and ReportName. Dictionary.Add throws
                // ArgumentException if the title is already present, so this method can run only
                // once per dictionary.
                listReport.Add("增值税应纳税额抵减清单", new ClientEntity.PrintPreviewEntity() { ReportPath = sFilePath, CellEntities = listCell, ReportName = "增值税应纳税额抵减清单" });
                return listReport;
            }
            catch (Exception ex)
            {

                throw ex;
            }


        }

        /// <summary>
        /// 增值税运输发票抵扣清单
        /// </summary>
        /// <param name="listReport"></param>
        /// <returns></returns>
        private Dictionary<string, ClientEntity.PrintPreviewEntity> FillReportZzsysfpdkqd(Dictionary<string, ClientEntity.PrintPreviewEntity> listReport)
        {
            // This entry has four header parameters and one table with numbered detail rows and a
            // totals row. The table cell is attached only when the grid has at least one row.
            try
            {
                string sFilePath = AppDomain.CurrentDomain.BaseDirectory + @"PrintWindow\RDLCReports\" + "ReportZzsysfpdkqd.rdlc";

                if (!dReportStream.ContainsKey(sFilePath))
                {
                    dReportStream.Add(sFilePath, PrintCommon.GetRdlc(sFilePath));
                }
                else
                {
                    dReportStream[sFilePath] = PrintCommon.GetRdlc(sFilePath);
                }

                List<ClientEntity.CellEntity> listCell = new List<ClientEntity.CellEntity>();

                ClientEntity.CellEntity cellP_TZzsysfpdkqd_SKSSQS = new ClientEntity.CellEntity();
                cellP_TZzsysfpdkqd_SKSSQS.ParameterName = "P_TZzsysfpdkqd_SKSSQS";
                cellP_TZzsysfpdkqd_SKSSQS.CellDataType = ClientEntity.DataType.String;
                if (!string.IsNullOrEmpty(TaxPeriodStartBlock.Text))
                {
                    // Period start and end use a different pattern from the filing date: a space
                    // comes before 年 and before 月, and no 日 is appended after the day.
                    cellP_TZzsysfpdkqd_SKSSQS.CellValue = Convert.ToDateTime(TaxPeriodStartBlock.Text).ToString("yyyy 年MM 月dd");
                }
                else
                {
                    cellP_TZzsysfpdkqd_SKSSQS.CellValue = " ";
                }

                ClientEntity.CellEntity cellP_TZzsysfpdkqd_SKSSQE = new ClientEntity.CellEntity();
                cellP_TZzsysfpdkqd_SKSSQE.ParameterName = "P_TZzsysfpdkqd_SKSSQE";
                cellP_TZzsysfpdkqd_SKSSQE.CellDataType = ClientEntity.DataType.String;
                if (!string.IsNullOrEmpty(TaxPeriodEndBlock.Text))
                {
                    // An empty end-of-period box prints a single space, just as the start box
                    // does.
                    cellP_TZzsysfpdkqd_SKSSQE.CellValue = Convert.ToDateTime(TaxPeriodEndBlock.Text).ToString("yyyy 年MM 月dd");
                }
                else
                {
                    cellP_TZzsysfpdkqd_SKSSQE.CellValue = " ";
                }

                ClientEntity.CellEntity cellP_TZzsysfpdkqd_NSRMC = new ClientEntity.CellEntity();
                cellP_TZzsysfpdkqd_NSRMC.ParameterName = "P_TZzsysfpdkqd_NSRMC";
                cellP_TZzsysfpdkqd_NSRMC.CellDataType = ClientEntity.DataType.String;
                // Only null is checked, so an empty company name is passed through rather than
                // replaced by a space. App.SelectedQYXX itself must not be null, or reading QYMC
                // throws.
                if (App.SelectedQYXX.QYMC != null)
                {
                    cellP_TZzsysfpdkqd_NSRMC.CellValue = App.SelectedQYXX.QYMC;
                }
                else
                {
                    cellP_TZzsysfpdkqd_NSRMC.CellValue = " ";
                }

                ClientEntity.CellEntity cellP_TZzsysfpdkqd_NSRSBH = new ClientEntity.CellEntity();
                cellP_TZzsysfpdkqd_NSRSBH.ParameterName = "P_TZzsysfpdkqd_NSRSBH";
                cellP_TZzsysfpdkqd_NSRSBH.CellDataType = ClientEntity.DataType.String;
                // The tax number follows the same rule as the name: null becomes a single space,
                // and any other value, including an empty string, is copied unchanged.
                if (App.SelectedQYXX.QYSH != null)
                {
                    cellP_TZzsysfpdkqd_NSRSBH.CellValue = App.SelectedQYXX.QYSH;
                }
                else
                {
                    cellP_TZzsysfpdkqd_NSRSBH.CellValue = " ";
                }

                listCell.Add(cellP_TZzsysfpdkqd_SKSSQS);
                listCell.Add(cellP_TZzsysfpdkqd_SKSSQE);
                listCell.Add(cellP_TZzsysfpdkqd_NSRMC);
                listCell.Add(cellP_TZzsysfpdkqd_NSRSBH);

                List<ClientEntity.VATTransportInvoiceDeductionEntity> listData = this.mdgVATTransportInvoiceDeduction.DataSource;

                PrintWindow.dsPrintVAT.DT_ZzsysfpdkqdbDataTable dt = new PrintWindow.dsPrintVAT.DT_ZzsysfpdkqdbDataTable();

                if (listData.Count > 0)
                {
                    // XH is a running number that starts at 1 and is unrelated to any entity
                    // field. Three invoices get 1, 2 and 3, and the totals row gets 合计.
                    int i = 1;
                    foreach (ClientEntity.VATTransportInvoiceDeductionEntity item in listData)
                    {
                        System.Data.DataRow dr = dt.NewRow();
                        dr["XH"] = i;
                        dr["FPZL"] = item.InvoicesValue;
                        dr["FPDM"] = item.InvoiceCode;
                        dr["FPHM"] = item.InvoiceNumber;
                        // An empty invoice date prints blank. A non-empty value that cannot be
                        // parsed throws and aborts the report.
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
                        i++;
                    }

                    // The totals row is added after the loop, so it is the last row. It exists
                    // only when at least one invoice was copied. The identifying columns show "--"
                    // because they have no meaningful total.
                    System.Data.DataRow drTotal = dt.NewRow();
                    drTotal["XH"] = "合计";
                    drTotal["FPZL"] = "";
                    drTotal["FPDM"] = "--";
                    drTotal["FPHM"] = "--";
                    drTotal["KPRQ"] = "--";
                    drTotal["YSDWMC"] = "--";
                    drTotal["YSDWNSRSBH"] = "--";
                    drTotal["SWJMC"] = "--";
                    drTotal["SWJDM"] = "--";
                    drTotal["FPFS"] = listData.Sum(p => Convert.ToDouble(string.IsNullOrEmpty(p.TheInvoiceNumber) ? 0 : Convert.ToDouble(p.TheInvoiceNumber)));
                    // Freight amounts of "100.5", "" and "20" sum to 120.5, which N2 renders as
                    // 120.50. N2 also inserts the current culture's group separator, so 1234.5
                    // becomes 1,234.50 under a culture that groups with commas.
                    drTotal["YFJE"] = listData.Sum(p => Convert.ToDouble(string.IsNullOrEmpty(p.FreightAmount) ? 0 : Convert.ToDouble(p.FreightAmount))).ToString("N2");
                    drTotal["DKJE"] = listData.Sum(p => Convert.ToDouble(string.IsNullOrEmpty(p.OffsetTheFreightAmount) ? 0 : Convert.ToDouble(p.OffsetTheFreightAmount))).ToString("N2");
                    // Input tax uses the same sum-and-N2 rule. An empty value adds nothing, so a
                    // list whose values are all empty prints 0.00.
                    drTotal["JXSE"] = listData.Sum(p => Convert.ToDouble(string.IsNullOrEmpty(p.InputTax) ? 0 : Convert.ToDouble(p.InputTax))).ToString("N2");
                    // BJ is set only on the totals row, and detail rows leave it unset.
                    drTotal["BJ"] = "";

                    dt.Rows.Add(drTotal);

                    // When the grid is empty this cell is never added, so the report gets the four
                    // header parameters but no DT_Zzsysfpdkqdb dataset.
                    listCell.Add(new ClientEntity.CellEntity() { CellValue = dt, CellDataType = ClientEntity.DataType.Object, ParameterName = "DT_Zzsysfpdkqdb" });
                }

                listReport.Add("增值税运输发票抵扣清单", new ClientEntity.PrintPreviewEntity() { ReportPath = sFilePath, CellEntities = listCell, ReportName = "增值税运输发票抵扣清单" });
                return listReport;
            }
            catch (Exception ex)
            {

                throw ex;
            }

        }

        /// <summary>
        /// 成品油购销存情况明细表
        /// </summary>
        /// <param name="listReport"></param>
        /// <returns></returns>
        private Dictionary<string, ClientEntity.PrintPreviewEntity> FillReportCpygxcqkmx(Dictionary<string, ClientEntity.PrintPreviewEntity> listReport)
        {
            // This entry has three header parameters and one table of eighteen numeric columns
            // plus a product-type column, closed by a totals row. The table cell is attached only
            // when the grid has rows.
            try
            {
                string sFilePath = AppDomain.CurrentDomain.BaseDirectory + @"PrintWindow\RDLCReports\" + "ReportCpygxcqkmx.rdlc";

                if (!dReportStream.ContainsKey(sFilePath))
                {
                    dReportStream.Add(sFilePath, PrintCommon.GetRdlc(sFilePath));
                }
                else
                {
                    dReportStream[sFilePath] = PrintCommon.GetRdlc(sFilePath);
                }

                List<ClientEntity.CellEntity> listCell = new List<ClientEntity.CellEntity>();

                ClientEntity.CellEntity cellP_TCpygxcqkmx_SKSSQS = new ClientEntity.CellEntity();
                cellP_TCpygxcqkmx_SKSSQS.ParameterName = "P_TCpygxcqkmx_SKSSQS";
                cellP_TCpygxcqkmx_SKSSQS.CellDataType = ClientEntity.DataType.String;
                if (!string.IsNullOrEmpty(TaxPeriodStartBlock.Text))
                {
                    // The period start uses the spaced 年 and 月 pattern with no trailing 日. An
                    // empty box prints a single space.
                    cellP_TCpygxcqkmx_SKSSQS.CellValue = Convert.ToDateTime(TaxPeriodStartBlock.Text).ToString("yyyy 年MM 月dd");
                }
                else
                {
                    cellP_TCpygxcqkmx_SKSSQS.CellValue = " ";
                }

                ClientEntity.CellEntity cellP_TCpygxcqkmx_SKSSQE = new ClientEntity.CellEntity();
                cellP_TCpygxcqkmx_SKSSQE.ParameterName = "P_TCpygxcqkmx_SKSSQE";
                cellP_TCpygxcqkmx_SKSSQE.CellDataType = ClientEntity.DataType.String;
                if (!string.IsNullOrEmpty(TaxPeriodEndBlock.Text))
                {
                    cellP_TCpygxcqkmx_SKSSQE.CellValue = Convert.ToDateTime(TaxPeriodEndBlock.Text).ToString("yyyy 年MM 月dd");
                }
                else
                {
                    cellP_TCpygxcqkmx_SKSSQE.CellValue = " ";
                }

                ClientEntity.CellEntity cellP_TCpygxcqkmx_QYMC = new ClientEntity.CellEntity();
                cellP_TCpygxcqkmx_QYMC.ParameterName = "P_TCpygxcqkmx_QYMC";
                cellP_TCpygxcqkmx_QYMC.CellDataType = ClientEntity.DataType.String;
                // As in the transport list, only a null company name is replaced by a space.
                if (App.SelectedQYXX.QYMC != null)
                {
                    cellP_TCpygxcqkmx_QYMC.CellValue = App.SelectedQYXX.QYMC;
                }
                else
                {
                    cellP_TCpygxcqkmx_QYMC.CellValue = " ";
                }

                listCell.Add(cellP_TCpygxcqkmx_SKSSQS);
                listCell.Add(cellP_TCpygxcqkmx_SKSSQE);
                listCell.Add(cellP_TCpygxcqkmx_QYMC);

                List<ClientEntity.VATRefinedOilSalesToSaveEntity> listData = this.mdgVATRefinedOilSalesToSave.DataSource;
                PrintWindow.dsPrintVAT.DT_CpygxcqkmxbDataTable dt = new PrintWindow.dsPrintVAT.DT_CpygxcqkmxbDataTable();

                if (listData.Count > 0)
                {
                    foreach (ClientEntity.VATRefinedOilSalesToSaveEntity item in listData)
                    {
                        // The entity properties map one-to-one onto DataColumn1 to DataColumn18 in
                        // the order written here. The YPXH column takes the product type's display
                        // value.
                        System.Data.DataRow dr = dt.NewRow();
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
                    }

                    // Only five columns get totals, and the rest show "--". Those totals are not
                    // summed from listData here; they are read with GetFooterCellValue from the
                    // grid's footer. The footer index is always one above the data column number:
                    // DataColumn3 reads "4", DataColumn10 reads "11" and DataColumn17 reads "18".
                    System.Data.DataRow drTotal = dt.NewRow();
                    drTotal["YPXH"] = "合计";
                    drTotal["DataColumn1"] = "--";
                    drTotal["DataColumn2"] = "--";
                    drTotal["DataColumn3"] = mdgVATRefinedOilSalesToSave.GetFooterCellValue("4", "0", false);
                    drTotal["DataColumn4"] = "--";
                    drTotal["DataColumn5"] = "--";
                    drTotal["DataColumn6"] = "--";
                    drTotal["DataColumn7"] = mdgVATRefinedOilSalesToSave.GetFooterCellValue("8", "0", false);
                    drTotal["DataColumn8"] = "--";
                    drTotal["DataColumn9"] = "--";
                    drTotal["DataColumn10"] = mdgVATRefinedOilSalesToSave.GetFooterCellValue("11", "0", false);
                    drTotal["DataColumn11"] = "--";
                    drTotal["DataColumn12"] = "--";
                    drTotal["DataColumn13"] = mdgVATRefinedOilSalesToSave.GetFooterCellValue("14", "0", false);
                    drTotal["DataColumn14"] = "--";
                    drTotal["DataColumn15"] = "--";
                    drTotal["DataColumn16"] = "--";
                    drTotal["DataColumn17"] = mdgVATRefinedOilSalesToSave.GetFooterCellValue("18", "0", false);
                    drTotal["DataColumn18"] = "--";
                    dt.Rows.Add(drTotal);

                    // As in the other lists, an empty grid means no DT_Cpygxcqkmxb cell and no
                    // totals row.
                    listCell.Add(new ClientEntity.CellEntity() { CellValue = dt, CellDataType = ClientEntity.DataType.Object, ParameterName = "DT_Cpygxcqkmxb" });
                }

                listReport.Add("成品油购销存情况明细表", new ClientEntity.PrintPreviewEntity() { ReportPath = sFilePath, CellEntities = listCell, ReportName = "成品油购销存情况明细表" });
                return listReport;
            }
            catch (Exception ex)
            {

                throw ex;
            }

        }

        /// <summary>
        /// 海关完税凭证抵扣清单
        /// </summary>
        /// <param name="listReport"></param>
        /// <returns></returns>
        private Dictionary<string, ClientEntity.PrintPreviewEntity> FillReportHgwspzdkqd(Dictionary<string, ClientEntity.PrintPreviewEntity> listReport)
        {
            // This list passes no header parameters. The only cell is the table, and it is added
            // only when the grid has rows, so an empty grid yields an entry with an empty
            // CellEntities list.
            try
            {
                string sFilePath = AppDomain.CurrentDomain.BaseDirectory + @"PrintWindow\RDLCReports\" + "ReportHgwspzdkqd.rdlc";

                if (!dReportStream.ContainsKey(sFilePath))
                {
                    dReportStream.Add(sFilePath, PrintCommon.GetRdlc(sFilePath));
                }
                else
                {
                    dReportStream[sFilePath] = PrintCommon.GetRdlc(sFilePath);
                }

                List<ClientEntity.CellEntity> listCell = new List<ClientEntity.CellEntity>();

                List<ClientEntity.VATTheCustomsDutyOnEntity> listData = this.mdgVATTheCustomsDutyOn.DataSource;

                PrintWindow.dsPrintVAT.DT_HgwspzdkqdbDataTable dt = new PrintWindow.dsPrintVAT.DT_HgwspzdkqdbDataTable();
                if (listData.Count > 0)
                {
                    // XH is stored as a string, 1, 2, 3 and so on, while the totals row puts 合计 in
                    // the same column.
                    int i = 1;
                    foreach (ClientEntity.VATTheCustomsDutyOnEntity item in listData)
                    {
                        System.Data.DataRow dr = dt.NewRow();
                        dr["JKSHM"] = item.PaymentNumber;
                        dr["KAHM"] = item.ImportPortNo;
                        dr["KAMC"] = item.ImportPortName;
                        // An empty issue date prints blank. Any other text must parse as a date.
                        dr["TFRQ"] = string.IsNullOrEmpty(item.IssuedDate) ? "" : Convert.ToDateTime(item.IssuedDate).ToString("yyyy年MM月dd日");
                        dr["SKJE"] = item.TaxAmount;
                        // The boolean IsTheBack prints as a check mark when true and as an empty
                        // string when false.
                        dr["JZJTBJ"] = item.IsTheBack ? "√" : "";
                        dr["BZ"] = item.Remark;
                        dr["XH"] = i.ToString();
                        dt.Rows.Add(dr);
                        i++;
                    }

                    // In the totals row, JKSHM shows the voucher count, so three vouchers give
                    // 份数：3. SKJE sums TaxAmount with empty strings counted as zero and formats the
                    // result with N2. JZJTBJ is left unset on this row.
                    System.Data.DataRow drTotal = dt.NewRow();
                    drTotal["XH"] = "合计";
                    drTotal["JKSHM"] = "份数：" + listData.Count().ToString();
                    drTotal["KAHM"] = "--";
                    drTotal["KAMC"] = "--";
                    drTotal["TFRQ"] = "--";
                    drTotal["SKJE"] = listData.Sum(p => Convert.ToDouble(string.IsNullOrEmpty(p.TaxAmount) ? 0 : Convert.ToDouble(p.TaxAmount))).ToString("N2");
                    drTotal["BZ"] = "--";
                    dt.Rows.Add(drTotal);

                    // The dataset name DT_Hgwspzdkqdb is the ParameterName that carries this
                    // table.
                    listCell.Add(new ClientEntity.CellEntity() { CellValue = dt, CellDataType = ClientEntity.DataType.Object, ParameterName = "DT_Hgwspzdkqdb" });
                }
                listReport.Add("海关完税凭证抵扣清单", new ClientEntity.PrintPreviewEntity() { ReportPath = sFilePath, CellEntities = listCell, ReportName = "海关完税凭证抵扣清单" });
                return listReport;
            }
            catch (Exception ex)
            {

                throw ex;
            }

        }

        /// <summary>
        /// 部分产品销售统计表
        /// </summary>
        /// <param name="listReport"></param>
        /// <returns></returns>
        private Dictionary<string, ClientEntity.PrintPreviewEntity> FillReportBfcpxstjb(Dictionary<string, ClientEntity.PrintPreviewEntity> listReport)
        {
            // This entry has four header parameters and one table with no totals row. The table
            // cell is added only when the grid has rows.
            try
            {

                string sFilePath = AppDomain.CurrentDomain.BaseDirectory + @"PrintWindow\RDLCReports\" + "ReportBFCPXSTJB.rdlc";

                if (!dReportStream.ContainsKey(sFilePath))
                {
                    dReportStream.Add(sFilePath, PrintCommon.GetRdlc(sFilePath));
                }
                else
                {
                    dReportStream[sFilePath] = PrintCommon.GetRdlc(sFilePath);
                }

                List<ClientEntity.CellEntity> listCell = new List<ClientEntity.CellEntity>();

                ClientEntity.CellEntity cellrpSKSSQ = new ClientEntity.CellEntity();
                cellrpSKSSQ.ParameterName = "rpSKSSQ";
                cellrpSKSSQ.CellDataType = ClientEntity.DataType.String;
                // Each label's Content object is passed as it is. There is no empty-value
                // replacement as in the other lists, so whatever the label shows, including null,
                // becomes the parameter value.
                cellrpSKSSQ.CellValue = lbSKSSQ_BFCPXSTJB.Content;

                ClientEntity.CellEntity cellrpNSRMC = new ClientEntity.CellEntity();
                cellrpNSRMC.ParameterName = "rpNSRMC";
                cellrpNSRMC.CellDataType = ClientEntity.DataType.String;
                cellrpNSRMC.CellValue = lbNSRMC_BFCPXSTJB.Content;

                ClientEntity.CellEntity cellrpNSRSBH = new ClientEntity.CellEntity();
                cellrpNSRSBH.ParameterName = "rpNSRSBH";
                cellrpNSRSBH.CellDataType = ClientEntity.DataType.String;
                cellrpNSRSBH.CellValue = lbNSRSBH_BFCPXSTJB.Content;

                ClientEntity.CellEntity cellrpTBRQ = new ClientEntity.CellEntity();
                cellrpTBRQ.ParameterName = "rpTBRQ";
                cellrpTBRQ.CellDataType = ClientEntity.DataType.String;
                // The filing date also comes straight from its label, already as displayed text,
                // so no date parsing or reformatting happens here.
                cellrpTBRQ.CellValue = lbTBRQ_BFCPXSTJB.Content;

                listCell.Add(cellrpSKSSQ);
                listCell.Add(cellrpNSRMC);
                listCell.Add(cellrpNSRSBH);
                listCell.Add(cellrpTBRQ);

                List<ClientEntity.VATProductSalesStatisticsEntity> listData = this.mdgVATProductSalesStatistics.DataSource;

                PrintWindow.dsPrintVAT.DT_BFCPXSTJBDataTable dt = new PrintWindow.dsPrintVAT.DT_BFCPXSTJBDataTable();

                if (listData.Count > 0)
                {
                    foreach (ClientEntity.VATProductSalesStatisticsEntity item in listData)
                    {
                        // Each grid row copies project, line number, sales amount and sales
                        // quantity into XM, HC, XSE and XSSL without conversion.
                        System.Data.DataRow dr = dt.NewRow();
                        dr["XM"] = item.Project;
                        dr["HC"] = item.ColumnNumber;
                        dr["XSE"] = item.XSE;
                        dr["XSSL"] = item.XSSL;
                        dt.Rows.Add(dr);
                    }

                    // The table goes in as DataSetBFCPXSTJB. When the grid is empty only the four
                    // label parameters reach the report.
                    listCell.Add(new ClientEntity.CellEntity() { CellValue = dt, CellDataType = ClientEntity.DataType.Object, ParameterName = "DataSetBFCPXSTJB" });
                }

                // As with the other lists, calling this twice on the same dictionary throws on the
                // duplicate title at Add.
                listReport.Add("部分产品销售统计表", new ClientEntity.PrintPreviewEntity() { ReportPath = sFilePath, CellEntities = listCell, ReportName = "部分产品销售统计表" });
                return listReport;
            }
            catch (Exception ex)
            {

                throw ex;
            }


        }



        #endregion



    }
}
