/*
 * Builds print-preview entries for three grids of the VAT return window: a refined-oil purchase,
 * sale and stock detail table, a customs duty payment deduction list, and a partial product sales
 * statistics table. Each method reads header values from window controls or the selected company,
 * copies the bound grid rows into a typed table from dsPrintVAT, and wraps both as CellEntity
 * parameters. It then adds a PrintPreviewEntity to the caller's dictionary under the report's
 * Chinese title and returns that same dictionary. The methods share no state, so they can be
 * chained in any order as long as each title key is added only once.
 */
using Mibeto.KJPT.Client.GeneralWindow.PrintWindow;
using Mibeto.KJPT.ClientBLL.BusinessLogic;
using Mibeto.KJPT.ClientEntity;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;

namespace Mibeto.KJPT.Client
{
    /// <summary>
    /// VATGeneralTaxpayerReportShowWindow.xaml 的交互逻辑
    /// </summary>
    public partial class VATGeneralTaxpayerReportShowWindow : BaseWindow
    {
        #region 生成成品油购销存情况明细表
        /// <summary>
        /// Adds the refined-oil detail report to listReport and returns the same dictionary
        /// instance, with three header parameters and, when the grid has rows, a data table ending
        /// in a total row.
        /// </summary>
        private Dictionary<string, PrintPreviewEntity> FillReportCpygxcqkmx(Dictionary<string, PrintPreviewEntity> listReport)
        {
            try
            {
                List<CellEntity> listCells = new List<CellEntity>();
                CellEntity cell1 = new CellEntity();
                cell1.ParameterName = "P_TCpygxcqkmx_SKSSQS";
                cell1.CellDataType = DataType.STRING;
                // An empty start-date box becomes a single space. Non-empty text that
                // Convert.ToDateTime cannot parse throws here, so no report is added.
                if (!string.IsNullOrEmpty(tbSSKSSJ.Text))
                {
                    // The pattern prints the year, then "年", the month, then "月" and the day, with
                    // spaces before each Chinese character and no trailing "日".
                    cell1.CellValue = Convert.ToDateTime(tbSSKSSJ.Text).ToString("yyyy 年MM 月dd");
                }
                else
                {
                    cell1.CellValue = " ";
                }
                CellEntity cell2 = new CellEntity();
                cell2.ParameterName = "P_TCpygxcqkmx_SKSSQE";
                cell2.CellDataType = DataType.STRING;
                if (!string.IsNullOrEmpty(tbSSJSSJ.Text))
                {
                    cell2.CellValue = Convert.ToDateTime(tbSSJSSJ.Text).ToString("yyyy 年MM 月dd");
                }
                else
                {
                    cell2.CellValue = " ";
                }
                CellEntity cell3 = new CellEntity();
                cell3.ParameterName = "P_TCpygxcqkmx_QYMC";
                cell3.CellDataType = DataType.STRING;
                // Only null is replaced by a space. An empty company name is passed through
                // unchanged.
                if (App.SelectedQYXX.QYMC != null)
                {
                    cell3.CellValue = App.SelectedQYXX.QYMC;
                }
                else
                {
                    cell3.CellValue = " ";
                }
                listCells.Add(cell1);
                listCells.Add(cell2);
                listCells.Add(cell3);


                // The grid's list is read directly. If it is empty, the table is never attached,
                // but the report entry is still added below.
                List<VATRefinedOilSalesToSaveEntity> datasource = mdgVATRefinedOilSalesToSave.DataSource;
                dsPrintVAT.DT_CpygxcqkmxbDataTable dtb = new dsPrintVAT.DT_CpygxcqkmxbDataTable();
                if (datasource.Count > 0)
                {
                    int i = 1;
                    foreach (VATRefinedOilSalesToSaveEntity item in datasource)
                    {
                        System.Data.DataRow dr = dtb.NewRow();
                        // Each entity property goes to a fixed DataColumnN in the typed table, so
                        // the RDLC layout depends on this column order.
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
                        dtb.Rows.Add(dr);
                        i++;
                    }
                    // The total row shows "--" in quantity columns. Only five amount columns take
                    // totals from the grid footer.
                    System.Data.DataRow drlast = dtb.NewRow();
                    drlast["YPXH"] = "合计";
                    drlast["DataColumn1"] = "--";
                    drlast["DataColumn2"] = "--";
                    // The footer index passed is one above the DataColumn number, so "4" fills
                    // DataColumn3, "8" fills DataColumn7, and so on up to "18" for DataColumn17.
                    drlast["DataColumn3"] = mdgVATRefinedOilSalesToSave.GetFooterCellValue("4", "0", false);
                    drlast["DataColumn4"] = "--";
                    drlast["DataColumn5"] = "--";
                    drlast["DataColumn6"] = "--";
                    drlast["DataColumn7"] = mdgVATRefinedOilSalesToSave.GetFooterCellValue("8", "0", false);
                    drlast["DataColumn8"] = "--";
                    drlast["DataColumn9"] = "--";
                    drlast["DataColumn10"] = mdgVATRefinedOilSalesToSave.GetFooterCellValue("11", "0", false);
                    drlast["DataColumn11"] = "--";
                    drlast["DataColumn12"] = "--";
                    drlast["DataColumn13"] = mdgVATRefinedOilSalesToSave.GetFooterCellValue("14", "0", false);
                    drlast["DataColumn14"] = "--";
                    drlast["DataColumn15"] = "--";
                    drlast["DataColumn16"] = "--";
                    drlast["DataColumn17"] = mdgVATRefinedOilSalesToSave.GetFooterCellValue("18", "0", false);
                    drlast["DataColumn18"] = "--";
                    dtb.Rows.Add(drlast);
                    // The parameter name must match the dataset name expected by
                    // ReportCpygxcqkmx.rdlc.
                    listCells.Add(new CellEntity() { CellValue = dtb, CellDataType = DataType.DATATABLE, ParameterName = "DT_Cpygxcqkmxb" });
                }
                // Dictionary.Add throws ArgumentException if this title is already a key.
                // ReportPath is a resource-style name, not a file path.
                listReport.Add("成品油购销存情况明细表", new PrintPreviewEntity() { ReportPath = "Mibeto.KJPT.Client.GeneralWindow.PrintWindow.RDLCReports.ReportCpygxcqkmx.rdlc", CellEntities = listCells, ReportName = "成品油购销存情况明细表" });
                return listReport;
            }
            catch (Exception ex)
            {
                // Any failure from parsing or from Add propagates to the caller.
                throw ex;
            }
        }
        #endregion

