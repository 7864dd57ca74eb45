/*
 * Partial code of the UCSmallVATtest control that drives the smart-filing confirm step of the
 * small-scale VAT return. ShowTabItemManage sets the starting tab layout. GetCFGS then clears
 * unticked exemption grids and runs both validations. On success it fills main-table cells and
 * attachment grids from smallReportBaseLSBC.returnData and dispatches on TaxCategoryCode. The
 * remaining helpers turn empty strings into "0", re-trigger grid formulas on the reduction detail,
 * and compare the entered sales totals against the thresholds in returnData. The methods share the
 * fields ldwindow, TaxCategoryCode, ISFrist, FilingStatus and smallReportBaseLSBC.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using Mibeto.KJPT.Client.Commons;
using Mibeto.KJPT.ClientEntity;

namespace Mibeto.KJPT.Client.ZZS.UCZZS.SmallVAT
{
    /// <summary>
    /// UCSmallVATtest.xaml 的交互逻辑
    /// </summary>
    public partial class UCSmallVATtest : UserControl
    {
        #region 显示页签装载方法
        /// <summary>
        /// 2014-10-30 根据用户选择，判断需要展示的页签(生产版不展示未生成的及无用的)
        /// </summary>
        private void ShowTabItemManage(int iShowFlag)
        {
            // Only case 0 changes any visibility; cases 1 and 2, and any other value, leave the
            // current layout untouched.
            switch (iShowFlag)
            {
                case 0:
                    // In the starting layout only the smart-filing tab and its confirm and reset
                    // buttons are shown; GetCFGS makes the main table and the two attachment tabs
                    // visible once verification passes.
                    tiSmallZNBS.Visibility = Visibility.Visible;
                    tiSmallVATZB.Visibility = Visibility.Collapsed; 
                    tiSmallVATJMSMX.Visibility = Visibility.Collapsed; 
                    tiSmallVATFB.Visibility = Visibility.Collapsed;
                    btnZNSBSure.Visibility = Visibility.Visible;
                    btZNSBReset.Visibility = Visibility.Visible;
                    btnZNSBSubmit.Visibility = Visibility.Collapsed;
                    btnZNSBNew.Visibility = Visibility.Collapsed; 
                    btnPrint.Visibility = Visibility.Collapsed;
                    btnExcelDC.Visibility = Visibility.Collapsed;
                    tcSmallVAT.SelectedIndex = 0;//默认展示的页签是智能申报页
                    break;
                case 1://1代表纳税人自行申报（税局申报）
                    break;
                case 2://2代表使用杭州通用申报（网上申报）
                    break;
            }
        }
        #endregion

        #region 获取存放初始化时的配置信息
        /// <summary>
        /// 获取存放初始化时的配置信息
        /// </summary>
        private bool GetCFGS()
        {
            try
            {
                // IsChecked is a nullable bool, so only an explicit false clears the grid; an
                // indeterminate (null) box keeps its rows.
                if (CBHZ_JSYHXM.IsChecked == false)
                {
                    ExemptionDeductionDeclarationGrid.DataSource.Clear();
                    ExemptionDeductionDeclarationGrid.Refresh();
                }
                if (CBHZ_MSYHXM.IsChecked == false)
                {
                    ExemptionItemDeclarationGrid.DataSource.Clear();
                    ExemptionItemDeclarationGrid.Refresh();
                }
                //只有通过校验，才允许下一步操作
                if (!CheckSolidMoney())
                {
                    // Returning here happens before the loading window is created, so there is
                    // nothing to close.
                    return false;
                }

                // A null result skips both branches and ends at the final return false with no
                // message shown.
                NewMessageEntity verifyBack = VerificationFormZNBS();
                if (verifyBack != null)
                {
                    if (verifyBack.XXDM.Equals("0"))
                    {
                        // ldwindow is kept in a field so the catch block can close it if any of
                        // the cell writes below throw.
                        ldwindow = new LoadlingWindow("数据确认中,请稍候");
                        ldwindow.Topmost = true;
                        ldwindow.Show();

                        //当显示智能申报表的时候将减免申报明细表、减免申报项目表和免抵税额申报表进行显示
                        tiSmallVATJMSMX.Visibility = Visibility.Visible;
                        tiSmallVATFB.Visibility = Visibility.Visible;
                        tiSmallVATZB.Visibility = Visibility.Visible;

                        // Every row whose column 4 or column 5 is not the "— —" placeholder is
                        // reset to "0", so placeholder cells keep their mark. This zeroing must
                        // run before the specific cells below are written, or those values would
                        // be wiped.
                        for (int i = 0; i < rdgM_SMALL_ZZSSBTESTZB.DataSource.Count; i++)
                        {
                            if (rdgM_SMALL_ZZSSBTESTZB.DataSource[i].BQHWJLW != "— —")
                            {
                                rdgM_SMALL_ZZSSBTESTZB.SetCellValue("0", "4", i.ToString(), true, true);
                            }
                            if (rdgM_SMALL_ZZSSBTESTZB.DataSource[i].BQBDCHWXZC != "— —")
                            {
                                rdgM_SMALL_ZZSSBTESTZB.SetCellValue("0", "5", i.ToString(), true, true);
                            }
                        }
                        // The second SetCellValue argument is the column and the third is the row,
                        // as the loop above shows with i passed third; this writes
                        // returnData.ydkzyfpje into column 4, row 1.
                        rdgM_SMALL_ZZSSBTESTZB.SetCellValue(smallReportBaseLSBC.returnData.ydkzyfpje, "4", "1", true, true);
                        //<!--二、服务、不动产和无形资产开始-->

                        rdgM_SMALL_ZZSSBTESTZB.SetCellValue(smallReportBaseLSBC.returnData.ysfwFpdkbhsxse, "5", "1", true, true);

                        //<!--二、服务、不动产和无形资产结束-->

                        rdgM_SMALL_ZZSSBTESTZB.SetCellValue(smallReportBaseLSBC.returnData.ysfwFpdkbhsxse5, "5", "4", true, true);

                        #region 2016-2-20    第20项至第24项销售额
                        // Rows 22 of columns 4 and 5 receive the prepaid amounts for goods and for
                        // services respectively.
                        rdgM_SMALL_ZZSSBTESTZB.SetCellValue(smallReportBaseLSBC.returnData.yshwyjs, "4", "22", true, true);
                        rdgM_SMALL_ZZSSBTESTZB.SetCellValue(smallReportBaseLSBC.returnData.ysfwYjs, "5", "22", true, true);
                        #endregion
                        //<!--一、货物及劳务开始-->
                        rdgM_SMALL_ZZSSBTESTZB.SetCellValue(smallReportBaseLSBC.returnData.dqdeYshwlwHdxse, "4", "14", true, true);
                        // Row 14 takes the fixed-quota sales figures and row 16 the matching tax
                        // figures, with goods in column 4 and services in column 5.
                        rdgM_SMALL_ZZSSBTESTZB.SetCellValue(smallReportBaseLSBC.returnData.dqdeYsfwHdxse, "5", "14", true, true);
                        //<!--一、货物及劳务结束-->
                        rdgM_SMALL_ZZSSBTESTZB.SetCellValue(smallReportBaseLSBC.returnData.dqdeYshwlwHdynse, "4", "16", true, true);
                        rdgM_SMALL_ZZSSBTESTZB.SetCellValue(smallReportBaseLSBC.returnData.dqdeYsfwHdynse, "5", "16", true, true);
                        //设置税率 2014-7-25 15:13:14
                        rdgM_SMALL_ZZSSBTESTZB.DataSource[18].HideZSL = smallReportBaseLSBC.returnData.zsl;
                        // Rows 18, 19 and 20 all get the same zsl value, which requires the data
                        // source to hold at least 21 rows; a shorter list throws into the catch
                        // below.
                        rdgM_SMALL_ZZSSBTESTZB.DataSource[19].HideZSL = smallReportBaseLSBC.returnData.zsl;
                        rdgM_SMALL_ZZSSBTESTZB.DataSource[20].HideZSL = smallReportBaseLSBC.returnData.zsl;

                        // The four attachment grids are only reset when the category is not "01".
                        // Each row's columns 1 to 4 are set to "0" before the opening balances are
                        // written.
                        if (TaxCategoryCode != "01")
                        {
                            #region 9月后改版用的代码  2014-2-26 22:09:54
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

                            // The opening balances go into column 1, row 0 of KC5 and KC3. They
                            // must come after the zeroing loops, which would otherwise overwrite
                            // them with "0".
                            rdgM_SMALL_ZZSSBTESTFB1_KC5.SetCellValue(smallReportBaseLSBC.returnData.Fb1Jcxx.flzlqcye5, "1", "0", true, true);
                            rdgM_SMALL_ZZSSBTESTFB1_KC3.SetCellValue(smallReportBaseLSBC.returnData.Fb1Jcxx.qcye, "1", "0", true, true);
                            #endregion
                        }

                        // Each category code runs its own fill routine; any code other than "01",
                        // "02" or "03" gets no extra fill but still returns true.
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
                        
                        // The window is closed only on this success path and in the catch; the
                        // failure branch never opened one.
                        ldwindow.Close();

                        return true;
                    }
                    else
                    {
                        // A failed verification sets FilingStatus to "1" and refreshes the buttons
                        // before deciding whether to show a message.
                        FilingStatus = "1";
                        ChangeButtonStatus(FilingStatus);
                        //校验时这样处理
                        if (verifyBack!=null && verifyBack.XXDM != "-999990")
                        {
                            // A message box is shown for every failure code except "-999990". That
                            // code falls through to the final return false without showing one.
                            Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.PunchCard, verifyBack.XXNR, "校验错误",MibetoMessageButtonType.OK,verifyBack.XXBM);
                        return false;
                        }
                    }
                }
                return false;
            }
            catch (Exception ex)
            {
                // Closes the loading window if one was opened; the exception is then passed on to
                // the caller.
                if (ldwindow != null)
                {
                    ldwindow.Close();
                }
                throw ex;
            }
        }
        #endregion



        #region 电子申报时，将空值替换成0值
        /// <summary>
        /// Null or empty input becomes "0" and anything else is returned unchanged. For example, ""
        /// gives "0", while " " and "12.5" come back as they are.
        /// </summary>
        private string ChangeValToZero(string strCheckVal)
        {
            string strVal = "";
            if (string.IsNullOrEmpty(strCheckVal))
            {
                strVal = "0";
            }
            else
            {
                strVal = strCheckVal;
            }
            return strVal;
        }
        #endregion
        #region 2015-3-16 增加：减免明细表中减免税额为0时，重新设置减免性质以触发公式计算
        /// <summary>
        /// 2015-3-16 减免明细表中有金额而减免税额为0时，重新设置该行第3列的值以触发公式计算
        /// </summary>
        private void SetFormulaReCountForReduce()
        {
            // For each row, when column 3 or column 4 holds a non-zero amount but column 5 (the
            // reduction tax) is zero, column 3 is written back with its own value so the grid
            // recomputes its formulas. For example, a row with col3 "1000", col4 "" and col5 "0"
            // gets col3 set to "1000" again.
            for (int i = 0; i < ExemptionDeductionDeclarationGrid.DataSource.Count; i++)
            {
                string strJSXZV = ExemptionDeductionDeclarationGrid.GetCellValue("3", i.ToString(), true);
                string strJSXZV2 = ExemptionDeductionDeclarationGrid.GetCellValue("4", i.ToString(), true);
                string strJSSE = ExemptionDeductionDeclarationGrid.GetCellValue("5", i.ToString(), true);
                if (Common.DataConvertTodouble(strJSXZV)!=0 || Common.DataConvertTodouble(strJSXZV2)!=0)
                {
                    if (Common.DataConvertTodouble(strJSSE) == 0)
                    {
                        ExemptionDeductionDeclarationGrid.SetCellValue(strJSXZV, "3", i.ToString(), true, true);
                    }
                }
            }
        }
        #endregion
        #region 申报时检查是不是超过起征额
        /// <summary>
        /// 2014-5-14 申报时检查是不是超过起征额-混合情况下，2次要的特殊处理
        /// </summary>
        /// <returns></returns>
        private int CheckIsOverStartForMix()
        {
            // Returns 0 when neither threshold is exceeded, 1 for goods only, 2 for services only,
            // and 3 for both. A non-zero result needs ISFrist and category "03"; otherwise the
            // result stays 0. For example, goods over and services over gives 1, then 3.
            int resultInt = 0;
            if (ISFrist && TaxCategoryCode == "03")
            {
                bool iszyFlag = CheckIsOverStartMoney("01");
                if (iszyFlag)
                {
                    resultInt = resultInt + 1;
                }

                bool ifsrFlag = CheckIsOverStartMoney("02");
                if (ifsrFlag)
                {

                    if (resultInt > 0)
                    {
                        resultInt = 3;
                    }
                    else
                    {
                        resultInt = 2;
                    }
                }
            }
            return resultInt;
        }
        private bool CheckIsOverStartMoney()
        {
            // Uses the current TaxCategoryCode. For "03" neither branch of the overload matches,
            // so it returns false; mixed filers go through CheckIsOverStartForMix instead.
            return CheckIsOverStartMoney(TaxCategoryCode);
        }
        /// <summary>
        /// 2014-5-13 申报时检查是不是超过起征额
        /// </summary>
        /// <param name="strSZLBDM"></param>
        /// <returns></returns>
        private bool CheckIsOverStartMoney(string strSZLBDM)
        {
            try
            {
                // Sums eight goods sales text boxes, each read through DataConvertTodouble. The
                // comparison is strictly greater, so a total equal to zzsqzd does not count as
                // over the threshold.
                if (ISFrist && strSZLBDM == "01")
                {
                    #region 货物及劳务销售额合计是否超过起征点
                    double sumOneNoPublish = Common.DataConvertTodouble(txtHZXSYSHW_KJPTFPXSE.Text) + Common.DataConvertTodouble(txtHZXSYSHW_DKZPXSE.Text) + Common.DataConvertTodouble(txtHZXSYSHW_QTXSE.Text) + Common.DataConvertTodouble(txtHZXSSYGDGDZC_KJPTFPXSE3.Text) + Common.DataConvertTodouble(txtHZXSSYGDGDZC_QTXSE3.Text) + Common.DataConvertTodouble(txtHZXSMSHW.Text) + Common.DataConvertTodouble(txtHZTGCKHW_KJTPFPXSE.Text) + Common.DataConvertTodouble(txtHZTGCKHW_QTXSE.Text);
                    if (sumOneNoPublish > Common.DataConvertTodouble(smallReportBaseLSBC.returnData.zzsqzd))
                    {
                        return true;
                    }
                    #endregion
                }
                if (ISFrist && strSZLBDM == "02")
                {
                    #region 服务、不动产和无形资产销售额合计是否超过起征点

                    // Service sales are summed separately for the 3% and 5% rate boxes.
                    double sumSecondNoPublish = Common.DataConvertTodouble(txtHZFWBDCWXZC_KJPTFPXSE3.Text) + Common.DataConvertTodouble(txtHZFWBDCWXZC_ZKHDKZPXSE3.Text) + Common.DataConvertTodouble(txtHZFWBDCWXZC_QTXSE3.Text);
                    double sumSecondNoPublish5 = Common.DataConvertTodouble(txtHZFWBDCWXZC_KJPTFPXSE5.Text) + Common.DataConvertTodouble(txtHZFWBDCWXZC_ZKHDKZPXSE5.Text) + Common.DataConvertTodouble(txtHZFWBDCWXZC_QTXSE5.Text);
                    // When the 3% deduction project is ticked and its pre-deduction income is
                    // non-zero, that income replaces the 3% sum. It is converted to a
                    // tax-exclusive amount and rounded to 2 decimals away from zero: 10300 / 1.03
                    // gives 10000.00.
                    if (CBHZ_ZSLCEKCXM3.IsChecked == true && Common.DataConvertTodouble(txtZSLCEKCXM3_KCQQBHSSR.Text) != 0)
                    {
                        sumSecondNoPublish = Math.Round((Common.DataConvertTodouble(txtZSLCEKCXM3_KCQQBHSSR.Text) / (1+0.03)), 2, MidpointRounding.AwayFromZero);
                    }
                    if (CBHZ_ZSLCEKCXM5.IsChecked == true && Common.DataConvertTodouble(txtZSLCEKCXM5_KCQQBHSSR.Text) != 0)
                    {
                        // The 5% rate is handled the same way, for example 10500 / 1.05 =
                        // 10000.00.
                        sumSecondNoPublish5 = Math.Round((Common.DataConvertTodouble(txtZSLCEKCXM5_KCQQBHSSR.Text) / (1 + 0.05)), 2, MidpointRounding.AwayFromZero);
                    }
                    // The total adds the exempt and export service boxes at both rates to the two
                    // rate sums.
                    double allSumSecondNoPublish = Common.DataConvertTodouble(txtHZTGMSFW3.Text) + Common.DataConvertTodouble(txtHZTGMSFW5.Text) + Common.DataConvertTodouble(txtTGCKFW_KJTPFPXSE.Text) + Common.DataConvertTodouble(txtHZTGCKFW_QTXSE.Text) + Common.DataConvertTodouble(txtTGCKFW_KJTPFPXSE5.Text) + Common.DataConvertTodouble(txtHZTGCKFW_QTXSE5.Text) + sumSecondNoPublish + sumSecondNoPublish5;
                    // The threshold here goes through double.Parse rather than
                    // DataConvertTodouble, so a null or non-numeric zzsysfwqzd throws. The
                    // exception is passed on by the catch below.
                    if (allSumSecondNoPublish > double.Parse(smallReportBaseLSBC.returnData.zzsysfwqzd))
                    {
                        return true;
                    }
                    #endregion
                }

                return false;
            }
            catch (Exception ex)
            {
                // Any exception from reading the boxes or the thresholds is passed on to the
                // caller.
                throw ex;
            }
        }

        #endregion

    }

}
