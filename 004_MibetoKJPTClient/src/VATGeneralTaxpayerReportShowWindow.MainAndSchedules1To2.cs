#region 模块描述
//模块名称：增值税一般纳税人申报表展示窗口
#endregion

#region using命名空间

using Mibeto.KJPT.Client.Common;
using Mibeto.KJPT.Client.GeneralWindow.PrintWindow;
using Mibeto.KJPT.ClientEntity;
using Microsoft.Practices.Prism.Commands;
using Microsoft.Practices.Prism.Logging;
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Threading;

#endregion

namespace Mibeto.KJPT.Client
{
    public partial class VATGeneralTaxpayerReportShowWindow : BaseWindow
    {
        /// <summary>
        /// Builds the print-preview inputs for the main return and for schedules one and two of the
        /// general-taxpayer VAT report. Each method turns the window's current state into a list of
        /// named CellEntity values and adds that list to the dictionary it is given, together with
        /// an embedded RDLC report path and a display name, and then returns the same dictionary.
        /// Header cells come from three date text boxes (period start, period end, fill date) and
        /// from the company record in App.SelectedQYXX. Body cells are read one by one from data
        /// grids, or, for schedule two, copied row by row from four detail grids into typed
        /// DataTables. The methods only read window state and add fixed keys with Dictionary.Add,
        /// so the two schedule-one builders cannot both be applied to one dictionary.
        /// </summary>
        private Dictionary<string, PrintPreviewEntity> FillReportVAT(Dictionary<string, PrintPreviewEntity> listReport)
        {
            try
            {
                // Collects every report parameter for the main return. Parameter names must match
                // those declared in ReportVAT.rdlc, because the preview looks each value up by
                // ParameterName.
                List<CellEntity> lstCell = new List<CellEntity>();

                {
                    CellEntity item = new CellEntity();
                    item.ParameterName = "P_FromYear";
                    item.CellDataType = DataType.TEXT;
                    // The period start is parsed with Convert.ToDateTime using the current
                    // culture. Text that cannot be parsed throws a FormatException, which the
                    // catch block passes to the caller, so no report is added. An empty box gives
                    // a single space instead.
                    if (!string.IsNullOrEmpty(tbSSKSSJ.Text))
                        item.CellValue = Convert.ToDateTime(tbSSKSSJ.Text).Year.ToString();
                    else
                        item.CellValue = " ";
                    lstCell.Add(item);
                }
                {
                    CellEntity item = new CellEntity();
                    item.ParameterName = "P_FromMonth";
                    item.CellDataType = DataType.TEXT;
                    if (!string.IsNullOrEmpty(tbSSKSSJ.Text))
                        item.CellValue = Convert.ToDateTime(tbSSKSSJ.Text).Month.ToString();
                    else
                        item.CellValue = " ";
                    lstCell.Add(item);
                }
                {
                    CellEntity item = new CellEntity();
                    item.ParameterName = "P_FromDay";
                    item.CellDataType = DataType.TEXT;
                    if (!string.IsNullOrEmpty(tbSSKSSJ.Text))
                        item.CellValue = Convert.ToDateTime(tbSSKSSJ.Text).Day.ToString();
                    else
                        item.CellValue = " ";
                    lstCell.Add(item);
                }
                {
                    CellEntity item = new CellEntity();
                    item.ParameterName = "P_ToYear";
                    item.CellDataType = DataType.TEXT;
                    if (!string.IsNullOrEmpty(tbSSJSSJ.Text))
                        item.CellValue = Convert.ToDateTime(tbSSJSSJ.Text).Year.ToString();
                    else
                        item.CellValue = " ";
                    lstCell.Add(item);
                }
                {
                    CellEntity item = new CellEntity();
                    item.ParameterName = "P_ToMonth";
                    item.CellDataType = DataType.TEXT;
                    if (!string.IsNullOrEmpty(tbSSJSSJ.Text))
                        item.CellValue = Convert.ToDateTime(tbSSJSSJ.Text).Month.ToString();
                    else
                        item.CellValue = " ";
                    lstCell.Add(item);
                }
                {
                    CellEntity item = new CellEntity();
                    item.ParameterName = "P_ToDay";
                    item.CellDataType = DataType.TEXT;
                    if (!string.IsNullOrEmpty(tbSSJSSJ.Text))
                        item.CellValue = Convert.ToDateTime(tbSSJSSJ.Text).Day.ToString();
                    lstCell.Add(item);
                }
                {
                    CellEntity item = new CellEntity();
                    item.ParameterName = "P_FillYear";
                    item.CellDataType = DataType.TEXT;
                    if (!string.IsNullOrEmpty(tbTBSJ.Text))
                    {
                        item.CellValue = Convert.ToDateTime(tbTBSJ.Text).Year.ToString();
                        // Only the fill year is prefixed with a full-width colon. For example, a
                        // fill date in year 2015 yields the cell value "：2015", while month and
                        // day stay bare numbers.
                        item.CellValue = "：" + item.CellValue;
                    }
                    else
                        item.CellValue = " ";
                    lstCell.Add(item);
                }
                {
                    CellEntity item = new CellEntity();
                    item.ParameterName = "P_FillMonth";
                    item.CellDataType = DataType.TEXT;
                    if (!string.IsNullOrEmpty(tbTBSJ.Text))
                        item.CellValue = Convert.ToDateTime(tbTBSJ.Text).Month.ToString();
                    lstCell.Add(item);
                }
                {
                    CellEntity item = new CellEntity();
                    item.ParameterName = "P_FillDay";
                    item.CellDataType = DataType.TEXT;
                    if (!string.IsNullOrEmpty(tbTBSJ.Text))
                        item.CellValue = Convert.ToDateTime(tbTBSJ.Text).Day.ToString();
                    else
                        item.CellValue = " ";
                    lstCell.Add(item);
                }
                {
                    CellEntity item = new CellEntity();
                    item.ParameterName = "P_TaxpayerNum";
                    item.CellDataType = DataType.TEXT;
                    // Company fields fall back to a single space when null. An empty string is not
                    // replaced, because only null is checked here.
                    if (App.SelectedQYXX.QYSH != null)
                        item.CellValue = App.SelectedQYXX.QYSH;
                    else
                        item.CellValue = " ";
                    lstCell.Add(item);
                }
                {
                    CellEntity item = new CellEntity();
                    item.ParameterName = "P_TaxpayerName";
                    item.CellDataType = DataType.TEXT;
                    if (App.SelectedQYXX.QYMC != null)
                        item.CellValue = App.SelectedQYXX.QYMC;
                    else
                        item.CellValue = " ";
                    lstCell.Add(item);
                }
                {
                    CellEntity item = new CellEntity();
                    item.ParameterName = "P_TaxpayerPeopleName";
                    item.CellDataType = DataType.TEXT;
                    if (App.SelectedQYXX.QYFRDB != null)
                        item.CellValue = App.SelectedQYXX.QYFRDB;
                    else
                        item.CellValue = " ";
                    lstCell.Add(item);
                }

                {
                    CellEntity item = new CellEntity();
                    item.ParameterName = "P_RegAddress";
                    item.CellDataType = DataType.TEXT;
                    // The registered address is copied as is, with no space fallback, so a null
                    // address reaches the report as null.
                    item.CellValue = App.SelectedQYXX.QYZCDZ;
                    lstCell.Add(item);
                }
                {
                    CellEntity item = new CellEntity();
                    item.ParameterName = "P_ProduceName";
                    item.CellDataType = DataType.TEXT;
                    if (App.SelectedQYXX.LXDZ != null)
                        item.CellValue = App.SelectedQYXX.LXDZ;
                    else
                        item.CellValue = " ";
                    lstCell.Add(item);
                }
                {
                    CellEntity item = new CellEntity();
                    item.ParameterName = "P_BankNum";
                    item.CellDataType = DataType.TEXT;
                    // Bank name and account number are shown only when both are present, joined as
                    // name, full-width opening parenthesis, account, full-width closing
                    // parenthesis. If either one is null, the whole cell becomes a single space.
                    if (App.SelectedQYXX.YHZH != null && App.SelectedQYXX.KHYHMC != null)
                        item.CellValue = App.SelectedQYXX.KHYHMC + "（" + App.SelectedQYXX.YHZH + "）";
                    else
                        item.CellValue = " ";
                    lstCell.Add(item);
                }
                {
                    CellEntity item = new CellEntity();
                    item.ParameterName = "P_RegType";
                    item.CellDataType = DataType.TEXT;
                    if (App.SelectedQYXX.DJLXMC != null)
                        item.CellValue = App.SelectedQYXX.DJLXMC;
                    else
                        item.CellValue = " ";
                    lstCell.Add(item);
                }
                {
                    CellEntity item = new CellEntity();
                    item.ParameterName = "P_PhoneNum";
                    item.CellDataType = DataType.TEXT;
                    if (App.SelectedQYXX.LXDH != null)
                        item.CellValue = App.SelectedQYXX.LXDH;
                    else
                        item.CellValue = " ";
                    lstCell.Add(item);
                }
                {
                    CellEntity item = new CellEntity();
                    item.ParameterName = "P_Industry";
                    item.CellDataType = DataType.TEXT;
                    if (App.SelectedQYXX.HYLXMC != null)
                        item.CellValue = App.SelectedQYXX.HYLXMC;
                    else
                        item.CellValue = " ";
                    lstCell.Add(item);
                }
                //VATScheduleMasterEntity  -我们的主表的数据
                for (int i = 1; i <= 38; i++)
                {
                    // The main grid is read as 38 rows by 4 columns, giving 152 cells. The
                    // parameter name P_i_j uses the 1-based row i and the grid column j directly.
                    // For example, P_3_5 reads grid column "5", row "2".
                    for (int j = 4; j <= 7; j++)
                    {
                        CellEntity item = new CellEntity();
                        item.ParameterName = "P_" + i + "_" + j;
                        item.CellDataType = DataType.TEXT;
                        // GetCellValue takes the column and the zero-based row as strings. The
                        // result is converted with ToString, so every body cell reaches the report
                        // as text.
                        item.CellValue = mdgVATScheduleMaster.GetCellValue(j.ToString(), (i - 1).ToString(), true).ToString();
                        lstCell.Add(item);
                    }

                }
                // Dictionary.Add throws ArgumentException if "主表" is already present, so this
                // method can fill a given dictionary only once.
                listReport.Add("主表",
                    new PrintPreviewEntity()
                    {
                        ReportPath = "Mibeto.KJPT.Client.GeneralWindow.PrintWindow.RDLCReports.ReportVAT.rdlc",
                        CellEntities = lstCell,
                        ReportName = "主表"
                    });
                // The caller's dictionary is returned, now holding one more entry, which lets the
                // builders be applied one after another to the same collection.
                return listReport;
            }
            catch (Exception ee)
            {

                // Every failure, including date parsing and grid reads, ends up here and is thrown
                // on to the caller. Nothing is added to listReport in that case, because the Add
                // call comes last.
                throw ee;
            }

        }

