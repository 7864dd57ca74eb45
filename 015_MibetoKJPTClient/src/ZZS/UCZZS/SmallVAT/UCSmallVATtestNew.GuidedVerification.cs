/*
 * Validates the supplementary-schedule and preferential-item inputs of a small-scale VAT return
 * before it is accepted. The single method reads amounts from checkbox-gated text boxes and from
 * the reduction and exemption grids. It then runs its checks in a fixed order and returns the
 * first non-null message that Common.NewMessageShow produces for a failing check. Deleted grid
 * rows are dropped before any row check, and the taxpayer category code "01", "02" or "03" selects
 * which exempt-sales consistency rules apply. When every check passes it returns a new message
 * entity with XXDM set to "0".
 */
using Mibeto.KJPT.Client.Commons;
using Mibeto.KJPT.ClientEntity;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Controls;
using System.Windows.Markup;

namespace Mibeto.KJPT.Client.ZZS.UCZZS.SmallVAT
{
    /// <summary>
    /// 小规模纳税人按照实际经营标准
    /// </summary>
    public partial class UCSmallVATtestNew : UserControl, IComponentConnector, IStyleConnector
    {
        #region 进项发票

        /// <summary>
        /// 校验附列资料栏中数据
        /// </summary>
        /// <returns></returns>
        NewMessageEntity VerificationFormZNBS()
        {
            // Each failing check asks Common.NewMessageShow for a message by code and returns it
            // at once if it is non-null; a null result lets validation go on to the next check, so
            // the order of the checks decides which error the user sees first.
            NewMessageEntity message = null;
            double dbdcwxzc1 = 0;//服务、不动产和无形资产扣除项目本期实际扣除金额未价税
            double dbdcwxzc = 0;//服务、不动产和无形资产由售栏次数据
            // Sums the two amounts held in smallReportBaseLSBC.returnData and rounds half away
            // from zero to cents, so it compares on the same two-decimal scale as the text-box sum
            // below.
            dbdcwxzc = Math.Round(Common.DataConvertTodouble(smallReportBaseLSBC.returnData.ysfwFpdkbhsxse) + Common.DataConvertTodouble(smallReportBaseLSBC.returnData.ysfwFpdkbhsxse5), 2, MidpointRounding.AwayFromZero);//服务、不动产和无形资产扣除项目本期实际扣除金额
            dbdcwxzc1 = Math.Round(Common.DataConvertTodouble(RealEstateDeductionAmount3.Text) + Common.DataConvertTodouble(RealEstateDeductionAmount5.Text), 2, MidpointRounding.AwayFromZero);//服务、不动产和无形资产扣除项目本期实际扣除金额
            // A zero report-side amount skips the check entirely. Example: returned amounts 500
            // and 300 give 800, and boxes holding 600 and 0 give 600; 800 > 600, so message
            // 11120301 is built with (600, 800).
            if (dbdcwxzc != 0 && dbdcwxzc > dbdcwxzc1) {
                message = Common.NewMessageShow("11120301", dbdcwxzc1, dbdcwxzc);
                if (message != null) return message;
            }

            double yj = 0;
            double hj = 0;
            double bgd = 0;
            double bgz = 0;
            // Each checked group overwrites yj, hj, bgd or bgz, so when several groups are checked
            // the values from the last checked group in this sequence remain.
            if (CheckSalesInvoicedGoods3.IsChecked == true)
            {
                if (SalesGoodsInvoiceAmount.Text != "" && SalesGoodsInvoiceAmount.Text != "0.00")
                    yj = Convert.ToDouble(SalesGoodsInvoiceAmount.Text);
                if (SalesGoodsDeductionAmount.Text != "" && SalesGoodsDeductionAmount.Text != "0.00")
                    hj = Convert.ToDouble(SalesGoodsDeductionAmount.Text);
                if (SalesGoodsOtherAmount.Text != "" && SalesGoodsOtherAmount.Text != "0.00")
                    bgd = Convert.ToDouble(SalesGoodsOtherAmount.Text);
            }
            if (CheckSalesFixedAssets3.IsChecked == true)
            {
                if (FixedAssetInvoiceAmount3.Text != "" && FixedAssetInvoiceAmount3.Text != "0.00")
                    yj = Convert.ToDouble(FixedAssetInvoiceAmount3.Text);
                if (FixedAssetOtherAmount3.Text != "" && FixedAssetOtherAmount3.Text != "0.00")
                    bgz = Convert.ToDouble(FixedAssetOtherAmount3.Text);
            }
            if (CheckServiceRealEstate3.IsChecked == true)
            {
                if (RealEstateInvoiceAmount3.Text != "" && RealEstateInvoiceAmount3.Text != "0.00")
                    yj = Convert.ToDouble(RealEstateInvoiceAmount3.Text);
                if (RealEstateDeductionAmount3.Text != "" && RealEstateDeductionAmount3.Text != "0.00")
                    hj = Convert.ToDouble(RealEstateDeductionAmount3.Text);
                if (RealEstateOtherAmount3.Text != "" && RealEstateOtherAmount3.Text != "0.00")
                    bgz = Convert.ToDouble(RealEstateOtherAmount3.Text);
            }
            if (CheckServiceRealEstate5.IsChecked == true)
            {
                if (RealEstateInvoiceAmount5.Text != "" && RealEstateInvoiceAmount5.Text != "0.00")
                    yj = Convert.ToDouble(RealEstateInvoiceAmount5.Text);
                if (RealEstateDeductionAmount5.Text != "" && RealEstateDeductionAmount5.Text != "0.00")
                    hj = Convert.ToDouble(RealEstateDeductionAmount5.Text);
                if (RealEstateOtherAmount5.Text != "" && RealEstateOtherAmount5.Text != "0.00")
                    bgz = Convert.ToDouble(RealEstateOtherAmount5.Text);
            }
            double dkdw = 0;
            double xbgd = 0;
            double xbgz = 0;
            double xbhj = 0;
            double xyj = 0;
            // xbgd, xbgz and xbhj collect the exempt goods, exempt service (3) and exempt service
            // (5) amounts used by the category checks and by the exemption-tax computation further
            // down.
            if (CheckSalesExemptService.IsChecked == true)
            {
                if (SalesExemptGoodsAmount.Text != "" && SalesExemptGoodsAmount.Text != "0.00")
                    xbgd = Convert.ToDouble(SalesExemptGoodsAmount.Text);
            }
            if (CheckTransferExemptService3.IsChecked == true)
            {
                if (TransferExemptServiceAmount3.Text != "" && TransferExemptServiceAmount3.Text != "0.00")
                    xbgz = Convert.ToDouble(TransferExemptServiceAmount3.Text);
            }
            if (CheckTransferExemptService5.IsChecked == true)
            {
                if (TransferExemptServiceAmount5.Text != "" && TransferExemptServiceAmount5.Text != "0.00")
                    xbhj = Convert.ToDouble(TransferExemptServiceAmount5.Text);
            }
            // When both export boxes are checked, the service box values replace the goods box
            // values in xyj and dkdw.
            if (CheckSalesExportGoods.IsChecked == true)
            {
                if (TransferExportGoodsInvoiceAmount.Text != "" && TransferExportGoodsInvoiceAmount.Text != "0.00")
                    xyj = Convert.ToDouble(TransferExportGoodsInvoiceAmount.Text);
                if (TransferExportGoodsOtherAmount.Text != "" && TransferExportGoodsOtherAmount.Text != "0.00")
                    dkdw = Convert.ToDouble(TransferExportGoodsOtherAmount.Text);
            }
            if (CheckTransferExportService.IsChecked == true)
            {
                if (TransferExportServiceInvoiceAmount.Text != "" && TransferExportServiceInvoiceAmount.Text != "0.00")
                    xyj = Convert.ToDouble(TransferExportServiceInvoiceAmount.Text);
                if (TransferExportServiceOtherAmount.Text != "" && TransferExportServiceOtherAmount.Text != "0.00")
                    dkdw = Convert.ToDouble(TransferExportServiceOtherAmount.Text);
            }

            // Variables without a suffix come from the column-3 deductible-balance row, and those
            // with _do, _as and _df come from the column-5 row; each stays 0 unless its checkbox
            // is checked.
            double slc3 = 0;
            double slc1 = 0;
            double slc2 = 0;
            double slc4 = 0;
            double slc3_do = 0;
            double slc1_do = 0;
            double slc2_as = 0;
            double slc5_df = 0;
            if (CheckDeductibleBalanceItem3.IsChecked == true)
            {
                if (DeductibleItemPriorPeriodAmount3.Text != "" && DeductibleItemPriorPeriodAmount3.Text != "0.00")
                    slc3 = Convert.ToDouble(DeductibleItemPriorPeriodAmount3.Text);  //库存期初不含税收入
                if (DeductibleItemOpeningBalance3.Text != "" && DeductibleItemOpeningBalance3.Text != "0.00")
                    slc1 = Convert.ToDouble(DeductibleItemOpeningBalance3.Text);       //期初余额
                if (DeductibleItemCurrentAmount3.Text != "" && DeductibleItemCurrentAmount3.Text != "0.00")
                    slc2 = Convert.ToDouble(DeductibleItemCurrentAmount3.Text);       //本期发生额
                if (DeductibleItemCurrentDeductedAmount3.Text != "" && DeductibleItemCurrentDeductedAmount3.Text != "0.00")
                    slc4 = Convert.ToDouble(DeductibleItemCurrentDeductedAmount3.Text);      //本期扣除额
            }

            if (CheckDeductibleBalanceItem5.IsChecked == true)
            {
                if (DeductibleItemPriorPeriodAmount5.Text != "" && DeductibleItemPriorPeriodAmount5.Text != "0.00")
                    slc3_do = Convert.ToDouble(DeductibleItemPriorPeriodAmount5.Text);  //库存期初不含税收入
                if (DeductibleItemOpeningBalance5.Text != "" && DeductibleItemOpeningBalance5.Text != "0.00")
                    slc1_do = Convert.ToDouble(DeductibleItemOpeningBalance5.Text);       //期初余额
                if (DeductibleItemCurrentAmount5.Text != "" && DeductibleItemCurrentAmount5.Text != "0.00")
                    slc2_as = Convert.ToDouble(DeductibleItemCurrentAmount5.Text);       //本期发生额
                if (DeductibleItemCurrentDeductedAmount5.Text != "" && DeductibleItemCurrentDeductedAmount5.Text != "0.00")
                    slc5_df = Convert.ToDouble(DeductibleItemCurrentDeductedAmount5.Text);      //本期扣除额
            }
            if (CheckDeductibleBalanceItem3.IsChecked == true)
            {
                // A checked column-3 deductible row must have both a prior-period amount and a
                // current amount; a zero in either stops validation with 11120215.
                if (slc3 == 0 || slc2 == 0)
                {
                    message = Common.NewMessageShow("11120215");
                    if (message != null) return message;
                }
            }
            if (CheckDeductibleBalanceItem5.IsChecked == true)
            {
                // The same rule applies to the column-5 row, reported with code 11120216.
                if (slc3_do == 0 || slc2_as == 0)
                {
                    message = Common.NewMessageShow("11120216");
                    if (message != null) return message;
                }
            }

            // Rows marked Deleted are removed from every list here, so all later counts, duplicate
            // checks and sums see only live rows.
            ValidationLists ZnsbLists = new ValidationLists();
            //减免税项目
            ZnsbLists.ListJMXM = ((IEnumerable<M_SMALLZNBS_JSXMEntity>)ExemptionDetailOnlineGrid.DataSource).Where(p => p.BES != BaseEntity.BaseEntityState.Deleted).ToList();

            //免税项目
            ZnsbLists.ZnsbMsxmItems = ((IEnumerable<M_SMALLZNBS_MSXMEntity>)ExemptionGridMSXMMX1Znsb.DataSource).Where(p => p.BES != BaseEntity.BaseEntityState.Deleted).ToList();
            // Unlike the two lists above, this one comes from the in-memory list field rather than
            // from a grid's DataSource.
            ZnsbLists.ListJMXM2 = listM_SMALLZNBS_JSXMsk.Where(p => p.BES != BaseEntity.BaseEntityState.Deleted).ToList();   //税控设备费减免项目

            double msxmxse = 0;//免税销售额
            // The exempt sales total is read only when the exemption checkbox is ticked and the
            // box is not empty; otherwise it stays 0.
            if (CheckTaxExemptionItem.IsChecked == true && txtMSXMXSE.Text != "")
            {
                msxmxse = Convert.ToDouble(txtMSXMXSE.Text);
            }
            // Category codes other than "01", "02" and "03" skip all three exempt-sales
            // consistency blocks.
            if (CategoryCode == "01") //纳税人种类代码01
            {
                //勾选免税优惠项目时小规模出售住房申报必须同步填报   11027043
                //如果未勾选免税项目，免税销售额必须为0
                if (CheckTaxExemptionItem.IsChecked == true && msxmxse > 0 && CheckTaxExemptionItem.IsChecked == true && CheckSalesExemptService.IsChecked == false)
                {
                    // Ticking the exemption item with a positive exempt total while the
                    // sales-exempt box is unchecked fails with 11027043.
                    message = Common.NewMessageShow("11027043");
                    if (message != null) return message;
                }
                if (CheckTaxExemptionItem.IsChecked == false)
                {
                    msxmxse = 0;
                }
                // When the sales-exempt box is unchecked or its text is empty, xbgd is forced to 0
                // before the comparison below.
                if (CheckSalesExemptService.IsChecked == true && !string.IsNullOrEmpty(SalesExemptGoodsAmount.Text))
                {
                    double.Parse(SalesExemptGoodsAmount.Text);
                }
                else
                {
                    xbgd = 0;
                }

                // The two amounts must match only when at least one is non-zero. Example: xbgd
                // 5000 against msxmxse 4800 returns 11027027, while both 0 passes.
                if (xbgd != 0 || msxmxse != 0)
                {
                    if (xbgd != msxmxse) //小规模出售住房申报栏与免税销售额不相符   11027027
                    {
                        message = Common.NewMessageShow("11027027");
                        if (message != null) return message;
                    }
                }
            }
            if (CategoryCode == "02")
            {
                // With neither transfer-exempt service box checked there is nothing to compare, so
                // the branch is empty and only the 11027042 check below applies.
                if (CheckTransferExemptService3.IsChecked != true && CheckTransferExemptService5.IsChecked != true)
                {
                }
                else
                {
                    // Example: xbgz 1200.50 plus xbhj 300 gives 1500.50; with the exemption box
                    // ticked, msxmxse must equal 1500.50 or 11027031 is returned.
                    double tgmsfw_hj = Math.Round(xbgz + xbhj, 2, MidpointRounding.AwayFromZero);    //小规模提供免税服务
                    if (CheckTaxExemptionItem.IsChecked == false && tgmsfw_hj != 0)//未勾选免税优惠项目时小规模提供免税服务不应填报    11027030
                    {
                        message = Common.NewMessageShow("11027030");
                        if (message != null) return message;
                    }
                    else if (msxmxse != tgmsfw_hj)
                    {
                        message = Common.NewMessageShow("11027031");
                        if (message != null) return message;
                    }
                }
                // A positive exempt total with both service boxes unchecked fails, because that
                // total has no schedule rows behind it.
                if (msxmxse > 0 && CheckTransferExemptService3.IsChecked == false && CheckTransferExemptService5.IsChecked == false)
                {
                    //勾选免税优惠项目时小规模提供免税服务必须同步填报   11027042
                    message = Common.NewMessageShow("11027042");
                    if (message != null) return message;
                }

            }
            if (CategoryCode == "03")   //纳税人种类代码03 销售其他免税项目
            {
                // When none of the three exempt boxes is checked, only a positive exempt total is
                // reported, with code 11027044.
                if ((CheckTransferExemptService3.IsChecked != true) && (CheckTransferExemptService5.IsChecked != true) && (CheckSalesExemptService.IsChecked != true))
                {
                    if (msxmxse > 0 && CheckTransferExemptService3.IsChecked == false && CheckTransferExemptService5.IsChecked == false)//勾选免税优惠项目时小规模销售其他免税项目必须同步填报   11027044
                    {
                        message = Common.NewMessageShow("11027044");
                        if (message != null) return message;
                    }
                }
                else
                {
                    // This reads the sales-exempt text box directly through DataConvertTodouble,
                    // so it sees the box's value even where xbgd is 0.
                    if (CheckTaxExemptionItem.IsChecked == false && Common.DataConvertTodouble(SalesExemptGoodsAmount.Text) != 0)
                    {
                        message = Common.NewMessageShow("11027033");
                        if (message != null) return message;
                    }
                    else
                    {
                        // All three exempt amounts are summed here. Example: 1000 + 2000 + 500 =
                        // 3500 must equal msxmxse.
                        double qtmsxm_hj = Math.Round(Convert.ToDouble(xbgz + xbhj + xbgd), 2, MidpointRounding.AwayFromZero);//小规模销售其他免税项目
                        if (qtmsxm_hj != msxmxse)
                        {
                            message = Common.NewMessageShow("11027034");
                            if (message != null) return message;
                        }
                    }
                }
            }
            // Duplicate detection counts how many live reduction rows share row i's code; the
            // lambda captures the loop variable i, so it always compares against the current row.
            if (CheckTaxReductionItem.IsChecked == true)
            {
                Func<M_SMALLZNBS_JSXMEntity, bool> predicate = null;
                int i;
                for (i = 0; i < ZnsbLists.ListJMXM.Count; i++)
                {
                    if (string.IsNullOrEmpty(ZnsbLists.ListJMXM[i].JSXZDM))   //减税项目，第{0}行请输入减免性质代码    11081090
                    {
                        // Row numbers in messages are 1-based, so the first grid row is reported
                        // as "1".
                        message = Common.NewMessageShow("11081090", (i + 1).ToString());
                        if (message != null) return message;
                    }
                    List<M_SMALLZNBS_JSXMEntity> listJMXM = ZnsbLists.ListJMXM;
                    if (predicate == null)
                    {
                        predicate = (m) => m.JSXZDM == ZnsbLists.ListJMXM[i].JSXZDM;
                    }
                    int count = listJMXM.Count<M_SMALLZNBS_JSXMEntity>(predicate);
                    int num3 = 0;
                    for (int j = 0; j < ZnsbLists.ListJMXM2.Count; j++)
                    {
                        List<M_SMALLZNBS_JSXMEntity> listJMXM2 = ZnsbLists.ListJMXM;
                        num3 = listJMXM2.Count<M_SMALLZNBS_JSXMEntity>((n) => n.JSXZDM == ZnsbLists.ListJMXM2[j].JSXZDM);
                    }
                    // Example: codes A, B, A give a count of 2 at i = 0, so 11081091 is returned
                    // naming row "1".
                    if ((count > 1) || (num3 > 1))   //减税项目不可重复选择，第{0}行减免性质代码已重复     11081091
                    {
                        message = Common.NewMessageShow("11081091", (i + 1).ToString());
                        if (message != null) return message;
                    }
                }
            }

            double mjhj = 0;
            if (CheckTaxExemptionItem.IsChecked == true)
            {
                // Rows with an empty MSE add nothing to mjhj; a negative value is added first and
                // then rejected with 11027046.
                for (int i = 0; i < ZnsbLists.ZnsbMsxmItems.Count; i++)
                {
                    if (!string.IsNullOrEmpty(ZnsbLists.ZnsbMsxmItems[i].MSE))
                    {
                        double msxmmsxse = Convert.ToDouble(ZnsbLists.ZnsbMsxmItems[i].MSE);
                        mjhj += msxmmsxse;
                        if (msxmmsxse < 0)
                        {
                            //免抵退项目第 {0}行免抵退税额一栏数据不能为负数！当前为：{1}    11027046
                            message = Common.NewMessageShow("11027046", (i + 1).ToString(), msxmmsxse.ToString());
                            if (message != null) return message;
                        }
                    }

                    if (string.IsNullOrEmpty(ZnsbLists.ZnsbMsxmItems[i].MSXZDM))   //免税项目，第{0}行请输入免税项目代码   11081092
                    {
                        message = Common.NewMessageShow("11081092", (i + 1).ToString());
                        if (message != null) return message;
                    }

                    // Empty codes have already returned 11081092 above when a message exists, so
                    // this count normally compares real codes. Example: two rows with the same
                    // code give num5 = 2.
                    int num5 = ZnsbLists.ZnsbMsxmItems.Count(m => m.MSXZDM == ZnsbLists.ZnsbMsxmItems[i].MSXZDM);
                    if (num5 > 1)   //减税项目不可重复选择，第{0}行免税性质代码已重复    11081093
                    {
                        message = Common.NewMessageShow("11081093", (i + 1).ToString());
                        if (message != null) return message;
                    }
                }
                // Expected exemption tax is 3% of the goods and service (3) amounts plus 5% of the
                // service (5) amount. Example: 1000, 2000 and 400 give 30 + 60 + 20 = 110.
                double number = ((xbgd * 0.03) + (xbgz * 0.03)) + (xbhj * 0.05);


                // mjhj is rounded with the default midpoint mode (to even), while number is
                // rounded away from zero, and both are compared at two decimals.
                if ((Math.Round(mjhj, 2) != Math.Round(number, 2, MidpointRounding.AwayFromZero)))  //免到退项目的免抵退税额合计与上述计算结果不符   11027045
                {
                    message = Common.NewMessageShow("11027045", mjhj.ToString("N2"), number.ToString("N2"));
                    if (message != null) return message;
                }
            }

            // yj is reused as the column-3 available balance. Example: opening 1000 plus current
            // 200 gives 1200, so a deduction of 1300 returns 11027028.
            yj = 0;
            yj = slc1 + slc2;
            if (slc4 > yj)//本期扣除额不允许大于期初余额与本期发生额之和    11027028
            {
                message = Common.NewMessageShow("11027028");
                if (message != null) return message;
            }

            yj = 0;
            // The same limit applies to the column-5 row and reports 11027029.
            yj = slc1_do + slc2_as;
            if (slc5_df > yj)//本期扣除额不允许大于期初余额与本期发生额之和    11027029
            {
                message = Common.NewMessageShow("11027029");
                if (message != null) return message;
            }

            // This per-row check runs whether or not the reduction checkbox is ticked. Empty
            // fields count as 0, and the actual offset must not exceed the rounded sum of opening
            // and current amounts. Example: 50 + 30 = 80, so 90 fails.
            for (int i = 0; i < ZnsbLists.ListJMXM.Count; i++)  //减免性质代码和项目名称
            {
                double qcye = 0;//期初余额
                double bqfse = 0;//本期发生额
                double bqsjdjse = 0;//本期实际抵减额
                if (!string.IsNullOrEmpty(ZnsbLists.ListJMXM[i].QCYE))
                {
                    qcye = Convert.ToDouble(ZnsbLists.ListJMXM[i].QCYE);
                }
                if (!string.IsNullOrEmpty(ZnsbLists.ListJMXM[i].BQFSE))
                {
                    bqfse = Convert.ToDouble(ZnsbLists.ListJMXM[i].BQFSE);
                }
                if (!string.IsNullOrEmpty(ZnsbLists.ListJMXM[i].BQSJDJSE))
                {
                    bqsjdjse = Convert.ToDouble(ZnsbLists.ListJMXM[i].BQSJDJSE);
                }
                if (bqsjdjse > Math.Round((double)(qcye + bqfse), 2, MidpointRounding.AwayFromZero)) //{0}明细表第{1}行本期实际抵减额错误 11027039
                {
                    message = Common.NewMessageShow("11027039", "减税优惠项目", (i + 1).ToString());
                    if (message != null) return message;
                }
            }

            // This repeats the row rule for the tax-control equipment list; only the label passed
            // into message 11027039 differs.
            for (int i = 0; i < ZnsbLists.ListJMXM2.Count; i++)  //税控设备费减免项目减免性质代码和项目名称
            {
                double qcye = 0;//期初余额
                double bqfse = 0;//本期发生额
                double bqsjdjse = 0;//本期实际抵减额
                if (!string.IsNullOrEmpty(ZnsbLists.ListJMXM2[i].QCYE))
                {
                    qcye = Convert.ToDouble(ZnsbLists.ListJMXM2[i].QCYE);
                }
                if (!string.IsNullOrEmpty(ZnsbLists.ListJMXM2[i].BQFSE))
                {
                    bqfse = Convert.ToDouble(ZnsbLists.ListJMXM2[i].BQFSE);
                }
                if (!string.IsNullOrEmpty(ZnsbLists.ListJMXM2[i].BQSJDJSE))
                {
                    bqsjdjse = Convert.ToDouble(ZnsbLists.ListJMXM2[i].BQSJDJSE);
                }
                if (bqsjdjse > Math.Round((double)(qcye + bqfse), 2, MidpointRounding.AwayFromZero)) //{0}明细表第{1}行本期实际抵减额错误 11027039
                {
                    message = Common.NewMessageShow("11027039", "税控设备减税优惠项目", (i + 1).ToString());
                    if (message != null) return message;
                }
            }

            // Reaching this point means no check produced a message, so a fresh entity with XXDM
            // "0" is returned instead of null.
            message = new NewMessageEntity();
            message.XXDM = "0";
            return message;
        }

        #endregion


    }
}
