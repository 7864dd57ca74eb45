/*
 * Builds print-preview entries for the VAT general report schedules from what the control
 * currently shows. Each FillReport method first loads its report definition into the shared
 * dReportStream cache, keyed by the report path. It then collects report parameters as CellEntity
 * objects from the period text boxes, the selected company and the schedule grids. Finally it adds
 * one PrintPreviewEntity under a fixed key to the dictionary the caller passed in, and returns
 * that same dictionary, so several calls on one dictionary accumulate entries. Both Schedule 1
 * methods use the key 附表一, so only one of them can run against a given dictionary without a
 * duplicate-key exception.
 */
using Mibeto.KJPT.Client.Commons;
using Mibeto.KJPT.Client.Server;
using Mibeto.KJPT.ClientBLL;
using Mibeto.KJPT.ClientEntity;
using Mibeto.KJPT.Client.ZZS.PrintWindow;
using Microsoft.Win32;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Data;

namespace Mibeto.KJPT.Client.Vat.GeneralReport
{
    public partial class VatReportControl : UserControl
    {
        /// <summary>
        /// Adds the 附表一 entry for the layout named ReportVAT_1_201805, filled from rdgVATSchedule1,
        /// and returns the caller's dictionary with that entry added. In all it produces 3 header
        /// parameters, 252 regular row parameters, 48 a/b/c parameters, 14 p4a parameters and one
        /// dataset table.
        /// </summary>
        private Dictionary<string, PrintPreviewEntity> FillReportVAT_1_2018(Dictionary<string, PrintPreviewEntity> listReport)
        {
            // Any exception is rethrown to the caller. Examples are a null grid cell in a ToString
            // branch or a duplicate key. listReport.Add is the last step, so a failure leaves the
            // dictionary unchanged, though dReportStream has already been updated by then.
            try
            {
                // This dotted resource-style name goes to the unqualified GetRdlc, unlike the
                // BaseDirectory file paths the other methods pass to PrintCommon.GetRdlc. The same
                // string is also the cache key and the entry's ReportPath.
                var PopupReportPath = "Mibeto.KJPT.Client.ZZS.PrintWindow.RDLCReports.ReportVAT_1_201805.rdlc";

                // The definition is reloaded on every call. Either a new cache entry is added or
                // the existing one is overwritten, so the cache holds the latest load for this
                // path.
                if (!dReportStream.ContainsKey(PopupReportPath))
                {
                    dReportStream.Add(PopupReportPath, GetRdlc(PopupReportPath));
                }
                else
                {
                    dReportStream[PopupReportPath] = GetRdlc(PopupReportPath);
                }

                // Parameter list handed to the preview. Each CellEntity pairs a report parameter
                // name with a value and its DataType; grid tables go in the same list with
                // DataType.DATATABLE.
                var cellEntities = new List<CellEntity>();
                //报表上对应参数的初始化
                var cell1 = new CellEntity();
                // Fixed font size, passed to the report as a string rather than a number.
                cell1.ParameterName = "P_FontSize";
                cell1.CellDataType = DataType.STRING;
                cell1.CellValue = "7pt";

                var cell51 = new CellEntity();
                cell51.ParameterName = "P_SKSSQ";
                cell51.CellDataType = DataType.STRING;
                // The guard tests tbSSSJ_Q and tbSSSJ_Z, while the text is read from
                // PeriodStartTextBox and PeriodEndTextBox. If either guarded box is empty,
                // CellValue is never assigned and keeps its default. Otherwise it reads start
                // text, then 至, then end text.
                if (!string.IsNullOrEmpty(tbSSSJ_Q.Text) && !string.IsNullOrEmpty(tbSSSJ_Z.Text))
                {
                    cell51.CellValue = PeriodStartTextBox.Text + "至" + PeriodEndTextBox.Text;
                }

                var cell52 = new CellEntity();
                cell52.ParameterName = "P_NSRMC";
                cell52.CellDataType = DataType.STRING;
                // App.SelectedQYXX itself must be non-null here. A null company name becomes a
                // single space, so P_NSRMC always carries a value.
                if (App.SelectedQYXX.QYMC != null)
                {
                    cell52.CellValue = App.SelectedQYXX.QYMC;
                }
                else
                {
                    cell52.CellValue = " ";
                }

                // The three header parameters are added before any grid-derived parameters.
                cellEntities.Add(cell1);
                cellEntities.Add(cell51);
                cellEntities.Add(cell52);

                // icol is the grid column key for each read and is always set to i + 1. Report
                // column i therefore comes from grid column i + 1; for example P_5_7 reads grid
                // column 8.
                int icol = 1;
                // Walks report rows 1 to 22. Row 3 is skipped here and emitted as the p4a
                // parameters after the loop. Rows 14 to 16 are handled together in one pass that
                // advances irow itself.
                for (int irow = 1; irow <= 22; irow++)
                {
                    if (irow != 3)
                    {
                        // Row 14 starts a three-row block. Rows 14, 15 and 16 get the suffixes a,
                        // b and c and use columns 3 to 18: 16 parameters each, 48 in all. They
                        // read grid columns 4 to 19 from the grid row with the same number.
                        if (irow == 14)
                        {
                            icol = 3;
                            for (int i = 3; i <= 18; i++)
                            {
                                CellEntity cell2 = new CellEntity();
                                cell2.ParameterName = "P_" + irow.ToString() + "_" + i.ToString() + "a";
                                cell2.CellDataType = DataType.STRING;
                                icol = i + 1;
                                // Convert.ToString yields an empty string for a null object, so an
                                // empty cell in rows 14 and 15 becomes an empty value instead of
                                // throwing.
                                cell2.CellValue = Convert.ToString(rdgVATSchedule1.GetCellValue(icol.ToString(), irow.ToString(), true));
                                if (cell2.CellValue == null)
                                    cell2.CellValue = "";
                                cellEntities.Add(cell2);
                            }
                            // Advancing irow inside the body moves to row 15. After the third
                            // block irow is 16, and the for-loop increment then takes it to 17, so
                            // rows 15 and 16 never reach the else branch.
                            irow++;
                            icol = 3;
                            for (int i = 3; i <= 18; i++)
                            {
                                CellEntity cell2 = new CellEntity();
                                cell2.ParameterName = "P_" + irow.ToString() + "_" + i.ToString() + "b";
                                cell2.CellDataType = DataType.STRING;
                                icol = i + 1;
                                cell2.CellValue = Convert.ToString(rdgVATSchedule1.GetCellValue(icol.ToString(), irow.ToString(), true));
                                if (cell2.CellValue == null)
                                    cell2.CellValue = "";
                                cellEntities.Add(cell2);
                            }
                            irow++;
                            icol = 3;
                            for (int i = 3; i <= 18; i++)
                            {
                                CellEntity cell2 = new CellEntity();
                                cell2.ParameterName = "P_" + irow.ToString() + "_" + i.ToString() + "c";
                                cell2.CellDataType = DataType.STRING;
                                icol = i + 1;
                                // Row 16 tests the raw value for null and then calls GetCellValue
                                // a second time to read it. A null cell becomes an empty string.
                                if (rdgVATSchedule1.GetCellValue(icol.ToString(), irow.ToString(), true) != null)
                                {
                                    cell2.CellValue = rdgVATSchedule1.GetCellValue(icol.ToString(), irow.ToString(), true).ToString();
                                }
                                else
                                {
                                    cell2.CellValue = "";
                                }

                                cellEntities.Add(cell2);
                            }
                        }
                        else
                        {
                            // All other rows use report columns 5 to 18, which is 14 parameters
                            // per row, reading grid columns 6 to 19. That covers 18 rows (1, 2, 4
                            // to 13 and 17 to 22), 252 parameters in total.
                            icol = 5;
                            for (int i = 5; i <= 18; i++)
                            {
                                // Rows 4 to 13 and 17 to 22 read the grid row with the same
                                // number, while rows 1 and 2 read grid rows 0 and 1. For example,
                                // P_4_5 reads column 6, row 4, and P_1_5 reads column 6, row 0.
                                // ToString is called on the raw value, so a null cell throws and
                                // the whole method fails.
                                if (irow > 3)
                                {
                                    CellEntity cell2 = new CellEntity();
                                    cell2.ParameterName = "P_" + irow.ToString() + "_" + i.ToString();
                                    cell2.CellDataType = DataType.STRING;
                                    icol = i + 1;
                                    cell2.CellValue = rdgVATSchedule1.GetCellValue(icol.ToString(), irow.ToString(), true).ToString();
                                    cellEntities.Add(cell2);
                                }
                                else
                                {
                                    CellEntity cell2 = new CellEntity();
                                    cell2.ParameterName = "P_" + irow.ToString() + "_" + i.ToString();
                                    cell2.CellDataType = DataType.STRING;
                                    icol = i + 1;
                                    cell2.CellValue = rdgVATSchedule1.GetCellValue(icol.ToString(), (irow - 1).ToString(), true).ToString();
                                    cellEntities.Add(cell2);
                                }
                            }
                        }
                    }
                }

                // Report row 3 is emitted as p4a5 through p4a18, reading grid row 3, columns 6 to
                // 19, with the same i + 1 shift. These names have no P_ prefix and no row
                // underscore. A null cell throws, as in the branch above.
                for (int i = 5; i < 19; i++)
                {
                    var cell4a = new CellEntity();
                    cell4a.ParameterName = "p4a" + i;
                    cell4a.CellDataType = DataType.STRING;
                    cell4a.CellValue = rdgVATSchedule1.GetCellValue((i + 1).ToString(), "3", true).ToString();
                    cellEntities.Add(cell4a);
                }

                // An empty typed table is still passed under DS_ReportVAT_1_201604, so the report
                // receives that dataset with no rows.
                var ds_ReportVAT_1_201604 = new dsPrintVAT.DS_ReportVAT_1_201604DataTable();

                cellEntities.Add(new CellEntity()
                {
                    CellValue = ds_ReportVAT_1_201604,
                    CellDataType = DataType.DATATABLE,
                    ParameterName = "DS_ReportVAT_1_201604"
                });

                // Dictionary.Add throws ArgumentException if 附表一 is already present, for example
                // when FillReportVAT_1_2016 has already filled this dictionary.
                listReport.Add("附表一", new PrintPreviewEntity()
                {
                    ReportPath = PopupReportPath,
                    CellEntities = cellEntities,
                    ReportName = "附表一"
                });
            }
            catch (Exception ex)
            { throw ex; }
            // Returns the same dictionary instance the caller supplied, now holding the new entry.
            return listReport;
        }

