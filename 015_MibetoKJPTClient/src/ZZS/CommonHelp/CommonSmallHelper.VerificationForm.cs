/*
 * Checks a declaration held in shared grids against an ordered series of rules and stops at the
 * first rule that fails. All inputs come from the static FinanceInitData: the grids under
 * ReportData, the flags FB1Show, CurrentAmountFlag, IsMicroEnterprise and IsIndividualBusiness,
 * TaxTypeCode, the thresholds in smallReportBaseLSBC, and InvoiceSystemTaxAmount. Amounts are
 * gathered first and the main table is checked for negative values. Threshold rules are then
 * chosen by tax type, followed by in-table, cross-schedule, detail-grid and invoice-total checks
 * in that order. Each failure returns the message Common.NewMessageShow builds for its own code,
 * and ParseAmount turns every cell text into a number.
 */
using Mibeto.KJPT.Client.Commons;
using Mibeto.KJPT.ClientEntity;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Mibeto.KJPT.Client.ZZS.CommonHelp
{
    public static partial class CommonSmallHelper
    {
        #region 申报表校验公式处理
        /// <summary>
        /// 申报表校验公式处理
        /// </summary>
        /// <returns></returns>
        public static NewMessageEntity VerificationForm()
        {
            // Any exception from the reads or conversions is rethrown unchanged by the catch
            // below, so callers see the original exception and stack.
            try
            {
                // The main table is indexed by position. Row index 20 is read below, so the table
                // must hold at least 21 rows.
                var zb = FinanceInitData.ReportData.rdgM_SMALL_ZZSSBTESTZB.DataSource;
                // The schedules ending in 3 and 5 pair with the 1.03 and 1.05 divisors used below.
                // Only row 0 of each schedule is ever read.
                var kc3 = FinanceInitData.ReportData.rdgM_SMALL_ZZSSBTESTFB1_KC3;
                var js3 = FinanceInitData.ReportData.rdgM_SMALL_ZZSSBTESTFB1_JS3;
                var kc5 = FinanceInitData.ReportData.rdgM_SMALL_ZZSSBTESTFB1_KC5;
                var js5 = FinanceInitData.ReportData.rdgM_SMALL_ZZSSBTESTFB1_JS5;

                #region 主表取数（hw：货物及劳务列，fw：服务、不动产和无形资产列，数字为栏次）
                // Each variable name is its column plus the line number, which is the row index
                // plus one. For example, fw10 is zb[9] and hw1 is zb[0].
                double fw10 = ParseAmount(zb[9].BQBDCHWXZC);
                double fw11 = ParseAmount(zb[10].BQBDCHWXZC);
                double js3Income = 0d;
                double js5Income = 0d;
                double fw4 = ParseAmount(zb[3].BQBDCHWXZC);
                double fw5 = ParseAmount(zb[4].BQBDCHWXZC);
                double fw6 = ParseAmount(zb[5].BQBDCHWXZC);
                double hw1 = ParseAmount(zb[0].BQHWJLW);
                double hw2 = ParseAmount(zb[1].BQHWJLW);
                double hw3 = ParseAmount(zb[2].BQHWJLW);
                // hw7 and hw8 are rounded to cents, so the later tests hw7 != 0 and hw7 < hw8
                // compare cent values.
                double hw7 = Math.Round(ParseAmount(zb[6].BQHWJLW), 2);
                double hw8 = Math.Round(ParseAmount(zb[7].BQHWJLW), 2);
                double hw12 = ParseAmount(zb[11].BQHWJLW);
                double fw12 = ParseAmount(zb[11].BQBDCHWXZC);
                double hw13 = ParseAmount(zb[12].BQHWJLW);
                double hw14 = ParseAmount(zb[13].BQHWJLW);
                double hw18 = ParseAmount(zb[17].BQHWJLW);
                double fw18 = ParseAmount(zb[17].BQBDCHWXZC);
                double hw16 = ParseAmount(zb[15].BQHWJLW);
                double hw17 = ParseAmount(zb[16].BQHWJLW);
                double fw16 = ParseAmount(zb[15].BQBDCHWXZC);
                double fw17 = ParseAmount(zb[16].BQBDCHWXZC);
                double fw1 = ParseAmount(zb[0].BQBDCHWXZC);
                double js3Bqkce = 0d;
                double fw2 = ParseAmount(zb[1].BQBDCHWXZC);
                double fw3 = ParseAmount(zb[2].BQBDCHWXZC);
                double fw9 = ParseAmount(zb[8].BQBDCHWXZC);
                double fw19 = ParseAmount(zb[18].BQBDCHWXZC);
                double fw20 = ParseAmount(zb[19].BQBDCHWXZC);
                double fw21 = ParseAmount(zb[20].BQBDCHWXZC);
                double fw13 = ParseAmount(zb[12].BQBDCHWXZC);
                double fw14 = ParseAmount(zb[13].BQBDCHWXZC);
                #endregion

                // Every schedule amount starts at 0. When FB1Show is false or a schedule has no
                // rows, these amounts add nothing to later sums and leave hasDeductionAmounts
                // false.
                double kc3Qcye = 0d, kc3Bqfse = 0d, kc3Bqkce = 0d, js3Deduction = 0d, kc5Qcye = 0d, kc5Bqfse = 0d, kc5Bqkce = 0d, js5Bhsxse = 0d, js3Bhsxse = 0d;

                #region 附列资料（一）取数
                // FB1Show gates every read of the schedule grids. The same flag guards each later
                // block that uses them.
                if (FinanceInitData.FB1Show)
                {
                    // The kc3 amounts are read only when both kc3 and js3 have a row. The kc3
                    // check near the end of the method uses the same condition.
                    if (kc3.DataSource.Count > 0 && js3.DataSource.Count > 0)
                    {
                        kc3Qcye = ParseAmount(kc3.DataSource[0].QCYE);
                        kc3Bqfse = ParseAmount(kc3.DataSource[0].BQFSE);
                        kc3Bqkce = ParseAmount(kc3.DataSource[0].BQKCE);
                        // Income is read only when both the kc and js schedules have rows. It is
                        // read again further down whenever the js schedule has a row.
                        if (!string.IsNullOrEmpty(js3.DataSource[0].QBHSSR))
                            js3Income = Convert.ToDouble(js3.DataSource[0].QBHSSR);
                    }
                    // The excluding-tax sales amount is read whenever js3 has a row, even if kc3
                    // is empty.
                    if (js3.DataSource.Count > 0)
                    {
                        js3Bhsxse = ParseAmount(js3.DataSource[0].BHSXSE);
                    }
                    if (kc5.DataSource.Count > 0 && js5.DataSource.Count > 0)
                    {
                        kc5Qcye = ParseAmount(kc5.DataSource[0].QCYE);
                        kc5Bqfse = ParseAmount(kc5.DataSource[0].BQFSE);
                        kc5Bqkce = ParseAmount(kc5.DataSource[0].BQKCE);
                        if (!string.IsNullOrEmpty(js5.DataSource[0].QBHSSR))
                            js5Income = Convert.ToDouble(js5.DataSource[0].QBHSSR);

                        //本期实际扣除金额不得大于期初余额+本期发生额，也不得大于含税收入
                        if (kc5Bqkce > Math.Round(kc5Qcye + kc5Bqfse, 2) || kc5Bqkce > js5Income)
                        {
                            // This check runs while data is still being gathered. A kc5 failure is
                            // therefore reported before the negative-value check and before every
                            // later rule.
                            return Common.NewMessageShow("11027013", new object[0]);
                        }
                    }
                    if (js5.DataSource.Count > 0 && !string.IsNullOrEmpty(js5.DataSource[0].BHSXSE))
                        js5Bhsxse = Convert.ToDouble(js5.DataSource[0].BHSXSE);
                }
                #endregion

                #region 主表各栏次不得为负数
                // Checks rows 0 through Count-10 only. With 21 rows, i runs from 0 to 11. Cells
                // holding the placeholder "— —" count as 0, and the error message receives the
                // 1-based row number.
                for (int i = 0; i < zb.Count - 9; i++)
                {
                    double iHWJLW = 0d, iBDCHWXZC = 0d;
                    if (!string.IsNullOrEmpty(zb[i].BQHWJLW) && zb[i].BQHWJLW != "— —")
                        iHWJLW = Convert.ToDouble(zb[i].BQHWJLW);
                    if (!string.IsNullOrEmpty(zb[i].BQBDCHWXZC) && zb[i].BQBDCHWXZC != "— —")
                        iBDCHWXZC = Convert.ToDouble(zb[i].BQBDCHWXZC);

                    if (iHWJLW < 0d)
                    {
                        return Common.NewMessageShow("11027040", new object[] { (i + 1).ToString() });
                    }
                    if (iBDCHWXZC < 0d)
                    {
                        return Common.NewMessageShow("11027041", new object[] { (i + 1).ToString() });
                    }
                }
                #endregion

                double hw9 = ParseAmount(zb[8].BQHWJLW);
                double goodsSalesTotal = Math.Round(hw1 + hw7 + hw9 + hw13, 2);
                double serviceSales3 = 0d, serviceSales5 = 0d, serviceSalesMixed = 0d, serviceSalesOther = 0d, js3Hsxse = 0d, js5Hsxse = 0d, js5Deduction = 0d;
                double hw10 = ParseAmount(zb[9].BQHWJLW);
                double hw11 = ParseAmount(zb[10].BQHWJLW);

                // Row 0 of each schedule is read only when that schedule has at least one row;
                // an empty schedule leaves its amounts at 0.
                if (FinanceInitData.FB1Show)
                {
                    // The BQKCE values read here decide which service-sales formula applies below.
                    // The QBHSSR income is read again here for every js schedule that has a row.
                    if (js3.DataSource.Count > 0 && !string.IsNullOrEmpty(js3.DataSource[0].BQKCE))
                        js3Deduction = Convert.ToDouble(js3.DataSource[0].BQKCE);
                    if (js5.DataSource.Count > 0 && !string.IsNullOrEmpty(js5.DataSource[0].BQKCE))
                        js5Deduction = Convert.ToDouble(js5.DataSource[0].BQKCE);
                    if (js3.DataSource.Count > 0 && !string.IsNullOrEmpty(js3.DataSource[0].QBHSSR))
                        js3Income = Convert.ToDouble(js3.DataSource[0].QBHSSR);
                    if (js5.DataSource.Count > 0 && !string.IsNullOrEmpty(js5.DataSource[0].QBHSSR))
                        js5Income = Convert.ToDouble(js5.DataSource[0].QBHSSR);
                    if (kc3.DataSource.Count > 0 && !string.IsNullOrEmpty(kc3.DataSource[0].QMYE))
                        Convert.ToDouble(kc3.DataSource[0].QMYE);
                    // HSXSE is read only to feed hasDeductionAmounts.
                    js3Hsxse = js3.DataSource.Count > 0 ? ParseAmount(js3.DataSource[0].HSXSE) : 0d;
                    if (kc5.DataSource.Count > 0 && !string.IsNullOrEmpty(kc5.DataSource[0].QMYE))
                        Convert.ToDouble(kc5.DataSource[0].QMYE);
                    js5Hsxse = js5.DataSource.Count > 0 ? ParseAmount(js5.DataSource[0].HSXSE) : 0d;
                }

                double fw7 = 0d;
                if (!string.IsNullOrEmpty(zb[6].BQBDCHWXZC) && zb[6].BQBDCHWXZC != "— —")
                    fw7 = Convert.ToDouble(zb[6].BQBDCHWXZC);

                #region 服务、不动产和无形资产销售额（按3%、5%征收率换算）
                // The four conditions cover every combination of zero and non-zero deductions, so
                // exactly one of the four totals is set and the other three stay 0. For example,
                // js3Deduction non-zero, js5Deduction 0 and js3Income 10300 give 10300 / 1.03 =
                // 10000, plus fw4 + fw7 + fw9 + fw13.
                if (js3Deduction != 0d && js5Deduction == 0d)
                    serviceSales3 = Math.Round(js3Income / 1.03 + fw4 + fw7 + fw9 + fw13, 2);
                if (js3Deduction == 0d && js5Deduction != 0d)
                    serviceSales5 = Math.Round(js5Income / 1.05 + fw1 + fw7 + fw9 + fw13, 2);
                if (js3Deduction != 0d && js5Deduction != 0d)
                    serviceSalesMixed = Math.Round(js3Income / 1.03 + js5Income / 1.05 + fw9 + fw13, 2);
                // Unlike the other three totals, this sum is not rounded to cents.
                if (js3Deduction == 0d && js5Deduction == 0d)
                    serviceSalesOther = fw1 + fw4 + fw9 + fw13;
                #endregion

                // This is true if any schedule amount is non-zero. Under the service threshold it
                // rejects the declaration with 11027020, because deduction schedules may not carry
                // amounts there.
                bool hasDeductionAmounts = kc3Bqfse != 0d || kc3Bqkce != 0d || js3Income != 0d || js3Deduction != 0d || js3Hsxse != 0d || js3Bhsxse != 0d
                    || kc5Bqfse != 0d || kc5Bqkce != 0d || js5Income != 0d || js5Deduction != 0d || js5Hsxse != 0d || js5Bhsxse != 0d;

                #region 货物及劳务
                // Tax type "01" checks goods only, "02" checks services only and "03" checks both.
                // Any other code skips every threshold rule.
                if (FinanceInitData.TaxTypeCode == "01")
                {
                    double qzd = Common.DataConvertTodouble(FinanceInitData.smallReportBaseLSBC.returnData.zzsqzd);
                    if (goodsSalesTotal > qzd)
                    {
                        if (FinanceInitData.IsMicroEnterprise && hw10 != 0d)
                        {
                            return Common.NewMessageShow("11027021", new object[0]);
                        }
                        if (FinanceInitData.IsIndividualBusiness && hw11 != 0d)
                        {
                            return Common.NewMessageShow("11027036", new object[0]);
                        }
                    }
                    if (goodsSalesTotal <= qzd)
                    {
                        // This is an exact double comparison, so values that differ in any digit
                        // fail.
                        if (hw1 != hw2)
                        {
                            return Common.NewMessageShow("11027016", new object[0]);
                        }
                        if (hw7 != 0d)
                        {
                            return Common.NewMessageShow("11027019", new object[0]);
                        }
                    }
                }
                #endregion

                #region 服务、不动产和无形资产
                if (FinanceInitData.TaxTypeCode == "02")
                {
                    double ysfwqzd = Common.DataConvertTodouble(FinanceInitData.smallReportBaseLSBC.returnData.zzsysfwqzd);
                    // Only one of the four service totals is non-zero, so this test compares the
                    // single computed total with the service threshold ysfwqzd.
                    if (serviceSales3 > ysfwqzd || serviceSales5 > ysfwqzd || serviceSalesMixed > ysfwqzd || serviceSalesOther > ysfwqzd)
                    {
                        if (FinanceInitData.IsMicroEnterprise && fw10 != 0d)
                        {
                            return Common.NewMessageShow("11027035", new object[0]);
                        }
                        if (FinanceInitData.IsIndividualBusiness && fw11 != 0d)
                        {
                            return Common.NewMessageShow("11027037", new object[0]);
                        }
                    }
                    else
                    {
                        if (hasDeductionAmounts)
                        {
                            return Common.NewMessageShow("11027020", new object[0]);
                        }
                        if (fw1 != fw2)
                        {
                            return Common.NewMessageShow("11027017", new object[0]);
                        }
                        if (fw4 != fw5)
                        {
                            return Common.NewMessageShow("11027018", new object[0]);
                        }
                    }
                }
                #endregion

                #region 货物及劳务与服务、不动产和无形资产
                if (FinanceInitData.TaxTypeCode == "03")
                {
                    double qzd = Common.DataConvertTodouble(FinanceInitData.smallReportBaseLSBC.returnData.zzsqzd);
                    double ysfwqzd = Common.DataConvertTodouble(FinanceInitData.smallReportBaseLSBC.returnData.zzsysfwqzd);
                    // For the combined type, services are measured against the service threshold
                    // ysfwqzd. A declaration can enter this branch with serviceOverQzd false, and
                    // then the under-threshold service rules below still apply.
                    bool serviceOverQzd = serviceSales3 > ysfwqzd || serviceSales5 > ysfwqzd || serviceSalesMixed > ysfwqzd || serviceSalesOther > ysfwqzd;
                    // The outer branch is taken if either goods or services exceed their
                    // threshold. Inside it, each side's checks are chosen separately, so one side
                    // over the threshold does not exempt the other from its under-threshold rules.
                    if (goodsSalesTotal > qzd || serviceSales3 > ysfwqzd || serviceSales5 > ysfwqzd || serviceSalesMixed > ysfwqzd || serviceSalesOther > ysfwqzd)
                    {
                        if (FinanceInitData.IsMicroEnterprise)
                        {
                            if (goodsSalesTotal > qzd && hw10 != 0d)
                            {
                                return Common.NewMessageShow("11027021", new object[0]);
                            }
                            if (serviceOverQzd && fw10 != 0d)
                            {
                                return Common.NewMessageShow("11027035", new object[0]);
                            }
                        }
                        if (FinanceInitData.IsIndividualBusiness)
                        {
                            if (goodsSalesTotal > qzd && hw11 != 0d)
                            {
                                return Common.NewMessageShow("11027036", new object[0]);
                            }
                            if (serviceOverQzd && fw11 != 0d)
                            {
                                return Common.NewMessageShow("11027037", new object[0]);
                            }
                        }
                        if (goodsSalesTotal <= qzd)
                        {
                            if (hw1 != hw2)
                            {
                                return Common.NewMessageShow("11027016", new object[0]);
                            }
                            if (hw7 != 0d)
                            {
                                return Common.NewMessageShow("11027019", new object[0]);
                            }
                        }
                        if (!serviceOverQzd)
                        {
                            if (hasDeductionAmounts)
                            {
                                return Common.NewMessageShow("11027020", new object[0]);
                            }
                            if (fw1 != fw2)
                            {
                                return Common.NewMessageShow("11027017", new object[0]);
                            }
                            if (fw4 != fw5)
                            {
                                return Common.NewMessageShow("11027018", new object[0]);
                            }
                        }
                    }
                    else
                    {
                        // Both sides are at or under their thresholds. The goods and service rules
                        // are combined here in one order: schedule amounts, hw1/hw2, fw1/fw2,
                        // fw4/fw5, then hw7.
                        if (hasDeductionAmounts)
                        {
                            return Common.NewMessageShow("11027020", new object[0]);
                        }
                        if (hw1 != hw2)
                        {
                            return Common.NewMessageShow("11027016", new object[0]);
                        }
                        if (fw1 != fw2)
                        {
                            return Common.NewMessageShow("11027017", new object[0]);
                        }
                        if (fw4 != fw5)
                        {
                            return Common.NewMessageShow("11027018", new object[0]);
                        }
                        if (hw7 != 0d)
                        {
                            return Common.NewMessageShow("11027019", new object[0]);
                        }
                    }
                }
                #endregion

                #region 主表表内校验
                if (hw1 < Math.Round(hw2 + hw3, 2))
                {
                    return Common.NewMessageShow("11027000", new object[0]);
                }
                if (hw7 < hw8)
                {
                    return Common.NewMessageShow("11027001", new object[0]);
                }

                double mzxse1 = 0d, mzxse2 = 0d;
                if (FinanceInitData.ReportData.rdgM_SMALL_ZZSSBJMSBMXB_MSXMMX2 != null && FinanceInitData.ReportData.rdgM_SMALL_ZZSSBJMSBMXB_MSXMMX2.DataSource.Count > 0)
                {
                    mzxse1 = ParseAmount(FinanceInitData.ReportData.rdgM_SMALL_ZZSSBJMSBMXB_MSXMMX2.DataSource[0].MZXSE);
                    // The second row of the exemption grid is read whenever the grid has any row.
                    mzxse2 = ParseAmount(FinanceInitData.ReportData.rdgM_SMALL_ZZSSBJMSBMXB_MSXMMX2.DataSource[1].MZXSE);
                }
                if (!FinanceInitData.CurrentAmountFlag && Math.Round(hw12 + fw12, 2) != Math.Round(mzxse1 - mzxse2, 2))
                {
                    return Common.NewMessageShow("11027002", new object[0]);
                }
                if (hw13 < hw14)
                {
                    return Common.NewMessageShow("11027003", new object[0]);
                }

                // The footer cell of the deduction-item grid is the total compared with line 18 in
                // both columns. Both sides are rounded to cents before the comparison.
                double deductionFooterTotal = Math.Round(ParseAmount(FinanceInitData.ReportData.rdgM_SMALL_ZZSSBTESTJMSBMXB_JSXM.GetFooterCellValue("6", "0", false)), 2);
                double hwMax16And17 = Math.Max(hw16, hw17);
                double line18Total = Math.Round(hw18 + fw18, 2);
                if (hw18 > hwMax16And17)
                {
                    return Common.NewMessageShow("11027022", new object[0]);
                }
                double fwMax16And17 = Math.Max(fw16, fw17);
                if (fw18 > fwMax16And17)
                {
                    return Common.NewMessageShow("11027023", new object[0]);
                }
                if (!FinanceInitData.CurrentAmountFlag && line18Total != deductionFooterTotal)
                {
                    return Common.NewMessageShow("11027024", new object[0]);
                }

                if (FinanceInitData.FB1Show)
                {
                    if (js3 != null && js3.DataSource.Count > 0)
                    {
                        js3Bqkce = ParseAmount(js3.DataSource[0].BQKCE);
                        if (js3Bqkce == 0d && fw1 < Math.Round(fw2 + fw3, 2))
                        {
                            return Common.NewMessageShow("11027005", new object[0]);
                        }
                    }
                    if (js5 != null && js5.DataSource.Count > 0)
                    {
                        double js5Bqkce = ParseAmount(js5.DataSource[0].BQKCE);
                        if (js5Bqkce == 0d && fw4 < Math.Round(fw5 + fw6, 2))
                        {
                            return Common.NewMessageShow("11027006", new object[0]);
                        }
                    }
                }

                if (fw13 < fw14)
                {
                    return Common.NewMessageShow("11027007", new object[0]);
                }
                // fw19 must lie between 3% and 5% of fw9, each bound rounded to cents. For
                // example, fw9 = 10000 allows 300.00 to 500.00. The same band applies to fw20
                // against fw10 and to fw21 against fw11.
                if (fw19 < Math.Round(fw9 * 0.03, 2) || fw19 > Math.Round(fw9 * 0.05, 2))
                {
                    return Common.NewMessageShow("11027008", new object[0]);
                }
                // fw19 must also cover the sum of fw20 and fw21.
                if (fw19 < Math.Round(fw20 + fw21, 2))
                {
                    return Common.NewMessageShow("11027025", new object[0]);
                }
                if (fw20 < Math.Round(fw10 * 0.03, 2) || fw20 > Math.Round(fw10 * 0.05, 2))
                {
                    return Common.NewMessageShow("11027009", new object[0]);
                }
                if (fw21 < Math.Round(fw11 * 0.03, 2) || fw21 > Math.Round(fw11 * 0.05, 2))
                {
                    return Common.NewMessageShow("11027010", new object[0]);
                }
                #endregion

                #region 附列资料（一）与主表表间校验
                if (FinanceInitData.FB1Show)
                {
                    // The 3% deduction actually taken may not exceed the opening balance plus this
                    // period's amount, nor the js3 income. This mirrors the kc5 check made
                    // earlier.
                    if (kc3.DataSource.Count > 0 && js3.DataSource.Count > 0)
                    {
                        if (kc3Bqkce > Math.Round(kc3Qcye + kc3Bqfse, 2) || kc3Bqkce > js3Income)
                        {
                            return Common.NewMessageShow("11027011", new object[0]);
                        }
                    }
                    if (js3.DataSource.Count > 0 && !string.IsNullOrEmpty(js3.DataSource[0].BQKCE))
                        js3Deduction = Convert.ToDouble(js3.DataSource[0].BQKCE);

                    // The js3 excluding-tax sales must equal fw1 only when it is non-zero and a
                    // js3 deduction exists. The js5 value must equal fw4 whenever it is non-zero.
                    if (js3Bhsxse != fw1 && js3Bhsxse != 0d && js3Deduction != 0d)
                    {
                        return Common.NewMessageShow("11027012", new object[0]);
                    }
                    if (js5Bhsxse != fw4 && js5Bhsxse != 0d)
                    {
                        return Common.NewMessageShow("11027014", new object[0]);
                    }
                }
                #endregion

                #region 减免税申报明细表校验
                if (FinanceInitData.FB1Show)
                {
                    // Rows marked Delete are left out. Row numbers in messages are therefore
                    // positions among the remaining rows, counted from 1.
                    List<M_SMALL_ZZSSBTESTJMSBMXB_JSXMEntity> listJMXM = FinanceInitData.ReportData.rdgM_SMALL_ZZSSBTESTJMSBMXB_JSXM.DataSource.Where(p => p.BES != BaseEntity.BaseEntityState.Delete).ToList();
                    for (int row = 0; row < listJMXM.Count; row++)
                    {
                        //本期实际抵减税额
                        double actualDeducted = ParseAmount(listJMXM[row].BQSJDJSE);
                        //本期应抵减税额
                        double deductible = ParseAmount(listJMXM[row].BQYDJSE);
                        // Each reduction row needs a code, must not repeat another row's code, and
                        // may not claim more actual deduction than its deductible amount. These
                        // are tested in that order, and the first failing row is reported.
                        if (string.IsNullOrEmpty(listJMXM[row].JSXZDM))
                        {
                            return Common.NewMessageShow("11021090", new object[] { (row + 1).ToString() });
                        }

                        // The code comparison ignores case, and the count includes the row itself,
                        // so any count above 1 means a duplicate. Later rows whose code is still
                        // null are not counted; they are reported when the loop reaches them.
                        int count = listJMXM.Count(p => p.JSXZDM != null && p.JSXZDM.ToLower() == listJMXM[row].JSXZDM.ToLower());
                        if (count > 1)
                        {
                            return Common.NewMessageShow("11021091", new object[] { (row + 1).ToString() });
                        }
                        if (actualDeducted > deductible)
                        {
                            return Common.NewMessageShow("11027015", new object[] { (row + 1).ToString() });
                        }
                    }

                    // Exemption rows are filtered the same way. Each needs a code, and codes must
                    // not repeat.
                    List<M_SMALL_ZZSSBTESTJMSBMXB_MSXMMX1Entity> listMSXM = FinanceInitData.ReportData.rdgM_SMALL_ZZSSBJMSBMXB_MSXMMX1.DataSource.Where(p => p.BES != BaseEntity.BaseEntityState.Delete).ToList();
                    for (int row = 0; row < listMSXM.Count; row++)
                    {
                        if (string.IsNullOrEmpty(listMSXM[row].MSXZDM))
                        {
                            return Common.NewMessageShow("11021093", new object[] { (row + 1).ToString() });
                        }

                        // The same duplicate rule applies to exemption codes. The count includes
                        // the current row, the comparison ignores case, and later rows whose code
                        // is still null are not counted.
                        int count = listMSXM.Count(p => p.MSXZDM != null && p.MSXZDM.ToLower() == listMSXM[row].MSXZDM.ToLower());
                        if (count > 1)
                        {
                            return Common.NewMessageShow("11021094", new object[] { (row + 1).ToString() });
                        }
                    }
                }
                #endregion

                #region 开票系统票面金额校验
                double invoiceAmount = 0d;
                double tolerance = 50d;
                // The declared sales total adds the lines compared with invoicing. Only the
                // comparison totals are rounded; the raw total is passed in the message.
                double declaredSales = hw3 + fw3 + fw6 + hw8 + (hw10 + fw10) + (hw11 + fw11) + (hw12 + fw12) + (hw14 + fw14);
                if (!string.IsNullOrEmpty(FinanceInitData.InvoiceSystemTaxAmount))
                    invoiceAmount = Convert.ToDouble(FinanceInitData.InvoiceSystemTaxAmount);
                // Fails only when declared sales plus the 50 tolerance is still below the invoice
                // amount. For example, 1000 declared against 1060.50 invoiced fails, because 1050
                // < 1060.50, while 1040.00 invoiced passes. An empty invoice amount counts as 0
                // and never fails.
                if (Math.Round(declaredSales + tolerance, 2) < Math.Round(invoiceAmount, 2))
                {
                    return Common.NewMessageShow("11027032", new object[] { declaredSales, invoiceAmount });
                }
                #endregion

                // Reached only when every rule passes. XXDM "0" marks success, while each failure
                // returns its own message code.
                return new NewMessageEntity() { XXDM = "0" };
            }
            catch (Exception)
            {
                throw;
            }
        }
        #endregion

        private static double ParseAmount(string value)
        {
            return string.IsNullOrEmpty(value) ? 0d : Convert.ToDouble(value);
        }
    }
}
