/*
 * Builds print-preview definitions for five VAT forms of the general-taxpayer report window:
 * schedule three, schedule four, the fixed-asset input tax deduction table, the payable tax
 * deduction list and the transport invoice deduction list. Each Fill method reads the window's
 * date text boxes, the selected company from App.SelectedQYXX and the rows bound to one or more
 * grids. It turns them into scalar CellEntity values and typed DataTables, then adds one
 * PrintPreviewEntity under a fixed Chinese key to the dictionary it was given. That same
 * dictionary is returned, so the calls can be chained. Because Dictionary.Add is used, calling any
 * one method twice on the same dictionary throws ArgumentException.
 */
using Mibeto.KJPT.Client.GeneralWindow.PrintWindow.dsPrintVAT;
using Mibeto.KJPT.Client.Model.VATReportData;
using Mibeto.KJPT.Client.WindowDialogs.AccountSetting;
using Mibeto.KJPT.ClientEntity;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows;
using System.Windows.Controls;

using Mibeto.KJPT.ClientEntity.GeneralEntity;
using Mibeto.KJPT.ClientEntity.GeneralEntity.MyClasses;
using Mibeto.KJPT.Client.GeneralWindow.PrintWindow.dsPrintVAT.IncomeDocumentsTableAdapters;
using Mibeto.KJPT.Client.GeneralWindow.PrintWindow.dsPrintVAT.IncomeExpenseStatementsTableAdapters;
using Mibeto.KJPT.Client.GeneralWindow.PrintWindow.dsPrintVAT.IncomeExpenseStatementsWithoutTaxTableAdapters;
using Mibeto.KJPT.ClientEntity.GeneralEntity.ContrastEntity;

namespace Mibeto.KJPT.Client
{
    /// <summary>
    /// VATGeneralTaxpayerReportShowWindow.xaml 的交互逻辑
    /// </summary>
    public partial class VATGeneralTaxpayerReportShowWindow : BaseWindow
    {