        /// <summary>
        /// Builds the 附表一 entry from the ReportVAT_1_201604.rdlc file under the application base
        /// directory. Compared with the 2018 method, row 3 is not skipped, there are no p4a
        /// parameters and no dataset table, and every report row reads the grid row one lower.
        /// </summary>
        private Dictionary<string, PrintPreviewEntity> FillReportVAT_1_2016(Dictionary<string, PrintPreviewEntity> listReport)
        {
            try
            {
                // The full file path resolves against AppDomain.CurrentDomain.BaseDirectory, not
                // the working directory. It doubles as the dReportStream key and the entry's
                // ReportPath.
                var PopupReportPath = AppDomain.CurrentDomain.BaseDirectory + "PrintWindow\\RDLCReports\\ReportVAT_1_201604.rdlc";

                // As in the 2018 method, the definition is reloaded and any cached value for this
                // path is replaced.
                if (!dReportStream.ContainsKey(PopupReportPath))
                {
                    dReportStream.Add(PopupReportPath, PrintCommon.GetRdlc(PopupReportPath));
                }
                else
                {
                    dReportStream[PopupReportPath] = PrintCommon.GetRdlc(PopupReportPath);
                }

                var cellEntities = new List<CellEntity>();
                //报表上对应参数的初始化
                var cell1 = new CellEntity();
                cell1.ParameterName = "P_FontSize";
                cell1.CellDataType = DataType.STRING;
                cell1.CellValue = "7pt";

                var cell51 = new CellEntity();
                cell51.ParameterName = "P_SKSSQ";
                cell51.CellDataType = DataType.STRING;
                // If either tbSSSJ_Q or tbSSSJ_Z is empty, P_SKSSQ keeps its default value.
                // Otherwise it is start text, 至, end text taken from the period boxes.
                if (!string.IsNullOrEmpty(tbSSSJ_Q.Text) && !string.IsNullOrEmpty(tbSSSJ_Z.Text))
                {
                    cell51.CellValue = PeriodStartTextBox.Text + "至" + PeriodEndTextBox.Text;
                }

                var cell52 = new CellEntity();
                cell52.ParameterName = "P_NSRMC";
                cell52.CellDataType = DataType.STRING;
                // A null company name is replaced by a single space, so the parameter is never
                // left unset.
                if (App.SelectedQYXX.QYMC != null)
                {
                    cell52.CellValue = App.SelectedQYXX.QYMC;
                }
                else
                {
                    cell52.CellValue = " ";
                }

                cellEntities.Add(cell1);
                cellEntities.Add(cell51);
                cellEntities.Add(cell52);
              
                int icol = 1;
                // Every report row r reads grid row r - 1. For example, P_1_5 reads column 6, row
                // 0, and P_22_18 reads column 19, row 21. This gives 266 regular parameters and 48
                // a/b/c parameters.
                for (int irow = 1; irow <= 22; irow++)
                {

                    // Rows 14, 15 and 16 become the a, b and c parameters for columns 3 to 18,
                    // read from grid rows 13, 14 and 15. irow is advanced twice inside, so the
                    // loop resumes at 17.
                    if (irow == 14)
                    {
                        icol = 3;
                        for (int i = 3; i <= 18; i++)
                        {
                            CellEntity cell2 = new CellEntity();
                            cell2.ParameterName = "P_" + irow.ToString() + "_" + i.ToString() + "a";
                            cell2.CellDataType = DataType.STRING;
                            icol = i + 1;
                            // Convert.ToString turns a null cell into an empty string in all three
                            // sub-rows here.
                            cell2.CellValue = Convert.ToString(rdgVATSchedule1.GetCellValue(icol.ToString(), (irow - 1).ToString(), true));
                            if (cell2.CellValue == null)
                                cell2.CellValue = "";
                            cellEntities.Add(cell2);
                        }
                        irow++;
                        icol = 3;
                        for (int i = 3; i <= 18; i++)
                        {
                            CellEntity cell2 = new CellEntity();
                            cell2.ParameterName = "P_" + irow.ToString() + "_" + i.ToString() + "b";
                            cell2.CellDataType = DataType.STRING;
                            icol = i + 1;
                            cell2.CellValue = Convert.ToString(rdgVATSchedule1.GetCellValue(icol.ToString(), (irow - 1).ToString(), true));
                            if (cell2.CellValue == null)
                                cell2.CellValue = "";
                            cellEntities.Add(cell2);
                        }
                        irow++;
                        icol = 3;
                        for (int i = 3; i <= 18; i++)
                        {
                            CellEntity cell2 = new CellEntity();
                            cell2.ParameterName = "P_" + irow.ToString() + "_" + i.ToString() + "c";
                            cell2.CellDataType = DataType.STRING;
                            icol = i + 1;
                            cell2.CellValue = Convert.ToString(rdgVATSchedule1.GetCellValue(icol.ToString(), (irow - 1).ToString(), true));
                            if (cell2.CellValue == null)
                                cell2.CellValue = "";
                            cellEntities.Add(cell2);
                        }
                    }
                    else
                    {
                        // Rows 1 to 13 and 17 to 22 give 14 parameters each from grid columns 6 to
                        // 19. ToString on a null cell throws and aborts the whole method.
                        icol = 5;
                        for (int i = 5; i <= 18; i++)
                        {
                            CellEntity cell2 = new CellEntity();
                            cell2.ParameterName = "P_" + irow.ToString() + "_" + i.ToString() ;
                            cell2.CellDataType = DataType.STRING;
                            icol = i + 1;
                            cell2.CellValue = rdgVATSchedule1.GetCellValue(icol.ToString(), (irow - 1).ToString(), true).ToString();
                            cellEntities.Add(cell2);
                        }
                    }
                }


                // Same key as the 2018 method, so adding both to one dictionary throws on the
                // second call.
                listReport.Add("附表一", new PrintPreviewEntity()
                {
                    ReportPath = PopupReportPath,
                    CellEntities = cellEntities,
                    ReportName = "附表一"
                });
            }
            catch (Exception ex)
            { throw ex; }
            return listReport;
        }

