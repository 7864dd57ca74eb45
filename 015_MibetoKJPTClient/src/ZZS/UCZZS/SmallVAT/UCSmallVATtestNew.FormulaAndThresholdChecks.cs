/*
 * Drives the smart-filing step of a small-scale VAT return inside a WPF user control. It switches
 * tab and button visibility and validates the smart-filing inputs. When validation passes, it
 * copies figures from smallReportBaseLSBC.returnData into the main-table and attachment grids, and
 * it tests whether entered sales exceed the thresholds in that same returnData. GetCFGS runs
 * CheckSolidMoney, then VerificationFormZNBS, then fills the grids, using the shared fields
 * CategoryCode, ISFrist, ldwindow and FillStatus. The threshold checks read text boxes directly
 * and branch on CategoryCode "01", "02" or "03".
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Web.Script.Serialization;
using Mibeto.KJPT.Client.Commons;
using Mibeto.KJPT.Client.Server;
using Mibeto.KJPT.ClientEntity;
using Mibeto.KJPT.ClientBLL;
using System.Windows.Resources;
using Mibeto.KJPT.Print;
using Mibeto.KJPT.Client.Commons.Poi.Excel;

namespace Mibeto.KJPT.Client.ZZS.UCZZS.SmallVAT
{
    /// <summary>
    /// UCSmallVATtestNew.xaml 的交互逻辑
    /// </summary>
    public partial class UCSmallVATtestNew : UserControl
    {
        #region 小规模增值税（小规模普通纳税人）
        /// <summary>
        /// 智能小规模控件显示权限管理
        /// </summary>
        /// <param name="iShowFlag">显示标志，为0时只显示智能申报表</param>
        private void ShowTabItemManage(int iShowFlag)
        {
            // Only case 0 changes anything; flags 1 and 2, and any other value, leave every tab
            // and button as it already is.
            switch (iShowFlag)
            {
                case 0://只显示智能申报表
                    // Shows the smart tab and the confirm and reset buttons, and collapses the
                    // main, exemption-detail and attachment tabs. It also hides submit, new, print
                    // and export, then selects tab index 0.
                    this.tiSmallZNBS.Visibility = Visibility.Visible;

                    this.tiSmallVATZB.Visibility = Visibility.Collapsed;
                    this.tiSmallVATJMSMX.Visibility = Visibility.Collapsed;
                    this.tiSmallVATFB.Visibility = Visibility.Collapsed;
                    btnZNSBSure.Visibility = Visibility.Visible;
                    this.btZNSBReset.Visibility = Visibility.Visible;

                    btnZNSBSubmit.Visibility = Visibility.Collapsed;
                    btnZNSBNew.Visibility = Visibility.Collapsed;
                    btnPrint.Visibility = Visibility.Collapsed;
                    btnExcelDC.Visibility = Visibility.Collapsed;
                    this.tcSmallVAT.SelectedIndex = 0;
                    break;
                case 1:
                case 2:
                    break;
            }
        }
        /// <summary>
        /// 获取存放地税局数据
        /// </summary>
        /// <returns></returns>
        private bool GetCFGS()
        {
            try
            {
                // IsChecked is a nullable bool, so only an explicit false clears the grid; an
                // indeterminate (null) checkbox keeps its rows.
                if (CheckTaxReductionItem.IsChecked == false)
                {
                    ExemptionDetailOnlineGrid.DataSource.Clear();
                    ExemptionDetailOnlineGrid.Refresh();
                }
                if (CheckTaxExemptionItem.IsChecked == false)
                {
                    ExemptionGridMSXMMX1Znsb.DataSource.Clear();
                    ExemptionGridMSXMMX1Znsb.Refresh();
                }
                // A failed amount check returns false before verification runs, so no loading
                // window is opened and FillStatus is left untouched.
                if (!CheckSolidMoney())
                {
                    return false;
                }
                // A null result skips both the success path and the error path and falls through
                // to the final return false, with no message and no status change.
                NewMessageEntity nme = VerificationFormZNBS();
                if (nme != null)
                {
                    // XXDM "0" is the passing code; only then are the hidden tabs revealed and the
                    // grids populated.
                    if (nme.XXDM.Equals("0"))
                    {
                        // The window is stored in the ldwindow field, so the catch block below can
                        // close it if any grid write throws.
                        ldwindow = new LoadlingWindow("数据确认中,请稍候");
                        ldwindow.Topmost = true;
                        ldwindow.Show();
                        this.tiSmallVATJMSMX.Visibility = Visibility.Visible;
                        this.tiSmallVATFB.Visibility = Visibility.Visible;
                        this.tiSmallVATZB.Visibility = Visibility.Visible;
                        #region 报表数据赋值展示在界面上

                        // Each row has columns 4 and 5 reset to "0", except cells holding the "—
                        // —" placeholder. This clears earlier values before the server figures are
                        // written. SetCellValue takes value, column, row in that order.
                        for (int i = 0; i < rdgM_SMALL_ZZSSBTESTZB.DataSource.Count; i++)
                        {
                            if (rdgM_SMALL_ZZSSBTESTZB.DataSource[i].BQHWJLW != "— —")
                            {
                                rdgM_SMALL_ZZSSBTESTZB.SetCellValue("0", "4", i + "", true, true);
                            }
                            if (rdgM_SMALL_ZZSSBTESTZB.DataSource[i].BQBDCHWXZC != "— —")
                            {
                                rdgM_SMALL_ZZSSBTESTZB.SetCellValue("0", "5", i + "", true, true);
                            }
                        }                        
                        // Server values go to fixed (column, row) cells. For example,
                        // ysfwFpdkbhsxse5 lands in column 5, row 4, and yshwyjs in column 4, row
                        // 22.
                        rdgM_SMALL_ZZSSBTESTZB.SetCellValue(this.smallReportBaseLSBC.returnData.ydkzyfpje, "4", "1", true, true);
                        rdgM_SMALL_ZZSSBTESTZB.SetCellValue(this.smallReportBaseLSBC.returnData.ysfwFpdkbhsxse, "5", "1", true, true);
                        rdgM_SMALL_ZZSSBTESTZB.SetCellValue(this.smallReportBaseLSBC.returnData.ysfwFpdkbhsxse5, "5", "4", true, true);
                        rdgM_SMALL_ZZSSBTESTZB.SetCellValue(this.smallReportBaseLSBC.returnData.yshwyjs, "4", "22", true, true);
                        rdgM_SMALL_ZZSSBTESTZB.SetCellValue(this.smallReportBaseLSBC.returnData.ysfwYjs, "5", "22", true, true);
                        rdgM_SMALL_ZZSSBTESTZB.SetCellValue(this.smallReportBaseLSBC.returnData.dqdeYshwlwHdxse, "4", "14", true, true);
                        rdgM_SMALL_ZZSSBTESTZB.SetCellValue(this.smallReportBaseLSBC.returnData.dqdeYsfwHdxse, "5", "14", true, true);
                        rdgM_SMALL_ZZSSBTESTZB.SetCellValue(this.smallReportBaseLSBC.returnData.dqdeYshwlwHdynse, "4", "16", true, true);
                        rdgM_SMALL_ZZSSBTESTZB.SetCellValue(this.smallReportBaseLSBC.returnData.dqdeYsfwHdynse, "5", "16", true, true);
                        // Rows 18 to 20 all receive the same zsl value, so the main grid must hold
                        // at least 21 rows or these indexers throw.
                        rdgM_SMALL_ZZSSBTESTZB.DataSource[18].HideZSL = this.smallReportBaseLSBC.returnData.zsl;
                        rdgM_SMALL_ZZSSBTESTZB.DataSource[19].HideZSL = this.smallReportBaseLSBC.returnData.zsl;
                        rdgM_SMALL_ZZSSBTESTZB.DataSource[20].HideZSL = this.smallReportBaseLSBC.returnData.zsl;
                        #region 附表赋值展示在界面上
                        // Category "01" skips the reset. For "02" and "03", columns 1 to 4 of
                        // every row in all four attachment grids become "0". Then the two opening
                        // balances go into column 1, row 0 of the KC5 and KC3 grids.
                        if (CategoryCode != "01")
                        {
                            for (int i = 0; i < rdgM_SMALL_ZZSSBTESTFB1_JS3.DataSource.Count; i++)
                            {
                                rdgM_SMALL_ZZSSBTESTFB1_JS3.SetCellValue("0", "1", i.ToString(), true, true);
                                rdgM_SMALL_ZZSSBTESTFB1_JS3.SetCellValue("0", "2", i.ToString(), true, true);
                                rdgM_SMALL_ZZSSBTESTFB1_JS3.SetCellValue("0", "3", i.ToString(), true, true);
                                rdgM_SMALL_ZZSSBTESTFB1_JS3.SetCellValue("0", "4", i.ToString(), true, true);
                            }
                            for (int i = 0; i < rdgM_SMALL_ZZSSBTESTFB1_JS5.DataSource.Count; i++)
                            {
                                rdgM_SMALL_ZZSSBTESTFB1_JS5.SetCellValue("0", "1", i.ToString(), true, true);
                                rdgM_SMALL_ZZSSBTESTFB1_JS5.SetCellValue("0", "2", i.ToString(), true, true);
                                rdgM_SMALL_ZZSSBTESTFB1_JS5.SetCellValue("0", "3", i.ToString(), true, true);
                                rdgM_SMALL_ZZSSBTESTFB1_JS5.SetCellValue("0", "4", i.ToString(), true, true);
                            }
                            for (int i = 0; i < rdgM_SMALL_ZZSSBTESTFB1_KC3.DataSource.Count; i++)
                            {
                                rdgM_SMALL_ZZSSBTESTFB1_KC3.SetCellValue("0", "1", i.ToString(), true, true);
                                rdgM_SMALL_ZZSSBTESTFB1_KC3.SetCellValue("0", "2", i.ToString(), true, true);
                                rdgM_SMALL_ZZSSBTESTFB1_KC3.SetCellValue("0", "3", i.ToString(), true, true);
                                rdgM_SMALL_ZZSSBTESTFB1_KC3.SetCellValue("0", "4", i.ToString(), true, true);
                            }
                            for (int i = 0; i < rdgM_SMALL_ZZSSBTESTFB1_KC5.DataSource.Count; i++)
                            {
                                rdgM_SMALL_ZZSSBTESTFB1_KC5.SetCellValue("0", "1", i.ToString(), true, true);
                                rdgM_SMALL_ZZSSBTESTFB1_KC5.SetCellValue("0", "2", i.ToString(), true, true);
                                rdgM_SMALL_ZZSSBTESTFB1_KC5.SetCellValue("0", "3", i.ToString(), true, true);
                                rdgM_SMALL_ZZSSBTESTFB1_KC5.SetCellValue("0", "4", i.ToString(), true, true);
                            }
                            rdgM_SMALL_ZZSSBTESTFB1_KC5.SetCellValue(this.smallReportBaseLSBC.returnData.Fb1Jcxx.flzlqcye5, "1", "0", true, true);
                            rdgM_SMALL_ZZSSBTESTFB1_KC3.SetCellValue(this.smallReportBaseLSBC.returnData.Fb1Jcxx.qcye, "1", "0", true, true);
                        }
                        // Any CategoryCode other than "01", "02" or "03" fills no attachment data,
                        // but the method still reports success.
                        switch (CategoryCode)
                        {
                            case "01":
                                GetYSHW(); //获取界面的数据显示在智能报表的附表1上
                                break;
                            case "02":
                                GetYSFWNew(); //获取界面的数据显示在智能报表的附表1上
                                break;
                            case "03":
                                GetHZ();
                                break;
                        }
                        #endregion  
                        #endregion 

                        // The window is closed here only on success; the failure branch below
                        // never opened one.
                        ldwindow.Close();
                        return true;
                    }
                    // Any non-null result with a code other than "0" marks FillStatus "1" and
                    // refreshes the buttons. Code "-999990" suppresses the error box but still
                    // returns false.
                    FillStatus = "1";
                    ChangeButtonStatus(FillStatus);
                    if (nme != null && nme.XXDM != "-999990")
                    {
                        //返回错误信息组
                        Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.ErrorMsgType, nme.XXNR, "校验错误", MibetoMessageButtonType.ButtonType_OK, nme.XXBM);
                        return false;
                    }
                }
                return false;
            }
            catch (Exception ex)
            {
                // Closes the loading window before rethrowing, so the exception still reaches the
                // caller.
                ldwindow.Close();
                throw ex;
            }
        }

        /// <summary>
        /// 将空到修改为0
        /// </summary>
        /// <param name="strCheckVal">检查数值</param>
        /// <returns>0或者原值</returns>
        private string ChangeValToZero(string strCheckVal)
        {
            // Only null or "" become "0". A whitespace string such as " " is returned unchanged,
            // because IsNullOrEmpty does not treat it as empty.
            string strZero = "";
            if (string.IsNullOrEmpty(strCheckVal))
            {
                strZero = "0";
            }
            else
            {
                strZero = strCheckVal;
            }
            return strZero;
        }

        /// <summary>
        /// 计算征收率差额和减征比例金额
        /// </summary>
        private void SetFormulaReCountForReduce()
        {

            // For each row of the reduction-detail grid, it reads columns 3, 4 and 5. When column
            // 3 or 4 is non-zero and column 5 is zero, it rewrites column 3 with the value it
            // already holds. For example, row values (500, 0, 0) cause "500" to be written back to
            // column 3, while (500, 0, 20) are left alone.
            for (int i = 0; i < ExemptionDetailOnlineGrid.DataSource.Count; i++)
            {
                string strQMZNSR = ExemptionDetailOnlineGrid.GetCellValue("3", i.ToString(), true);
                string strJMJE = ExemptionDetailOnlineGrid.GetCellValue("4", i.ToString(), true);
                string strZSLCEJZSRJMSB = ExemptionDetailOnlineGrid.GetCellValue("5", i.ToString(), true);
                if (Common.DataConvertTodouble(strQMZNSR) != 0 || Common.DataConvertTodouble(strJMJE) != 0)
                {
                    if (Common.DataConvertTodouble(strZSLCEJZSRJMSB) == 0)
                    {
                        ExemptionDetailOnlineGrid.SetCellValue(strQMZNSR, "3", i.ToString(), true, true);
                    }
                }
            }
        }

        /// <summary>
        /// Returns 0 unless this is a first filing in mixed category "03". Otherwise, 1 means only
        /// the goods side ("01") is over its threshold, 2 means only the services side ("02") is
        /// over, and 3 means both are. For example, goods over and services over give result 1,
        /// then 3.
        /// </summary>
        private int CheckIsOverStartForMix()
        {
            int result = 0;
            if (ISFrist && CategoryCode == "03")
            {
                bool bl = CheckIsOverStartMoney("01");
                if (bl)
                {
                    result++;
                }
                bl = CheckIsOverStartMoney("02");
                if (bl)
                {
                    if (result > 0)
                    {
                        result = 3;
                    }
                    else
                    {
                        result = 2;
                    }
                }
            }
            return result;
        }

        /// <summary>
        /// 检查是否达到起征点填单
        /// </summary>
        /// <returns></returns>
        private bool CheckIsOverStartMoney()
        {
            // With CategoryCode "03", neither branch of the overload matches, so this returns
            // false; mixed filings use CheckIsOverStartForMix instead.
            return CheckIsOverStartMoney(CategoryCode);
        }

        private bool CheckIsOverStartMoney(string strSZLBDM)
        {
            try
            {
                // Both branches require ISFrist. When it is false, or the code is neither "01" nor
                // "02", the method returns false.
                double zzsqzd;
                if (ISFrist && strSZLBDM == "01")
                {
                    // Sums the eight goods-side amount boxes: invoiced, deducted, other,
                    // fixed-asset, exempt and export sales.
                    zzsqzd = Common.DataConvertTodouble(SalesGoodsInvoiceAmount.Text) +
                        Common.DataConvertTodouble(SalesGoodsDeductionAmount.Text) +
                        Common.DataConvertTodouble(SalesGoodsOtherAmount.Text) +
                        Common.DataConvertTodouble(FixedAssetInvoiceAmount3.Text) +
                        Common.DataConvertTodouble(FixedAssetOtherAmount3.Text) +
                        Common.DataConvertTodouble(SalesExemptGoodsAmount.Text) +
                        Common.DataConvertTodouble(TransferExportGoodsInvoiceAmount.Text) +
                        Common.DataConvertTodouble(TransferExportGoodsOtherAmount.Text);
                    // The comparison is strictly greater, so a total exactly equal to zzsqzd
                    // counts as not over. For example, 100000 against 100000 gives false.
                    if (zzsqzd > Common.DataConvertTodouble(smallReportBaseLSBC.returnData.zzsqzd))
                    {
                        return true;
                    }
                }
                if (ISFrist && strSZLBDM == "02")
                {
                    // qzd1 totals the three 3% service boxes and qzd2 the three 5% ones. Each may
                    // be replaced below.
                    double qzd1 = Common.DataConvertTodouble(RealEstateInvoiceAmount3.Text) +
                        Common.DataConvertTodouble(RealEstateDeductionAmount3.Text) +
                        Common.DataConvertTodouble(RealEstateOtherAmount3.Text);
                    double qzd2 = Common.DataConvertTodouble(RealEstateInvoiceAmount5.Text) +
                        Common.DataConvertTodouble(RealEstateDeductionAmount5.Text) +
                        Common.DataConvertTodouble(RealEstateOtherAmount5.Text);
                    // When the deductible-balance box is checked and the prior-period amount is
                    // non-zero, qzd1 is replaced, not added to, by that amount divided by 1.03.
                    // The result is rounded to 2 places away from zero; for example, 10300 gives
                    // 10000.00 and 1000 gives 970.87.
                    if (CheckDeductibleBalanceItem3.IsChecked == true)
                    {
                        if (Common.DataConvertTodouble(DeductibleItemPriorPeriodAmount3.Text) != 0)
                        {
                            qzd1 = Math.Round(Common.DataConvertTodouble(DeductibleItemPriorPeriodAmount3.Text) / 1.03, 2, MidpointRounding.AwayFromZero);
                        }
                    }
                    if (CheckDeductibleBalanceItem5.IsChecked == true)
                    {
                        if (Common.DataConvertTodouble(DeductibleItemPriorPeriodAmount5.Text) != 0)
                        {
                            // Same replacement at the 5% rate. For example, 10500 gives 10000.00.
                            qzd2 = Math.Round(Common.DataConvertTodouble(DeductibleItemPriorPeriodAmount5.Text) / 1.05, 2, MidpointRounding.AwayFromZero);
                        }
                    }

                    // The services total adds the exempt and export amounts at both rates to the
                    // two possibly replaced sums.
                    zzsqzd = Common.DataConvertTodouble(TransferExemptServiceAmount3.Text) +
                        Common.DataConvertTodouble(TransferExemptServiceAmount5.Text) +
                        Common.DataConvertTodouble(TransferExportServiceInvoiceAmount.Text) +
                        Common.DataConvertTodouble(TransferExportServiceOtherAmount.Text) +
                        Common.DataConvertTodouble(TransferExportServiceInvoiceAmount5.Text) +
                        Common.DataConvertTodouble(TransferExportServiceOtherAmount5.Text) +
                        qzd1 +
                        qzd2;
                    // Unlike the goods branch, this uses double.Parse, so a null zzsysfwqzd throws
                    // ArgumentNullException and a non-numeric one throws FormatException. Either
                    // exception reaches the catch block and is rethrown.
                    if (zzsqzd > double.Parse(smallReportBaseLSBC.returnData.zzsysfwqzd))
                    {
                        return true;
                    }
                }

                return false;
            }
            catch (Exception ex)
            {
                // Exceptions, including parse failures from the services branch, propagate to the
                // caller instead of being treated as "not over".
                throw ex;
            }

        }
        #endregion
    }
}