        /// <summary>
        /// 附表三
        /// </summary>
        /// <param name="listReport"></param>
        /// <returns></returns>
        Dictionary<string, PrintPreviewEntity> FillReportVAT_3(Dictionary<string, PrintPreviewEntity> listReport)
        {
            // The catch only rethrows, so a FormatException from a date string that does not
            // parse, or a KeyNotFoundException from dicReportData, reaches the caller. Nothing is
            // added to listReport in that case, because the Add call comes last.
            try
            {
                // Collects every value handed to the RDLC template. Scalar header values go in
                // first, then the data table, and the finished list becomes the entry's
                // CellEntities.
                List<CellEntity> cellEntities = new List<CellEntity>();
                //表头
                var tableHeader = dicReportData["TableHeader"];

                #region 申报日期开始
                // The period start text in tbSSKSSJ is split into separate year, month and day
                // parameters. The text is parsed again for each part with Convert.ToDateTime,
                // which uses the current culture and throws on text that is not a date.
                CellEntity cSRYears = new CellEntity() { ParameterName = "P_T3_YEARS", CellDataType = DataType.CellValue };
                // An empty box gives a single space instead of a number, so that part prints as a
                // space.
                if (!string.IsNullOrEmpty(this.tbSSKSSJ.Text))
                    cSRYears.CellValue = Convert.ToDateTime(this.tbSSKSSJ.Text).Year.ToString();
                else
                    cSRYears.CellValue = " ";
                CellEntity cSRMonths = new CellEntity() { ParameterName = "P_T3_MONTHS", CellDataType = DataType.CellValue };
                if (!string.IsNullOrEmpty(this.tbSSKSSJ.Text))
                    cSRMonths.CellValue = Convert.ToDateTime(this.tbSSKSSJ.Text).Month.ToString();
                else
                    cSRMonths.CellValue = " ";
                CellEntity cSRDates = new CellEntity() { ParameterName = "P_T3_DATES", CellDataType = DataType.CellValue };
                if (!string.IsNullOrEmpty(this.tbSSKSSJ.Text))
                    cSRDates.CellValue = Convert.ToDateTime(this.tbSSKSSJ.Text).Day.ToString();
                else
                    cSRDates.CellValue = " ";
                #endregion
                #region 申报日期结束
                // The period end in tbSSJSSJ is split the same way. Month and Day are converted
                // with plain ToString, so single-digit values have no leading zero: month 3 prints
                // as "3" rather than "03".
                CellEntity cSREYears = new CellEntity() { ParameterName = "P_T3_YEARE", CellDataType = DataType.CellValue };
                if (!string.IsNullOrEmpty(this.tbSSJSSJ.Text))
                    cSREYears.CellValue = Convert.ToDateTime(this.tbSSJSSJ.Text).Year.ToString();
                else
                    cSREYears.CellValue = " ";
                CellEntity cSREMonths = new CellEntity() { ParameterName = "P_T3_MONTHE", CellDataType = DataType.CellValue };
                if (!string.IsNullOrEmpty(this.tbSSJSSJ.Text))
                    cSREMonths.CellValue = Convert.ToDateTime(this.tbSSJSSJ.Text).Month.ToString();
                else
                    cSREMonths.CellValue = " ";
                CellEntity cSREDates = new CellEntity() { ParameterName = "P_T3_DATEE", CellDataType = DataType.CellValue };
                if (!string.IsNullOrEmpty(this.tbSSJSSJ.Text))
                    cSREDates.CellValue = Convert.ToDateTime(this.tbSSJSSJ.Text).Day.ToString();
                #endregion
                CellEntity ccnsrmc = new CellEntity { ParameterName = "P_T3_NSRMC", CellDataType = DataType.CellValue };
                // App.SelectedQYXX must already be set; only a null QYMC is handled, and it prints
                // as a space.
                if (App.SelectedQYXX.QYMC != null)
                {
                    ccnsrmc.CellValue = App.SelectedQYXX.QYMC;
                }
                else
                {
                    ccnsrmc.CellValue = " ";
                }
                // Seven scalar parameters, all named with the P_T3_ prefix, are added ahead of the
                // table parameter.
                cellEntities.Add(cSRYears);
                cellEntities.Add(cSRMonths);
                cellEntities.Add(cSRDates);
                cellEntities.Add(cSREYears);
                cellEntities.Add(cSREMonths);
                cellEntities.Add(cSREDates);
                cellEntities.Add(ccnsrmc);

                //填充报表数据
                #region VATSchedule3
                var listVATSchedule3 = this.mdgVATSchedule3.DataSource;
                // Each grid item becomes one row of the typed VATDoc3 table. Fields are copied one
                // by one with no conversion, so the columns hold whatever the grid entity holds.
                VATDoc3DataTable dtVATSchedule3 = new VATDoc3DataTable();
                // When the grid is empty, no table parameter is added at all, and the report
                // receives only the header values.
                if (listVATSchedule3.Count > 0)
                {
                    foreach (var item in listVATSchedule3)
                    {
                        var dr = dtVATSchedule3.NewRow();
                        dr["ProjectName"] = item.Project;
                        dr["NoTaxMoney"] = item.DutyFreeSales;
                        dr["StartMoney"] = item.InitialBalance;
                        dr["NowMoney"] = item.CurrentPeriod;
                        dr["NowReduceMoney"] = item.ThisAmountShallBeDeducted;
                        dr["NowActualMoney"] = item.TheActualAmountDeducted;
                        dr["EndMoney"] = item.EndingBalance;
                        dtVATSchedule3.Rows.Add(dr);
                    }
                    // The table is added after the loop, so it is complete when handed over under
                    // the name VATDoc3.
                    cellEntities.Add(new CellEntity() { CellValue = dtVATSchedule3, CellDataType = DataType.DataTable, ParameterName = "VATDoc3" });
                }
                #endregion
                // The key and ReportName are the same Chinese title. Add throws if that key is
                // already in listReport, so this method can run only once per dictionary.
                listReport.Add("附表三", new PrintPreviewEntity() { ReportPath = "Mibeto.KJPT.Client.GeneralWindow.PrintWindow.RDLCReports.ReportVAT_3.rdlc", CellEntities = cellEntities, ReportName = "附表三" });

                return listReport;
            }

            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 附表四
        /// </summary>
        /// <param name="listReport"></param>
        /// <returns></returns>
        Dictionary<string, PrintPreviewEntity> FillReportVAT_4(Dictionary<string, PrintPreviewEntity> listReport)
        {
            // Follows the same pattern as FillReportVAT_3 with P_T4_ parameter names, but it
            // numbers its rows and does not read dicReportData.
            try
            {
                List<CellEntity> cellEntities = new List<CellEntity>();

                #region 日期开始
                CellEntity cSRYears = new CellEntity() { ParameterName = "P_T4_YEARS", CellDataType = DataType.CellValue };
                if (!string.IsNullOrEmpty(this.tbSSKSSJ.Text))
                    cSRYears.CellValue = Convert.ToDateTime(this.tbSSKSSJ.Text).Year.ToString();
                else
                    cSRYears.CellValue = " ";
                CellEntity cSRMonths = new CellEntity() { ParameterName = "P_T4_MONTHS", CellDataType = DataType.CellValue };
                if (!string.IsNullOrEmpty(this.tbSSKSSJ.Text))
                    cSRMonths.CellValue = Convert.ToDateTime(this.tbSSKSSJ.Text).Month.ToString();
                else
                    cSRMonths.CellValue = " ";
                CellEntity cSRDates = new CellEntity() { ParameterName = "P_T4_DATES", CellDataType = DataType.CellValue };
                if (!string.IsNullOrEmpty(this.tbSSKSSJ.Text))
                    cSRDates.CellValue = Convert.ToDateTime(this.tbSSKSSJ.Text).Day.ToString();
                else
                    cSRDates.CellValue = " ";
                #endregion
                #region 日期结束
                CellEntity cSREYears = new CellEntity() { ParameterName = "P_T4_YEARE", CellDataType = DataType.CellValue };
                if (!string.IsNullOrEmpty(this.tbSSJSSJ.Text))
                    cSREYears.CellValue = Convert.ToDateTime(this.tbSSJSSJ.Text).Year.ToString();
                else
                    cSREYears.CellValue = " ";
                CellEntity cSREMonths = new CellEntity() { ParameterName = "P_T4_MONTHE", CellDataType = DataType.CellValue };
                if (!string.IsNullOrEmpty(this.tbSSJSSJ.Text))
                    cSREMonths.CellValue = Convert.ToDateTime(this.tbSSJSSJ.Text).Month.ToString();
                else
                    cSREMonths.CellValue = " ";
                CellEntity cSREDates = new CellEntity() { ParameterName = "P_T4_DATEE", CellDataType = DataType.CellValue };
                if (!string.IsNullOrEmpty(this.tbSSJSSJ.Text))
                    cSREDates.CellValue = Convert.ToDateTime(this.tbSSJSSJ.Text).Day.ToString();
                #endregion

                #region 公司名称
                CellEntity ccnsrmc = new CellEntity { ParameterName = "P_T4_NSRMC", CellDataType = DataType.CellValue };
                if (App.SelectedQYXX.QYMC != null)
                {
                    ccnsrmc.CellValue = App.SelectedQYXX.QYMC;
                }
                else
                {
                    ccnsrmc.CellValue = " ";
                }
                #endregion
                cellEntities.Add(cSRYears);
                cellEntities.Add(cSRMonths);
                cellEntities.Add(cSRDates);
                cellEntities.Add(cSREYears);
                cellEntities.Add(cSREMonths);
                cellEntities.Add(cSREDates);
                cellEntities.Add(ccnsrmc);

                //填充报表数据
                #region VATSchedule4
                var listVATSchedule3 = this.mdgVATSchedule4.DataSource;
                // The variables reuse the schedule three names, but they hold the mdgVATSchedule4
                // rows and a DT_Zzsnssbb4 table.
                DT_Zzsnssbb4DataTable dtVATSchedule3 = new DT_Zzsnssbb4DataTable();
                if (listVATSchedule3.Count > 0)
                {
                    // Number is a 1-based running index in grid order: three items get 1, 2 and 3.
                    // The counter is local, so each call starts again at 1.
                    int num = 1;
                    foreach (var item in listVATSchedule3)
                    {
                        var dr = dtVATSchedule3.NewRow();
                        dr["Number"] = num;
                        dr["Project"] = item.Project;
                        dr["StartMoney"] = item.InitialBalance;
                        dr["NowMoney"] = item.CurrentPeriod;
                        dr["NowReduceMoney"] = item.ThisAmountShallBeDeducted;
                        dr["NowRealReduceMoney"] = item.TheActualAmountDeducted;
                        dr["EndMoney"] = item.EndingBalance;
                        dtVATSchedule3.Rows.Add(dr);
                        num++;
                    }
                    // Passed under the name DT_Zzsnssbb4, and only when the grid had at least one
                    // row.
                    cellEntities.Add(new CellEntity() { CellValue = dtVATSchedule3, CellDataType = DataType.DataTable, ParameterName = "DT_Zzsnssbb4" });
                }
                #endregion
                // The key 附表四 must not already be present in listReport.
                listReport.Add("附表四", new PrintPreviewEntity() { ReportPath = "Mibeto.KJPT.Client.GeneralWindow.PrintWindow.RDLCReports.ReportVAT_4.rdlc", CellEntities = cellEntities, ReportName = "附表四" });

                return listReport;
            }

            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 固定资产进项税额抵扣情况表
        /// </summary>
        /// <param name="listReport"></param>
        /// <returns></returns>
        Dictionary<string, PrintPreviewEntity> FillReportGdzcjxsedkqk(Dictionary<string, PrintPreviewEntity> listReport)
        {
            // Unlike the schedule methods, the header uses the fill date in tbTBSJ instead of the
            // tax period boxes, and the table ends with a computed total row.
            try
            {
                List<CellEntity> cellEntities = new List<CellEntity>();
                //表头
                var tableHeader = dicReportData["TableHeader"];
                #region 报表时间
                // The year, month and day of tbTBSJ go to three P_TGdzcjxsedkqk_TBRQ parameters.
                // Each is sent as a single space when the box is empty.
                CellEntity cSRYears = new CellEntity() { ParameterName = "P_TGdzcjxsedkqk_TBRQY", CellDataType = DataType.CellValue };
                if (!string.IsNullOrEmpty(this.tbTBSJ.Text))
                    cSRYears.CellValue = Convert.ToDateTime(this.tbTBSJ.Text).Year.ToString();
                else
                    cSRYears.CellValue = " ";
                CellEntity cSRMonths = new CellEntity() { ParameterName = "P_TGdzcjxsedkqk_TBRQM", CellDataType = DataType.CellValue };
                if (!string.IsNullOrEmpty(this.tbTBSJ.Text))
                    cSRMonths.CellValue = Convert.ToDateTime(this.tbTBSJ.Text).Month.ToString();
                else
                    cSRMonths.CellValue = " ";
                CellEntity cSRDates = new CellEntity() { ParameterName = "P_TGdzcjxsedkqk_TBRQD", CellDataType = DataType.CellValue };
                if (!string.IsNullOrEmpty(this.tbTBSJ.Text))
                    cSRDates.CellValue = Convert.ToDateTime(this.tbTBSJ.Text).Day.ToString();
                else
                    cSRDates.CellValue = " ";
                #endregion
                CellEntity ccnsrmc = new CellEntity { ParameterName = "P_TGdzcjxsedkqk_NSRMC", CellDataType = DataType.CellValue };
                if (App.SelectedQYXX.QYMC != null)
                {
                    ccnsrmc.CellValue = App.SelectedQYXX.QYMC;
                }
                else
                {
                    ccnsrmc.CellValue = " ";
                }
                // Only four scalar parameters are sent: the three date parts and the company name.
                cellEntities.Add(cSRYears);
                cellEntities.Add(cSRMonths);
                cellEntities.Add(cSRDates);
                cellEntities.Add(ccnsrmc);

                #region VATFixedAssetsEntity
                var listVATFixedAssets = this.mdgVATFixedAssets.DataSource;
                DT_GdzcjxsdcqkbDataTable dtVATFixedAssets = new DT_GdzcjxsdcqkbDataTable();
                // Detail rows and the total are built only when the grid has rows. An empty grid
                // yields neither a table parameter nor a zero total.
                if (listVATFixedAssets.Count > 0)
                {
                    foreach (var item in listVATFixedAssets)
                    {
                        // InputTax and InputTaxTotal are copied unchanged into the detail rows;
                        // only the total row is reformatted.
                        var dr = dtVATFixedAssets.NewRow();
                        dr["ProjectName"] = item.Project;
                        dr["NowMoney"] = item.InputTax;
                        dr["TotalMoney"] = item.InputTaxTotal;
                        dtVATFixedAssets.Rows.Add(dr);
                    }
                    // The total row is appended after all detail rows, so it is always the last
                    // row of the table, with 合计 in the project column.
                    DataRow drX = dtVATFixedAssets.NewRow();
                    drX["ProjectName"] = "合计";
                    drX["NowMoney"] = listVATFixedAssets.Sum(p => Convert.ToDouble(string.IsNullOrEmpty(p.InputTax) ? 0 : Convert.ToDouble(p.InputTax))).ToString("N2");
                    // The cumulative InputTaxTotal column is summed by the same rule.
                    drX["TotalMoney"] = listVATFixedAssets.Sum(p => Convert.ToDouble(string.IsNullOrEmpty(p.InputTaxTotal) ? 0 : Convert.ToDouble(p.InputTaxTotal))).ToString("N2");
                    dtVATFixedAssets.Rows.Add(drX);
                    cellEntities.Add(new CellEntity() { CellValue = dtVATFixedAssets, CellDataType = DataType.DataTable, ParameterName = "DT_Gdzcjxsdcqkb" });
                }
                #endregion
                listReport.Add("固定资产进项税额抵扣情况表", new PrintPreviewEntity() { ReportPath = "Mibeto.KJPT.Client.GeneralWindow.PrintWindow.RDLCReports.ReportGdzcjxsedkqk.rdlc", CellEntities = cellEntities, ReportName = "固定资产进项税额抵扣情况表" });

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
        /// <param name="listReport"></param>
        /// <returns></returns>
        Dictionary<string, PrintPreviewEntity> FillReportZzsynsedjqd(Dictionary<string, PrintPreviewEntity> listReport)
        {
            // Builds the payable tax deduction list from three grids. Unlike the other methods, it
            // always sends all three tables, even empty ones, and it sends no company name.
            try
            {
                List<CellEntity> cellEntities = new List<CellEntity>();
                //报表时间
                #region 报表时间
                CellEntity cTBRQ = new CellEntity() { ParameterName = "P_Zzsynsedjqd_TBRQ", CellDataType = DataType.CellValue };

                // The fill date is sent as one formatted string instead of separate parts: a
                // four-digit year and a two-digit month and day, each followed by its Chinese unit
                // character.
                if (!string.IsNullOrEmpty(this.tbTBSJ.Text))
                    cTBRQ.CellValue = Convert.ToDateTime(this.tbTBSJ.Text).ToString("yyyy年MM月dd日");
                else
                    cTBRQ.CellValue = " ";
                #endregion
                cellEntities.Add(cTBRQ);

                #region 数据源
                var listZzsynsedjqdb_1 = this.mdgVATTaxableDeduction_MX1.DataSource;
                // The first table copies two project/content pairs from each MX1 grid item into
                // the four PeopleMsg columns.
                DT_Zzsynsedjqdb_1DataTable dtZzsynsedjqdb_1 = new DT_Zzsynsedjqdb_1DataTable();
                if (listZzsynsedjqdb_1.Count > 0)
                {
                    foreach(var item in listZzsynsedjqdb_1)
                    {
                        var dr = dtZzsynsedjqdb_1.NewRow();
                        dr["PeopleMsg1"] = item.Project1;
                        dr["PeopleMsg2"] = item.Content1;
                        dr["PeopleMsg3"] = item.Project2;
                        dr["PeopleMsg4"] = item.Content2;
                        dtZzsynsedjqdb_1.Rows.Add(dr);
                    }
                }

                // Reads the shared VAT_FLAG from dicReportData. A missing key throws
                // KeyNotFoundException. A value of another type leaves vat_flags null, so the next
                // line throws NullReferenceException.
                VAT_FLAG vat_flags = dicReportData["vat_flag"] as VAT_FLAG;

                DT_Zzsynsedjqdb_2DataTable dtZzsynsedjqdb_2 = new DT_Zzsynsedjqdb_2DataTable();
                // The MX2 grid is read only when YNSEBZMX1 is non-null. Otherwise the second table
                // stays empty, but it is still sent below.
                if(vat_flags.YNSEBZMX1 != null)
                {
                    var listZzsynsedjqdb_2 = this.mdgVATTaxableDeduction_MX2.DataSource;
                    if (listZzsynsedjqdb_2.Count > 0)
                    {
                        foreach(var item in listZzsynsedjqdb_2)
                        {
                            var dr = dtZzsynsedjqdb_2.NewRow();
                            dr["Category"] = item.InvoiceCategoryValue;
                            dr["TaxCode"] = item.InvoiceCode;
                            dr["TaxNumber"] = item.InvoiceNumber;
                            dr["Content"] = item.ItemDescriptionValue;
                            dr["TotalMoney"] = item.LeviedForTotalAmount;
                            // A blank DateOfDraft stays an empty string. Any other text must parse
                            // as a date and is reformatted with the Chinese year, month and day
                            // characters.
                            dr["Date"] = string.IsNullOrEmpty(item.DateOfDraft) ? "" : Convert.ToDateTime(item.DateOfDraft).ToString("yyyy年MM月dd日");
                            dtZzsynsedjqdb_2.Rows.Add(dr);
                        }
                    }
                }
                
                #region Zzsynsedjqd_3
                // The third table copies five amount fields per item and adds no total row.
                var listZzsynsedjqdb_3 = this.mdgVATTaxableDeduction_MX3.DataSource;
                DT_Zzsynsedjqdb_3DataTable dtZzsynsedjqdb_3 = new DT_Zzsynsedjqdb_3DataTable();
                if (listZzsynsedjqdb_3.Count > 0)
                {
                    foreach (var item in listZzsynsedjqdb_3)
                    {
                        var dr = dtZzsynsedjqdb_3.NewRow();
                        dr["NowReduceMoney"] = item.ShouldTaxCredits;
                        dr["LastReduceMonry"] = item.NoTaxCredits;
                        dr["Total"] = item.Subtotal;
                        dr["NowReduceMoney2"] = item.DeclareToTaxCuts;
                        dr["NowNotReduceMoney"] = item.CurrentPeriodNoTaxCredits;
                        dtZzsynsedjqdb_3.Rows.Add(dr);
                    }
                }
                #endregion
                #endregion
                #region 模板参数
                // All three tables are added unconditionally, in the order 1, 2, 3, after the
                // single date parameter.
                cellEntities.Add(new CellEntity() { CellValue = dtZzsynsedjqdb_1, CellDataType = DataType.DataTable, ParameterName = "DT_Zzsynsedjqdb_1" });
                cellEntities.Add(new CellEntity() { CellValue = dtZzsynsedjqdb_2, CellDataType = DataType.DataTable, ParameterName = "DT_Zzsynsedjqdb_2" });
                cellEntities.Add(new CellEntity() { CellValue = dtZzsynsedjqdb_3, CellDataType = DataType.DataTable, ParameterName = "DT_Zzsynsedjqdb_3" });
                #endregion
                // As in the other methods, this key must not already be in listReport.
                listReport.Add("增值税应纳税额抵减清单", new PrintPreviewEntity() { ReportPath = "Mibeto.KJPT.Client.GeneralWindow.PrintWindow.RDLCReports.ReportZzsynsedjqd.rdlc", CellEntities = cellEntities, ReportName = "增值税应纳税额抵减清单" });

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
        Dictionary<string, PrintPreviewEntity> FillReportZzsysfpdkqd(Dictionary<string, PrintPreviewEntity> listReport)
        {
            // Builds the transport invoice deduction list. The period dates, company name and tax
            // number are sent as header values, then one numbered row per invoice plus a total
            // row.
            try
            {
                List<CellEntity> cellEntities = new List<CellEntity>();
                //报表时间
                #region 报表时间
                CellEntity cSRYears = new CellEntity() { ParameterName = "P_TZzsysfpdkqd_SKSSQS", CellDataType = DataType.CellValue };
                // The start and end of the tax period are each sent as one formatted string, with
                // spaces before the unit characters, instead of as separate year, month and day
                // parts.
                if (!string.IsNullOrEmpty(this.tbSSKSSJ.Text))
                    cSRYears.CellValue = Convert.ToDateTime(this.tbSSKSSJ.Text).ToString("yyyy 年MM 月dd");
                else
                    cSRYears.CellValue = " ";
                CellEntity cSREYears = new CellEntity() { ParameterName = "P_TZzsysfpdkqd_SKSSQE", CellDataType = DataType.CellValue };
                if (!string.IsNullOrEmpty(this.tbSSJSSJ.Text))
                    cSREYears.CellValue = Convert.ToDateTime(this.tbSSJSSJ.Text).ToString("yyyy 年MM 月dd");
                else
                    cSREYears.CellValue = " ";
                #endregion
                CellEntity ccnsrmc = new CellEntity { ParameterName = "P_TZzsysfpdkqd_NSRMC", CellDataType = DataType.CellValue };
                if (App.SelectedQYXX.QYMC != null)
                {
                    ccnsrmc.CellValue = App.SelectedQYXX.QYMC;
                }
                else
                {
                    ccnsrmc.CellValue = " ";
                }
                // The taxpayer number QYSH is sent alongside the name. Each is replaced by a space
                // when null.
                CellEntity ccnsrsbh = new CellEntity { ParameterName = "P_TZzsysfpdkqd_NSRSBH", CellDataType = DataType.CellValue };
                if (App.SelectedQYXX.QYSH != null)
                {
                    ccnsrsbh.CellValue = App.SelectedQYXX.QYSH;
                }
                else
                {
                    ccnsrsbh.CellValue = " ";
                }
                cellEntities.Add(cSRYears);
                cellEntities.Add(cSREYears);
                cellEntities.Add(ccnsrmc);
                cellEntities.Add(ccnsrsbh);

                //填充报表数据
                #region VATTransportInvoiceDeductionEntity
                var listZzsysfpdkqd = this.mdgVATTransportInvoiceDeduction.DataSource;
                DT_ZzsysfpdkqdbDataTable dtZzsysfpdkqd = new DT_ZzsysfpdkqdbDataTable();
                if (listZzsysfpdkqd.Count > 0)
                {
                    // XH numbers the detail rows from 1 in grid order; the total row reuses this
                    // column for the text 合计.
                    int num = 1;
                    foreach (var item in listZzsysfpdkqd)
                    {
                        var dr = dtZzsysfpdkqd.NewRow();
                        dr["XH"] = num;
                        dr["FPZL"] = item.InvoicesValue;
                        dr["FPDM"] = item.InvoiceCode;
                        dr["FPHM"] = item.InvoiceNumber;
                        // Invoice dates follow the same rule as the other date columns: an empty
                        // value stays empty, and any other text must parse as a date.
                        dr["KPRQ"] = string.IsNullOrEmpty(item.InvoiceDate) ? "" : Convert.ToDateTime(item.InvoiceDate).ToString("yyyy年MM月dd日");
                        dr["YSDWMC"] = item.TransportUnitName;
                        dr["YSDWNSRSBH"] = item.TaxpayerNumberTransportUnits;
                        dr["SWJMC"] = item.NameOfLocalTaxationBureau;
                        dr["SWJDM"] = item.LocalTaxationBureau;
                        dr["FPFS"] = item.TheInvoiceNumber;
                        dr["YFJE"] = item.FreightAmount;
                        dr["DKJE"] = item.OffsetTheFreightAmount;
                        dr["JXSE"] = item.InputTax;
                        dtZzsysfpdkqd.Rows.Add(dr);
                        num++;
                    }
                    // The total row is built only for a non-empty grid and is added last. The
                    // identifying columns get "--" and the invoice type column gets an empty
                    // string.
                    DataRow drX = dtZzsysfpdkqd.NewRow();
                    drX["XH"] = "合计";
                    drX["FPZL"] = "";
                    drX["FPDM"] = "--";
                    drX["FPHM"] = "--";
                    drX["KPRQ"] = "--";
                    drX["YSDWMC"] = "--";
                    drX["YSDWNSRSBH"] = "--";
                    drX["SWJMC"] = "--";
                    drX["SWJDM"] = "--";
                    // FPFS sums TheInvoiceNumber as a plain number with no N2 formatting, so items
                    // holding 2 and 3 give 5. The three money columns below get N2 strings
                    // instead. In every one of these sums, empty values count as 0 and non-numeric
                    // text throws.
                    drX["FPFS"] = listZzsysfpdkqd.Sum(p => Convert.ToDouble(string.IsNullOrEmpty(p.TheInvoiceNumber) ? 0 : Convert.ToDouble(p.TheInvoiceNumber)));
                    drX["YFJE"] = listZzsysfpdkqd.Sum(p => Convert.ToDouble(string.IsNullOrEmpty(p.FreightAmount) ? 0 : Convert.ToDouble(p.FreightAmount))).ToString("N2");
                    drX["DKJE"] = listZzsysfpdkqd.Sum(p => Convert.ToDouble(string.IsNullOrEmpty(p.OffsetTheFreightAmount) ? 0 : Convert.ToDouble(p.OffsetTheFreightAmount))).ToString("N2");
                    drX["JXSE"] = listZzsysfpdkqd.Sum(p => Convert.ToDouble(string.IsNullOrEmpty(p.InputTax) ? 0 : Convert.ToDouble(p.InputTax))).ToString("N2");
                    // BJ is assigned only on the total row; the detail rows leave it unset.
                    drX["BJ"] = "";
                    dtZzsysfpdkqd.Rows.Add(drX);
                    // Passed as DT_Zzsysfpdkqdb, and only when the grid has at least one row.
                    cellEntities.Add(new CellEntity() { CellValue = dtZzsysfpdkqd, CellDataType = DataType.DataTable, ParameterName = "DT_Zzsysfpdkqdb" });
                }
                #endregion
                listReport.Add("增值税运输发票抵扣清单", new PrintPreviewEntity() { ReportPath = "Mibeto.KJPT.Client.GeneralWindow.PrintWindow.RDLCReports.ReportZzsysfpdkqd.rdlc", CellEntities = cellEntities, ReportName = "增值税运输发票抵扣清单" });

                return listReport;
            }

            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
