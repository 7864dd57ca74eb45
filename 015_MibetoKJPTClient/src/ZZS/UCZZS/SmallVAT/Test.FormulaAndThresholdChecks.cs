/*
 * Confirms the entered tax data and fills the report grids from the values held in
 * smallReportBaseLSBC.returnData. GetCFGS runs the steps in order: it rebuilds or clears the two
 * difference-comparison grids, checks the reduction amounts, and validates the form. Only after
 * those pass does it zero and reseed the main-table grid and the schedule-1 grids, then hand off
 * to the filler for the current TaxCategoryCode. The loading window is kept in the ldwindow field
 * so the exception handler can close it. The other methods are helpers: one turns blanks into
 * zero, one rewrites deduction rows, and two compare entered sales against the thresholds.
 */
using System;
using System.Resources;
using System.Runtime.CompilerServices;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Threading;
using System.Linq;
using NPOI.POIFS.FileSystem;
using NPOI.HSSF.Util;
using NPOI.HSSF.Record;
using NPOI.HSSF.UserModel;
using Mibeto.KJPT.Client.Commons;
using Mibeto.KJPT.ClientBLL.Bll;
using Mibeto.KJPT.ClientEntity;

namespace Mibeto.KJPT.Client.ZZS.UCZZS.SmallVAT
{
    public partial class Test : System.Windows.Controls.UserControl, System.Windows.Markup.IComponentConnector, System.Windows.Markup.IStyleConnector
    {
        /// <summary>
        /// Only flag 0 does anything. It shows the tiSmallZNBS tab, hides the other three tabs,
        /// shows the confirm and reset buttons, hides submit, new, print and export, and selects
        /// tab 0. Flags 1, 2 and any other value leave the screen unchanged.
        /// </summary>
        private void ShowTabItemManage(int iShowFlag)
        {
            switch (iShowFlag)
            {
                case 0:
                    tiSmallZNBS.Visibility = Visibility.Visible; //智能报税
                    tiSmallVATZB.Visibility = Visibility.Collapsed;
                    tiSmallVATJMSMX.Visibility = Visibility.Collapsed;
                    tiSmallVATFB.Visibility = Visibility.Collapsed;

                    btnZNSBSure.Visibility = Visibility.Visible;
                    btZNSBReset.Visibility = Visibility.Visible;
                    btnZNSBSubmit.Visibility = Visibility.Collapsed;
                    btnZNSBNew.Visibility = Visibility.Collapsed;
                    btnPrint.Visibility = Visibility.Collapsed;
                    btnExcelDC.Visibility = Visibility.Collapsed;
                    tcSmallVAT.SelectedIndex = 0;
                    break;
                case 1:
                case 2:
                    break;
            }

        }

