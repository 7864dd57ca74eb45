/*
 * Checks a small-scale VAT return before it is submitted. Amounts come from the form's checkboxes
 * and text boxes, the returnData of smallReportBaseLSBC, and the rows of three item lists. The
 * checks run in a fixed order: the first one that fails and gets a non-null entity from
 * Common.NewMessageShow ends the method and returns that entity. When no check returns early, the
 * method returns an entity whose XXDM is "0". The branches for exemption totals depend on
 * TaxCategoryCode. The line-by-line limit checks on the item lists run last, after the summary
 * checks.
 */
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using Mibeto.KJPT.Client.Commons;
using Mibeto.KJPT.Client.Commons.Methodology;
using Mibeto.KJPT.Client.Commons.SecurrityLib;
using Mibeto.KJPT.Client.Server;
using Mibeto.KJPT.ClientBLL.Sbnssb;
using Mibeto.KJPT.ClientEntity;

namespace Mibeto.KJPT.Client.ZZS.UCZZS.SmallVAT
{
    /// <summary> 
    /// Test.xaml 的交互逻辑
    /// </summary>
    public partial class Test : UserControl
    {
        #region 小规模申报校验

        #region 4.7国税附列资料二

        /// <summary>  提交表单校验
        /// </summary>
        private NewMessageEntity VerificationFormZNBS()
        {
            try
            {
                // Each failing check in turn stores its message entity here, and the same variable
                // holds the final "0" result.
                NewMessageEntity newMessageEntity;

                #region 开篇原始校验

                // Adds the two previously saved amounts and rounds to 2 places. For example,
                // 100.004 plus 50.002 gives 150.006, which rounds to 150.01.
                double zz = Math.Round((Common.DataConvertTodouble(smallReportBaseLSBC.returnData.ysfwFpdkbhsxse) + Common.DataConvertTodouble(smallReportBaseLSBC.returnData.ysfwFpdkbhsxse5)), 2);//本期申报中点击 “确定”按钮前的学习服务-增值税发票抵扣的不含税销售额
                double sbzz = Math.Round((Common.DataConvertTodouble(RealEstateLeaseDeductedBox3.Text) + Common.DataConvertTodouble(RealEstateLeaseDeductedBox5.Text)), 2);//申报表中本期合计本月数的（6+7）*（1-9）的值
                // The check is skipped when the saved total is zero. Otherwise the saved total
                // must not exceed the sum of the two deducted boxes on the form.
                if (zz != 0 && zz > sbzz)
                {
                    // If NewMessageShow returns null, validation goes on to the next check. Every
                    // check below follows this same pattern.
                    newMessageEntity = Common.NewMessageShow("11120301", new object[] { sbzz, zz }); if (newMessageEntity != null)
                        return newMessageEntity;
                }

                // Every amount starts at 0, so an unchecked section or a box left blank adds
                // nothing to the later sums and comparisons.
                double xsyshwfpdkbhsxse = 0, xsyshwzpdkbhsxse = 0, xsyshwqtbzsxse = 0, xsssygdwzcfpkjjebhsxse = 0, xsssygdwzczpkjjebhsxse = 0, xsssygdwzcqtbzsxse = 0, fwbdcwfpkjjebhsxse = 0, fwbdcwzpdkbhsxse = 0, fwbdcwqtbzsxse = 0, fwbdcwsyfpkjjebhsxse = 0, fwbdcwsyzpdkbhsxse = 0, fwbdcwsyqtbzsxse = 0, xsmsfw = 0, tgmsfwfw = 0, tgmsfwsyfw = 0, xscrkhwfpkjjebhsxse = 0, xscrkhwqtbzsxse = 0, xsckhwfpkjjebhsxse = 0, xsckhwqtbzsxse = 0;
                // IsChecked is cast straight to bool, so each checkbox must hold true or false. A
                // null value would throw at the cast.
                if ((bool)GoodsSalesCheckBox.IsChecked)
                {
                    if (GoodsSalesInvoicedBox.Text != "" && GoodsSalesInvoicedBox.Text != "0.00")
                        xsyshwfpdkbhsxse = Convert.ToDouble(GoodsSalesInvoicedBox.Text);//T3-1小规模纳税人本期发生的销售货物情况明细表“开具增值税发票”
                    if (GoodsSalesSpecialInvoiceBox.Text != "" && GoodsSalesSpecialInvoiceBox.Text != "0.00")
                        xsyshwzpdkbhsxse = Convert.ToDouble(GoodsSalesSpecialInvoiceBox.Text);
                    if (GoodsSalesOtherBox.Text != "" && GoodsSalesOtherBox.Text != "0.00")
                        xsyshwqtbzsxse = Convert.ToDouble(GoodsSalesOtherBox.Text);//T3-1小规模纳税人本期发生的销售货物情况明细表“未开具发票”
                }
                // This section reads fixed-asset sales, an invoiced box and an other box, only
                // when its checkbox is ticked.
                if ((bool)FixedAssetSalesCheckBox.IsChecked)
                {
                    if (FixedAssetSalesInvoicedBox.Text != "" && FixedAssetSalesInvoicedBox.Text != "0.00")
                        xsssygdwzcfpkjjebhsxse = Convert.ToDouble(FixedAssetSalesInvoicedBox.Text);//T3-2小规模纳税人本期发生的销售使用过的固定资产情况明细表中的“开具增值税发票”
                    if (FixedAssetSalesOtherBox.Text != "" && FixedAssetSalesOtherBox.Text != "0.00")
                        xsssygdwzcqtbzsxse = Convert.ToDouble(FixedAssetSalesOtherBox.Text);//T3-2小规模纳税人本期发生的销售使用过的固定资产情况明细表中的“未开具增值税发票”
                }
                // The "3" group of boxes goes into the fwbdcw* variables: invoiced, deducted and
                // other.
                if ((bool)RealEstateLeaseCheckBox3.IsChecked)
                {
                    if (RealEstateLeaseInvoicedBox3.Text != "" && RealEstateLeaseInvoicedBox3.Text != "0.00")
                        fwbdcwfpkjjebhsxse = Convert.ToDouble(RealEstateLeaseInvoicedBox3.Text);//T3-4小规模纳税人本期发生的服务、不动产和无形资产情况明细表"开具增值税发票"
                    if (RealEstateLeaseDeductedBox3.Text != "" && RealEstateLeaseDeductedBox3.Text != "0.00")
                        fwbdcwzpdkbhsxse = Convert.ToDouble(RealEstateLeaseDeductedBox3.Text);
                    if (RealEstateLeaseOtherBox3.Text != "" && RealEstateLeaseOtherBox3.Text != "0.00")
                        fwbdcwqtbzsxse = Convert.ToDouble(RealEstateLeaseOtherBox3.Text);//T3-3小规模纳税人本期发生的服务、不动产和无形资产情况明细表中"未开具增值税发票"
                }
                // The "5" group of boxes goes into the fwbdcwsy* variables, which sit apart from
                // the "3" group.
                if ((bool)RealEstateLeaseCheckBox5.IsChecked)
                {
                    if (RealEstateLeaseInvoicedBox5.Text != "" && RealEstateLeaseInvoicedBox5.Text != "0.00")
                        fwbdcwsyfpkjjebhsxse = Convert.ToDouble(RealEstateLeaseInvoicedBox5.Text);//T3-5小规模纳税人本期发生的使用过的服务、不动产和无形资产情况明细表中“开具增值税发票”
                    if (RealEstateLeaseDeductedBox5.Text != "" && RealEstateLeaseDeductedBox5.Text != "0.00")
                        fwbdcwsyzpdkbhsxse = Convert.ToDouble(RealEstateLeaseDeductedBox5.Text);
                    if (RealEstateLeaseOtherBox5.Text != "" && RealEstateLeaseOtherBox5.Text != "0.00")
                        fwbdcwsyqtbzsxse = Convert.ToDouble(RealEstateLeaseOtherBox5.Text);//T3-5小规模纳税人本期发生的使用过的服务、不动产和无形资产情况明细表中“未开具增值税发票”
                }

                // The nested if reads ServiceSalesBox only when ServiceSalesCheckBox is ticked.
                // xsmsfw is read again later for category "01".
                if ((bool)ServiceSalesCheckBox.IsChecked) if (ServiceSalesBox.Text != "" && ServiceSalesBox.Text != "0.00")
                        xsmsfw = Convert.ToDouble(ServiceSalesBox.Text);

                // tgmsfwfw and tgmsfwsyfw, read here and below, are added together in the category
                // "02" and "03" checks and in the expected exemption amount.
                if ((bool)ServiceTransferCheckBox3.IsChecked) if (ServiceTransferBox3.Text != "" && ServiceTransferBox3.Text != "0.00")
                        tgmsfwfw = Convert.ToDouble(ServiceTransferBox3.Text);//T3-7小规模纳税人本期发生的提供服务、不动产和无形资产情况明细表

                if ((bool)ServiceTransferCheckBox5.IsChecked) if (ServiceTransferBox5.Text != "" && ServiceTransferBox5.Text != "0.00")
                        tgmsfwsyfw = Convert.ToDouble(ServiceTransferBox5.Text);//T3-8小规模纳税人本期发生的使用过的提供服务、不动产和无形资产情况明细表

                // This section reads the export goods boxes, invoiced and other.
                if ((bool)ExportGoodsCheckBox.IsChecked)
                {
                    if (ExportGoodsInvoicedBox.Text != "" && ExportGoodsInvoicedBox.Text != "0.00")
                        xscrkhwfpkjjebhsxse = Convert.ToDouble(ExportGoodsInvoicedBox.Text);
                    if (ExportGoodsOtherBox.Text != "" && ExportGoodsOtherBox.Text != "0.00")
                        xscrkhwqtbzsxse = Convert.ToDouble(ExportGoodsOtherBox.Text);
                }
                // This section reads the export service boxes, invoiced and other.
                if ((bool)ExportServiceCheckBox.IsChecked)
                {
                    if (ExportServiceInvoicedBox.Text != "" && ExportServiceInvoicedBox.Text != "0.00")
                        xsckhwfpkjjebhsxse = Convert.ToDouble(ExportServiceInvoicedBox.Text);
                    if (ExportServiceOtherBox.Text != "" && ExportServiceOtherBox.Text != "0.00")
                        xsckhwqtbzsxse = Convert.ToDouble(ExportServiceOtherBox.Text);
                }

                // These hold the "3" group of the relief deduction boxes: Prior goes to jxse,
                // OpeningBalance to kcje, Current to bqSF and Remaining to bqKC.
                double jxse = 0, kcje = 0, bqSF = 0, bqKC = 0;
                // These hold the "5" group: Prior goes to bqxSE, OpeningBalance to qcye, Current
                // to bqFSE and Remaining to bqkcSE.
                double bqxSE = 0, qcye = 0, bqFSE = 0, bqkcSE = 0;
                if ((bool)ReliefDeductionCheckBox3.IsChecked)
                {
                    if (ReliefDeductionPriorBox3.Text != "" && ReliefDeductionPriorBox3.Text != "0.00")
                        jxse = Convert.ToDouble(ReliefDeductionPriorBox3.Text);
                    if (ReliefDeductionOpeningBalanceBox3.Text != "" && ReliefDeductionOpeningBalanceBox3.Text != "0.00")
                        kcje = Convert.ToDouble(ReliefDeductionOpeningBalanceBox3.Text);
                    if (ReliefDeductionCurrentBox3.Text != "" && ReliefDeductionCurrentBox3.Text != "0.00")
                        bqSF = Convert.ToDouble(ReliefDeductionCurrentBox3.Text);
                    if (ReliefDeductionRemainingBox3.Text != "" && ReliefDeductionRemainingBox3.Text != "0.00")
                        bqKC = Convert.ToDouble(ReliefDeductionRemainingBox3.Text);
                }

                if ((bool)ReliefDeductionCheckBox5.IsChecked)
                {
                    if (ReliefDeductionPriorBox5.Text != "" && ReliefDeductionPriorBox5.Text != "0.00")
                        bqxSE = Convert.ToDouble(ReliefDeductionPriorBox5.Text);
                    if (ReliefDeductionOpeningBalanceBox5.Text != "" && ReliefDeductionOpeningBalanceBox5.Text != "0.00")
                        qcye = Convert.ToDouble(ReliefDeductionOpeningBalanceBox5.Text);
                    if (ReliefDeductionCurrentBox5.Text != "" && ReliefDeductionCurrentBox5.Text != "0.00")
                        bqFSE = Convert.ToDouble(ReliefDeductionCurrentBox5.Text);
                    if (ReliefDeductionRemainingBox5.Text != "" && ReliefDeductionRemainingBox5.Text != "0.00")
                        bqkcSE = Convert.ToDouble(ReliefDeductionRemainingBox5.Text);
                }

                //本期增值税额抵减的校验
                if ((bool)ReliefDeductionCheckBox3.IsChecked)
                {
                    // When the "3" relief section is ticked, both its Prior and Current boxes need
                    // a non-zero value. A blank box or "0.00" counts as zero and gives 11120215.
                    if (jxse == 0 || bqSF == 0)
                    {
                        newMessageEntity = Common.NewMessageShow("11120215"); if (newMessageEntity != null)
                            return newMessageEntity;
                    }
                }

                //本期转让金融商品免征增值税不动产租赁服务免征增值税销售额抵减增值税额的校验
                if ((bool)ReliefDeductionCheckBox5.IsChecked)
                {
                    // The same rule applies to the "5" section: Prior and Current must both be
                    // non-zero, or the check fails with 11120216.
                    if (bqxSE == 0 || bqFSE == 0)
                    {
                        newMessageEntity = Common.NewMessageShow("11120216"); if (newMessageEntity != null)
                            return newMessageEntity;
                    }
                }
                #endregion

                #region 4.7国税附列资料二

                // Rows marked Del are dropped from all three lists. The row numbers in later
                // messages count only the rows that remain.
                VatFormData jmsb = new VatFormData()
                {
                    ListJMXM = reportGridZnsbJsItems.DataSource.Where(p => p.BES != BaseEntity.BaseEntityState.Del).ToList(),
                    M_SMALL_ZZSSBJMSBMXB_MSXMMX1ZNSB = reportGridZnsbMsItems.DataSource.Where(p => p.BES != BaseEntity.BaseEntityState.Del).ToList(),
                    ListJMXM2 = listM_SMALLZNBS_JSXMsk.Where(p => p.BES != BaseEntity.BaseEntityState.Del).ToList(),
                };

                #region 增值税及附加税费减免税声明

                #region [自动申报+减税优惠项目+税控设备部分]
                //简易征收增值税项目部分:

                double ZBY100 = 0;

                // ZBY100 is read only when ExemptionItemsCheck is ticked and its box is not empty.
                // Unlike the boxes above, "0.00" is parsed here, which still gives 0.
                if (true == ExemptionItemsCheck.IsChecked && ExemptionSalesBox.Text != "") ZBY100 = Convert.ToDouble(ExemptionSalesBox.Text);

                // Only TaxCategoryCode "01", "02" and "03" run the exemption-total checks. Any
                // other code skips straight to the reduction and exemption item lists.
                if (TaxCategoryCode == "01")
                {
                    // The condition comes down to three things: exemption ticked, an exemption
                    // amount above zero, and service sales not ticked. Together they give
                    // 11027043.
                    if ((bool)ExemptionItemsCheck.IsChecked && ZBY100 > 0 && ((bool)ExemptionItemsCheck.IsChecked && !(bool)ServiceSalesCheckBox.IsChecked))
                    {
                        newMessageEntity = Common.NewMessageShow("11027043"); if (newMessageEntity != null)
                            return newMessageEntity;
                    }

                    //将空或不勾选设为0
                    if ((bool)ExemptionItemsCheck.IsChecked == false) ZBY100 = 0;

                    // xsmsfw is read again with double.Parse. An empty box or an unticked box
                    // gives 0.
                    xsmsfw = (true == ServiceSalesCheckBox.IsChecked && !string.IsNullOrEmpty(ServiceSalesBox.Text) ? double.Parse(ServiceSalesBox.Text) : 0); 

                    // When either value is non-zero, the two must be exactly equal. For example,
                    // 1000 and 1000.00 pass, but 1000 and 999.99 fail with 11027027.
                    if (xsmsfw != 0 || ZBY100 != 0)
                    {
                        if (xsmsfw != ZBY100)
                        {
                            newMessageEntity = Common.NewMessageShow("11027027"); if (newMessageEntity != null)
                                return newMessageEntity;
                        }
                    }
                }

                //提供服务免征增值税项目检查
                if (TaxCategoryCode == "02")
                {
                    // For category "02", the exempt income is the sum of the two service transfer
                    // amounts. For example, 300 plus 200 gives 500, so ZBY100 must also be 500.
                    if (true == ServiceTransferCheckBox3.IsChecked || true == ServiceTransferCheckBox5.IsChecked)
                    {
                        double MYSR = (double)(tgmsfwfw + tgmsfwsyfw); //免税收入
                        // When exemption is not ticked, ZBY100 is 0. A non-zero sum is then
                        // reported as 11027030 rather than as the mismatch message 11027031.
                        if ((false == ExemptionItemsCheck.IsChecked) && MYSR != 0)
                        {
                            newMessageEntity = Common.NewMessageShow("11027030"); if (newMessageEntity != null)
                                return newMessageEntity;
                        }
                        else if (ZBY100 != MYSR)
                        {
                            newMessageEntity = Common.NewMessageShow("11027031"); if (newMessageEntity != null)
                                return newMessageEntity;
                        }
                    }
                    else if (ZBY100 > 0)
                    {
                        // An exemption amount above zero with neither transfer box ticked gives
                        // 11027042.
                        if (false == ServiceTransferCheckBox3.IsChecked && false == ServiceTransferCheckBox5.IsChecked)
                        {
                            newMessageEntity = Common.NewMessageShow("11027042"); if (newMessageEntity != null)
                                return newMessageEntity;
                        }
                    }
                }

                //销售不动产和不动产经营租赁服务项目检查
                if (TaxCategoryCode == "03")
                {

                    // For category "03", the check also counts service sales. Here ServiceSalesBox
                    // is read through DataConvertTodouble, whether or not its checkbox is ticked.
                    if (true == ServiceTransferCheckBox3.IsChecked || true == ServiceTransferCheckBox5.IsChecked || true == ServiceSalesCheckBox.IsChecked)
                    {
                        if ((false == ExemptionItemsCheck.IsChecked) && Common.DataConvertTodouble(ServiceSalesBox.Text) != 0)
                        {
                            newMessageEntity = Common.NewMessageShow("11027033"); if (newMessageEntity != null)
                                return newMessageEntity;
                        }
                        else
                        {
                            // The three amounts are summed and rounded to 2 places before the
                            // exact comparison. For example, 300 + 200 + 100.5 = 600.5, so ZBY100
                            // must be 600.5.
                            double JM_HZ_MM =
                              Math.Round(Convert.ToDouble(tgmsfwfw + tgmsfwsyfw + xsmsfw), 2);
                            if (JM_HZ_MM != ZBY100)
                            {
                                newMessageEntity = Common.NewMessageShow("11027034"); if (newMessageEntity != null)
                                    return newMessageEntity;
                            }
                        }
                    }
                    else if (ZBY100 > 0)
                    {
                        if (false == ServiceTransferCheckBox3.IsChecked && false == ServiceTransferCheckBox5.IsChecked)
                        {
                            // With none of the three boxes ticked, a positive exemption amount and
                            // neither transfer box ticked gives 11027044.
                            newMessageEntity = Common.NewMessageShow("11027044"); if (newMessageEntity != null)
                                return newMessageEntity;
                        }
                    }
                }

                #region 减税优惠
                // Each remaining reduction row must have a JSXZDM code. A missing code gives
                // 11081090 with the 1-based row number.
                if ((bool)DeductionItemsCheck.IsChecked)
                {
                    for (int row = 0; row < jmsb.ListJMXM.Count; row++)
                    {
                        if (string.IsNullOrEmpty(jmsb.ListJMXM[row].JSXZDM))
                        {
                            newMessageEntity = Common.NewMessageShow("11081090", (row + 1).ToString()); if (newMessageEntity != null)
                                return newMessageEntity;
                        }
                        // The count includes the row itself, so a value above 1 means another row
                        // has the same code.
                        int sameCount = jmsb.ListJMXM.Count(p => p.JSXZDM == jmsb.ListJMXM[row].JSXZDM);
                        int skSameCount = 0;
                        for (int i = 0; i < jmsb.ListJMXM2.Count; i++)
                        {
                            skSameCount = jmsb.ListJMXM.Count(p => p.JSXZDM == jmsb.ListJMXM2[i].JSXZDM);
                        }
                        // A row fails with 11081091 when its code appears more than once in
                        // ListJMXM, or when skSameCount is above 1.
                        if (sameCount > 1 || skSameCount > 1)
                        {
                            newMessageEntity = Common.NewMessageShow("11081091", (row + 1).ToString()); if (newMessageEntity != null)
                                return newMessageEntity;
                        }
                    }
                }
                #endregion

                #region 免税优惠
                // MSEHJ adds up the MSE of every exemption row that has one. Blank rows add
                // nothing.
                double MSEHJ = 0;
                if ((bool)ExemptionItemsCheck.IsChecked)
                {
                    for (int row = 0; row < jmsb.M_SMALL_ZZSSBJMSBMXB_MSXMMX1ZNSB.Count; row++)
                    {
                        if (!string.IsNullOrEmpty(jmsb.M_SMALL_ZZSSBJMSBMXB_MSXMMX1ZNSB[row].MSE))
                        {
                            // The value is added to the total before the sign check. A negative
                            // value still ends the method with 11027046, which reports both the
                            // row and the value.
                            var mseedd = Convert.ToDouble(jmsb.M_SMALL_ZZSSBJMSBMXB_MSXMMX1ZNSB[row].MSE);
                            MSEHJ += mseedd;
                            if (mseedd < 0)
                            {
                                newMessageEntity = Common.NewMessageShow("11027046", (row + 1).ToString(), mseedd.ToString()); if (newMessageEntity != null)
                                    return newMessageEntity;
                            }
                        }

                        // Each exemption row needs an MSXZDM code. A missing code gives 11081092.
                        if (string.IsNullOrEmpty(jmsb.M_SMALL_ZZSSBJMSBMXB_MSXMMX1ZNSB[row].MSXZDM))
                        {
                            newMessageEntity = Common.NewMessageShow("11081092", (row + 1).ToString()); if (newMessageEntity != null)
                                return newMessageEntity;
                        }
                        // As with the reduction rows, the count includes the row itself, so a
                        // count above 1 means a repeated MSXZDM and gives 11081093.
                        if (jmsb.M_SMALL_ZZSSBJMSBMXB_MSXMMX1ZNSB.Count(p => p.MSXZDM == jmsb.M_SMALL_ZZSSBJMSBMXB_MSXMMX1ZNSB[row].MSXZDM) > 1)
                        {
                            newMessageEntity = Common.NewMessageShow("11081093", (row + 1).ToString()); if (newMessageEntity != null)
                                return newMessageEntity;
                        }
                    }

                    //检查申报表免税额与免税明细项目免税额的合计数是否一致 是否有负数
                    double zbsxsbmse = xsmsfw * (double)0.03 + tgmsfwfw * (double)0.03 + tgmsfwsyfw * (double)0.05;
                    // The expected exemption is 3% of xsmsfw and tgmsfwfw plus 5% of tgmsfwsyfw.
                    // For example, 1000, 2000 and 1000 give 30 + 60 + 50 = 140, so MSEHJ must
                    // round to 140.00. A mismatch gives 11027045, which shows both values with N2
                    // formatting.
                    if (Math.Round(MSEHJ, 2) != Math.Round(zbsxsbmse, 2))
                    {
                        newMessageEntity = Common.NewMessageShow("11027045", MSEHJ.ToString("N2"), zbsxsbmse.ToString("N2")); if (newMessageEntity != null)
                            return newMessageEntity;
                    }
                }
                #endregion

                //3.增值税及附加税费减免税声明
                //一、增值税减免税部分:
                //本期抵减税额<=本期初抵减税额+本期发生额

                double BQJMSEHJ = 0;

                // The "3" group's Remaining amount may not exceed OpeningBalance plus Current. For
                // example, 100 plus 50 allows up to 150, and 150.01 gives 11027028. This check
                // runs even when the section is unticked, in which case all the values are 0.
                BQJMSEHJ = kcje + bqSF;

                if (bqKC > BQJMSEHJ)
                {
                    newMessageEntity = Common.NewMessageShow("11027028"); if (newMessageEntity != null)
                        return newMessageEntity;
                }

                //本期免抵退税额<=上期结余留抵税额+本期发生额

                BQJMSEHJ = 0;
                // The same cap applies to the "5" group: bqkcSE must not exceed qcye plus bqFSE,
                // or the check fails with 11027029.
                BQJMSEHJ = qcye + bqFSE;

                if (bqkcSE > BQJMSEHJ)
                {
                    newMessageEntity = Common.NewMessageShow("11027029"); if (newMessageEntity != null)
                        return newMessageEntity;
                }
                #endregion

                #region 校验减免项目明细表
                // This check runs on every remaining reduction row, whether or not
                // DeductionItemsCheck is ticked. A row's actual deduction must not exceed its
                // opening balance plus the current amount, rounded to 2 places. For example, 100
                // plus 20.5 allows 120.50, and 120.51 fails.
                for (int xuhao = 0; xuhao < jmsb.ListJMXM.Count; xuhao++)
                {
                    double qcTempical = 0, bqfsTempical = 0, bqsjjeTempical = 0;

                    if (!string.IsNullOrEmpty(jmsb.ListJMXM[xuhao].QCYE))
                        qcTempical = Convert.ToDouble(jmsb.ListJMXM[xuhao].QCYE);                                                            //T4-2 6列  减免税项目期初余额

                    if (!string.IsNullOrEmpty(jmsb.ListJMXM[xuhao].BQFSE))
                        bqfsTempical = Convert.ToDouble(jmsb.ListJMXM[xuhao].BQFSE);                                                          //T4-2 7列  减免税项目本期发生额

                    if (!string.IsNullOrEmpty(jmsb.ListJMXM[xuhao].BQSJDJSE))
                        bqsjjeTempical = Convert.ToDouble(jmsb.ListJMXM[xuhao].BQSJDJSE);                                                       //T4-2 10列 本期实际抵减税额

                    if (bqsjjeTempical > Math.Round(qcTempical + bqfsTempical, 2))
                    {
                        // Message 11027039 is shared with the tax-control-device list. The label
                        // and the 1-based row number tell the two lists apart.
                        newMessageEntity = Common.NewMessageShow("11027039", "减税优惠项目", (xuhao + 1).ToString()); if (newMessageEntity != null)
                            return newMessageEntity;
                    }
                }

                #endregion

                #region 校验税控设备减免税项目明细表
                // This applies the same rule to the tax-control-device list: for each row,
                // BQSJDJSE must not exceed QCYE plus BQFSE, rounded to 2 places.
                for (int xuhaoer = 0; xuhaoer < jmsb.ListJMXM2.Count; xuhaoer++)
                {
                    double qcTempicalErshi = 0, bqfsTempicalErshi = 0, bqsjjeTempicalErshi = 0;
                    if (!string.IsNullOrEmpty(jmsb.ListJMXM2[xuhaoer].QCYE))
                        qcTempicalErshi = Convert.ToDouble(jmsb.ListJMXM2[xuhaoer].QCYE);                                                                //T4-3 6列 期初余额
                    if (!string.IsNullOrEmpty(jmsb.ListJMXM2[xuhaoer].BQFSE))
                        bqfsTempicalErshi = Convert.ToDouble(jmsb.ListJMXM2[xuhaoer].BQFSE);                                                            //T4-3 7列 本期发生额
                    if (!string.IsNullOrEmpty(jmsb.ListJMXM2[xuhaoer].BQSJDJSE))
                        bqsjjeTempicalErshi = Convert.ToDouble(jmsb.ListJMXM2[xuhaoer].BQSJDJSE);                                                       //T4-3 10列 本期实际抵减税额
                    if (bqsjjeTempicalErshi > Math.Round(qcTempicalErshi + bqfsTempicalErshi, 2))
                    {
                        newMessageEntity = Common.NewMessageShow("11027039", "税控设备减税优惠项目", (xuhaoer + 1).ToString()); if (newMessageEntity != null)
                            return newMessageEntity;
                    }
                }
                #endregion

                #endregion

                #endregion

                #region 定义错误返回值

                // Execution reaches this point only when no check returned a message. XXDM "0" in
                // the new entity is the result that marks success.
                newMessageEntity = new NewMessageEntity();
                newMessageEntity.XXDM = "0";

                #endregion

                return newMessageEntity;
            }
            catch (Exception ex)
            {
                // Exceptions, such as a FormatException from parsing box or row text, go back to
                // the caller instead of being turned into a message.
                throw ex;
            }
        }
        #endregion
        #endregion
    }
}
