/*
 * Builds the print-preview entries for the 附表二, 附表三 and 附表四 reports. Each builder loads its RDLC
 * template from PrintWindow\RDLCReports under the application base directory into the shared
 * dReportStream cache. It then turns window state into a list of CellEntity parameters: string
 * cells hold the year, month and day parsed from tbSSKSSJ and tbSSJSSJ plus App.SelectedQYXX.QYMC,
 * and DataTable cells hold rows copied from the schedule grids' DataSource lists into typed
 * dsPrintVAT tables. Each builder adds one PrintPreviewEntity, keyed by its report name, to the
 * dictionary it is given and returns that same dictionary. Because Dictionary.Add rejects
 * duplicate keys, each builder can run only once per dictionary, and only one of the two 附表三
 * builders can run for it.
 */
using Mibeto.KJPT.Client.Commons;
using Mibeto.KJPT.Client.ZZS.PrintWindow;
using Mibeto.KJPT.ClientEntity;
using Microsoft.Win32;
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;

namespace Mibeto.KJPT.Client.ZZS.ReportShowWindows
{
    public partial class VATYGZWindow : BaseWindow
    {
        #region 附表2
        /// <summary>
        /// Fills 附表二 from the window's date boxes, the selected QYXX record and the four
        /// mdgVATSchedule2_MX grids. The caller's dictionary is mutated in place and also returned.
        /// The only step that touches listReport is the final Add, so a failure anywhere before it
        /// leaves the dictionary unchanged.
        /// </summary>
        private Dictionary<string, PrintPreviewEntity> FillReportVAT_2(Dictionary<string, PrintPreviewEntity> listReport)
        {
            try
            {
                #region 报表模板
                // The template path is absolute, built from the executable's base directory. This
                // full string is both the dReportStream key and the ReportPath stored in the
                // preview entry, so the two must stay identical.
                string pathReportVAT_2 = AppDomain.CurrentDomain.BaseDirectory + @"PrintWindow\RDLCReports\ReportVAT_2.rdlc";
                // The template is reloaded through PrintCommon.GetRdlc on every call, whether or
                // not the path is already cached. The else branch swaps in the fresh stream under
                // the existing key instead of calling Add again, which would throw on a duplicate
                // key. This step runs before any parameter work, so a later exception still leaves
                // the refreshed stream in the cache.
                if (!dReportStream.ContainsKey(pathReportVAT_2))
                {
                    dReportStream.Add(pathReportVAT_2, PrintCommon.GetRdlc(pathReportVAT_2));
                }
                else
                {
                    dReportStream[pathReportVAT_2] = PrintCommon.GetRdlc(pathReportVAT_2);
                }
                #endregion

                #region 赋值

                // The order of this list is the order in which the parameters are handed to the
                // preview entry: the seven header strings first, then any detail tables.
                List<CellEntity> listCells = new List<CellEntity>();
                object dtTableHeader = dicReportData["TableHeader"];

                CellEntity cellP_T2_YEARS = new CellEntity();
                cellP_T2_YEARS.ParameterName = "P_T2_YEARS";
                cellP_T2_YEARS.CellDataType = DataType.String;
                // Only null or empty text gets the single-space placeholder. Any other text goes
                // to Convert.ToDateTime, so whitespace or an unparseable value throws
                // FormatException, which the catch rethrows to the caller.
                if (!string.IsNullOrEmpty(tbSSKSSJ.Text))
                {
                    // The parts come from int.ToString, so they are not zero-padded. Text parsed
                    // as the fifth day of the third month gives "3" for the month and "5" for the
                    // day, not "03" or "05". The text is parsed separately for each of the three
                    // cells.
                    cellP_T2_YEARS.CellValue = Convert.ToDateTime(tbSSKSSJ.Text).Year.ToString();
                }
                else { cellP_T2_YEARS.CellValue = " "; }

                CellEntity cellP_T2_MONTHS = new CellEntity();
                cellP_T2_MONTHS.ParameterName = "P_T2_MONTHS";
                cellP_T2_MONTHS.CellDataType = DataType.String;
                if (!string.IsNullOrEmpty(tbSSKSSJ.Text))
                {
                    cellP_T2_MONTHS.CellValue = Convert.ToDateTime(tbSSKSSJ.Text).Month.ToString();
                }
                else { cellP_T2_MONTHS.CellValue = " "; }

                CellEntity cellP_T2_DATES = new CellEntity();
                cellP_T2_DATES.ParameterName = "P_T2_DATES";
                cellP_T2_DATES.CellDataType = DataType.String;
                if (!string.IsNullOrEmpty(tbSSKSSJ.Text))
                {
                    cellP_T2_DATES.CellValue = Convert.ToDateTime(tbSSKSSJ.Text).Day.ToString();
                }
                else { cellP_T2_DATES.CellValue = " "; }

                // The three cells ending in E repeat the same year, month and day split for
                // tbSSJSSJ.
                CellEntity cellP_T2_YEARE = new CellEntity();
                cellP_T2_YEARE.ParameterName = "P_T2_YEARE";
                cellP_T2_YEARE.CellDataType = DataType.String;
                if (!string.IsNullOrEmpty(tbSSJSSJ.Text))
                {
                    cellP_T2_YEARE.CellValue = Convert.ToDateTime(tbSSJSSJ.Text).Year.ToString();
                }
                else { cellP_T2_YEARE.CellValue = " "; }

                CellEntity cellP_T2_MONTHE = new CellEntity();
                cellP_T2_MONTHE.ParameterName = "P_T2_MONTHE";
                cellP_T2_MONTHE.CellDataType = DataType.String;
                if (!string.IsNullOrEmpty(tbSSJSSJ.Text))
                {
                    cellP_T2_MONTHE.CellValue = Convert.ToDateTime(tbSSJSSJ.Text).Month.ToString();
                }
                else { cellP_T2_MONTHE.CellValue = " "; }

                CellEntity cellP_T2_DATEE = new CellEntity();
                cellP_T2_DATEE.ParameterName = "P_T2_DATEE";
                cellP_T2_DATEE.CellDataType = DataType.String;
                if (!string.IsNullOrEmpty(tbSSJSSJ.Text))
                {
                    cellP_T2_DATEE.CellValue = Convert.ToDateTime(tbSSJSSJ.Text).Day.ToString();
                }

                CellEntity cellP_T2_NSRMC = new CellEntity();
                cellP_T2_NSRMC.ParameterName = "P_T2_NSRMC";
                cellP_T2_NSRMC.CellDataType = DataType.String;
                // Only a null QYMC is replaced by a single space. An empty string is passed
                // through unchanged.
                if (App.SelectedQYXX.QYMC != null)
                {
                    cellP_T2_NSRMC.CellValue = App.SelectedQYXX.QYMC;
                }
                else { cellP_T2_NSRMC.CellValue = " "; }

                // The date cells were all created above but are added here in one block, start
                // parts first, then end parts, then the name.
                listCells.Add(cellP_T2_YEARS);
                listCells.Add(cellP_T2_MONTHS);
                listCells.Add(cellP_T2_DATES);
                listCells.Add(cellP_T2_YEARE);
                listCells.Add(cellP_T2_MONTHE);
                listCells.Add(cellP_T2_DATEE);
                listCells.Add(cellP_T2_NSRMC);

                // DataSource is read directly, so it must not be null or the Count check below
                // throws NullReferenceException.
                List<VATSchedule2_MX1Entity> MX1 = mdgVATSchedule2_MX1.DataSource;
                dsPrintVAT.VATDoc2_1DataTable dt1 = new dsPrintVAT.VATDoc2_1DataTable();
                // An empty grid adds no VATDoc2_1 parameter at all, rather than an empty table.
                // The preview therefore sees that data set as absent whenever the grid has no
                // rows.
                if (MX1.Count > 0)
                {
                    foreach (VATSchedule2_MX1Entity item in MX1)
                    {
                        DataRow row = dt1.NewRow();
                        // Each entity property is copied into the typed table's column of the
                        // given name. The column names must match the dsPrintVAT schema, or the
                        // indexer throws ArgumentException.
                        row["ProjectName"] = item.Project;
                        row["BarTime"] = item.ColumnNumber;
                        row["AdditionCopy"] = item.Copies;
                        row["TheAmount"] = item.Money;
                        row["TaxMoney"] = item.TaxAmount;
                        dt1.Rows.Add(row);
                    }
                    listCells.Add(new CellEntity { CellValue = dt1, CellDataType = DataType.DataTable, ParameterName = "VATDoc2_1" });
                }

                // This second detail grid fills only three columns: project, column number and tax
                // amount. Its other columns are left at their DataRow defaults.
                List<VATSchedule2_MX2Entity> MX2 = mdgVATSchedule2_MX2.DataSource;
                dsPrintVAT.VATDoc2_2DataTable dt2 = new dsPrintVAT.VATDoc2_2DataTable();
                if (MX2.Count > 0)
                {
                    foreach (VATSchedule2_MX2Entity item in MX2)
                    {
                        DataRow row = dt2.NewRow();
                        row["ProjectName"] = item.Project;
                        row["BarTime"] = item.ColumnNumber;
                        row["TaxMoney"] = item.TaxAmount;
                        dt2.Rows.Add(row);
                    }
                    listCells.Add(new CellEntity { CellValue = dt2, CellDataType = DataType.DataTable, ParameterName = "VATDoc2_2" });
                }

                // The third and fourth detail grids use the same five-column mapping as the first,
                // each into its own typed table and parameter name.
                List<VATSchedule2_MX3Entity> MX3 = mdgVATSchedule2_MX3.DataSource;
                dsPrintVAT.VATDoc2_3DataTable dt3 = new dsPrintVAT.VATDoc2_3DataTable();
                if (MX3.Count > 0)
                {
                    foreach (VATSchedule2_MX3Entity item in MX3)
                    {
                        DataRow row = dt3.NewRow();
                        row["ProjectName"] = item.Project;
                        row["BarTime"] = item.ColumnNumber;
                        row["AdditionCopy"] = item.Copies;
                        row["TheAmount"] = item.Money;
                        row["TaxMoney"] = item.TaxAmount;
                        dt3.Rows.Add(row);
                    }
                    listCells.Add(new CellEntity { CellValue = dt3, CellDataType = DataType.DataTable, ParameterName = "VATDoc2_3" });
                }

                List<VATSchedule2_MX4Entity> MX4 = mdgVATSchedule2_MX4.DataSource;
                dsPrintVAT.VATDoc2_4DataTable dt4 = new dsPrintVAT.VATDoc2_4DataTable();
                if (MX4.Count > 0)
                {
                    foreach (VATSchedule2_MX4Entity item in MX4)
                    {
                        DataRow row = dt4.NewRow();
                        row["ProjectName"] = item.Project;
                        row["BarTime"] = item.ColumnNumber;
                        row["AdditionCopy"] = item.Copies;
                        row["TheAmount"] = item.Money;
                        row["TaxMoney"] = item.TaxAmount;
                        dt4.Rows.Add(row);
                    }
                    listCells.Add(new CellEntity { CellValue = dt4, CellDataType = DataType.DataTable, ParameterName = "VATDoc2_4" });
                }

                // The key and ReportName are both 附表二. If the dictionary already holds that key,
                // Add throws ArgumentException and the exception propagates through the catch.
                listReport.Add("附表二", new PrintPreviewEntity { ReportPath = pathReportVAT_2, CellEntities = listCells, ReportName = "附表二" });

                #endregion
            }
            catch (Exception ex)
            {
                // Every failure, whether a date parse, a missing column or a duplicate key,
                // reaches the caller. None is swallowed here.
                throw ex;
            }
            return listReport;
        }
        #endregion
        #region 附表3
        /// <summary>
        /// Fills 附表三 from ReportVAT_3.rdlc and mdgVATSchedule3, following the same
        /// template-then-parameters sequence as 附表二, but with three extra title strings read from
        /// the grid.
        /// </summary>
        private Dictionary<string, PrintPreviewEntity> FillReportVAT_3(Dictionary<string, PrintPreviewEntity> listReport)
        {
            try
            {
                #region 报表模板
                // This path and cache key differ from the second 附表三 builder, so both templates
                // can be cached side by side even though they share a report key.
                string pathReportVAT_3 = AppDomain.CurrentDomain.BaseDirectory + @"PrintWindow\RDLCReports\ReportVAT_3.rdlc";
                if (!dReportStream.ContainsKey(pathReportVAT_3))
                {
                    dReportStream.Add(pathReportVAT_3, PrintCommon.GetRdlc(pathReportVAT_3));
                }
                else
                {
                    dReportStream[pathReportVAT_3] = PrintCommon.GetRdlc(pathReportVAT_3);
                }
                #endregion

                #region 赋值

                List<CellEntity> listCells = new List<CellEntity>();
                object dtTableHeader = dicReportData["TableHeader"];

                CellEntity cellP_T3_YEARS = new CellEntity();
                cellP_T3_YEARS.ParameterName = "P_T3_YEARS";
                cellP_T3_YEARS.CellDataType = DataType.String;
                // The date and name cells follow the same empty-text and parse rules as in 附表二.
                // Only the P_T3 parameter prefix differs.
                if (!string.IsNullOrEmpty(tbSSKSSJ.Text))
                {
                    cellP_T3_YEARS.CellValue = Convert.ToDateTime(tbSSKSSJ.Text).Year.ToString();
                }
                else { cellP_T3_YEARS.CellValue = " "; }

                CellEntity cellP_T3_MONTHS = new CellEntity();
                cellP_T3_MONTHS.ParameterName = "P_T3_MONTHS";
                cellP_T3_MONTHS.CellDataType = DataType.String;
                if (!string.IsNullOrEmpty(tbSSKSSJ.Text))
                {
                    cellP_T3_MONTHS.CellValue = Convert.ToDateTime(tbSSKSSJ.Text).Month.ToString();
                }
                else { cellP_T3_MONTHS.CellValue = " "; }

                CellEntity cellP_T3_DATES = new CellEntity();
                cellP_T3_DATES.ParameterName = "P_T3_DATES";
                cellP_T3_DATES.CellDataType = DataType.String;
                if (!string.IsNullOrEmpty(tbSSKSSJ.Text))
                {
                    cellP_T3_DATES.CellValue = Convert.ToDateTime(tbSSKSSJ.Text).Day.ToString();
                }
                else { cellP_T3_DATES.CellValue = " "; }

                CellEntity cellP_T3_YEARE = new CellEntity();
                cellP_T3_YEARE.ParameterName = "P_T3_YEARE";
                cellP_T3_YEARE.CellDataType = DataType.String;
                if (!string.IsNullOrEmpty(tbSSJSSJ.Text))
                {
                    cellP_T3_YEARE.CellValue = Convert.ToDateTime(tbSSJSSJ.Text).Year.ToString();
                }
                else { cellP_T3_YEARE.CellValue = " "; }

                CellEntity cellP_T3_MONTHE = new CellEntity();
                cellP_T3_MONTHE.ParameterName = "P_T3_MONTHE";
                cellP_T3_MONTHE.CellDataType = DataType.String;
                if (!string.IsNullOrEmpty(tbSSJSSJ.Text))
                {
                    cellP_T3_MONTHE.CellValue = Convert.ToDateTime(tbSSJSSJ.Text).Month.ToString();
                }
                else { cellP_T3_MONTHE.CellValue = " "; }

                CellEntity cellP_T3_DATEE = new CellEntity();
                cellP_T3_DATEE.ParameterName = "P_T3_DATEE";
                cellP_T3_DATEE.CellDataType = DataType.String;
                if (!string.IsNullOrEmpty(tbSSJSSJ.Text))
                {
                    cellP_T3_DATEE.CellValue = Convert.ToDateTime(tbSSJSSJ.Text).Day.ToString();
                }

                CellEntity cellP_T3_NSRMC = new CellEntity();
                cellP_T3_NSRMC.ParameterName = "P_T3_NSRMC";
                cellP_T3_NSRMC.CellDataType = DataType.String;
                if (App.SelectedQYXX.QYMC != null)
                {
                    cellP_T3_NSRMC.CellValue = App.SelectedQYXX.QYMC;
                }
                else { cellP_T3_NSRMC.CellValue = " "; }

                CellEntity cellFBT = new CellEntity();
                cellFBT.CellDataType = DataType.String;
                cellFBT.ParameterName = "P_FBT";
                // Because the right-hand operand is a string, the leading full-width character is
                // concatenated rather than added numerically. If GetTitleValue returns X, P_FBT
                // becomes "（X明细）".
                cellFBT.CellValue = '（' + mdgVATSchedule3.GetTitleValue(3, 0, false) + "明细）";
                listCells.Add(cellFBT);

                CellEntity cellP_XMMC = new CellEntity();
                cellP_XMMC.CellDataType = DataType.String;
                cellP_XMMC.ParameterName = "P_XMMC";
                // P_XMMC carries the same title text as P_FBT, without the wrapping.
                cellP_XMMC.CellValue = mdgVATSchedule3.GetTitleValue(3, 0, false);
                listCells.Add(cellP_XMMC);

                CellEntity cellP_XMMCYE = new CellEntity();
                cellP_XMMCYE.CellDataType = DataType.String;
                cellP_XMMCYE.ParameterName = "P_XMMCYE";
                // P_XMMCYE comes from a different GetTitleValue position, (2, 0) instead of (3,
                // 0).
                cellP_XMMCYE.CellValue = mdgVATSchedule3.GetTitleValue(2, 0, false);
                listCells.Add(cellP_XMMCYE);

                // Here the three title cells precede the date and name cells in the parameter
                // list.
                listCells.Add(cellP_T3_YEARS);
                listCells.Add(cellP_T3_MONTHS);
                listCells.Add(cellP_T3_DATES);
                listCells.Add(cellP_T3_YEARE);
                listCells.Add(cellP_T3_MONTHE);
                listCells.Add(cellP_T3_DATEE);
                listCells.Add(cellP_T3_NSRMC);

                // Seven amount columns are copied per row. ProjectName comes from Project, and
                // each money column comes from the matching balance or deduction property.
                List<VATSchedule3Entity> MX5 = mdgVATSchedule3.DataSource;
                dsPrintVAT.VATDoc3DataTable dt5 = new dsPrintVAT.VATDoc3DataTable();
                // As in 附表二, an empty grid produces no VATDoc3 parameter.
                if (MX5.Count > 0)
                {
                    foreach (VATSchedule3Entity item in MX5)
                    {
                        DataRow row = dt5.NewRow();
                        row["ProjectName"] = item.Project;
                        row["NoTaxMoney"] = item.DutyFreeSales;
                        row["StartMoney"] = item.InitialBalance;
                        row["NowMoney"] = item.CurrentPeriod;
                        row["NowReduceMoney"] = item.ThisAmountShallBeDeducted;
                        row["NowActualMoney"] = item.TheActualAmountDeducted;
                        row["EndMoney"] = item.EndingBalance;
                        dt5.Rows.Add(row);
                    }
                    listCells.Add(new CellEntity { CellValue = dt5, CellDataType = DataType.DataTable, ParameterName = "VATDoc3" });
                }

                // This uses the same 附表三 key as the second builder, so calling both on one
                // dictionary throws on the second Add.
                listReport.Add("附表三", new PrintPreviewEntity { ReportPath = pathReportVAT_3, CellEntities = listCells, ReportName = "附表三" });

                #endregion
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return listReport;
        }
        #endregion

        /// <summary>
        /// A second 附表三 builder that uses ReportVAT_3_201805.rdlc and fills positional columns L1
        /// to L8 from mdgVATSchedule3. It emits no title cells and always emits the table
        /// parameter.
        /// </summary>
        private Dictionary<string, PrintPreviewEntity> FillReportVAT_3_2018(Dictionary<string, PrintPreviewEntity> listReport)
        {
            try
            {
                #region 报表模板
                string pathReportVAT_3 = AppDomain.CurrentDomain.BaseDirectory + @"PrintWindow\RDLCReports\ReportVAT_3_201805.rdlc";
                if (!dReportStream.ContainsKey(pathReportVAT_3))
                {
                    dReportStream.Add(pathReportVAT_3, PrintCommon.GetRdlc(pathReportVAT_3));
                }
                else
                {
                    dReportStream[pathReportVAT_3] = PrintCommon.GetRdlc(pathReportVAT_3);
                }
                #endregion

                #region 赋值

                // Unlike the first 附表三 builder, this one does not read dicReportData or call
                // GetTitleValue. Only the seven date and name strings plus one table are passed.
                List<CellEntity> listCells = new List<CellEntity>();

                CellEntity cellP_T3_YEARS = new CellEntity();
                cellP_T3_YEARS.ParameterName = "P_T3_YEARS";
                cellP_T3_YEARS.CellDataType = DataType.String;
                if (!string.IsNullOrEmpty(tbSSKSSJ.Text))
                {
                    cellP_T3_YEARS.CellValue = Convert.ToDateTime(tbSSKSSJ.Text).Year.ToString();
                }
                else { cellP_T3_YEARS.CellValue = " "; }

                CellEntity cellP_T3_MONTHS = new CellEntity();
                cellP_T3_MONTHS.ParameterName = "P_T3_MONTHS";
                cellP_T3_MONTHS.CellDataType = DataType.String;
                if (!string.IsNullOrEmpty(tbSSKSSJ.Text))
                {
                    cellP_T3_MONTHS.CellValue = Convert.ToDateTime(tbSSKSSJ.Text).Month.ToString();
                }
                else { cellP_T3_MONTHS.CellValue = " "; }

                CellEntity cellP_T3_DATES = new CellEntity();
                cellP_T3_DATES.ParameterName = "P_T3_DATES";
                cellP_T3_DATES.CellDataType = DataType.String;
                if (!string.IsNullOrEmpty(tbSSKSSJ.Text))
                {
                    cellP_T3_DATES.CellValue = Convert.ToDateTime(tbSSKSSJ.Text).Day.ToString();
                }
                else { cellP_T3_DATES.CellValue = " "; }

                CellEntity cellP_T3_YEARE = new CellEntity();
                cellP_T3_YEARE.ParameterName = "P_T3_YEARE";
                cellP_T3_YEARE.CellDataType = DataType.String;
                if (!string.IsNullOrEmpty(tbSSJSSJ.Text))
                {
                    cellP_T3_YEARE.CellValue = Convert.ToDateTime(tbSSJSSJ.Text).Year.ToString();
                }
                else { cellP_T3_YEARE.CellValue = " "; }

                CellEntity cellP_T3_MONTHE = new CellEntity();
                cellP_T3_MONTHE.ParameterName = "P_T3_MONTHE";
                cellP_T3_MONTHE.CellDataType = DataType.String;
                if (!string.IsNullOrEmpty(tbSSJSSJ.Text))
                {
                    cellP_T3_MONTHE.CellValue = Convert.ToDateTime(tbSSJSSJ.Text).Month.ToString();
                }
                else { cellP_T3_MONTHE.CellValue = " "; }

                CellEntity cellP_T3_DATEE = new CellEntity();
                cellP_T3_DATEE.ParameterName = "P_T3_DATEE";
                cellP_T3_DATEE.CellDataType = DataType.String;
                if (!string.IsNullOrEmpty(tbSSJSSJ.Text))
                {
                    cellP_T3_DATEE.CellValue = Convert.ToDateTime(tbSSJSSJ.Text).Day.ToString();
                }

                CellEntity cellP_T3_NSRMC = new CellEntity();
                cellP_T3_NSRMC.ParameterName = "P_T3_NSRMC";
                cellP_T3_NSRMC.CellDataType = DataType.String;
                if (App.SelectedQYXX.QYMC != null)
                {
                    cellP_T3_NSRMC.CellValue = App.SelectedQYXX.QYMC;
                }
                else { cellP_T3_NSRMC.CellValue = " "; }



                listCells.Add(cellP_T3_YEARS);
                listCells.Add(cellP_T3_MONTHS);
                listCells.Add(cellP_T3_DATES);
                listCells.Add(cellP_T3_YEARE);
                listCells.Add(cellP_T3_MONTHE);
                listCells.Add(cellP_T3_DATEE);
                listCells.Add(cellP_T3_NSRMC);

                List<VATSchedule3Entity> MX5 = mdgVATSchedule3.DataSource;
                dsPrintVAT.VATDoc3_2018DataTableDataTable dt5 = new dsPrintVAT.VATDoc3_2018DataTableDataTable();
                // There is no Count guard here. An empty grid still yields the DataSet1 parameter,
                // with a table that has zero rows.
                for (int i = 0; i < MX5.Count; i++)
                {
                    DataRow row = dt5.NewRow();
                    row["L1"] = MX5[i].Project;
                    // L2 holds the entity ID, a column the first 附表三 builder does not print. L3 to
                    // L8 follow the same amount order as that builder's columns.
                    row["L2"] = MX5[i].ID;
                    row["L3"] = MX5[i].DutyFreeSales;
                    row["L4"] = MX5[i].InitialBalance;
                    row["L5"] = MX5[i].CurrentPeriod;
                    row["L6"] = MX5[i].ThisAmountShallBeDeducted;
                    row["L7"] = MX5[i].TheActualAmountDeducted;
                    row["L8"] = MX5[i].EndingBalance;
                    dt5.Rows.Add(row);
                }
                // Adding the freshly created table to a new DataSet makes ds1.Tables[0] that same
                // table object. A table already owned by another DataSet could not be added here.
                DataSet ds1 = new DataSet();
                ds1.Tables.Add(dt5);
                // The parameter name is DataSet1, not a table-specific name, so it has to match
                // the data set name inside this template.
                listCells.Add(new CellEntity { CellValue = ds1.Tables[0], CellDataType = DataType.DataTable, ParameterName = "DataSet1" });

                listReport.Add("附表三", new PrintPreviewEntity { ReportPath = pathReportVAT_3, CellEntities = listCells, ReportName = "附表三" });

                #endregion
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return listReport;
        }
        #region 附表四
        /// <summary>
        /// Fills 附表四 from ReportVAT_4.rdlc and mdgVATSchedule4, with the same header cells as the
        /// other builders and a numbered detail table.
        /// </summary>
        private Dictionary<string, PrintPreviewEntity> FillReportVAT_4(Dictionary<string, PrintPreviewEntity> listReport)
        {
            try
            {
                #region 报表模板
                // The cache refresh and key rules match the other builders. Only the template file
                // differs.
                string pathReportVAT_4 = AppDomain.CurrentDomain.BaseDirectory + @"PrintWindow\RDLCReports\ReportVAT_4.rdlc";
                if (!dReportStream.ContainsKey(pathReportVAT_4))
                {
                    dReportStream.Add(pathReportVAT_4, PrintCommon.GetRdlc(pathReportVAT_4));
                }
                else
                {
                    dReportStream[pathReportVAT_4] = PrintCommon.GetRdlc(pathReportVAT_4);
                }
                #endregion
                #region 赋值

                // This builder also skips dicReportData. Its parameters are only the P_T4 header
                // strings and the optional detail table.
                List<CellEntity> listCells = new List<CellEntity>();

                CellEntity cellP_T4_YEARS = new CellEntity();
                cellP_T4_YEARS.ParameterName = "P_T4_YEARS";
                cellP_T4_YEARS.CellDataType = DataType.String;
                if (!string.IsNullOrEmpty(tbSSKSSJ.Text))
                {
                    cellP_T4_YEARS.CellValue = Convert.ToDateTime(tbSSKSSJ.Text).Year.ToString();
                }
                else { cellP_T4_YEARS.CellValue = " "; }

                CellEntity cellP_T4_MONTHS = new CellEntity();
                cellP_T4_MONTHS.ParameterName = "P_T4_MONTHS";
                cellP_T4_MONTHS.CellDataType = DataType.String;
                if (!string.IsNullOrEmpty(tbSSKSSJ.Text))
                {
                    cellP_T4_MONTHS.CellValue = Convert.ToDateTime(tbSSKSSJ.Text).Month.ToString();
                }
                else { cellP_T4_MONTHS.CellValue = " "; }

                CellEntity cellP_T4_DATES = new CellEntity();
                cellP_T4_DATES.ParameterName = "P_T4_DATES";
                cellP_T4_DATES.CellDataType = DataType.String;
                if (!string.IsNullOrEmpty(tbSSKSSJ.Text))
                {
                    cellP_T4_DATES.CellValue = Convert.ToDateTime(tbSSKSSJ.Text).Day.ToString();
                }
                else { cellP_T4_DATES.CellValue = " "; }

                CellEntity cellP_T4_YEARE = new CellEntity();
                cellP_T4_YEARE.ParameterName = "P_T4_YEARE";
                cellP_T4_YEARE.CellDataType = DataType.String;
                if (!string.IsNullOrEmpty(tbSSJSSJ.Text))
                {
                    cellP_T4_YEARE.CellValue = Convert.ToDateTime(tbSSJSSJ.Text).Year.ToString();
                }
                else { cellP_T4_YEARE.CellValue = " "; }

                CellEntity cellP_T4_MONTHE = new CellEntity();
                cellP_T4_MONTHE.ParameterName = "P_T4_MONTHE";
                cellP_T4_MONTHE.CellDataType = DataType.String;
                if (!string.IsNullOrEmpty(tbSSJSSJ.Text))
                {
                    cellP_T4_MONTHE.CellValue = Convert.ToDateTime(tbSSJSSJ.Text).Month.ToString();
                }
                else { cellP_T4_MONTHE.CellValue = " "; }

                CellEntity cellP_T4_DATEE = new CellEntity();
                cellP_T4_DATEE.ParameterName = "P_T4_DATEE";
                cellP_T4_DATEE.CellDataType = DataType.String;
                if (!string.IsNullOrEmpty(tbSSJSSJ.Text))
                {
                    cellP_T4_DATEE.CellValue = Convert.ToDateTime(tbSSJSSJ.Text).Day.ToString();
                }

                CellEntity cellP_T4_NSRMC = new CellEntity();
                cellP_T4_NSRMC.ParameterName = "P_T4_NSRMC";
                cellP_T4_NSRMC.CellDataType = DataType.String;
                if (App.SelectedQYXX.QYMC != null)
                {
                    cellP_T4_NSRMC.CellValue = App.SelectedQYXX.QYMC;
                }
                else { cellP_T4_NSRMC.CellValue = " "; }

                listCells.Add(cellP_T4_YEARS);
                listCells.Add(cellP_T4_MONTHS);
                listCells.Add(cellP_T4_DATES);
                listCells.Add(cellP_T4_YEARE);
                listCells.Add(cellP_T4_MONTHE);
                listCells.Add(cellP_T4_DATEE);
                listCells.Add(cellP_T4_NSRMC);

                List<VATSchedule4Entity> MX6 = mdgVATSchedule4.DataSource;
                dsPrintVAT.DT_Zzsnssbb4DataTable dt6 = new dsPrintVAT.DT_Zzsnssbb4DataTable();
                // An empty grid adds no DT_Zzsnssbb4 parameter.
                if (MX6.Count > 0)
                {
                    // Row numbers are generated here rather than taken from the entity, and they
                    // follow the DataSource order. With three items, the Number column holds 1, 2
                    // and 3.
                    int count = 1;
                    foreach (VATSchedule4Entity item in MX6)
                    {
                        DataRow row = dt6.NewRow();
                        row["Number"] = count;
                        row["Project"] = item.Project;
                        row["StartMoney"] = item.InitialBalance;
                        row["NowMoney"] = item.CurrentPeriod;
                        row["NowReduceMoney"] = item.ThisAmountShallBeDeducted;
                        row["NowRealReduceMoney"] = item.TheActualAmountDeducted;
                        row["EndMoney"] = item.EndingBalance;
                        dt6.Rows.Add(row);
                        count++;
                    }
                    // The parameter name matches the typed table's name, DT_Zzsnssbb4.
                    listCells.Add(new CellEntity { CellValue = dt6, CellDataType = DataType.DataTable, ParameterName = "DT_Zzsnssbb4" });
                }


                // The 附表四 key must not already be present in the dictionary, or Add throws.
                listReport.Add("附表四", new PrintPreviewEntity { ReportPath = pathReportVAT_4, CellEntities = listCells, ReportName = "附表四" });

                #endregion
            }
            catch (Exception ex)
            {
                throw ex;
            }
            // The same dictionary instance comes back, now holding the 附表四 entry alongside
            // whatever the caller had already added.
            return listReport;
        }
        #endregion
    }
}