        /// <summary>
        /// Returns true only when CheckSolidMoney passes and VerificationFormZNBS returns an entity
        /// whose XXDM is "0", and only then are the grids filled. Every other path returns false.
        /// </summary>
        private bool GetCFGS()
        {
            try
            {
                // IsChecked is a nullable bool, so "== false" holds only for an explicit unchecked
                // state. An indeterminate (null) checkbox leaves the grid untouched.
                if (DeductionItemsCheck.IsChecked == false)
                {
                    //进项抵扣差异对比清除
                    reportGridZnsbJsItems.DataSource.Clear();

                    // Rows get sequential IDs from 0 in list order. If the list is null or empty,
                    // the grid stays cleared, but Refresh is not called here.
                    if (smallReportBaseLSBC.returnData.listVATZZSJMMXB != null && smallReportBaseLSBC.returnData.listVATZZSJMMXB.Count > 0)
                    {
                        int i = 0;
                        foreach (VATZZSJMMXB item in smallReportBaseLSBC.returnData.listVATZZSJMMXB)
                        {
                            reportGridZnsbJsItems.DataSource.Add(new M_SMALLZNBS_JSXMEntity()
                            {
                                ID = i,
                                JSXZDM = item.jsxzdm,
                                JSXZMC = item.jsxzmc,
                                QCYE = item.qcye
                            });
                            i++;
                        }
                        reportGridZnsbJsItems.Refresh();
                    }
                }
                // As with the deduction grid, only an explicit unchecked state clears the
                // exemption grid.
                if (ExemptionItemsCheck.IsChecked == false)
                {
                    //免税差异对比清除
                    reportGridZnsbMsItems.DataSource.Clear();
                    reportGridZnsbMsItems.Refresh();
                }



                //减免金额是否大于总额的校验
                if (!CheckSolidMoney())
                {
                    return false;
                }
                // A null result skips both branches and reaches the final return false without
                // showing any message.
                M_SMALL_ZZSSBTESTZBEntity plent = VerificationFormZNBS();
                if (plent != null && plent.XXDM.Equals("0"))
                {
                    // The window is assigned to the ldwindow field before anything else can throw,
                    // so the catch block can close it.
                    ldwindow = new LoadlingWindow("数据确认中,请稍候");
                    ldwindow.Topmost = true;
                    ldwindow.Show();

                    tiSmallVATJMSMX.Visibility = Visibility.Visible;
                    tiSmallVATFB.Visibility = Visibility.Visible;
                    tiSmallVATZB.Visibility = Visibility.Visible;

                    // Columns 4 and 5 are zeroed only in cells that do not hold the "— —"
                    // placeholder, so placeholder cells keep their dash. This zeroing has to come
                    // before the assignments below, which overwrite selected cells such as column
                    // 4, row 1.
                    for (int i = 0; i < rdgM_SMALL_ZZSSBTESTZB.DataSource.Count; i++)
                    {
                        if (rdgM_SMALL_ZZSSBTESTZB.DataSource[i].BQHWJLW != "— —")
                        {
                            rdgM_SMALL_ZZSSBTESTZB.SetCellValue("0", "4", i.ToString());
                        }
                        if (rdgM_SMALL_ZZSSBTESTZB.DataSource[i].BQBDCHWXZC != "— —")
                        {
                            rdgM_SMALL_ZZSSBTESTZB.SetCellValue("0", "5", i.ToString());
                        }
                    }
                    //提供货物与应税服务的组装
                    rdgM_SMALL_ZZSSBTESTZB.SetCellValue(smallReportBaseLSBC.returnData.ydkzyfpje, "4", "1");
                    rdgM_SMALL_ZZSSBTESTZB.SetCellValue(smallReportBaseLSBC.returnData.ysfwFpdkbhsxse, "5", "1");
                    rdgM_SMALL_ZZSSBTESTZB.SetCellValue(smallReportBaseLSBC.returnData.ysfwFpdkbhsxse5, "5", "4");  //　其中：服务产品（5%征收率）（增值建筑服务）
                    rdgM_SMALL_ZZSSBTESTZB.SetCellValue(smallReportBaseLSBC.returnData.yshwyjs, "4", "22");
                    rdgM_SMALL_ZZSSBTESTZB.SetCellValue(smallReportBaseLSBC.returnData.ysfwYjs, "5", "22");
                    rdgM_SMALL_ZZSSBTESTZB.SetCellValue(smallReportBaseLSBC.returnData.dqdeYshwlwHdxse, "4", "14");
                    rdgM_SMALL_ZZSSBTESTZB.SetCellValue(smallReportBaseLSBC.returnData.dqdeYsfwHdxse, "5", "14");
                    rdgM_SMALL_ZZSSBTESTZB.SetCellValue(smallReportBaseLSBC.returnData.dqdeYshwlwHdynse, "4", "16");
                    rdgM_SMALL_ZZSSBTESTZB.SetCellValue(smallReportBaseLSBC.returnData.dqdeYsfwHdynse, "5", "16");
                    // Rows 18 to 20 are indexed directly, so DataSource must hold at least 21 rows
                    // or this line throws.
                    rdgM_SMALL_ZZSSBTESTZB.DataSource[18].HideZSL = smallReportBaseLSBC.returnData.zsl;
                    rdgM_SMALL_ZZSSBTESTZB.DataSource[19].HideZSL = smallReportBaseLSBC.returnData.zsl;
                    rdgM_SMALL_ZZSSBTESTZB.DataSource[20].HideZSL = smallReportBaseLSBC.returnData.zsl;

                    //对分表1数据处理
                    if (TaxCategoryCode != "01")
                    {
                        for (int i = 0; i < rdgM_SMALL_ZZSSBTESTFB1_JS3.DataSource.Count; i++)
                        {
                            rdgM_SMALL_ZZSSBTESTFB1_JS3.SetCellValue("0", "1", i.ToString());
                            rdgM_SMALL_ZZSSBTESTFB1_JS3.SetCellValue("0", "2", i.ToString());
                            rdgM_SMALL_ZZSSBTESTFB1_JS3.SetCellValue("0", "3", i.ToString());
                            rdgM_SMALL_ZZSSBTESTFB1_JS3.SetCellValue("0", "4", i.ToString());
                        }
                        for (int i = 0; i < rdgM_SMALL_ZZSSBTESTFB1_JS5.DataSource.Count; i++)
                        {
                            rdgM_SMALL_ZZSSBTESTFB1_JS5.SetCellValue("0", "1", i.ToString());
                            rdgM_SMALL_ZZSSBTESTFB1_JS5.SetCellValue("0", "2", i.ToString());
                            rdgM_SMALL_ZZSSBTESTFB1_JS5.SetCellValue("0", "3", i.ToString());
                            rdgM_SMALL_ZZSSBTESTFB1_JS5.SetCellValue("0", "4", i.ToString());
                        }
                        for (int i = 0; i < rdgM_SMALL_ZZSSBTESTFB1_KC3.DataSource.Count; i++)
                        {
                            rdgM_SMALL_ZZSSBTESTFB1_KC3.SetCellValue("0", "1", i.ToString());
                            rdgM_SMALL_ZZSSBTESTFB1_KC3.SetCellValue("0", "2", i.ToString());
                            rdgM_SMALL_ZZSSBTESTFB1_KC3.SetCellValue("0", "3", i.ToString());
                            rdgM_SMALL_ZZSSBTESTFB1_KC3.SetCellValue("0", "4", i.ToString());
                        }
                        for (int i = 0; i < rdgM_SMALL_ZZSSBTESTFB1_KC5.DataSource.Count; i++)
                        {
                            rdgM_SMALL_ZZSSBTESTFB1_KC5.SetCellValue("0", "1", i.ToString());
                            rdgM_SMALL_ZZSSBTESTFB1_KC5.SetCellValue("0", "2", i.ToString());
                            rdgM_SMALL_ZZSSBTESTFB1_KC5.SetCellValue("0", "3", i.ToString());
                            rdgM_SMALL_ZZSSBTESTFB1_KC5.SetCellValue("0", "4", i.ToString());
                        }
                        rdgM_SMALL_ZZSSBTESTFB1_KC5.SetCellValue(smallReportBaseLSBC.returnData.Fb1Jcxx.flzlqcye5, "1", "0");
                        rdgM_SMALL_ZZSSBTESTFB1_KC3.SetCellValue(smallReportBaseLSBC.returnData.Fb1Jcxx.qcye, "1", "0");
                    }

                    // An unknown code skips all three fillers but still closes the window and
                    // returns true.
                    switch (TaxCategoryCode)
                    {
                        case "01":
                            GetYSHW();
                            break;
                        case "02":
                            GetYSFWNew();
                            break;
                        case "03":
                            GetHZ();
                            break;
                    }
                    ldwindow.Close();
                    return true;
                }
                else if (plent != null)
                {
                    // Any non-"0" code sets reportStatus to "1" and updates the buttons. A warning
                    // is shown unless XXDM is "-999990"; in that case the method falls through to
                    // the final return false with no message.
                    reportStatus = "1";
                    ChangeButtonStatus(reportStatus);
                    if ((plent != null) && (plent.XXDM != "-999990"))
                    {
                        Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.Warn, plent.XXNR, "校验错误", MibetoMessageButtonType.OK, plent.XXBM);
                        return false;
                    }
                }

                return false;
            }
            catch (Exception ex)
            {
                // Closes the loading window if it was opened, then passes the exception on to the
                // caller.
                if (ldwindow != null)
                {
                    ldwindow.Close();
                }
                throw ex;
            }
        }

