/*
 * Builds the print-preview inputs for schedules one to four of the VAT return. Each FillReportVAT
 * method reads the period text boxes, App.SelectedQYXX.QYMC and one or more grids of this control.
 * It turns them into a list of CellEntity values: string parameters plus DataSet-typed tables. It
 * wraps that list in a PrintPreviewEntity, adds it under a fixed key to the caller's dictionary
 * and returns the same dictionary. The methods share only the control's fields and
 * App.SelectedQYXX, so they can run in any order, but each only once per dictionary, because
 * Dictionary.Add throws on a repeated key.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using Mibeto.KJPT.ClientBLL;
using FabTab;
using Mibeto.KJPT.ClientEntity;
using System.ServiceModel;
using System.Windows.Media.Animation;
using QRCode = ThoughtWorks.QRCode.Codec.QRCodeEncoder;
using Mibeto.KJPT.Exceptions;
using NPOI;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;
using NPOI.XSSF.UserModel;
using System.Windows.Controls.Primitives;
using System.IO;
using Microsoft.Reporting.WinForms;
using ThoughtWorks.QRCode.Codec;
using System.Windows.Markup;
using Mibeto.KJPT.Client.GeneralWindow.PrintWindow;
namespace Mibeto.KJPT.Client
{
    /// <summary>
    /// 增值税一般纳税人申报
    /// </summary>
    public partial class VATReportForGeneralTaxpayer : UserControl
    {

        #region 附表一:增值税纳税申报表(一般纳税人适用)2010

        /// <summary>
        ///打印报表附表一
        /// </summary>
        private Dictionary<string, PrintPreviewEntity> FillReportVAT_1_2010(Dictionary<string, PrintPreviewEntity> listReport)
        {
            // The returned dictionary is the one passed in, with one entry added under 附表一. Its
            // list holds, in order, seven header strings, 300 grid values and the DataEWM table.
            // Any exception raised while building it reaches the caller through the catch below.
            try
            {
                List<CellEntity> listCell = new List<CellEntity>();

                //申报期起（年）
                CellEntity VAT_1_YearsCell = new CellEntity();
                // The start-date cells each parse tbSSKSSJ again with Convert.ToDateTime, which
                // uses the current culture. Text such as 2014-10-01 yields "2014", "10" and "1",
                // because the int parts are not zero-padded.
                VAT_1_YearsCell.ParameterName = "P_T1_YEARS";
                VAT_1_YearsCell.CellDataType = DataType.String;
                // Empty text gives a single space rather than an empty string. Non-empty text that
                // cannot be parsed as a date throws a FormatException.
                if (!string.IsNullOrEmpty(tbSSKSSJ.Text))
                {
                    VAT_1_YearsCell.CellValue = Convert.ToDateTime(tbSSKSSJ.Text).Year.ToString();
                }
                else VAT_1_YearsCell.CellValue = " ";

                //申报期起（月）
                CellEntity VAT_1_MonthsCell = new CellEntity();
                VAT_1_MonthsCell.ParameterName = "P_T1_MONTHS";
                VAT_1_MonthsCell.CellDataType = DataType.String;
                if (!string.IsNullOrEmpty(tbSSKSSJ.Text))
                {
                    VAT_1_MonthsCell.CellValue = Convert.ToDateTime(tbSSKSSJ.Text).Month.ToString();
                }
                else VAT_1_MonthsCell.CellValue = " ";

                //申报期起（日期）
                CellEntity VAT_1_DatesCell = new CellEntity();
                VAT_1_DatesCell.ParameterName = "P_T1_DATES";
                VAT_1_DatesCell.CellDataType = DataType.String;
                if (!string.IsNullOrEmpty(tbSSKSSJ.Text))
                {
                    VAT_1_DatesCell.CellValue = Convert.ToDateTime(tbSSKSSJ.Text).Day.ToString();
                }
                else VAT_1_DatesCell.CellValue = " ";

                //申报期止（年）
                CellEntity VAT_1_YearECell = new CellEntity();
                VAT_1_YearECell.ParameterName = "P_T1_YEARE";
                VAT_1_YearECell.CellDataType = DataType.String;
                // The end-date parts come from tbSSJSSJ in the same way as the start-date parts.
                if (!string.IsNullOrEmpty(tbSSJSSJ.Text))
                {
                    VAT_1_YearECell.CellValue = Convert.ToDateTime(tbSSJSSJ.Text).Year.ToString();
                }
                else VAT_1_YearECell.CellValue = " ";

                //申报期止（月）
                CellEntity VAT_1_MonthECell = new CellEntity();
                VAT_1_MonthECell.ParameterName = "P_T1_MONTHE";
                VAT_1_MonthECell.CellDataType = DataType.String;
                if (!string.IsNullOrEmpty(tbSSJSSJ.Text))
                {
                    VAT_1_MonthECell.CellValue = Convert.ToDateTime(tbSSJSSJ.Text).Month.ToString();
                }
                else VAT_1_MonthECell.CellValue = " ";

                //申报期止（日期）
                CellEntity VAT_1_DateECell = new CellEntity();
                VAT_1_DateECell.ParameterName = "P_T1_DATEE";
                VAT_1_DateECell.CellDataType = DataType.String;
                // This cell has no else branch, so with empty tbSSJSSJ no value is assigned to it
                // here.
                if (!string.IsNullOrEmpty(tbSSJSSJ.Text))
                {
                    VAT_1_DateECell.CellValue = Convert.ToDateTime(tbSSJSSJ.Text).Day.ToString();
                }

                //纳税人名称
                CellEntity VAT_1_NSRMCCell = new CellEntity();
                VAT_1_NSRMCCell.ParameterName = "P_T1_NSRMC";
                VAT_1_NSRMCCell.CellDataType = DataType.String;
                // App.SelectedQYXX must be set before this runs. A null company name becomes a
                // single space.
                if (App.SelectedQYXX.QYMC != null)
                {
                    VAT_1_NSRMCCell.CellValue = App.SelectedQYXX.QYMC;
                }
                else VAT_1_NSRMCCell.CellValue = " ";
                // These seven Add calls fix the header cells at the head of listCell, in start,
                // end, name order, ahead of every grid value.
                listCell.Add(VAT_1_YearsCell);
                listCell.Add(VAT_1_MonthsCell);
                listCell.Add(VAT_1_DatesCell);
                listCell.Add(VAT_1_YearECell);
                listCell.Add(VAT_1_MonthECell);
                listCell.Add(VAT_1_DateECell);
                listCell.Add(VAT_1_NSRMCCell);

                // Index i is the printed column number, and i - 1 is the column passed to
                // GetCellValue, whose row argument is j + 1. Most columns take j from 5 to 18,
                // that is grid rows 6 to 19, as P_i_j. For example, i = 1, j = 5 reads row "6",
                // column "0" into P_1_5.
                int RowNumber = 1;
                for (int i = 1; i <= 21; i++)
                {
                    // Column 13 starts a block of three columns, 13, 14 and 15, that also read j =
                    // 3 and 4, i.e. grid rows 4 and 5, and carry the suffixes a, b and c. Counting
                    // all columns gives 18 ordinary columns of 14 cells plus 3 of 16, so 300
                    // cells.
                    if (i == 13)
                    {
                        RowNumber = 3;
                        for (int j = 3; j <= 18; j++)
                        {
                            CellEntity _Cell_a = new CellEntity();

                            // For example, i = 13, j = 3 gives P_13_3a, read from grid row "4",
                            // column "12".
                            _Cell_a.ParameterName = "P_" + i.ToString() + "_" + j.ToString() + "a";
                            _Cell_a.CellDataType = DataType.String;
                            RowNumber = j + 1;
                            // Row and column indexes are passed to GetCellValue as strings, with
                            // the flag true, and the result is stored as text.
                            _Cell_a.CellValue = rdgVATSchedule1.GetCellValue(RowNumber.ToString(), (i - 1).ToString(), true).ToString();
                            if (_Cell_a.CellValue == null)
                                _Cell_a.CellValue = "";
                            listCell.Add(_Cell_a);
                        }

                        // Advancing i inside the block moves to column 14 for the b values,
                        // restarting at j = 3.
                        i++;
                        RowNumber = 3;

                        for (int j = 3; j <= 18; j++)
                        {
                            CellEntity _Cell_b = new CellEntity();
                            _Cell_b.ParameterName = "P_" + i.ToString() + "_" + j.ToString() + "b";
                            _Cell_b.CellDataType = DataType.String;
                            RowNumber = j + 1;
                            _Cell_b.CellValue = rdgVATSchedule1.GetCellValue(RowNumber.ToString(), (i - 1).ToString(), true).ToString();
                            if (_Cell_b.CellValue == null)
                                _Cell_b.CellValue = "";
                            listCell.Add(_Cell_b);
                        }


                        // This moves to column 15 for the c values. When the block ends, i is 15
                        // and the for increment takes it to 16, so columns 14 and 15 are never
                        // read again by the else branch.
                        i++;
                        RowNumber = 3;
                        for (int j = 3; j <= 18; j++)
                        {
                            CellEntity _Cell_c = new CellEntity();
                            _Cell_c.ParameterName = "P_" + i.ToString() + "_" + j.ToString() + "c";
                            _Cell_c.CellDataType = DataType.String;
                            RowNumber = j + 1;
                            _Cell_c.CellValue = rdgVATSchedule1.GetCellValue(RowNumber.ToString(), (i - 1).ToString(), true).ToString();
                            if (_Cell_c.CellValue == null)
                                _Cell_c.CellValue = "";
                            listCell.Add(_Cell_c);
                        }

                    }
                    else
                    {
                        // Ordinary columns skip j = 3 and 4, so their parameters run from P_i_5 to
                        // P_i_18 with no suffix. The last one, P_21_18, reads grid row "19",
                        // column "20".
                        RowNumber = 5;
                        for (int j = 5; j <= 18; j++)
                        {
                            CellEntity _Cell = new CellEntity();
                            _Cell.ParameterName = "P_" + i.ToString() + "_" + j.ToString();
                            _Cell.CellDataType = DataType.String;
                            RowNumber = j + 1;
                            _Cell.CellValue = rdgVATSchedule1.GetCellValue(RowNumber.ToString(), (i - 1).ToString(), true).ToString();

                            // Cells are appended column by column, with all rows of one column
                            // before the next.
                            listCell.Add(_Cell);
                        }
                    }
                }

                //生成二维码信息
                MemoryStream qrCodeMS = new MemoryStream();

                //创建EWM数据表
                dsEWM.EWMDataTable EWMDataTable = new dsEWM.EWMDataTable();
                // The DataEWM table gets one row, whose DataEWM column holds the bytes qrCodeMS
                // contains at this point.
                var EWMDataRow = EWMDataTable.NewRow();
                EWMDataRow["DataEWM"] = qrCodeMS.ToArray();

                EWMDataTable.Rows.Add(EWMDataRow);
                // The table goes in as a DataSet-typed cell named DataEWM, after the grid values,
                // as in the other three schedules.
                listCell.Add(new CellEntity { CellValue = EWMDataTable, CellDataType = Mibeto.KJPT.ClientEntity.DataType.DataSet, ParameterName = "DataEWM" });

                // The key and ReportName are both 附表一, and ReportPath is a dotted name under the
                // PrintWindow.RDLCReports namespace. Add throws ArgumentException if the
                // dictionary already holds this key.
                listReport.Add("附表一", new PrintPreviewEntity { ReportPath = "Mibeto.KJPT.Client.GeneralWindow.PrintWindow.RDLCReports.ReportVAT_1_2014_10_1.rdlc", CellEntities = listCell, ReportName = "附表一" });
                return listReport;
            }
            catch (Exception ee)
            {
                // This rethrows what was caught, such as a FormatException from date parsing or a
                // null reference from App.SelectedQYXX or a grid.
                throw ee;
            }
        }
        #endregion

        #region 附表二

        /// <summary>
        /// 打印报表附表二
        /// </summary>
        private Dictionary<string, PrintPreviewEntity> FillReportVAT_2(Dictionary<string, PrintPreviewEntity> listReport)
        {
            // This builds 附表二 from the same seven header values, renamed with a P_T2_ prefix, plus
            // up to four detail tables copied from the MX1 to MX4 grids, then the DataEWM table.
            try
            {
                List<CellEntity> listCell = new List<CellEntity>();

                //申报期起（年）
                CellEntity VAT_2_YearsCell = new CellEntity();
                VAT_2_YearsCell.ParameterName = "P_T2_YEARS";
                VAT_2_YearsCell.CellDataType = DataType.String;
                // Parsing works as in schedule one: empty text gives " ", and unparsable text
                // throws.
                if (!string.IsNullOrEmpty(tbSSKSSJ.Text))
                {
                    VAT_2_YearsCell.CellValue = Convert.ToDateTime(tbSSKSSJ.Text).Year.ToString();
                }
                else VAT_2_YearsCell.CellValue = " ";

                //申报期起（月）
                CellEntity VAT_2_MonthsCell = new CellEntity();
                VAT_2_MonthsCell.ParameterName = "P_T2_MONTHS";
                VAT_2_MonthsCell.CellDataType = DataType.String;
                if (!string.IsNullOrEmpty(tbSSKSSJ.Text))
                {
                    VAT_2_MonthsCell.CellValue = Convert.ToDateTime(tbSSKSSJ.Text).Month.ToString();
                }
                else VAT_2_MonthsCell.CellValue = " ";

                //申报期起（日期）
                CellEntity VAT_2_DatesCell = new CellEntity();
                VAT_2_DatesCell.ParameterName = "P_T2_DATES";
                VAT_2_DatesCell.CellDataType = DataType.String;
                if (!string.IsNullOrEmpty(tbSSKSSJ.Text))
                {
                    VAT_2_DatesCell.CellValue = Convert.ToDateTime(tbSSKSSJ.Text).Day.ToString();
                }
                else VAT_2_DatesCell.CellValue = " ";

                //申报期止（年）
                CellEntity VAT_2_YearECell = new CellEntity();
                VAT_2_YearECell.ParameterName = "P_T2_YEARE";
                VAT_2_YearECell.CellDataType = DataType.String;
                // The end-date parts come from tbSSJSSJ. Its day cell below again has no else
                // branch for empty text.
                if (!string.IsNullOrEmpty(tbSSJSSJ.Text))
                {
                    VAT_2_YearECell.CellValue = Convert.ToDateTime(tbSSJSSJ.Text).Year.ToString();
                }
                else VAT_2_YearECell.CellValue = " ";

                //申报期止（月）
                CellEntity VAT_2_MonthECell = new CellEntity();
                VAT_2_MonthECell.ParameterName = "P_T2_MONTHE";
                VAT_2_MonthECell.CellDataType = DataType.String;
                if (!string.IsNullOrEmpty(tbSSJSSJ.Text))
                {
                    VAT_2_MonthECell.CellValue = Convert.ToDateTime(tbSSJSSJ.Text).Month.ToString();
                }
                else VAT_2_MonthECell.CellValue = " ";

                //申报期止（日期）
                CellEntity VAT_2_DateECell = new CellEntity();
                VAT_2_DateECell.ParameterName = "P_T2_DATEE";
                VAT_2_DateECell.CellDataType = DataType.String;
                if (!string.IsNullOrEmpty(tbSSJSSJ.Text))
                {
                    VAT_2_DateECell.CellValue = Convert.ToDateTime(tbSSJSSJ.Text).Day.ToString();
                }

                //纳税人名称
                CellEntity VAT_2_NSRMCCell = new CellEntity();
                VAT_2_NSRMCCell.ParameterName = "P_T2_NSRMC";
                VAT_2_NSRMCCell.CellDataType = DataType.String;
                // App.SelectedQYXX must be non-null here too, and a null name prints as a single
                // space.
                if (App.SelectedQYXX.QYMC != null)
                {
                    VAT_2_NSRMCCell.CellValue = App.SelectedQYXX.QYMC;
                }
                else VAT_2_NSRMCCell.CellValue = " ";
                listCell.Add(VAT_2_YearsCell);
                listCell.Add(VAT_2_MonthsCell);
                listCell.Add(VAT_2_DatesCell);
                listCell.Add(VAT_2_YearECell);
                listCell.Add(VAT_2_MonthECell);
                listCell.Add(VAT_2_DateECell);
                listCell.Add(VAT_2_NSRMCCell);


                #region Doc2_1

                // rdgVATSchedule2_MX1.DataSource must hold a List<VATSchedule2_MX1Entity>. For any
                // other type the as cast gives null, and Count then throws.
                List<VATSchedule2_MX1Entity> VATSchedule2_MX1List = rdgVATSchedule2_MX1.DataSource as List<VATSchedule2_MX1Entity>;
                dsPrintVAT.VATDoc2_1DataTable dt1 = new dsPrintVAT.VATDoc2_1DataTable();

                // An empty list adds no VATDoc2_1 cell at all, so the report receives no table
                // under that name rather than an empty one.
                if (VATSchedule2_MX1List.Count > 0)
                {
                    foreach (VATSchedule2_MX1Entity VATSchedule2_MX1 in VATSchedule2_MX1List)
                    {
                        // Each entity becomes one row, in list order, with Project, ColumnNumber,
                        // Copies, Money and TaxAmount copied across.
                        var dr = dt1.NewRow();
                        dr["ProjectName"] = VATSchedule2_MX1.Project;//项目及栏次
                        dr["BarTime"] = VATSchedule2_MX1.ColumnNumber;//栏次
                        dr["AdditionCopy"] = VATSchedule2_MX1.Copies;//份数
                        dr["TheAmount"] = VATSchedule2_MX1.Money;//金额
                        dr["TaxMoney"] = VATSchedule2_MX1.TaxAmount;//税额
                        dt1.Rows.Add(dr);
                    }
                    // The parameter name VATDoc2_1 matches the typed table it carries.
                    listCell.Add(new CellEntity { CellValue = dt1, CellDataType = Mibeto.KJPT.ClientEntity.DataType.DataSet, ParameterName = "VATDoc2_1" });
                }
                #endregion

                #region Doc2_2

                // The MX2 source has the same cast requirement. Its table keeps only ProjectName,
                // BarTime and TaxMoney, with no copies or amount columns.
                List<VATSchedule2_MX2Entity> VATSchedule2_MX2List = rdgVATSchedule2_MX2.DataSource as List<VATSchedule2_MX2Entity>;
                dsPrintVAT.VATDoc2_2DataTable dt2 = new dsPrintVAT.VATDoc2_2DataTable();

                // As with MX1, no rows means no VATDoc2_2 cell.
                if (VATSchedule2_MX2List.Count > 0)
                {
                    foreach (VATSchedule2_MX2Entity VATSchedule2_MX2 in VATSchedule2_MX2List)
                    {
                        var dr = dt2.NewRow();
                        dr["ProjectName"] = VATSchedule2_MX2.Project;//项目及栏次
                        dr["BarTime"] = VATSchedule2_MX2.ColumnNumber;//栏次
                        dr["TaxMoney"] = VATSchedule2_MX2.TaxAmount;//税额
                        dt2.Rows.Add(dr);
                    }
                    listCell.Add(new CellEntity { CellValue = dt2, CellDataType = Mibeto.KJPT.ClientEntity.DataType.DataSet, ParameterName = "VATDoc2_2" });
                }
                #endregion

                #region Doc2_3
                // MX3 and MX4 copy the same five fields as MX1, each into its own typed table, and
                // each is skipped when its list is empty.
                List<VATSchedule2_MX3Entity> VATSchedule2_MX3List = rdgVATSchedule2_MX3.DataSource as List<VATSchedule2_MX3Entity>;
                dsPrintVAT.VATDoc2_3DataTable dt3 = new dsPrintVAT.VATDoc2_3DataTable();

                if (VATSchedule2_MX3List.Count > 0)
                {
                    foreach (VATSchedule2_MX3Entity VATSchedule2_MX3 in VATSchedule2_MX3List)
                    {
                        var dr = dt3.NewRow();
                        dr["ProjectName"] = VATSchedule2_MX3.Project;//项目及栏次
                        dr["BarTime"] = VATSchedule2_MX3.ColumnNumber;//栏次
                        dr["AdditionCopy"] = VATSchedule2_MX3.Copies;//份数
                        dr["TheAmount"] = VATSchedule2_MX3.Money;//金额
                        dr["TaxMoney"] = VATSchedule2_MX3.TaxAmount;//税额
                        dt3.Rows.Add(dr);
                    }
                    listCell.Add(new CellEntity { CellValue = dt3, CellDataType = Mibeto.KJPT.ClientEntity.DataType.DataSet, ParameterName = "VATDoc2_3" });
                } 
                #endregion
                #region Doc2_4
                // rdgVATSchedule2_MX4.DataSource must hold a List<VATSchedule2_MX4Entity> for
                // Count to be reachable.
                List<VATSchedule2_MX4Entity> VATSchedule2_MX4List = rdgVATSchedule2_MX4.DataSource as List<VATSchedule2_MX4Entity>;
                dsPrintVAT.VATDoc2_4DataTable dt4 = new dsPrintVAT.VATDoc2_4DataTable();

                if (VATSchedule2_MX4List.Count > 0)
                {
                    foreach (VATSchedule2_MX4Entity VATSchedule2_MX4 in VATSchedule2_MX4List)
                    {
                        var dr = dt4.NewRow();
                        dr["ProjectName"] = VATSchedule2_MX4.Project;//项目及栏次
                        dr["BarTime"] = VATSchedule2_MX4.ColumnNumber;//栏次
                        dr["AdditionCopy"] = VATSchedule2_MX4.Copies;//份数
                        dr["TheAmount"] = VATSchedule2_MX4.Money;//金额
                        dr["TaxMoney"] = VATSchedule2_MX4.TaxAmount;//税额
                        dt4.Rows.Add(dr);
                    }
                    // Detail tables are appended in MX1 to MX4 order, each only when present,
                    // followed by DataEWM.
                    listCell.Add(new CellEntity { CellValue = dt4, CellDataType = Mibeto.KJPT.ClientEntity.DataType.DataSet, ParameterName = "VATDoc2_4" });
                }
                #endregion
                //生成二维码信息
                MemoryStream qrCodeMS = new MemoryStream();

                #region 创建EWM数据表
                // This is the same one-row DataEWM table as in schedule one, built from qrCodeMS's
                // current bytes.
                dsEWM.EWMDataTable EWMDataTable = new dsEWM.EWMDataTable();
                var EWMDataRow = EWMDataTable.NewRow();
                EWMDataRow["DataEWM"] = qrCodeMS.ToArray();

                EWMDataTable.Rows.Add(EWMDataRow);
                listCell.Add(new CellEntity { CellValue = EWMDataTable, CellDataType = Mibeto.KJPT.ClientEntity.DataType.DataSet, ParameterName = "DataEWM" });
                #endregion

                // The entry is keyed 附表二, so a second call with the same dictionary throws
                // ArgumentException.
                listReport.Add("附表二", new PrintPreviewEntity { ReportPath = "Mibeto.KJPT.Client.GeneralWindow.PrintWindow.RDLCReports.ReportVAT_2.rdlc", CellEntities = listCell, ReportName = "附表二" });
                return listReport;
            }
            catch (Exception ee)
            {
                // Caught exceptions, including a null DataSource or an unparsable date, pass to
                // the caller.
                throw ee;
            }
        }
        #endregion

        #region 附表三

        private Dictionary<string, PrintPreviewEntity> FillReportVAT_3(Dictionary<string, PrintPreviewEntity> listReport)
        {
            // This builds 附表三 from the P_T3_ header cells and one VATDoc3 table copied from
            // rdgVATSchedule3. It adds to and returns the caller's dictionary.
            try
            {
                List<CellEntity> listCell = new List<CellEntity>();

                //申报期起（年）
                CellEntity VAT_3_YearsCell = new CellEntity();
                VAT_3_YearsCell.ParameterName = "P_T3_YEARS";
                VAT_3_YearsCell.CellDataType = DataType.String;
                // The header cells follow the same empty and parse rules as schedules one and two,
                // with names prefixed P_T3_.
                if (!string.IsNullOrEmpty(tbSSKSSJ.Text))
                {
                    VAT_3_YearsCell.CellValue = Convert.ToDateTime(tbSSKSSJ.Text).Year.ToString();
                }
                else VAT_3_YearsCell.CellValue = " ";


                //申报期起（月）
                CellEntity VAT_3_MonthsCell = new CellEntity();
                VAT_3_MonthsCell.ParameterName = "P_T3_MONTHS";
                VAT_3_MonthsCell.CellDataType = DataType.String;
                if (!string.IsNullOrEmpty(tbSSKSSJ.Text))
                {
                    VAT_3_MonthsCell.CellValue = Convert.ToDateTime(tbSSKSSJ.Text).Month.ToString();
                }
                else VAT_3_MonthsCell.CellValue = " ";

                //申报期起（日期）
                CellEntity VAT_3_DatesCell = new CellEntity();
                VAT_3_DatesCell.ParameterName = "P_T3_DATES";
                VAT_3_DatesCell.CellDataType = DataType.String;
                if (!string.IsNullOrEmpty(tbSSKSSJ.Text))
                {
                    VAT_3_DatesCell.CellValue = Convert.ToDateTime(tbSSKSSJ.Text).Day.ToString();
                }
                else VAT_3_DatesCell.CellValue = " ";

                //申报期止（年）
                CellEntity VAT_3_YearECell = new CellEntity();
                VAT_3_YearECell.ParameterName = "P_T3_YEARE";
                VAT_3_YearECell.CellDataType = DataType.String;
                if (!string.IsNullOrEmpty(tbSSJSSJ.Text))
                {
                    VAT_3_YearECell.CellValue = Convert.ToDateTime(tbSSJSSJ.Text).Year.ToString();
                }
                else VAT_3_YearECell.CellValue = " ";

                //申报期止（月）
                CellEntity VAT_3_MonthECell = new CellEntity();
                VAT_3_MonthECell.ParameterName = "P_T3_MONTHE";
                VAT_3_MonthECell.CellDataType = DataType.String;
                if (!string.IsNullOrEmpty(tbSSJSSJ.Text))
                {
                    VAT_3_MonthECell.CellValue = Convert.ToDateTime(tbSSJSSJ.Text).Month.ToString();
                }
                else VAT_3_MonthECell.CellValue = " ";

                //申报期止（日期）
                CellEntity VAT_3_DateECell = new CellEntity();
                VAT_3_DateECell.ParameterName = "P_T3_DATEE";
                VAT_3_DateECell.CellDataType = DataType.String;
                // The end-day cell again gets no value when tbSSJSSJ is empty.
                if (!string.IsNullOrEmpty(tbSSJSSJ.Text))
                {
                    VAT_3_DateECell.CellValue = Convert.ToDateTime(tbSSJSSJ.Text).Day.ToString();
                }

                //纳税人名称
                CellEntity VAT_3_NSRMCCell = new CellEntity();
                VAT_3_NSRMCCell.ParameterName = "P_T3_NSRMC";
                VAT_3_NSRMCCell.CellDataType = DataType.String;
                // A null App.SelectedQYXX throws here, while a null QYMC prints as a space.
                if (App.SelectedQYXX.QYMC != null)
                {
                    VAT_3_NSRMCCell.CellValue = App.SelectedQYXX.QYMC;
                }
                else VAT_3_NSRMCCell.CellValue = " ";
                listCell.Add(VAT_3_YearsCell);
                listCell.Add(VAT_3_MonthsCell);
                listCell.Add(VAT_3_DatesCell);
                listCell.Add(VAT_3_YearECell);
                listCell.Add(VAT_3_MonthECell);
                listCell.Add(VAT_3_DateECell);
                listCell.Add(VAT_3_NSRMCCell);



                // rdgVATSchedule3.DataSource must hold a List<VATSchedule3Entity>, otherwise the
                // variable is null and the Count check throws.
                List<VATSchedule3Entity> VATSchedule3List = rdgVATSchedule3.DataSource as List<VATSchedule3Entity>;
                dsPrintVAT.VATDoc3DataTable dt = new dsPrintVAT.VATDoc3DataTable();

                // With no entities, the VATDoc3 cell is left out entirely.
                if (VATSchedule3List.Count > 0)
                {
                    foreach (VATSchedule3Entity VATSchedule3 in VATSchedule3List)
                    {
                        // Rows keep list order. Unlike schedule four, this table has no sequence
                        // column, and each of the seven columns is a direct field copy.
                        var dr = dt.NewRow();
                        dr["ProjectName"] = VATSchedule3.Project;//项目及栏次
                        dr["NoTaxMoney"] = VATSchedule3.DutyFreeSales;//免抵退货物及劳务销售额
                        dr["StartMoney"] = VATSchedule3.InitialBalance;//期初余额
                        dr["NowMoney"] = VATSchedule3.CurrentPeriod;//本期发生额
                        dr["NowReduceMoney"] = VATSchedule3.ThisAmountShallBeDeducted;//本期应扣除金额
                        dr["NowActualMoney"] = VATSchedule3.TheActualAmountDeducted;//本期实际扣除金额
                        dr["EndMoney"] = VATSchedule3.EndingBalance;//期末余额
                        dt.Rows.Add(dr);
                    }
                    // VATDoc3 is added before DataEWM, so DataEWM stays last.
                    listCell.Add(new CellEntity { CellValue = dt, CellDataType = Mibeto.KJPT.ClientEntity.DataType.DataSet, ParameterName = "VATDoc3" });
                }

                #region 生成二维码信息
                MemoryStream qrCodeMS = new MemoryStream();

                //创建EWM数据表
                dsEWM.EWMDataTable EWMDataTable = new dsEWM.EWMDataTable();
                var EWMDataRow = EWMDataTable.NewRow();
                // The DataEWM column receives qrCodeMS's bytes as they stand at this point.
                EWMDataRow["DataEWM"] = qrCodeMS.ToArray();

                EWMDataTable.Rows.Add(EWMDataRow);
                listCell.Add(new CellEntity { CellValue = EWMDataTable, CellDataType = Mibeto.KJPT.ClientEntity.DataType.DataSet, ParameterName = "DataEWM" });
                #endregion
                // This entry is keyed and named 附表三 and points at ReportVAT_3.rdlc.
                listReport.Add("附表三", new PrintPreviewEntity { ReportPath = "Mibeto.KJPT.Client.GeneralWindow.PrintWindow.RDLCReports.ReportVAT_3.rdlc", CellEntities = listCell, ReportName = "附表三" });
                return listReport;
            }
            catch (Exception ee)
            {
                throw ee;
            }
        }
        #endregion

        #region 附表四

        private Dictionary<string, PrintPreviewEntity> FillReportVAT_4(Dictionary<string, PrintPreviewEntity> listReport)
        {
            // This builds 附表四 from the P_T4_ header cells, a numbered DT_Zzsnssbb4 table copied
            // from rdgVATSchedule4, and the DataEWM table.
            try
            {
                List<CellEntity> listCell = new List<CellEntity>();

                //申报期起（年）
                CellEntity VAT_4_YearsCell = new CellEntity();
                VAT_4_YearsCell.ParameterName = "P_T4_YEARS";
                VAT_4_YearsCell.CellDataType = DataType.String;
                // The start-date parts follow the same rule as the other schedules: " " for empty
                // text, and an exception for unparsable text.
                if (!string.IsNullOrEmpty(tbSSKSSJ.Text))
                {
                    VAT_4_YearsCell.CellValue = Convert.ToDateTime(tbSSKSSJ.Text).Year.ToString();
                }
                else VAT_4_YearsCell.CellValue = " ";

                //申报期起（月）
                CellEntity VAT_4_MonthsCell = new CellEntity();
                VAT_4_MonthsCell.ParameterName = "P_T4_MONTHS";
                VAT_4_MonthsCell.CellDataType = DataType.String;
                if (!string.IsNullOrEmpty(tbSSKSSJ.Text))
                {
                    VAT_4_MonthsCell.CellValue = Convert.ToDateTime(tbSSKSSJ.Text).Month.ToString();
                }
                else VAT_4_MonthsCell.CellValue = " ";

                //申报期起（日期）
                CellEntity VAT_4_DatesCell = new CellEntity();
                VAT_4_DatesCell.ParameterName = "P_T4_DATES";
                VAT_4_DatesCell.CellDataType = DataType.String;
                if (!string.IsNullOrEmpty(tbSSKSSJ.Text))
                {
                    VAT_4_DatesCell.CellValue = Convert.ToDateTime(tbSSKSSJ.Text).Day.ToString();
                }
                else VAT_4_DatesCell.CellValue = " ";

                //申报期止（年）
                CellEntity VAT_4_YearECell = new CellEntity();
                VAT_4_YearECell.ParameterName = "P_T4_YEARE";
                VAT_4_YearECell.CellDataType = DataType.String;
                if (!string.IsNullOrEmpty(tbSSJSSJ.Text))
                {
                    VAT_4_YearECell.CellValue = Convert.ToDateTime(tbSSJSSJ.Text).Year.ToString();
                }
                else VAT_4_YearECell.CellValue = " ";

                //申报期止（月）
                CellEntity VAT_4_MonthECell = new CellEntity();
                VAT_4_MonthECell.ParameterName = "P_T4_MONTHE";
                VAT_4_MonthECell.CellDataType = DataType.String;
                if (!string.IsNullOrEmpty(tbSSJSSJ.Text))
                {
                    VAT_4_MonthECell.CellValue = Convert.ToDateTime(tbSSJSSJ.Text).Month.ToString();
                }
                else VAT_4_MonthECell.CellValue = " ";

                //申报期止（日期）
                CellEntity VAT_4_DateECell = new CellEntity();
                VAT_4_DateECell.ParameterName = "P_T4_DATEE";
                VAT_4_DateECell.CellDataType = DataType.String;
                if (!string.IsNullOrEmpty(tbSSJSSJ.Text))
                {
                    // With empty tbSSJSSJ no day value is assigned, as in the other three
                    // schedules.
                    VAT_4_DateECell.CellValue = Convert.ToDateTime(tbSSJSSJ.Text).Day.ToString();
                }

                //纳税人名称
                CellEntity VAT_4_NSRMCCell = new CellEntity();
                VAT_4_NSRMCCell.ParameterName = "P_T4_NSRMC";
                VAT_4_NSRMCCell.CellDataType = DataType.String;
                // App.SelectedQYXX must be set. A null company name is printed as a single space.
                if (App.SelectedQYXX.QYMC != null)
                {
                    VAT_4_NSRMCCell.CellValue = App.SelectedQYXX.QYMC;
                }
                else VAT_4_NSRMCCell.CellValue = " ";
                listCell.Add(VAT_4_YearsCell);
                listCell.Add(VAT_4_MonthsCell);
                listCell.Add(VAT_4_DatesCell);
                listCell.Add(VAT_4_YearECell);
                listCell.Add(VAT_4_MonthECell);
                listCell.Add(VAT_4_DateECell);
                listCell.Add(VAT_4_NSRMCCell);

                // rdgVATSchedule4.DataSource must hold a List<VATSchedule4Entity>, otherwise the
                // as cast yields null and the Count check throws.
                List<VATSchedule4Entity> VATSchedule4List = rdgVATSchedule4.DataSource as List<VATSchedule4Entity>;
                dsPrintVAT.DT_Zzsnssbb4DataTable dt = new dsPrintVAT.DT_Zzsnssbb4DataTable();
                // An empty list adds no DT_Zzsnssbb4 cell, so the report gets no row table under
                // that name.
                if (VATSchedule4List.Count > 0)
                {
                    // Number is a one-based sequence taken from list position, not from the
                    // entity: three entities get 1, 2 and 3.
                    int i = 1;
                    foreach (VATSchedule4Entity VATSchedule4 in VATSchedule4List)
                    {
                        var dr = dt.NewRow();
                        // Number is written before the copied fields, so the numbering follows the
                        // grid's list order exactly.
                        dr["Number"] = i;
                        dr["Project"] = VATSchedule4.Project;//项目及栏次
                        dr["StartMoney"] = VATSchedule4.InitialBalance;//期初余额
                        dr["NowMoney"] = VATSchedule4.CurrentPeriod;//本期发生额
                        dr["NowReduceMoney"] = VATSchedule4.ThisAmountShallBeDeducted;//本期应抵减税额
                        dr["NowRealReduceMoney"] = VATSchedule4.TheActualAmountDeducted;//本期实际抵减税额
                        dr["EndMoney"] = VATSchedule4.EndingBalance;//期末余额

                        dt.Rows.Add(dr);
                        // The counter moves on only after the row is added, so the first row is 1,
                        // not 0.
                        i++;
                    }
                    // This table is named DT_Zzsnssbb4, unlike the VATDoc names used for schedules
                    // two and three.
                    listCell.Add(new CellEntity { CellValue = dt, CellDataType = Mibeto.KJPT.ClientEntity.DataType.DataSet, ParameterName = "DT_Zzsnssbb4" });
                }


                #region 生成二维码信息

                MemoryStream qrCodeMS = new MemoryStream();
                //创建EWM数据表
                dsEWM.EWMDataTable EWMDataTable = new dsEWM.EWMDataTable();
                var EWMDataRow = EWMDataTable.NewRow();
                // As in the other schedules, DataEWM gets one row holding qrCodeMS's current bytes
                // and is appended last.
                EWMDataRow["DataEWM"] = qrCodeMS.ToArray();

                EWMDataTable.Rows.Add(EWMDataRow);
                listCell.Add(new CellEntity { CellValue = EWMDataTable, CellDataType = Mibeto.KJPT.ClientEntity.DataType.DataSet, ParameterName = "DataEWM" });

                #endregion

                // The entry is keyed 附表四. Calling this twice with one dictionary throws
                // ArgumentException from Add.
                listReport.Add("附表四", new PrintPreviewEntity { ReportPath = "Mibeto.KJPT.Client.GeneralWindow.PrintWindow.RDLCReports.ReportVAT_4.rdlc", CellEntities = listCell, ReportName = "附表四" });
                return listReport;
            }
            catch (Exception ee)
            {
                // Errors from parsing, from a null selection or from a null DataSource pass to the
                // caller.
                throw ee;
            }
        }
        #endregion
    }
}
