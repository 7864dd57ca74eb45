/*
 * Locks and unlocks cells in the VAT report grids based on the control's flags and
 * `taxCategoryCode`. A base list of cells for `rdgVATBQXS_Max1` is chosen from the taxpayer and
 * relief flags, then extended by tax category, and applied in one call. A second list for
 * `vatServiceDetailGrid` is built only for category "11". Any exception is rethrown to the caller.
 */
using System;
using System.Windows.Controls;

namespace Mibeto.KJPT.Client.Vat.Report
{
    /// <summary>
    /// VatReportControl.xaml 的交互逻辑
    /// </summary>
    public partial class VatReportControl : UserControl
    {
        /// <summary>
        ///只读
        /// </summary>
        private void SetCellReadOnly()
        {
            try
            {
                //设置当期数据为只读
                this.rdgVATMaster.SetCellIsReadOnly("2", "7", true);
                this.vatInputDetailGrid.SetCellIsReadOnly("7", "2", true);

                // Passing false unlocks this cell, so it stays editable even if an earlier call
                // locked it.
                this.rdgVATMaster.SetCellIsReadOnly("2", "6", false); //可修改进项
                string fvatzs_11 = null;
                string fczsfk_11 = null;

                // Any value other than "Y", including null, locks both pair lists in
                // `rdgVATBQXS_Max2`.
                if (immediateRefundFlag != "Y")
                {
                    this.rdgVATBQXS_Max2.SetCellIsReadOnly("5,0:6,0:7,0:8,0:9,0:10,0:11,0:12,0", true);
                    this.rdgVATBQXS_Max2.SetCellIsReadOnly("5,1:6,1:7,1:8,1:9,1:10,1:11,1:12,1", true);
                }

                // The first matching branch wins. For example, "N" with invoices issued locks only
                // the pairs ending in 14, while the else branch locks both the 13 and 14 pairs.
                if (!string.IsNullOrEmpty(isGeneralTaxpayer) && isGeneralTaxpayer.Equals("N") && isInvoiceIssuedFlag.Equals("Y"))
                {
                    fvatzs_11 = "6,14:7,14:8,14:9,14:10,14:11,14:12,14:13,14:14,14:5,14";
                }
                else if (isSpecialTaxRelief.Equals("Y"))//战略新兴产业产品增值税即征即退
                {
                    fvatzs_11 = "6,13:7,13:8,13:9,13:10,13:11,13:12,13:13,13:14,13:5,13";
                }
                else
                {
                    fvatzs_11 = "6,13:7,13:8,13:9,13:10,13:11,13:12,13:13,13:14,13:5,13:6,14:7,14:8,14:9,14:10,14:11,14:12,14:13,14:14,14:5,14";
                }

                // Category "11" appends extra pairs and fills `fczsfk_11`. "21" appends a
                // different set. Any other code leaves the base list unchanged and `fczsfk_11`
                // null.
                switch (taxCategoryCode)
                {
                    case "11":
                        fvatzs_11 = fvatzs_11 + ":" + "6,1:7,1:8,1:9,1:10,1:11,1:12,1:13,1:14,1:5,1:6,4:7,4:8,4:9,4:10,4:11,4:12,4:13,4:14,4:5,4:6,8:7,8:8,8:9,8:10,8:11,8:12,8:13,8:14,8:5,8:6,11:7,11:8,11:9,11:10,11:11,11:12,11:13,11:14,11:5,11:6,12:7,12:8,12:9,12:10,12:11,12:12,12:13,12:14,12:5,12:6,16:7,16:8,16:9,16:10,16:11,16:12,16:13,16:14,16:5,16:6,18:7,18:8,18:9,18:10,18:11,18:12,18:13,18:14,18:5,18";
                        fczsfk_11 = "2,2:2,3:4,0:4,1:4,2:4,3:5,2:5,3:9,0:9,1:9,2:9,3";
                        break;
                    case "21":
                        fvatzs_11 = fvatzs_11 + ":" + "6,0:7,0:8,0:9,0:10,0:11,0:12,0:13,0:14,0:5,0:6,3:7,3:8,3:9,3:10,3:11,3:12,3:13,3:14,3:5,3:6,6:7,6:8,6:9,6:10,6:11,6:12,6:13,6:14,6:5,6:6,7:7,7:8,7:9,7:10,7:11,7:12,7:13,7:14,7:5,7:6,9:7,9:8,9:9,9:10,9:11,9:12,9:13,9:14,9:5,9:6,10:7,10:8,10:9,10:10,10:11,10:12,10:13,10:14,10:5,10:6,15:7,15:8,15:9,15:10,15:11,15:12,15:13,15:14,15:5,15:6,17:7,17:8,17:9,17:10,17:11,17:12,17:13,17:14,17:5,17";
                        break;
                    default:
                        break;
                }
                // Every branch above assigns a non-empty list, so this check passes whenever that
                // chain has run.
                if (!string.IsNullOrEmpty(fvatzs_11))
                {
                    this.rdgVATBQXS_Max1.SetCellIsReadOnly(fvatzs_11, true);
                }
                // Only category "11" sets this list, so `vatServiceDetailGrid` is left untouched
                // for other categories.
                if (!string.IsNullOrEmpty(fczsfk_11))
                {
                    this.vatServiceDetailGrid.SetCellIsReadOnly(fczsfk_11, true);
                }

            }
            catch (Exception ex)
            {

                throw ex;
            }
        }
    }
}
