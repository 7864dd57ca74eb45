/*
 * Builds print-preview data for a VAT return window: each method loads an RDLC report definition,
 * turns header fields and grid cells into named string parameters, and adds one preview entry to
 * the caller's dictionary. Header values come from the date text boxes and from App.SelectedQYXX.
 * Grid values are read cell by cell from mdgVATScheduleMaster or mdgVATSchedule1. All three
 * methods share the dReportStream cache, keyed by the report's full path. FillReportVAT_1 and
 * FillReportVAT_1_2010 add under the same dictionary key, so only one of them can be run against a
 * given dictionary.
 */
using Mibeto.KJPT.Client.Server;
using Mibeto.KJPT.Client.Commons;
using Mibeto.KJPT.ClientBLL;
using Mibeto.KJPT.ClientEntity;

using System;

using System.Data;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Collections.Generic;

namespace Mibeto.KJPT.Client.ZZS.ReportShowWindows
{
    /// <summary>
    /// VATYGZWindow.xaml 的交互逻辑
    /// </summary>
    public partial class VATYGZWindow : BaseWindow
    {
        /// <summary>
        /// Fills the "主表" preview entry. It builds 18 header parameters and then 38 × 4 = 152 grid
        /// parameters, for 170 CellEntity items in all. It adds them to listReport and returns that
        /// same instance, so the caller can pass the result on to the next Fill method.
        /// </summary>
        private Dictionary<string, PrintPreviewEntity> FillReportVAT(Dictionary<string, PrintPreviewEntity> listReport)
        {
            try
            {
                // The full path serves both as the key into dReportStream and as the entry's
                // ReportPath, which links the cached definition to the preview entry.
                string rdlcReoprt = AppDomain.CurrentDomain.BaseDirectory + @"PrintWindow\RDLCReports\ReportVAT.rdlc";
                // Add-or-replace means the cache always holds what PrintCommon.GetRdlc returned on
                // this call, not a copy from an earlier print. A plain Add would throw on the
                // second print of the same report.
                if (!dReportStream.ContainsKey(rdlcReoprt))
                {
                    dReportStream.Add(rdlcReoprt, PrintCommon.GetRdlc(rdlcReoprt));
                }
                else
                {
                    dReportStream[rdlcReoprt] = PrintCommon.GetRdlc(rdlcReoprt);
                }
                // The order of items in lst is the order the parameters are handed to the preview:
                // header fields first, then grid cells row by row.
                List<CellEntity> lst = new List<CellEntity>();
                // The start date in tbSSKSSJ is split into separate year, month and day
                // parameters. An empty box gives a single space, so the report field prints blank.
                CellEntity PtjkssqkSSKSSJ1 = new CellEntity();
                PtjkssqkSSKSSJ1.ParameterName = "P_FromYear";
                PtjkssqkSSKSSJ1.CellDataType = DataType.String;
                if (!string.IsNullOrEmpty(tbSSKSSJ.Text))
                {
                    // Convert.ToDateTime parses the text with the current culture, and text that
                    // cannot be parsed throws a FormatException out of this method. Month and Day
                    // have no leading zero, so a March date gives "3".
                    PtjkssqkSSKSSJ1.CellValue = Convert.ToDateTime(tbSSKSSJ.Text).Year.ToString();

                }
                else
                {
                    PtjkssqkSSKSSJ1.CellValue = " ";
                }
                CellEntity PtjkssqkSSKSSJ2 = new CellEntity();
                PtjkssqkSSKSSJ2.ParameterName = "P_FromMonth";
                PtjkssqkSSKSSJ2.CellDataType = DataType.String;
                if (!string.IsNullOrEmpty(tbSSKSSJ.Text))
                {
                    PtjkssqkSSKSSJ2.CellValue = Convert.ToDateTime(tbSSKSSJ.Text).Month.ToString();

                }
                else
                {
                    PtjkssqkSSKSSJ2.CellValue = " ";
                }
                CellEntity PtjkssqkSSKSSJ3 = new CellEntity();
                PtjkssqkSSKSSJ3.ParameterName = "P_FromDay";
                PtjkssqkSSKSSJ3.CellDataType = DataType.String;
                if (!string.IsNullOrEmpty(tbSSKSSJ.Text))
                {
                    PtjkssqkSSKSSJ3.CellValue = Convert.ToDateTime(tbSSKSSJ.Text).Day.ToString();

                }
                else
                {
                    PtjkssqkSSKSSJ3.CellValue = " ";
                }
                // The end date in tbSSJSSJ is split the same way into P_ToYear, P_ToMonth and
                // P_ToDay.
                CellEntity PtjkssqkSSJSSJ1 = new CellEntity();
                PtjkssqkSSJSSJ1.ParameterName = "P_ToYear";
                PtjkssqkSSJSSJ1.CellDataType = DataType.String;
                if (!string.IsNullOrEmpty(tbSSJSSJ.Text))
                {
                    PtjkssqkSSJSSJ1.CellValue = Convert.ToDateTime(tbSSJSSJ.Text).Year.ToString();

                }
                else
                {
                    PtjkssqkSSJSSJ1.CellValue = " ";
                }
                CellEntity PtjkssqkSSJSSJ2 = new CellEntity();
                PtjkssqkSSJSSJ2.ParameterName = "P_ToMonth";
                PtjkssqkSSJSSJ2.CellDataType = DataType.String;
                if (!string.IsNullOrEmpty(tbSSJSSJ.Text))
                {
                    PtjkssqkSSJSSJ2.CellValue = Convert.ToDateTime(tbSSJSSJ.Text).Month.ToString();

                }
                else
                {
                    PtjkssqkSSJSSJ2.CellValue = " ";
                }
                CellEntity PtjkssqkSSJSSJ3 = new CellEntity();
                PtjkssqkSSJSSJ3.ParameterName = "P_ToDay";
                PtjkssqkSSJSSJ3.CellDataType = DataType.String;
                if (!string.IsNullOrEmpty(tbSSJSSJ.Text))
                {
                    PtjkssqkSSJSSJ3.CellValue = Convert.ToDateTime(tbSSJSSJ.Text).Day.ToString();
                }
                // The fill date in tbTBSJ feeds P_FillYear, P_FillMonth and P_FillDay.
                CellEntity PtjkssqkTBSJ1 = new CellEntity();
                PtjkssqkTBSJ1.ParameterName = "P_FillYear";
                PtjkssqkTBSJ1.CellDataType = DataType.String;
                if (!string.IsNullOrEmpty(tbTBSJ.Text))
                {
                    PtjkssqkTBSJ1.CellValue = Convert.ToDateTime(tbTBSJ.Text).Year.ToString();
                    // The year is prefixed with a full-width colon, so the parameter holds the
                    // colon followed by the digits. The month and day parameters carry no prefix.
                    PtjkssqkTBSJ1.CellValue = "：" + PtjkssqkTBSJ1.CellValue.ToString();

                }
                else
                {
                    PtjkssqkTBSJ1.CellValue = " ";
                }
                CellEntity PtjkssqkTBSJ2 = new CellEntity();
                PtjkssqkTBSJ2.ParameterName = "P_FillMonth";
                PtjkssqkTBSJ2.CellDataType = DataType.String;
                if (!string.IsNullOrEmpty(tbTBSJ.Text))
                {
                    PtjkssqkTBSJ2.CellValue = Convert.ToDateTime(tbTBSJ.Text).Month.ToString();
                }
                CellEntity PtjkssqkTBSJ3 = new CellEntity();
                PtjkssqkTBSJ3.ParameterName = "P_FillDay";
                PtjkssqkTBSJ3.CellDataType = DataType.String;
                if (!string.IsNullOrEmpty(tbTBSJ.Text))
                {
                    PtjkssqkTBSJ3.CellValue = Convert.ToDateTime(tbTBSJ.Text).Day.ToString();

                }
                else
                {
                    PtjkssqkTBSJ3.CellValue = " ";
                }
                // From here, taxpayer header fields come from App.SelectedQYXX. Each null property
                // is replaced by a single space so the report receives a non-null string.
                CellEntity ptjksbntjTaxpayerNum = new CellEntity();
                ptjksbntjTaxpayerNum.ParameterName = "P_TaxpayerNum";
                ptjksbntjTaxpayerNum.CellDataType = DataType.String;
                if (App.SelectedQYXX.QYSH != null)
                {
                    ptjksbntjTaxpayerNum.CellValue = App.SelectedQYXX.QYSH;

                }
                else
                {
                    ptjksbntjTaxpayerNum.CellValue = " ";
                }
                CellEntity ptjksbntjTaxpayerName = new CellEntity();
                ptjksbntjTaxpayerName.ParameterName = "P_TaxpayerName";
                ptjksbntjTaxpayerName.CellDataType = DataType.String;
                if (App.SelectedQYXX.QYMC != null)
                {
                    ptjksbntjTaxpayerName.CellValue = App.SelectedQYXX.QYMC;
                }
                else
                {
                    ptjksbntjTaxpayerName.CellValue = " ";
                }
                CellEntity ptjksbntjTaxpayerPeopleName = new CellEntity();
                ptjksbntjTaxpayerPeopleName.ParameterName = "P_TaxpayerPeopleName";
                ptjksbntjTaxpayerPeopleName.CellDataType = DataType.String;
                if (App.SelectedQYXX.QYFRDB != null)
                {
                    ptjksbntjTaxpayerPeopleName.CellValue = App.SelectedQYXX.QYFRDB;
                }
                else
                {
                    ptjksbntjTaxpayerPeopleName.CellValue = " ";
                }
                CellEntity ptjksbntjRegAddress = new CellEntity();
                ptjksbntjRegAddress.ParameterName = "P_RegAddress";
                ptjksbntjRegAddress.CellDataType = DataType.String;
                // QYZCDZ is passed through as it is, with no placeholder substitution.
                ptjksbntjRegAddress.CellValue = App.SelectedQYXX.QYZCDZ;
                CellEntity ptjksbntjProduceName = new CellEntity();
                ptjksbntjProduceName.ParameterName = "P_ProduceName";
                ptjksbntjProduceName.CellDataType = DataType.String;
                if (App.SelectedQYXX.LXDZ != null)
                {
                    ptjksbntjProduceName.CellValue = App.SelectedQYXX.LXDZ;
                }
                else
                {
                    ptjksbntjProduceName.CellValue = " ";
                }
                CellEntity ptjksbntjBankNum = new CellEntity();
                ptjksbntjBankNum.ParameterName = "P_BankNum";
                ptjksbntjBankNum.CellDataType = DataType.String;
                // Both KHYHMC and YHZH must be non-null. The value is then the first followed by
                // the second inside full-width parentheses. If either is null, the whole field
                // becomes a single space.
                if (App.SelectedQYXX.YHZH != null && App.SelectedQYXX.KHYHMC != null)
                {
                    ptjksbntjBankNum.CellValue = App.SelectedQYXX.KHYHMC + "（" + App.SelectedQYXX.YHZH + "）";
                }
                else
                {
                    ptjksbntjBankNum.CellValue = " ";
                }
                CellEntity ptjksbntjRegType = new CellEntity();
                ptjksbntjRegType.ParameterName = "P_RegType";
                ptjksbntjRegType.CellDataType = DataType.String;
                if (App.SelectedQYXX.DJLXMC != null)
                {
                    ptjksbntjRegType.CellValue = App.SelectedQYXX.DJLXMC;
                }
                else
                {
                    ptjksbntjRegType.CellValue = " ";
                }
                CellEntity ptjksbntjPhoneNum = new CellEntity();
                ptjksbntjPhoneNum.ParameterName = "P_PhoneNum";
                ptjksbntjPhoneNum.CellDataType = DataType.String;
                if (App.SelectedQYXX.LXDH != null)
                {
                    ptjksbntjPhoneNum.CellValue = App.SelectedQYXX.LXDH;
                }
                else
                {
                    ptjksbntjPhoneNum.CellValue = " ";
                }
                CellEntity ptjksbntjIndustry = new CellEntity();
                ptjksbntjIndustry.ParameterName = "P_Industry";
                ptjksbntjIndustry.CellDataType = DataType.String;
                if (App.SelectedQYXX.HYLXMC != null)
                {
                    ptjksbntjIndustry.CellValue = App.SelectedQYXX.HYLXMC;
                }
                else
                {
                    ptjksbntjIndustry.CellValue = " ";
                }
                // All 18 header parameters are appended before any grid cell.
                lst.Add(PtjkssqkSSKSSJ1);
                lst.Add(PtjkssqkSSKSSJ2);
                lst.Add(PtjkssqkSSKSSJ3);
                lst.Add(PtjkssqkSSJSSJ1);
                lst.Add(PtjkssqkSSJSSJ2);
                lst.Add(PtjkssqkSSJSSJ3);
                lst.Add(PtjkssqkTBSJ1);
                lst.Add(PtjkssqkTBSJ2);
                lst.Add(PtjkssqkTBSJ3);
                lst.Add(ptjksbntjTaxpayerNum);
                lst.Add(ptjksbntjTaxpayerName);
                lst.Add(ptjksbntjTaxpayerPeopleName);
                lst.Add(ptjksbntjRegAddress);
                lst.Add(ptjksbntjProduceName);
                lst.Add(ptjksbntjBankNum);
                lst.Add(ptjksbntjRegType);
                lst.Add(ptjksbntjPhoneNum);
                lst.Add(ptjksbntjIndustry);

                // iRow runs from 1 to 38 and iCel from 4 to 7, so this covers 38 rows of four grid
                // columns each.
                for (int iRow = 1; iRow <= 38; iRow++)
                {

                    for (int iCel = 4; iCel <= 7; iCel++)
                    {

                        CellEntity cell = new CellEntity();
                        // Parameter names encode the 1-based row and the column number. For
                        // example, iRow 3 and iCel 5 give "P_3_5".
                        cell.ParameterName = "P_" + iRow.ToString() + "_" + iCel.ToString();
                        cell.CellDataType = DataType.String;

                        // The grid is addressed by the column number as text and by a 0-based row
                        // index, hence iRow - 1. "P_3_5" reads column "5", row "2". The true
                        // argument is passed unchanged to GetCellValue, and its result is turned
                        // into text with ToString.
                        cell.CellValue = mdgVATScheduleMaster.GetCellValue(iCel.ToString(), (iRow - 1).ToString(), true).ToString();

                        lst.Add(cell);


                    }

                }
                // Dictionary.Add throws ArgumentException if "主表" is already present, so this
                // method can succeed only once per dictionary. Because the Add is the last step
                // inside the try, a failure anywhere earlier leaves listReport without this entry.
                listReport.Add("主表", new PrintPreviewEntity() { ReportPath = rdlcReoprt, CellEntities = lst, ReportName = "主表" });
            }
            catch (Exception ex)
            {

                // Any exception is passed on to the caller. Nothing is logged or swallowed here.
                throw ex;
            }
            return listReport;
        }
        /// <summary>
        /// 附表一
        /// </summary>
        /// <param name="listReport"></param>
        /// <returns></returns>
        private Dictionary<string, PrintPreviewEntity> FillReportVAT_1(Dictionary<string, PrintPreviewEntity> listReport)
        {
            // The same steps as the main table, using the ReportVAT_1 definition. It produces 7
            // header parameters plus 19 × 14 = 266 grid parameters, 273 in all, and adds them
            // under the key "附表一".
            try
            {
                string rdlcReoprt = AppDomain.CurrentDomain.BaseDirectory + @"PrintWindow\RDLCReports\ReportVAT_1.rdlc";
                if (!dReportStream.ContainsKey(rdlcReoprt))
                {
                    dReportStream.Add(rdlcReoprt, PrintCommon.GetRdlc(rdlcReoprt));
                }
                else
                {
                    dReportStream[rdlcReoprt] = PrintCommon.GetRdlc(rdlcReoprt);
                }
                List<CellEntity> lst = new List<CellEntity>();
                //附表一
                DataTable tableHeader = dicReportData["TableHeader"] as DataTable;

                //附表一
                CellEntity fbyTaxTermStartYears = new CellEntity();
                // Parameter names in this report carry a T1 prefix. Within each group of three,
                // the trailing S or E marks the start or end of the period.
                fbyTaxTermStartYears.ParameterName = "P_T1_YEARS";
                fbyTaxTermStartYears.CellDataType = DataType.String;
                if (!string.IsNullOrEmpty(tbSSKSSJ.Text))
                {
                    fbyTaxTermStartYears.CellValue = Convert.ToDateTime(tbSSKSSJ.Text).Year.ToString();

                }
                else
                {
                    fbyTaxTermStartYears.CellValue = " ";
                }
                CellEntity fbyTaxTermStartMonths = new CellEntity();
                fbyTaxTermStartMonths.ParameterName = "P_T1_MONTHS";
                fbyTaxTermStartMonths.CellDataType = DataType.String;
                if (!string.IsNullOrEmpty(tbSSKSSJ.Text))
                {
                    fbyTaxTermStartMonths.CellValue = Convert.ToDateTime(tbSSKSSJ.Text).Month.ToString();

                }
                else
                {
                    fbyTaxTermStartMonths.CellValue = " ";
                }
                CellEntity fbyTaxTermStartDates = new CellEntity();
                fbyTaxTermStartDates.ParameterName = "P_T1_DATES";
                fbyTaxTermStartDates.CellDataType = DataType.String;
                if (!string.IsNullOrEmpty(tbSSKSSJ.Text))
                {
                    fbyTaxTermStartDates.CellValue = Convert.ToDateTime(tbSSKSSJ.Text).Day.ToString();

                }
                else
                {
                    fbyTaxTermStartDates.CellValue = " ";
                }
                CellEntity fbyTaxTermEndYears = new CellEntity();
                fbyTaxTermEndYears.ParameterName = "P_T1_YEARE";
                fbyTaxTermEndYears.CellDataType = DataType.String;
                if (!string.IsNullOrEmpty(tbSSJSSJ.Text))
                {
                    fbyTaxTermEndYears.CellValue = Convert.ToDateTime(tbSSJSSJ.Text).Year.ToString();

                }
                else
                {
                    fbyTaxTermEndYears.CellValue = " ";
                }
                CellEntity fbyTaxTermEndMonths = new CellEntity();
                fbyTaxTermEndMonths.ParameterName = "P_T1_MONTHE";
                fbyTaxTermEndMonths.CellDataType = DataType.String;
                if (!string.IsNullOrEmpty(tbSSJSSJ.Text))
                {
                    fbyTaxTermEndMonths.CellValue = Convert.ToDateTime(tbSSJSSJ.Text).Month.ToString();

                }
                else
                {
                    fbyTaxTermEndMonths.CellValue = " ";
                }
                CellEntity fbyTaxTermEndDates = new CellEntity();
                fbyTaxTermEndDates.ParameterName = "P_T1_DATEE";
                fbyTaxTermEndDates.CellDataType = DataType.String;
                if (!string.IsNullOrEmpty(tbSSJSSJ.Text))
                {
                    fbyTaxTermEndDates.CellValue = Convert.ToDateTime(tbSSJSSJ.Text).Day.ToString();
                }
                CellEntity fbyTaxpayerName = new CellEntity();
                // This schedule needs only the taxpayer name from App.SelectedQYXX; a null name
                // becomes a single space.
                fbyTaxpayerName.ParameterName = "P_T1_NSRMC";
                fbyTaxpayerName.CellDataType = DataType.String;
                if (App.SelectedQYXX.QYMC != null)
                {
                    fbyTaxpayerName.CellValue = App.SelectedQYXX.QYMC;
                }
                else
                {
                    fbyTaxpayerName.CellValue = " ";
                }
                lst.Add(fbyTaxTermStartYears);
                lst.Add(fbyTaxTermStartMonths);
                lst.Add(fbyTaxTermStartDates);
                lst.Add(fbyTaxTermEndYears);
                lst.Add(fbyTaxTermEndMonths);
                lst.Add(fbyTaxTermEndDates);
                lst.Add(fbyTaxpayerName);
                // Rows 1 to 19, columns 5 to 18. As in the main table, "P_row_col" reads grid
                // column "col" at row index row - 1, so "P_2_5" reads column "5", row "1".
                for (int iRow = 1; iRow <= 19; iRow++)
                {

                    for (int iCel = 5; iCel <= 18; iCel++)
                    {
                        CellEntity cell = new CellEntity();
                        cell.ParameterName = "P_" + iRow.ToString() + "_" + iCel.ToString();
                        cell.CellDataType = DataType.String;

                        cell.CellValue = mdgVATSchedule1.GetCellValue(iCel.ToString(), (iRow - 1).ToString(), true).ToString();

                        lst.Add(cell);

                    }

                }
                // The key "附表一" is also used by FillReportVAT_1_2010, so running both methods on
                // the same dictionary makes the second Add throw.
                listReport.Add("附表一", new PrintPreviewEntity() { ReportPath = rdlcReoprt, CellEntities = lst, ReportName = "附表一" });
            }
            catch (Exception ex)
            {

                throw ex;
            }
            return listReport;
        }
        /// <summary>
        /// 3.0版本附表一
        /// </summary>
        /// <param name="listReport"></param>
        /// <returns></returns>
        private Dictionary<string, PrintPreviewEntity> FillReportVAT_1_2010(Dictionary<string, PrintPreviewEntity> listReport)
        {
            try
            {
                // A different RDLC definition from FillReportVAT_1, cached and referenced by its
                // own full path.
                string rdlcReoprt = AppDomain.CurrentDomain.BaseDirectory + @"PrintWindow\RDLCReports\ReportVAT_1_2014_10_1.rdlc";
                if (!dReportStream.ContainsKey(rdlcReoprt))
                {
                    dReportStream.Add(rdlcReoprt, PrintCommon.GetRdlc(rdlcReoprt));
                }
                else
                {
                    dReportStream[rdlcReoprt] = PrintCommon.GetRdlc(rdlcReoprt);
                }
                List<CellEntity> lst = new List<CellEntity>();

                //附表一
                CellEntity fbyTaxTermStartYears = new CellEntity();
                fbyTaxTermStartYears.ParameterName = "P_T1_YEARS";
                fbyTaxTermStartYears.CellDataType = DataType.String;
                if (!string.IsNullOrEmpty(tbSSKSSJ.Text))
                {
                    fbyTaxTermStartYears.CellValue = Convert.ToDateTime(tbSSKSSJ.Text).Year.ToString();

                }
                else
                {
                    fbyTaxTermStartYears.CellValue = " ";
                }
                CellEntity fbyTaxTermStartMonths = new CellEntity();
                fbyTaxTermStartMonths.ParameterName = "P_T1_MONTHS";
                fbyTaxTermStartMonths.CellDataType = DataType.String;
                if (!string.IsNullOrEmpty(tbSSKSSJ.Text))
                {
                    fbyTaxTermStartMonths.CellValue = Convert.ToDateTime(tbSSKSSJ.Text).Month.ToString();

                }
                else
                {
                    fbyTaxTermStartMonths.CellValue = " ";
                }
                CellEntity fbyTaxTermStartDates = new CellEntity();
                fbyTaxTermStartDates.ParameterName = "P_T1_DATES";
                fbyTaxTermStartDates.CellDataType = DataType.String;
                if (!string.IsNullOrEmpty(tbSSKSSJ.Text))
                {
                    fbyTaxTermStartDates.CellValue = Convert.ToDateTime(tbSSKSSJ.Text).Day.ToString();

                }
                else
                {
                    fbyTaxTermStartDates.CellValue = " ";
                }
                CellEntity fbyTaxTermEndYears = new CellEntity();
                fbyTaxTermEndYears.ParameterName = "P_T1_YEARE";
                fbyTaxTermEndYears.CellDataType = DataType.String;
                if (!string.IsNullOrEmpty(tbSSJSSJ.Text))
                {
                    fbyTaxTermEndYears.CellValue = Convert.ToDateTime(tbSSJSSJ.Text).Year.ToString();

                }
                else
                {
                    fbyTaxTermEndYears.CellValue = " ";
                }
                CellEntity fbyTaxTermEndMonths = new CellEntity();
                fbyTaxTermEndMonths.ParameterName = "P_T1_MONTHE";
                fbyTaxTermEndMonths.CellDataType = DataType.String;
                if (!string.IsNullOrEmpty(tbSSJSSJ.Text))
                {
                    fbyTaxTermEndMonths.CellValue = Convert.ToDateTime(tbSSJSSJ.Text).Month.ToString();

                }
                else
                {
                    fbyTaxTermEndMonths.CellValue = " ";
                }
                CellEntity fbyTaxTermEndDates = new CellEntity();
                fbyTaxTermEndDates.ParameterName = "P_T1_DATEE";
                fbyTaxTermEndDates.CellDataType = DataType.String;
                if (!string.IsNullOrEmpty(tbSSJSSJ.Text))
                {
                    fbyTaxTermEndDates.CellValue = Convert.ToDateTime(tbSSJSSJ.Text).Day.ToString();
                }
                CellEntity fbyTaxpayerName = new CellEntity();
                fbyTaxpayerName.ParameterName = "P_T1_NSRMC";
                fbyTaxpayerName.CellDataType = DataType.String;
                if (App.SelectedQYXX.QYMC != null)
                {
                    fbyTaxpayerName.CellValue = App.SelectedQYXX.QYMC;
                }
                else
                {
                    fbyTaxpayerName.CellValue = " ";
                }
                lst.Add(fbyTaxTermStartYears);
                lst.Add(fbyTaxTermStartMonths);
                lst.Add(fbyTaxTermStartDates);
                lst.Add(fbyTaxTermEndYears);
                lst.Add(fbyTaxTermEndMonths);
                lst.Add(fbyTaxTermEndDates);
                lst.Add(fbyTaxpayerName);
                // iI holds the grid column actually read. Inside every inner loop it is reset to
                // iCel + 1, so the assignments made before each loop do not affect which column is
                // read.
                int iI = 1;
                // Rows 1 to 12 and 16 to 21 take the normal branch. Row 13 enters the special
                // branch, which also handles rows 14 and 15 itself. That gives 18 × 14 = 252
                // normal cells plus 3 × 16 = 48 grouped cells, 300 grid parameters, plus the 7
                // header parameters.
                for (int iRow = 1; iRow <= 21; iRow++)
                {
                    // Rows 13, 14 and 15 map to report parameters with the suffix a, b or c and
                    // cover columns 3 to 18 instead of 5 to 18.
                    if (iRow == 13)
                    {
                        iI = 3;
                        for (int iCel = 3; iCel <= 18; iCel++)
                        {
                            CellEntity cell = new CellEntity();
                            // Row 13, iCel 3 gives the name "P_13_3a".
                            cell.ParameterName = "P_" + iRow.ToString() + "_" + iCel.ToString() + "a";
                            cell.CellDataType = DataType.String;
                            // The report column is one less than the grid column. "P_13_3a" reads
                            // grid column "4", row index "12", and iCel 18 reads column "19".
                            iI = iCel + 1;

                            // Convert.ToString turns a null cell value into an empty string, so a
                            // missing cell here produces empty text rather than stopping the
                            // build.
                            cell.CellValue = Convert.ToString(mdgVATSchedule1.GetCellValue(iI.ToString(), (iRow - 1).ToString(), true));
                            if (cell.CellValue == null)
                            {
                                cell.CellValue = "";
                            }
                            lst.Add(cell);

                        }
                        // Advancing the loop variable by hand moves to row 14 inside the same
                        // outer iteration. Its cells are named with "b", for example "P_14_3b",
                        // read from grid column "4", row index "13".
                        iRow++;
                        iI = 3;
                        for (int iCel = 3; iCel <= 18; iCel++)
                        {
                            CellEntity cell = new CellEntity();
                            cell.ParameterName = "P_" + iRow.ToString() + "_" + iCel.ToString() + "b";
                            cell.CellDataType = DataType.String;
                            iI = iCel + 1;

                            cell.CellValue = Convert.ToString(mdgVATSchedule1.GetCellValue(iI.ToString(), (iRow - 1).ToString(), true));
                            if (cell.CellValue == null)
                            {
                                cell.CellValue = "";
                            }
                            lst.Add(cell);

                        }
                        // Advances to row 15, whose cells use the suffix "c".
                        iRow++;
                        iI = 3;
                        for (int iCel = 3; iCel <= 18; iCel++)
                        {
                            CellEntity cell = new CellEntity();
                            cell.ParameterName = "P_" + iRow.ToString() + "_" + iCel.ToString() + "c";
                            cell.CellDataType = DataType.String;
                            iI = iCel + 1;

                            cell.CellValue = Convert.ToString(mdgVATSchedule1.GetCellValue(iI.ToString(), (iRow - 1).ToString(), true));
                            if (cell.CellValue == null)
                            {
                                cell.CellValue = "";
                            }
                            lst.Add(cell);

                        }
                        // At this point iRow is 15. The continue hands control to the for
                        // increment, so the next outer iteration starts at row 16 and rows 14 and
                        // 15 are not emitted a second time.
                        continue;
                    }
                    else
                    {
                        // Normal rows use columns 5 to 18 and read grid columns 6 to 19.
                        iI = 5;
                        for (int iCel = 5; iCel <= 18; iCel++)
                        {
                            CellEntity cell = new CellEntity();
                            // Row 16, iCel 5 gives "P_16_5", which reads grid column "6", row
                            // index "15".
                            cell.ParameterName = "P_" + iRow.ToString() + "_" + iCel.ToString();
                            cell.CellDataType = DataType.String;
                            iI = iCel + 1;

                            // Unlike the grouped rows, the value here is converted with ToString
                            // on GetCellValue's result.
                            cell.CellValue = mdgVATSchedule1.GetCellValue(iI.ToString(), (iRow - 1).ToString(), true).ToString();

                            lst.Add(cell);

                        }
                    }

                }
                // Same key as FillReportVAT_1, so the caller chooses one layout or the other for a
                // given dictionary.
                listReport.Add("附表一", new PrintPreviewEntity() { ReportPath = rdlcReoprt, CellEntities = lst, ReportName = "附表一" });
            }
            catch (Exception ex)
            {

                // As in the other methods, the exception goes to the caller, and listReport is
                // returned only when every step succeeded.
                throw ex;
            }
            return listReport;
        }
    }
}
