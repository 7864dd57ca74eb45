/*
 * Builds print-preview input for VAT schedules one to four of the general-taxpayer return. Each
 * FillReportVAT method reads the period boxes tbSSKSSJ and tbSSJSSJ, the QYMC of App.SelectedQYXX
 * and the grid or grids for its schedule. It turns them into a list of CellEntity values and adds
 * one PrintPreviewEntity, keyed by the schedule's Chinese name, to the dictionary the caller
 * passes in. Every list opens with the same seven string parameters, the period start and end
 * split into year, month and day plus QYMC, and closes with a one-row EWMDataTable sent as
 * DataEWM. Between them, schedule one sends 300 single-cell string parameters, while schedules two
 * to four send typed DataTables built from grid rows. The methods read WPF controls, so they run
 * on the UI thread once the grids hold the values to print, and any exception inside them is
 * rethrown to the caller.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using Mibeto.KJPT.Client;
using Mibeto.KJPT.ClientBLL;
using Mibeto.KJPT.ClientBLL.WcfService;
using Mibeto.KJPT.ClientEntity;
using System.Data;
using System.IO;
using Mibeto.KJPT.Client.GeneralWindow;
using Mibeto.KJPT.Exceptions;
using Mibeto.KJPT.Client.GeneralWindow.PrintWindow;
using Mibeto.KJPT.Client.GeneralWindow.PrintWindow.dsEWM;
using Mibeto.KJPT.Client.GeneralWindow.PrintWindow.dsPrintVAT;

namespace Mibeto.KJPT.Client.UserControls.VATReportForGeneralTaxpayerUCs
{
    /// <summary>
    /// Interaction logic for VATReportForGeneralTaxpayer_201604_.xaml
    /// </summary>
    public partial class VATReportForGeneralTaxpayer_201604_ : UserControl
    {
        #region 201604到201604 for附表一
        /// <summary>
        /// Fills the 附表一 entry from rdgVATSchedule1. Unlike the other three methods it sends no
        /// table of rows: it reads individual grid cells by row and column and sends each one as
        /// its own string parameter. That gives 307 string cells in all, the seven headers plus 300
        /// grid values, followed by DataEWM.
        /// </summary>
        private Dictionary<string, PrintPreviewEntity> FillReportVAT_1_2010(Dictionary<string, PrintPreviewEntity> listReport)
        {
            
            try
            {
                List<CellEntity> listCell = new List<CellEntity>();

                #region 原始+备份数据源

                // Each of the three start-date parts parses tbSSKSSJ separately with
                // Convert.ToDateTime under the current culture. The parts come from int.ToString,
                // so they carry no leading zero: month 4 is sent as "4". Text that is not empty
                // but does not parse throws FormatException, which leaves the method through the
                // catch below.
                CellEntity cellEntity1 = new CellEntity();
                cellEntity1.ParameterName = "P_T1_YEARS";
                cellEntity1.CellDataType = DataType.StringData;
                if (!string.IsNullOrEmpty(tbSSKSSJ.Text))
                {
                    cellEntity1.CellValue = Convert.ToDateTime(tbSSKSSJ.Text).Year.ToString();

                }
                else
                {
                    // Blank period text yields a single space in place of the date part.
                    cellEntity1.CellValue = " ";
                }

                CellEntity cellEntity2 = new CellEntity();
                cellEntity2.ParameterName = "P_T1_MONTHS";
                cellEntity2.CellDataType = DataType.StringData;
                if (!string.IsNullOrEmpty(tbSSKSSJ.Text))
                {
                    cellEntity2.CellValue = Convert.ToDateTime(tbSSKSSJ.Text).Month.ToString();

                }
                else
                {
                    cellEntity2.CellValue = " ";
                }

                CellEntity cellEntity3 = new CellEntity();
                cellEntity3.ParameterName = "P_T1_DATES";
                cellEntity3.CellDataType = DataType.StringData;
                if (!string.IsNullOrEmpty(tbSSKSSJ.Text))
                {
                    cellEntity3.CellValue = Convert.ToDateTime(tbSSKSSJ.Text).Day.ToString();

                }
                else
                {
                    cellEntity3.CellValue = " ";
                }

                // The end-date parts repeat the same parsing on tbSSJSSJ, under the parameter
                // names that end in E.
                CellEntity cellEntity4 = new CellEntity();
                cellEntity4.ParameterName = "P_T1_YEARE";
                cellEntity4.CellDataType = DataType.StringData;
                if (!string.IsNullOrEmpty(tbSSJSSJ.Text))
                {
                    cellEntity4.CellValue = Convert.ToDateTime(tbSSJSSJ.Text).Year.ToString();
                }
                else
                {
                    cellEntity4.CellValue = " ";
                }

                CellEntity cellEntity5 = new CellEntity();
                cellEntity5.ParameterName = "P_T1_MONTHE";
                cellEntity5.CellDataType = DataType.StringData;
                if (!string.IsNullOrEmpty(tbSSJSSJ.Text))
                {
                    cellEntity5.CellValue = Convert.ToDateTime(tbSSJSSJ.Text).Month.ToString();
                }
                else
                {
                    cellEntity5.CellValue = " ";
                }

                CellEntity cellEntity6 = new CellEntity();
                cellEntity6.ParameterName = "P_T1_DATEE";
                cellEntity6.CellDataType = DataType.StringData;
                if (!string.IsNullOrEmpty(tbSSJSSJ.Text))
                {
                    cellEntity6.CellValue = Convert.ToDateTime(tbSSJSSJ.Text).Day.ToString();
                }

                CellEntity cellEntity7 = new CellEntity();
                cellEntity7.ParameterName = "P_T1_NSRMC";
                cellEntity7.CellDataType = DataType.StringData;
                // Only QYMC is tested for null; App.SelectedQYXX itself has to be set before this
                // method runs, or this line throws.
                if (App.SelectedQYXX.QYMC != null)
                {
                    cellEntity7.CellValue = App.SelectedQYXX.QYMC;
                }
                else
                {
                    cellEntity7.CellValue = " ";
                }

                // The header cells go into the list first and in this order, ahead of all grid
                // cells.
                listCell.Add(cellEntity1);
                listCell.Add(cellEntity2);
                listCell.Add(cellEntity3);
                listCell.Add(cellEntity4);
                listCell.Add(cellEntity5);
                listCell.Add(cellEntity6);
                listCell.Add(cellEntity7);

                var rowIndex = 1;

                // i walks the grid's columns. The column passed to GetCellValue is i - 1, so i = 1
                // reads column 0 and i = 21 reads column 20. Most columns produce parameters named
                // P_{i}_{j}, while the columns for i = 13 to 15 are handled together in the branch
                // below.
                for (int i = 1; i <= 21; i++)
                {
                    // When i reaches 13, this branch consumes three columns in one pass. It names
                    // them with the suffixes a, b and c and starts j at 3 instead of 5, so each of
                    // these columns yields 16 parameters instead of 14.
                    if (i == 13)
                    {
                        rowIndex = 3;
                        for (int j = 3; j <= 18; j++)
                        {
                            CellEntity tmpPara1 = new CellEntity();
                            tmpPara1.ParameterName = "P_" + i.ToString() + "_" + j.ToString() + "a";
                            tmpPara1.CellDataType = DataType.StringData;
                            // The grid row is always one more than j, so P_13_3a reads row 4 and
                            // P_13_18a reads row 19, both from column 12.
                            rowIndex = j + 1;
                            // GetCellValue returns a value that is turned into a string here. The
                            // third argument is true in every call in this method.
                            tmpPara1.CellValue = rdgVATSchedule1.GetCellValue(rowIndex.ToString(), (i - 1).ToString(), true).ToString();
                            if (tmpPara1.CellValue == null)
                            {
                                tmpPara1.CellValue = "";
                            }
                            listCell.Add(tmpPara1);
                        }
                        // Advancing i inside the loop moves on to the next column, i = 14 (grid
                        // column 13), for the b block. The for statement's own increment still
                        // runs after the branch ends.
                        i++;
                        rowIndex = 3;
                        for (int j = 3; j <= 18; j++)
                        {
                            CellEntity tmpPara1 = new CellEntity();
                            tmpPara1.ParameterName = "P_" + i.ToString() + "_" + j.ToString() + "b";
                            tmpPara1.CellDataType = DataType.StringData;
                            rowIndex = j + 1;
                            tmpPara1.CellValue = rdgVATSchedule1.GetCellValue(rowIndex.ToString(), (i - 1).ToString(), true).ToString();
                            if (tmpPara1.CellValue == null)
                            {
                                tmpPara1.CellValue = "";
                            }
                            listCell.Add(tmpPara1);
                        }
                        // This is the third block: i = 15, grid column 14, suffix c. When the for
                        // statement then increments i, it becomes 16, so columns 14 and 15 are
                        // never reached by the else branch. Any change to the loop bound or to the
                        // 13 test has to keep these three manual increments in step.
                        i++;
                        rowIndex = 3;
                        for (int j = 3; j <= 18; j++)
                        {
                            CellEntity tmpPara1 = new CellEntity();
                            tmpPara1.ParameterName = "P_" + i.ToString() + "_" + j.ToString() + "c";
                            tmpPara1.CellDataType = DataType.StringData;
                            rowIndex = j + 1;
                            tmpPara1.CellValue = rdgVATSchedule1.GetCellValue(rowIndex.ToString(), (i - 1).ToString(), true).ToString();
                            if (tmpPara1.CellValue == null)
                            {
                                tmpPara1.CellValue = "";
                            }
                            listCell.Add(tmpPara1);
                        }
                    }
                    else
                    {
                        //原始列差5
                        rowIndex = 5;
                        // For every other column, j runs from 5 to 18, giving 14 parameters each.
                        // For example, i = 1, j = 5 produces P_1_5 from row 6, column 0, and i =
                        // 21, j = 18 produces P_21_18 from row 19, column 20. Eighteen columns
                        // take this path, which yields 252 cells; the a, b and c blocks add 48.
                        for (int j = 5; j <= 18; j++)
                        {
                            CellEntity tmpPara1 = new CellEntity();
                            tmpPara1.ParameterName = "P_" + i.ToString() + "_" + j.ToString();
                            tmpPara1.CellDataType = DataType.StringData;
                            rowIndex = j + 1;
                            tmpPara1.CellValue = rdgVATSchedule1.GetCellValue(rowIndex.ToString(), (i - 1).ToString(), true).ToString();
                            listCell.Add(tmpPara1);
                        }
                    }
                }

                // Builds a one-row EWMDataTable holding the stream's bytes in its DataEWM column.
                // The same steps close every method in this file.
                MemoryStream ms = new MemoryStream();
                EWMDataTable dt = new EWMDataTable();
                DataRow dr = dt.NewRow();
                dr["DataEWM"] = ms.ToArray();
                dt.Rows.Add(dr);

                // The table is sent as a DataTableData cell named DataEWM and is added last, after
                // every string parameter.
                listCell.Add(new CellEntity() { CellValue = dt, CellDataType = DataType.DataTableData, ParameterName = "DataEWM" });

                // Dictionary.Add throws ArgumentException if 附表一 is already a key, so this method
                // can fill a given dictionary only once.
                listReport.Add("附表一", new PrintPreviewEntity()
                {
                    ReportPath = "Mibeto.KJPT.Client.GeneralWindow.PrintWindow.RDLCReports.ReportVAT_1_2014_10_1.rdlc",
                    CellEntities = listCell,
                    ReportName = "附表一"
                });

                #endregion

                // The same dictionary instance is returned, so callers may chain the Fill methods
                // or ignore the return value.
                return listReport;
            }
            catch (Exception ee)
            {
                // Any failure, from date parsing to a grid lookup, reaches the caller. The
                // dictionary is touched only by the Add above, so a failure leaves no partial
                // entry behind.
                throw ee;
            }
        }
        #endregion

        #region 201604到NoNow for附表二

        /// <summary>
        /// Fills 附表二 from four detail grids, rdgVATSchedule2_MX1 to rdgVATSchedule2_MX4. Each grid
        /// is copied into its own typed DataTable, sent under the names VATDoc2_1 to VATDoc2_4.
        /// </summary>
        private Dictionary<string, PrintPreviewEntity> FillReportVAT_2(Dictionary<string, PrintPreviewEntity> listReport)
        {
            try
            {
                List<CellEntity> listCell = new List<CellEntity>();

                #region 原始+备份数据源

                // Builds the same seven header cells as schedule one, with the P_T2_ prefix and
                // the same handling of blank or unparseable period text.
                CellEntity cellEntity1 = new CellEntity();
                cellEntity1.ParameterName = "P_T2_YEARS";
                cellEntity1.CellDataType = DataType.StringData;
                if (!string.IsNullOrEmpty(tbSSKSSJ.Text))
                {
                    cellEntity1.CellValue = Convert.ToDateTime(tbSSKSSJ.Text).Year.ToString();

                }
                else
                {
                    cellEntity1.CellValue = " ";
                }

                CellEntity cellEntity2 = new CellEntity();
                cellEntity2.ParameterName = "P_T2_MONTHS";
                cellEntity2.CellDataType = DataType.StringData;
                if (!string.IsNullOrEmpty(tbSSKSSJ.Text))
                {
                    cellEntity2.CellValue = Convert.ToDateTime(tbSSKSSJ.Text).Month.ToString();

                }
                else
                {
                    cellEntity2.CellValue = " ";
                }

                CellEntity cellEntity3 = new CellEntity();
                cellEntity3.ParameterName = "P_T2_DATES";
                cellEntity3.CellDataType = DataType.StringData;
                if (!string.IsNullOrEmpty(tbSSKSSJ.Text))
                {
                    cellEntity3.CellValue = Convert.ToDateTime(tbSSKSSJ.Text).Day.ToString();

                }
                else
                {
                    cellEntity3.CellValue = " ";
                }

                CellEntity cellEntity4 = new CellEntity();
                cellEntity4.ParameterName = "P_T2_YEARE";
                cellEntity4.CellDataType = DataType.StringData;
                if (!string.IsNullOrEmpty(tbSSJSSJ.Text))
                {
                    cellEntity4.CellValue = Convert.ToDateTime(tbSSJSSJ.Text).Year.ToString();
                }
                else
                {
                    cellEntity4.CellValue = " ";
                }

                CellEntity cellEntity5 = new CellEntity();
                cellEntity5.ParameterName = "P_T2_MONTHE";
                cellEntity5.CellDataType = DataType.StringData;
                if (!string.IsNullOrEmpty(tbSSJSSJ.Text))
                {
                    cellEntity5.CellValue = Convert.ToDateTime(tbSSJSSJ.Text).Month.ToString();
                }
                else
                {
                    cellEntity5.CellValue = " ";
                }

                CellEntity cellEntity6 = new CellEntity();
                cellEntity6.ParameterName = "P_T2_DATEE";
                cellEntity6.CellDataType = DataType.StringData;
                if (!string.IsNullOrEmpty(tbSSJSSJ.Text))
                {
                    cellEntity6.CellValue = Convert.ToDateTime(tbSSJSSJ.Text).Day.ToString();
                }

                CellEntity cellEntity7 = new CellEntity();
                cellEntity7.ParameterName = "P_T2_NSRMC";
                cellEntity7.CellDataType = DataType.StringData;
                if (App.SelectedQYXX.QYMC != null)
                {
                    cellEntity7.CellValue = App.SelectedQYXX.QYMC;
                }
                else
                {
                    cellEntity7.CellValue = " ";
                }

                listCell.Add(cellEntity1);
                listCell.Add(cellEntity2);
                listCell.Add(cellEntity3);
                listCell.Add(cellEntity4);
                listCell.Add(cellEntity5);
                listCell.Add(cellEntity6);
                listCell.Add(cellEntity7);

                // Each entity becomes one row, in the grid's order. Project, ColumnNumber, Copies,
                // Money and TaxAmount map to ProjectName, BarTime, AdditionCopy, TheAmount and
                // TaxMoney.
                List<VATSchedule2_MX1Entity> dataSourceMX1 = rdgVATSchedule2_MX1.DataSource;
                VATDoc2_1DataTable dataTableMX1 = new VATDoc2_1DataTable();
                // The table cell is added only when the grid has rows; an empty grid leaves no
                // VATDoc2_1 entry in the list. DataSource has to be non-null, since Count is read
                // directly.
                if (dataSourceMX1.Count > 0)
                {
                    foreach (var item in dataSourceMX1)
                    {
                        DataRow rowMX1 = dataTableMX1.NewRow();
                        rowMX1["ProjectName"] = item.Project;
                        rowMX1["BarTime"] = item.ColumnNumber;
                        rowMX1["AdditionCopy"] = item.Copies;
                        rowMX1["TheAmount"] = item.Money;
                        rowMX1["TaxMoney"] = item.TaxAmount;
                        dataTableMX1.Rows.Add(rowMX1);
                    }
                    listCell.Add(new CellEntity()
                    {
                        CellValue = dataTableMX1,
                        CellDataType = DataType.DataTableData,
                        ParameterName = "VATDoc2_1"
                    });
                }

                // The second detail grid fills only ProjectName, BarTime and TaxMoney;
                // AdditionCopy and TheAmount are not set here.
                List<VATSchedule2_MX2Entity> dataSourceMX2 = rdgVATSchedule2_MX2.DataSource;
                VATDoc2_2DataTable dataTableMX2 = new VATDoc2_2DataTable();
                if (dataSourceMX2.Count > 0)
                {
                    foreach (var item in dataSourceMX2)
                    {
                        DataRow rowMX2 = dataTableMX2.NewRow();
                        rowMX2["ProjectName"] = item.Project;
                        rowMX2["BarTime"] = item.ColumnNumber;
                        rowMX2["TaxMoney"] = item.TaxAmount;
                        dataTableMX2.Rows.Add(rowMX2);
                    }
                    listCell.Add(new CellEntity()
                    {
                        CellValue = dataTableMX2,
                        CellDataType = DataType.DataTableData,
                        ParameterName = "VATDoc2_2"
                    });
                }

                // The third detail grid uses the same five-column mapping as the first and is sent
                // as VATDoc2_3 only when it has rows.
                List<VATSchedule2_MX3Entity> dataSourceMX3 = rdgVATSchedule2_MX3.DataSource;
                VATDoc2_3DataTable dataTableMX3 = new VATDoc2_3DataTable();
                if (dataSourceMX3.Count > 0)
                {
                    foreach (var item in dataSourceMX3)
                    {
                        DataRow rowMX3 = dataTableMX3.NewRow();
                        rowMX3["ProjectName"] = item.Project;
                        rowMX3["BarTime"] = item.ColumnNumber;
                        rowMX3["AdditionCopy"] = item.Copies;
                        rowMX3["TheAmount"] = item.Money;
                        rowMX3["TaxMoney"] = item.TaxAmount;
                        dataTableMX3.Rows.Add(rowMX3);
                    }
                    listCell.Add(new CellEntity()
                    {
                        CellValue = dataTableMX3,
                        CellDataType = DataType.DataTableData,
                        ParameterName = "VATDoc2_3"
                    });
                }

                // The fourth detail grid repeats the five-column mapping, sent as VATDoc2_4 under
                // the same non-empty rule.
                List<VATSchedule2_MX4Entity> dataSourceMX4 = rdgVATSchedule2_MX4.DataSource;
                VATDoc2_4DataTable dataTableMX4 = new VATDoc2_4DataTable();
                if (dataSourceMX4.Count > 0)
                {
                    foreach (var item in dataSourceMX4)
                    {
                        DataRow rowMX4 = dataTableMX4.NewRow();
                        rowMX4["ProjectName"] = item.Project;
                        rowMX4["BarTime"] = item.ColumnNumber;
                        rowMX4["AdditionCopy"] = item.Copies;
                        rowMX4["TheAmount"] = item.Money;
                        rowMX4["TaxMoney"] = item.TaxAmount;
                        dataTableMX4.Rows.Add(rowMX4);
                    }
                    listCell.Add(new CellEntity()
                    {
                        CellValue = dataTableMX4,
                        CellDataType = DataType.DataTableData,
                        ParameterName = "VATDoc2_4"
                    });
                }

                // Adds the DataEWM table as in schedule one, after whichever detail tables were
                // present.
                MemoryStream ms = new MemoryStream();
                EWMDataTable dt = new EWMDataTable();
                DataRow dr = dt.NewRow();
                dr["DataEWM"] = ms.ToArray();
                dt.Rows.Add(dr);

                listCell.Add(new CellEntity() { CellValue = dt, CellDataType = DataType.DataTableData, ParameterName = "DataEWM" });

                // Keyed 附表二 with the ReportVAT_2 layout; a second call on the same dictionary
                // throws.
                listReport.Add("附表二", new PrintPreviewEntity()
                {
                    ReportPath = "Mibeto.KJPT.Client.GeneralWindow.PrintWindow.RDLCReports.ReportVAT_2.rdlc",
                    CellEntities = listCell,
                    ReportName = "附表二"
                });

                #endregion

                return listReport;
            }
            catch (Exception ee)
            {
                throw ee;
            }
        }
        #endregion

        #region 201604到NoNow for附表三

        /// <summary>
        /// Fills 附表三 from the single grid rdgVATSchedule3, sent as one VATDoc3 table after the
        /// header cells.
        /// </summary>
        private Dictionary<string, PrintPreviewEntity> FillReportVAT_3(Dictionary<string, PrintPreviewEntity> listReport)
        {
            try
            {
                List<CellEntity> listCell = new List<CellEntity>();

                #region 原始+备份数据源

                // The header cells use the P_T3_ prefix and are otherwise built as in the methods
                // above.
                CellEntity cellEntity1 = new CellEntity();
                cellEntity1.ParameterName = "P_T3_YEARS";
                cellEntity1.CellDataType = DataType.StringData;
                if (!string.IsNullOrEmpty(tbSSKSSJ.Text))
                {
                    cellEntity1.CellValue = Convert.ToDateTime(tbSSKSSJ.Text).Year.ToString();

                }
                else
                {
                    cellEntity1.CellValue = " ";
                }

                CellEntity cellEntity2 = new CellEntity();
                cellEntity2.ParameterName = "P_T3_MONTHS";
                cellEntity2.CellDataType = DataType.StringData;
                if (!string.IsNullOrEmpty(tbSSKSSJ.Text))
                {
                    cellEntity2.CellValue = Convert.ToDateTime(tbSSKSSJ.Text).Month.ToString();

                }
                else
                {
                    cellEntity2.CellValue = " ";
                }

                CellEntity cellEntity3 = new CellEntity();
                cellEntity3.ParameterName = "P_T3_DATES";
                cellEntity3.CellDataType = DataType.StringData;
                if (!string.IsNullOrEmpty(tbSSKSSJ.Text))
                {
                    cellEntity3.CellValue = Convert.ToDateTime(tbSSKSSJ.Text).Day.ToString();

                }
                else
                {
                    cellEntity3.CellValue = " ";
                }

                CellEntity cellEntity4 = new CellEntity();
                cellEntity4.ParameterName = "P_T3_YEARE";
                cellEntity4.CellDataType = DataType.StringData;
                if (!string.IsNullOrEmpty(tbSSJSSJ.Text))
                {
                    cellEntity4.CellValue = Convert.ToDateTime(tbSSJSSJ.Text).Year.ToString();
                }
                else
                {
                    cellEntity4.CellValue = " ";
                }

                CellEntity cellEntity5 = new CellEntity();
                cellEntity5.ParameterName = "P_T3_MONTHE";
                cellEntity5.CellDataType = DataType.StringData;
                if (!string.IsNullOrEmpty(tbSSJSSJ.Text))
                {
                    cellEntity5.CellValue = Convert.ToDateTime(tbSSJSSJ.Text).Month.ToString();
                }
                else
                {
                    cellEntity5.CellValue = " ";
                }

                CellEntity cellEntity6 = new CellEntity();
                cellEntity6.ParameterName = "P_T3_DATEE";
                cellEntity6.CellDataType = DataType.StringData;
                if (!string.IsNullOrEmpty(tbSSJSSJ.Text))
                {
                    cellEntity6.CellValue = Convert.ToDateTime(tbSSJSSJ.Text).Day.ToString();
                }

                CellEntity cellEntity7 = new CellEntity();
                cellEntity7.ParameterName = "P_T3_NSRMC";
                cellEntity7.CellDataType = DataType.StringData;
                if (App.SelectedQYXX.QYMC != null)
                {
                    cellEntity7.CellValue = App.SelectedQYXX.QYMC;
                }
                else
                {
                    cellEntity7.CellValue = " ";
                }

                listCell.Add(cellEntity1);
                listCell.Add(cellEntity2);
                listCell.Add(cellEntity3);
                listCell.Add(cellEntity4);
                listCell.Add(cellEntity5);
                listCell.Add(cellEntity6);
                listCell.Add(cellEntity7);

                // Each grid entity maps to one VATDoc3 row. Project, DutyFreeSales,
                // InitialBalance, CurrentPeriod, ThisAmountShallBeDeducted,
                // TheActualAmountDeducted and EndingBalance go to ProjectName, NoTaxMoney,
                // StartMoney, NowMoney, NowReduceMoney, NowActualMoney and EndMoney.
                List<VATSchedule3Entity> dataSource = rdgVATSchedule3.DataSource;
                VATDoc3DataTable dataTable = new VATDoc3DataTable();
                // As with schedule two, an empty grid adds no VATDoc3 cell at all.
                if (dataSource.Count > 0)
                {
                    foreach (var item in dataSource)
                    {
                        DataRow row = dataTable.NewRow();
                        row["ProjectName"] = item.Project;
                        row["NoTaxMoney"] = item.DutyFreeSales;
                        row["StartMoney"] = item.InitialBalance;
                        row["NowMoney"] = item.CurrentPeriod;
                        row["NowReduceMoney"] = item.ThisAmountShallBeDeducted;
                        row["NowActualMoney"] = item.TheActualAmountDeducted;
                        row["EndMoney"] = item.EndingBalance;
                        dataTable.Rows.Add(row);
                    }
                    listCell.Add(new CellEntity()
                    {
                        CellValue = dataTable,
                        CellDataType = DataType.DataTableData,
                        ParameterName = "VATDoc3"
                    });
                }

                // Adds the DataEWM table, built the same way as in the other schedules.
                MemoryStream ms = new MemoryStream();
                EWMDataTable dt = new EWMDataTable();
                DataRow dr = dt.NewRow();
                dr["DataEWM"] = ms.ToArray();
                dt.Rows.Add(dr);

                listCell.Add(new CellEntity() { CellValue = dt, CellDataType = DataType.DataTableData, ParameterName = "DataEWM" });

                // Stored under 附表三 with the ReportVAT_3 layout; Dictionary.Add rejects a repeated
                // key.
                listReport.Add("附表三", new PrintPreviewEntity()
                {
                    ReportPath = "Mibeto.KJPT.Client.GeneralWindow.PrintWindow.RDLCReports.ReportVAT_3.rdlc",
                    CellEntities = listCell,
                    ReportName = "附表三"
                });

                #endregion

                return listReport;
            }
            catch (Exception ee)
            {
                throw ee;
            }
        }
        #endregion

        #region 201604到NoNow for附表四

        /// <summary>
        /// Fills 附表四 from rdgVATSchedule4 as a DT_Zzsnssbb4 table. It adds a running row number
        /// that the schedule-three table does not have.
        /// </summary>
        private Dictionary<string, PrintPreviewEntity> FillReportVAT_4(Dictionary<string, PrintPreviewEntity> listReport)
        {
            try
            {
                List<CellEntity> listCell = new List<CellEntity>();

                #region 原始+备份数据源

                // The header cells use the P_T4_ prefix and are built exactly as in the other
                // three methods.
                CellEntity cellEntity1 = new CellEntity();
                cellEntity1.ParameterName = "P_T4_YEARS";
                cellEntity1.CellDataType = DataType.StringData;
                if (!string.IsNullOrEmpty(tbSSKSSJ.Text))
                {
                    cellEntity1.CellValue = Convert.ToDateTime(tbSSKSSJ.Text).Year.ToString();

                }
                else
                {
                    cellEntity1.CellValue = " ";
                }

                CellEntity cellEntity2 = new CellEntity();
                cellEntity2.ParameterName = "P_T4_MONTHS";
                cellEntity2.CellDataType = DataType.StringData;
                if (!string.IsNullOrEmpty(tbSSKSSJ.Text))
                {
                    cellEntity2.CellValue = Convert.ToDateTime(tbSSKSSJ.Text).Month.ToString();

                }
                else
                {
                    cellEntity2.CellValue = " ";
                }

                CellEntity cellEntity3 = new CellEntity();
                cellEntity3.ParameterName = "P_T4_DATES";
                cellEntity3.CellDataType = DataType.StringData;
                if (!string.IsNullOrEmpty(tbSSKSSJ.Text))
                {
                    cellEntity3.CellValue = Convert.ToDateTime(tbSSKSSJ.Text).Day.ToString();

                }
                else
                {
                    cellEntity3.CellValue = " ";
                }

                CellEntity cellEntity4 = new CellEntity();
                cellEntity4.ParameterName = "P_T4_YEARE";
                cellEntity4.CellDataType = DataType.StringData;
                if (!string.IsNullOrEmpty(tbSSJSSJ.Text))
                {
                    cellEntity4.CellValue = Convert.ToDateTime(tbSSJSSJ.Text).Year.ToString();
                }
                else
                {
                    cellEntity4.CellValue = " ";
                }

                CellEntity cellEntity5 = new CellEntity();
                cellEntity5.ParameterName = "P_T4_MONTHE";
                cellEntity5.CellDataType = DataType.StringData;
                if (!string.IsNullOrEmpty(tbSSJSSJ.Text))
                {
                    cellEntity5.CellValue = Convert.ToDateTime(tbSSJSSJ.Text).Month.ToString();
                }
                else
                {
                    cellEntity5.CellValue = " ";
                }

                CellEntity cellEntity6 = new CellEntity();
                cellEntity6.ParameterName = "P_T4_DATEE";
                cellEntity6.CellDataType = DataType.StringData;
                if (!string.IsNullOrEmpty(tbSSJSSJ.Text))
                {
                    cellEntity6.CellValue = Convert.ToDateTime(tbSSJSSJ.Text).Day.ToString();
                }

                CellEntity cellEntity7 = new CellEntity();
                cellEntity7.ParameterName = "P_T4_NSRMC";
                cellEntity7.CellDataType = DataType.StringData;
                if (App.SelectedQYXX.QYMC != null)
                {
                    cellEntity7.CellValue = App.SelectedQYXX.QYMC;
                }
                else
                {
                    cellEntity7.CellValue = " ";
                }

                listCell.Add(cellEntity1);
                listCell.Add(cellEntity2);
                listCell.Add(cellEntity3);
                listCell.Add(cellEntity4);
                listCell.Add(cellEntity5);
                listCell.Add(cellEntity6);
                listCell.Add(cellEntity7);

                // The mapping matches schedule three's balance columns, except that Project keeps
                // its name and the actual deduction goes to NowRealReduceMoney. There is no
                // duty-free sales column.
                List<VATSchedule4Entity> dataSource = rdgVATSchedule4.DataSource;
                DT_Zzsnssbb4DataTable dataTable = new DT_Zzsnssbb4DataTable();
                if (dataSource.Count > 0)
                {
                    // Number starts at 1 and follows the grid's order, so three entities become
                    // rows numbered 1, 2 and 3. The value is counted here and not read from the
                    // entity.
                    int number = 1;
                    foreach (var item in dataSource)
                    {
                        DataRow row = dataTable.NewRow();
                        row["Number"] = number;
                        row["Project"] = item.Project;
                        row["StartMoney"] = item.InitialBalance;
                        row["NowMoney"] = item.CurrentPeriod;
                        row["NowReduceMoney"] = item.ThisAmountShallBeDeducted;
                        row["NowRealReduceMoney"] = item.TheActualAmountDeducted;
                        row["EndMoney"] = item.EndingBalance;
                        dataTable.Rows.Add(row);
                        number++;
                    }
                    listCell.Add(new CellEntity()
                    {
                        CellValue = dataTable,
                        CellDataType = DataType.DataTableData,
                        ParameterName = "DT_Zzsnssbb4"
                    });
                }

                // Adds the DataEWM table last, as in every other schedule.
                MemoryStream ms = new MemoryStream();
                EWMDataTable dt = new EWMDataTable();
                DataRow dr = dt.NewRow();
                dr["DataEWM"] = ms.ToArray();
                dt.Rows.Add(dr);

                listCell.Add(new CellEntity() { CellValue = dt, CellDataType = DataType.DataTableData, ParameterName = "DataEWM" });

                // Keyed 附表四 with the ReportVAT_4 layout; the dictionary must not already hold this
                // key.
                listReport.Add("附表四", new PrintPreviewEntity()
                {
                    ReportPath = "Mibeto.KJPT.Client.GeneralWindow.PrintWindow.RDLCReports.ReportVAT_4.rdlc",
                    CellEntities = listCell,
                    ReportName = "附表四"
                });

                #endregion

                return listReport;
            }
            catch (Exception ee)
            {
                // Rethrows to the caller; no entry has been added when this runs.
                throw ee;
            }
        }
        #endregion   
    }
}