        /// <summary>
        /// Only null or "" become "0". Whitespace or non-numeric text is returned unchanged, so " "
        /// stays " ".
        /// </summary>
        private string ChangeValToZero(string strCheckVal)
        {
            string strOutPut = "";
            if (string.IsNullOrEmpty(strCheckVal))
            {
                strOutPut = "0";
            }
            else
            {
                strOutPut = strCheckVal;
            }
            return strOutPut;
        }

        /// <summary>
        /// 根据进销抵扣差异对比设置进项的正确值;比如当期应抵扣进项跟上月进项结存总金额是0
        /// </summary>
        private void SetFormulaReCountForReduce()
        {
            // The loop is bounded by LINQ Count() on DataSource. A row qualifies when column 3 or
            // column 4 converts to nonzero while column 5 converts to zero; only such rows have
            // column 3 written with the value just read from column 3. All other rows are left
            // untouched.
            for (int i = 0; i < reportGridZnsbJsItems.DataSource.Count(); i++)
            {
                string strBqydjmmsee = reportGridZnsbJsItems.GetCellValue("3", i.ToString());//本期应抵扣进项免征增值税
                string strBqsyjmmse = reportGridZnsbJsItems.GetCellValue("4", i.ToString());//本期实际抵扣进项免征增值税
                string strQcye = reportGridZnsbJsItems.GetCellValue("5", i.ToString());//月初余额
                if (Common.DataConvertTodouble(strBqydjmmsee) != 0 || Common.DataConvertTodouble(strBqsyjmmse) != 0)
                {
                    if (Common.DataConvertTodouble(strQcye) == 0)
                    {
                        reportGridZnsbJsItems.SetCellValue(strBqydjmmsee, "3", i.ToString());
                    }
                }
            }
        }

