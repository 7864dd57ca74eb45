/*
 * Builds print-preview entries for VAT schedule three, schedule four, the fixed-asset input tax
 * deduction table and the tax payable deduction list. Each method follows the same path. It
 * reloads its RDLC template into the shared dReportStream dictionary, keyed by the template's full
 * path. It builds header parameters from the period or filing date text boxes and the selected
 * enterprise name. It copies the rows of one or more grid DataSource lists into typed dsPrintVAT
 * tables. Last, it adds a PrintPreviewEntity to the caller's dictionary under a fixed Chinese
 * title. Apart from dReportStream and that dictionary, the methods share no state and can be
 * called in any order, but each title key can be added only once per dictionary.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Controls;
using Mibeto.KJPT.ClientEntity;
using Mibeto.KJPT.Client.Commons;
using dsPrintVAT = Mibeto.KJPT.Client.ZZS.PrintWindow.dsPrintVAT;
using Mibeto.KJPT.Client.Commons.PrintWindow;


namespace Mibeto.KJPT.Client.Vat.GeneralReport
{
    /// <summary>
    /// VatReportControl.xaml 的交互逻辑
    /// </summary>
    public partial class VatReportControl : UserControl
    {
        /// <summary>
        /// 增值税纳税申报附表三报表
        /// </summary>
        private Dictionary<string, PrintPreviewEntity> FillReportVAT_3_2018(Dictionary<string, PrintPreviewEntity> listReport)
        {
            string ReportPath;
            List<CellEntity> lstCellEntities;
            try
            {
                // The path is built from the application base directory, so the template must sit
                // under PrintWindow\RDLCReports beside the executable. The stream is fetched again
                // on every call even when the key exists. The ContainsKey test only chooses
                // between Add and indexer assignment, because Add alone would throw
                // ArgumentException the second time this report is printed.
                ReportPath = AppDomain.CurrentDomain.BaseDirectory + "PrintWindow\\RDLCReports\\ReportVAT_3_201805.rdlc";
                if (!dReportStream.ContainsKey(ReportPath))
                {
                    dReportStream.Add(ReportPath, PrintCommon.GetRdlc(ReportPath));
                }
                else
                {
                    dReportStream[ReportPath] = PrintCommon.GetRdlc(ReportPath);
                }
                lstCellEntities = new List<CellEntity>();

                // The start date is split into three separate string parameters.
                // Convert.ToDateTime parses the box text with the current culture and throws
                // FormatException on text it cannot read, and the catch block passes that to the
                // caller. An empty box yields a single space rather than an empty string.
                CellEntity P_T3_YEARS = new CellEntity();
                P_T3_YEARS.ParameterName = "P_T3_YEARS";
                P_T3_YEARS.CellDataType = DataType.String;
                if (!string.IsNullOrEmpty(PeriodStartTextBox.Text))
                {
                    // Year, Month and Day are turned into text without zero padding, so a start
                    // date of 2018-05-01 gives the parameters "2018", "5" and "1".
                    P_T3_YEARS.CellValue = Convert.ToDateTime(PeriodStartTextBox.Text).Year.ToString();
                }
                else
                {
                    P_T3_YEARS.CellValue = " ";
                }
                CellEntity P_T3_MONTHS = new CellEntity();
                P_T3_MONTHS.ParameterName = "P_T3_MONTHS";
                P_T3_MONTHS.CellDataType = DataType.String;
                if (!string.IsNullOrEmpty(PeriodStartTextBox.Text))
                {
                    P_T3_MONTHS.CellValue = Convert.ToDateTime(PeriodStartTextBox.Text).Month.ToString();
                }
                else
                {
                    P_T3_MONTHS.CellValue = " ";
                }
                CellEntity P_T3_DATES = new CellEntity();
                P_T3_DATES.ParameterName = "P_T3_DATES";
                P_T3_DATES.CellDataType = DataType.String;
                if (!string.IsNullOrEmpty(PeriodStartTextBox.Text))
                {
                    P_T3_DATES.CellValue = Convert.ToDateTime(PeriodStartTextBox.Text).Day.ToString();
                }
                else
                {
                    P_T3_DATES.CellValue = " ";
                }
                // The end of the period is handled the same way from PeriodEndTextBox, giving the
                // P_T3_YEARE, P_T3_MONTHE and P_T3_DATEE parts.
                CellEntity P_T3_YEARE = new CellEntity();
                P_T3_YEARE.ParameterName = "P_T3_YEARE";
                P_T3_YEARE.CellDataType = DataType.String;
                if (!string.IsNullOrEmpty(PeriodEndTextBox.Text))
                {
                    P_T3_YEARE.CellValue = Convert.ToDateTime(PeriodEndTextBox.Text).Year.ToString();
                }
                else
                {
                    P_T3_YEARE.CellValue = " ";
                }
                CellEntity P_T3_MONTHE = new CellEntity();
                P_T3_MONTHE.ParameterName = "P_T3_MONTHE";
                P_T3_MONTHE.CellDataType = DataType.String;
                if (!string.IsNullOrEmpty(PeriodEndTextBox.Text))
                {
                    P_T3_MONTHE.CellValue = Convert.ToDateTime(PeriodEndTextBox.Text).Month.ToString();
                }
                else
                {
                    P_T3_MONTHE.CellValue = " ";
                }
                CellEntity P_T3_DATEE = new CellEntity();
                P_T3_DATEE.ParameterName = "P_T3_DATEE";
                P_T3_DATEE.CellDataType = DataType.String;
                if (!string.IsNullOrEmpty(PeriodEndTextBox.Text))
                {
                    P_T3_DATEE.CellValue = Convert.ToDateTime(PeriodEndTextBox.Text).Day.ToString();
                }
                CellEntity P_T3_NSRMC = new CellEntity();
                P_T3_NSRMC.ParameterName = "P_T3_NSRMC";
                P_T3_NSRMC.CellDataType = DataType.String;
                // Only null falls back to a space; an empty enterprise name is passed through as
                // it is. App.SelectedQYXX itself must be set, or reading QYMC throws
                // NullReferenceException.
                if (App.SelectedQYXX.QYMC != null)
                {
                    P_T3_NSRMC.CellValue = App.SelectedQYXX.QYMC;
                }
                else
                {
                    P_T3_NSRMC.CellValue = " ";
                }
                // The seven header parameters are collected first, and the data table parameter is
                // appended after them.
                lstCellEntities.Add(P_T3_YEARS);
                lstCellEntities.Add(P_T3_MONTHS);
                lstCellEntities.Add(P_T3_DATES);
                lstCellEntities.Add(P_T3_YEARE);
                lstCellEntities.Add(P_T3_MONTHE);
                lstCellEntities.Add(P_T3_DATEE);
                lstCellEntities.Add(P_T3_NSRMC);
                // Rows come straight from the grid's DataSource list, so the printout shows what
                // the grid holds at the moment of the call. Count is read without a null check, so
                // the grid must have a list bound. An empty list still produces an empty table,
                // and that table is still passed to the report.
                List<VATSchedule3Entity> lstDt = rdgVATSchedule3.DataSource;
                dsPrintVAT.VATDoc3_2018DataTableDataTable dtVATDoc3_2018DataTableDataTable = new dsPrintVAT.VATDoc3_2018DataTableDataTable();

                for (int i = 0; i < lstDt.Count; i++)
                {
                    // Each entity becomes one row, with columns L1 to L8 taken in order from
                    // Project through EndingBalance. Values are assigned without conversion here,
                    // so the typed table's column definitions decide how each value is stored.
                    DataRow dr = dtVATDoc3_2018DataTableDataTable.NewRow();
                    dr["L1"] = lstDt[i].Project;
                    dr["L2"] = lstDt[i].ID;
                    dr["L3"] = lstDt[i].DutyFreeSales;
                    dr["L4"] = lstDt[i].InitialBalance;
                    dr["L5"] = lstDt[i].CurrentPeriod;
                    dr["L6"] = lstDt[i].ThisAmountShallBeDeducted;
                    dr["L7"] = lstDt[i].TheActualAmountDeducted;
                    dr["L8"] = lstDt[i].EndingBalance;
                    dtVATDoc3_2018DataTableDataTable.Rows.Add(dr);
                }
                // The table is placed in a new DataSet and then read back out as Tables[0]. The
                // report receives it under the parameter name DataSet1.
                System.Data.DataSet dslistDT = new System.Data.DataSet();
                dslistDT.Tables.Add(dtVATDoc3_2018DataTableDataTable);
                lstCellEntities.Add(new CellEntity() { CellValue = dslistDT.Tables[0], CellDataType = DataType.DataTable, ParameterName = "DataSet1" });

                // Dictionary.Add throws ArgumentException if the key 附表三 is already present, so
                // this method can run only once per dictionary. The same dictionary instance is
                // returned to the caller after being filled.
                listReport.Add("附表三", new PrintPreviewEntity
                {
                    ReportPath = ReportPath,
                    CellEntities = lstCellEntities,
                    ReportName = "附表三"
                });
                return listReport;
            }

            catch (Exception ex)
            {
                // Any failure, such as a date that cannot be parsed or a duplicate key, reaches
                // the caller with nothing added to listReport, because Add is the last step. The
                // template entry in dReportStream may already have been replaced by then.
                throw ex;
            }
        }
        /// <summary>
        /// 增值税纳税申报附表四报表
        /// </summary>
        private Dictionary<string, PrintPreviewEntity> FillReportVAT_4(Dictionary<string, PrintPreviewEntity> listReport)
        {
            string ReportPath;
            List<CellEntity> lstCellEntities;
            try
            {
                // This uses the same template caching rule as schedule three, under its own path
                // key, so the cached entries of different reports never overwrite each other.
                ReportPath = AppDomain.CurrentDomain.BaseDirectory + "PrintWindow\\RDLCReports\\ReportVAT_4.rdlc";
                if (!dReportStream.ContainsKey(ReportPath))
                {
                    dReportStream.Add(ReportPath, PrintCommon.GetRdlc(ReportPath));
                }
                else
                {
                    dReportStream[ReportPath] = PrintCommon.GetRdlc(ReportPath);
                }

                lstCellEntities = new List<CellEntity>();
                // The header parameters mirror the schedule three set with a P_T4_ prefix. They
                // are built from the same period boxes and the same enterprise name, with the same
                // single-space fallback.
                CellEntity P_T4_YEARS = new CellEntity();
                P_T4_YEARS.ParameterName = "P_T4_YEARS";
                P_T4_YEARS.CellDataType = DataType.String;
                if (!string.IsNullOrEmpty(PeriodStartTextBox.Text))
                {
                    P_T4_YEARS.CellValue = Convert.ToDateTime(PeriodStartTextBox.Text).Year.ToString();
                }
                else
                {
                    P_T4_YEARS.CellValue = " ";
                }
                CellEntity P_T4_MONTHS = new CellEntity();
                P_T4_MONTHS.ParameterName = "P_T4_MONTHS";
                P_T4_MONTHS.CellDataType = DataType.String;
                if (!string.IsNullOrEmpty(PeriodStartTextBox.Text))
                {
                    P_T4_MONTHS.CellValue = Convert.ToDateTime(PeriodStartTextBox.Text).Month.ToString();
                }
                else
                {
                    P_T4_MONTHS.CellValue = " ";
                }
                CellEntity P_T4_DATES = new CellEntity();
                P_T4_DATES.ParameterName = "P_T4_DATES";
                P_T4_DATES.CellDataType = DataType.String;
                if (!string.IsNullOrEmpty(PeriodStartTextBox.Text))
                {
                    P_T4_DATES.CellValue = Convert.ToDateTime(PeriodStartTextBox.Text).Day.ToString();
                }
                else
                {
                    P_T4_DATES.CellValue = " ";
                }
                CellEntity P_T4_YEARE = new CellEntity();
                P_T4_YEARE.ParameterName = "P_T4_YEARE";
                P_T4_YEARE.CellDataType = DataType.String;
                if (!string.IsNullOrEmpty(PeriodEndTextBox.Text))
                {
                    P_T4_YEARE.CellValue = Convert.ToDateTime(PeriodEndTextBox.Text).Year.ToString();
                }
                else
                {
                    P_T4_YEARE.CellValue = " ";
                }
                CellEntity P_T4_MONTHE = new CellEntity();
                P_T4_MONTHE.ParameterName = "P_T4_MONTHE";
                P_T4_MONTHE.CellDataType = DataType.String;
                if (!string.IsNullOrEmpty(PeriodEndTextBox.Text))
                {
                    P_T4_MONTHE.CellValue = Convert.ToDateTime(PeriodEndTextBox.Text).Month.ToString();
                }
                else
                {
                    P_T4_MONTHE.CellValue = " ";
                }
                CellEntity P_T4_DATEE = new CellEntity();
                P_T4_DATEE.ParameterName = "P_T4_DATEE";
                P_T4_DATEE.CellDataType = DataType.String;
                if (!string.IsNullOrEmpty(PeriodEndTextBox.Text))
                {
                    P_T4_DATEE.CellValue = Convert.ToDateTime(PeriodEndTextBox.Text).Day.ToString();
                }
                CellEntity P_T4_NSRMC = new CellEntity();
                P_T4_NSRMC.ParameterName = "P_T4_NSRMC";
                P_T4_NSRMC.CellDataType = DataType.String;
                if (App.SelectedQYXX.QYMC != null)
                {
                    P_T4_NSRMC.CellValue = App.SelectedQYXX.QYMC;
                }
                else
                {
                    P_T4_NSRMC.CellValue = " ";
                }
                lstCellEntities.Add(P_T4_YEARS);
                lstCellEntities.Add(P_T4_MONTHS);
                lstCellEntities.Add(P_T4_DATES);
                lstCellEntities.Add(P_T4_YEARE);
                lstCellEntities.Add(P_T4_MONTHE);
                lstCellEntities.Add(P_T4_DATEE);
                lstCellEntities.Add(P_T4_NSRMC);


                // Unlike schedule three, the DT_Zzsnssbb4 parameter is added only when the grid
                // has entities. With an empty grid the report receives no entry for that table at
                // all, not an empty table.
                List<VATSchedule4Entity> lstDt = rdgVATSchedule4.DataSource;
                dsPrintVAT.DT_Zzsnssbb4DataTable dt_Zzsnssbb4DataTable = new dsPrintVAT.DT_Zzsnssbb4DataTable();

                if (lstDt.Count > 0)
                {
                    // Number is a running counter that starts at 1, so three entities are numbered
                    // 1, 2 and 3 in list order, whatever ID the entities carry.
                    int i = 1;
                    foreach (var item in lstDt)
                    {
                        DataRow dr = dt_Zzsnssbb4DataTable.NewRow();
                        dr["Number"] = i;
                        dr["Project"] = item.Project;
                        dr["StartMoney"] = item.InitialBalance;
                        dr["NowMoney"] = item.CurrentPeriod;
                        dr["NowReduceMoney"] = item.ThisAmountShallBeDeducted;
                        dr["NowRealReduceMoney"] = item.TheActualAmountDeducted;
                        dr["EndMoney"] = item.EndingBalance;
                        dt_Zzsnssbb4DataTable.Rows.Add(dr);
                        i++;
                    }
                    lstCellEntities.Add(new CellEntity() { CellValue = dt_Zzsnssbb4DataTable, CellDataType = DataType.DataTable, ParameterName = "DT_Zzsnssbb4" });

                }
                // DataEWM is always sent as a one-row table. Its DataEWM column holds ToArray of a
                // memory stream that nothing writes to, which is a zero-length byte array.
                MemoryStream ms_EWM = new MemoryStream();
                dsEWM.EWMDataTable dtEWM = new dsEWM.EWMDataTable();
                DataRow drEWM = dtEWM.NewRow();
                drEWM["DataEWM"] = ms_EWM.ToArray();
                dtEWM.Rows.Add(drEWM);
                lstCellEntities.Add(new CellEntity() { CellValue = dtEWM, CellDataType = DataType.DataTable, ParameterName = "DataEWM" });

                // The key 附表四 follows the same rule: a second call on the same dictionary throws
                // ArgumentException from Add.
                listReport.Add("附表四", new PrintPreviewEntity
                {
                    ReportPath = ReportPath,
                    CellEntities = lstCellEntities,
                    ReportName = "附表四"
                });
                return listReport;
            }

            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 固定资产（不含不动产）进项税额抵扣情况表
        /// </summary>
        private Dictionary<string, PrintPreviewEntity> FillReportGdzcjxsedkqk(Dictionary<string, PrintPreviewEntity> listReport)
        {
            string ReportPath;
            List<CellEntity> lstCellEntities;
            try
            {
                // The template is loaded and cached under its path in the same way as the two
                // schedules above.
                ReportPath = AppDomain.CurrentDomain.BaseDirectory + "PrintWindow\\RDLCReports\\ReportGdzcjxsedkqk.rdlc";
                if (!dReportStream.ContainsKey(ReportPath))
                {
                    dReportStream.Add(ReportPath, PrintCommon.GetRdlc(ReportPath));
                }
                else
                {
                    dReportStream[ReportPath] = PrintCommon.GetRdlc(ReportPath);
                }

                lstCellEntities = new List<CellEntity>();

                // The title and the project-name caption are fixed strings, not taken from any
                // grid, so they print the same for every taxpayer and period.
                CellEntity P_BT = new CellEntity();
                P_BT.ParameterName = "P_BT";
                P_BT.CellDataType = DataType.String;
                P_BT.CellValue = "固定资产（不含不动产）进项税额抵扣情况表";
                CellEntity P_XMMC = new CellEntity();
                P_XMMC.ParameterName = "P_XMMC";
                P_XMMC.CellDataType = DataType.String;
                P_XMMC.CellValue = "申报抵扣的固定资产进项税额累计";

                // This report takes its date from FilingDateTextBox instead of the period boxes
                // and splits it into unpadded parts, so 2018-06-15 gives "2018", "6" and "15". An
                // empty box gives spaces.
                CellEntity P_TGdzcjxsedkqk_TBRQY = new CellEntity();
                P_TGdzcjxsedkqk_TBRQY.ParameterName = "P_TGdzcjxsedkqk_TBRQY";
                P_TGdzcjxsedkqk_TBRQY.CellDataType = DataType.String;
                if (!string.IsNullOrEmpty(FilingDateTextBox.Text))
                {
                    P_TGdzcjxsedkqk_TBRQY.CellValue = Convert.ToDateTime(FilingDateTextBox.Text).Year.ToString();
                }
                else
                {
                    P_TGdzcjxsedkqk_TBRQY.CellValue = " ";
                }
                CellEntity P_TGdzcjxsedkqk_TBRQM = new CellEntity();
                P_TGdzcjxsedkqk_TBRQM.ParameterName = "P_TGdzcjxsedkqk_TBRQM";
                P_TGdzcjxsedkqk_TBRQM.CellDataType = DataType.String;
                if (!string.IsNullOrEmpty(FilingDateTextBox.Text))
                {
                    P_TGdzcjxsedkqk_TBRQM.CellValue = Convert.ToDateTime(FilingDateTextBox.Text).Month.ToString();
                }
                else
                {
                    P_TGdzcjxsedkqk_TBRQM.CellValue = " ";
                }
                CellEntity P_TGdzcjxsedkqk_TBRQD = new CellEntity();
                P_TGdzcjxsedkqk_TBRQD.ParameterName = "P_TGdzcjxsedkqk_TBRQD";
                P_TGdzcjxsedkqk_TBRQD.CellDataType = DataType.String;
                if (!string.IsNullOrEmpty(FilingDateTextBox.Text))
                {
                    P_TGdzcjxsedkqk_TBRQD.CellValue = Convert.ToDateTime(FilingDateTextBox.Text).Day.ToString();
                }
                else
                {
                    P_TGdzcjxsedkqk_TBRQD.CellValue = " ";
                }
                CellEntity P_TGdzcjxsedkqk_NSRMC = new CellEntity();
                P_TGdzcjxsedkqk_NSRMC.ParameterName = "P_TGdzcjxsedkqk_NSRMC";
                P_TGdzcjxsedkqk_NSRMC.CellDataType = DataType.String;
                if (App.SelectedQYXX.QYMC != null)
                {
                    P_TGdzcjxsedkqk_NSRMC.CellValue = App.SelectedQYXX.QYMC;
                }
                else
                {
                    P_TGdzcjxsedkqk_NSRMC.CellValue = " ";
                }
                // Six string parameters go in before the table: the three date parts, the
                // enterprise name, the title and the caption.
                lstCellEntities.Add(P_TGdzcjxsedkqk_TBRQY);
                lstCellEntities.Add(P_TGdzcjxsedkqk_TBRQM);
                lstCellEntities.Add(P_TGdzcjxsedkqk_TBRQD);
                lstCellEntities.Add(P_TGdzcjxsedkqk_NSRMC);
                lstCellEntities.Add(P_BT);
                lstCellEntities.Add(P_XMMC);




                List<VATFixedAssetsEntity> lstDt = rdgVATFixedAssets.DataSource;
                dsPrintVAT.DT_GdzcjxsdcqkbDataTable dt_GdzcjxsdcqkbDataTable = new dsPrintVAT.DT_GdzcjxsdcqkbDataTable();
                // When there are rows, one data row is written per entity and then a 合计 row is
                // appended. An empty grid gives an empty table with no total row, but the table
                // parameter is still added below in both cases.
                if (lstDt.Count > 0)
                {
                    foreach (var item in lstDt)
                    {
                        DataRow dr = dt_GdzcjxsdcqkbDataTable.NewRow();
                        // Detail rows copy the amount strings as they are, while the total row
                        // below is reformatted, so detail and total cells can look different.
                        dr["ProjectName"] = item.Project;
                        dr["NowMoney"] = item.InputTax;
                        dr["TotalMoney"] = item.InputTaxTotal;
                        dt_GdzcjxsdcqkbDataTable.Rows.Add(dr);
                    }
                    DataRow dr1 = dt_GdzcjxsdcqkbDataTable.NewRow();
                    dr1["ProjectName"] = "合计";
                    dr1["NowMoney"] = lstDt.Sum(p => Convert.ToDouble(string.IsNullOrEmpty(p.InputTax) ? 0 : Convert.ToDouble(p.InputTax))).ToString("N2");
                    // The cumulative column is totalled the same way from InputTaxTotal. Empty
                    // values count as zero here too, and the result is formatted with N2.
                    dr1["TotalMoney"] = lstDt.Sum(p => Convert.ToDouble(string.IsNullOrEmpty(p.InputTaxTotal) ? 0 : Convert.ToDouble(p.InputTaxTotal))).ToString("N2");
                    dt_GdzcjxsdcqkbDataTable.Rows.Add(dr1);
                }
                // The table is passed under the name DT_Gdzcjxsdcqkb whether it holds rows or not.
                lstCellEntities.Add(new CellEntity() { CellValue = dt_GdzcjxsdcqkbDataTable, CellDataType = DataType.DataTable, ParameterName = "DT_Gdzcjxsdcqkb" });

                // This builds the same one-row DataEWM table as schedule four, with a zero-length
                // byte array taken from an unwritten stream.
                MemoryStream ms_EWM = new MemoryStream();
                dsEWM.EWMDataTable dtEWM = new dsEWM.EWMDataTable();
                DataRow drEWM = dtEWM.NewRow();
                drEWM["DataEWM"] = ms_EWM.ToArray();
                dtEWM.Rows.Add(drEWM);
                lstCellEntities.Add(new CellEntity() { CellValue = dtEWM, CellDataType = DataType.DataTable, ParameterName = "DataEWM" });

                // The full Chinese title is used both as the dictionary key and as ReportName.
                // Adding it a second time to the same dictionary throws ArgumentException.
                listReport.Add("固定资产（不含不动产）进项税额抵扣情况表", new PrintPreviewEntity
                {
                    ReportPath = ReportPath,
                    CellEntities = lstCellEntities,
                    ReportName = "固定资产（不含不动产）进项税额抵扣情况表"
                });
                return listReport;
            }

            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 增值税应纳税额抵减清单
        /// </summary>
        private Dictionary<string, PrintPreviewEntity> FillReportZzsynsedjqd(Dictionary<string, PrintPreviewEntity> listReport)
        {
            string ReportPath;
            List<CellEntity> lstCellEntities;
            try
            {
                ReportPath = AppDomain.CurrentDomain.BaseDirectory + "PrintWindow\\RDLCReports\\ReportZzsynsedjqd.rdlc";
                if (!dReportStream.ContainsKey(ReportPath))
                {
                    dReportStream.Add(ReportPath, PrintCommon.GetRdlc(ReportPath));
                }
                else
                {
                    dReportStream[ReportPath] = PrintCommon.GetRdlc(ReportPath);
                }

                lstCellEntities = new List<CellEntity>();


                // There is only one header parameter: the whole filing date, formatted with a
                // two-digit month and day. For example, 2018-05-09 becomes 2018年05月09日, unlike the
                // unpadded parts used by the other three reports.
                CellEntity P_Zzsynsedjqd_TBRQ = new CellEntity();
                P_Zzsynsedjqd_TBRQ.ParameterName = "P_Zzsynsedjqd_TBRQ";
                P_Zzsynsedjqd_TBRQ.CellDataType = DataType.String;
                if (!string.IsNullOrEmpty(FilingDateTextBox.Text))
                {
                    P_Zzsynsedjqd_TBRQ.CellValue = Convert.ToDateTime(FilingDateTextBox.Text).ToString("yyyy年MM月dd日");
                }
                else
                {
                    P_Zzsynsedjqd_TBRQ.CellValue = " ";
                }
                lstCellEntities.Add(P_Zzsynsedjqd_TBRQ);

                // Three grids feed three typed tables. Each table is created even when its grid is
                // empty, and all three are passed to the report below.
                List<VATTaxableDeduction_MX1Entity> lstDt = rdgVATTaxableDeduction_MX1.DataSource;
                dsPrintVAT.DT_Zzsynsedjqdb_1DataTable dt_Zzsynsedjqdb_1DataTable = new dsPrintVAT.DT_Zzsynsedjqdb_1DataTable();
                if (lstDt.Count > 0)
                {
                    foreach (var item in lstDt)
                    {
                        // First-grid entities are copied as they are, with no check on their BES
                        // state.
                        DataRow dr = dt_Zzsynsedjqdb_1DataTable.NewRow();
                        dr["PeopleMsg1"] = item.Project1;
                        dr["PeopleMsg2"] = item.Content1;
                        dr["PeopleMsg3"] = item.Project2;
                        dr["PeopleMsg4"] = item.Content2;
                        dt_Zzsynsedjqdb_1DataTable.Rows.Add(dr);
                    }
                }
                List<VATTaxableDeduction_MX2Entity> lstDt_Zzsynsedjqdb_2 = rdgVATTaxableDeduction_MX2.DataSource;
                dsPrintVAT.DT_Zzsynsedjqdb_2DataTable dt_Zzsynsedjqdb_2DataTable = new dsPrintVAT.DT_Zzsynsedjqdb_2DataTable();
                if (lstDt_Zzsynsedjqdb_2.Count > 0)
                {
                    foreach (var item in lstDt_Zzsynsedjqdb_2)
                    {
                        // Entities whose state is BaseEntityState.Delete are skipped, so only
                        // entries not marked for deletion print. The first and third grids have no
                        // such filter.
                        if (item.BES != BaseEntity.BaseEntityState.Delete)
                        {
                            DataRow dr = dt_Zzsynsedjqdb_2DataTable.NewRow();
                            dr["Category"] = item.InvoiceCategoryValue;
                            dr["TaxCode"] = item.InvoiceCode;
                            dr["TaxNumber"] = item.InvoiceNumber;
                            dr["Content"] = item.ItemDescriptionValue;
                            dr["TotalMoney"] = item.LeviedForTotalAmount;
                            // An empty draft date prints as an empty string. Any other value is
                            // parsed and rewritten in the same 年月日 pattern, and text that cannot
                            // be parsed throws FormatException.
                            dr["Date"] = string.IsNullOrEmpty(item.DateOfDraft) ? "" : Convert.ToDateTime(item.DateOfDraft).ToString("yyyy年MM月dd日");
                            dt_Zzsynsedjqdb_2DataTable.Rows.Add(dr);
                        }
                    }
                }
                List<VATTaxableDeduction_MX3Entity> lstDt_Zzsynsedjqdb_3 = rdgVATTaxableDeduction_MX3.DataSource;
                dsPrintVAT.DT_Zzsynsedjqdb_3DataTable dt_Zzsynsedjqdb_3DataTable = new dsPrintVAT.DT_Zzsynsedjqdb_3DataTable();
                if (lstDt_Zzsynsedjqdb_3.Count > 0)
                {
                    foreach (var item in lstDt_Zzsynsedjqdb_3)
                    {
                        // Each third-grid entity becomes one row with five amount columns, copied
                        // without conversion or totals.
                        DataRow dr = dt_Zzsynsedjqdb_3DataTable.NewRow();
                        dr["NowReduceMoney"] = item.ShouldTaxCredits;
                        dr["LastReduceMonry"] = item.NoTaxCredits;
                        dr["Total"] = item.Subtotal;
                        dr["NowReduceMoney2"] = item.DeclareToTaxCuts;
                        dr["NowNotReduceMoney"] = item.CurrentPeriodNoTaxCredits;
                        dt_Zzsynsedjqdb_3DataTable.Rows.Add(dr);
                    }
                }
                // The three tables are added in order 1, 2, 3 under their own parameter names,
                // after the single date parameter.
                lstCellEntities.Add(new CellEntity() { CellValue = dt_Zzsynsedjqdb_1DataTable, CellDataType = DataType.DataTable, ParameterName = "DT_Zzsynsedjqdb_1" });
                lstCellEntities.Add(new CellEntity() { CellValue = dt_Zzsynsedjqdb_2DataTable, CellDataType = DataType.DataTable, ParameterName = "DT_Zzsynsedjqdb_2" });
                lstCellEntities.Add(new CellEntity() { CellValue = dt_Zzsynsedjqdb_3DataTable, CellDataType = DataType.DataTable, ParameterName = "DT_Zzsynsedjqdb_3" });

                // This builds the same one-row DataEWM table as the other reports, holding a
                // zero-length byte array.
                MemoryStream ms_EWM = new MemoryStream();
                dsEWM.EWMDataTable dtEWM = new dsEWM.EWMDataTable();
                DataRow drEWM = dtEWM.NewRow();
                drEWM["DataEWM"] = ms_EWM.ToArray();
                dtEWM.Rows.Add(drEWM);
                lstCellEntities.Add(new CellEntity() { CellValue = dtEWM, CellDataType = DataType.DataTable, ParameterName = "DataEWM" });

                // The key 增值税应纳税额抵减清单 must not already be in listReport, or Add throws and the
                // report is not added.
                listReport.Add("增值税应纳税额抵减清单", new PrintPreviewEntity
                {
                    ReportPath = ReportPath,
                    CellEntities = lstCellEntities,
                    ReportName = "增值税应纳税额抵减清单"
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