        /// <summary>
        /// Builds the 附表二 entry from ReportVAT_2.rdlc. The period start and end are split into
        /// year, month and day parameters, and the company name is added. Each of the four detail
        /// grids becomes a typed table only if it has rows. A one-row DataEWM table is always
        /// appended.
        /// </summary>
        private Dictionary<string, PrintPreviewEntity> FillReportVAT_2(Dictionary<string, PrintPreviewEntity> listReport)
        {
            try
            {
                // The BaseDirectory-relative path is both the cache key and the ReportPath, and
                // the definition is reloaded on every call.
                var PopupReportPath = AppDomain.CurrentDomain.BaseDirectory + "PrintWindow\\RDLCReports\\ReportVAT_2.rdlc";
                if (!dReportStream.ContainsKey(PopupReportPath))
                {
                    dReportStream.Add(PopupReportPath, PrintCommon.GetRdlc(PopupReportPath));
                }
                else
                {
                    dReportStream[PopupReportPath] = PrintCommon.GetRdlc(PopupReportPath);
                }
                var cellEntities = new List<CellEntity>();
                var cell1 = new CellEntity();
                cell1.ParameterName = "P_T2_YEARS";
                cell1.CellDataType = DataType.STRING;
                // Convert.ToDateTime parses with the current culture and re-parses the text for
                // each date part. Non-empty text that is not a date throws FormatException and
                // aborts the method. Empty text becomes a single space.
                if (!string.IsNullOrEmpty(PeriodStartTextBox.Text))
                {
                    cell1.CellValue = Convert.ToDateTime(PeriodStartTextBox.Text).Year.ToString();
                }
                else
                {
                    cell1.CellValue = " ";
                }
                var cell2 = new CellEntity();
                cell2.ParameterName = "P_T2_MONTHS";
                cell2.CellDataType = DataType.STRING;
                if (!string.IsNullOrEmpty(PeriodStartTextBox.Text))
                {
                    cell2.CellValue = Convert.ToDateTime(PeriodStartTextBox.Text).Month.ToString();
                }
                else
                {
                    cell2.CellValue = " ";
                }
                var cell3 = new CellEntity();
                cell3.ParameterName = "P_T2_DATES";
                cell3.CellDataType = DataType.STRING;
                if (!string.IsNullOrEmpty(PeriodStartTextBox.Text))
                {
                    cell3.CellValue = Convert.ToDateTime(PeriodStartTextBox.Text).Day.ToString();
                }
                else
                {
                    cell3.CellValue = " ";
                }
                var cell4 = new CellEntity();
                cell4.ParameterName = "P_T2_YEARE";
                cell4.CellDataType = DataType.STRING;
                // The end-date parts follow the same parse-or-space rule using PeriodEndTextBox.
                if (!string.IsNullOrEmpty(PeriodEndTextBox.Text))
                {
                    cell4.CellValue = Convert.ToDateTime(PeriodEndTextBox.Text).Year.ToString();
                }
                else
                {
                    cell4.CellValue = " ";
                }
                var cell5 = new CellEntity();
                cell5.ParameterName = "P_T2_MONTHE";
                cell5.CellDataType = DataType.STRING;
                if (!string.IsNullOrEmpty(PeriodEndTextBox.Text))
                {
                    cell5.CellValue = Convert.ToDateTime(PeriodEndTextBox.Text).Month.ToString();
                }
                else
                {
                    cell5.CellValue = " ";
                }
                var cell6 = new CellEntity();
                cell6.ParameterName = "P_T2_DATEE";
                cell6.CellDataType = DataType.STRING;
                // Unlike the other five date parts, P_T2_DATEE has no else branch. An empty end
                // date leaves its value unset rather than a space.
                if (!string.IsNullOrEmpty(PeriodEndTextBox.Text))
                {
                    cell6.CellValue = Convert.ToDateTime(PeriodEndTextBox.Text).Day.ToString();
                }
                var cell7 = new CellEntity();
                cell7.ParameterName = "P_T2_NSRMC";
                cell7.CellDataType = DataType.STRING;
                if (App.SelectedQYXX.QYMC != null)
                {
                    cell7.CellValue = App.SelectedQYXX.QYMC;
                }
                else
                {
                    cell7.CellValue = " ";
                }
                // The seven header parameters are added together once all of them are built.
                cellEntities.Add(cell1);
                cellEntities.Add(cell2);
                cellEntities.Add(cell3);
                cellEntities.Add(cell4);
                cellEntities.Add(cell5);
                cellEntities.Add(cell6);
                cellEntities.Add(cell7);

                // DataSource is enumerated with an explicit cast to VATSchedule2_MX1Entity in the
                // foreach, so an item of another type throws InvalidCastException.
                var rdgMX1 = rdgVATSchedule2_MX1.DataSource;
                var VATDoc2_1DataTable = new dsPrintVAT.VATDoc2_1DataTable();
                // When the grid has no rows, no VATDoc2_1 parameter is added at all, rather than
                // an empty table.
                if (rdgMX1.Count > 0)
                {
                    foreach (VATSchedule2_MX1Entity entity in rdgMX1)
                    {
                        DataRow row = VATDoc2_1DataTable.NewRow();
                        row["ProjectName"] = entity.Project;
                        row["BarTime"] = entity.ColumnNumber;
                        row["AdditionCopy"] = entity.Copies;
                        row["TheAmount"] = entity.Money;
                        row["TaxMoney"] = entity.TaxAmount;
                        VATDoc2_1DataTable.Rows.Add(row);
                    }
                    cellEntities.Add(new CellEntity()
                    {
                        CellValue = VATDoc2_1DataTable,
                        CellDataType = DataType.DATATABLE,
                        ParameterName = "VATDoc2_1"
                    });
                }
                

                // The second detail table is filled only with project, column number and tax
                // amount; AdditionCopy and TheAmount are not set.
                var rdgMX2 = rdgVATSchedule2_MX2.DataSource;
                var VATDoc2_2DataTable = new dsPrintVAT.VATDoc2_2DataTable();
                if (rdgMX2.Count > 0)
                {
                    foreach (VATSchedule2_MX2Entity entity in rdgMX2)
                    {
                        DataRow row = VATDoc2_2DataTable.NewRow();
                        row["ProjectName"] = entity.Project;
                        row["BarTime"] = entity.ColumnNumber;
                        row["TaxMoney"] = entity.TaxAmount;
                        VATDoc2_2DataTable.Rows.Add(row);
                    }
                    cellEntities.Add(new CellEntity()
                    {
                        CellValue = VATDoc2_2DataTable,
                        CellDataType = DataType.DATATABLE,
                        ParameterName = "VATDoc2_2"
                    });
                }

                // The third detail grid uses the same five-field mapping as the first and is added
                // only when it has rows.
                var rdgMX3 = rdgVATSchedule2_MX3.DataSource;
                var VATDoc2_3DataTable = new dsPrintVAT.VATDoc2_3DataTable();
                if (rdgMX3.Count > 0)
                {
                    foreach (VATSchedule2_MX3Entity entity in rdgMX3)
                    {
                        DataRow row = VATDoc2_3DataTable.NewRow();
                        row["ProjectName"] = entity.Project;
                        row["BarTime"] = entity.ColumnNumber;
                        row["AdditionCopy"] = entity.Copies;
                        row["TheAmount"] = entity.Money;
                        row["TaxMoney"] = entity.TaxAmount;
                        VATDoc2_3DataTable.Rows.Add(row);
                    }
                    cellEntities.Add(new CellEntity()
                    {
                        CellValue = VATDoc2_3DataTable,
                        CellDataType = DataType.DATATABLE,
                        ParameterName = "VATDoc2_3"
                    });
                }

                // The fourth detail grid follows the same five-field mapping and the same
                // rows-only rule.
                var rdgMX4 = rdgVATSchedule2_MX4.DataSource;
                var VATDoc2_4DataTable = new dsPrintVAT.VATDoc2_4DataTable();
                if (rdgMX4.Count > 0)
                {
                    foreach (VATSchedule2_MX4Entity entity in rdgMX4)
                    {
                        DataRow row = VATDoc2_4DataTable.NewRow();
                        row["ProjectName"] = entity.Project;
                        row["BarTime"] = entity.ColumnNumber;
                        row["AdditionCopy"] = entity.Copies;
                        row["TheAmount"] = entity.Money;
                        row["TaxMoney"] = entity.TaxAmount;
                        VATDoc2_4DataTable.Rows.Add(row);
                    }
                    cellEntities.Add(new CellEntity()
                    {
                        CellValue = VATDoc2_4DataTable,
                        CellDataType = DataType.DATATABLE,
                        ParameterName = "VATDoc2_4"
                    });
                }

                // The stream is created empty and never written. DataEWM therefore gets exactly
                // one row holding a zero-length byte array, and this table is added whatever the
                // grids contain.
                var stream = new MemoryStream();
                var EWM = new Client.Commons.PrintWindow.dsEWM.EWMDataTable();
                var EWMDataRow = EWM.NewRow();
                EWMDataRow["DataEWM"] = stream.ToArray();
                EWM.Rows.Add(EWMDataRow);
                cellEntities.Add(new CellEntity()
                {
                    CellValue = EWM,
                    CellDataType = DataType.DATATABLE,
                    ParameterName = "DataEWM"
                });
                // Added under 附表二. A second call on the same dictionary throws on the duplicate
                // key, and the catch passes that to the caller.
                listReport.Add("附表二", new PrintPreviewEntity()
                {
                    ReportPath = PopupReportPath,
                    CellEntities = cellEntities,
                    ReportName = "附表二"
                });
            }
            catch (Exception ex)
            { throw ex; }
            // Returns the caller's dictionary, unchanged if any earlier step threw.
            return listReport;
        }