        private Dictionary<string, PrintPreviewEntity> FillReportVAT_1(Dictionary<string, PrintPreviewEntity> listReport)
        {
            try
            {
                List<CellEntity> lstCell = new List<CellEntity>();

                #region **------头部信息------

                // The indexer requires a "TableHeader" entry in dicReportData. Without that key, a
                // KeyNotFoundException is thrown before any cell is built.
                object tableHeader = dicReportData["TableHeader"];

                {
                    CellEntity item = new CellEntity();
                    item.ParameterName = "P_T1_YEARS";
                    item.CellDataType = DataType.TEXT;
                    // The header dates use P_T1_ prefixed names. The trailing S marks the period
                    // start and the trailing E marks the period end. Each date is parsed the same
                    // way as on the main return.
                    if (!string.IsNullOrEmpty(tbSSKSSJ.Text))
                        item.CellValue = Convert.ToDateTime(tbSSKSSJ.Text).Year.ToString();
                    else
                        item.CellValue = " ";
                    lstCell.Add(item);
                }
                {
                    CellEntity item = new CellEntity();
                    item.ParameterName = "P_T1_MONTHS";
                    item.CellDataType = DataType.TEXT;
                    if (!string.IsNullOrEmpty(tbSSKSSJ.Text))
                        item.CellValue = Convert.ToDateTime(tbSSKSSJ.Text).Month.ToString();
                    else
                        item.CellValue = " ";
                    lstCell.Add(item);
                }
                {
                    CellEntity item = new CellEntity();
                    item.ParameterName = "P_T1_DATES";
                    item.CellDataType = DataType.TEXT;
                    if (!string.IsNullOrEmpty(tbSSKSSJ.Text))
                        item.CellValue = Convert.ToDateTime(tbSSKSSJ.Text).Day.ToString();
                    else
                        item.CellValue = " ";
                    lstCell.Add(item);
                }
                {
                    CellEntity item = new CellEntity();
                    item.ParameterName = "P_T1_YEARE";
                    item.CellDataType = DataType.TEXT;
                    if (!string.IsNullOrEmpty(tbSSJSSJ.Text))
                        item.CellValue = Convert.ToDateTime(tbSSJSSJ.Text).Year.ToString();
                    else
                        item.CellValue = " ";
                    lstCell.Add(item);
                }
                {
                    CellEntity item = new CellEntity();
                    item.ParameterName = "P_T1_MONTHE";
                    item.CellDataType = DataType.TEXT;
                    if (!string.IsNullOrEmpty(tbSSJSSJ.Text))
                        item.CellValue = Convert.ToDateTime(tbSSJSSJ.Text).Month.ToString();
                    else
                        item.CellValue = " ";
                    lstCell.Add(item);
                }
                {
                    CellEntity item = new CellEntity();
                    item.ParameterName = "P_T1_DATEE";
                    item.CellDataType = DataType.TEXT;
                    if (!string.IsNullOrEmpty(tbSSJSSJ.Text))
                        item.CellValue = Convert.ToDateTime(tbSSJSSJ.Text).Day.ToString();
                    lstCell.Add(item);
                }
                {
                    CellEntity item = new CellEntity();
                    item.ParameterName = "P_T1_NSRMC";
                    item.CellDataType = DataType.TEXT;
                    if (App.SelectedQYXX.QYMC != null)
                        item.CellValue = App.SelectedQYXX.QYMC;
                    else
                        item.CellValue = " ";
                    lstCell.Add(item);
                }
                #endregion

                // Schedule one is read as 19 rows by columns 5 to 18, giving 266 cells. As on the
                // main return, parameter column j equals grid column j, and the grid row is i - 1.
                for (int i = 1; i <= 19; i++)
                {
                    for (int j = 5; j <= 18; j++)
                    {
                        CellEntity item = new CellEntity();
                        item.ParameterName = "P_" + i + "_" + j;
                        item.CellDataType = DataType.TEXT;
                        // For example, i = 19 and j = 18 produce P_19_18, which reads grid column
                        // "18", row "18".
                        item.CellValue = mdgVATSchedule1.GetCellValue(j.ToString(), (i - 1).ToString(), true).ToString();
                        lstCell.Add(item);
                    }

                }
                // This uses the same "附表一" key as FillReportVAT_1_2010, so a dictionary can hold
                // only one of the two schedule-one layouts.
                listReport.Add("附表一",
                    new PrintPreviewEntity()
                    {
                        ReportPath = "Mibeto.KJPT.Client.GeneralWindow.PrintWindow.RDLCReports.ReportVAT_1.rdlc",
                        CellEntities = lstCell,
                        ReportName = "附表一"
                    });

                // The returned dictionary is the same instance that was passed in.
                return listReport;
            }
            catch (Exception ee)
            {

                // Failures are thrown on to the caller, and the schedule-one entry is not added.
                throw ee;
            }

        }

