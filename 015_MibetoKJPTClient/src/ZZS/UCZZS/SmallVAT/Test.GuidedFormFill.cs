/*
 * Restores a previously saved small-taxpayer VAT declaration into this form for the current
 * operator site. GetRead fetches the stored declaration rows, walks them in list order and uses
 * each row's BBLXDM code to pick one form section. For that section it ticks the checkbox and
 * copies the row's SJ, SJ1, SJ2 and SJ3 strings into the section's text boxes. Only after all rows
 * are handled does it call GetIsqx.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using Mibeto.KJPT.Client.Commons;
using Mibeto.KJPT.Client.Server.MibetoService;
using Mibeto.KJPT.ClientEntity;
using Mibeto.KJPT.ClientBLL;

namespace Mibeto.KJPT.Client.ZZS.UCZZS.SmallVAT
{
    public partial class Test
    {
        #region 获取历史保存的数据并回填
        /// <summary>
        /// The query entity sets only CZWDBH, so the filter passed to ScreenSB_SMALL_ZNSB carries
        /// nothing but the operator site code.
        /// </summary>
        private void GetRead()
        {
            try
            {
                //查询当前用户申报保存的数据
               List<SB_SMALL_ZNSBEntity> CV_SBList = ScreenSB_SMALL_ZNSB(new SB_SMALL_ZNSBEntity
                {
                    CZWDBH = OperatorSiteCode
                }); //查询申报表

                // A null result skips all filling, and so does an empty list; in both cases
                // GetIsqx below still runs.
                if (CV_SBList != null)
                {
                    // The codes are distinct constants, so a row matches at most one branch, and
                    // rows with unlisted codes such as 12 or 13 are ignored. If two rows share a
                    // code, the later row's values overwrite the earlier one's. Checkboxes are
                    // only ever set to true here, so a section with no row keeps whatever state it
                    // already had.
                    for (int i = 0; i < CV_SBList.Count; i++)
                    {
                        //销售货物与提供应税劳务
                        if (CV_SBList[i].BBLXDM == 1 && CV_SBList[i].BBLXDM != null)
                        {
                            // Code 1 fills three boxes from SJ, SJ1 and SJ2; the row's SJ3 is not
                            // used.
                            GoodsSalesCheckBox.IsChecked = true;
                            ((TextBox)GoodsSalesInvoicedBox).Text = CV_SBList[i].SJ;
                            ((TextBox)GoodsSalesSpecialInvoiceBox).Text = CV_SBList[i].SJ1;
                            ((TextBox)GoodsSalesOtherBox).Text = CV_SBList[i].SJ2;
                        }
                        //销售使用过的固定资产
                        if (CV_SBList[i].BBLXDM == 2 && CV_SBList[i].BBLXDM != null)
                        {
                            // Code 2 has only two boxes, so SJ2 and SJ3 of the row are not shown.
                            FixedAssetSalesCheckBox.IsChecked = true;
                            ((TextBox)FixedAssetSalesInvoicedBox).Text = CV_SBList[i].SJ;
                            ((TextBox)FixedAssetSalesOtherBox).Text = CV_SBList[i].SJ1;
                        }
                        //销售其他房产、不动产、无形资产3
                        if (CV_SBList[i].BBLXDM == 3 && CV_SBList[i].BBLXDM != null)
                        {
                            // Codes 3 and 4 fill the paired "3" and "5" variants of the same
                            // section, with the same SJ-to-box mapping.
                            RealEstateLeaseCheckBox3.IsChecked = true;
                            ((TextBox)RealEstateLeaseInvoicedBox3).Text = CV_SBList[i].SJ;
                            ((TextBox)RealEstateLeaseDeductedBox3).Text = CV_SBList[i].SJ1;
                            ((TextBox)RealEstateLeaseOtherBox3).Text = CV_SBList[i].SJ2;
                        }
                        //销售其他房产、不动产、无形资产5
                        if (CV_SBList[i].BBLXDM == 4 && CV_SBList[i].BBLXDM != null)
                        {
                            RealEstateLeaseCheckBox5.IsChecked = true;
                            ((TextBox)RealEstateLeaseInvoicedBox5).Text = CV_SBList[i].SJ;
                            ((TextBox)RealEstateLeaseDeductedBox5).Text = CV_SBList[i].SJ1;
                            ((TextBox)RealEstateLeaseOtherBox5).Text = CV_SBList[i].SJ2;
                        }
                        //销售免税商品3
                        if (CV_SBList[i].BBLXDM == 5 && CV_SBList[i].BBLXDM != null)
                        {
                            // Codes 5, 6 and 7 each fill a single box from SJ only.
                            ServiceSalesCheckBox.IsChecked = true;
                            ((TextBox)ServiceSalesBox).Text = CV_SBList[i].SJ;
                        }
                        //提供免税服务3
                        if (CV_SBList[i].BBLXDM == 6 && CV_SBList[i].BBLXDM != null)
                        {
                            ServiceTransferCheckBox3.IsChecked = true;
                            ((TextBox)ServiceTransferBox3).Text = CV_SBList[i].SJ;
                        }
                        //提供免税服务5
                        if (CV_SBList[i].BBLXDM == 7 && CV_SBList[i].BBLXDM != null)
                        {
                            ServiceTransferCheckBox5.IsChecked = true;
                            ((TextBox)ServiceTransferBox5).Text = CV_SBList[i].SJ;
                        }
                        //销售出口货物
                        if (CV_SBList[i].BBLXDM == 8 && CV_SBList[i].BBLXDM != null)
                        {
                            // Codes 8, 9 and 14 map SJ to the invoiced box and SJ1 to the other
                            // box.
                            ExportGoodsCheckBox.IsChecked = true;
                            ((TextBox)ExportGoodsInvoicedBox).Text = CV_SBList[i].SJ;
                            ((TextBox)ExportGoodsOtherBox).Text = CV_SBList[i].SJ1;
                        }
                        //提供出口服务3
                        if (CV_SBList[i].BBLXDM == 9 && CV_SBList[i].BBLXDM != null)
                        {
                            ExportServiceCheckBox.IsChecked = true;
                            ((TextBox)ExportServiceInvoicedBox).Text = CV_SBList[i].SJ;
                            ((TextBox)ExportServiceOtherBox).Text = CV_SBList[i].SJ1;
                        }
                        //提供出口服务5
                        if (CV_SBList[i].BBLXDM == 14 && CV_SBList[i].BBLXDM != null)
                        {
                            // Code 14, not 10, is the "5" partner of code 9, so the codes do not
                            // run in section order.
                            ExportServiceCheckBox5.IsChecked = true;
                            ((TextBox)ExportServiceInvoicedBox5).Text = CV_SBList[i].SJ;
                            ((TextBox)ExportServiceOtherBox5).Text = CV_SBList[i].SJ1;
                        }
                        //差额扣除项目3
                        if (CV_SBList[i].BBLXDM == 10 && CV_SBList[i].BBLXDM != null)
                        {
                            // Codes 10 and 11 are the only branches that use all four values, in
                            // the order SJ to the prior box, SJ1 to opening balance, SJ2 to
                            // current and SJ3 to remaining.
                            ReliefDeductionCheckBox3.IsChecked = true;
                            ((TextBox)ReliefDeductionPriorBox3).Text = CV_SBList[i].SJ;
                            ((TextBox)ReliefDeductionOpeningBalanceBox3).Text = CV_SBList[i].SJ1;
                            ((TextBox)ReliefDeductionCurrentBox3).Text = CV_SBList[i].SJ2;
                            ((TextBox)ReliefDeductionRemainingBox3).Text = CV_SBList[i].SJ3;
                        }
                        //差额扣除项目5
                        if (CV_SBList[i].BBLXDM == 11 && CV_SBList[i].BBLXDM != null)
                        {
                            ReliefDeductionCheckBox5.IsChecked = true;
                            ((TextBox)ReliefDeductionPriorBox5).Text = CV_SBList[i].SJ;
                            ((TextBox)ReliefDeductionOpeningBalanceBox5).Text = CV_SBList[i].SJ1;
                            ((TextBox)ReliefDeductionCurrentBox5).Text = CV_SBList[i].SJ2;
                            ((TextBox)ReliefDeductionRemainingBox5).Text = CV_SBList[i].SJ3;
                        }
                    }
                }
                // Runs after the loop, whether or not any row was found.
                GetIsqx(); //校验权限
            }
            catch (Exception ex)
            {
                // Any failure in the query, a cast or a control update is passed to the caller.
                // Boxes already filled before the failure keep their new values.
                throw ex;
            }
        }
        #endregion
    }
}