        /// <summary>
        /// Builds the 附表三 entry from ReportVAT_3.rdlc. It uses the same date and company header as
        /// FillReportVAT_2, plus three parameters read from rdgVATSchedule3's titles, the VATDoc3
        /// detail table and the empty DataEWM table.
        /// </summary>
        private Dictionary<string, PrintPreviewEntity> FillReportVAT_3(Dictionary<string, PrintPreviewEntity> listReport)
        {
            try
            {
                var PopupReportPath = AppDomain.CurrentDomain.BaseDirectory + "PrintWindow\\RDLCReports\\ReportVAT_3.rdlc";
                if (!dReportStream.ContainsKey(PopupReportPath))
                {
                    dReportStream.Add(PopupReportPath, PrintCommon.GetRdlc(PopupReportPath));
                }
                else
                {
                    dReportStream[PopupReportPath] = PrintCommon.GetRdlc(PopupReportPath);
                }
                var cellEntities = new List<CellEntity>();
                var cell1 = new CellEntity();
                cell1.ParameterName = "P_T3_YEARS";
                cell1.CellDataType = DataType.STRING;
                // Same parse-or-space rule as in FillReportVAT_2: unparsable text throws
                // FormatException, and empty text becomes a space.
                if (!string.IsNullOrEmpty(PeriodStartTextBox.Text))
                {
                    cell1.CellValue = Convert.ToDateTime(PeriodStartTextBox.Text).Year.ToString();
                }
                else
                {
                    cell1.CellValue = " ";
                }
                var cell2 = new CellEntity();
                cell2.ParameterName = "P_T3_MONTHS";
                cell2.CellDataType = DataType.STRING;
                if (!string.IsNullOrEmpty(PeriodStartTextBox.Text))
                {
                    cell2.CellValue = Convert.ToDateTime(PeriodStartTextBox.Text).Month.ToString();
                }
                else
                {
                    cell2.CellValue = " ";
                }
                var cell3 = new CellEntity();
                cell3.ParameterName = "P_T3_DATES";
                cell3.CellDataType = DataType.STRING;
                if (!string.IsNullOrEmpty(PeriodStartTextBox.Text))
                {
                    cell3.CellValue = Convert.ToDateTime(PeriodStartTextBox.Text).Day.ToString();
                }
                else
                {
                    cell3.CellValue = " ";
                }
                var cell4 = new CellEntity();
                cell4.ParameterName = "P_T3_YEARE";
                cell4.CellDataType = DataType.STRING;
                if (!string.IsNullOrEmpty(PeriodEndTextBox.Text))
                {
                    cell4.CellValue = Convert.ToDateTime(PeriodEndTextBox.Text).Year.ToString();
                }
                else
                {
                    cell4.CellValue = " ";
                }
                var cell5 = new CellEntity();
                cell5.ParameterName = "P_T3_MONTHE";
                cell5.CellDataType = DataType.STRING;
                if (!string.IsNullOrEmpty(PeriodEndTextBox.Text))
                {
                    cell5.CellValue = Convert.ToDateTime(PeriodEndTextBox.Text).Month.ToString();
                }
                else
                {
                    cell5.CellValue = " ";
                }
                var cell6 = new CellEntity();
                cell6.ParameterName = "P_T3_DATEE";
                cell6.CellDataType = DataType.STRING;
                // As in FillReportVAT_2, P_T3_DATEE has no else branch, so an empty end date
                // leaves it unset.
                if (!string.IsNullOrEmpty(PeriodEndTextBox.Text))
                {
                    cell6.CellValue = Convert.ToDateTime(PeriodEndTextBox.Text).Day.ToString();
                }
                var cell7 = new CellEntity();
                cell7.ParameterName = "P_T3_NSRMC";
                cell7.CellDataType = DataType.STRING;
                if (App.SelectedQYXX.QYMC != null)
                {
                    cell7.CellValue = App.SelectedQYXX.QYMC;
                }
                else
                {
                    cell7.CellValue = " ";
                }
                
                // P_FBT wraps the title value at (3, 0) in full-width parentheses and appends 明细;
                // a title X gives （X明细）.
                var cell8 = new CellEntity();
                cell8.CellDataType = DataType.STRING;
                cell8.ParameterName = "P_FBT";
                cell8.CellValue = "（" + rdgVATSchedule3.GetTitleValue(3, 0, false) + "明细）";
                // cell8 to cell10 are added before the seven date and company parameters, so the
                // list order differs from FillReportVAT_2.
                cellEntities.Add(cell8);

                var cell9 = new CellEntity();
                cell9.CellDataType = DataType.STRING;
                cell9.ParameterName = "P_XMMC";
                cell9.CellValue =  rdgVATSchedule3.GetTitleValue(3, 0, false);
                cellEntities.Add(cell9);

                var cell10 = new CellEntity();
                cell10.CellDataType = DataType.STRING;
                cell10.ParameterName = "P_XMMCYE";
                // P_XMMCYE reads the title at (2, 0), while P_FBT and P_XMMC both read (3, 0).
                cell10.CellValue = rdgVATSchedule3.GetTitleValue(2, 0, false);
                cellEntities.Add(cell10);

                cellEntities.Add(cell1);
                cellEntities.Add(cell2);
                cellEntities.Add(cell3);
                cellEntities.Add(cell4);
                cellEntities.Add(cell5);
                cellEntities.Add(cell6);
                cellEntities.Add(cell7);

                // DataSource items are cast to VATSchedule3Entity in the foreach, and an empty
                // grid adds no VATDoc3 parameter.
                var rdgVS3 = rdgVATSchedule3.DataSource;
                var VATDoc3DataTable = new dsPrintVAT.VATDoc3DataTable();
                if (rdgVS3.Count > 0)
                {
                    foreach (VATSchedule3Entity entity in rdgVS3)
                    {
                        // Seven entity amounts map one-to-one onto the VATDoc3 columns, from
                        // Project to ProjectName through EndingBalance to EndMoney.
                        DataRow row = VATDoc3DataTable.NewRow();
                        row["ProjectName"] = entity.Project;
                        row["NoTaxMoney"] = entity.DutyFreeSales;
                        row["StartMoney"] = entity.InitialBalance;
                        row["NowMoney"] = entity.CurrentPeriod;
                        row["NowReduceMoney"] = entity.ThisAmountShallBeDeducted;
                        row["NowActualMoney"] = entity.TheActualAmountDeducted;
                        row["EndMoney"] = entity.EndingBalance;
                        VATDoc3DataTable.Rows.Add(row);
                    }
                    cellEntities.Add(new CellEntity()
                    {
                        CellValue = VATDoc3DataTable,
                        CellDataType = DataType.DATATABLE,
                        ParameterName = "VATDoc3"
                    });
                }

                // Same always-present DataEWM table with one zero-length byte array row as in
                // FillReportVAT_2.
                var stream = new MemoryStream();
                var EWM = new Client.Commons.PrintWindow.dsEWM.EWMDataTable();
                var EWMDataRow = EWM.NewRow();
                EWMDataRow["DataEWM"] = stream.ToArray();
                EWM.Rows.Add(EWMDataRow);
                cellEntities.Add(new CellEntity()
                {
                    CellValue = EWM,
                    CellDataType = DataType.DATATABLE,
                    ParameterName = "DataEWM"
                });


                // Added under 附表三. A duplicate key throws after dReportStream has already been
                // updated.
                listReport.Add("附表三", new PrintPreviewEntity()
                {
                    ReportPath = PopupReportPath,
                    CellEntities = cellEntities,
                    ReportName = "附表三"
                });
            }
            catch (Exception ex)
            { throw ex; }
            // Returns the same dictionary instance, now also holding the 附表三 entry.
            return listReport;
        }
    }
}