        //2014年10月1日起打印附表一用此方法
        private Dictionary<string, PrintPreviewEntity> FillReportVAT_1_2010(Dictionary<string, PrintPreviewEntity> listReport)
        {
            try
            {
                List<CellEntity> lstCell = new List<CellEntity>();

                #region **------头部信息------

                {
                    CellEntity item = new CellEntity();
                    item.ParameterName = "P_T1_YEARS";
                    item.CellDataType = DataType.TEXT;
                    if (!string.IsNullOrEmpty(tbSSKSSJ.Text))
                        item.CellValue = Convert.ToDateTime(tbSSKSSJ.Text).Year.ToString();
                    else
                        item.CellValue = " ";
                    lstCell.Add(item);
                }
                {
                    CellEntity item = new CellEntity();
                    item.ParameterName = "P_T1_MONTHS";
                    item.CellDataType = DataType.TEXT;
                    if (!string.IsNullOrEmpty(tbSSKSSJ.Text))
                        item.CellValue = Convert.ToDateTime(tbSSKSSJ.Text).Month.ToString();
                    else
                        item.CellValue = " ";
                    lstCell.Add(item);
                }
                {
                    CellEntity item = new CellEntity();
                    item.ParameterName = "P_T1_DATES";
                    item.CellDataType = DataType.TEXT;
                    if (!string.IsNullOrEmpty(tbSSKSSJ.Text))
                        item.CellValue = Convert.ToDateTime(tbSSKSSJ.Text).Day.ToString();
                    else
                        item.CellValue = " ";
                    lstCell.Add(item);
                }
                {
                    CellEntity item = new CellEntity();
                    item.ParameterName = "P_T1_YEARE";
                    item.CellDataType = DataType.TEXT;
                    if (!string.IsNullOrEmpty(tbSSJSSJ.Text))
                        item.CellValue = Convert.ToDateTime(tbSSJSSJ.Text).Year.ToString();
                    else
                        item.CellValue = " ";
                    lstCell.Add(item);
                }
                {
                    CellEntity item = new CellEntity();
                    item.ParameterName = "P_T1_MONTHE";
                    item.CellDataType = DataType.TEXT;
                    if (!string.IsNullOrEmpty(tbSSJSSJ.Text))
                        item.CellValue = Convert.ToDateTime(tbSSJSSJ.Text).Month.ToString();
                    else
                        item.CellValue = " ";
                    lstCell.Add(item);
                }
                {
                    CellEntity item = new CellEntity();
                    item.ParameterName = "P_T1_DATEE";
                    item.CellDataType = DataType.TEXT;
                    if (!string.IsNullOrEmpty(tbSSJSSJ.Text))
                        item.CellValue = Convert.ToDateTime(tbSSJSSJ.Text).Day.ToString();
                    lstCell.Add(item);
                }
                {
                    CellEntity item = new CellEntity();
                    item.ParameterName = "P_T1_NSRMC";
                    item.CellDataType = DataType.TEXT;
                    if (App.SelectedQYXX.QYMC != null)
                        item.CellValue = App.SelectedQYXX.QYMC;
                    else
                        item.CellValue = " ";
                    lstCell.Add(item);
                }
                #endregion

                // iRow holds the grid column being read. It is reset before each inner loop, and
                // its starting value is always overwritten or incremented before use.
                int iRow = 1; // 表示具体行数的值

                // The loop visits 21 schedule rows. Rows 13, 14 and 15 are handled together in one
                // pass, which moves i forward by two inside the body. That leaves 18 ordinary rows
                // of 14 cells (252) and three lettered rows of 16 cells (48).
                for (int i = 1; i <= 21; i++)
                {
                    // On row 13, the three consecutive grid rows 12, 13 and 14 are emitted with
                    // suffixes a, b and c. They cover the wider column range 3 to 18, which the
                    // other rows do not have.
                    if (i == 13)
                    {
                        iRow = 3;
                        // In this branch, parameter column j reads grid column j + 1. For example,
                        // j = 3 on row 13 gives P_13_3a from grid column "4", row "12".
                        for (int j = 3; j <= 18; j++)
                        {


                            CellEntity item = new CellEntity();
                            item.ParameterName = "P_" + i + "_" + j + "a";
                            item.CellDataType = DataType.TEXT;
                            // Because iRow is set from j on every pass, its reset to 3 before each
                            // loop has no effect on which column is read.
                            iRow = j + 1;
                            item.CellValue = mdgVATSchedule1.GetCellValue(iRow.ToString(), (i - 1).ToString(), true).ToString();
                            if (item.CellValue == null)
                                item.CellValue = "";
                            lstCell.Add(item);
                        }


                        // Advancing i inside the body moves both the row index and the name to the
                        // next schedule row. After the c block, the for loop's own increment makes
                        // the next iteration start at row 16.
                        i++;



                        iRow = 3;
                        for (int j = 3; j <= 18; j++)
                        {
                            CellEntity item = new CellEntity();
                            // This is the b row, read from grid row 13 under the name P_14_j b.
                            // For example, j = 18 reads grid column "19".
                            item.ParameterName = "P_" + i + "_" + j + "b";
                            item.CellDataType = DataType.TEXT;
                            iRow = j + 1;
                            item.CellValue = mdgVATSchedule1.GetCellValue(iRow.ToString(), (i - 1).ToString(), true).ToString();

                            if (item.CellValue == null)
                                item.CellValue = "";
                            lstCell.Add(item);
                        }
                        // The second advance makes i 15, so the c block below reads grid row 14
                        // under names P_15_j c.
                        i++;
                        iRow = 3;
                        for (int j = 3; j <= 18; j++)
                        {
                            CellEntity item = new CellEntity();
                            // The c row is built the same way as the a and b rows. Together, the
                            // three blocks add 48 cells.
                            item.ParameterName = "P_" + i + "_" + j + "c";
                            item.CellDataType = DataType.TEXT;
                            iRow = j + 1;
                            item.CellValue = mdgVATSchedule1.GetCellValue(iRow.ToString(), (i - 1).ToString(), true).ToString();

                            if (item.CellValue == null)
                                item.CellValue = "";
                            lstCell.Add(item);
                        }

                    }
                    else
                    {

                        // The ordinary rows keep the same offset of one column between name and
                        // grid. Because iRow is incremented before each read, it goes from 6 to 19
                        // while j goes from 5 to 18.
                        iRow = 5;
                        for (int j = 5; j <= 18; j++)
                        {
                            CellEntity item = new CellEntity();
                            item.ParameterName = "P_" + i + "_" + j;
                            item.CellDataType = DataType.TEXT;
                            // For example, i = 1 and j = 5 give P_1_5 from grid column "6", row
                            // "0", and j = 18 reads column "19".
                            iRow++;
                            item.CellValue = mdgVATSchedule1.GetCellValue(iRow.ToString(), (i - 1).ToString(), true).ToString();
                            lstCell.Add(item);
                        }

                    }
                }
                // This layout points to a separate RDLC file whose parameter names, including the
                // lettered ones, must match those built above. It uses the same "附表一" key, so Add
                // throws if the older schedule-one layout is already in the dictionary.
                listReport.Add("附表一",
                    new PrintPreviewEntity()
                    {
                        ReportPath = "Mibeto.KJPT.Client.GeneralWindow.PrintWindow.RDLCReports.ReportVAT_1_2014_10_1.rdlc",
                        CellEntities = lstCell,
                        ReportName = "附表一"
                    });


                return listReport;
            }
            catch (Exception ee)
            {

                throw ee;
            }

        }

