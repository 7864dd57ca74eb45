/*
 * Drives the toolbar, export and print behaviour of the B-type income tax report control. Edits to
 * text boxes or grid cells set the shared _TBZT field to "0" and call ChangeButtonStatus.
 * ChangeButtonStatus restyles either the standard or the _Ora set of bars and buttons, depending
 * on whether Menu_Ora is collapsed. IsSmallMicroEnterprise combines form fields, class fields and
 * one grid cell into a yes/no answer. Export fills an NPOI workbook loaded from a template chosen
 * by file extension. Printing first stores the two radio-button choices in XXWLQYNum and GJXZNum,
 * then builds a preview dictionary for a modal print window.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using System.Windows.Shapes;
using Mibeto.KJPT.Client.Commons;
using Mibeto.KJPT.ClientEntity;
using System.Windows.Threading;
using Mibeto.KJPT.Client.SDSJB.PrintWindow;
using NPOI.HSSF.UserModel;
using NPOI.XSSF.UserModel;
using NPOI.SS.UserModel;
using System.IO;
namespace Mibeto.KJPT.Client.SDSJB.UserControls
{
    /// <summary>
    /// 所得税B类
    /// </summary>
    public partial class UCIncomeTaxB : UserControl
    {
        /// <summary>
        /// 按钮为保存与反核定按钮
        /// </summary>
        /// <param name="TBZT">按钮状态</param>
        private void ChangeButtonStatus(String TBZT)
        {
            try
            {
                // The status is compared as a string, so any value other than "0" to "3",
                // including null, matches no case and leaves every control unchanged.
                switch (TBZT)
                {
                    // State 0 is the reset state. All three progress bars get the grey fill and
                    // stroke, the four action buttons are enabled with the normal style, and the
                    // standard set disables btnCutPayment.
                    case "0":      //保存按钮
                        // A collapsed Menu_Ora means the standard controls are on screen, so only
                        // they are restyled. Otherwise only the _Ora copies are touched, and the
                        // _Ora branch has no counterpart to btnCutPayment.
                        if (Menu_Ora.Visibility == Visibility.Collapsed)
                        {
                            baSaveAndVerification.Fill = new SolidColorBrush(ReportHelper.ToColor("#FFE4E4E4"));
                            baSaveAndVerification.Stroke = new SolidColorBrush(ReportHelper.ToColor("#FFC7C7C7"));

                            babtnVerificationAndSubmit.Fill = new SolidColorBrush(ReportHelper.ToColor("#FFE4E4E4"));
                            babtnVerificationAndSubmit.Stroke = new SolidColorBrush(ReportHelper.ToColor("#FFC7C7C7"));

                            baSubmitAndCutPayment.Fill = new SolidColorBrush(ReportHelper.ToColor("#FFE4E4E4"));
                            baSubmitAndCutPayment.Stroke = new SolidColorBrush(ReportHelper.ToColor("#FFC7C7C7"));

                            btnSave.IsEnabled = true;
                            btnSave.Style = FindResource("DataGridTitleButtonNormal") as Style;
                            btnVerification.IsEnabled = true;
                            btnVerification.Style = FindResource("DataGridTitleButtonNormal") as Style;
                            btnSubmit.IsEnabled = true;
                            btnSubmit.Style = FindResource("DataGridTitleButtonNormal") as Style;
                            btnReset.IsEnabled = true;
                            btnReset.Style = FindResource("DataGridTitleButtonNormal") as Style;
                            btnCutPayment.IsEnabled = false;

                            break;
                        }
                        else
                        {
                            baSaveAndVerification_Ora.Fill = new SolidColorBrush(ReportHelper.ToColor("#FFE4E4E4"));
                            baSaveAndVerification_Ora.Stroke = new SolidColorBrush(ReportHelper.ToColor("#FFC7C7C7"));

                            babtnVerificationAndSubmit_Ora.Fill = new SolidColorBrush(ReportHelper.ToColor("#FFE4E4E4"));
                            babtnVerificationAndSubmit_Ora.Stroke = new SolidColorBrush(ReportHelper.ToColor("#FFC7C7C7"));

                            baSubmitAndCutPayment_Ora.Fill = new SolidColorBrush(ReportHelper.ToColor("#FFE4E4E4"));
                            baSubmitAndCutPayment_Ora.Stroke = new SolidColorBrush(ReportHelper.ToColor("#FFC7C7C7"));

                            btnSave_Ora.IsEnabled = true;
                            btnSave_Ora.Style = FindResource("DataGridTitleButtonNormal") as Style;
                            btnVerification_Ora.IsEnabled = true;
                            btnVerification_Ora.Style = FindResource("DataGridTitleButtonNormal") as Style;
                            btnSubmit_Ora.IsEnabled = true;
                            btnSubmit_Ora.Style = FindResource("DataGridTitleButtonNormal") as Style;
                            btnReset_Ora.IsEnabled = true;
                            btnReset_Ora.Style = FindResource("DataGridTitleButtonNormal") as Style;
                            break;
                        }
                    // State 1 differs from state 0 only in the first stage. The save/verify bar
                    // turns blue and Save takes the activate style, while the later bars stay
                    // grey.
                    case "1":     //反核定
                        if (Menu_Ora.Visibility == Visibility.Collapsed)
                        {
                            baSaveAndVerification.Fill = new SolidColorBrush(ReportHelper.ToColor("#FF76B2EE"));
                            baSaveAndVerification.Stroke = new SolidColorBrush(ReportHelper.ToColor("#FF63A5E8"));

                            babtnVerificationAndSubmit.Fill = new SolidColorBrush(ReportHelper.ToColor("#FFE4E4E4"));
                            babtnVerificationAndSubmit.Stroke = new SolidColorBrush(ReportHelper.ToColor("#FFC7C7C7"));

                            baSubmitAndCutPayment.Fill = new SolidColorBrush(ReportHelper.ToColor("#FFE4E4E4"));
                            baSubmitAndCutPayment.Stroke = new SolidColorBrush(ReportHelper.ToColor("#FFC7C7C7"));

                            btnSave.IsEnabled = true;
                            btnSave.Style = FindResource("DataGridTitleButtonActivate") as Style;
                            btnVerification.IsEnabled = true;
                            btnVerification.Style = FindResource("DataGridTitleButtonNormal") as Style;
                            btnSubmit.IsEnabled = true;
                            btnSubmit.Style = FindResource("DataGridTitleButtonNormal") as Style;
                            btnReset.IsEnabled = true;
                            btnReset.Style = FindResource("DataGridTitleButtonNormal") as Style;
                            btnCutPayment.IsEnabled = false;
                            break;
                        }
                        else
                        {
                            baSaveAndVerification_Ora.Fill = new SolidColorBrush(ReportHelper.ToColor("#FF76B2EE"));
                            baSaveAndVerification_Ora.Stroke = new SolidColorBrush(ReportHelper.ToColor("#FF63A5E8"));

                            babtnVerificationAndSubmit_Ora.Fill = new SolidColorBrush(ReportHelper.ToColor("#FFE4E4E4"));
                            babtnVerificationAndSubmit_Ora.Stroke = new SolidColorBrush(ReportHelper.ToColor("#FFC7C7C7"));

                            baSubmitAndCutPayment_Ora.Fill = new SolidColorBrush(ReportHelper.ToColor("#FFE4E4E4"));
                            baSubmitAndCutPayment_Ora.Stroke = new SolidColorBrush(ReportHelper.ToColor("#FFC7C7C7"));

                            btnSave_Ora.IsEnabled = true;
                            btnSave_Ora.Style = FindResource("DataGridTitleButtonActivate") as Style;
                            btnVerification_Ora.IsEnabled = true;
                            btnVerification_Ora.Style = FindResource("DataGridTitleButtonNormal") as Style;
                            btnSubmit_Ora.IsEnabled = true;
                            btnSubmit_Ora.Style = FindResource("DataGridTitleButtonNormal") as Style;
                            btnReset_Ora.IsEnabled = true;
                            btnReset_Ora.Style = FindResource("DataGridTitleButtonNormal") as Style;
                            break;
                        }
                    // State 2 adds the second stage. The first two bars are blue and both Save and
                    // Verification use the activate style, while the submit/cut-payment bar stays
                    // grey.
                    case "2":       //核定
                        if (Menu_Ora.Visibility == Visibility.Collapsed)
                        {
                            baSaveAndVerification.Fill = new SolidColorBrush(ReportHelper.ToColor("#FF76B2EE"));
                            baSaveAndVerification.Stroke = new SolidColorBrush(ReportHelper.ToColor("#FF63A5E8"));

                            babtnVerificationAndSubmit.Fill = new SolidColorBrush(ReportHelper.ToColor("#FF76B2EE"));
                            babtnVerificationAndSubmit.Stroke = new SolidColorBrush(ReportHelper.ToColor("#FF63A5E8"));

                            baSubmitAndCutPayment.Fill = new SolidColorBrush(ReportHelper.ToColor("#FFE4E4E4"));
                            baSubmitAndCutPayment.Stroke = new SolidColorBrush(ReportHelper.ToColor("#FFC7C7C7"));

                            btnSave.IsEnabled = true;
                            btnSave.Style = FindResource("DataGridTitleButtonActivate") as Style;
                            btnVerification.IsEnabled = true;
                            btnVerification.Style = FindResource("DataGridTitleButtonActivate") as Style;
                            btnSubmit.IsEnabled = true;
                            btnSubmit.Style = FindResource("DataGridTitleButtonNormal") as Style;
                            btnReset.IsEnabled = true;
                            btnReset.Style = FindResource("DataGridTitleButtonNormal") as Style;
                            btnCutPayment.IsEnabled = false;
                            break;
                        }
                        else
                        {
                            baSaveAndVerification_Ora.Fill = new SolidColorBrush(ReportHelper.ToColor("#FF76B2EE"));
                            baSaveAndVerification_Ora.Stroke = new SolidColorBrush(ReportHelper.ToColor("#FF63A5E8"));

                            babtnVerificationAndSubmit_Ora.Fill = new SolidColorBrush(ReportHelper.ToColor("#FF76B2EE"));
                            babtnVerificationAndSubmit_Ora.Stroke = new SolidColorBrush(ReportHelper.ToColor("#FF63A5E8"));

                            baSubmitAndCutPayment_Ora.Fill = new SolidColorBrush(ReportHelper.ToColor("#FFE4E4E4"));
                            baSubmitAndCutPayment_Ora.Stroke = new SolidColorBrush(ReportHelper.ToColor("#FFC7C7C7"));

                            btnSave_Ora.IsEnabled = true;
                            btnSave_Ora.Style = FindResource("DataGridTitleButtonActivate") as Style;
                            btnVerification_Ora.IsEnabled = true;
                            btnVerification_Ora.Style = FindResource("DataGridTitleButtonActivate") as Style;
                            btnSubmit_Ora.IsEnabled = true;
                            btnSubmit_Ora.Style = FindResource("DataGridTitleButtonNormal") as Style;
                            btnReset_Ora.IsEnabled = true;
                            btnReset_Ora.Style = FindResource("DataGridTitleButtonNormal") as Style;
                            break;
                        }
                    // State 3 hides the bars and buttons instead of restyling them. Cases 0 to 2
                    // only change Fill, Stroke, style and IsEnabled, never Visibility, so controls
                    // hidden here stay hidden through later calls to this method.
                    case "3":     //征期初始化状态
                        if (Menu_Ora.Visibility == Visibility.Collapsed)
                        {
                            baSaveAndVerification.Visibility = System.Windows.Visibility.Collapsed;
                            babtnVerificationAndSubmit.Visibility = System.Windows.Visibility.Collapsed;
                            baSubmitAndCutPayment.Visibility = System.Windows.Visibility.Collapsed;
                            btnSave.Visibility = System.Windows.Visibility.Collapsed;
                            btnVerification.Visibility = System.Windows.Visibility.Collapsed;
                            btnSubmit.Visibility = System.Windows.Visibility.Collapsed;
                            btnReset.Visibility = System.Windows.Visibility.Collapsed;
                            // In the standard set, this state is the only one that enables
                            // btnCutPayment; states 0 to 2 all disable it.
                            btnCutPayment.IsEnabled = true;
                            break;
                        }
                        else
                        {
                            baSaveAndVerification_Ora.Visibility = System.Windows.Visibility.Collapsed;
                            babtnVerificationAndSubmit_Ora.Visibility = System.Windows.Visibility.Collapsed;
                            baSubmitAndCutPayment_Ora.Visibility = System.Windows.Visibility.Collapsed;
                            btnSave_Ora.Visibility = System.Windows.Visibility.Collapsed;
                            btnVerification_Ora.Visibility = System.Windows.Visibility.Collapsed;
                            btnSubmit_Ora.Visibility = System.Windows.Visibility.Collapsed;
                            btnReset_Ora.Visibility = System.Windows.Visibility.Collapsed;
                            // The _Ora set also hides ZeroSubmit_Ora, which has no standard-set
                            // counterpart in this method.
                            ZeroSubmit_Ora.Visibility = System.Windows.Visibility.Collapsed;
                            break;
                        }
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }

        }

        /// <summary>
        /// 判断是否符合小型微利企业判断标准 
        /// </summary>
        /// <returns></returns>
        public bool IsSmallMicroEnterprise()
        {
            try
            {
                // IsXWQY equal to "B" rejects at once. "N" and any other value go on to the checks
                // below, and the two differ only at the final comparison.
                if (!IsXWQY.Equals("B"))
                {
                    // Headcount, asset and restricted-industry checks run only for year reports.
                    // Monthly and quarterly reports skip straight to the taxable-income
                    // comparison.
                    if (isYearReport)
                    {
                        int cyrs = 0; double zcze = 0;

                        // An empty or blank box leaves the value at 0, which passes the threshold
                        // test. Non-numeric text makes int.Parse or double.Parse throw, and the
                        // exception leaves the method.
                        if (!string.IsNullOrEmpty(txtCYRS.Text.Trim()))
                        {
                            cyrs = int.Parse(txtCYRS.Text.Trim());
                        }
                        if (!string.IsNullOrEmpty(txtZCZE.Text.Trim()))
                        {
                            zcze = double.Parse(txtZCZE.Text.Trim());
                        }
                        // Any value other than exactly "N" in isHznsqyFzjg returns false, so this
                        // check comes before the thresholds are even read.
                        if (!isHznsqyFzjg.Equals("N"))//汇总纳税企业分支机构不是小微企业
                        {
                            return false;
                        }
                        // HYDM "1" selects the industrial thresholds; every other code uses the
                        // non-industrial pair.
                        if (HYDM.Equals("1"))//工业企业：
                        {
                            // The asset limit is divided by 10000 before comparing, because the
                            // text box holds assets in ten-thousand units, as the export label
                            // shows. For example, ZCZE_GY "30000000" becomes 3000. Headcount 80
                            // with assets 2999.5 passes, while assets 3000.1 fails.
                            if (!(cyrs <= int.Parse(CYRS_GY) && zcze <= double.Parse(ZCZE_GY) / 10000)) //如果大于工业企业判定标准
                            {
                                return false;
                            }
                        }
                        else
                        {
                            // This is the same test written the other way round: exceeding either
                            // limit fails. A value equal to a limit still passes, just as in the
                            // industrial branch.
                            if (cyrs > int.Parse(CYRS_FGY) || zcze > double.Parse(ZCZE_FGY) / 10000)
                            {
                                return false;
                            }
                        }
                        // A checked restricted/prohibited-industry option rejects the enterprise
                        // even when both thresholds are met.
                        if (rbIs_JZHY.IsChecked == true)
                        {
                            return false;
                        }
                    }
                    decimal bnljynssdese = new decimal(0);
                    // The levy-method code picks which grid cell holds the accumulated amount.
                    // "21" reads row "5" column "10", "22" reads row "5" column "13", and any
                    // other code, including an empty one, returns false.
                    switch (HDZSDM)
                    {
                        case ("21"):
                            bnljynssdese = Convert.ToDecimal(rdgInComTaxReportB.GetCellValue("5", "10", false));

                            break;
                        case ("22"):
                            bnljynssdese = Convert.ToDecimal(rdgInComTaxReportB.GetCellValue("5", "13", false));

                            break;
                        default:
                            return false;
                    }

                    // Both "N" and the other non-"B" values use an inclusive limit. For example,
                    // with BNLJYNSSDESX at 300000, an amount of 300000 passes and 300000.01 fails.
                    if (IsXWQY.Equals("N"))
                    {
                        if (bnljynssdese <= (decimal)BNLJYNSSDESX)
                        {
                            // For non-year reports with IsXWQY "N", the final answer comes from
                            // Common.UserChoiceOrFillIsSmall. That call receives the threshold
                            // strings and may write the user's headcount and asset input back into
                            // the two ref fields.
                            if (!isYearReport)
                            {
                                if (Common.UserChoiceOrFillIsSmall(HYDM, CYRS_GY, ZCZE_GY, CYRS_FGY, ZCZE_FGY, ref strSaveUserInputcyrs, ref strSaveUserInputzcze))
                                    return true;
                                else
                                    return false;
                            }
                            else
                                return true;
                        }
                        else
                            return false;
                    }
                    else
                    {
                        // Any IsXWQY value other than "B" or "N" skips the user prompt and the
                        // year-report distinction, and relies on the amount limit alone.
                        if (bnljynssdese <= (decimal)BNLJYNSSDESX)
                        {
                            return true;
                        }
                        else
                            return false;
                    }
                }
                else
                {
                    return false;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }


        }

        /// <summary>
        /// 导出Excel
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnOutPut_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // The suggested file name embeds the period start and end text exactly as
                // displayed.
                string saveFileName = Common.ExcelGetSavePath("中华人民共和国企业所得税月（季）度预缴和年度纳税申报表（B类，2015年版）（" + tbSSKSSJ.Text + "至" + tbSSJSSJ.Text + "）");
                // An empty path returned from the save dialog helper skips the export and shows no
                // message. The success message appears only after ExportExcelIncomeTaxB returns
                // without throwing.
                if (!string.IsNullOrEmpty(saveFileName))
                {
                    ExportExcelIncomeTaxB(saveFileName);
                    Common.ShowMesssgeBoxMibeto(MibetoMessageType.Normal, "导出Excel成功。", "温馨提示", MibetoMessageButtonType.OK, new ButtonMessage() { okMessage = "知道了" });
                }

            }
            catch (Exception ex)
            {
                // Any exception from the path helper or the export ends up here and is shown in
                // the system error box instead of propagating to WPF.
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }
        }

        /// <summary>
        /// 打印
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnPrint_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // PrintLoading rethrows its own exceptions, so this handler is where print
                // failures are reported to the user.
                PrintLoading();
            }
            catch (Exception ex)
            {
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }
        }
        private void PrintLoading()
        {
            try
            {
                // The dictionary starts empty and is replaced by the results of Fill2015SDS_B and
                // then PrintAddSBZT; the print window receives the final instance.
                Dictionary<string, PrintPreviewEntity> tablesIncomeTaxD = new Dictionary<string, PrintPreviewEntity>();

                // This initial value is overwritten with SDS_B before it is used.
                FinancePrintReportClassEntity PrintType = FinancePrintReportClassEntity.SBS_ZZS_YBNSRQYSDS_JD_BWB;

                //是否小型微利企业

                if (rbIs_XWLQY.IsChecked == false && rbNo_XWLQY.IsChecked == false)
                {
                    // Each radio pair is encoded as 0 for yes, 1 for no and 2 for neither checked.
                    // If one button's IsChecked is null and the other's is false, none of the
                    // branches match, and the field keeps whatever value an earlier print left in
                    // it.
                    XXWLQYNum = 2;

                }
                else
                {
                    if (rbIs_XWLQY.IsChecked == true)
                    {
                        XXWLQYNum = 0;
                    }
                    else if (rbNo_XWLQY.IsChecked == true)
                    {
                        XXWLQYNum = 1;
                    }
                }

                //属于国家限制和禁止行业
                if (rbIs_JZHY.IsChecked == false && rbNo_JZHY.IsChecked == false)
                {
                    // The restricted-industry pair uses the same 0/1/2 encoding as the
                    // small-enterprise pair above.
                    GJXZNum = 2;
                }
                else
                {
                    if (rbIs_JZHY.IsChecked == true)
                    {
                        GJXZNum = 0;
                    }
                    else if (rbNo_JZHY.IsChecked == true)
                    {
                        GJXZNum = 1;
                    }
                }

                PrintType = FinancePrintReportClassEntity.SDS_B;
                // The two encoded choices, the industry, headcount and asset text, the grid, the
                // period text, dReportStream and SBZT are passed together. The filled preview
                // tables come back as the return value.
                tablesIncomeTaxD = ReportPrintClass.Fill2015SDS_B(XXWLQYNum, GJXZNum, txtSSHY.Text, txtCYRS.Text, txtZCZE.Text, tablesIncomeTaxD, PrintType, rdgInComTaxReportB, tbSSKSSJ.Text, tbSSJSSJ.Text, dReportStream, SBZT);

                //加申报状态
                tablesIncomeTaxD = Common.PrintAddSBZT(tablesIncomeTaxD, varReportStatus.SBZT_MC);

                // dReportStream is passed to the window as well as to the fill step. ShowDialog is
                // modal, so PrintLoading does not return until the preview window closes.
                ReportPrintWindow printWindow = new ReportPrintWindow(tablesIncomeTaxD, dReportStream);
                printWindow.ShowDialog();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 导出Excel函数
        /// </summary>
        /// <param name="savePath">保存路径</param>
        private void ExportExcelIncomeTaxB(string savePath)
        {
            try
            {
                // The extension match is case-sensitive. Only ".xls" and ".xlsx" load a template;
                // any other extension leaves both workbooks and the sheet null.
                string extension = System.IO.Path.GetExtension(savePath);
                HSSFWorkbook HSSFworkbook = null;
                XSSFWorkbook XSSFworkbook = null;
                ISheet sheet = null;
                string tempPath = "";
                switch (extension)
                {
                    case (".xls"):
                        {
                            // Both templates are resolved relative to the application base
                            // directory, and both must contain a sheet with the name looked up
                            // below.
                            tempPath = AppDomain.CurrentDomain.BaseDirectory + "ExcelTemplate\\2015Report\\所得税B类（季报，2015）导出模板.xls";
                            HSSFworkbook = Common.ExcelOpen_97_2003(tempPath);
                            break;
                        }
                    case (".xlsx"):
                        {
                            tempPath = AppDomain.CurrentDomain.BaseDirectory + "ExcelTemplate\\2015Report\\所得税B类（季报，2015）导出模板.xlsx";
                            XSSFworkbook = Common.ExcelOpen_2007(tempPath);
                            break;
                        }
                }
                sheet = null;
                // At most one workbook is non-null, so exactly one of these two lookups can set
                // the sheet.
                if (HSSFworkbook != null)
                {
                    sheet = HSSFworkbook.GetSheet("企业所得税月（季）度预缴和年度纳税申报表（B类，2015年版）");

                }
                if (XSSFworkbook != null)
                {
                    sheet = XSSFworkbook.GetSheet("企业所得税月（季）度预缴和年度纳税申报表（B类，2015年版）");
                }

                // The sheet is filled only while the report tab is visible. Otherwise the template
                // is saved with just the status, selection and protection steps applied.
                if (tiInComTaxReportB.Visibility == System.Windows.Visibility.Visible)
                {
                    // CREATE_NULL_AS_BLANK creates a missing cell. GetRow, however, needs the row
                    // to exist in the template, so rows 2 to 4 and the fixed rows below must be
                    // present there.
                    sheet.GetRow(2).GetCell(0, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("税款所属期间：" + tbSSKSSJ.Text + " 至 " + tbSSJSSJ.Text);
                    sheet.GetRow(3).GetCell(0, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("纳税人识别号：   " + txtNSRSBH.Text);
                    sheet.GetRow(4).GetCell(0, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("纳税人名称：   " + tbNSRXM.Text);


                    // Grid row i is written to sheet row i + 7, column 4. For example, the first
                    // data row lands on sheet row 7 and the twentieth on row 26. Twenty-two or
                    // more rows would reach row 29, where the checkbox lines are written
                    // afterwards.
                    for (int i = 0; i < rdgInComTaxReportB.DataSource.Count; i++)
                    {
                        sheet.GetRow(i + 7).GetCell(4, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(rdgInComTaxReportB.DataSource[i].LJJE);
                    }
                    // The checkbox text follows the same three cases as the print encoding.
                    // Neither checked prints two empty boxes, and the checked option is marked
                    // with ☑.
                    if (rbIs_XWLQY.IsChecked == false && rbNo_XWLQY.IsChecked == false)
                    {
                        sheet.GetRow(29).GetCell(2, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("是否属于小型微利企业:    是 □    否 □");
                    }
                    else
                    {
                        if (rbIs_XWLQY.IsChecked == true)
                        {
                            sheet.GetRow(29).GetCell(2, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("是否属于小型微利企业:     是 ☑    否 □");
                        }
                        else if (rbNo_XWLQY.IsChecked == true)
                        {
                            sheet.GetRow(29).GetCell(2, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("是否属于小型微利企业:     是 □    否 ☑ ");
                        }
                    }


                    // The industry and headcount share row 30 in columns 2 and 3, and the assets
                    // and restricted-industry line share row 31.
                    sheet.GetRow(30).GetCell(2, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("所属行业：　" + txtSSHY.Text);
                    sheet.GetRow(31).GetCell(2, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("资产总额（万元）：" + txtZCZE.Text);
                    sheet.GetRow(30).GetCell(3, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("从业人数：　" + txtCYRS.Text);

                    if (rbIs_JZHY.IsChecked == false && rbNo_JZHY.IsChecked == false)
                    {
                        sheet.GetRow(31).GetCell(3, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("国家限制和禁止行业:是 □    否 □");
                    }
                    else
                    {
                        if (rbIs_JZHY.IsChecked == true)
                        {
                            sheet.GetRow(31).GetCell(3, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("国家限制和禁止行业:是 ☑    否 □");
                        }
                        else if (rbNo_JZHY.IsChecked == true)
                        {
                            sheet.GetRow(31).GetCell(3, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("国家限制和禁止行业:是 □    否 ☑ ");
                        }
                    }
                }
                // The order is status text, first sheet selected, protection, then save.
                // Protection comes after all cell writes, and each helper receives both workbooks,
                // one of which is null.
                Common.ExcelSetSheetStat(HSSFworkbook, XSSFworkbook, varReportStatus.SBZT_MC);
                Common.ExcelSetSelectedSheetIndex(HSSFworkbook, XSSFworkbook, 0);
                Common.ExcelSetProtect(HSSFworkbook, XSSFworkbook);
                Common.ExcelSave(HSSFworkbook, XSSFworkbook, savePath);
            }
            catch (Exception ex)
            {
                throw ex;
            }

        }

        /// <summary>
        /// 变更按钮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public bool? CellValueChange(object sender, EventArgs e)
        {
            try
            {
                // The shared status is reset before the restyle, so later code that reads _TBZT
                // sees "0" after any cell edit.
                _TBZT = "0";//以每次改变状态为0
                ChangeButtonStatus("0");
                System.Windows.Controls.TextBox ctrTextBox = sender as System.Windows.Controls.TextBox;
                System.Windows.Controls.ComboBox ctrComboBox = sender as System.Windows.Controls.ComboBox;
                System.Windows.Controls.CheckBox ctrCheckBox = sender as System.Windows.Controls.CheckBox;

                // Returns null on both the normal and the error path; errors are shown here
                // instead of reaching the caller.
                return null;
            }
            catch (Exception ex)
            {
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
                return null;
            }

        }

        /// <summary>
        /// Returns null on every path; the try block contains nothing that can throw.
        /// </summary>
        private bool? DataBindingFinish(UserControl uc)
        {

            try
            {
                return null;
            }
            catch (Exception ex)
            {
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
                return null;
            }
        }

        //内容改变，重置按钮状态
        private void Text_TextChanged(object sender, TextChangedEventArgs e)
        {
            try
            {
                // Any text change invalidates an earlier save or verification, so both the stored
                // status and the button styling fall back to state 0.
                _TBZT = "0";//以每次改变状态为0
                ChangeButtonStatus("0");
            }
            catch (Exception ex)
            {
                // The rethrown exception propagates out of the TextChanged event handler.
                throw ex;
            }
        }


    }
}