        #region 生成海关完税凭证抵扣清单
        /// <summary>
        /// Adds the customs deduction list, which has no header parameters, only the table with a
        /// numbered row per voucher and a summary row.
        /// </summary>
        private Dictionary<string, PrintPreviewEntity> FillReportHgwspzdkqd(Dictionary<string, PrintPreviewEntity> listReport)
        {
            try
            {
                List<CellEntity> listCells = new List<CellEntity>();

                List<VATTheCustomsDutyOnEntity> datasource = mdgVATTheCustomsDutyOn.DataSource;
                dsPrintVAT.DT_HgwspzdkqdbDataTable dtb = new dsPrintVAT.DT_HgwspzdkqdbDataTable();
                if (datasource.Count > 0)
                {
                    int i = 1;
                    foreach (VATTheCustomsDutyOnEntity item in datasource)
                    {
                        System.Data.DataRow dr = dtb.NewRow();
                        dr["JKSHM"] = item.PaymentNumber;
                        dr["KAHM"] = item.ImportPortNo;
                        dr["KAMC"] = item.ImportPortName;
                        // A blank issue date stays empty. Otherwise the date is formatted with
                        // "年", "月" and "日" markers and no spaces.
                        dr["TFRQ"] = string.IsNullOrEmpty(item.IssuedDate) ? "" : Convert.ToDateTime(item.IssuedDate).ToString("yyyy年MM月dd日");
                        dr["SKJE"] = item.TaxAmount;
                        // A checkmark is printed only when IsTheBack is true.
                        dr["JZJTBJ"] = item.IsTheBack ? "√" : "";
                        dr["BZ"] = item.Remark;
                        // XH is a 1-based sequence number, so three vouchers are numbered "1", "2"
                        // and "3".
                        dr["XH"] = i.ToString();
                        dtb.Rows.Add(dr);
                        i++;
                    }

                    System.Data.DataRow drlast = dtb.NewRow();
                    drlast["XH"] = "合计";
                    // The summary row puts the voucher count in the payment-number column, for
                    // example "份数：3".
                    drlast["JKSHM"] = "份数：" + datasource.Count().ToString();
                    drlast["KAHM"] = "--";
                    drlast["KAMC"] = "--";
                    drlast["TFRQ"] = "--";
                    // Blank TaxAmount strings count as 0, so "100.5", "" and "20" sum to 120.5. A
                    // non-numeric string throws FormatException.
                    var totalRuKuShuLiang = datasource.Sum(p => Convert.ToDouble(string.IsNullOrEmpty(p.TaxAmount) ? 0 : Convert.ToDouble(p.TaxAmount)));
                    // N2 gives two decimals with the current culture's group separator, so 120.5
                    // prints as "120.50".
                    drlast["SKJE"] = totalRuKuShuLiang.ToString("N2");
                    drlast["BZ"] = "--";
                    dtb.Rows.Add(drlast);
                    listCells.Add(new CellEntity() { CellValue = dtb, CellDataType = DataType.DATATABLE, ParameterName = "DT_Hgwspzdkqdb" });
                }
                // The entry is added even when the grid is empty, so the report then has no table
                // data.
                listReport.Add("海关完税凭证抵扣清单", new PrintPreviewEntity() { ReportPath = "Mibeto.KJPT.Client.GeneralWindow.PrintWindow.RDLCReports.ReportHgwspzdkqd.rdlc", CellEntities = listCells, ReportName = "海关完税凭证抵扣清单" });
                return listReport;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion

        #region 生成部分产品销售统计表


        //部分产品销售统计表
        private Dictionary<string, PrintPreviewEntity> FillReportBfcpxstjb(Dictionary<string, PrintPreviewEntity> listReport)
        {
            // Adds the partial product sales table with four header parameters taken from labels
            // and one row per grid entry, with no total row.
            try
            {
                List<CellEntity> listCells = new List<CellEntity>();
                CellEntity cell1 = new CellEntity();
                cell1.ParameterName = "rpSKSSQ";
                cell1.CellDataType = DataType.STRING;
                // Label Content is an object and is passed as-is, without null or empty handling.
                cell1.CellValue = lbSKSSQ_BFCPXSTJB.Content;
                CellEntity cell2 = new CellEntity();
                cell2.ParameterName = "rpNSRMC";
                cell2.CellDataType = DataType.STRING;
                cell2.CellValue = lbNSRMC_BFCPXSTJB.Content;
                CellEntity cell3 = new CellEntity();
                cell3.ParameterName = "rpNSRSBH";
                cell3.CellDataType = DataType.STRING;
                cell3.CellValue = lbNSRSBH_BFCPXSTJB.Content;
                CellEntity cell4 = new CellEntity();
                cell4.ParameterName = "rpTBRQ";
                cell4.CellDataType = DataType.STRING;
                cell4.CellValue = lbTBRQ_BFCPXSTJB.Content;
                listCells.Add(cell1);
                listCells.Add(cell2);
                listCells.Add(cell3);
                listCells.Add(cell4);

                List<VATProductSalesStatisticsEntity> datasource = mdgVATProductSalesStatistics.DataSource;
                dsPrintVAT.DT_BFCPXSTJBDataTable dtb = new dsPrintVAT.DT_BFCPXSTJBDataTable();

                // The table parameter is attached only when at least one row exists.
                if (datasource.Count > 0)
                {
                    int i = 1;
                    foreach (VATProductSalesStatisticsEntity item in datasource)
                    {
                        System.Data.DataRow dr = dtb.NewRow();
                        dr["XM"] = item.Project;
                        dr["HC"] = item.ColumnNumber;
                        dr["XSE"] = item.XSE;
                        dr["XSSL"] = item.XSSL;

                        dtb.Rows.Add(dr);
                        i++;
                    }
                    // The dataset name differs in style from the other two reports and must match
                    // ReportBFCPXSTJB.rdlc.
                    listCells.Add(new CellEntity() { CellValue = dtb, CellDataType = DataType.DATATABLE, ParameterName = "DataSetBFCPXSTJB" });
                }
                // This report uses the same key-per-title rule, so a second call with the same
                // dictionary throws.
                listReport.Add("部分产品销售统计表", new PrintPreviewEntity() { ReportPath = "Mibeto.KJPT.Client.GeneralWindow.PrintWindow.RDLCReports.ReportBFCPXSTJB.rdlc", CellEntities = listCells, ReportName = "部分产品销售统计表" });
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