        private Dictionary<string, PrintPreviewEntity> FillReportVAT_2(Dictionary<string, PrintPreviewEntity> listReport)
        {
            try
            {
                List<CellEntity> lstCell = new List<CellEntity>();

                #region **------头部信息------
                // As in FillReportVAT_1, "TableHeader" must exist in dicReportData, or the indexer
                // throws before any cell is created.
                object tableHeader = dicReportData["TableHeader"];

                {
                    CellEntity item = new CellEntity();
                    item.ParameterName = "P_T2_YEARS";
                    item.CellDataType = DataType.TEXT;
                    if (!string.IsNullOrEmpty(tbSSKSSJ.Text))
                        item.CellValue = Convert.ToDateTime(tbSSKSSJ.Text).Year.ToString();
                    else
                        item.CellValue = " ";
                    lstCell.Add(item);
                }
                {
                    CellEntity item = new CellEntity();
                    item.ParameterName = "P_T2_MONTHS";
                    item.CellDataType = DataType.TEXT;
                    if (!string.IsNullOrEmpty(tbSSKSSJ.Text))
                        item.CellValue = Convert.ToDateTime(tbSSKSSJ.Text).Month.ToString();
                    else
                        item.CellValue = " ";
                    lstCell.Add(item);
                }
                {
                    CellEntity item = new CellEntity();
                    item.ParameterName = "P_T2_DATES";
                    item.CellDataType = DataType.TEXT;
                    if (!string.IsNullOrEmpty(tbSSKSSJ.Text))
                        item.CellValue = Convert.ToDateTime(tbSSKSSJ.Text).Day.ToString();
                    else
                        item.CellValue = " ";
                    lstCell.Add(item);
                }
                {
                    CellEntity item = new CellEntity();
                    item.ParameterName = "P_T2_YEARE";
                    item.CellDataType = DataType.TEXT;
                    if (!string.IsNullOrEmpty(tbSSJSSJ.Text))
                        item.CellValue = Convert.ToDateTime(tbSSJSSJ.Text).Year.ToString();
                    else
                        item.CellValue = " ";
                    lstCell.Add(item);
                }
                {
                    CellEntity item = new CellEntity();
                    item.ParameterName = "P_T2_MONTHE";
                    item.CellDataType = DataType.TEXT;
                    if (!string.IsNullOrEmpty(tbSSJSSJ.Text))
                        item.CellValue = Convert.ToDateTime(tbSSJSSJ.Text).Month.ToString();
                    else
                        item.CellValue = " ";
                    lstCell.Add(item);
                }
                {
                    CellEntity item = new CellEntity();
                    item.ParameterName = "P_T2_DATEE";
                    item.CellDataType = DataType.TEXT;
                    if (!string.IsNullOrEmpty(tbSSJSSJ.Text))
                        item.CellValue = Convert.ToDateTime(tbSSJSSJ.Text).Day.ToString();
                    lstCell.Add(item);
                }
                {
                    CellEntity item = new CellEntity();
                    item.ParameterName = "P_T2_NSRMC";
                    item.CellDataType = DataType.TEXT;
                    if (App.SelectedQYXX.QYMC != null)
                        item.CellValue = App.SelectedQYXX.QYMC;
                    else
                        item.CellValue = " ";
                    lstCell.Add(item);
                }
                #endregion
                #region **------附表表格------
                #region 附表1，数据:VATSchedule2_MX1Entity，表格：VATDoc2_1
                // Schedule two has no fixed grid of single cells. Each of the four detail grids
                // becomes one DataTable parameter, filled from the grid's DataSource list.
                List<VATSchedule2_MX1Entity> lstDataSource = mdgVATSchedule2_MX1.DataSource;
                // The typed table from dsPrintVAT supplies the column names used below. An
                // assignment to a column name the table does not define throws an
                // ArgumentException.
                dsPrintVAT.VATDoc2_1DataTable VATDoc2_1TableTemp = new dsPrintVAT.VATDoc2_1DataTable();
                // An empty list adds no VATDoc2_1 parameter at all, rather than an empty table.
                // The same rule holds for the other three detail tables.
                if (lstDataSource.Count > 0)
                {
                    foreach (VATSchedule2_MX1Entity dataItem in lstDataSource)
                    {
                        // Each entity becomes one DataRow in list order. The project, column
                        // number, copies, amount and tax amount are copied into the report's
                        // column names.
                        DataRow dr = VATDoc2_1TableTemp.NewRow();

                        dr["ProjectName"] = dataItem.Project;
                        dr["BarTime"] = dataItem.ColumnNumber;
                        dr["AdditionCopy"] = dataItem.Copies;
                        dr["TheAmount"] = dataItem.Money;
                        dr["TaxMoney"] = dataItem.TaxAmount;
                        VATDoc2_1TableTemp.Rows.Add(dr);
                    }
                    // The whole DataTable is passed as the cell value, and DataType.TABLE marks it
                    // so that it is bound as a dataset rather than as a text parameter.
                    lstCell.Add(new CellEntity() { CellValue = VATDoc2_1TableTemp, CellDataType = DataType.TABLE, ParameterName = "VATDoc2_1" });
                }
                #endregion
                #region 附表2，数据:VATSchedule2_MX2Entity，表格：VATDoc2_2
                // The second detail grid follows the same pattern and produces the VATDoc2_2
                // table.
                List<VATSchedule2_MX2Entity> lstDataSource2 = mdgVATSchedule2_MX2.DataSource;
                dsPrintVAT.VATDoc2_2DataTable VATDoc2_2TableTemp = new dsPrintVAT.VATDoc2_2DataTable();
                if (lstDataSource2.Count > 0)
                {
                    foreach (VATSchedule2_MX2Entity dataItem in lstDataSource2)
                    {
                        DataRow dr = VATDoc2_2TableTemp.NewRow();
                        dr["ProjectName"] = dataItem.Project;
                        dr["BarTime"] = dataItem.ColumnNumber;
                        // This table takes only the project, column number and tax amount. The
                        // copies and amount columns are left unset on every row.
                        dr["TaxMoney"] = dataItem.TaxAmount;
                        VATDoc2_2TableTemp.Rows.Add(dr);

                    }
                    // VATDoc2_2 is added only when the second grid has rows.
                    lstCell.Add(new CellEntity() { CellValue = VATDoc2_2TableTemp, CellDataType = DataType.TABLE, ParameterName = "VATDoc2_2" });
                }
                #endregion
                #region 附表3，数据:VATSchedule2_MX3Entity，表格：VATDoc2_3
                // The third detail grid maps the same five fields as the first and produces
                // VATDoc2_3.
                List<VATSchedule2_MX3Entity> lstDataSource3 = mdgVATSchedule2_MX3.DataSource;
                dsPrintVAT.VATDoc2_3DataTable VATDoc2_3TableTemp = new dsPrintVAT.VATDoc2_3DataTable();
                if (lstDataSource3.Count > 0)
                {
                    foreach (VATSchedule2_MX3Entity dataItem in lstDataSource3)
                    {
                        DataRow dr = VATDoc2_3TableTemp.NewRow();
                        dr["ProjectName"] = dataItem.Project;
                        dr["BarTime"] = dataItem.ColumnNumber;
                        dr["AdditionCopy"] = dataItem.Copies;
                        dr["TheAmount"] = dataItem.Money;
                        dr["TaxMoney"] = dataItem.TaxAmount;
                        VATDoc2_3TableTemp.Rows.Add(dr);
                    }

                    lstCell.Add(new CellEntity() { CellValue = VATDoc2_3TableTemp, CellDataType = DataType.TABLE, ParameterName = "VATDoc2_3" });
                }
                #endregion
                #region 附表4，数据:VATSchedule2_MX4Entity，表格：VATDoc2_4
                // The fourth detail grid also maps five fields and produces VATDoc2_4. Each of the
                // four tables is optional, depending on whether its grid has rows.
                List<VATSchedule2_MX4Entity> lstDataSource4 = mdgVATSchedule2_MX4.DataSource;
                dsPrintVAT.VATDoc2_4DataTable VATDoc2_4TableTemp = new dsPrintVAT.VATDoc2_4DataTable();
                if (lstDataSource4.Count > 0)
                {
                    foreach (VATSchedule2_MX4Entity dataItem in lstDataSource4)
                    {
                        DataRow dr = VATDoc2_4TableTemp.NewRow();
                        dr["ProjectName"] = dataItem.Project;
                        dr["BarTime"] = dataItem.ColumnNumber;
                        dr["AdditionCopy"] = dataItem.Copies;
                        dr["TheAmount"] = dataItem.Money;
                        dr["TaxMoney"] = dataItem.TaxAmount;
                        VATDoc2_4TableTemp.Rows.Add(dr);
                    }
                    lstCell.Add(new CellEntity() { CellValue = VATDoc2_4TableTemp, CellDataType = DataType.TABLE, ParameterName = "VATDoc2_4" });
                }
                #endregion
                #endregion

                // Besides the seven header cells, the list holds between zero and four table
                // parameters. The "附表二" key can be added only once per dictionary.
                listReport.Add("附表二",
                    new PrintPreviewEntity()
                    {
                        ReportPath = "Mibeto.KJPT.Client.GeneralWindow.PrintWindow.RDLCReports.ReportVAT_2.rdlc",
                        CellEntities = lstCell,
                        ReportName = "附表二"
                    });

                // The same dictionary is returned, now including the schedule-two entry.
                return listReport;
            }
            catch (Exception ee)
            {

                throw ee;
            }
        }
    }
}