        /// <summary>
        /// 检查是否已经超过小规模起征点，对商贸企业进行校验
        /// </summary>
        /// <returns></returns>
        private int CheckIsOverStartForMix()
        {
            // The result encodes which thresholds are exceeded. It is 0 when ISFrist is false or
            // the code is not "03". Otherwise goods alone gives 1, services alone gives 2, and
            // both give 3: goods raises i to 1, and services then replaces it with 3.
            int i = 0;
            if (ISFrist && TaxCategoryCode == "03")
            {
                bool b = CheckIsOverStartMoney("01");
                if (b)
                {
                    i++;
                }
                b = CheckIsOverStartMoney("02");
                if (b)
                {
                    if (i > 0)
                    {
                        i = 3;
                    }
                    else
                    {
                        i = 2;
                    }
                }
            }
            return i;
        }

        /// <summary>
        /// Delegates using the current TaxCategoryCode. The checker below only acts on "01" and
        /// "02", so a code of "03" always yields false through this overload.
        /// </summary>
        private bool CheckIsOverStartMoney()
        {
            return CheckIsOverStartMoney(TaxCategoryCode);
        }
        /// <summary>
        /// 检查是否已经超过小规模起征点
        /// </summary>
        /// <returns></returns>
        private bool CheckIsOverStartMoney(string strSZLBDM)
        {
            try
            {
                // Adds up the eight goods-related boxes and compares the total with zzsqzd using a
                // strict greater-than. For example, a total of 100000 against a threshold of
                // 100000 returns false.
                if (ISFrist && strSZLBDM == "01")
                {
                    double bqhwzje = Common.DataConvertTodouble(GoodsSalesInvoicedBox.Text)
                        + Common.DataConvertTodouble(GoodsSalesSpecialInvoiceBox.Text)
                        + Common.DataConvertTodouble(GoodsSalesOtherBox.Text)
                        + Common.DataConvertTodouble(FixedAssetSalesInvoicedBox.Text)
                        + Common.DataConvertTodouble(FixedAssetSalesOtherBox.Text)
                        + Common.DataConvertTodouble(ServiceSalesBox.Text)
                        + Common.DataConvertTodouble(ExportGoodsInvoicedBox.Text)
                        + Common.DataConvertTodouble(ExportGoodsOtherBox.Text);
                    if (bqhwzje > Common.DataConvertTodouble(smallReportBaseLSBC.returnData.zzsqzd))
                    {
                        return true;
                    }
                }
                // Both branches can run only if ISFrist is true. Since the code must be exactly
                // "01" or "02", at most one branch runs per call.
                if (ISFrist && strSZLBDM == "02")
                {
                    double bqfwzje3 = Common.DataConvertTodouble(RealEstateLeaseInvoicedBox3.Text)
                        + Common.DataConvertTodouble(RealEstateLeaseDeductedBox3.Text)
                        + Common.DataConvertTodouble(RealEstateLeaseOtherBox3.Text);

                    double bqfwzje5 = Common.DataConvertTodouble(RealEstateLeaseInvoicedBox5.Text)
                        + Common.DataConvertTodouble(RealEstateLeaseDeductedBox5.Text)
                        + Common.DataConvertTodouble(RealEstateLeaseOtherBox5.Text);

                    // When a relief checkbox is checked and its prior-amount box is nonzero, the
                    // 3% total is replaced, not added to, by that amount divided by 1.03 and
                    // rounded to 2 decimals. For example, 10300 becomes 10000.00.
                    // Convert.ToBoolean treats a null IsChecked as false.
                    if (Convert.ToBoolean(ReliefDeductionCheckBox3.IsChecked))
                    {
                        if (Common.DataConvertTodouble(ReliefDeductionPriorBox3.Text) != 0)
                        {
                            bqfwzje3 = Math.Round(Common.DataConvertTodouble(ReliefDeductionPriorBox3.Text) / (1 + 0.03), 2);
                        }
                    }
                    // The 5% case follows the same rule with the 1.05 divisor. For example, 10500
                    // becomes 10000.00, which replaces the sum of the three 5% boxes.
                    if (Convert.ToBoolean(ReliefDeductionCheckBox5.IsChecked))
                    {
                        if (Common.DataConvertTodouble(ReliefDeductionPriorBox5.Text) != 0)
                        {
                            bqfwzje5 = Math.Round(Common.DataConvertTodouble(ReliefDeductionPriorBox5.Text) / (1 + 0.05), 2);
                        }
                    }


                    // The service total adds the transfer and export boxes to the two rental
                    // subtotals. Those subtotals may already have been replaced by the relief
                    // figures above.
                    double bqfwzje = Common.DataConvertTodouble(ServiceTransferBox3.Text)
                        + Common.DataConvertTodouble(ServiceTransferBox5.Text)
                        + Common.DataConvertTodouble(ExportServiceInvoicedBox.Text)
                        + Common.DataConvertTodouble(ExportServiceOtherBox.Text)
                        + Common.DataConvertTodouble(ExportServiceInvoicedBox5.Text)
                        + Common.DataConvertTodouble(ExportServiceOtherBox5.Text)
                        + bqfwzje3
                        + bqfwzje5;
                    // The service threshold goes through double.Parse rather than the Common
                    // converter. Null, empty or non-numeric zzsysfwqzd text therefore throws here,
                    // and the catch block rethrows it.
                    if (bqfwzje > double.Parse(smallReportBaseLSBC.returnData.zzsysfwqzd))
                    {
                        return true;
                    }
                }

                // Also reached when ISFrist is false or the code matches neither "01" nor "02".
                return false; 
            }
            catch (Exception ex)
            {
                throw ex;
            }


        }
    }
}
